namespace FileTool
{
    /// <summary>
    /// Entry point that starts the main form on the STA thread Windows Forms requires.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ApplicationConfiguration.Initialize();
            // Blocks until the main form closes.
            Application.Run(new FrmMain());
        }
    }
}
