/*
 * Builds a short summary of a file: its name, then five labelled values, each on its own line.
 * Each value is the second comma field of the first trimmed line that contains the label. A
 * missing label, a line with no comma, or an error gives an empty value, and errors are also
 * logged.
 */
using FileTool.Logging;

namespace FileTool.SpectraFiles.InnoSpectra
{
    internal static class InnospectraFileMetaExtractor
    {
        public static string ExtractMetaText(string filename, string fileAsText)
        {
            string[] delimiter = ["\r\n", "\n"];
            // Lines are split on either line ending and trimmed; empty lines stay in the array but
            // can never contain a label.
            string[] lines = fileAsText.Split(delimiter, StringSplitOptions.None).Select(line => line.Trim()).ToArray();

            string metaText = "File: " + filename + Environment.NewLine;
            metaText += InnospectraConstants.StartWavelengthLabel + ": " + ExtractValueFromLabel(lines, InnospectraConstants.StartWavelengthLabel) + Environment.NewLine;
            metaText += InnospectraConstants.EndWavelengthLabel + ": " + ExtractValueFromLabel(lines, InnospectraConstants.EndWavelengthLabel) + Environment.NewLine;
            metaText += InnospectraConstants.ScanConfigNameLabel + ": " + ExtractValueFromLabel(lines, InnospectraConstants.ScanConfigNameLabel) + Environment.NewLine;
            metaText += InnospectraConstants.SystemTempLabel + ": " + ExtractValueFromLabel(lines, InnospectraConstants.SystemTempLabel) + Environment.NewLine;
            metaText += InnospectraConstants.SystemHumidityLabel + ": " + ExtractValueFromLabel(lines, InnospectraConstants.SystemHumidityLabel) + Environment.NewLine;

            return metaText;
        }
        private static string ExtractValueFromLabel(string[] fileAsLines, string label)
        {
            try
            {
                string labelLine = FileLineWithLabel(fileAsLines, label);
                return ExtractValueFromLabelLine(labelLine);
            }
            catch (Exception e)
            {
                Logger.Log("Error extracting [" + label + "] from InnoSpectra file with exception: " + e.Message);
            }
            return string.Empty;
        }
        private static string FileLineWithLabel(string[] lines, string label)
        {
            foreach (string line in lines)
            {
                // Matching is by substring, so the label also matches inside a longer line, and
                // the earliest such line wins.
                if (line.Contains(label))
                {
                    return line;
                }
            }
            return string.Empty;
        }

        private static string ExtractValueFromLabelLine(string labelLine)
        {
            string[] delimiter = [","];
            string[] parts = labelLine.Split(delimiter, StringSplitOptions.None).Select(part => part.Trim()).ToArray();
            // For "System Temp (C),25.3,x" the value is "25.3"; any fields after the second are
            // ignored.
            if (parts.Length > 1)
            {
                return parts[1].Trim();
            }

            return string.Empty;
        }
    }
}
