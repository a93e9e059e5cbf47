using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DrataLio.Tests
{
    /// <summary>
    /// Drives the program's forms as the user would: a UI thread with a message loop, the
    /// handlers that the designer wires called by name, and message boxes answered with their first choice.
    /// </summary>
    public static class Ui
    {
        private static readonly System.Collections.Concurrent.BlockingCollection<Action> work = new System.Collections.Concurrent.BlockingCollection<Action>();
        private static Thread uiThread;
        private static volatile bool unloading;

        /// <summary>
        /// Runs body on the one UI thread of the test run (Mono's WinForms keeps its windows to
        /// one thread), pumping messages until it finishes; the forms it left open are closed.
        /// </summary>
        public static void Run(Func<Task> body, int timeoutMs = 120000)
        {
            TestDb.Use();
            lock (work)
            {
                if (uiThread == null)
                {
                    AppDomain.CurrentDomain.DomainUnload += (s, e) => unloading = true;
                    uiThread = new Thread(Loop) { IsBackground = true };
                    uiThread.SetApartmentState(ApartmentState.STA);
                    uiThread.Start();
                }
            }
            Task task = null;
            Exception error = null;
            using (var started = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { task = body(); } catch (Exception ex) { error = ex; }
                    started.Set();
                });
                started.Wait();
            }
            if (error == null && !task.Wait(timeoutMs)) error = new TimeoutException("UI test did not finish");
            else if (error == null && task.IsFaulted) error = task.Exception.InnerException;
            using (var closed = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    DiscardMainWindows();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                    closed.Set();
                });
                closed.Wait(30000);
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Main windows leave without their exit prompts (the backup offer), as after a logout; closing
        /// one ends the program (Application.Exit), which closes the others, so all lose the prompt first.
        /// </summary>
        public static void DiscardMainWindows()
        {
            var mains = Application.OpenForms.OfType<frmMain>().ToList();
            MethodInfo prompt = typeof(frmMain).GetMethod("Main_FormClosing", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (frmMain main in mains)
                main.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), main, prompt);
            foreach (frmMain main in mains) if (!main.IsDisposed) main.DiscardAfterLogout();
        }

        private static void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The timer also ticks inside a modal dialog's loop, so work and answers get through it.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) => { Drain(); AnswerMessageBoxes(); };
            timer.Start();
            while (!unloading)
            {
                Drain();
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        private static void Drain()
        {
            while (work.TryTake(out Action a)) a();
        }

        /// <summary>Runs act on the next visible dialog of type T (once), from a timer that also ticks inside modal loops.</summary>
        public static void When<T>(Func<T, Task> act, Func<T, bool> which = null) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += async (s, e) =>
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && (which == null || which(x)));
                if (f == null) return;
                timer.Stop();
                await Task.Delay(200);     // its Load has run
                await act(f);
            };
            timer.Start();
        }

        /// <summary>Confirms the next payment dialog (frm_Pay and its aliases, or frmInvoicePayment) as the cashier does, with the paid amount typed in when given.</summary>
        public static void PayWhenAsked(decimal? paid = null) => When<Form>(pay =>
        {
            if (paid.HasValue) Get<DevExpress.XtraEditors.SpinEdit>(pay, "spinPaid").Value = paid.Value;
            Get<DevExpress.XtraEditors.SimpleButton>(pay, "btnConfirm").PerformClick();
            return Task.CompletedTask;
        }, f => f is Forms.frm_Pay || f is Forms.frmInvoicePayment);

        /// <summary>Opens a control panel screen; the panel shows it as a dialog.</summary>
        public static async Task<T> OpenFromPanel<T>(frmMain main, string handler) where T : Form
        {
            await Call(main, "btnOpen_frmAdminToolsDashboard_ItemClick", null, null);
            var panel = main.MdiChildren.OfType<Forms.Dashboard.frmDashboard>().Single();
            MethodInfo open = typeof(Forms.Dashboard.frmDashboard).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            panel.BeginInvoke(new Action(() => open.Invoke(panel, new object[] { null, EventArgs.Empty })));
            await Until(() => Application.OpenForms.OfType<T>().Any(f => f.Visible));
            return Application.OpenForms.OfType<T>().Single(f => f.Visible);
        }

        /// <summary>Lets the message loop run until cond holds (or fails after timeoutMs).</summary>
        public static async Task Until(Func<bool> cond, int timeoutMs = 30000)
        {
            var sw = Stopwatch.StartNew();
            while (!cond())
            {
                if (sw.ElapsedMilliseconds > timeoutMs) throw new TimeoutException("condition not reached");
                await Task.Delay(20);
            }
        }

        /// <summary>A private field of a form (its controls are fields).</summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Runs body between a backup of the test database and its restore through frmBackupRestore, for a job that empties tables.</summary>
        public static async Task WithBackup(string name, Func<Task> body)
        {
            var backup = new Forms.frmBackupRestore();
            backup.Show();
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), name + ".bak");
            if (System.IO.File.Exists(file)) System.IO.File.Delete(file);
            Get<DevExpress.XtraEditors.TextEdit>(backup, "txtBackupPath").Text = file;
            Xunit.Assert.True(await backup.BackupAsync());
            try { await body(); }
            finally
            {
                Get<DevExpress.XtraEditors.TextEdit>(backup, "txtRestorePath").Text = file;
                Xunit.Assert.True(await backup.RestoreAsync());
            }
        }

        /// <summary>Calls a method by name (an event handler gets (null, EventArgs.Empty) when no arguments are given) and awaits it when it returns a Task.</summary>
        public static async Task Call(object owner, string name, params object[] args)
        {
            MethodInfo m = null;
            for (Type t = owner.GetType(); t != null && m == null; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                     .FirstOrDefault(x => x.Name == name && (args.Length == 0 || x.GetParameters().Length == args.Length));
            if (m == null) throw new MissingMethodException(owner.GetType().Name, name);
            if (args.Length == 0 && m.GetParameters().Length == 2) args = new object[] { null, EventArgs.Empty };
            object result = m.Invoke(owner, args);
            if (result is Task task) await task;
        }

        /// <summary>
        /// Answers the next file dialog the code opens as a user would: Mono's FileDialog shows an internal
        /// form (CommonDialog.DialogForm) in a modal loop; path is typed into its file name box and its
        /// Save/Open button pressed, so ShowDialog returns OK with that FileName.
        /// </summary>
        public static void AnswerFileDialog(string path)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().DeclaringType == typeof(CommonDialog));
                if (dialog == null || !(Get<CommonDialog>(dialog, "owner") is FileDialog owner)) return;
                timer.Dispose();
                Get<ComboBox>(owner, "fileNameComboBox").Text = path;
                Get<Button>(owner, "openSaveButton").PerformClick();
            };
            timer.Start();
        }

        /// <summary>Answers a message box or the program's confirmation that the code opened with its first choice (Yes or OK), so no test waits for a user.</summary>
        private static void AnswerMessageBoxes()
        {
            foreach (var confirm in Application.OpenForms.OfType<Forms.frmConfirmDialog>().Where(f => f.Modal).ToList())
                confirm.DialogResult = DialogResult.Yes;
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
            {
                var buttons = f.Controls.OfType<Button>().ToList();
                Button choice = buttons.FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.Text.Replace("&", "") == "Yes")
                                ?? buttons.FirstOrDefault(b => b.DialogResult == DialogResult.OK || b.Text.Replace("&", "") == "OK");
                if (choice != null) choice.PerformClick(); else f.Close();
            }
        }
    }
}
