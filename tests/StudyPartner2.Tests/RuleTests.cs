/*
 * Test the helper classes directly, without the form, on page tags of the form 0000_0000_bbbb_pppp
 * built by Tag. The tests cover finding the highest book and page numbers, listing a book's pages,
 * searching page files, deleting pages and books, and saving and loading the book list and shelf.
 * Book 13 or 30 sits beside book 3, and book 10 beside book 1, so the expected results hold only
 * if books are matched by their whole number.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using StudyPartner2;
using Xunit;

public class RuleTests
{
    /// <summary>
    /// Both numbers are zero-padded to four digits, so Tag(3, 2) gives 0000_0000_0003_0002.
    /// </summary>
    static string Tag(int book, int page) { return "0000_0000_" + book.ToString("0000") + "_" + page.ToString("0000"); }

    [Fact]
    public void Max_FindsTheHighestBookAndTheHighestPageOfOneBook()
    {
        Max m = new Max();
        Assert.Equal(-1, m.calcBookMax(new List<BookInfo>()));
        Assert.Equal(7, m.calcBookMax(new List<BookInfo> { new BookInfo(3, "a"), new BookInfo(7, "b"), new BookInfo(1, "c") }));
        List<string> shelf = new List<string> { Tag(3, 2), Tag(13, 9), Tag(3, 5), Tag(3, 1) };
        // Book 3's pages are 2, 5 and 1, so the highest is 5, and Tag(13, 9) does not count for
        // book 3.
        Assert.Equal(5, m.calcPageMax(3, shelf));
        Assert.Equal(-1, m.calcPageMax(4, shelf));
    }

    [Fact]
    public void Set_ListsOneBooksPagesInShelfOrder()
    {
        List<string> shelf = new List<string> { Tag(3, 2), Tag(30, 7), Tag(3, 0), Tag(13, 1) };
        // Pages come back in shelf order, 2 then 0, not sorted.
        Assert.Equal(new[] { 2, 0 }, new Set().makePageList(shelf, 3));
    }

    [Fact]
    public void Search_FindsTheWordInAnyPartOncePerPageInShelfOrder()
    {
        string root = UI.NewData();
        Directory.CreateDirectory(root);
        List<string> shelf = Enumerable.Range(0, 5).Select(i => Tag(1, i)).ToList();
        UI.WriteRtf(Path.Combine(root, shelf[0] + "_title"), "nothing here");
        UI.WriteRtf(Path.Combine(root, shelf[1] + "_mark"), "a WORD in the mark");
        UI.WriteRtf(Path.Combine(root, shelf[2] + "_content"), "word");
        UI.WriteRtf(Path.Combine(root, shelf[2] + "_memo"), "word again");
        UI.WriteRtf(Path.Combine(root, shelf[4] + "_title"), "wor d"); // shelf[3] has no files
        Search s = new Search();

        // Matching ignores case ("WORD"), shelf[2] is listed once though two of its parts hold the
        // word, "wor d" does not match, and shelf[3] has no files and is skipped.
        Assert.Equal(new[] { shelf[1], shelf[2] }, s.makeSearchedList("word", shelf));
        Assert.Empty(s.makeSearchedList("absent", shelf));
        List<BookInfo> books = new List<BookInfo> { new BookInfo(4, "a"), new BookInfo(1, "b") };
        // Book 1 sits at index 1 of books, which fits the expected 1, while book 2 is absent and
        // gives -1.
        Assert.Equal(1, s.search(1, books));
        Assert.Equal(-1, s.search(2, books));
    }

    [Fact]
    public void Delete_RemovesOnlyThatPageOrBook()
    {
        string root = UI.NewData();
        Directory.CreateDirectory(root);
        string[] parts = { "_title", "_content", "_memo", "_mark" };
        List<string> shelf = new List<string> { Tag(1, 0), Tag(10, 0), Tag(1, 1) };
        foreach (string tag in shelf) foreach (string p in parts) File.WriteAllText(Path.Combine(root, tag + p), "x");
        Delete d = new Delete();

        // Only the four part files of book 1, page 0 go; book 1's page 1 and book 10 keep theirs.
        d.deleteFiles(1, 0);
        Assert.All(parts, p => Assert.False(File.Exists(Path.Combine(root, Tag(1, 0) + p))));
        Assert.All(parts, p => Assert.True(File.Exists(Path.Combine(root, Tag(1, 1) + p))));

        // Every tag of book 1 leaves the list passed by ref and their files are deleted, while
        // book 10's tag and files stay.
        d.deleteListBookShelf(ref shelf, 1);
        Assert.Equal(new[] { Tag(10, 0) }, shelf);
        Assert.All(parts, p => Assert.False(File.Exists(Path.Combine(root, Tag(1, 1) + p))));
        Assert.All(parts, p => Assert.True(File.Exists(Path.Combine(root, Tag(10, 0) + p))));

        List<BookInfo> books = new List<BookInfo> { new BookInfo(1, "a"), new BookInfo(10, "b") };
        d.deleteListBook(ref books, 1);
        Assert.Equal(new[] { 10 }, books.Select(b => b.BookNum));
    }

    [Fact]
    public void SaveBookAndBookShelf_ReadBackWhatWasSaved()
    {
        string root = UI.NewData();
        Directory.CreateDirectory(root);
        // With no saved files, both loaders start with empty lists and do not throw.
        Assert.Empty(new Book().MyList); // no files yet
        Assert.Empty(new BookShelf().MyListBook);

        Save s = new Save();
        Assert.True(s.saveBook(new List<BookInfo> { new BookInfo(2, "数学"), new BookInfo(0, "英語") }));
        Assert.True(s.saveBookShelf(new List<string> { Tag(1, 0), Tag(1, 1), Tag(2, 0), Tag(1, 2) }));

        Book book = new Book();
        Assert.Equal(new[] { 2, 0 }, book.MyList.Select(b => b.BookNum));
        Assert.Equal("英語", book.BookName(0));
        // An unknown book number gives the name NO_NAME.
        Assert.Equal("NO_NAME", book.BookName(5));
        BookShelf shelf = new BookShelf();
        Assert.Equal(new[] { Tag(1, 0), Tag(1, 1), Tag(2, 0), Tag(1, 2) }, shelf.MyList);
        // Runs of the same book are collapsed, so tags for books 1, 1, 2, 1 give 1, 2, 1.
        Assert.Equal(new[] { 1, 2, 1 }, shelf.MyListBook);
    }
}
