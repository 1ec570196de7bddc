using System;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClipTailor;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Drives the program's windows as a user would, on the test's thread, under the X display in DISPLAY.
public abstract class Ui : IDisposable
{
    public static ApplicationSettingsBase Settings
    {
        get
        {
            Type tempType = typeof(FormMain).Assembly.GetType("ClipTailor.Properties.Settings");
            return (ApplicationSettingsBase)tempType.GetProperty("Default").GetValue(null, null);
        }
    }

    // A FormMain as Program creates it, from the default settings.
    public static FormMain Start()
    {
        object tempLoaded = Settings["ApplyTemplate"]; // Mono's Reset acts only on values already loaded
        Settings.Reset();
        return Show(new FormMain());
    }

    public static FormMain Show(FormMain form)
    {
        form.Show();
        WaitFor(() => form.Visible);
        return form;
    }

    public static T Get<T>(Form form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    public static void Raise(object target, string method, EventArgs args)
    {
        target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null,
            new[] { args.GetType() }, null).Invoke(target, new object[] { args });
    }

    public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
    {
        Stopwatch tempWatch = Stopwatch.StartNew();
        while (!condition())
        {
            if (tempWatch.ElapsedMilliseconds > milliseconds)
                return false;
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return true;
    }

    // Acts on the next dialog whose type is named typeName, once it shows; the code under test waits in it meanwhile.
    public static void Answer(string typeName, Action<Form> act)
    {
        System.Windows.Forms.Timer tempTimer = new System.Windows.Forms.Timer { Interval = 50 };
        tempTimer.Tick += delegate
        {
            Form tempForm = Application.OpenForms.Cast<Form>().FirstOrDefault(
                form => form.GetType().Name == typeName && form.Visible);
            if (tempForm != null)
            {
                tempTimer.Dispose();
                act(tempForm);
            }
        };
        tempTimer.Start();
    }

    // Answers the next message box and returns its text.
    public static Func<string> AnswerMessage(DialogResult result)
    {
        string tempText = null;
        Answer("MessageBoxForm", form =>
        {
            tempText = Get<string>(form, "msgbox_text");
            form.DialogResult = result;
        });
        return () => tempText;
    }

    // Adds a replacement through 增加(&A) and FormAddReplacement.
    public static void AddReplacement(FormMain form, string key)
    {
        Answer("FormAddReplacement", dialog =>
        {
            Get<TextBox>(dialog, "textBoxKey").Text = key;
            Get<Button>(dialog, "buttonOK").PerformClick();
        });
        Get<Button>(form, "buttonAdd").PerformClick();
    }

    // Copies text as another program does.
    public static void Copy(string text)
    {
        Process tempProcess = Process.Start(new ProcessStartInfo("xsel", "-b -i") { UseShellExecute = false, RedirectStandardInput = true });
        tempProcess.StandardInput.Write(text);
        tempProcess.StandardInput.Close();
        WaitFor(() => tempProcess.HasExited);
    }

    // Copies text and waits until the window's clipboard box shows what it made of it.
    public static void CopyAndWait(FormMain form, string text, string shown)
    {
        Copy(text);
        Xunit.Assert.True(WaitFor(() => Get<TextBox>(form, "textBoxClipBoard").Text == shown), shown);
    }

    // What another program reads from the clipboard; the windows go on answering meanwhile.
    public static string Paste()
    {
        Process tempProcess = Process.Start(new ProcessStartInfo("xsel", "-b -o") { UseShellExecute = false, RedirectStandardOutput = true });
        System.Threading.Tasks.Task<string> tempText = tempProcess.StandardOutput.ReadToEndAsync();
        WaitFor(() => tempText.IsCompleted);
        return tempText.Result;
    }

    public void Dispose()
    {
        foreach (Form tempForm in Application.OpenForms.Cast<Form>().ToList())
            tempForm.Close();
    }
}
