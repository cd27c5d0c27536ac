using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share one UI thread, and MainForm's worker is static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DecrypterComponents
{
    /// <summary>
    /// Drives the forms as a user does.
    /// </summary>
    public static class Ui
    {
        private static BlockingCollection<Action> Work = new BlockingCollection<Action>();

        /// <summary>
        /// All that touches the forms runs on one thread: under Mono, every
        /// WindowsFormsSynchronizationContext posts to the thread that made the first one.
        /// </summary>
        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action action in Work.GetConsumingEnumerable())
                    action();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action action)
        {
            ExceptionDispatchInfo error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            Work.Add(() =>
            {
                try { action(); }
                catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                done.Set();
            });
            done.Wait();
            error?.Throw();
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Presets the path that one of the form's file or folder dialogs will return.
        /// </summary>
        public static void Choose(Form form, string dialog, string path)
        {
            object value = form.GetType().GetField(dialog, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            if (value is FileDialog)
                ((FileDialog)value).FileName = path;
            else
                ((FolderBrowserDialog)value).SelectedPath = path;
        }

        public static void Click(Form form, string button)
        {
            Click(Find<Button>(form, button));
        }

        /// <summary>
        /// Brings the control's tab to the front and clicks the control, as a button or a check box.
        /// </summary>
        public static void Click(Control control)
        {
            Control tab = control.Parent;
            while (!(tab is TabPage))
                tab = tab.Parent;
            ((TabControl)tab.Parent).SelectedTab = (TabPage)tab;
            if (control is Button)
                ((Button)control).PerformClick();
            else
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs action, and answers the first modal dialog that it opens: OK through the dialog's
        /// accept button, so that file dialogs take their preset path. Returns the dialog.
        /// </summary>
        public static Form Answer(DialogResult result, Action action)
        {
            Form dialog = null;
            Form[] shown = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 500 };
            timer.Tick += (object o, EventArgs e) =>
            {
                dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !shown.Contains(f));
                if (dialog == null)
                    return;

                timer.Stop();
                if (result == DialogResult.OK && dialog.AcceptButton != null)
                    ((Button)dialog.AcceptButton).PerformClick();
                else
                    dialog.DialogResult = result;
            };

            timer.Start();
            action();
            WaitFor(() => dialog != null && !dialog.Visible);
            timer.Dispose();
            return dialog;
        }

        /// <summary>
        /// Pumps the UI thread until condition holds, for 30 seconds at the most.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(30))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(condition());
        }
    }
}
