/*
 * Main window that lists the files in an input folder, shows metadata for the most recently
 * selected file, opens an inspect window from a right-click menu and cleans files on a background
 * task. Changing the input folder text, or pressing Refresh, reloads the list. Clean disables the
 * controls, validates the form, then cleans either the selected files or every file, and Cancel
 * signals the shared cancellation source. The right-click handler stores the clicked filename,
 * which the menu's Inspect item later reads.
 */
using FileTool.Extensions;
using FileTool.FileClean;
using FileTool.Logging;
using FileTool.Global;
using FileTool.Properties;
using FileTool.SpectraFiles;
using System.Threading.Tasks;


namespace FileTool
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Built in code and shown by hand from the MouseDown handler, apart from the designer's
        /// ContextMenuStripListBox.
        /// </summary>
        private readonly ContextMenuStrip _contextMenu = new ContextMenuStrip();
        /// <summary>
        /// Replaced on each Clean run and null until the first one, which is why Cancel uses a
        /// null-conditional call.
        /// </summary>
        CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// Set just before the menu is shown and read by the Inspect item; null until the first
        /// right-click on an item.
        /// </summary>
        private string _rightClickFilename;

        public FrmMain ()
        {
            InitializeComponent();
            InitializeTooltips();

            // Binds logging to the log box before Load writes "Ready".
            Logger.Initialize(txtLog);
            Config.Initialize(this);
        }

        private void FrmMain_Load (object sender, EventArgs e)
        {
            SettingsManager.UpgradeAppSettings();
            // If this changes the input folder text, its TextChanged handler refreshes the file
            // list.
            SettingsManager.LoadSettingsToForm(this);
            ContextMenuInitialize();
            Logger.Log("Ready");
            ButtonClean.Select();  // remove highlight on text box at startup so it doesn't look like something's already been done
        }

        private void DisableUI()
        {
            btnSelectInputFolder.Enabled = false;
            btnSelectOutputFolder.Enabled = false;
            ButtonClean.Enabled = false;
            ButtonCancel.Enabled = true;
            ListBoxInputFiles.Enabled = false;
        }

        private void EnableUI ()
        {
            btnSelectInputFolder.Enabled = true;
            btnSelectOutputFolder.Enabled = true;
            ButtonClean.Enabled = true;
            ButtonCancel.Enabled = false;
            ListBoxInputFiles.Enabled = true;
            
        }

        private void BtnSelectInputFolder_Click (object sender, EventArgs e)
        {
            FrmDialog.GetPathToTextBox(txtInputFolder);
            SettingsManager.SaveSettingsFromForm(this);
        }

        private void BtnSelectOutputFolder_Click (object sender, EventArgs e)
        {
            FrmDialog.GetPathToTextBox(txtOutputFolder);
            SettingsManager.SaveSettingsFromForm(this);
        }

        private void TxtInputFolder_TextChanged (object sender, EventArgs e)
        {
            RefreshFileList();
        }

        private async void ButtonClean_Click (object sender, EventArgs e)
        {
            try
            {
                // Runs before validation so a failed check still reaches finally, which turns the
                // controls back on.
                DisableUI();

                if (!FrmValidator.RunChecksOk(this))
                {  return; }

                // With nothing selected, every listed file is cleaned, as the list's tooltip says.
                var selectedOrAllFilenames = ListBoxInputFiles.GetSelectedOrAllFilenames();
                _cancellationTokenSource = new();
                var cleaner = new BribetoCleaner(selectedOrAllFilenames, _cancellationTokenSource.Token);
                // The work runs off the UI thread so the Cancel click can still be handled; the
                // await then resumes on the UI thread, where finally re-enables the controls.
                await Task.Run(() => cleaner.CleanAndSaveFiles());
            }
            finally
            {
                EnableUI();
            }
        }

        private void ButtonCancel_Click (object sender, EventArgs e)
        {
            _cancellationTokenSource?.Cancel();
            Logger.Log("Cancellation requested ...");
        }

        /// <summary>
        /// Fires for:
        /// - single-click selection
        /// - ctrl-click selection
        /// - shift-click selection
        /// - key-up/down navigation
        /// </summary>
        private void ListBoxFiles_SelectedValueChanged (object sender, EventArgs e)
        {
            // Returns early when the selection was cleared; the SelectedIndexChanged handler
            // empties the metadata box in that case.
            if (ListBoxInputFiles.SelectedItems.Count == 0 || ListBoxInputFiles.SelectedItem == null)
                return;
            var item = ListBoxInputFiles.SelectedItem.ToString();  // for SelectedValueChanged this will be the most-recently clicked item
            // Loads the file on the UI thread each time the selection changes.
            var selectedFileData = SpectraIO.Load(item);
            txtSelectedFileMeta.Text = selectedFileData.MetaText();
        }

        private void ContextMenuInitialize()
        {
            _contextMenu.Items.Add("Inspect", null, (sender, e) =>
            {
                if (_rightClickFilename == null)
                {  return; }
                var spectraFile = SpectraIO.Load(_rightClickFilename);
                // Opened non-modally, so several inspect windows can be open together.
                new FrmInspect(spectraFile).Show();
            });
        }

        /// <summary>
        /// Reference: https://stackoverflow.com/a/7902394 
        /// 
        /// Here's the magic code for the Right Click context menu
        /// </summary>
        private void ListBoxInputFiles_MouseDown (object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Check that the right click is on an item
                int i = ListBoxInputFiles.IndexFromPoint(e.Location);
                // A click below the last item gives -1; no menu appears and the stored filename
                // keeps its earlier value.
                if (i != -1)  // clicking outside the items returns -1
                {
                    _rightClickFilename = ListBoxInputFiles.Items[i].ToString();
                    _contextMenu.Show(ListBoxInputFiles, e.Location);
                }
            }
        }

        private void ListBoxInputFiles_SelectedIndexChanged (object sender, EventArgs e)
        {
            if (ListBoxInputFiles.SelectedItems.Count == 0 || ListBoxInputFiles.SelectedItem == null)
            {
                txtSelectedFileMeta.Text = "";
            }
        }
        private void InitializeTooltips ()
        {
            ToolTipInputFolderFiles?.SetToolTip(ListBoxInputFiles, $"Ctrl-click or Shift-click to select files.\nIf none are selected, action occurs on all files.\n\nTo view contents: Right-click > Inspect");
        }

        private void ButtonRefreshListbox_Click (object sender, EventArgs e)
        {
            RefreshFileList();
        }

        private void RefreshFileList()
        {
            // Cleared because the previously selected file may no longer be in the reloaded list.
            txtSelectedFileMeta.Text = "";
            ListBoxInputFiles.PopulateFileListFromFilePathTextBox(txtInputFolder);
            Logger.Log("File list refreshed.");
        }
    }
}
