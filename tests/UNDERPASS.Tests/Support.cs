using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(CollectionBehavior.CollectionPerAssembly)]

/// <summary>
/// Runs each test's body on one shared STA thread, as a desktop session would, with the UI culture
/// of a Traditional Chinese desktop at the default 96 DPI. Modal windows that a step opens are
/// answered by the handler the test gives.
/// </summary>
static class Ui
{
    static readonly Thread thread;
    static readonly System.Collections.Concurrent.BlockingCollection<Action> work = new System.Collections.Concurrent.BlockingCollection<Action>();

    static Ui()
    {
        Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Control Panel\Desktop").SetValue("LogPixels", 96);
        // The user data folder (ApplicationData/THCS) of this run only.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", System.IO.Path.Combine(System.IO.Path.GetTempPath(), "underpass-tests-" + Guid.NewGuid().ToString("N")));
        thread = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); });
        thread.SetApartmentState(ApartmentState.STA);
        thread.IsBackground = true;
        thread.Start();
    }

    public static void Run(Action body)
    {
        Exception error = null;
        using (ManualResetEventSlim done = new ManualResetEventSlim())
        {
            work.Add(() =>
            {
                try
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-TW");
                    body();
                }
                catch (Exception ex) { error = ex; }
                finally
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromMinutes(2))) throw new TimeoutException("UI step hung");
        }
        if (error != null) throw new Exception(error.Message, error);
    }

    /// <summary>
    /// While the step runs, each newly shown modal window (dialog or message box) is passed to
    /// answer once, after the window's own message loop has started; message box texts are
    /// collected in Messages.
    /// </summary>
    public static List<string> Messages = new List<string>();

    public static void WithModal(Action<Form> answer, Action step)
    {
        HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (seen.Contains(f) || !f.Visible || !f.IsHandleCreated) continue;
                seen.Add(f);
                string text = MessageText(f);
                if (text != null) Messages.Add(text);
                f.BeginInvoke((Action)(() => answer(f)));
            }
        };
        timer.Start();
        try { step(); }
        finally { timer.Stop(); timer.Dispose(); }
    }

    /// <summary>The text of a message box window, or null for any other window.</summary>
    public static string MessageText(Form f)
    {
        FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
        return fi == null ? null : (string)fi.GetValue(f);
    }

    /// <summary>Closes a message box with the given result.</summary>
    public static void Answer(Form f, DialogResult result)
    {
        f.DialogResult = result;
    }

    public static T Get<T>(object owner, string name)
    {
        FieldInfo fi = owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        return (T)fi.GetValue(owner);
    }

    public static object Call(object owner, string name, params object[] args)
    {
        MethodInfo mi = owner.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static)
            .First(m => m.Name == name && m.GetParameters().Length == args.Length);
        return mi.Invoke(owner, args);
    }

    public static void Pump()
    {
        for (int i = 0; i < 5; i++) Application.DoEvents();
    }
}
