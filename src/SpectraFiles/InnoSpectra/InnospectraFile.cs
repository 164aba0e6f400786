/*
 * Parses a text export that is found by fixed section markers. A file is valid when it has the
 * config, data and column headers and a non-empty span between the column header and an optional
 * footer. The constructor loads the text through the base class; for a valid file it then sets the
 * type and caches the wavelength and absorbance columns. Every data helper runs IsValidFile again
 * and recomputes both indices from the full text.
 */
namespace FileTool.SpectraFiles.InnoSpectra
{
    /// <summary>
    /// The markers are found by exact substring search, so case and spacing must match the file.
    /// </summary>
    internal static class InnospectraConstants
    {
        public static readonly string ColumnPrefix = "F";
        public static readonly string FileHeader = "***Scan Config Information***";
        public static readonly string DataHeader1 = "***Scan Data***";
        public static readonly string DataHeader2 = "Wavelength (nm),Absorbance (AU),Reference Signal (unitless),Sample Signal (unitless)";
        public static readonly string DataFooter = "***Lamp Ramp Up ADC***";
        public static readonly string StartWavelengthLabel = "Start Wavelength (nm)";
        public static readonly string EndWavelengthLabel = "End Wavelength (nm)";
        public static readonly string ScanConfigNameLabel = "Scan Config Name";
        public static readonly string SystemTempLabel = "System Temp (C)";
        public static readonly string SystemHumidityLabel = "Humidity (%)";
    }

    internal class InnospectraFile : SpectraFileBase
    {
        /// <summary>
        /// These stay null when validation fails, because the constructor sets them only for a
        /// valid file.
        /// </summary>
        private readonly string _originalWaveHeaderCsv;
        private readonly string _wavelengthsCsv;
        private readonly string _absorbanceCsv;

        public InnospectraFile(string inputFilePath, string inputFileName)
            : base(inputFilePath, inputFileName)
        {
            if (IsValidFile())
            {
                FileType = SpectraFileType.Innospectra;
                _originalWaveHeaderCsv = GetOriginalWaveHeaderCsv();
                // WavelengthsCsv holds the same string as OriginalWaveHeaderCsv.
                _wavelengthsCsv = OriginalWaveHeaderCsv;
                _absorbanceCsv = GetAbsorbanceCsv();
            }
        }
        public override string OriginalWaveHeaderCsv => _originalWaveHeaderCsv;
        public override string WavelengthsCsv => _wavelengthsCsv;
        public override string AbsorbanceCsv => _absorbanceCsv;

        public override bool IsValidFile()
        {
            if (string.IsNullOrEmpty(FileAsText))
            {
                return false;
            }
            if (!FileAsText.Contains(InnospectraConstants.FileHeader) ||
                !FileAsText.Contains(InnospectraConstants.DataHeader1) ||
                !FileAsText.Contains(InnospectraConstants.DataHeader2))
            {
                return false;
            }
            int startIndex = GetDataStartIndex(FileAsText);
            int endIndex = GetDataEndIndex(FileAsText);
            // A file that ends right after the column header gives a start one past the end, so it
            // is rejected.
            if (startIndex >= endIndex)
            {
                return false;
            }
            return true;
        }
        public override string MetaText()
        {
            return InnospectraFileMetaExtractor.ExtractMetaText(FileName, FileAsText);
        }

        public override string FriendlyInspectText()
        {
            // Bare "\n" breaks become platform newlines, so a text box shows separate lines.
            return FileAsText.Replace("\n", Environment.NewLine);
        }
        public override string CleanText()
        {
            string[] lines = GetDataSectionCsvWavelengthAndDataColumn();
            if (lines.Length == 0)
            {
                return string.Empty;
            }
            // Rows are kept whole, with every column as in the file, under the fixed column header
            // line.
            return InnospectraConstants.DataHeader2 + Environment.NewLine + string.Join(Environment.NewLine, lines);
        }
        private string[] GetDataSectionCsvWavelengthAndDataColumn()
        {
            if (!IsValidFile())
            {
                return [];
            }
            int startIndex = GetDataStartIndex(FileAsText);
            int endIndex = GetDataEndIndex(FileAsText);

            int length = endIndex - startIndex;
            // The start skips only one character after the header, so with "\r\n" endings a "\n"
            // remains; trimming removes it, and the split drops blank rows.
            string data = FileAsText.Substring(startIndex, length).TrimStart().TrimEnd();
            string[] delimiter = ["\r\n", "\n"];
            return data.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
        }
        private string GetCsvArray(int partIndex)
        {
            string[] lines = GetDataSectionCsvWavelengthAndDataColumn();
            if (lines.Length == 0)
            {
                return string.Empty;
            }

            // Rows are split on commas and trimmed, and rows with a single field are skipped, so
            // index 0 or 1 is in range. Rows "900.1,0.52,..." and "901.3,0.55,..." give
            // "900.1,901.3" at index 0.
            return string.Join(
                ",",
                lines.Select(line => line.Split(',').Select(part => part.Trim()).ToArray())
                          .Where(parts => parts.Length > 1)
                          .Select(parts => parts[partIndex])
            );
        }
        private string GetAbsorbanceCsv()
        {
            return GetCsvArray(1);
        }
        private string GetOriginalWaveHeaderCsv()
        {
            return GetCsvArray(0);
        }
        internal string GetHeaderLineWithColumnPrefix()
        {
            // Wavelengths "900.1,901.3" give "F900.1,F901.3".
            string[] partsWavelength = GetCsvArray(0).Split(',').Select(part => part.Trim()).ToArray();
            if (partsWavelength.Length == 0)
            {
                return string.Empty;
            }
            string[] formatted = partsWavelength.Select(part => InnospectraConstants.ColumnPrefix + part).ToArray();
            return string.Join(",", formatted);
        }
        private static int GetDataStartIndex(string file)
        {
            // On the valid path the header is known to be present, so IndexOf is not -1; the +1
            // steps past one line-break character.
            return file.IndexOf(InnospectraConstants.DataHeader2) + InnospectraConstants.DataHeader2.Length + 1;
        }
        private int GetDataEndIndex(string file)
        {
            if (FileAsText.Contains(InnospectraConstants.DataFooter))
            {
                // The first footer ends the data; a footer placed before the column header puts
                // the start past the end, and the file is rejected.
                return file.IndexOf(InnospectraConstants.DataFooter);
            }
            // Without a footer, the data runs to the end of the file.
            return file.Length;
        }
    }
}
