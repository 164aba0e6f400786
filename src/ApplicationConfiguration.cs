internal static class ApplicationConfiguration
{
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        // Must run before the first window is created, or this throws.
        Application.SetCompatibleTextRenderingDefault(false);
        // System-aware high DPI mode is set in app.manifest, since net48 has no SetHighDpiMode.
    }
}
