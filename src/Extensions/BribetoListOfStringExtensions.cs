/*
 * Sorts strings in natural order by cutting each into alternating runs of digits and non-digits
 * and comparing the runs pairwise. Two runs that both parse as int compare by value; any other
 * pair compares as strings. When all shared runs match, the string with fewer runs comes first.
 * NaturalSort returns a new list and leaves the input unchanged.
 */
using System.Text;

namespace FileTool.Extensions
{
    public static class BribetoListOfStringExtensions
    {

        /// <summary>
        /// Natural sort list of strings, alphabetical, then numeric. 
        /// </summary>
        public static List<string> NaturalSort(this List<string> list)
        {
            // OrderBy is a stable sort, so strings the comparer calls equal, such as "a01" and
            // "a1", keep their input order.
            return list.OrderBy(x => x, new NaturalSortComparer())
                .ToList();
        }
        private class NaturalSortComparer : IComparer<string>
        {
            public int Compare(string x, string y)
            {
                // Null and empty strings count as equal and sort before every non-empty string.
                if (string.IsNullOrEmpty(x) && string.IsNullOrEmpty(y))
                {
                    return 0;
                }

                if (string.IsNullOrEmpty(x))
                {
                    return -1;
                }

                if (string.IsNullOrEmpty(y))
                {
                    return 1;
                }

                if (x == y)
                {
                    return 0;
                }

                // For "file10" and "file9" the runs are ["file","10"] and ["file","9"]; "file"
                // matches, then 10 > 9, so "file9" sorts first.
                string[] xParts = SplitIntoParts(x);
                string[] yParts = SplitIntoParts(y);

                for (int i = 0; i < Math.Min(xParts.Length, yParts.Length); i++)
                {
                    if (xParts[i] != yParts[i])
                    {
                        if (int.TryParse(xParts[i], out int xInt) && int.TryParse(yParts[i], out int yInt))
                        {
                            // Equal numbers such as "01" and "1" go on to the next run.
                            if (xInt == yInt)
                            {
                                continue;
                            }
                            return xInt.CompareTo(yInt);
                        }
                        // Reached when either run is not a number or is too large for int;
                        // string.CompareTo uses the current culture's rules.
                        return xParts[i].CompareTo(yParts[i]);
                    }
                }

                return xParts.Length.CompareTo(yParts.Length);
            }

            private static string[] SplitIntoParts(string input)
            {
                List<string> parts = new List<string>();
                StringBuilder currentPart = new StringBuilder(capacity: input.Length);

                // Compare returns early for empty strings, so input[0] exists here and the first
                // run is never empty.
                bool isDigit = char.IsDigit(input[0]);

                foreach (char c in input)
                {
                    if (char.IsDigit(c) == isDigit)
                    {
                        currentPart.Append(c);
                    }
                    else
                    {
                        parts.Add(currentPart.ToString());
                        currentPart.Clear();
                        currentPart.Append(c);
                        isDigit = !isDigit;
                    }
                }

                // Always add the last part regardless of whether it's empty or not
                parts.Add(currentPart.ToString());

                return parts.ToArray();
            }
        }
    }
}
