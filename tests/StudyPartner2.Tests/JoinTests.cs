/*
 * Check settings that persist in the data folder across runs: the default font and colour of each
 * page part, the list of saved content files, and the window's size and position. Each test
 * prepares files, opens the form, acts through menus and dialogs, closes the form and often opens
 * it again to check what was read back. WindowSizeIsKeptAcrossRuns also covers a missing and an
 * unreadable FormData.txt.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using StudyPartner2;
using Xunit;

public class JoinTests
{
    [Fact]
    public void DefaultFontOfOnePartLeavesTheOthersAndIsKept()
    {
        string root = UI.NewData();
        Directory.CreateDirectory(root);
        // The first two lines give the font family and the 16-point size that lblContents must
        // show when the settings dialog opens.
        File.WriteAllText(Path.Combine(root, "FontStyleContent.txt"), "Noto Sans CJK JP\n16\n255,0,0,255\n");
        Form1 f = UI.Open();
        float memoSize = UI.Get<Font>(f, "myFont_Memo").Size;
        string labelSize = null;
        UI.Answer("OK", d =>
        {
            labelSize = UI.Get<Label>(d, "lblContents").Font.Size.ToString(); // shows the user's setting
            // The 20-point font is loaded into the dialog before btnTitleFont, so only the title
            // should take 20 while the content keeps 16.
            UI.Get<FontDialog>(d, "dlgFont").Font = new Font("Noto Sans CJK JP", 20);
            UI.Answer("OK");
            UI.Click(d, "btnTitleFont");
            UI.Answer("Cancel"); // a cancelled dialog changes nothing
            UI.Click(d, "btnMemoFont");
            UI.Answer("Cancel");
            UI.Click(d, "btnContentsColor");
        });

        UI.Menu(f, "設定(&K)", "各枠文字基本設定(&F)");

        Assert.Equal("16", labelSize);
        Assert.Equal(20, UI.Get<RichTextBox>(f, "rtTitle").Font.Size);
        Assert.Equal(16, UI.Get<RichTextBox>(f, "rtContent").Font.Size);
        Assert.Equal(Color.Blue.ToArgb(), UI.Get<RichTextBox>(f, "rtContent").ForeColor.ToArgb());
        Assert.Equal(memoSize, UI.Get<RichTextBox>(f, "rtMemo").Font.Size);
        UI.Close(f);

        // Reopening shows that the title size and the content colour were written to the settings
        // files and read back.
        f = UI.Open();
        Assert.Equal(20, UI.Get<RichTextBox>(f, "rtTitle").Font.Size);
        Assert.Equal(16, UI.Get<RichTextBox>(f, "rtContent").Font.Size);
        Assert.Equal(Color.Blue.ToArgb(), UI.Get<RichTextBox>(f, "rtContent").ForeColor.ToArgb());
        UI.Close(f);
    }

    [Fact]
    public void RevivalViewerListsContentsFilesAndShowsTheChosenOne()
    {
        string root = UI.NewData();
        UI.Book(root, 0, "book", "p0");
        string content = Path.Combine(root, "0000_0000_0000_0000_content");
        UI.WriteRtf(content, "old notes");
        Form1 f = UI.Open();
        int count = 0;
        string listed = null, shown = null;
        UI.Answer(null, d =>
        {
            ListBox list = UI.Get<ListBox>(d, "lstRevival");
            count = list.Items.Count;
            // The first list entry must be the full path of the content file written above. The
            // test then selects it and reads the file's text in rtbText.
            listed = list.Items[0].ToString();
            list.SelectedIndex = 0;
            shown = UI.Get<RichTextBox>(d, "rtbText").Text.TrimEnd();
        });

        UI.Menu(f, "ファイル(&F)", "保存本文の一覧(&R)");

        Assert.Equal(1, count);
        Assert.EndsWith("0000_0000_0000_0000_content", listed);
        Assert.Equal("old notes", shown);
        UI.Close(f);
    }

    [Fact]
    public void WindowSizeIsKeptAcrossRuns()
    {
        string root = UI.NewData();
        string data = Path.Combine(root, "FormData.txt");
        Form1 f = UI.Open();
        Assert.Equal(FormStartPosition.CenterScreen, f.StartPosition); // no FormData.txt yet
        UI.Close(f);
        Assert.True(File.Exists(data));

        // With a state line and four numbers, the last two (700 and 500) become the window size,
        // and the form opens with a Manual start position.
        File.WriteAllText(data, "Normal\n40,30,700,500\n");
        f = UI.Open();
        Assert.Equal(FormStartPosition.Manual, f.StartPosition);
        Assert.Equal(new Size(700, 500), f.Size);
        f.Size = new Size(640, 480);
        UI.Pump(200);
        UI.Close(f);

        f = UI.Open();
        // The 640×480 set before closing comes back, so the size is taken when the form closes and
        // not only when it loads.
        Assert.Equal(new Size(640, 480), f.Size);
        UI.Close(f);

        File.WriteAllText(data, "broken");
        f = UI.Open();
        Assert.Equal(FormStartPosition.CenterScreen, f.StartPosition); // unreadable: as with no file
        UI.Close(f);
    }
}
