/*
 * Drive the main form's formatting commands on a data set with one book and one page, and check
 * rtContent's selection after each command. The commands cover font size, text and back colour,
 * style, alignment, inserting a picture, coloured sheets and copy from the page menu.
 * OpenOnContent writes the page's content file, opens the form and focuses the content box before
 * any command runs. PickColour picks a swatch in a colour dialog and reports the chosen colour, so
 * the test can compare it with the result.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using StudyPartner2;
using Xunit;

public class FormatTests
{
    static RichTextBox Content(Form1 f) { return UI.Get<RichTextBox>(f, "rtContent"); }

    /// <summary>
    /// The content file's name is the tag for book 0, page 0 plus _content, so the given text
    /// becomes that page's content when the form opens.
    /// </summary>
    static Form1 OpenOnContent(string text)
    {
        string root = UI.NewData();
        UI.Book(root, 0, "A", "p0");
        UI.WriteRtf(Path.Combine(root, "0000_0000_0000_0000_content"), text);
        Form1 f = UI.Open();
        // FormatTheFocusedPart checks every command on rtContent's selection, so the content box
        // is given focus before the form is returned.
        Content(f).Focus();
        UI.Pump();
        return f;
    }

    /// <summary>Answers a colour dialog by picking its first base colour that is not white or black.</summary>
    static void PickColour(System.Action<Color> picked)
    {
        UI.Answer("OK", d =>
        {
            // The swatch is found by its type name and a private colour field. GetBrightness() % 1
            // != 0 keeps only brightness strictly between 0 and 1, so white (1) and black (0) are
            // skipped.
            Control c = UI.Find<Control>(d, x => x.GetType().Name == "SmallColorControl"
                && UI.Get<Color>(x, "internalcolor").GetBrightness() % 1 != 0);
            picked(UI.Get<Color>(c, "internalcolor"));
            // The colour is reported before the mouse-down and click at (2, 2) select the swatch
            // as a user would.
            UI.Call(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
            UI.Call(c, "OnClick", System.EventArgs.Empty);
        });
    }

    [Fact]
    public void FormatTheFocusedPart()
    {
        Form1 f = OpenOnContent("hello world");
        RichTextBox rt = Content(f);
        // Characters 0 to 4, "hello", are selected, and every later assertion reads that span's
        // formatting.
        rt.Select(0, 5);

        UI.Answer("OK", d =>
        {
            // The size list is the one ListBox that offers "20", and choosing it before OK should
            // give a 20-point selection.
            ListBox sizes = d.Controls.OfType<ListBox>().First(l => l.Items.Contains("20"));
            sizes.SelectedIndex = sizes.Items.IndexOf("20");
        });
        UI.Menu(f, "フォント(&F)", "文字の種類(&F)");
        Assert.Equal(20, rt.SelectionFont.Size);
        Color fore = Color.Empty, back = Color.Empty;
        PickColour(c => fore = c);
        UI.Menu(f, "フォント(&F)", "文字の色(&C)");
        // Colours are compared by ToArgb because Color equality also compares names, so a named
        // and an unnamed colour with the same ARGB would differ.
        Assert.Equal(fore.ToArgb(), rt.SelectionColor.ToArgb());
        PickColour(c => back = c);
        UI.Click(f, "btnBackColor");
        Assert.Equal(back.ToArgb(), rt.SelectionBackColor.ToArgb());

        UI.Click(f, "btBold");
        // Each style button leaves only its own style: after Bold, Italic gives Italic alone, not
        // Bold and Italic together.
        Assert.Equal(FontStyle.Bold, rt.SelectionFont.Style);
        UI.Click(f, "btItalic");
        Assert.Equal(FontStyle.Italic, rt.SelectionFont.Style);
        UI.Click(f, "btUnderline");
        Assert.Equal(FontStyle.Underline, rt.SelectionFont.Style);
        UI.Click(f, "btStrikeout");
        Assert.Equal(FontStyle.Strikeout, rt.SelectionFont.Style);
        UI.Click(f, "btRegular");
        Assert.Equal(FontStyle.Regular, rt.SelectionFont.Style);
        UI.Click(f, "btCenter");
        Assert.Equal(HorizontalAlignment.Center, rt.SelectionAlignment);
        UI.Click(f, "btRight");
        Assert.Equal(HorizontalAlignment.Right, rt.SelectionAlignment);
        UI.Click(f, "btLeft");
        Assert.Equal(HorizontalAlignment.Left, rt.SelectionAlignment);
        UI.Click(f, "btKajougaki"); // Mono's RichTextBox keeps no bullets, so there is nothing to check
        UI.Close(f);
    }

    [Fact]
    public void InsertPictureAndAnUnreadableFileIsWarned()
    {
        Form1 f = OpenOnContent("text");
        // The bad file holds plain text under a .png name, and the good file is a real 8×6 bitmap.
        string bad = Path.Combine(Path.GetTempPath(), "sp-bad.png"), good = Path.Combine(Path.GetTempPath(), "sp-good.png");
        File.WriteAllText(bad, "not a picture");
        using (Bitmap b = new Bitmap(8, 6)) b.Save(good);
        string warning = null;
        UI.Answer("Open", d =>
        {
            d.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = bad;
            // The message text is gathered from every private string field of the message box and
            // joined with |, so Contains below matches whichever field holds it.
            UI.Answer("OK", m => warning = string.Join("|", m.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(m))));
        });
        UI.Menu(f, "挿入(&I)", "画像(&P)");
        UI.Pump(300);
        Assert.Contains("画像ファイルが開けません。", warning);

        warning = null;
        UI.Answer("Open", d => d.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = good);
        Timer unused = UI.Answer("OK", m => warning = "shown");
        UI.Click(f, "btInsertPicture");
        UI.Pump(300);
        // Disposing this Windows Forms timer stops it, so its handler cannot act after this check.
        // Warning staying null means no message box appeared.
        unused.Dispose();
        Assert.Null(warning); // a readable picture goes to the clipboard; Mono's clipboard and RichTextBox carry no pictures
        UI.Close(f);
        File.Delete(bad);
        File.Delete(good);
    }

    [Fact]
    public void CoverSheetsColourTheFourPartsAndComeOff()
    {
        Form1 f = OpenOnContent("text");
        // A sheet colours all four page boxes, so each one is checked for every colour.
        RichTextBox[] parts = new[] { "rtTitle", "rtContent", "rtMemo", "rtMark" }.Select(n => UI.Get<RichTextBox>(f, n)).ToArray();

        UI.Menu(f, "透明シート(&S)", "赤の透明シート(&R)");
        Assert.All(parts, p => Assert.Equal(Color.Red, p.BackColor));
        UI.Click(f, "btGreenSheet");
        Assert.All(parts, p => Assert.Equal(Color.Green, p.BackColor));
        UI.Menu(f, "透明シート(&S)", "青の透明シート(&B)");
        Assert.All(parts, p => Assert.Equal(Color.Blue, p.BackColor));
        UI.Click(f, "btWhiteSheet");
        Assert.All(parts, p => Assert.Equal(Color.White, p.BackColor));
        UI.Close(f);
    }

    [Fact]
    public void PageMenuCopiesTheSelection()
    {
        // 切り取り and 貼り付け, and the 編集 menu, send keys with SendKeys, which Mono delivers
        // only to the window that a window manager made active: there is none under a bare Xvfb.
        Form1 f = OpenOnContent("hello world");
        RichTextBox rt = Content(f);
        rt.Select(6, 5);

        // Only characters 6 to 10, "world", are selected, so only they should reach the clipboard.
        UI.Menu(UI.Get<ContextMenuStrip>(f, "cmsBook"), "コピー(&C)");

        Assert.Equal("world", Clipboard.GetText());
        UI.Close(f);
    }
}
