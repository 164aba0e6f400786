/*
 * Reads a file's whole text once, in the constructor, and holds the name, text and type;
 * subclasses decide validity and parsing.
 */
using FileTool.FileConvert;
namespace FileTool.SpectraFiles
{
    public abstract class SpectraFileBase : ISpectraFile
    {
        protected SpectraFileBase(string inputFilePath, string inputFileName)
        {
            FileName = inputFileName;
            // Read errors propagate out of the constructor; an empty folder or name gives empty
            // text, which InnospectraFile treats as invalid.
            FileAsText = FileDiskIO.LoadTextFileFromDisk(inputFilePath, inputFileName);
            FileType = SpectraFileType.Unknown;
        }
        public abstract bool IsValidFile();
        public abstract string MetaText();
        public abstract string FriendlyInspectText();
        public abstract string CleanText();
        public string FileName { get; }
        public string FileAsText { get; }
        public SpectraFileType FileType { get; set; }
        public abstract string OriginalWaveHeaderCsv { get; }
        public abstract string WavelengthsCsv { get; }
        public abstract string AbsorbanceCsv { get; }
    }
}
