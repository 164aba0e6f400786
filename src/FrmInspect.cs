/*
 * Read-only window for one spectra file: the constructor keeps the file, and on load the title and
 * text box are filled from it, then scrolled to the end.
 */
using FileTool.Logging;

namespace FileTool
{
    public partial class FrmInspect : Form
    {
        private readonly SpectraFiles.ISpectraFile _spectraFile;

        public FrmInspect (SpectraFiles.ISpectraFile spectraFile)
        {
            InitializeComponent();
            _spectraFile = spectraFile;
        }

        private void FrmInspect_Load (object sender, EventArgs e)
        {
            Text = _spectraFile.FileName;
            TxtBoxInspectFile.Text = _spectraFile.FriendlyInspectText();
            TxtBoxInspectFile.ScrollToBottom();
        }
    }
}
