/*
 * Drives the main form through its real controls. Each test opens a fresh form, waits for its log
 * to show "Ready", then sets the folder text boxes, selects list items or clicks buttons, and
 * checks the list, the summary box, the log or the files written. The constructor clears the saved
 * folders and Dispose closes every open form, so tests do not see each other's settings or
 * windows. Checks that follow a click poll with WaitFor, which pumps this thread's messages.
 * Parallel runs are off for the assembly because the tests share saved settings and
 * Application.OpenForms.
 */
using System.Reflection;
using FileTool.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FileTool.Tests
{
    /// <summary>
    /// Drives the real main form; a folder is set into its text box as the folder dialog does,
    /// with a trailing backslash.
    /// </summary>
    public class FrmMainTests : IDisposable
    {
        private const string AnyText = "any text";

        public FrmMainTests()
        {
            // Clears both saved folders, so a new form starts with none unless a test saves some
            // first.
            SaveFolders("", "");
        }

        public void Dispose()
        {
            // ToList copies the open forms first, so the loop does not walk a collection that
            // shrinks as each form is disposed.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }

        [Fact]
        public void Start_LoadsSavedFoldersAndLogsReady()
        {
            // The file holds no real export, because the list shows names without reading
            // contents.
            string input = Chosen(("a.csv", AnyText));
            string output = Chosen();
            SaveFolders(input, output);

            FrmMain form = Open();

            Assert.Equal(input, form.txtInputFolder.Text);
            Assert.Equal(output, form.txtOutputFolder.Text);
            Assert.Equal(["a.csv"], Items(form));
        }

        [Fact]
        public void ChooseInputFolder_ListsOnlyFilesInNaturalOrder()
        {
            FrmMain form = Open();
            string input = Chosen(("scan10.csv", AnyText), ("scan2.csv", AnyText));
            // A subfolder beside the files checks that only files are listed.
            Directory.CreateDirectory(input.TrimEnd('\\') + "/sub");

            // Setting the text alone refreshes the list, since the check below runs without any
            // wait.
            form.txtInputFolder.Text = input;

            // Digit runs compare by value: 2 comes before 10, where plain text order would put
            // scan10.csv first.
            Assert.Equal(["scan2.csv", "scan10.csv"], Items(form));
            WaitFor(() => Log(form).Contains("File list refreshed."));
        }

        [Fact]
        public void ChooseOutputFolder_IsSavedForTheNextStart()
        {
            FrmMain form = Open();
            string output = Chosen();

            form.txtOutputFolder.Text = output;
            SettingsManager.SaveSettingsFromForm(form);
            // Reload rereads the stored settings, so the second form reads what was saved and not
            // only values held in memory.
            Settings.Default.Reload();

            Assert.Equal(output, Open().txtOutputFolder.Text);
        }

        [Fact]
        public void Refresh_ListsNewFilesAndClearsSummary()
        {
            FrmMain form = Open();
            string input = Chosen(("a.csv", TestFiles.Export()));
            form.txtInputFolder.Text = input;
            form.ListBoxInputFiles.SetSelected(0, true);
            // A summary must be showing first, or the cleared summary after refresh would prove
            // nothing.
            Assert.NotEqual("", Meta(form));
            // Written after the list was filled, so b.csv can only appear through the refresh
            // button.
            File.WriteAllText(input.TrimEnd('\\') + "/b.csv", "");

            Find<Button>(form, "ButtonRefreshListbox").PerformClick();

            Assert.Equal(["a.csv", "b.csv"], Items(form));
            Assert.Equal("", Meta(form));
        }

        [Fact]
        public void SelectFile_ShowsSummaryOrInvalidAndClears()
        {
            FrmMain form = Open();
            form.txtInputFolder.Text = Chosen(("notes.txt", "no scan here"), ("scan.csv", TestFiles.Export()));
            string nl = Environment.NewLine;

            // Index 1 is scan.csv, because notes.txt sorts first.
            form.ListBoxInputFiles.SetSelected(1, true);
            // Every summary line ends with a newline, including the last.
            Assert.Equal("File: scan.csv" + nl + "Start Wavelength (nm): 900" + nl + "End Wavelength (nm): 1700" + nl +
                "Scan Config Name: Column 1" + nl + "System Temp (C): 25.3" + nl + "Humidity (%): 41" + nl, Meta(form));

            form.ListBoxInputFiles.ClearSelected();
            Assert.Equal("", Meta(form));

            form.ListBoxInputFiles.SetSelected(0, true);
            Assert.Equal("Invalid or unknown spectra file.", Meta(form));
        }

        [Fact]
        public void Inspect_OpensWindowWithFileNameAndText()
        {
            FrmMain form = Open();
            form.txtInputFolder.Text = Chosen(("scan.csv", TestFiles.Export()));
            ListBox list = form.ListBoxInputFiles;
            // Clicking two pixels inside the first item's rectangle lands the right click on that
            // item.
            Rectangle item = list.GetItemRectangle(0);

            // OnMouseDown is protected, so reflection calls it to act as a right click on the
            // list.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, [new MouseEventArgs(MouseButtons.Right, 1, item.X + 2, item.Y + 2, 0)]);
            // The first entry of the private context menu opens the inspect window.
            var menu = (ContextMenuStrip)typeof(FrmMain).GetField("_contextMenu", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            menu.Items[0].PerformClick();

            FrmInspect inspect = Application.OpenForms.OfType<FrmInspect>().Single();
            Assert.Equal("scan.csv", inspect.Text);
            // The window shows the file text with each "\n" turned into Environment.NewLine.
            Assert.Equal(TestFiles.Export().Replace("\n", Environment.NewLine), inspect.TxtBoxInspectFile.Text);
        }

        [Fact]
        public void Clean_EachCheckStopsTheRunWithItsMessage()
        {
            FrmMain form = Open();
            string input = Chosen(("a.csv", AnyText));
            string gone = Chosen(("a.csv", AnyText));
            string output = Chosen();

            // Each call leaves the log holding the message of the first check that fails, in this
            // order.
            Clean(form, "", "", "No input folder selected.");
            Clean(form, input, "", "No output folder selected.");
            Clean(form, input, input, "Input and output folder cannot be the same.");
            // A subfolder path that is never created.
            Clean(form, input, output + "missing\\", "Output folder does not exist.");
            // An empty folder passes the folder checks and stops at the empty file list.
            Clean(form, Chosen(), output, "No input files.");
            // Setting the text while the folder exists lists a.csv. Clean then sets the same text
            // again, which raises no change and leaves the list as it is, so the run gets past the
            // empty-list check and reaches the missing-folder check.
            form.txtInputFolder.Text = gone;
            Directory.Delete(gone.TrimEnd('\\'), true);
            Clean(form, gone, output, "Input folder does not exist.");
            // None of the stopped runs wrote a file.
            Assert.Empty(Directory.GetFiles(output.TrimEnd('\\')));
        }

        [Fact]
        public void Clean_WritesSelectedOrAllValidFiles()
        {
            FrmMain form = Open();
            form.txtInputFolder.Text = Chosen(("notes.txt", "no scan here"),
                ("scan10.csv", TestFiles.Export("1,2,3,4")), ("scan2.csv", TestFiles.Export()));
            string all = Chosen();
            string selected = Chosen();

            // With nothing selected, every listed file is cleaned; notes.txt is logged as an error
            // and skipped.
            Clean(form, form.txtInputFolder.Text, all, "Done cleaning.");
            Assert.Contains("notes.txt error: not a valid spectra file.", Log(form));
            // Index 1 is scan2.csv in the natural order notes.txt, scan2.csv, scan10.csv.
            form.ListBoxInputFiles.SetSelected(1, true);
            Clean(form, form.txtInputFolder.Text, selected, "Done cleaning.");

            // Sorted as plain text here, so scan10.csv comes before scan2.csv.
            Assert.Equal(["scan10.csv", "scan2.csv"], Directory.GetFiles(all.TrimEnd('\\')).Select(Path.GetFileName).OrderBy(name => name));
            // The two exports have different rows, so each output is tied to its own input.
            Assert.Equal(TestFiles.Cleaned("1,2,3,4"), File.ReadAllText(all.TrimEnd('\\') + "/scan10.csv"));
            Assert.Equal(TestFiles.Cleaned(), File.ReadAllText(all.TrimEnd('\\') + "/scan2.csv"));
            Assert.Equal(["scan2.csv"], Directory.GetFiles(selected.TrimEnd('\\')).Select(Path.GetFileName));
        }

        [Fact]
        public void Cancel_StopsTheRunBeforeTheNextFile()
        {
            FrmMain form = Open();
            form.txtInputFolder.Text = Chosen(("a.csv", TestFiles.Export()), ("b.csv", TestFiles.Export()));
            form.txtOutputFolder.Text = Chosen();

            // The run's first step waits for this thread to clear the log, so Cancel comes first.
            Find<Button>(form, "ButtonClean").PerformClick();
            Find<Button>(form, "ButtonCancel").PerformClick();
            // The run is over once Clean is enabled again and the log shows "Canceled.".
            WaitFor(() => Find<Button>(form, "ButtonClean").Enabled && Log(form).Contains("Canceled."));

            // Neither file was written, so the run stopped before its first file.
            Assert.Empty(Directory.GetFiles(form.txtOutputFolder.Text.TrimEnd('\\')));
        }

        private static void Clean(FrmMain form, string input, string output, string expectedLog)
        {
            form.txtInputFolder.Text = input;
            form.txtOutputFolder.Text = output;
            Find<Button>(form, "ButtonClean").PerformClick();
            // Waits until the button is enabled again, so the next call starts only after this run
            // has finished.
            WaitFor(() => Find<Button>(form, "ButtonClean").Enabled && Log(form).Contains(expectedLog));
        }

        private static FrmMain Open()
        {
            var form = new FrmMain();
            form.Show();
            // Waiting for "Ready" lets startup finish loading the saved folders and the file list.
            WaitFor(() => Log(form).Contains("Ready"));
            return form;
        }

        private static void SaveFolders(string input, string output)
        {
            Settings.Default.InputPath = input;
            Settings.Default.OutputPath = output;
            Settings.Default.Save();
        }

        /// <summary>
        /// A new folder as the folder dialog gives it, ending with a backslash.
        /// </summary>
        private static string Chosen(params (string Name, string Text)[] files)
        {
            // NewFolder ends the path with Path.DirectorySeparatorChar; trimming it and adding a
            // backslash gives the same ending on any platform, for example ".../x/" becomes
            // ".../x\".
            return TestFiles.NewFolder(files).TrimEnd(Path.DirectorySeparatorChar) + @"\";
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches child controls at every depth; Single fails the test unless exactly one
            // control has that name.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static string Log(FrmMain form) => Find<TextBox>(form, "txtLog").Text;

        private static string Meta(FrmMain form) => Find<TextBox>(form, "txtSelectedFileMeta").Text;

        private static List<string> Items(FrmMain form) => form.ListBoxInputFiles.Items.Cast<string>().ToList();

        /// <summary>
        /// Pumps this thread's messages, which the log and a clean run wait on, until the condition
        /// holds.
        /// </summary>
        private static void WaitFor(Func<bool> condition)
        {
            // Fails the test after 20 seconds rather than hanging.
            DateTime until = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                Assert.True(DateTime.Now < until, "Timed out waiting on the form.");
                // DoEvents runs the queued messages the log and a clean run wait on; the short
                // sleep keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }
    }
}
