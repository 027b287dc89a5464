using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Rendatro.Pue7;

// What the window tests share: one STA thread for all windows (Mono's WinForms crashes when they come
// and go on the test runner's pool threads), reflection on the forms' private members, the main window
// on a fresh Scale1, and answers to modal dialogs.
static class Ui
{
    private static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();
    private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    static Ui()
    {
        // Mono's file dialog opens in the folder kept in ~/.mono/mwf_config and can spin there when a
        // past run removed that folder (a scale's): start it in the temp folder.
        typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue")
            .Invoke(null, new object[] { "FileDialog", "LastFolder", System.IO.Path.GetTempPath() });
        var ui = new Thread(() => { foreach (Action a in Queue.GetConsumingEnumerable()) a(); }) { IsBackground = true };
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
    }

    public static void Run(Action body)
    {
        Exception error = null;
        using (var done = new ManualResetEventSlim())
        {
            Queue.Add(() => { try { body(); } catch (Exception e) { error = e; } finally { done.Set(); } });
            if (!done.Wait(TimeSpan.FromMinutes(2))) throw new TimeoutException("the UI thread is still busy after 2 minutes");
        }
        if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
    }

    public static T Field<T>(object o, string name)
    {
        Type t = o.GetType();
        while (t.GetField(name, Any) == null) t = t.BaseType;
        return (T)t.GetField(name, Any).GetValue(o);
    }

    public static void Call(object o, string name, params object[] args)
    {
        try { o.GetType().GetMethod(name, Any).Invoke(o, args); }
        catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
    }

    public static void Click(object form, string button)
    {
        Field<Button>(form, button).PerformClick();
        Application.DoEvents();
    }

    /// <summary>A fresh Scale1 (the main window works on the first scale).</summary>
    public static Scale NewScale1(string connection = "Ethernet;127.0.0.1;4999")
    {
        if (Manager.Scales.Contains("Scale1")) Manager.Scales.Remove("Scale1");
        return Manager.Scales.Add("Scale1", 1, connection);
    }

    public static draroBex.Form1 OpenMainWindow(string connection = "Ethernet;127.0.0.1;4999")
    {
        NewScale1(connection);
        return ShowMainWindow();
    }

    public static draroBex.Form1 ShowMainWindow()
    {
        var form = new draroBex.Form1();
        form.Show();
        Application.DoEvents();
        return form;
    }

    /// <summary>Closes without the confirmation box (the restart flag) and removes Scale1.</summary>
    public static void CloseMainWindow(Form form)
    {
        var flag = typeof(draroBex.Form1).Assembly.GetType("draroBex.Program").GetField("flag_going_to_restart", BindingFlags.Static | BindingFlags.Public);
        flag.SetValue(null, true);
        try { form.Close(); } finally { flag.SetValue(null, false); Manager.Scales.Remove("Scale1"); }
    }

    /// <summary>
    /// Answers the modal dialogs that open from now on, in order, one answer each; a timer on the UI
    /// thread finds the newest modal form not answered yet; one more is cancelled. Dispose stops it.
    /// </summary>
    public static IDisposable Answer(params Action<Form>[] answers)
    {
        var pending = new Queue<Action<Form>>(answers);
        var seen = new HashSet<Form>();
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
            if (top == null) return;
            seen.Add(top);
            if (pending.Count == 0) top.DialogResult = DialogResult.Cancel;   // not expected: no hang
            else top.BeginInvoke(pending.Dequeue(), top);
        };
        timer.Start();
        return timer;
    }

    /// <summary>Closes a message box with the result, keeping its text.</summary>
    public static Action<Form> Reply(DialogResult result, List<string> texts = null)
    {
        return f =>
        {
            if (texts != null) texts.Add((f.GetType().GetField("msgbox_text", Any)?.GetValue(f) as string) ?? f.Text);
            f.DialogResult = result;
        };
    }

    /// <summary>Runs the checks on a modal form, hands a failure to failed (the test asserts it after), and closes the form.</summary>
    public static Action<Form> Check(Action<Form> checks, Action<Exception> failed)
    {
        return f => { try { checks(f); } catch (Exception e) { failed(e); } finally { f.Close(); } };
    }

    /// <summary>Types the path into Mono's file dialog (a form of its own) and presses Open/Save.</summary>
    public static Action<Form> ChooseFile(string path)
    {
        return f =>
        {
            var dialog = Field<FileDialog>(f, "owner");
            Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
            Field<Button>(dialog, "openSaveButton").PerformClick();
        };
    }
}

static class Rows
{
    /// <summary>The table's rows as the CSV lines of their values.</summary>
    public static string[] Values(Rendatro.Pue7.Table table)
    {
        return table.RowsTyped().Cast<Rendatro.Streaming.SequentialSerializer>().Select(r => Rendatro.IO.CsvFile.ToLine(r.Serializer.GetValues())).ToArray();
    }
}
