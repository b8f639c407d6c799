using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TELRANIA.API;
using Xunit;

namespace TELRANIA.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: one timer answers message boxes (recording their
    /// text) and hands the modal dialogs a test names to its own code; logging in runs Login's own path.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        /// <summary>The answer to a question box (Yes/No, OK/Cancel); plain notices are closed with OK.</summary>
        public static DialogResult Reply = DialogResult.Yes;
        static readonly Dictionary<string, Action<Form>> dialogs = new Dictionary<string, Action<Form>>();
        static readonly HashSet<Form> answered = new HashSet<Form>();
        static Timer answering;

        /// <summary>Forget the dialogs, messages and reply of the test before; start answering.</summary>
        public static void Reset()
        {
            dialogs.Clear();
            answered.Clear();
            Messages.Clear();
            Reply = DialogResult.Yes;
            if (answering == null)
            {
                answering = new Timer { Interval = 50 };
                answering.Tick += (s, e) => Answer();
            }
            answering.Start();
        }

        /// <summary>When a modal form of this type opens, run the action inside its own message loop.</summary>
        public static void On(string formType, Action<Form> act)
        {
            dialogs[formType] = act;
        }

        static void Answer()
        {
            foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
            {
                // boxes and dialogs are left undisposed; finalized at exit, Mono detaches them from their
                // owner off the UI thread, which fails and stalls the runner's exit
                GC.SuppressFinalize(d);
                if (d.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(Convert.ToString(Get<object>(d, "msgbox_text")));
                    var buttons = (MessageBoxButtons)d.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d);
                    bool yesNo = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel;
                    bool question = yesNo || buttons == MessageBoxButtons.OKCancel;
                    d.DialogResult = !question ? DialogResult.OK
                        : yesNo ? (Reply == DialogResult.OK ? DialogResult.Yes : Reply == DialogResult.Cancel ? DialogResult.No : Reply)
                        : (Reply == DialogResult.Yes ? DialogResult.OK : Reply == DialogResult.No ? DialogResult.Cancel : Reply);
                }
                else if (d.Modal && dialogs.ContainsKey(d.GetType().Name) && answered.Add(d))
                {
                    // run after this tick, so that the timer can answer the boxes the dialog shows
                    Action<Form> act = dialogs[d.GetType().Name];
                    // a step that throws closes the dialog and leaves its error in Messages: thrown on, it
                    // would stop the dialog's loop and hang the run
                    d.BeginInvoke(new Action(() =>
                    {
                        try { act(d); }
                        catch (Exception e) { Messages.Add(e.ToString()); d.Close(); }
                    }));
                }
            }
        }

        /// <summary>Log in through the Login form; the main window it opens is closed at once, leaving Login's statics set.</summary>
        public static void Login(string user, string pwd)
        {
            Reset();
            var login = new Login();
            login.Show();
            Application.DoEvents();
            Get<Control>(login, "txtUserName").Text = user;
            Get<Control>(login, "txtPwd").Text = pwd;
            On("MainFrm", f => f.Close());
            Get<Button>(login, "btnLogin").PerformClick();
            login.Dispose();
            Messages.Clear();   // the main window's 确定要关闭此系统吗？ as it was closed
        }

        /// <summary>Open a screen in the main window the way the navigation panels do (txtformname + button1).</summary>
        public static Form Open(Form main, string key, string id = "")
        {
            Get<Control>(main, "txtformid").Text = id;
            Get<Control>(main, "txtformname").Text = key;
            Get<Button>(main, "button1").PerformClick();
            Application.DoEvents();
            return Get<Control>(main, "Panelm").Controls.OfType<Form>().Last();
        }

        /// <summary>Show a dialog form on its own, without the screen that opens it; dispose it after.</summary>
        public static Form Show(Form f)
        {
            f.Show();
            Application.DoEvents();
            return f;
        }

        public static T Get<T>(object form, string name) where T : class
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        public static void Set(object form, string control, string text)
        {
            Get<Control>(form, control).Text = text;
        }

        public static object Call(object form, string method, params object[] args)
        {
            MethodInfo m = form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            try { return m.Invoke(form, args.Length == 0 ? null : args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }
    }

    /// <summary>
    /// A test class that logs admin in through the Login form and works in the main window it opens,
    /// on a fresh catalog of its own.
    /// </summary>
    public abstract class MainWindowTests : IClassFixture<TestDb>, IDisposable
    {
        internal readonly DataBaseConn con = new DataBaseConn();
        protected readonly MainFrm main;

        protected MainWindowTests(bool sms)
        {
            Ui.Login("admin", "admin");
            if (!sms) Login.s_sms = "0";   // no SMS from the tests: the gateway is not reached here
            main = new MainFrm(Login.Rolename);
            main.Show();
        }

        public virtual void Dispose()
        {
            main.Dispose();
        }
    }
}
