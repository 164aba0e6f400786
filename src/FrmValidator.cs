/*
 * Checks the main form before a run: both folder boxes are filled, the two folders differ, both
 * exist, and at least one file is listed. The checks run in that order; the first that fails logs
 * its message and returns false.
 */
using FileTool.Logging;

namespace FileTool
{
    internal static class FrmValidator
    {
        internal static bool RunChecksOk(FrmMain frmMain)
        {
            if (frmMain.txtInputFolder.Text.Length == 0)
            {
                Logger.Log("No input folder selected.");
                return false;
            }

            if (frmMain.txtOutputFolder.Text.Length == 0)
            {
                Logger.Log("No output folder selected.");
                return false;
            }

            // Paths that differ only by case or a trailing separator are the same folder.
            if (string.Equals(frmMain.txtOutputFolder.Text.TrimEnd('\\', '/'), frmMain.txtInputFolder.Text.TrimEnd('\\', '/'), StringComparison.OrdinalIgnoreCase))
            {
                Logger.Log("Input and output folder cannot be the same.");
                return false;
            }

            // Existence is tested after sameness, so two identical missing paths report "cannot be
            // the same".
            if (!Directory.Exists(frmMain.txtInputFolder.Text))
            {
                Logger.Log("Input folder does not exist.");
                return false;
            }

            if (!Directory.Exists(frmMain.txtOutputFolder.Text))
            {
                Logger.Log("Output folder does not exist.");
                return false;
            }

            // This counts all list items, selected or not.
            if (frmMain.ListBoxInputFiles.Items.Count == 0)
            {
                Logger.Log("No input files.");
                return false;
            }
            return true;
        }
    }
}
