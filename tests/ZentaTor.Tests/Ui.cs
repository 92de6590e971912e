using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ZentaTor.Tests
{
    /// <summary>
    /// One thread with a message loop for every form and every call of Device, as in the program.
    /// </summary>
    static class Ui
    {
        private static Control invoker;

        static Ui()
        {
            // The thread may not touch this class's fields while this constructor runs.
            ManualResetEventSlim ready = new ManualResetEventSlim();
            Control control = null;
            Thread thread = new Thread(() =>
            {
                control = new Control();
                IntPtr handle = control.Handle;
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            invoker = control;
        }

        /// <summary>
        /// Runs action on the UI thread and waits for it.
        /// </summary>
        public static T Run<T>(Func<T> action)
        {
            T result = default(T);
            Exception error = null;
            IAsyncResult call = invoker.BeginInvoke(new Action(() =>
            {
                // The program runs in German; the call would take the test thread's culture along.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                try { result = action(); }
                catch (Exception e) { error = e; }
            }));
            if (!call.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(60))) throw new TimeoutException("The UI thread is blocked.");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            return result;
        }

        public static void Run(Action action)
        {
            Run(() => { action(); return 0; });
        }

        /// <summary>
        /// Waits on the test's thread, while the UI thread goes on, until condition holds on it.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!Run(condition))
            {
                if (DateTime.Now > end) return false;
                Thread.Sleep(100);
            }
            return true;
        }

        /// <summary>
        /// Handles the modal dialogs that open from now on: at each tick the newest one goes to the
        /// first handler, which returns true when it is done with it. Call on the UI thread.
        /// </summary>
        public static void OnDialogs(params Func<Form, bool>[] handlers)
        {
            Queue<Func<Form, bool>> queue = new Queue<Func<Form, bool>>(handlers);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null || !queue.Peek()(dialog)) return;
                queue.Dequeue();
                if (queue.Count == 0) { timer.Stop(); timer.Dispose(); }
            };
            timer.Start();
        }

        /// <summary>
        /// A handler that answers a message box, and keeps its title.
        /// </summary>
        public static Func<Form, bool> Answer(DialogResult result, List<string> titles = null)
        {
            return dialog =>
            {
                if (dialog.GetType().Name != "MessageBoxForm") return false;
                if (titles != null) titles.Add(dialog.Text);
                dialog.DialogResult = result;
                return true;
            };
        }

        /// <summary>
        /// A handler that clicks a button of a dialog of type T once ready says so. The click
        /// comes after the tick, so that the dialogs that it opens get their own ticks.
        /// </summary>
        public static Func<Form, bool> Click<T>(string button, Func<T, bool> ready = null) where T : Form
        {
            return dialog =>
            {
                if (!(dialog is T) || (ready != null && !ready((T)dialog))) return false;
                Button target = Find<Button>(dialog, button);
                dialog.BeginInvoke(new Action(() => target.PerformClick()));
                return true;
            };
        }

        /// <summary>
        /// A handler that presses the button with this text in Mono's file dialog, once the dialog
        /// has settled: pressed at once, it deadlocks with the dialog's own thread.
        /// </summary>
        public static Func<Form, bool> FileDialog(string buttonText)
        {
            DateTime? shown = null;
            return dialog =>
            {
                if (dialog.GetType().Name != "DialogForm") return false;
                if (shown == null) shown = DateTime.Now;
                if (DateTime.Now - shown.Value < TimeSpan.FromSeconds(2)) return false;
                Button target = dialog.Controls.OfType<Button>().Single(b => b.Text == buttonText);
                dialog.BeginInvoke(new Action(() => target.PerformClick()));
                return true;
            };
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
