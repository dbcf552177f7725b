/*
 * Hosts one running instance of the program for all UI tests: the Form getter launches it when no
 * UI thread is alive and waits for the main window to show, and Close ends it. The other helpers
 * route their work onto that thread through Invoke or BeginInvoke, so tests read and change
 * controls only there. Private fields and handlers are reached by reflection, climbing base types
 * by name. Folder helpers make fresh temporary directories for data and test files, and
 * SaveSettings applies an option change and hands the settings path to the proxy.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AV;
using AvSrvEngine;
using Helper;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program as Main starts it, on its own UI thread under Xvfb; started again after an exit.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Written into eicar.com by InfectedFolder; the PC explorer test expects the engine to
        /// report that file as EICAR-Test-File.
        /// </summary>
        public const string Eicar = @"X5O!P%@AP[4\PZX54(P^)7CC)7}$EICAR-STANDARD-ANTIVIRUS-TEST-FILE!$H+H*";
        private static BaseForm _form;
        private static Thread _thread;

        static Ui()
        {
            // The static constructor runs before any member of Ui is used, so the program's data
            // directory points at a fresh temp folder before Start ever launches it.
            AvOptions.DataDirectory = NewFolder();
        }

        public static BaseForm Form
        {
            // Launches the program lazily on first use and again whenever the UI thread has ended,
            // for example after a test makes the program exit.
            get
            {
                if (_thread == null || !_thread.IsAlive)
                    Start();
                return _form;
            }
        }

        private static void Start()
        {
            var shown = new ManualResetEventSlim();
            // Shown is hooked after Program.Start returns but before Application.Run shows the
            // form, so the event cannot be missed.
            _thread = new Thread(() =>
            {
                _form = Program.Start();
                _form.Shown += (s, e) => shown.Set();
                Application.Run(_form);
            });
            // WinForms needs a single-threaded apartment, and a background thread does not keep
            // the test process alive.
            _thread.SetApartmentState(ApartmentState.STA);
            _thread.IsBackground = true;
            _thread.Start();
            // Blocks the test thread up to 30 seconds for the first Shown and fails the test if
            // the window never appears.
            Assert.True(shown.Wait(30000), "the main window did not show");
        }

        public static void Close()
        {
            if (_thread == null || !_thread.IsAlive)
                return;
            Run(() =>
            {
                Form.TrayIcon.Dispose();
                Form.Close();
            });
            // Waits up to 10 seconds for Application.Run to return after the form closes; the
            // forced collection then runs pending finalizers now rather than during domain unload.
            _thread.Join(10000);
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        public static bool Exited
        {
            // True once the UI thread has ended, waiting up to 10 seconds for that.
            get { return _thread.Join(10000); }
        }

        public static T Run<T>(Func<T> func)
        {
            // Invoke runs the delegate on the UI thread, blocks until it returns and hands back
            // its result as object, which is cast to T; an exception thrown inside surfaces in the
            // test.
            return (T)Form.Invoke(func);
        }

        public static void Run(Action action)
        {
            Form.Invoke(action);
        }

        /// <summary>
        /// For what opens a modal dialog: the UI thread runs it while the test goes on.
        /// </summary>
        public static void Post(Action action)
        {
            Form.BeginInvoke(action);
        }

        public static void WaitUntil(Func<bool> condition, string what, int seconds = 30)
        {
            // Each poll evaluates the condition on the UI thread and then sleeps 50 ms, so the
            // default 30 seconds allows about 600 polls before the assertion fails.
            var end = DateTime.Now.AddSeconds(seconds);
            while (!Run(condition))
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Thread.Sleep(50);
            }
        }

        public static T WaitForDialog<T>() where T : Form
        {
            T dialog = null;
            // The lambda stores the first visible form of type T while it runs on the UI thread,
            // so dialog holds that form when WaitUntil returns.
            WaitUntil(() => (dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)) != null, typeof(T).Name);
            return dialog;
        }

        /// <summary>
        /// The page on view.
        /// </summary>
        public static T Current<T>() where T : Control
        {
            // The page is taken as the form's first child control; another control type there
            // throws InvalidCastException.
            return Run(() => (T)Form.Controls[0]);
        }

        public static object Get(object target, string name)
        {
            var type = target.GetType();
            // GetField on a derived type does not return private fields declared in its base
            // classes, so the search climbs BaseType until some type declares the name; a name
            // found nowhere ends with a null type and a NullReferenceException.
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
                type = type.BaseType;
            return type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            var type = target.GetType();
            // Same climb as Get, so protected OnClick or private handlers declared on a base type
            // are found.
            while (type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
                type = type.BaseType;
            return type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>
        /// Calls a page's handler on the UI thread, as the user's click does.
        /// </summary>
        public static void Click(object page, string handler)
        {
            // Handlers take a sender and EventArgs, so the page itself is passed as sender with
            // EventArgs.Empty.
            Run(() => Call(page, handler, page, EventArgs.Empty));
        }

        public static void PostClick(object page, string handler)
        {
            // Posting instead of invoking keeps the test thread free while the handler's modal
            // dialog is open.
            Post(() => Call(page, handler, page, EventArgs.Empty));
        }

        public static string NewFolder()
        {
            // A new GUID in N format makes each folder unique under a shared av-tests folder in
            // the temp directory; nothing here deletes it.
            var folder = Path.Combine(Path.GetTempPath(), "av-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// A folder with one EICAR file and one clean file.
        /// </summary>
        public static string InfectedFolder(out string infected)
        {
            var folder = NewFolder();
            // One flagged file and one harmless sibling in the same folder give scans a mixed set
            // to tell apart.
            infected = Path.Combine(folder, "eicar.com");
            File.WriteAllText(infected, Eicar);
            File.WriteAllText(Path.Combine(folder, "clean.txt"), "nothing to see here");
            return folder;
        }

        public static void SaveSettings(Action<AvOptions> change)
        {
            Run(() =>
            {
                // BeginUpdate and EndUpdate bracket the caller's change to the shared settings,
                // and the settings path is then passed to the proxy's SetOptions, all on the UI
                // thread.
                Global.Settings.BeginUpdate();
                change(Global.Settings);
                Global.Settings.EndUpdate();
                Global.Proxy.SetOptions(Global.Settings.Path);
            });
        }
    }

    /// <summary>
    /// Closes the window before the test domain unloads, which Mono's WinForms needs to end cleanly.
    /// </summary>
    public class UiShutdown : IDisposable
    {
        public void Dispose()
        {
            Ui.Close();
        }
    }

    /// <summary>
    /// Every test class in the ui collection shares one UiShutdown, whose Dispose runs after the
    /// last of them, and those tests run one at a time because they share the static window.
    /// </summary>
    [CollectionDefinition("ui", DisableParallelization = true)]
    public class UiCollection : ICollectionFixture<UiShutdown>
    {
    }
}
