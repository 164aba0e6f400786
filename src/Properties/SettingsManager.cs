/*
 * Copies the input and output folder paths between saved user settings and the main form, and
 * upgrades the settings once after a new build.
 */
using FileTool.Logging;
using FileTool.Properties;

namespace FileTool.Properties
{
    public static class SettingsManager
    {
        /// <summary>
        /// Saves are refused until LoadSettingsToForm has run, so the stored paths cannot be
        /// overwritten before they reach the form.
        /// </summary>
        private static bool AllowSavingAfterSettingsLoad = false;

        public static void UpgradeAppSettings()
        {
            // MustUpgrade defaults to true, so a fresh settings store pulls values from the
            // previous version; saving the cleared flag stops a repeat.
            if (Settings.Default.MustUpgrade)
            {
                Settings.Default.Upgrade();
                Logger.Log("New build detected. User settings upgraded.");
                Settings.Default.MustUpgrade = false;
                Settings.Default.Save();
            }
        }

        public static void LoadSettingsToForm(FrmMain frmMain)
        {
            frmMain.txtInputFolder.Text = Settings.Default.InputPath;
            frmMain.txtOutputFolder.Text = Settings.Default.OutputPath;
            AllowSavingAfterSettingsLoad = true;
        }
        public static void SaveSettingsFromForm(FrmMain frmMain)
        {
            if (!AllowSavingAfterSettingsLoad)
            {
                return;
            }
            Settings.Default.InputPath = frmMain.txtInputFolder.Text;
            Settings.Default.OutputPath = frmMain.txtOutputFolder.Text;
            Settings.Default.Save();
        }
    }
}
