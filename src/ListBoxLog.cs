using System;
using System.Windows.Forms;

namespace FFBJoystick_Config
{
    /// <summary>
    /// Writes log lines into the main window's ListBox. Log may be called from any thread: off
    /// the UI thread the line is posted with BeginInvoke. Once disposed, nothing more is logged.
    /// </summary>
    public class ListBoxLog : IDisposable
    {
        public enum Level
        {
            Info,
            Warning,
            Error
        }

        private readonly ListBox listBox;
        private bool disposed;

        public ListBoxLog(ListBox listBox)
        {
            this.listBox = listBox;
        }

        public void Log(Level level, string format, params object[] args)
        {
            if (disposed)
            {
                return;
            }

            string line = string.Format("{0:HH:mm:ss} {1,-7} {2}", DateTime.Now, level, args.Length == 0 ? format : string.Format(format, args));

            if (listBox.InvokeRequired)
            {
                listBox.BeginInvoke(new MethodInvoker(() => AddLine(line)));
            }
            else
            {
                AddLine(line);
            }
        }

        private void AddLine(string line)
        {
            if (disposed || listBox.IsDisposed)
            {
                return;
            }

            listBox.Items.Add(line);
            // Keeps the newest line in view.
            listBox.TopIndex = listBox.Items.Count - 1;
        }

        public void Dispose()
        {
            disposed = true;
        }
    }
}
