/*
 * Gives static access to the main form's folder texts; Initialize must run first, since both
 * properties read the stored form.
 */
namespace FileTool.Global
{
    public static class Config
    {
        private static FrmMain Frm;

        public static void Initialize(FrmMain frmMain)
        {
            Frm = frmMain;
        }
        public static string InputFolder => Frm.txtInputFolder.Text ?? string.Empty;
        public static string OutputFolder => Frm.txtOutputFolder.Text ?? string.Empty;
    }
}
