namespace Tests.EvdeTia
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Threading;
    using System.Windows.Forms;
    using global::EvdeTia;

    /// <summary>
    /// Runs WinForms code on its own STA thread, reaches the forms' private members, and acts on
    /// a modal dialog once it is shown.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static void Run(Action action)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Get<T>(object target, string name)
        {
            var type = target.GetType();
            var field = type.GetField(name, All);
            if (field != null)
                return (T)field.GetValue(target);
            return (T)type.GetProperty(name, All).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, All).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            var types = args.Select(a => a.GetType()).ToArray();
            var method = target.GetType().GetMethod(name, All, null, types, null);
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// Raises a control's event handler the way the control would: sender is the control.
        /// </summary>
        public static void Raise(object form, string handler, string sender = null)
        {
            object source = sender == null ? form : Get<object>(form, sender);
            var method = form.GetType().GetMethod(handler, All);
            method.Invoke(form, new[] { source, EventArgs.Empty });
        }

        /// <summary>
        /// Once a visible form that matches appears (a dialog opened by the code under test),
        /// runs the action on it. The action runs inside the dialog's own message loop.
        /// </summary>
        public static void WhenShown(Func<Form, bool> match, Action<Form> action)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null)
                    return;
                timer.Stop();
                timer.Dispose();
                action(form);
            };
            timer.Start();
        }

        public static void WhenShown<T>(Action<T> action) where T : Form
        {
            WhenShown(f => f is T, f => action((T)f));
        }

        /// <summary>
        /// Answers the message box that the code under test opens.
        /// </summary>
        public static void AnswerMessageBox(DialogResult answer, Action<string> seen = null)
        {
            WhenShown(f => f.GetType().Name.Contains("MessageBox"), f =>
            {
                if (seen != null)
                    seen(f.Text);
                f.DialogResult = answer;
            });
        }
    }

    /// <summary>
    /// A temp folder with the program's data files; Config.xml, TickSize.xml and the log of the
    /// forms under test are pointed here.
    /// </summary>
    internal sealed class AppFiles : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "evdetia-" + Guid.NewGuid().ToString("N"));
        private readonly string _oldLog = Log.LOG_FILE;

        public AppFiles()
        {
            Directory.CreateDirectory(this.Dir);
            string shipped = Path.GetDirectoryName(new Uri(typeof(frmMain).Assembly.CodeBase).LocalPath);
            File.Copy(Path.Combine(shipped, "Config.xml"), this.Config);
            File.Copy(Path.Combine(shipped, "TickSize.xml"), this.TickSize);
            Log.LOG_FILE = this.LogFile;
        }

        public string Config { get { return Path.Combine(this.Dir, "Config.xml"); } }
        public string TickSize { get { return Path.Combine(this.Dir, "TickSize.xml"); } }
        public string LogFile { get { return Path.Combine(this.Dir, "Log.txt"); } }

        /// <summary>
        /// Sets one element of Config.xml.
        /// </summary>
        public void SetConfig(string element, string value)
        {
            var doc = new System.Xml.XmlDocument();
            doc.Load(this.Config);
            doc.DocumentElement.GetElementsByTagName(element).Item(0).InnerText = value;
            doc.Save(this.Config);
        }

        /// <summary>
        /// A main window reading this folder's files, shown (so its Load has run).
        /// </summary>
        public frmMain ShowMain()
        {
            var form = new frmMain();
            Ui.Get<SettingInfo>(form, "_SettingInfo").CONFIG_FILE = this.Config;
            Ui.Get<TickSizeInfo>(form, "_TickSizeInfo").CONFIG_FILE = this.TickSize;
            form.Show();
            return form;
        }

        public void Dispose()
        {
            Log.LOG_FILE = this._oldLog;
            try { Directory.Delete(this.Dir, true); } catch (IOException) { }
        }
    }
}
