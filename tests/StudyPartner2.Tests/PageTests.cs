/*
 * Check page editing in the main form. Typed text is written when focus leaves a box and when the
 * form closes. Pages turn by buttons, menus, the context menu and the scroll bar; pages can be
 * added, inserted and deleted; and review check boxes are kept per page with the next check date.
 * Page files are named by tag plus a part suffix, and saveAll.txt lists the tags in shelf order,
 * which Shelf reads. Several steps leave text in a box just before the page changes, to check that
 * it goes to the page it was typed on.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using StudyPartner2;
using Xunit;

public class PageTests
{
    [Fact]
    public void TypedTextIsSavedOnLeavingAndShownAfterRestart()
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
        // The mark text is never left, yet it is expected after restart, so closing the form must
        // also write the current page.
        UI.Close(f);

        f = UI.Open();
        Assert.Equal("remember", UI.Get<RichTextBox>(f, "rtMemo").Text.TrimEnd());
        Assert.Equal("mark", UI.Get<RichTextBox>(f, "rtMark").Text.TrimEnd());
        Assert.Equal("p0", UI.Title(f));
        UI.Close(f);
    }

    [Fact]
    public void PagesTurnByEveryControl()
    {
        string root = UI.NewData();
        UI.Book(root, 0, "数学", "p0", "p1", "p2");
        Form1 f = UI.Open();
        HScrollBar bar = UI.Get<HScrollBar>(f, "hsBar");
        ContextMenuStrip pageMenu = UI.Get<ContextMenuStrip>(f, "cmsBook");

        UI.Click(f, "btnNextPage");
        Assert.Equal("p1", UI.Title(f));
        UI.Click(f, "BtnGoNext");
        Assert.Equal("p2", UI.Title(f));
        UI.Click(f, "btnPreviousPage");
        Assert.Equal("p1", UI.Title(f));
        UI.Click(f, "BtnGoPrevious");
        Assert.Equal("p0", UI.Title(f));
        UI.Menu(f, "頁の操作(&P)", "次頁(&N)");
        Assert.Equal("p1", UI.Title(f));
        UI.Menu(f, "頁の操作(&P)", "前頁(&B)");
        Assert.Equal("p0", UI.Title(f));
        UI.Menu(pageMenu, "次頁(&N)");
        UI.Menu(pageMenu, "次頁(&N)");
        Assert.Equal("p2", UI.Title(f));
        UI.Get<RichTextBox>(f, "rtMemo").Text = "m2"; // still in the box when the page turns
        UI.Menu(pageMenu, "前頁(&B)");
        Assert.Equal("p1", UI.Title(f));
        // Setting the bar straight to 0 jumps from p1 to p0, so the bar's value is the position in
        // the page list.
        bar.Value = 0;
        UI.Pump();
        Assert.Equal("p0", UI.Title(f));
        UI.Close(f);

        // turning pages never copies one page's text over another
        Assert.Equal(new[] { "p0", "p1", "p2" },
            Enumerable.Range(0, 3).Select(i => UI.ReadRtf(Path.Combine(root, "0000_0000_0000_000" + i + "_title"))));
        // Titles stay as created, and memo text exists only on page 2, where m2 was typed before
        // turning back.
        Assert.Equal(new[] { null, null, "m2" },
            Enumerable.Range(0, 3).Select(i => UI.ReadRtf(Path.Combine(root, "0000_0000_0000_000" + i + "_memo"))));
    }

    static string[] Shelf(string root) { return File.ReadAllLines(Path.Combine(root, "saveAll.txt")); }

    [Fact]
    public void AddPageAtTheEndAndInsertBeforeTheCurrent()
    {
        string root = UI.NewData();
        UI.Book(root, 0, "A", "p0", "p1");
        Form1 f = UI.Open();
        HScrollBar bar = UI.Get<HScrollBar>(f, "hsBar");

        UI.Menu(f, "頁の操作(&P)", "頁追加(&A)");
        // Adding appends. With p0 and p1 present, the new page gets number 2, shows an empty
        // title, becomes the bar's value and is the last shelf line.
        Assert.Equal(2, bar.Value);
        Assert.Equal("", UI.Title(f));
        Assert.Equal("0000_0000_0000_0002", Shelf(root).Last());

        bar.Value = 1;
        UI.Pump();
        RichTextBox title = UI.Get<RichTextBox>(f, "rtTitle");
        title.Focus();
        title.Text = "p1 edited"; // still in the box when the page menu is used
        // Inserting before page 1 takes the next free number, 3, and puts its tag before 0001. The
        // shelf order becomes 0, 3, 1, 2 while page numbers stay unique.
        UI.Menu(UI.Get<ContextMenuStrip>(f, "cmsBook"), "頁挿入(&I)");

        Assert.Equal("", UI.Title(f));
        Assert.Equal(new[] { "0000_0000_0000_0000", "0000_0000_0000_0003", "0000_0000_0000_0001", "0000_0000_0000_0002" }, Shelf(root));
        UI.Click(f, "btnNextPage");
        // The page after the inserted one is the old page 1, which shows the edited title was
        // written before the insert.
        Assert.Equal("p1 edited", UI.Title(f));
        UI.Close(f);
    }

    [Fact]
    public void DeletePageAfterConfirmingAndTheLastPageIsOnlyCleared()
    {
        string root = UI.NewData();
        UI.Book(root, 0, "A", "p0", "p1", "p2");
        UI.Book(root, 1, "B", "only");
        Form1 f = UI.Open();
        UI.Click(f, "btnNextPage");

        // Cancel on the confirmation keeps the page, and only OK deletes it.
        UI.Answer("Cancel");
        UI.Menu(f, "頁の操作(&P)", "頁削除(&D)");
        Assert.Equal("p1", UI.Title(f));

        RichTextBox title = UI.Get<RichTextBox>(f, "rtTitle");
        title.Focus();
        title.Text = "p1 edited"; // still in the box when the page is deleted
        UI.Answer("OK");
        UI.Menu(f, "頁の操作(&P)", "頁削除(&D)");
        Assert.Equal("p0", UI.Title(f));
        // Deleting page 1 removes its files and its shelf line, so the page after p0 is now p2.
        Assert.Null(UI.ReadRtf(Path.Combine(root, "0000_0000_0000_0001_title")));
        Assert.DoesNotContain("0000_0000_0000_0001", Shelf(root));
        UI.Click(f, "btnNextPage");
        Assert.Equal("p2", UI.Title(f));

        TreeView tv = UI.Get<TreeView>(f, "tvBookShelf");
        tv.SelectedNode = tv.Nodes[1];
        UI.Pump();
        UI.Answer("OK");
        // Book B has only one page, so deleting it clears the page but keeps tag
        // 0000_0000_0001_0000 on the shelf.
        UI.Menu(UI.Get<ContextMenuStrip>(f, "cmsBook"), "頁削除(&R)");
        Assert.Equal("", UI.Title(f));
        Assert.Contains("0000_0000_0001_0000", Shelf(root));

        UI.Menu(f, "頁の操作(&P)", "頁追加(&A)"); // a deleted page's ticks don't come back on the next new page
        UI.Get<CheckBox>(f, "cb１週間").Checked = true;
        UI.Pump();
        UI.Answer("OK");
        UI.Menu(f, "頁の操作(&P)", "頁削除(&D)");
        UI.Menu(f, "頁の操作(&P)", "頁追加(&A)");
        foreach (string box in new[] { "cb１日目", "cb２日目", "cb１週間", "cb２週間", "cb１か月", "cb２か月" })
            Assert.False(UI.Get<CheckBox>(f, box).Checked, box);
        UI.Close(f);

        Assert.Equal("p2", UI.ReadRtf(Path.Combine(root, "0000_0000_0000_0002_title")));
    }

    [Fact]
    public void ReviewCheckBoxesAreKeptPerPageWithTheNextDate()
    {
        string root = UI.NewData();
        UI.Book(root, 0, "A", "p0", "p1");
        string p1 = Path.Combine(root, "0000_0000_0000_0001_title");
        System.DateTime written = System.DateTime.Today.AddHours(-6); // viewing a page keeps its date
        File.SetLastWriteTime(Path.Combine(root, "0000_0000_0000_0000_title"), written);
        File.SetLastWriteTime(p1, written);
        Form1 f = UI.Open();
        CheckBox day1 = UI.Get<CheckBox>(f, "cb１日目"), month2 = UI.Get<CheckBox>(f, "cb２か月");
        Label next = UI.Get<Label>(f, "lblChecker");
        MonthCalendar calendar = UI.Get<MonthCalendar>(f, "mcCalendar");
        // The calendar selection runs from the page file's last write time to today.
        Assert.Equal(written.Date, calendar.SelectionStart.Date);
        Assert.Equal(System.DateTime.Today, calendar.SelectionEnd.Date);

        day1.Checked = true;
        UI.Pump();
        // The _Checked file holds six comma-separated values, and the first one is True after
        // ticking cb１日目.
        Assert.Equal("True,False,False,False,False,False", File.ReadAllText(Path.Combine(root, "0000_0000_0000_0000_Checked")).Trim());
        // With the first box ticked, the next check date is the write time plus 2 days, while that
        // box's tooltip shows the write time plus 1 day, both in the yyyy/MM/dd tt hh:mm:ss
        // format.
        Assert.Equal("次のチェック日：" + written.AddDays(2).ToString("yyyy/MM/dd tt hh:mm:ss"), next.Text);
        UI.Call(day1, "OnMouseHover", System.EventArgs.Empty);
        Assert.Equal(written.AddDays(1).ToString("yyyy/MM/dd tt hh:mm:ss"), UI.Get<ToolTip>(f, "ttToolTip").GetToolTip(day1));

        UI.Menu(f, "頁の操作(&P)", "次頁(&N)");
        Assert.False(day1.Checked); // the next page has its own boxes
        month2.Checked = true;
        UI.Pump();
        // Ticking cb２か月 shows the mastered message instead of a date.
        Assert.Equal("完全に習得しました", next.Text);
        UI.Close(f);
        // Viewing page 1 and ticking its boxes leaves its title file's write time unchanged, and
        // the calendar range depends on that time.
        Assert.Equal(written, File.GetLastWriteTime(p1));

        f = UI.Open();
        Assert.True(UI.Get<CheckBox>(f, "cb１日目").Checked);
        // After restart the form opens on page 0, so its first box is ticked and page 1's cb２か月
        // tick does not show.
        Assert.False(UI.Get<CheckBox>(f, "cb２か月").Checked);
        Assert.Equal("次のチェック日：" + written.AddDays(2).ToString("yyyy/MM/dd tt hh:mm:ss"), UI.Get<Label>(f, "lblChecker").Text);
        UI.Close(f);

        UI.NewData();
        f = UI.Open();
        UI.Get<CheckBox>(f, "cb１日目").Checked = true; // no book: nothing to keep, and no error
        UI.Pump();
        UI.Close(f);
    }
}
