/*
 * Moves file names between a ListBox and plain string lists. One method fills the box with the
 * naturally sorted names of the files in the folder typed into a text box. Others read back all
 * items or only the selected ones, leaving out null items and items with empty text. One writes
 * every item as a two-column CSV line.
 */
namespace FileTool.Extensions
{
    public static class BribetoListBoxExtensions
    {
        public static List<string> ToFilenameListAllItems(this ListBox listBox)
        {
            List<string> filenames = new List<string>();
            foreach (var item in listBox.Items)
            {
                if (item != null)
                {
                    string? filename = item.ToString();
                    if (!string.IsNullOrEmpty(filename))
                    {
                        filenames.Add(filename);
                    }
                }
            }
            return filenames;
        }
        public static List<string> ToFilenameListSelectedItems(this ListBox listBox)
        {
            List<string> filenames = new List<string>();
            foreach (var item in listBox.SelectedItems)
            {
                if (item != null)
                {
                    string? filename = item.ToString();
                    if (!string.IsNullOrEmpty(filename))
                    {
                        filenames.Add(filename);
                    }
                }
            }
            return filenames;
        }
        /// <summary>
        /// Any selection wins; with nothing selected every item is returned, so callers get the
        /// whole list by default.
        /// </summary>
        public static List<string> GetSelectedOrAllFilenames(this ListBox listBox)
        {
            if (listBox.SelectedItems.Count > 0)
            {
                return listBox.ToFilenameListSelectedItems();
            }
            return listBox.ToFilenameListAllItems();
        }
        public static void PopulateFileListFromFilePathTextBox(this ListBox listBox, TextBox txtInputFolder)
        {
            listBox.Items.Clear();
            try
            {
                DirectoryInfo folderDir = new DirectoryInfo(txtInputFolder.Text);
                List<string> files = new List<string>();
                foreach (var file in folderDir.GetFiles())
                {
                    files.Add(file.Name);
                }
                files = files.NaturalSort();
                foreach (var file in files)
                {
                    listBox.Items.Add(file);
                }
            }
            catch
            {
                // Any exception, such as a missing folder or a malformed path, blanks the folder
                // text; names are added only after listing and sorting succeed, and the box was
                // cleared first, so it stays empty.
                txtInputFolder.Text = "";
            }
        }
        public static string GenerateReferenceCsv(this ListBox listBox, string firstColumnValue)
        {
            var sb = new System.Text.StringBuilder();

            foreach (var item in listBox.Items)
            {
                // Each item gives one "value,item" line that ends in a newline, the last line
                // included; an empty box gives an empty string.
                sb.AppendLine($"{firstColumnValue},{item}");
            }

            return sb.ToString();
        }
    }
}
