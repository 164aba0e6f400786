/*
 * Defines the spectra file contract: a type tag, a validity check, text views, and wavelength and
 * absorbance series as comma-joined strings.
 */
namespace FileTool.SpectraFiles
{
    public enum SpectraFileType
    {
        Innospectra,
        Unknown
    }
    public interface ISpectraFile
    {
        SpectraFileType FileType { get; }
        bool IsValidFile();
        string MetaText();
        string FriendlyInspectText();
        string CleanText();
        string FileAsText { get; }
        string FileName { get; }
        string OriginalWaveHeaderCsv { get; }
        string WavelengthsCsv { get; }
        string AbsorbanceCsv { get; }
    }
}
