/*
 * Builds output file names from a timestamp, with or without the shared output extension.
 */
using FileTool.Global;

namespace FileTool.Extensions
{
    public static class BribetoDateTimeExtensions
    {
        public static string ToBribetoFileNameWithExt(this DateTime dateTime)
        {
            return dateTime.ToBribetoFileNameNoExt() + Const.outputFileExtension;
        }
        /// <summary>
        /// Hyphens and an underscore take the place of the usual separators, so the name holds no
        /// colons or spaces.
        /// </summary>
        public static string ToBribetoFileNameNoExt(this DateTime dateTime)
        {
            // yyyy-MM-dd_HH-mm-ss
            return dateTime.ToString("yyyy-MM-dd_HH-mm-ss");
        }
    }
}
