/*
 * Loads each listed file from the input folder and writes the cleaned text of each valid spectra
 * file under the same name in the output folder. The log is cleared first, then one line is logged
 * per file. A load or write error is logged and the loop moves on. A cancellation ends the run
 * with "Canceled.", and files already written stay in place.
 */
using FileTool.Logging;
using FileTool.FileConvert;
using FileTool.SpectraFiles;
using FileTool.SpectraFiles.InnoSpectra;

namespace FileTool.FileClean
{
    internal class BribetoCleaner
    {
        private readonly CancellationToken _cancellationToken;
        private readonly List<ISpectraFile> SpectraFiles;
        private List<string> Filenames { get; }
        public BribetoCleaner(List<string> filenames, CancellationToken cancellationToken)
        {
            Filenames = filenames;
            _cancellationToken = cancellationToken;
            SpectraFiles = new List<ISpectraFile>();
        }

        public void CleanAndSaveFiles()
        {
            // An empty list logs and returns before the log is cleared.
            if (Filenames.Count == 0)
            {
                Logger.Log("No files in list to clean.");
                return;
            }
            int noOfValidFiles = 0;
            Logger.Clear();
            Logger.Log("Cleaning ...");
            try
            {
                foreach (var filename in Filenames)
                {
                    // This check sits outside the inner try, so the cancellation exception reaches
                    // the outer catch and is not logged as a per-file error.
                    _cancellationToken.ThrowIfCancellationRequested();
                    try
                    {
                        ISpectraFile spectraFile = SpectraIO.Load(filename);
                        if (!spectraFile.IsValidFile())
                        {
                            Logger.Log("   " + filename + " error: not a valid spectra file.");
                            continue;
                        }
                        noOfValidFiles++;
                        SaveOutputSingle(spectraFile, filename);
                        Logger.Log("   Cleaned " + filename);
                    }
                    catch (Exception ex)
                    {
                        Logger.Log("   " + filename + " unexpected error: " + ex.Message);
                    }
                }
                Logger.Log("Done cleaning.");
            }
            catch (OperationCanceledException)
            {
                Logger.Log("Canceled.");
            }
        }

        private static void SaveOutputSingle(ISpectraFile spectraFile, string filename)
        {
            string cleanTxt = spectraFile.CleanText();
            // The output folder text and the file name are joined with no separator added, so the
            // folder text must end in one.
            FileDiskIO.CreateFile(Global.Config.OutputFolder, filename, cleanTxt);
        }
    }
}
