using System.IO;
using System.Linq;
using System.Windows.Forms;
using StudyPartner2;
using Xunit;

public class PageTests
{
    static string Title(Form1 f) { return UI.Get<RichTextBox>(f, "rtTitle").Text.TrimEnd(); }

    [Fact]
    public void J4_TypedTextIsSavedOnLeavingAndShownAfterRestart()
    {
        string root = UI.NewData();
        UI.Book(root, 0, "数学", "p0");
        Form1 f = UI.Open();
        RichTextBox memo = UI.Get<RichTextBox>(f, "rtMemo"), mark = UI.Get<RichTextBox>(f, "rtMark");
        memo.Focus();
        UI.Pump();
        memo.Text = "remember";
        mark.Focus(); // leaving the memo saves it
        UI.Pump();
        Assert.Equal("remember", UI.ReadRtf(Path.Combine(root, "0000_0000_0000_0000_memo")));
        mark.Text = "mark";
        UI.Close(f);

        f = UI.Open();
        Assert.Equal("remember", UI.Get<RichTextBox>(f, "rtMemo").Text.TrimEnd());
        Assert.Equal("mark", UI.Get<RichTextBox>(f, "rtMark").Text.TrimEnd());
        Assert.Equal("p0", Title(f));
        UI.Close(f);
    }

    [Fact]
    public void J5_PagesTurnByEveryControl()
    {
        string root = UI.NewData();
        UI.Book(root, 0, "数学", "p0", "p1", "p2");
        Form1 f = UI.Open();
        HScrollBar bar = UI.Get<HScrollBar>(f, "hsBar");
        ContextMenuStrip pageMenu = UI.Get<ContextMenuStrip>(f, "cmsBook");

        UI.Click(f, "btnNextPage");
        Assert.Equal("p1", Title(f));
        UI.Click(f, "BtnGoNext");
        Assert.Equal("p2", Title(f));
        UI.Click(f, "btnPreviousPage");
        Assert.Equal("p1", Title(f));
        UI.Click(f, "BtnGoPrevious");
        Assert.Equal("p0", Title(f));
        UI.Menu(f, "頁の操作(&P)", "次頁(&N)");
        Assert.Equal("p1", Title(f));
        UI.Menu(f, "頁の操作(&P)", "前頁(&B)");
        Assert.Equal("p0", Title(f));
        UI.Menu(pageMenu, "次頁(&N)");
        UI.Menu(pageMenu, "次頁(&N)");
        Assert.Equal("p2", Title(f));
        UI.Menu(pageMenu, "前頁(&B)");
        Assert.Equal("p1", Title(f));
        bar.Value = 0;
        UI.Pump();
        Assert.Equal("p0", Title(f));
        UI.Close(f);

        // turning pages never copies one page's text over another
        Assert.Equal(new[] { "p0", "p1", "p2" },
            Enumerable.Range(0, 3).Select(i => UI.ReadRtf(Path.Combine(root, "0000_0000_0000_000" + i + "_title"))));
    }
}
