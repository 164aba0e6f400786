/*
 * Scrolls a text box to its end by putting the caret after the last character.
 */
namespace FileTool.Logging
{
    internal static class LoggerTextBoxExtensions
    {
        public static void ScrollToBottom(this TextBox textBox)
        {
            textBox.SelectionStart = textBox.Text.Length;
            textBox.ScrollToCaret();
        }
    }
}
