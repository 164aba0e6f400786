/*
 * Lets the user pick a folder and writes its path, always ending in a backslash, into a given text
 * box; cancelling the dialog leaves the box unchanged.
 */
namespace FileTool;

internal static class FrmDialog
{
    internal static void GetPathToTextBox (TextBox textBox)
    {
        FolderBrowserDialog fbd = new()
        {
            ShowNewFolderButton = true,
            RootFolder = Environment.SpecialFolder.MyDocuments,
        };

        if (fbd.ShowDialog() == DialogResult.OK)
        { textBox.Text = AppendWithSlashIfMissing(fbd.SelectedPath); }
    }
    private static string AppendWithSlashIfMissing (string path)
    {
        // Adds a backslash only when the last character isn't one: "C:\Data" becomes "C:\Data\",
        // while "C:\" stays as it is.
        if (path.Substring(path.Length - 1, 1) != @"\")
            path += @"\";
        return path;
    }

}
