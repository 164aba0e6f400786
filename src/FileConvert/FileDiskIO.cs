/*
 * Reads and writes whole text files as bytes with Encoding.Default, which on modern .NET is UTF-8.
 * Each path is the folder and the name joined by plain string concatenation, so the folder must
 * end with a separator.
 */
using FileTool.Logging;
using System.Text;

namespace FileTool.FileConvert
{
    internal class FileDiskIO
    {
        public FileDiskIO()
        {

        }
        /// <summary>
        /// FileMode.Create overwrites an existing file of the same name.
        /// </summary>
        public static void CreateFile(string filePath, string fileName, string fileData)
        {
            using FileStream fileStream = new FileStream(filePath + fileName, FileMode.Create);
            byte[] byteData = Encoding.Default.GetBytes(fileData);
            fileStream.Write(byteData, 0, byteData.Length);
        }
        /// <summary>
        /// FileMode.Append creates the file when it is absent and otherwise adds to its end.
        /// </summary>
        public static void AppendFile(string filePath, string fileName, string fileData)
        {
            using FileStream fileStream = new FileStream(filePath + fileName, FileMode.Append);
            byte[] byteData = Encoding.Default.GetBytes(fileData);
            fileStream.Write(byteData, 0, byteData.Length);
        }
        public static string LoadTextFileFromDisk(string filePath, string fileName)
        {
            // Empty input is logged and gives an empty string, which callers cannot tell apart
            // from an empty file.
            if (string.IsNullOrEmpty(filePath))
            {
                Logger.Log("File path is null or empty.");
                return string.Empty;
            }
            if (string.IsNullOrEmpty(fileName))
            {
                Logger.Log("File name is null or empty.");
                return string.Empty;
            }
            return LoadTextFileFromDisk(filePath + fileName);
        }
        public static string LoadTextFileFromDisk(string fullFilePathAndName)
        {
            if (string.IsNullOrEmpty(fullFilePathAndName))
            {
                Logger.Log("File path/name is null or empty.");
                return string.Empty;
            }
            // A missing or unreadable file throws here, and the exception goes to the caller.
            byte[] data = File.ReadAllBytes(fullFilePathAndName);
            return Encoding.Default.GetString(data);
        }
    }
}
