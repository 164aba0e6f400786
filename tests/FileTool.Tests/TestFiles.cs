using FileTool.SpectraFiles.InnoSpectra;

namespace FileTool.Tests
{
    /// <summary>
    /// Small InnoSpectra-style exports written into temporary folders.
    /// </summary>
    internal static class TestFiles
    {
        internal const string Rows = "900.1,0.51,100,50\n905.2,0.52,101,51";

        internal static string Export(string rows = Rows, bool footer = true)
        {
            return InnospectraConstants.FileHeader + "\n" +
                InnospectraConstants.ScanConfigNameLabel + ",Column 1\n" +
                InnospectraConstants.StartWavelengthLabel + ",900\n" +
                InnospectraConstants.EndWavelengthLabel + ",1700\n" +
                InnospectraConstants.SystemTempLabel + ",25.3\n" +
                InnospectraConstants.SystemHumidityLabel + ",41\n" +
                InnospectraConstants.DataHeader1 + "\n" +
                InnospectraConstants.DataHeader2 + "\n" + rows + "\n" +
                (footer ? InnospectraConstants.DataFooter + "\n1,2\n" : "");
        }

        /// <summary>
        /// The text a clean run writes for an export of these rows.
        /// </summary>
        internal static string Cleaned(string rows = Rows)
        {
            return InnospectraConstants.DataHeader2 + Environment.NewLine + rows.Replace("\n", Environment.NewLine);
        }

        /// <summary>
        /// Makes a new folder holding the given files (name, text) and returns its path, ending
        /// with a separator.
        /// </summary>
        internal static string NewFolder(params (string Name, string Text)[] files)
        {
            string folder = Path.Combine(Path.GetTempPath(), "FileToolTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (var file in files)
            {
                File.WriteAllText(Path.Combine(folder, file.Name), file.Text);
            }
            return folder + Path.DirectorySeparatorChar;
        }
    }
}
