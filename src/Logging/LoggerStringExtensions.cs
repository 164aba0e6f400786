/*
 * Log text helpers: keep only the last n lines, and end text with a newline.
 */
namespace FileTool.Logging
{
    public static class LoggerStringExtensions
    {
        public static string TruncateToNLines(this string input, int n)
        {
            if (n <= 0)
            {
                throw new ArgumentException("N must be greater than 0", nameof(n));
            }
            string[] lines = input.Split([Environment.NewLine], StringSplitOptions.None);
            if (lines.Length > n)
            {
                // Splitting is on Environment.NewLine only; with 5 lines and n = 3, the first 2
                // are skipped.
                return string.Join(Environment.NewLine, lines.Skip(lines.Length - n));
            }
            return input;
        }
        public static string EnsureEndsWithNewLine(this string input)
        {
            // Null or empty input comes back unchanged.
            if (!string.IsNullOrEmpty(input))
            {
                if (input.EndsWith(Environment.NewLine) == false)
                {
                    input += Environment.NewLine;
                }
            }
            return input;
        }
    }
}
