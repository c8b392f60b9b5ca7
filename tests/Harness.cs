using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using blacknotepad;

// One window serves every test, so the tests take turns.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One editor window for the whole run, as Program starts it, on its own STA thread with a
/// message loop. Tests act on it through Do/Get; every modal dialog that opens meanwhile is
/// recorded in Dialogs and answered by OnDialog (by default: Yes, else OK).
/// </summary>
public static class App
{
    public static Form1 Form;
    public static readonly List<string> Dialogs = new List<string>();
    public static Func<Form, DialogResult> OnDialog = DefaultAnswer;

    static App()
    {
        // Each run starts from the default settings, whatever an earlier run saved.
        var settings = blacknotepad.Properties.Settings.Default;
        foreach (System.Configuration.SettingsProperty property in settings.Properties)
        {
            object value = null;
            try { value = new System.Configuration.SettingsPropertyValue(property).PropertyValue; } catch { }
            settings[property.Name] = value;
        }
        var shown = new ManualResetEvent(false);
        // The UI thread must not touch App's statics while this initializer runs: it would wait for it.
        Exception failure = null;
        Form1 created = null;
        var ui = new Thread(() =>
        {
            try
            {
                created = new Form1();
                created.Shown += (s, e) => shown.Set();
                Application.Run(created);
            }
            catch (Exception ex)
            {
                failure = ex;
                shown.Set();
            }
        });
        ui.SetApartmentState(ApartmentState.STA);
        ui.IsBackground = true;
        ui.Start();
        if (!shown.WaitOne(60000)) throw new TimeoutException("the editor did not start");
        if (failure != null) throw new Exception("the editor did not start", failure);
        Form = created;
        new Thread(WatchDialogs) { IsBackground = true }.Start();
        Settle();
    }

    public static DialogResult DefaultAnswer(Form dialog)
    {
        return dialog.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<Button>())
            .Any(b => b.DialogResult == DialogResult.Yes) ? DialogResult.Yes : DialogResult.OK;
    }

    /// <summary>Answers a Mono file dialog by typing the names and pressing Open/Save; other dialogs as usual.</summary>
    public static Func<Form, DialogResult> FileDialogAnswer(string fileNames)
    {
        return f =>
        {
            var all = new List<Control>();
            Action<Control> walk = null;
            walk = c => { foreach (Control ch in c.Controls) { all.Add(ch); walk(ch); } };
            walk(f);
            ComboBox name = all.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            Button ok = all.OfType<Button>().FirstOrDefault(b => b.Text == "Open" || b.Text == "Save");
            if (name == null || ok == null) return DefaultAnswer(f);
            name.Text = fileNames;
            ok.PerformClick();
            return DialogResult.OK;
        };
    }

    /// <summary>The texts of a dialog's controls, its title first.</summary>
    public static string DialogText(Form dialog)
    {
        var texts = new List<string> { dialog.Text };
        Action<Control> walk = null;
        walk = c => { foreach (Control child in c.Controls) { texts.Add(child.Text); walk(child); } };
        walk(dialog);
        return string.Join("\n", texts);
    }

    private static void WatchDialogs()
    {
        while (true)
        {
            Thread.Sleep(100);
            try
            {
                Form.BeginInvoke((Action)(() =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f != Form && f.Visible && f.Modal)
                        {
                            lock (Dialogs) Dialogs.Add(DialogText(f));
                            f.DialogResult = OnDialog(f);
                        }
                    }
                }));
            }
            catch { }
        }
    }

    /// <summary>Runs on the UI thread, then lets what the action posted (await Task.Yield) run.</summary>
    public static void Do(Action action)
    {
        Form.Invoke(action);
        Settle();
    }

    public static T Get<T>(Func<T> func)
    {
        return (T)Form.Invoke(func);
    }

    public static void Settle()
    {
        for (int i = 0; i < 3; i++)
        {
            Form.Invoke((Action)Application.DoEvents);
            Thread.Sleep(20);
        }
    }

    public static T Field<T>(string name)
    {
        return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
    }

    /// <summary>Clicks a menu item of Form1 by its field name, as a user would.</summary>
    public static void Click(string itemName)
    {
        Do(() => Field<ToolStripItem>(itemName).PerformClick());
    }

    public static RichTextBox Box
    {
        get { return Get(() => Form.getCurrentTextBox()); }
    }

    /// <summary>A new tab holding text, made current, with the selection given.</summary>
    public static RichTextBox NewTab(string text, int selectionStart = 0, int selectionLength = 0)
    {
        Do(() => TabClass.addTab("", TabClass.encodingList[(int)EncodingEnum.UTF8], text));
        RichTextBox box = Box;
        Do(() => box.Select(selectionStart, selectionLength));
        return box;
    }

    /// <summary>Runs an action and returns the texts of the dialogs it opened.</summary>
    public static List<string> WithDialogs(Action action, Func<Form, DialogResult> answer = null)
    {
        lock (Dialogs) Dialogs.Clear();
        OnDialog = answer ?? DefaultAnswer;
        try
        {
            action();
            Thread.Sleep(300);
            Settle();
        }
        finally
        {
            OnDialog = DefaultAnswer;
        }
        lock (Dialogs) return Dialogs.ToList();
    }
}
