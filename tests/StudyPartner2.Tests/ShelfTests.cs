/*
 * Check the book commands on the main form's tree of books: adding, selecting, deleting, renaming
 * and moving books. Results are checked in the tree, in saveBooks.txt (one "number,name" line per
 * book) and in saveAll.txt (one tag per page). Nodes and Lines read those results back, and
 * EditLabel finishes a label edit started by the menu or by F2. Several steps leave text typed in
 * a box before the book changes, to check that it is written to the right page.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using StudyPartner2;
using Xunit;

public class ShelfTests
{
    static string[] Nodes(Form1 f) { return UI.Get<TreeView>(f, "tvBookShelf").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray(); }
    static string[] Lines(string root, string file) { return File.ReadAllLines(Path.Combine(root, file)); }

    [Fact]
    public void AddBookMakesAnUntitledBookWithItsFirstPage()
    {
        string root = UI.NewData();
        Form1 f = UI.Open();

        // Two adds, from the main menu and from the context menu, give books 0 and 1, both named
        // 無題の本, each with page 0 on the shelf.
        UI.Menu(f, "本の操作(&B)", "本の追加(&A)");
        UI.Get<RichTextBox>(f, "rtMemo").Text = "typed"; // still in the box when the next book is added
        UI.Menu(UI.Get<ContextMenuStrip>(f, "cmsBookShelf"), "本の追加(&A)");
        Assert.Equal("", UI.Get<RichTextBox>(f, "rtMemo").Text);
        // The memo typed on book 0 is written to that book's memo file before book 1 shows an
        // empty memo.
        Assert.Equal("typed", UI.ReadRtf(Path.Combine(root, "0000_0000_0000_0000_memo")));

        TreeView tv = UI.Get<TreeView>(f, "tvBookShelf");
        Assert.Equal(new[] { "無題の本", "無題の本" }, Nodes(f));
        Assert.Equal(1, tv.SelectedNode.Index);
        Assert.Equal(new[] { "0,無題の本", "1,無題の本" }, Lines(root, "saveBooks.txt"));
        Assert.Equal(new[] { "0000_0000_0000_0000", "0000_0000_0001_0000" }, Lines(root, "saveAll.txt"));
        Assert.True(UI.Get<RichTextBox>(f, "rtContent").Enabled);
        UI.Close(f);
    }

    [Fact]
    public void SelectingABookShowsItsFirstPage()
    {
        string root = UI.NewData();
        UI.Book(root, 0, "A", "a0", "a1", "a2");
        UI.Book(root, 1, "B", "b0", "b1", "b2");
        string[] tags = Lines(root, "saveAll.txt");
        tags[1] = "0000_0000_0000_0002"; // A's page 2 was inserted before its page 1
        tags[2] = "0000_0000_0000_0001";
        File.WriteAllLines(Path.Combine(root, "saveAll.txt"), tags);
        Form1 f = UI.Open();
        Assert.Equal("a0", UI.Title(f)); // the first book opens at start
        UI.Menu(f, "頁の操作(&P)", "次頁(&N)");
        // The next page follows shelf order, so a2 comes after a0.
        Assert.Equal("a2", UI.Title(f));
        UI.Get<RichTextBox>(f, "rtMemo").Text = "typed"; // still in the box when another book is chosen

        TreeView tv = UI.Get<TreeView>(f, "tvBookShelf");
        tv.SelectedNode = tv.Nodes[1];
        UI.Pump();

        Assert.Equal("b0", UI.Title(f));
        Assert.Equal(2, UI.Get<HScrollBar>(f, "hsBar").Maximum);
        // listPageNum holds B's page numbers 0, 1, 2, and the bar's Maximum is the last index, 2.
        Assert.Equal(new[] { 0, 1, 2 }, UI.Get<System.Collections.Generic.List<int>>(f, "listPageNum"));
        Assert.True(UI.Get<RichTextBox>(f, "rtMemo").Enabled);
        UI.Close(f);
        // The memo was typed on A's page in shelf position 1, whose page number is 2, so it lands
        // in the 0002 memo file.
        Assert.Equal("typed", UI.ReadRtf(Path.Combine(root, "0000_0000_0000_0002_memo")));
        Assert.Null(UI.ReadRtf(Path.Combine(root, "0000_0000_0000_0001_memo"))); // A's page at the same place in B's list
    }

    [Fact]
    public void DeleteBookAfterConfirmingRemovesItsFilesAndLines()
    {
        string root = UI.NewData();
        UI.Book(root, 0, "A", "a0", "a1");
        UI.Book(root, 1, "B", "b0");
        Form1 f = UI.Open();

        UI.Answer("Cancel");
        UI.Menu(f, "本の操作(&B)", "本の削除(&R)");
        Assert.Equal(new[] { "A", "B" }, Nodes(f));

        UI.Answer("OK");
        // OK deletes the selected first book. Its files and lines go, and book B keeps its number
        // 1.
        UI.Menu(f, "本の操作(&B)", "本の削除(&R)");

        Assert.Equal(new[] { "B" }, Nodes(f));
        Assert.False(File.Exists(Path.Combine(root, "0000_0000_0000_0001_title")));
        Assert.True(File.Exists(Path.Combine(root, "0000_0000_0001_0000_title")));
        Assert.Equal(new[] { "1,B" }, Lines(root, "saveBooks.txt"));
        Assert.Equal(new[] { "0000_0000_0001_0000" }, Lines(root, "saveAll.txt"));
        UI.Close(f);
    }

    /// <summary>
    /// Finds the visible edit TextBox inside the tree, sets its text and calls EndEdit(false),
    /// which commits the new label instead of cancelling it.
    /// </summary>
    static void EditLabel(Form1 f, string text)
    {
        TreeView tv = UI.Get<TreeView>(f, "tvBookShelf");
        UI.Pump();
        UI.Find<TextBox>(tv, t => t.Visible).Text = text;
        tv.SelectedNode.EndEdit(false);
        UI.Pump();
    }

    [Fact]
    public void RenameBookByMenuAndF2IsKept()
    {
        string root = UI.NewData();
        UI.Book(root, 0, "A", "a0");
        UI.Book(root, 1, "B", "b0");
        Form1 f = UI.Open();
        TreeView tv = UI.Get<TreeView>(f, "tvBookShelf");

        UI.Menu(f, "本の操作(&B)", "本のタイトル変更(&E)");
        EditLabel(f, "Algebra");
        tv.SelectedNode = tv.Nodes[1];
        UI.Pump();
        // F2 is sent as a key-up event, so a released F2 starts the rename of the selected book.
        UI.Call(tv, "OnKeyUp", new KeyEventArgs(Keys.F2));
        EditLabel(f, "Biology");
        UI.Close(f);

        // The renamed books keep their numbers, and only the names after the comma change.
        Assert.Equal(new[] { "0,Algebra", "1,Biology" }, Lines(root, "saveBooks.txt"));
        f = UI.Open();
        Assert.Equal(new[] { "Algebra", "Biology" }, Nodes(f));
        UI.Close(f);
    }

    [Fact]
    public void MoveBookUpAndDownKeepsTheOrder()
    {
        string root = UI.NewData();
        UI.Book(root, 0, "A", "a0");
        UI.Book(root, 1, "B", "b0");
        UI.Book(root, 2, "C", "c0");
        Form1 f = UI.Open();
        TreeView tv = UI.Get<TreeView>(f, "tvBookShelf");
        tv.SelectedNode = tv.Nodes[2];
        UI.Pump();

        UI.Click(f, "btnUP");
        Assert.Equal(new[] { "A", "C", "B" }, Nodes(f));
        UI.Menu(f, "本の操作(&B)", "上へ(&U)");
        // C is moved up twice, so it is first, still selected and showing its page c0.
        Assert.Equal(new[] { "C", "A", "B" }, Nodes(f));
        Assert.Equal("c0", UI.Title(f));
        UI.Click(f, "btnUP"); // already at the top
        // From C, A, B: moving down gives A, C, B, the next down gives A, B, C, and the last down
        // does nothing.
        UI.Menu(UI.Get<ContextMenuStrip>(f, "cmsBookShelf"), "下へ(&D)");
        UI.Click(f, "btnDown");
        UI.Click(f, "btnDown"); // already at the bottom
        Assert.Equal(new[] { "A", "B", "C" }, Nodes(f));
        UI.Menu(UI.Get<ContextMenuStrip>(f, "cmsBookShelf"), "上へ(&U)");
        // Moving C up from the bottom gives A, C, B and keeps C selected at index 1, the order
        // also seen after reopening.
        Assert.Equal(1, tv.SelectedNode.Index);
        UI.Close(f);

        f = UI.Open();
        Assert.Equal(new[] { "A", "C", "B" }, Nodes(f));
        UI.Close(f);
    }
}
