using FileTool.Global;
using System.Globalization;
using System.Text;

namespace FileTool.Extensions
{
    public static class BribetoDictionaryExtensions
    {
        /// <summary>
        /// Writes one "key, value" line per entry in dictionary order; formattable values get six
        /// decimals, for example 1.5 becomes "1.500000".
        /// </summary>
        public static string ToBribetoFormattedString<TKey, TValue>(this Dictionary<TKey, TValue> dictionary)
        {
            var sb = new StringBuilder();
            int index = 0;

            foreach (var kvp in dictionary)
            {
                if (index > 0)
                {
                    sb.AppendLine(); // Add newline before each entry except the first one
                }

                // Format the value with "F6" if it is formattable, with a point for any culture
                string formattedValue = kvp.Value is IFormattable formattable ? formattable.ToString(Const.dataPointRoundingFormat, CultureInfo.InvariantCulture) : kvp.Value?.ToString() ?? string.Empty;

                sb.Append($"{kvp.Key}, {formattedValue}");
                index++;
            }

            return sb.ToString();
        }
    }
}
