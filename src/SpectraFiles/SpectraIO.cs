/*
 * Loads a named file from the configured input folder as the one known format. It returns that
 * object when valid and an InvalidSpectraFile otherwise; read exceptions from the constructor are
 * not caught here.
 */
using FileTool.Logging;
using FileTool.SpectraFiles.InnoSpectra;

namespace FileTool.SpectraFiles
{
    internal static class SpectraIO
    {
        public static ISpectraFile Load(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                Logger.Log("File name is null or empty.");
                return new InvalidSpectraFile();
            }

            var innospectraFile = new InnospectraFile(Global.Config.InputFolder, fileName);
            if (innospectraFile.IsValidFile())
            {
                return innospectraFile;
            }

            return new InvalidSpectraFile();

        }
    }

}
