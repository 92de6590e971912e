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
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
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
        /// Handles the modal dialogs that open from now on, one handler each in turn; a handler
        /// returns false to be called again at the next tick. Call on the UI thread.
        /// </summary>
        public static void OnDialogs(params Func<Form, bool>[] handlers)
        {
            Queue<Func<Form, bool>> queue = new Queue<Func<Form, bool>>(handlers);
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (dialog == null || !queue.Peek()(dialog)) return;
                seen.Add(dialog);
                queue.Dequeue();
                if (queue.Count == 0) { timer.Stop(); timer.Dispose(); }
            };
            timer.Start();
        }

        /// <summary>
        /// A handler that closes a dialog, with result as its answer.
        /// </summary>
        public static Func<Form, bool> Answer(DialogResult result, List<string> titles = null)
        {
            return dialog =>
            {
                if (titles != null) titles.Add(dialog.Text);
                dialog.DialogResult = result;
                return true;
            };
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
