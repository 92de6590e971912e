using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ZentaTor
{
    /// <summary>
    /// Shows the progress of a longer exchange with the device. Once shown, the work runs on a
    /// background thread and reports through AddMessage and AddError. The close button is enabled
    /// when the work has ended; with autoClose the dialog closes itself then.
    /// </summary>
    public partial class CommLog : Form
    {
        private Action<CommLog> work;
        private bool autoClose;

        public CommLog(Action<CommLog> work, bool autoClose)
        {
            InitializeComponent();

            this.work = work;
            this.autoClose = autoClose;
        }

        private void CommLog_Shown(object sender, EventArgs e)
        {
            Thread thread = new Thread(() =>
            {
                work(this);
                BeginInvoke(new Action(WorkDone));
            });
            thread.IsBackground = true;
            thread.Start();
        }

        private void WorkDone()
        {
            buttonClose.Enabled = true;
            if (autoClose)
            {
                Close();
            }
        }

        public void AddMessage(string message)
        {
            AddLine(message, false);
        }

        public void AddError(string message)
        {
            AddLine(message, true);
        }

        /// <summary>
        /// Called from the work's thread, so the line is added on the dialog's own thread.
        /// </summary>
        private void AddLine(string message, bool error)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string, bool>(AddLine), message, error);
                return;
            }
            ListViewItem item = listViewLog.Items.Add(message.TrimEnd());
            if (error)
            {
                item.ForeColor = Color.Red;
            }
            item.EnsureVisible();
        }
    }
}
