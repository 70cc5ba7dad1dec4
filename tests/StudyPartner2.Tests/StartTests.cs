/*
 * Run the program's non-public static Main by reflection and check start-up: the data folder and
 * saveAll.txt are created and a visible main window titled StudyPartner appears. A second run
 * while another thread holds the named mutex only shows a message box and opens no main window.
 * The version dialog's labels must show the product name and the assembly version.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using StudyPartner2;
using Xunit;

public class StartTests
{
    static void RunMain()
    {
        typeof(Form1).Assembly.GetType("StudyPartner2.Program")
            .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
    }

    [Fact]
    public void MainMakesTheFolderAndShowsTheMainWindow()
    {
        string root = UI.NewData();
        Form1 seen = null;
        bool boxesEnabled = true;
        // The checks run from this timer because they must happen while Main is still running. The
        // window is closed as soon as it is seen, so RunMain can return.
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
        t.Tick += (s, e) =>
        {
            seen = Application.OpenForms.OfType<Form1>().FirstOrDefault(f => f.Visible);
            if (seen == null) return;
            t.Stop();
            boxesEnabled = UI.Get<RichTextBox>(seen, "rtTitle").Enabled;
            seen.Close();
        };
        t.Start();

        RunMain();

        Assert.True(Directory.Exists(root));
        Assert.NotNull(seen);
        Assert.Equal("StudyPartner", seen.Text);
        Assert.False(boxesEnabled); // no book yet, so the page boxes wait
        Assert.True(File.Exists(Path.Combine(root, "saveAll.txt")));
    }

    [Fact]
    public void SecondCopyIsWarnedAndExits()
    {
        UI.NewData();
        ManualResetEvent held = new ManualResetEvent(false), release = new ManualResetEvent(false);
        Thread other = new Thread(() =>
        {
            // The thread takes the mutex named StudyPartner and holds it until release is set, so
            // Main finds it already held.
            Mutex m = new Mutex(false, "StudyPartner");
            m.WaitOne();
            held.Set();
            release.WaitOne();
            m.ReleaseMutex();
        });
        other.Start();
        held.WaitOne();
        string caption = null;
        int before = Application.OpenForms.OfType<Form1>().Count();
        try
        {
            UI.Answer("OK", d => caption = d.Text);
            RunMain();
            UI.Pump();
        }
        finally
        {
            // finally releases the mutex and joins the thread even if Main throws, so the mutex is
            // not left held for later tests.
            release.Set();
            other.Join();
        }

        Assert.Equal("StudyPartner", caption);
        Assert.Equal(before, Application.OpenForms.OfType<Form1>().Count()); // no main window
    }

    [Fact]
    public void VersionInformationShowsNameAndVersion()
    {
        UI.NewData();
        Form1 f = UI.Open();
        string title = null, text = null;
        UI.Answer("OK", d =>
        {
            title = d.GetType().Name;
            text = string.Join("|", d.Controls.OfType<Label>().Select(l => l.Text));
        });

        UI.Menu(f, "ヘルプ(&H)", "バージョン情報(&V)");

        Assert.Equal("AboutBox", title);
        Assert.Contains("StudyPartner", text);
        // The shown version must equal the main assembly's own version string.
        Assert.Contains(typeof(Form1).Assembly.GetName().Version.ToString(), text);
        UI.Close(f);
    }
}
