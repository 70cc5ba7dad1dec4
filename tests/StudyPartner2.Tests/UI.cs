// Test helpers: a fresh StudyPartner folder for each test, the main window opened as Program.Main
// opens it, its menus and buttons clicked, and modal dialogs answered from a timer.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using StudyPartner2;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class UI
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    static string lastHome;

    /// <summary>Points ApplicationData (XDG_CONFIG_HOME under Mono) at a new temporary folder and returns its StudyPartner folder.</summary>
    public static string NewData()
    {
        if (lastHome != null) try { Directory.Delete(lastHome, true); } catch (IOException) { }
        string home = Path.Combine(Path.GetTempPath(), "sp-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(home);
        lastHome = home;
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
        return Path.Combine(home, "StudyPartner");
    }

    /// <summary>Adds a book to saveBooks.txt and its pages 0, 1, … to saveAll.txt, each page with the given title.</summary>
    public static void Book(string root, int num, string name, params string[] titles)
    {
        Directory.CreateDirectory(root);
        File.AppendAllText(Path.Combine(root, "saveBooks.txt"), num + "," + name + "\n");
        for (int i = 0; i < titles.Length; i++)
        {
            string tag = "0000_0000_" + num.ToString("0000") + "_" + i.ToString("0000");
            File.AppendAllText(Path.Combine(root, "saveAll.txt"), tag + "\n");
            WriteRtf(Path.Combine(root, tag + "_title"), titles[i]);
        }
    }

    public static void WriteRtf(string path, string text)
    {
        using (RichTextBox rt = new RichTextBox { Text = text }) rt.SaveFile(path);
    }

    /// <summary>The plain text of an RTF file, less the line ends that Mono adds, or null when there is none.</summary>
    public static string ReadRtf(string path)
    {
        if (!File.Exists(path)) return null;
        using (RichTextBox rt = new RichTextBox()) { rt.LoadFile(path); return rt.Text.TrimEnd(); }
    }

    public static Form1 Open()
    {
        Form1 f = new Form1();
        f.Show();
        Pump();
        return f;
    }

    static Exception failure;

    /// <summary>The shown page's title, less the line ends that Mono adds.</summary>
    public static string Title(Form1 f)
    {
        return Get<RichTextBox>(f, "rtTitle").Text.TrimEnd();
    }

    /// <summary>Runs the message loop for ms milliseconds, then rethrows what an inspect callback threw.</summary>
    public static void Pump(int ms = 0)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        do { Application.DoEvents(); System.Threading.Thread.Sleep(10); } while (DateTime.Now < end);
        Application.DoEvents();
        Exception e = failure;
        failure = null;
        if (e != null) throw new Exception("in a dialog: " + e.Message, e);
    }

    public static T Get<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, Any).GetValue(o);
    }

    public static object Call(object o, string name, params object[] args)
    {
        return o.GetType().GetMethod(name, Any).Invoke(o, args);
    }

    /// <summary>Clicks a menu item by its texts, e.g. Menu(f, "本の操作(&B)", "本の追加(&A)").</summary>
    public static void Menu(Form f, params string[] path)
    {
        ToolStripItemCollection items = f.MainMenuStrip.Items;
        ToolStripMenuItem item = null;
        foreach (string text in path)
        {
            item = items.OfType<ToolStripMenuItem>().Single(i => i.Text == text);
            items = item.DropDownItems;
        }
        item.PerformClick();
        Pump();
    }

    /// <summary>Clicks a context menu's item by its text.</summary>
    public static void Menu(ContextMenuStrip cms, string text)
    {
        cms.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == text).PerformClick();
        Pump();
    }

    /// <summary>Clicks a button or tool bar button of the form by its field name.</summary>
    public static void Click(object f, string name)
    {
        object c = Get<object>(f, name);
        if (c is ToolStripItem) ((ToolStripItem)c).PerformClick();
        else ((Button)c).PerformClick();
        Pump();
    }

    /// <summary>
    /// Arms a timer that waits for the next modal dialog, runs inspect on it, then clicks its button
    /// with the given text, or closes it when button is null. Call it just before the action that
    /// opens the dialog.
    /// </summary>
    public static Timer Answer(string button, Action<Form> inspect = null)
    {
        Timer t = new Timer { Interval = 50 };
        t.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible
                && (button == null || Find<Button>(x, b => b.Text == button) != null));
            if (dialog == null) return;
            t.Stop();
            t.Dispose();
            try { if (inspect != null) inspect(dialog); }
            catch (Exception ex) { failure = ex; }
            if (button == null) dialog.Close();
            else Find<Button>(dialog, b => b.Text == button).PerformClick();
        };
        t.Start();
        return t;
    }

    public static T Find<T>(Control root, Func<T, bool> match) where T : Control
    {
        foreach (Control c in root.Controls)
        {
            if (c is T && match((T)c)) return (T)c;
            T inner = Find(c, match);
            if (inner != null) return inner;
        }
        return null;
    }

    /// <summary>Closes the form, answering no dialog, and pumps until it is gone.</summary>
    public static void Close(Form f)
    {
        f.Close();
        Pump();
    }
}
