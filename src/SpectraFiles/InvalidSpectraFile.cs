/*
 * Represents an unrecognised file: IsValidFile is always false, the string properties are empty,
 * and MetaText, FriendlyInspectText and CleanText return one fixed message.
 */
namespace FileTool.SpectraFiles
{
    internal class InvalidSpectraFile : ISpectraFile
    {
        public string FileAsText => string.Empty;
        public string FileName => string.Empty;
        public SpectraFileType FileType => SpectraFileType.Unknown;
        public string OriginalWaveHeaderCsv => string.Empty;
        public string AbsorbanceCsv => string.Empty;
        public string WavelengthsCsv => string.Empty;
        public bool IsValidFile() => false;
        public string MetaText() => "Invalid or unknown spectra file.";
        public string FriendlyInspectText() => MetaText();
        public string CleanText() => MetaText();
    }
}
