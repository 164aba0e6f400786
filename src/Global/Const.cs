/*
 * Shared format and naming constants for output files and data values.
 */
namespace FileTool.Global
{
    public static class Const
    {
        public const string delimiter = ",";
        public const int dataPointDecimalRounding = 6;
        /// <summary>
        /// The standard format "F6" prints six decimals, matching dataPointDecimalRounding.
        /// </summary>
        public const string dataPointRoundingFormat = "F6";
        public const string combinedOutputFileNameDateFormat = "yyyy-MM-dd";
        public const string combinedOutputFileNamePrefix = "output_";
        public const string outputFileExtension = ".csv";
    }
}
