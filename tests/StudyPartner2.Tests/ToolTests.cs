/*
 * Check the main form's tools. Search moves from page to page and across books and wraps back to
 * the first hit. The 50- and 10-minute study timers drive the progress bar and the clock label.
 * The calculator menu must start a calc.exe, and Exit writes the current page, the book list, the
 * shelf and the four font files.
 */
using System;
using System.IO;
using System.Windows.Forms;
using StudyPartner2;
using Xunit;

public class ToolTests
{
    [Fact]
    public void SearchGoesToTheNextPageHoldingTheWord()
    {
        string root = UI.NewData();
        UI.Book(root, 0, "A", "alpha", "beta one");
        UI.Book(root, 1, "B", "gamma", "delta");
        UI.WriteRtf(Path.Combine(root, "0000_0000_0001_0001_memo"), "beta two");
        Form1 f = UI.Open();
        ToolStripTextBox box = UI.Get<ToolStripTextBox>(f, "txSearch");
        TreeView tv = UI.Get<TreeView>(f, "tvBookShelf");

        UI.Click(f, "btSearch"); // empty box: nothing happens
        Assert.Equal("alpha", UI.Title(f));

        box.Text = "beta";
        UI.Click(f, "btSearch");
        // "beta" is first found in A's page 1 title, then in B's page 1 memo, which moves the view
        // to book B.
        Assert.Equal("beta one", UI.Title(f));
        UI.Get<RichTextBox>(f, "rtMemo").Text = "note"; // still in the box when the search moves to another book
        UI.Menu(f, "検索(&S)");
        Assert.Equal(1, tv.SelectedNode.Index);
        Assert.Equal("delta", UI.Title(f));
        Assert.Equal("beta two", UI.Get<RichTextBox>(f, "rtMemo").Text.TrimEnd());
        // The memo typed on A's page 1 is written before the search moves to B.
        Assert.Equal("note", UI.ReadRtf(Path.Combine(root, "0000_0000_0000_0001_memo")));
        UI.Click(f, "btSearch"); // from the last hit back to the first
        Assert.Equal(0, tv.SelectedNode.Index);
        Assert.Equal("beta one", UI.Title(f));
        UI.Close(f);
    }

    [Fact]
    public void StudyTimersRunAndStopAndTheClockTicks()
    {
        UI.NewData();
        Form1 f = UI.Open();
        ToolStripProgressBar bar = UI.Get<ToolStripProgressBar>(f, "prgBar");
        Timer t50 = UI.Get<Timer>(f, "timTimer50"), t10 = UI.Get<Timer>(f, "timTimer10");

        UI.Answer("OK");
        UI.Click(f, "timer50");
        // The bar's Maximum is the timer length in seconds, 50 × 60 = 3000. After about 2.3 s the
        // value is between 1 and 3.
        Assert.Equal(50 * 60, bar.Maximum);
        UI.Pump(2300);
        Assert.InRange(bar.Value, 1, 3);
        Assert.StartsWith(DateTime.Now.ToString("yyyy年MM月dd日"), UI.Get<ToolStripLabel>(f, "lblTime").Text);

        UI.Answer("OK"); // a running timer asks before it stops
        UI.Click(f, "timer10");
        // Confirming stops the 50-minute timer, and the second click on timer10 then starts the
        // 10-minute one.
        Assert.False(t50.Enabled);

        UI.Answer("OK");
        UI.Click(f, "timer10");
        Assert.True(t10.Enabled);
        Assert.Equal(10 * 60, bar.Maximum);
        UI.Answer("OK");
        UI.Click(f, "btnStop");
        Assert.False(t10.Enabled);
        // Stopping also resets the bar to 0.
        Assert.Equal(0, bar.Value);
        UI.Close(f);
    }

    [Fact]
    public void CalculatorStartsTheStandIn()
    {
        UI.NewData();
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "stubs", "calc.exe"))) dir = Path.GetDirectoryName(dir);
        Form1 f = UI.Open();
        string path = Environment.GetEnvironmentVariable("PATH");
        Environment.SetEnvironmentVariable("PATH", Path.Combine(dir, "stubs")); // only the stand-in can answer
        try
        {
            UI.Menu(f, "計算機(&C)", "計算機(&C)"); // throws when no calc.exe can be started
        }
        finally
        {
            // PATH is restored in finally, so later tests get it back even if the menu throws.
            Environment.SetEnvironmentVariable("PATH", path);
        }
        UI.Close(f);
    }

    [Fact]
    public void ExitSavesThePageTheBookListAndTheFonts()
    {
        string root = UI.NewData();
        UI.Book(root, 0, "A", "a0");
        UI.Book(root, 1, "B", "b0");
        Form1 f = UI.Open();
        TreeView tv = UI.Get<TreeView>(f, "tvBookShelf");
        tv.SelectedNode = tv.Nodes[1];
        UI.Pump();
        UI.Click(f, "btnUP");
        RichTextBox title = UI.Get<RichTextBox>(f, "rtTitle");
        title.Focus();
        title.Text = "typed";

        UI.Menu(f, "ファイル(&F)", "終了(&X)");

        Assert.False(f.Visible);
        // After B moves up, saveBooks.txt lists B first, while saveAll.txt keeps the page tags in
        // their first order.
        Assert.Equal(new[] { "1,B", "0,A" }, File.ReadAllLines(Path.Combine(root, "saveBooks.txt")));
        Assert.Equal(new[] { "0000_0000_0000_0000", "0000_0000_0001_0000" }, File.ReadAllLines(Path.Combine(root, "saveAll.txt")));
        // The title typed on B's page is written on exit, though focus never left the box.
        Assert.Equal("typed", UI.ReadRtf(Path.Combine(root, "0000_0000_0001_0000_title")));
        Assert.Equal("a0", UI.ReadRtf(Path.Combine(root, "0000_0000_0000_0000_title")));
        foreach (string part in new[] { "Title", "Content", "Memo", "Mark" })
            Assert.True(File.Exists(Path.Combine(root, "FontStyle" + part + ".txt")));
    }
}
