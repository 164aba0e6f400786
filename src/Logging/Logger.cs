/*
 * Collects log lines from any thread in a concurrent queue and shows them in one text box.
 * Initialize stores the box and starts a background loop that appends entries one at a time on the
 * UI thread. Log only queues, but Clear acts at once on the UI thread, so entries still queued
 * when Clear is called appear after the clear.
 */
using System.Collections.Concurrent;

namespace FileTool.Logging
{
    public static class Logger
    {
        private static readonly ConcurrentQueue<string> _logQueue = new();
        private const int MaxLogLines = 10000;
        private static TextBox _logTextBox;

        public static void Initialize(TextBox logTextBox)
        {
            _logTextBox = logTextBox;
            Task.Run(ProcessLogQueue);
        }
        public static void Clear()
        {
            if (_logTextBox.InvokeRequired)
            {
                _logTextBox.Invoke(new Action(() => ClearLog()));
                return;
            }
            ClearLog();
        }
        private static void ClearLog()
        {
            _logTextBox.Clear();
        }

        /// <summary>
        /// Thread safe logging
        /// </summary>
        public static void Log(string msg)
        {
            // The time stamp is taken when the entry is queued, not when it is shown.
            _logQueue.Enqueue($"[{DateTime.Now:HH:mm:ss}] {msg}");
        }
        private static async Task ProcessLogQueue()
        {
            while (true)
            {
                // At most one entry is shown per pass, with a one-millisecond wait after every
                // pass; the loop never exits.
                if (_logQueue.TryDequeue(out var logEntry))
                {
                    if (_logTextBox.InvokeRequired)
                    {
                        _logTextBox.Invoke(new Action(() => AppendLogEntry(logEntry)));
                    }
                    else
                    {
                        AppendLogEntry(logEntry);
                    }
                }
                await Task.Delay(1);
            }
        }
        private static void AppendLogEntry(string logEntry)
        {
            // The newline goes before each entry, so an empty box gets its first entry with no
            // leading blank line.
            _logTextBox.Text = _logTextBox.Text.EnsureEndsWithNewLine();
            _logTextBox.AppendText(logEntry);
            _logTextBox.Text = _logTextBox.Text.TruncateToNLines(MaxLogLines);
            _logTextBox.ScrollToBottom();
        }
    }
}
