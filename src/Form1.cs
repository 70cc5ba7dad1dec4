/*
 * A study notebook: books are listed in a tree, each book holds pages, and each page has four
 * rich-text boxes (title, content, memo, mark) saved as separate files under the application-data
 * folder. listBookShelf holds page ids shaped "0000_0000_BBBB_PPPP". Selecting a book rebuilds
 * listPageNum from those ids, and the scroll bar's Value indexes listPageNum. hyouji loads a page,
 * TextChanged raises a change flag per box, and the 保存 methods write a box only when its flag is
 * set and escape is false. Because of this, every navigation path saves the page being left before
 * g_booknum or listPageNum change. Six review checkboxes per page persist in a "_Checked" file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Diagnostics;

namespace StudyPartner2
{
	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>

    public partial class Form1 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Records which of the four boxes last received focus. The formatting, alignment and copy
        /// commands act on that box and do nothing while it is None, which each Leave handler
        /// restores.
        /// </summary>
        private enum myfocused
        {
            /// <summary>
            /// None is the value after construction and after any box loses focus.
            /// </summary>
            None, Title, Content, Memo, Mark
        }

        /// <summary>
        /// Ids of books and pages as "0000_0000_BBBB_PPPP" strings with four-digit book and page
        /// numbers. A book's own entry uses page 0000, as btnAddBook writes it. btAddPage appends a
        /// new id, while btInsertPage places it just before the current page's id.
        /// </summary>
        List<String> listBookShelf = new List<String>();
        /// <summary>
        /// Book records kept in the same order as the tree nodes, because hyoujiBookShelf adds one
        /// node per entry in list order. Code throughout uses tvBookShelf.SelectedNode.Index as an
        /// index into this list, so any reordering must be followed by a redraw of the tree.
        /// </summary>
        List<BookInfo> listBook = new List<BookInfo>();
        /// <summary>
        /// Page numbers of the selected book in display order. hsBar.Value is an index into this
        /// list and hsBar.Maximum is kept at Count - 1. Example: [3, 1, 2] at Value 1 shows page
        /// 0001.
        /// </summary>
        List<Int32> listPageNum = new List<Int32>();
        /// <summary>
        /// Ids returned by the last search; btSearch steps through them in order and wraps to the
        /// first.
        /// </summary>
        List<String> listSearched = new List<String>();

        //本ファイルが入る場所
        String rootFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\StudyPartner";

        //フォーム上にFormDataテキストの置き場を用意する

        String fileNameFD = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\StudyPartner\FormData.txt";

        //フォント等のデータ保存先設定

        String fileNameFST = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\StudyPartner\FontStyleTitle.txt";
        /// <summary>
        /// One file per box holds that box's default font and colour, in the three-line format
        /// SaveFont writes.
        /// </summary>
        String fileNameFSC = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\StudyPartner\FontStyleContent.txt";
        String fileNameFSM = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\StudyPartner\FontStyleMemo.txt";
        String fileNameFSK = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\StudyPartner\FontStyleMark.txt";


        /// <summary>
        /// Book number of the page on screen, used by every save and delete to build the PageId. It
        /// starts at 10000 and is replaced by hyouji, btnAddBook and btSearch.
        /// </summary>
        int g_booknum = 10000; //0000を意味する。本棚の配列番号

        /// <summary>
        /// Scroll position of the page currently loaded. Handlers save that page under this index
        /// after hsBar.Value has already moved, so it must be refreshed whenever a new page is
        /// shown.
        /// </summary>
        Int32 hsBarValueOld;
        /// <summary>
        /// Set while the boxes are cleared or loaded, so the 保存 methods skip SaveFile and text that
        /// was only read back is not written out again.
        /// </summary>
        Boolean escape;
        /// <summary>
        /// Set by gotoNextPage and gotoBackPage. It makes hsBar_ValueChanged return after saving
        /// the old page but before loading, because those methods load the page themselves.
        /// </summary>
        Boolean escapeScroll;

        //いずれかに変化ありを示すフラグ
        Boolean 変化_Title;
        /// <summary>
        /// These flags, with 変化_Title, are raised by the TextChanged handlers. They are cleared
        /// after a save attempt or a fresh load, and a box is written only while its flag is set.
        /// </summary>
        Boolean 変化_Content;
        Boolean 変化_Memo;
        Boolean 変化_Mark;

        //フォント設定に必要な変数

        Font myFont = new Font("メイリオ", 14);
        /// <summary>
        /// Last font and colours chosen through the font, colour and highlight dialogs. myFont is
        /// also the fallback base font for the style buttons when SelectionFont is null.
        /// </summary>
        Color myForeColor = Color.Black;
        Color myBackColor = Color.White;

        //フォント等の変数設定

        Font myFont_Title = new Font("メイリオ", 14);
        /// <summary>
        /// Default font and colour of each whole box. They are loaded from the FontStyle files,
        /// edited through frmFontSettings and written back by SaveFont at closing.
        /// </summary>
        Color myForeColor_Title = Color.Black;
        Font myFont_Contents = new Font("メイリオ", 14);
        Color myForeColor_Contents = Color.Black;
        Font myFont_Memo = new Font("メイリオ", 14);
        Color myForeColor_Memo = Color.Black;
        Font myFont_Mark = new Font("メイリオ", 14);
        Color myForeColor_Mark = Color.Black;

        //どこが入力状態にフォーカスを持っているか

        myfocused focusedSpot;

        /// <summary>
        /// Builds the controls, hooks the checkbox tooltip handlers, gives the scroll bar a single
        /// position and asks for a maximized window. initSetSize in Form1_Load may then replace the
        /// size and state with the saved ones.
        /// </summary>
        public Form1()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            //チェックボックスにマウスが来たら次回の日付を出す
            cb１日目.MouseHover += new EventHandler(cb１日目_MouseHover);
            cb２日目.MouseHover += new EventHandler(cb２日目_MouseHover);
            cb１週間.MouseHover += new EventHandler(cb１週間_MouseHover);
            cb２週間.MouseHover += new EventHandler(cb２週間_MouseHover);
            cb１か月.MouseHover += new EventHandler(cb１か月_MouseHover);
            cb２か月.MouseHover += new EventHandler(cb２か月_MouseHover);

            //マウスが来ていないときにハイライトをさせない処理

            tvBookShelf.HideSelection = false;

            //スクロールバー初期化

            hsBar.LargeChange = 1;
            // With LargeChange 1, the highest value a user can reach equals Maximum, so Maximum =
            // Count - 1 lets the bar cover every page. A range of 0 to 0 means one position before
            // any book is chosen.
            hsBar.Minimum = 0;
            hsBar.Maximum = 0;

            //フォームを画面中央に表示する

            this.StartPosition = FormStartPosition.CenterScreen;

            //最大化して開く

            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// The order matters. Fonts load first so the boxes get their defaults, then the folder and
        /// the lists are prepared, the boxes are disabled and the saved window bounds applied. The
        /// clock starts next, and finally hyoujiBookShelf(0) selects the first book, which
        /// AfterSelect then loads.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            // Filling the form lets the splitter layout follow window resizes.
            spcMain.Dock = DockStyle.Fill;

            //フォント設定をロード

            LoadFont();

            //ルートフォルダ作る
            DirectoryInfo dirInfo = new DirectoryInfo(rootFolder);
            // DirectoryInfo.Create does nothing when the folder already exists, so it is harmless
            // on later runs.
            dirInfo.Create();

            //本棚枠組読む
            BookShelf BS = new BookShelf();
            // Both lists are replaced by what BookShelf and Book expose in MyList. Every later
            // edit works on these in-memory lists until saveList hands them to Save.
            listBookShelf = BS.MyList;

            //本枠組読む
            Book Bo = new Book();
            listBook = Bo.MyList;

            //リストビューの編集できるようにする
            tvBookShelf.LabelEdit = true;

            //表示欄は使用不可にする
            rtTitle.Enabled = false;
            // The boxes stay disabled until tvBookShelf_AfterSelect sees a selected book, so
            // nothing can be typed without a page to save it to.
            rtContent.Enabled = false;
            rtMemo.Enabled = false;
            rtMark.Enabled = false;

            //Resize処理

            initSetSize();
            // initSetSize must run before the form is shown so the saved bounds replace the
            // maximized start.
            resize();

            //日付と時刻

            timTimer.Interval = 1000;
            // Drives timTimer_Tick once per second to refresh the clock label.
            timTimer.Enabled = true;

            //どのページも配置位置を一定にするために分けを一定にしておく

            spcMain.SplitterDistance = 400;

            //とりあえず、本棚が空でなければ、左上の本で見せるとか言う処理がある

            hyoujiBookShelf(0); //本を読み直して欲しい
        }

        /// <summary>
        /// Redraws the tree from listBook, one node per book in list order, and selects the node at
        /// idxBook. Assigning SelectedNode raises tvBookShelf_AfterSelect, which loads that book.
        /// An empty list leaves nothing selected, and an out-of-range index throws inside the try
        /// and is swallowed.
        /// </summary>
        private void hyoujiBookShelf(int idxBook)
        {
            //見える化する
            tvBookShelf.Nodes.Clear();
            // Node index equals listBook index after this loop; the rest of the form depends on
            // that.
            foreach (BookInfo bi in listBook)
            {
                tvBookShelf.Nodes.Add(bi.BookName);
            }

            if (tvBookShelf.Nodes.Count > 0)
            {
                try
                {
                    tvBookShelf.SelectedNode = tvBookShelf.Nodes[idxBook];
                    // Focus keeps the tree's highlight and lets the F2 rename shortcut work at
                    // once.
                    tvBookShelf.Focus();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Shows one page. It clears the four boxes, loads each from its file, resets the change
        /// flags, then sets the page label, calendar range and review checkboxes. Callers must save
        /// the page being left first, because clearing the boxes discards any unsaved text. lblPage
        /// receives the zero-based scroll index, not the page number: page 0007 at the first
        /// position shows 0.
        /// </summary>
        private void hyouji(int booknum, int pagenum)
        {
            //この２つはgetterじゃないので、メソッド内保持でなくインスタンス保持だ……

            g_booknum = booknum;

            // Clearing first means a box whose file is missing shows empty instead of the previous
            // page's text.
            escape = true;

            //いったんクリアをやる

            rtTitle.Text = rtContent.Text = rtMemo.Text = rtMark.Text = string.Empty;

            escape = false;

            //saveの必要性は判断不要。多少無駄があるが、複数の条件免除を見る必要はないい

            PageId pi = new PageId(booknum, pagenum);

            // Each box loads in its own try, so a missing file for one box, such as a page with no
            // memo yet, leaves only that box empty. escape is reset in finally even when LoadFile
            // throws.
            try
            {
                escape = true;
                // File names come from PageId, built from the book and page numbers passed in, not
                // from g_booknum's old value.
                this.rtTitle.LoadFile(rootFolder + @"\" + pi.StrTitle);
            }
            catch (Exception)
            {
            }
            finally
            {
                escape = false;
            }

            try
            {
                escape = true;
                this.rtContent.LoadFile(rootFolder + @"\" + pi.StrContent);
            }
            catch (Exception)
            {
            }
            finally
            {
                escape = false;
            }

            try
            {
                escape = true;
                this.rtMemo.LoadFile(rootFolder + @"\" + pi.StrMemo);
            }
            catch (Exception)
            {
            }
            finally
            {
                escape = false;
            }

            try
            {
                escape = true;
                this.rtMark.LoadFile(rootFolder + @"\" + pi.StrMark);
            }
            catch (Exception)
            {
            }
            finally
            {
                escape = false;
            }

            //クリアと読み込みは変化に数えない（見ただけの頁を保存し直さない）
            変化_Title = 変化_Content = 変化_Memo = 変化_Mark = false;

            //スクロールバーのインジケーター表示

            lblPage.Text = hsBar.Value.ToString();
            // The reference time is the newer of the title and content file times, or now when
            // neither file exists; memo and mark writes do not move it. Example: title saved three
            // days ago and content one day ago gives one day ago.
            DateTime LastWriteTime = DateTime.Now;

            if (File.Exists(rootFolder + @"\" + pi.StrTitle))
            {
                LastWriteTime = File.GetLastWriteTime(rootFolder + @"\" + pi.StrTitle);
            }

            if (File.Exists(rootFolder + @"\" + pi.StrContent))
            {
                DateTime lastwrite = File.GetLastWriteTime(rootFolder + @"\" + pi.StrContent);
                if (lastwrite > LastWriteTime)
                {
                    LastWriteTime = lastwrite;
                }
            }

            //日付把握　一番最後に書いたものをとる
            DateTime LastChecked = 次のチェックの日付(LastWriteTime);
            // The call to 次のチェックの日付 just above refills listCheckedDate, which ShowNextTime and the
            // checkbox tooltips read.
            string fileChecked = rootFolder + @"\" + pi.StrTag + "_Checked";
            // Each cb調査 call rereads the file. Setting Checked raises CheckedChanged only when the
            // value differs. That handler reads the flags again and writes them back for the page
            // GetPageId names, so the file may be created here with all six flags false.
            cb１日目.Checked = cb調査(fileChecked)[0];
            cb２日目.Checked = cb調査(fileChecked)[1];
            cb１週間.Checked = cb調査(fileChecked)[2];
            cb２週間.Checked = cb調査(fileChecked)[3];
            cb１か月.Checked = cb調査(fileChecked)[4];
            cb２か月.Checked = cb調査(fileChecked)[5];

            // The calendar highlights the span from the last write to today.
            mcCalendar.SelectionStart = LastWriteTime;
            mcCalendar.SelectionEnd = DateTime.Now;

            ShowNextTime();
        }

        /// <summary>
        /// Builds the label from the checkboxes in order, so the last checked box wins, and each
        /// box points one interval ahead. Example: with 1日目 and 1週間 checked, the label shows
        /// listCheckedDate[3], the 14-day date. A checked 2か月 replaces any date with the mastered
        /// message, and no checked box gives an empty label.
        /// </summary>
        private void ShowNextTime()
        {
            string NextCheckedTime = String.Empty;

            if (cb１日目.Checked)
            {
                NextCheckedTime = "次のチェック日：" + listCheckedDate[1];
            }
            if (cb２日目.Checked)
            {
                NextCheckedTime = "次のチェック日：" + listCheckedDate[2];
            }
            if (cb１週間.Checked)
            {
                NextCheckedTime = "次のチェック日：" + listCheckedDate[3];
            }
            if (cb２週間.Checked)
            {
                NextCheckedTime = "次のチェック日：" + listCheckedDate[4];
            }
            if (cb１か月.Checked)
            {
                NextCheckedTime = "次のチェック日：" + listCheckedDate[5];
            }
            if (cb２か月.Checked)
            {
                NextCheckedTime = "完全に習得しました";
            }

            this.lblChecker.Text = NextCheckedTime;
        }

        /// <summary>
        /// Six formatted review dates, at +1, +2, +7 and +14 days and +1 and +2 months from the
        /// page's last write. They are filled by 次のチェックの日付 and stay null until the first page is
        /// shown.
        /// </summary>
        private List<String> listCheckedDate = new List<string>(new string[6]);

        /// <summary>
        /// Fills listCheckedDate from time and returns the first review point not yet reached,
        /// stepping through the intervals in order. Before the first day it returns now, and once
        /// two months have passed it returns time itself. Example: written nine days ago, now is
        /// past +1, +2 and +7 days but not +14, so the +14-day date is returned.
        /// </summary>
        private DateTime 次のチェックの日付(DateTime time)
        {
            DateTime day1 = time.AddDays(1);
            // tt is the AM/PM designator and hh the 12-hour hour, the same style as the clock
            // label.
            listCheckedDate[0] = day1.ToString("yyyy/MM/dd tt hh:mm:ss");
            DateTime day2 = time.AddDays(2);
            listCheckedDate[1] = day2.ToString("yyyy/MM/dd tt hh:mm:ss");
            DateTime day7 = time.AddDays(7);
            listCheckedDate[2] = day7.ToString("yyyy/MM/dd tt hh:mm:ss");
            DateTime day14 = time.AddDays(14);
            listCheckedDate[3] = day14.ToString("yyyy/MM/dd tt hh:mm:ss");
            DateTime month1 = time.AddMonths(1);
            listCheckedDate[4] = month1.ToString("yyyy/MM/dd tt hh:mm:ss");
            DateTime month2 = time.AddMonths(2);
            listCheckedDate[5] = month2.ToString("yyyy/MM/dd tt hh:mm:ss");

            DateTime result = DateTime.Now;

            DateTime today = DateTime.Now;
            // Each test overrides the previous one, so the result is set by the latest interval
            // already passed.
            if (today > day1)
            {
                result = day2;
            }
            if (today > day2)
            {
                result = day7;
            }
            if (today > day7)
            {
                result = day14;
            }
            if (today > day14)
            {
                result = month1;
            }
            if (today > month1)
            {
                result = month2;
            }
            // Past two months the cycle is complete, and the original time is returned.
            if (today > month2)
            {
                result = time;
            }

            return result;
        }

        /// <summary>
        /// Reads the first line of file as six comma-separated flags; only the exact text True
        /// counts, so any other value is false. A missing file gives six false flags. Example:
        /// "True,False,True,False,False,False" checks 1日目 and 1週間.
        /// </summary>
        private bool[] cb調査(string file)
        {
            bool[] result = new bool[6];
            string[] array = new string[6];

            if (!File.Exists(file))
            {
                return result;
            }

            using (StreamReader sr = new StreamReader(file))
            {
                // The line is written by the CheckedChanged handlers as bool.ToString values,
                // which produce True and False.
                array = sr.ReadLine().Split(',');
                for (int i = 0; i < 6; i++)
                {
                    if (array[i] == "True")
                    {
                        result[i] = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Creates a book whose number is one above calcBookMax's result, with an id for page 0000.
        /// The book is added to both lists and to the tree, and the page being left is saved while
        /// g_booknum still names the old book. The lists are then persisted, and selecting the new
        /// node lets AfterSelect load it. Example: calcBookMax returning 4 gives id
        /// 0000_0000_0005_0000.
        /// </summary>
        private void btnAddBook_Click(object sender, System.EventArgs e)
        {
            //本棚に追加する一連のプロセス

            //無駄だな。事前登録available表みたいのを作っても、作っても、って感じだ。
            Max m = new Max();
            int bookmax = m.calcBookMax(listBook) + 1;

            //本棚IDは決まった
            string toBookId = "0000_0000_" + bookmax.ToString("0000") + "_0000";

            //本棚枠基本f-dataに追加
            listBookShelf.Add(toBookId);

            BookInfo bi;
            // An empty txBookName, a box hidden on the form, falls back to the default title.
            if (txBookName.Text != string.Empty)
            {
                bi = new BookInfo(bookmax, txBookName.Text);
            }
            else
            {
                bi = new BookInfo(bookmax, "無題の本");
            }

            listBook.Add(bi);

            //リストビューに追加

            tvBookShelf.Nodes.Add(bi.BookName);

            //本を替える前に、今の頁の書きかけを保存する
            全保存(hsBarValueOld);
            // 全保存 must run before this assignment: the save methods build file names from
            // g_booknum, so saving afterwards would write the old text into the new book.
            g_booknum = bookmax;

            //clear save
            saveList();

            try
            {
                // The new node is last because it was added last, and selecting it raises
                // AfterSelect. A failure here is swallowed and leaves the previous selection.
                tvBookShelf.SelectedNode = tvBookShelf.Nodes[tvBookShelf.Nodes.Count - 1];
                tvBookShelf.Focus();
            }
            catch
            {

            }

            // The calendar shows only today for the new book.
            mcCalendar.SelectionStart = DateTime.Now;
            mcCalendar.SelectionEnd = DateTime.Now;
        }

        /// <summary>
        /// Appends a page to the selected book. The bar grows, and calcPageMax plus one becomes the
        /// page number. Its id is appended to listBookShelf and listPageNum, the bar moves to the
        /// new last position to show it, and the lists are saved. Example: listPageNum [1, 2] and
        /// calcPageMax 2 give [1, 2, 3] at Value 2.
        /// </summary>
        private void btAddPage_Click(object sender, System.EventArgs e)
        {
            if (tvBookShelf.SelectedNode == null)
            {
                return;
            }

            // Maximum grows first so that the later Value = Maximum assignment is in range.
            hsBar.Maximum++;

            //無駄だな。事前登録available表みたいのを作っても、作っても、って感じだ。
            Max m = new Max();
            // Page numbers are taken from listBookShelf for this book, so a number freed by a
            // deletion is not reused while a higher one exists.
            int pagemax = m.calcPageMax(g_booknum, listBookShelf) + 1;

            //本棚IDは決まった
            string toBookId = "0000_0000_" + g_booknum.ToString("0000") + "_" + pagemax.ToString("0000");

            //本棚枠基本f-dataに追加
            listBookShelf.Add(toBookId);
            // listPageNum and hsBar.Maximum both grow by one, keeping Maximum equal to Count - 1.
            listPageNum.Add(pagemax);

            //Scroll Op

            hsBar.Value = hsBar.Maximum;
            // Moving Value has already raised hsBar_ValueChanged, which saved the previous page
            // under hsBarValueOld and loaded this one. This call loads it again, and any failure
            // is swallowed.
            try
            {
                hyouji(g_booknum, listPageNum[hsBar.Value]);
            }
            catch
            {

            }

            saveList();
        }

        /// <summary>
        /// Closing order: stop the clock, save the open page's boxes, then the window bounds, the
        /// default fonts and finally the two lists.
        /// </summary>
        private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            //タイマーストップ

            timTimer.Enabled = false;

            //・保存

            全保存(hsBarValueOld);

            //・フォームの位置とサイズの保存
            SaveFormPosition();

            //基礎フォント情報
            SaveFont();
            //本棚

            saveList();
        }

        /// <summary>
        /// Inserts a new page before the current one. Its id goes just before the current page's id
        /// in listBookShelf, and its number into listPageNum at the current index, so the unchanged
        /// hsBar.Value now points at the new page. Example: [1, 2, 3] at Value 1 with new number 4
        /// becomes [1, 4, 2, 3], still at Value 1, showing page 0004.
        /// </summary>
        private void btInsertPage_Click(object sender, System.EventArgs e)
        {
            if (tvBookShelf.SelectedNode == null)
            {
                return;
            }

            // One more position on the bar for the added page.
            hsBar.Maximum++;

            //無駄だな。事前登録available表みたいのを作っても、作っても、って感じだ。
            Max m = new Max();
            int pagemax = m.calcPageMax(g_booknum, listBookShelf) + 1;

            try
            {
                //挿入前に今の頁を保存する
                全保存(hsBar.Value);

                //本棚IDは決まった
                string toBookId = "0000_0000_" + g_booknum.ToString("0000") + "_" + pagemax.ToString("0000");

                // Id of the page being shown, used to find the insertion point; Insert at its
                // index places the new id directly before it. If the id is absent, IndexOf gives
                // -1, Insert throws, and the catch skips the rest.
                string target = "0000_0000_" + g_booknum.ToString("0000") + "_" + listPageNum[hsBar.Value].ToString("0000");

                //Indexサーチ
                int idx = listBookShelf.IndexOf(target);

                //本棚枠基本f-dataに追加
                listBookShelf.Insert(idx,toBookId);

                //Scroll Op
                listPageNum.Insert(hsBar.Value, pagemax);
 
                // Value did not move, so no ValueChanged event fires. The page is loaded here, and
                // hsBarValueOld, which already equals Value, now names the new page.
                hyouji(g_booknum, listPageNum[hsBar.Value]);

                saveList();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs on every Value change, including changes made in code. The page being left is saved
        /// under hsBarValueOld before the escapeScroll check, so even gotoNextPage and gotoBackPage
        /// save through here; only the loading is skipped for them.
        /// </summary>
        private void hsBar_ValueChanged(object sender, System.EventArgs e)
        {
            全保存(hsBarValueOld);

            if (escapeScroll)
            {
                return;
            }

            if (tvBookShelf.SelectedNode == null)
            {
                return;
            }

            // The book number comes from the selected node's listBook entry, so it follows the
            // tree selection rather than g_booknum.
            int SelectedNodeIndex = tvBookShelf.SelectedNode.Index;

            try
            {
                int booknum = listBook[SelectedNodeIndex].BookNum;

                hyouji(booknum, listPageNum[hsBar.Value]);
            }
            catch
            {

            }

            // Recording the new position and clearing the flags keeps the next move from saving
            // this page's freshly loaded text, even when hyouji failed.
            hsBarValueOld = hsBar.Value;

            変化_Title = false;
            変化_Content = false;
            変化_Memo = false;
            変化_Mark = false;
        }

        /// <summary>
        /// Deletes the page on screen after confirmation; the Cancel default guards against an
        /// accidental Enter. A book's last remaining page is never deleted: its boxes are only
        /// emptied with the flags cleared, so its files stay untouched. Otherwise the page is
        /// saved, its files and id removed, the bar shrunk and the neighbouring page shown.
        /// Example: [1, 2, 3] at Value 2 becomes [1, 2] at Value 1; at Value 0 it becomes [2, 3],
        /// showing page 0002.
        /// </summary>
        private void btRemovePage_Click(object sender, System.EventArgs e)
        {
            if (tvBookShelf.SelectedNode == null)
            {
                return;
            }

            if (MessageBox.Show("頁を削除してよろしいですか？", "StudyPartner", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
            {
                return;
            }

            if (listPageNum.Count == 1)
            {
                //最後の一頁は消せない
                //何も、しない But 表示は消す。中身は明示的にファイルに入れ込みにいかない限り保存しないので安全

                escape = false;
                rtTitle.Text = rtContent.Text = rtMemo.Text = rtMark.Text = string.Empty;
                escape = false;
                変化_Title = 変化_Content = 変化_Memo = 変化_Mark = false;

                //意図せず消してはいけないわけだから、意図的に消すときが問題なので、消しませぬ。
                return;
            }
            else
            {
                //中項がなくなったので、ここ最大*2頁あるから、現在*4の内容を保存する必要がある。
                try
                {
                    //書きかけを保存してから消す（隣の頁に書き込まないように）
                    全保存(hsBar.Value);

                    // deleteFiles receives the book and page number of the page on screen; the id
                    // is then removed from listBookShelf by exact string match.
                    Delete d = new Delete();
                    d.deleteFiles(g_booknum, listPageNum[hsBar.Value]);

                    //本が存在しなくても、頁番号を見失わないように作ってる
                    string target = "0000_0000_" + g_booknum.ToString("0000") + "_" + listPageNum[hsBar.Value].ToString("0000");

                    //本棚枠から消す
                    listBookShelf.Remove(target);

                    //Max更新(なくても大丈夫っぽいがある方がよい）
                    listPageNum.Remove(listPageNum[hsBar.Value]);

                    //Scroll Op
                    if (hsBar.Value > hsBar.Minimum)
                    {
                        // Decrementing Value raises hsBar_ValueChanged. The flags were cleared by
                        // 全保存 above, so its save pass writes nothing.
                        hsBar.Value--;
                    }

                    if (hsBar.Maximum > 0)
                    {
                        // Maximum drops back to Count - 1.
                        hsBar.Maximum--;
                    }
                    // Loads the page now at Value, which matters when Value stayed put, as when
                    // the first page was deleted.
                    hyouji(g_booknum, listPageNum[hsBar.Value]); //page reload use 2012

                    saveList();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Deletes the selected book after confirmation. The boxes are cleared without saving, and
        /// the book's entries are removed from listBookShelf and listBook by deleteListBookShelf
        /// and deleteListBook using g_booknum. Then the tree node at the selected index is removed
        /// and the lists are saved. Both lists are passed by ref, so those methods may replace the
        /// list objects.
        /// </summary>
        private void btRemoveBook_Click(object sender, System.EventArgs e)
        {
            //本棚指定されていないときは消せない

            if (tvBookShelf.SelectedNode == null)
            {
                return;
            }

            if (MessageBox.Show("本を削除してよろしいですか？", "StudyPartner", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
            {
                return;
            }

            // The index is taken before the node is removed, while it still matches the selected
            // book.
            int SelectedNodeIndex = tvBookShelf.SelectedNode.Index;

            //本消しのときのみ注意・編集不許可

            escape = true;
            rtTitle.Text = rtContent.Text = rtMemo.Text = rtMark.Text = string.Empty;
            escape = false;
            // Flags are cleared so no later save writes the emptied boxes over a file.
            変化_Title = 変化_Content = 変化_Memo = 変化_Mark = false;

            Delete dl = new Delete();
            //本棚に意味がなくなるので消す
            dl.deleteListBookShelf(ref listBookShelf, g_booknum);

            //本に意味がなくなるので消す
            dl.deleteListBook(ref listBook, g_booknum);

            //リストビューから消す
            tvBookShelf.Nodes.RemoveAt(SelectedNodeIndex);

            saveList();
        }

        private void btRenameBook_Click(object sender, System.EventArgs e)
        {
            renameBook();
        }

        /// <summary>
        /// Starts in-place editing of the selected node's label; tvBookShelf_AfterLabelEdit stores
        /// the result. BeginEdit needs LabelEdit, which Form1_Load turns on.
        /// </summary>
        private void renameBook()
        {
            if (tvBookShelf.SelectedNode == null)
            {
                return;
            }

            tvBookShelf.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Each Enter handler records its box as the target of the formatting commands.
        /// </summary>
        private void rtTitle_Enter(object sender, System.EventArgs e)
        {
            focusedSpot = myfocused.Title;
        }

        private void rtContent_Enter(object sender, System.EventArgs e)
        {
            focusedSpot = myfocused.Content;
        }


        private void rtMemo_Enter(object sender, System.EventArgs e)
        {
            focusedSpot = myfocused.Memo;
        }

        private void rtMark_Enter(object sender, System.EventArgs e)
        {
            focusedSpot = myfocused.Mark;
        }

        /// <summary>
        /// Leaving a box saves it under the current scroll position, so edits reach disk even
        /// without navigating; the focus marker then returns to None.
        /// </summary>
        private void rtTitle_Leave(object sender, System.EventArgs e)
        {
            Title保存(hsBar.Value);
            focusedSpot = myfocused.None;
        }

        private void rtContent_Leave(object sender, System.EventArgs e)
        {
            Content保存(hsBar.Value);
            focusedSpot = myfocused.None;
        }

        private void rtMemo_Leave(object sender, System.EventArgs e)
        {
            Memo保存(hsBar.Value);
            focusedSpot = myfocused.None;
        }

        private void rtMark_Leave(object sender, System.EventArgs e)
        {
            Mark保存(hsBar.Value);
            focusedSpot = myfocused.None;
        }

        /// <summary>
        /// Opens the font dialog for the focused box, starting from the selection's font.
        /// SelectionFont is null when the selection mixes fonts, and the last chosen myFont is
        /// shown instead. OK applies the font to the selection and remembers it in myFont.
        /// </summary>
        private void menuMoji_Click(object sender, System.EventArgs e)
        {
            //文字の種類:何も入力フォーカスを持っていないときは、設定しない
            if (focusedSpot == myfocused.None)
            {
                return;
            }

            switch (focusedSpot)
            {
                case myfocused.Title:
                    if (rtTitle.SelectionFont != null)
                    {
                        myFont = rtTitle.SelectionFont;
                    }
                    dlgFont.Font = myFont;

                    if (dlgFont.ShowDialog() == DialogResult.OK)
                    {
                        myFont = rtTitle.SelectionFont = dlgFont.Font;
                    }
                    break;
                case myfocused.Content:
                    if (rtContent.SelectionFont != null)
                    {
                        myFont = rtContent.SelectionFont;
                    }
                    dlgFont.Font = myFont;

                    if (dlgFont.ShowDialog() == DialogResult.OK)
                    {
                        myFont = rtContent.SelectionFont = dlgFont.Font;
                    }
                    break;
                case myfocused.Memo:
                    if (rtMemo.SelectionFont != null)
                    {
                        myFont = rtMemo.SelectionFont;
                    }
                    dlgFont.Font = myFont;

                    if (dlgFont.ShowDialog() == DialogResult.OK)
                    {
                        myFont = rtMemo.SelectionFont = dlgFont.Font;
                    }
                    break;
                case myfocused.Mark:
                    if (rtMark.SelectionFont != null)
                    {
                        myFont = rtMark.SelectionFont;
                    }
                    dlgFont.Font = myFont;

                    if (dlgFont.ShowDialog() == DialogResult.OK)
                    {
                        myFont = rtMark.SelectionFont = dlgFont.Font;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same pattern for text colour, starting from the selection's current SelectionColor;
        /// Cancel still leaves myForeColor set to that colour.
        /// </summary>
        private void menuMojiColor_Click(object sender, System.EventArgs e)
        {
            //文字の色:何も入力フォーカスを持っていないときは、設定しない
            if (focusedSpot == myfocused.None)
            {
                return;
            }

            switch (focusedSpot)
            {
                case myfocused.Title:
                    myForeColor = rtTitle.SelectionColor;
                    dlgColor.Color = myForeColor;

                    if (dlgColor.ShowDialog() == DialogResult.OK)
                    {
                        myForeColor = rtTitle.SelectionColor = dlgColor.Color;
                    }
                    break;
                case myfocused.Content:
                    myForeColor = rtContent.SelectionColor;
                    dlgColor.Color = myForeColor;

                    if (dlgColor.ShowDialog() == DialogResult.OK)
                    {
                        myForeColor = rtContent.SelectionColor = dlgColor.Color;
                    }

                    break;
                case myfocused.Memo:
                    myForeColor = rtMemo.SelectionColor;
                    dlgColor.Color = myForeColor;

                    if (dlgColor.ShowDialog() == DialogResult.OK)
                    {
                        myForeColor = rtMemo.SelectionColor = dlgColor.Color;
                    }

                    break;
                case myfocused.Mark:
                    myForeColor = rtMark.SelectionColor;
                    dlgColor.Color = myForeColor;

                    if (dlgColor.ShowDialog() == DialogResult.OK)
                    {
                        myForeColor = rtMark.SelectionColor = dlgColor.Color;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Highlight colour for the selection through SelectionBackColor and its own dialog, so
        /// text and highlight colours are remembered separately.
        /// </summary>
        private void menuMojiBackColor_Click(object sender, System.EventArgs e)
        {
            //文字の色:何も入力フォーカスを持っていないときは、設定しない
            if (focusedSpot == myfocused.None)
            {
                return;
            }

            switch (focusedSpot)
            {
                case myfocused.Title:
                    myBackColor = rtTitle.SelectionBackColor;
                    dlgBackColor.Color = myBackColor;

                    if (dlgBackColor.ShowDialog() == DialogResult.OK)
                    {
                        myBackColor = rtTitle.SelectionBackColor = dlgBackColor.Color;
                    }
                    break;
                case myfocused.Content:
                    myBackColor = rtContent.SelectionBackColor;
                    dlgBackColor.Color = myBackColor;

                    if (dlgBackColor.ShowDialog() == DialogResult.OK)
                    {
                        myBackColor = rtContent.SelectionBackColor = dlgBackColor.Color;
                    }
                    break;
                case myfocused.Memo:
                    myBackColor = rtMemo.SelectionBackColor;
                    dlgBackColor.Color = myBackColor;

                    if (dlgBackColor.ShowDialog() == DialogResult.OK)
                    {
                        myBackColor = rtMemo.SelectionBackColor = dlgBackColor.Color;
                    }
                    break;
                case myfocused.Mark:
                    myBackColor = rtMark.SelectionBackColor;
                    dlgBackColor.Color = myBackColor;

                    if (dlgBackColor.ShowDialog() == DialogResult.OK)
                    {
                        myBackColor = rtMark.SelectionBackColor = dlgBackColor.Color;
                    }
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Paints the background of all four boxes, so text in the same colour as the sheet blends
        /// into it; menuWhiteSheet_Click restores white.
        /// </summary>
        private void menuRedSheet_Click(object sender, System.EventArgs e)
        {
            rtTitle.BackColor = Color.Red;
            rtContent.BackColor = Color.Red;
            rtMemo.BackColor = Color.Red;
            rtMark.BackColor = Color.Red;
        }

        private void menuGreenSheet_Click(object sender, System.EventArgs e)
        {
            rtTitle.BackColor = Color.Green;
            rtContent.BackColor = Color.Green;
            rtMemo.BackColor = Color.Green;
            rtMark.BackColor = Color.Green;
        }

        private void menuBlueSheet_Click(object sender, System.EventArgs e)
        {
            rtTitle.BackColor = Color.Blue;
            rtContent.BackColor = Color.Blue;
            rtMemo.BackColor = Color.Blue;
            rtMark.BackColor = Color.Blue;
        }

        private void menuWhiteSheet_Click(object sender, System.EventArgs e)
        {
            rtTitle.BackColor = Color.White;
            rtContent.BackColor = Color.White;
            rtMemo.BackColor = Color.White;
            rtMark.BackColor = Color.White;
        }

        private void menuInsertPicture_Click(object sender, System.EventArgs e)
        {
            InsertPicture();
        }

        /// <summary>
        /// Loads the chosen image and copies it into a new Bitmap so the using block can release
        /// the file. The copy goes onto the clipboard and is pasted into rtContent regardless of
        /// which box has focus. The clipboard's previous contents are replaced, and any failure
        /// while loading or pasting shows a warning.
        /// </summary>
        private void InsertPicture()
        {
            OpenFileDialog newFileDialog = new OpenFileDialog();
            // Extensions are listed once for display and once as the match pattern, separated by
            // the bar.
            newFileDialog.Filter = "Image Files(*.BMP;*.JPG;*.JPEG;*.GIF;*.TIF;*.PNG)|*.BMP;*.JPG;*.JPEG;*.GIF;*.TIF;*.PNG";
            newFileDialog.Multiselect = false;

            if (newFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    System.Drawing.Image newPicture;
                    using (System.Drawing.Image fromFile = System.Drawing.Image.FromFile(newFileDialog.FileName))
                    {
                        //クリップボードには写しを渡し、画像ファイルは閉じる
                        newPicture = new System.Drawing.Bitmap(fromFile);
                    }

                    Clipboard.Clear();
                    Clipboard.SetImage(newPicture);

                    // Pasting happens only when the clipboard really holds the image just set.
                    if (Clipboard.ContainsImage())
                    {
                        rtContent.Paste();
                    }
                }
                catch
                {
                    MessageBox.Show("画像ファイルが開けません。", "StudyPartner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Alignment applies to the paragraphs of the focused box's selection; with no focus marker
        /// nothing happens.
        /// </summary>
        private void btLeft_Click(object sender, System.EventArgs e)
        {
            switch (focusedSpot)
            {
                case myfocused.Title:
                    rtTitle.SelectionAlignment = HorizontalAlignment.Left;
                    break;
                case myfocused.Content:
                    rtContent.SelectionAlignment = HorizontalAlignment.Left;
                    break;
                case myfocused.Memo:
                    rtMemo.SelectionAlignment = HorizontalAlignment.Left;
                    break;
                case myfocused.Mark:
                    rtMark.SelectionAlignment = HorizontalAlignment.Left;
                    break;
                default:
                    break;
            }
        }

        private void btCenter_Click(object sender, System.EventArgs e)
        {
            switch (focusedSpot)
            {
                case myfocused.Title:
                    rtTitle.SelectionAlignment = HorizontalAlignment.Center;
                    break;
                case myfocused.Content:
                    rtContent.SelectionAlignment = HorizontalAlignment.Center;
                    break;
                case myfocused.Memo:
                    rtMemo.SelectionAlignment = HorizontalAlignment.Center;
                    break;
                case myfocused.Mark:
                    rtMark.SelectionAlignment = HorizontalAlignment.Center;
                    break;
                default:
                    break;
            }
        }

        private void btRight_Click(object sender, System.EventArgs e)
        {
            switch (focusedSpot)
            {
                case myfocused.Title:
                    rtTitle.SelectionAlignment = HorizontalAlignment.Right;
                    break;
                case myfocused.Content:
                    rtContent.SelectionAlignment = HorizontalAlignment.Right;
                    break;
                case myfocused.Memo:
                    rtMemo.SelectionAlignment = HorizontalAlignment.Right;
                    break;
                case myfocused.Mark:
                    rtMark.SelectionAlignment = HorizontalAlignment.Right;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The style buttons share one pattern: take the selection font, or myFont when
        /// SelectionFont is null, and build a new font with exactly the given style. The style is
        /// replaced, not added: a bold-italic selection becomes bold only after btBold. btRegular
        /// removes every style.
        /// </summary>
        private void btRegular_Click(object sender, System.EventArgs e)
        {
            Font fnt;
            switch (focusedSpot)
            {
                case myfocused.Title:
                    if (rtTitle.SelectionFont != null)
                    {
                        fnt = rtTitle.SelectionFont;
                    }
                    else
                    {
                        fnt = myFont;
                    }
                    fnt = new Font(fnt, FontStyle.Regular);
                    rtTitle.SelectionFont = fnt;
                    break;
                case myfocused.Content:
                    if (rtContent.SelectionFont != null)
                    {
                        fnt = rtContent.SelectionFont;
                    }
                    else
                    {
                        fnt = myFont;
                    }
                    fnt = new Font(fnt, FontStyle.Regular);
                    rtContent.SelectionFont = fnt;
                    break;
                case myfocused.Memo:
                    if (rtMemo.SelectionFont != null)
                    {
                        fnt = rtMemo.SelectionFont;
                    }
                    else
                    {
                        fnt = myFont;
                    }
                    fnt = new Font(fnt, FontStyle.Regular);
                    rtMemo.SelectionFont = fnt;
                    break;
                case myfocused.Mark:
                    if (rtMark.SelectionFont != null)
                    {
                        fnt = rtMark.SelectionFont;
                    }
                    else
                    {
                        fnt = myFont;
                    }
                    fnt = new Font(fnt, FontStyle.Regular);
                    rtMark.SelectionFont = fnt;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Replaces the selection's style with Bold alone.
        /// </summary>
        private void btBold_Click(object sender, System.EventArgs e)
        {
            Font fnt;
            switch (focusedSpot)
            {
                case myfocused.Title:
                    if (rtTitle.SelectionFont != null)
                    {
                        fnt = rtTitle.SelectionFont;
                    }
                    else
                    {
                        fnt = myFont;
                    }
                    fnt = new Font(fnt, FontStyle.Bold);
                    rtTitle.SelectionFont = fnt;
                    break;
                case myfocused.Content:
                    if (rtContent.SelectionFont != null)
                    {
                        fnt = rtContent.SelectionFont;
                    }
                    else
                    {
                        fnt = myFont;
                    }
                    fnt = new Font(fnt, FontStyle.Bold);
                    rtContent.SelectionFont = fnt;
                    break;
                case myfocused.Memo:
                    if (rtMemo.SelectionFont != null)
                    {
                        fnt = rtMemo.SelectionFont;
                    }
                    else
                    {
                        fnt = myFont;
                    }
                    fnt = new Font(fnt, FontStyle.Bold);
                    rtMemo.SelectionFont = fnt;
                    break;
                case myfocused.Mark:
                    if (rtMark.SelectionFont != null)
                    {
                        fnt = rtMark.SelectionFont;
                    }
                    else
                    {
                        fnt = myFont;
                    }
                    fnt = new Font(fnt, FontStyle.Bold);
                    rtMark.SelectionFont = fnt;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Replaces the selection's style with Italic alone.
        /// </summary>
        private void btItalic_Click(object sender, System.EventArgs e)
        {
            Font fnt;
            switch (focusedSpot)
            {
                case myfocused.Title:
                    if (rtTitle.SelectionFont != null)
                    {
                        fnt = rtTitle.SelectionFont;
                    }
                    else
                    {
                        fnt = myFont;
                    }
                    fnt = new Font(fnt, FontStyle.Italic);
                    rtTitle.SelectionFont = fnt;
                    break;
                case myfocused.Content:
                    if (rtContent.SelectionFont != null)
                    {
                        fnt = rtContent.SelectionFont;
                    }
                    else
                    {
                        fnt = myFont;
                    }
                    fnt = new Font(fnt, FontStyle.Italic);
                    rtContent.SelectionFont = fnt;
                    break;
                case myfocused.Memo:
                    if (rtMemo.SelectionFont != null)
                    {
                        fnt = rtMemo.SelectionFont;
                    }
                    else
                    {
                        fnt = myFont;
                    }
                    fnt = new Font(fnt, FontStyle.Italic);
                    rtMemo.SelectionFont = fnt;
                    break;
                case myfocused.Mark:
                    if (rtMark.SelectionFont != null)
                    {
                        fnt = rtMark.SelectionFont;
                    }
                    else
                    {
                        fnt = myFont;
                    }
                    fnt = new Font(fnt, FontStyle.Italic);
                    rtMark.SelectionFont = fnt;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Replaces the selection's style with Underline alone.
        /// </summary>
        private void btUnderline_Click(object sender, System.EventArgs e)
        {
            Font fnt;

            switch (focusedSpot)
            {
                case myfocused.Title:
                    if (rtTitle.SelectionFont != null)
                    {
                        fnt = rtTitle.SelectionFont;
                    }
                    else
                    {
                        fnt = myFont;
                    }
                    fnt = new Font(fnt, FontStyle.Underline);
                    rtTitle.SelectionFont = fnt;
                    break;
                case myfocused.Content:
                    if (rtContent.SelectionFont != null)
                    {
                        fnt = rtContent.SelectionFont;
                    }
                    else
                    {
                        fnt = myFont;
                    }
                    fnt = new Font(fnt, FontStyle.Underline);
                    rtContent.SelectionFont = fnt;
                    break;
                case myfocused.Memo:
                    if (rtMemo.SelectionFont != null)
                    {
                        fnt = rtMemo.SelectionFont;
                    }
                    else
                    {
                        fnt = myFont;
                    }
                    fnt = new Font(fnt, FontStyle.Underline);
                    rtMemo.SelectionFont = fnt;
                    break;
                case myfocused.Mark:
                    if (rtMark.SelectionFont != null)
                    {
                        fnt = rtMark.SelectionFont;
                    }
                    else
                    {
                        fnt = myFont;
                    }
                    fnt = new Font(fnt, FontStyle.Underline);
                    rtMark.SelectionFont = fnt;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Replaces the selection's style with Strikeout alone.
        /// </summary>
        private void btStrikeout_Click(object sender, System.EventArgs e)
        {
            Font fnt;
            switch (focusedSpot)
            {
                case myfocused.Title:
                    if (rtTitle.SelectionFont != null)
                    {
                        fnt = rtTitle.SelectionFont;
                    }
                    else
                    {
                        fnt = myFont;
                    }
                    fnt = new Font(fnt, FontStyle.Strikeout);
                    rtTitle.SelectionFont = fnt;
                    break;
                case myfocused.Content:
                    if (rtContent.SelectionFont != null)
                    {
                        fnt = rtContent.SelectionFont;
                    }
                    else
                    {
                        fnt = myFont;
                    }
                    fnt = new Font(fnt, FontStyle.Strikeout);
                    rtContent.SelectionFont = fnt;
                    break;
                case myfocused.Memo:
                    if (rtMemo.SelectionFont != null)
                    {
                        fnt = rtMemo.SelectionFont;
                    }
                    else
                    {
                        fnt = myFont;
                    }
                    fnt = new Font(fnt, FontStyle.Strikeout);
                    rtMemo.SelectionFont = fnt;
                    break;
                case myfocused.Mark:
                    if (rtMark.SelectionFont != null)
                    {
                        fnt = rtMark.SelectionFont;
                    }
                    else
                    {
                        fnt = myFont;
                    }
                    fnt = new Font(fnt, FontStyle.Strikeout);
                    rtMark.SelectionFont = fnt;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets SelectionBullet to true for the focused box; repeated clicks leave it on.
        /// </summary>
        private void btKajougaki_Click(object sender, System.EventArgs e)
        {
            switch (focusedSpot)
            {
                case myfocused.Title:
                    rtTitle.SelectionBullet = true;
                    break;
                case myfocused.Content:
                    rtContent.SelectionBullet = true;
                    break;
                case myfocused.Memo:
                    rtMemo.SelectionBullet = true;
                    break;
                case myfocused.Mark:
                    rtMark.SelectionBullet = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Finds the next page matching txSearch. makeSearchedList returns the matching ids, and
        /// the search starts after the current page's id and wraps to the first. The id's book
        /// digits choose the tree node, where AfterSelect rebuilds listPageNum, and its page digits
        /// choose the scroll position.
        /// </summary>
        private void btSearch_Click(object sender, System.EventArgs e)
        {
            int idx = 0;

            if (txSearch.Text == string.Empty)
            {
                //まぁ音くらいはやってもよかろうが
                return;
            }

            Search s = new Search();
            //検索対象リスト送り出し
            listSearched = s.makeSearchedList(txSearch.Text, listBookShelf);

            //見つからないときは、なにもやらない。
            if (listSearched.Count == 0)
            {
                return;
            }

            //本が選ばれているときは、その次の頁から探す

            if (tvBookShelf.SelectedNode != null)
            {

                try
                {
                    // Example: book 3, page 12 gives 0000_0000_0003_0012. If that is the third of
                    // three results, idx becomes 3, equals Count and wraps to 0; an id not among
                    // the results also starts at 0.
                    string target = "0000_0000_" + g_booknum.ToString("0000") + "_" + listPageNum[hsBar.Value].ToString("0000");

                    idx = listSearched.IndexOf(target);

                    if (idx != -1)
                    {
                        idx++;
                    }
                    else
                    {
                        idx = 0;
                    }

                    if (idx == listSearched.Count)
                    {
                        idx = 0;
                    }
                }
                catch
                {

                }
            }

            // With no book selected the search always starts at the first result.
            if (tvBookShelf.SelectedNode == null)
            {
                idx = 0; //一番最初からやりたい
            }

            try
            {
                // Substring(10, 4) is the book part and Substring(15, 4) the page part: in
                // 0000_0000_0003_0012 they are 0003 and 0012.
                int booknum = int.Parse(listSearched[idx].Substring(10, 4));

                //本を替える前に、今の頁の書きかけを保存する
                全保存(hsBarValueOld);
                g_booknum = booknum;

                // The returned value is used as an index into tvBookShelf.Nodes. Selecting that
                // node raises AfterSelect, which replaces listPageNum with this book's pages and
                // shows position 0.
                int book_cursor = s.search(g_booknum, listBook);

                //見つけたやつをくらいつくは同じなわけだ
                tvBookShelf.SelectedNode = tvBookShelf.Nodes[book_cursor];

                tvBookShelf.Focus();

                int page_cursor = int.Parse(listSearched[idx].Substring(15, 4));
                // findFirstIndex gives -1 when the page is not in the new list; assigning -1 to
                // Value throws, and the catch leaves the book on its first page.
                int index = findFirstIndex(listPageNum, page_cursor);

                hsBar.Value = index;
            }
            catch
            {

            }
        }

        /// <summary>
        /// 頁番号が最初に現れる位置を返す。見つからないときは -1
        /// </summary>
        /// <param name="listPageNum"></param>
        /// <param name="suuchi"></param>
        /// <returns></returns>
        private int findFirstIndex(List<int> listPageNum, int suuchi)
        {
            try
            {
                // Linear scan: duplicates resolve to the earliest position.
                for (int i = 0; i < listPageNum.Count; i++)
                {
                    if (listPageNum[i] == suuchi)
                    {
                        return i;
                    }
                }
            }
            catch
            {
                //何も起きていない
            }
            return -1;
        }

        /// <summary>
        /// Opens a fixed encyclopedia site with the shell's default handler.
        /// </summary>
        private void menuHyakkajiten_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("http://kotobank.jp/");
        }


        /// <summary>
        /// A clicked link in any box is handed to the shell, which opens it with the default
        /// handler for its scheme.
        /// </summary>
        private void rtTitle_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(e.LinkText);
        }

        private void rtContent_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(e.LinkText);
        }

        private void rtMemo_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(e.LinkText);
        }

        private void rtMark_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(e.LinkText);
        }

        /// <summary>
        /// Keeps the left pane at 400 pixels on every resize, so the page area starts at the same
        /// place.
        /// </summary>
        private void resize()
        {
            spcMain.SplitterDistance = 400;
        }
        private void Form1_Resize(object sender, System.EventArgs e)
        {
            resize();
        }

        private void menuVersionInfo_Click(object sender, System.EventArgs e)
        {
            AboutBox aboutBox = new AboutBox();

            aboutBox.ShowDialog();
        }

        /// <summary>
        /// Writes two lines: the window state name, then X,Y,Width,Height. When the window is
        /// maximized or minimized, RestoreBounds is stored, so the normal-size rectangle survives.
        /// Example: "Maximized" then "100,50,900,600".
        /// </summary>
        private void SaveFormPosition()
        {
            //最大化中でも元の位置とサイズを残す
            try
            {
                Rectangle bounds = (WindowState == FormWindowState.Normal) ? Bounds : RestoreBounds;

                using (StreamWriter sw = new StreamWriter(fileNameFD))
                {
                    sw.WriteLine(WindowState.ToString());
                    sw.WriteLine(bounds.X + "," + bounds.Y + "," + bounds.Width + "," + bounds.Height);
                }
            }
            catch (Exception)
            {
                //何もしない
            }
        }

        /// <summary>
        /// Reads the file written by SaveFormPosition. The bounds are applied while the window is
        /// Normal with manual positioning, then the saved state is restored, except Minimized,
        /// which opens normal. A missing or malformed file keeps the constructor's maximized,
        /// centred start.
        /// </summary>
        private void initSetSize()
        {
            //読めなかったときは、最大化・画面中央のまま
            try
            {
                using (StreamReader sr = new StreamReader(fileNameFD))
                {
                    FormWindowState state = (FormWindowState)Enum.Parse(typeof(FormWindowState), sr.ReadLine());
                    string[] b = sr.ReadLine().Split(',');
                    Rectangle bounds = new Rectangle(int.Parse(b[0]), int.Parse(b[1]), int.Parse(b[2]), int.Parse(b[3]));

                    WindowState = FormWindowState.Normal;
                    StartPosition = FormStartPosition.Manual;
                    Bounds = bounds;
                    // Restoring Maximized after setting Bounds lets RestoreBounds keep the saved
                    // rectangle for the next save.
                    if (state != FormWindowState.Minimized)
                    {
                        WindowState = state;
                    }
                }
            }
            catch (Exception)
            {
                //何もしない
            }
        }

        private void menuRevival_Click(object sender, System.EventArgs e)
        {
            frmRevival revival = new frmRevival();

            revival.ShowDialog();
        }

        private void menuBookUp_Click(object sender, System.EventArgs e)
        {
            upBook();
        }

        /// <summary>
        /// Swaps the selected book with the one above in listBook and redraws the tree with the
        /// moved book selected, which reloads it through AfterSelect. The new order reaches disk at
        /// the next saveList, such as at closing. The top book does not move.
        /// </summary>
        private void upBook()
        {
            if (tvBookShelf.SelectedNode == null)
            {
                return;
            }

            int index = tvBookShelf.SelectedNode.Index;

            if (index == 0)
            {
                return;
            }

            try
            {
                BookInfo c = listBook[index];
                listBook[index] = listBook[index - 1];
                listBook[index - 1] = c;
                hyoujiBookShelf(index - 1); //入れ替えカーソル
            }
            catch
            {

            }
        }

        private void menuBookDown_Click(object sender, System.EventArgs e)
        {
            downBook();
        }

        /// <summary>
        /// Mirror of upBook with the book below; the last book does not move.
        /// </summary>
        private void downBook()
        {
            if (tvBookShelf.SelectedNode == null)
            {
                return;
            }

            int index = tvBookShelf.SelectedNode.Index;

            if (index == listBook.Count - 1)
            {
                return;
            }

            try
            {
                BookInfo c = listBook[index + 1];
                listBook[index + 1] = listBook[index];
                listBook[index] = c;
                hyoujiBookShelf(index + 1); //入れ替えカーソル
            }
            catch
            {

            }
        }

        /// <summary>
        /// Copies the focused box's selected text as plain text, without formatting.
        /// Clipboard.SetText throws on an empty string, and the catch then leaves the clipboard
        /// unchanged.
        /// </summary>
        private void menuCopy_Click(object sender, System.EventArgs e)
        {
            switch (focusedSpot)
            {
                case myfocused.Title:
                    try
                    {
                        Clipboard.SetText(rtTitle.SelectedText);
                    }
                    catch
                    {

                    }
                    break;
                case myfocused.Content:
                    try
                    {
                        Clipboard.SetText(rtContent.SelectedText);
                    }
                    catch
                    {

                    }
                    break;
                case myfocused.Memo:
                    try
                    {
                        Clipboard.SetText(rtMemo.SelectedText);
                    }
                    catch
                    {

                    }
                    break;
                case myfocused.Mark:
                    try
                    {
                        Clipboard.SetText(rtMark.SelectedText);
                    }
                    catch
                    {

                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sends the paste keystroke to whichever control has focus, unlike menuCopy_Click, which
        /// reads the focused box directly.
        /// </summary>
        private void menuPaste_Click(object sender, System.EventArgs e)
        {
            SendKeys.SendWait("^V");
        }

        private void menuCut_Click(object sender, System.EventArgs e)
        {
            SendKeys.SendWait("^X");
        }

        /// <summary>
        /// Writes listBookShelf and listBook through Save; it is called after adds, inserts and
        /// deletions and at closing.
        /// </summary>
        private void saveList()
        {
            //リストの保存

            Save SA = new Save();
            //本棚の保存
            SA.saveBookShelf(listBookShelf);

            //本の保存
            SA.saveBook(listBook);
        }

        /// <summary>
        /// Hands the four default fonts and colours to frmFontSettings in a SettingGroup through
        /// Tag, and a null Tag afterwards is treated as cancel. Otherwise the new values replace
        /// the fields and each whole box's Font and ForeColor. They reach disk in SaveFont at
        /// closing.
        /// </summary>
        private void menuSetFont_Click(object sender, EventArgs e)
        {
            frmFontSettings fts = new frmFontSettings();

            //グループで渡さないと受け取れないよ
            SettingGroup sg = new SettingGroup(myFont_Title, myForeColor_Title,
                myFont_Contents, myForeColor_Contents,
                myFont_Memo, myForeColor_Memo,
                myFont_Mark, myForeColor_Mark);

            fts.Tag = sg;

            fts.ShowDialog();

            if (fts.Tag == null)
            {
                return;
            }

            //値を更新する
            myFont_Title = ((SettingGroup)fts.Tag).FontTitle;
            myForeColor_Title = ((SettingGroup)fts.Tag).ColorTitle;
            myFont_Contents = ((SettingGroup)fts.Tag).FontContents;
            myForeColor_Contents = ((SettingGroup)fts.Tag).ColorContents;
            myFont_Memo = ((SettingGroup)fts.Tag).FontMemo;
            myForeColor_Memo = ((SettingGroup)fts.Tag).ColorMemo;
            myFont_Mark = ((SettingGroup)fts.Tag).FontMark;
            myForeColor_Mark = ((SettingGroup)fts.Tag).ColorMark;

            //Control FontChange
            rtTitle.Font = myFont_Title;
            rtTitle.ForeColor = myForeColor_Title;
            rtContent.Font = myFont_Contents;
            rtContent.ForeColor = myForeColor_Contents;
            rtMemo.Font = myFont_Memo;
            rtMemo.ForeColor = myForeColor_Memo;
            rtMark.Font = myFont_Mark;
            rtMark.ForeColor = myForeColor_Mark;
        }

        /// <summary>
        /// Writes one file per box: the font family name, the size, and A,R,G,B as decimals, for
        /// example メイリオ, 14, 255,0,0,0 for opaque black. Each box has its own try, so one failed
        /// write does not stop the rest.
        /// </summary>
        private void SaveFont()
        {
            Font usedFont;
            Color usedColor;

            //TextBox:Title
            try
            {

                usedFont = myFont_Title;
                usedColor = myForeColor_Title;

                System.IO.StreamWriter wFST = new System.IO.StreamWriter(fileNameFST);
                wFST.WriteLine(usedFont.FontFamily.Name);
                wFST.WriteLine(usedFont.Size);
                wFST.WriteLine(usedColor.A.ToString() + "," +
                    usedColor.R.ToString() + "," +
                    usedColor.G.ToString() + "," +
                    usedColor.B.ToString());
                wFST.Close();
            }
            catch (Exception)
            {
                //何もしない
            }
            //TextBox:Content
            try
            {

                usedFont = myFont_Contents;
                usedColor = myForeColor_Contents;

                System.IO.StreamWriter wFSC = new System.IO.StreamWriter(fileNameFSC);
                wFSC.WriteLine(usedFont.FontFamily.Name);
                wFSC.WriteLine(usedFont.Size);
                wFSC.WriteLine(usedColor.A.ToString() + "," +
                    usedColor.R.ToString() + "," +
                    usedColor.G.ToString() + "," +
                    usedColor.B.ToString());
                wFSC.Close();
            }
            catch (Exception)
            {
                //何もしない
            }
            //TextBox:Memo
            try
            {

                usedFont = myFont_Memo;
                usedColor = myForeColor_Memo;

                System.IO.StreamWriter wFSM = new System.IO.StreamWriter(fileNameFSM);
                wFSM.WriteLine(usedFont.FontFamily.Name);
                wFSM.WriteLine(usedFont.Size);
                wFSM.WriteLine(usedColor.A.ToString() + "," +
                    usedColor.R.ToString() + "," +
                    usedColor.G.ToString() + "," +
                    usedColor.B.ToString());
                wFSM.Close();
            }
            catch (Exception)
            {
                //何もしない
            }
            //TextBox:Mark
            try
            {

                usedFont = myFont_Mark;
                usedColor = myForeColor_Mark;

                System.IO.StreamWriter wFSK = new System.IO.StreamWriter(fileNameFSK);
                wFSK.WriteLine(usedFont.FontFamily.Name);
                wFSK.WriteLine(usedFont.Size);
                wFSK.WriteLine(usedColor.A.ToString() + "," +
                    usedColor.R.ToString() + "," +
                    usedColor.G.ToString() + "," +
                    usedColor.B.ToString());
                wFSK.Close();
            }
            catch (Exception)
            {
                //何もしない
            }
        }

        /// <summary>
        /// Applies each file that readFontFile can parse to both the box and its default field. A
        /// missing or unreadable file leaves that box with the font set in InitializeComponent.
        /// </summary>
        private void LoadFont()
        {
            Font usedFont;
            Color usedColor;

            //読めなかった枠は、設定を無視する

            //TextBox:Title
            if (readFontFile(fileNameFST, out usedFont, out usedColor))
            {
                rtTitle.Font = myFont_Title = usedFont;
                rtTitle.ForeColor = myForeColor_Title = usedColor;
            }
            //TextBox:Content
            if (readFontFile(fileNameFSC, out usedFont, out usedColor))
            {
                rtContent.Font = myFont_Contents = usedFont;
                rtContent.ForeColor = myForeColor_Contents = usedColor;
            }
            //TextBox:Memo
            if (readFontFile(fileNameFSM, out usedFont, out usedColor))
            {
                rtMemo.Font = myFont_Memo = usedFont;
                rtMemo.ForeColor = myForeColor_Memo = usedColor;
            }
            //TextBox:Mark
            if (readFontFile(fileNameFSK, out usedFont, out usedColor))
            {
                rtMark.Font = myFont_Mark = usedFont;
                rtMark.ForeColor = myForeColor_Mark = usedColor;
            }
        }

        /// <summary>
        /// Parses the three-line format SaveFont writes. Any exception, from a missing file to a
        /// bad number, returns false with usedFont null. The size goes through Convert.ToSingle
        /// under the current culture, the same culture that wrote it.
        /// </summary>
        private bool readFontFile(String fileName, out Font usedFont, out Color usedColor)
        {
            usedFont = null;
            usedColor = Color.Empty;

            try
            {
                using (System.IO.StreamReader rd = new System.IO.StreamReader(fileName))
                {
                    usedFont = new Font(rd.ReadLine(), System.Convert.ToSingle(rd.ReadLine()));
                    String colorString = rd.ReadLine();
                    // The colour line splits into four integers in A, R, G, B order, matching the
                    // order SaveFont writes.
                    usedColor = Color.FromArgb(int.Parse(colorString.Split(',')[0]), int.Parse(colorString.Split(',')[1]), int.Parse(colorString.Split(',')[2]), int.Parse(colorString.Split(',')[3]));
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Clock label in 12-hour form with the AM/PM designator, refreshed each second.
        /// </summary>
        private void timTimer_Tick(object sender, System.EventArgs e)
        {
            lblTime.Text = DateTime.Now.ToString("yyyy年MM月dd日 tt hh時mm分ss秒");
        }

        /// <summary>
        /// Starts a 50-minute countdown: the bar gets 50 × 60 = 3000 steps, and the timer advances
        /// it by one every 1000 ms. If either timer is already running, the click instead offers to
        /// stop both. Counting begins only after the start message is closed.
        /// </summary>
        private void timer50_Click(object sender, System.EventArgs e)
        {
            if (timTimer50.Enabled || timTimer10.Enabled)
            {
                if (MessageBox.Show("タイマーをストップしますか？", "StudyPartner", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                {
                    return;
                }
                timTimer50.Enabled = false;
                timTimer10.Enabled = false;
                return;
            }

            prgBar.Value = 0;
            prgBar.Maximum = 50 * 60; //秒
            prgBar.Step = 1;
            timTimer50.Interval = 1000;

            MessageBox.Show("５０分タイマー開始", "StudyPartner");

            timTimer50.Enabled = true;
        }

        /// <summary>
        /// After 3000 ticks Value equals Maximum, and the timer stops with a notice.
        /// </summary>
        private void timTimer50_Tick(object sender, System.EventArgs e)
        {
            prgBar.PerformStep();

            if (prgBar.Value == prgBar.Maximum)
            {
                timTimer50.Enabled = false;
                MessageBox.Show("５０分経ちました。", "StudyPartner");
            }
        }

        /// <summary>
        /// Same as timer50_Click with 10 × 60 = 600 steps.
        /// </summary>
        private void timer10_Click(object sender, EventArgs e)
        {
            if (timTimer10.Enabled || timTimer50.Enabled)
            {
                if (MessageBox.Show("タイマーをストップしますか？", "StudyPartner", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                {
                    return;
                }
                timTimer10.Enabled = false;
                timTimer50.Enabled = false;
                return;
            }

            prgBar.Value = 0;
            prgBar.Maximum = 10 * 60; //秒
            prgBar.Step = 1;
            timTimer10.Interval = 1000;

            MessageBox.Show("１０分タイマー開始", "StudyPartner");

            timTimer10.Enabled = true;
        }

        /// <summary>
        /// After 600 ticks Value equals Maximum, and the timer stops with a notice.
        /// </summary>
        private void timTimer10_Tick(object sender, EventArgs e)
        {
            prgBar.PerformStep();

            if (prgBar.Value == prgBar.Maximum)
            {
                timTimer10.Enabled = false;
                MessageBox.Show("１０分経ちました。", "StudyPartner");
            }
        }

        /// <summary>
        /// Stops both countdowns and empties the bar.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            timTimer50.Enabled = false;
            timTimer10.Enabled = false;
            prgBar.Value = 0;
            MessageBox.Show("タイマーを停止しました。");
        }

        private void menuNext_Click(object sender, EventArgs e)
        {
            gotoNextPage();
        }

        /// <summary>
        /// Moves one page forward with escapeScroll set. ++hsBar.Value raises hsBar_ValueChanged,
        /// which saves the page being left and returns early, and hyouji then loads the new index
        /// here. hsBarValueOld is updated in finally even when loading fails, and at the last page
        /// nothing moves.
        /// </summary>
        private void gotoNextPage()
        {
            if (tvBookShelf.SelectedNode == null)
            {
                return;
            }

            escapeScroll = true;

            int SelectedNodeIndex = tvBookShelf.SelectedNode.Index;

            try
            {
                int booknum = listBook[SelectedNodeIndex].BookNum;

                if (hsBar.Value < hsBar.Maximum)
                {
                    hyouji(booknum, listPageNum[++hsBar.Value]);
                }
            }
            catch
            {

            }
            finally
            {
                escapeScroll = false;
                hsBarValueOld = hsBar.Value;
            }
        }

        private void menuBack_Click(object sender, EventArgs e)
        {
            gotoBackPage();
        }
        /// <summary>
        /// Mirror of gotoNextPage going back; at position 0 nothing moves.
        /// </summary>
        private void gotoBackPage()
        {
            if (tvBookShelf.SelectedNode == null)
            {
                return;
            }

            escapeScroll = true;

            int SelectedNodeIndex = tvBookShelf.SelectedNode.Index;

            try
            {
                int booknum = listBook[SelectedNodeIndex].BookNum;

                if (hsBar.Value > hsBar.Minimum)
                {
                    hyouji(booknum, listPageNum[--hsBar.Value]);
                }
            }
            catch
            {

            }
            finally
            {
                escapeScroll = false;
                hsBarValueOld = hsBar.Value;
            }
        }

        /// <summary>
        /// ListView form of the F2 shortcut: starts editing the focused item when label editing is
        /// on.
        /// </summary>
        private void lsBookShelf_KeyUp(object sender, KeyEventArgs e)
        {
            ListView lView = (ListView)sender;

            if (e.KeyCode == Keys.F2 && lView.FocusedItem != null && lView.LabelEdit == true)
            {
                //編集したいテキスト編集に直行だから、消していたが、やはりほしい
                lView.FocusedItem.BeginEdit();
            }
        }

        /// <summary>
        /// F2 starts renaming the selected book; LabelEdit is checked because BeginEdit throws
        /// without it.
        /// </summary>
        private void tvBookShelf_KeyUp(object sender, KeyEventArgs e)
        {
            TreeView tView = (TreeView)sender;

            if (e.KeyCode == Keys.F2 && tView.SelectedNode != null && tView.LabelEdit == true)
            {
                //編集したいテキスト編集に直行だから、消していたが、やはりほしい
                tView.SelectedNode.BeginEdit();
            }
        }

        /// <summary>
        /// Stores the edited name in the listBook entry at the selected index. e.Label is null when
        /// editing is cancelled, and the old name then stays. The name reaches disk at the next
        /// saveList.
        /// </summary>
        private void tvBookShelf_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            //タイトル変更
            try
            {
                int SelectedNodeIndex = tvBookShelf.SelectedNode.Index;

                if (e.Label != null)
                {
                    listBook[SelectedNodeIndex].BookName = e.Label;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// With no selection, empties and disables the boxes. Otherwise it enables them and saves
        /// the page being left. It then rebuilds listPageNum for the chosen book with makePageList,
        /// sets the bar to Count - 1 and position 0, and shows the first page. A book with no page
        /// ids leaves the bar and boxes as they were.
        /// </summary>
        private void tvBookShelf_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tvBookShelf.SelectedNode == null)
            {
                escape = true;
                rtTitle.Text = rtContent.Text = rtMemo.Text = rtMark.Text = string.Empty;
                escape = false;

                rtTitle.Enabled = false;
                rtContent.Enabled = false;
                rtMemo.Enabled = false;
                rtMark.Enabled = false;

                return;
            }

            rtTitle.Enabled = true;
            rtContent.Enabled = true;
            rtMemo.Enabled = true;
            rtMark.Enabled = true;

            //選ばれた本の頁一覧を作り、最初の頁を出す

            try
            {
                int booknum = listBook[tvBookShelf.SelectedNode.Index].BookNum;

                //頁一覧を替える前に、前の本の書きかけを保存する
                全保存(hsBarValueOld);

                // 全保存 has already run while listPageNum and g_booknum still described the old
                // book; from here on hsBarValueOld would index the new list.
                listPageNum.Clear();
                listPageNum = new Set().makePageList(listBookShelf, booknum);

                if (listPageNum.Count > 0)
                {
                    hsBar.Maximum = listPageNum.Count - 1;
                    // Moving Value to 0 may raise hsBar_ValueChanged. The flags were just cleared,
                    // so its save writes nothing, and it loads position 0 as well.
                    hsBar.Value = 0;

                    hyouji(booknum, listPageNum[hsBar.Value]);
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Unlike gotoNextPage, changing Value here leaves saving and loading to
        /// hsBar_ValueChanged.
        /// </summary>
        private void btnNextPage_Click(object sender, EventArgs e)
        {
            if (hsBar.Value < hsBar.Maximum)
            {
                hsBar.Value += 1;
            }
        }

        private void btnPreviousPage_Click(object sender, EventArgs e)
        {
            if (hsBar.Value > hsBar.Minimum)
            {
                hsBar.Value -= 1;
            }
        }

        private void 上へUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            upBook();
        }

        private void 下へDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            downBook();
        }

        /// <summary>
        /// Close raises Form1_FormClosing, which saves the page, bounds, fonts and lists.
        /// </summary>
        private void menuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void 本のタイトル変更EToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            renameBook();
        }

        private void 次頁NToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gotoNextPage();
        }

        private void 前頁BToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gotoBackPage();
        }

        /// <summary>
        /// The Edit menu's cut, copy and paste send keystrokes to the focused control.
        /// </summary>
        private void 切り取りXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendKeys.SendWait("^X");
        }

        private void コピーCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendKeys.SendWait("^C");
        }

        private void 貼り付けPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendKeys.SendWait("^V");
        }

        private void BtnGoNext_Click(object sender, EventArgs e)
        {
            gotoNextPage();
        }

        private void BtnGoPrevious_Click(object sender, EventArgs e)
        {
            gotoBackPage();
        }

        /// <summary>
        /// Starts the system calculator.
        /// </summary>
        private void mnu計算機_Click(object sender, EventArgs e)
        {
            Process.Start("calc.exe");
        }

        /// <summary>
        /// Opens a fixed route-search site with the default handler.
        /// </summary>
        private void mnu乗換案内_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.jorudan.co.jp/norikae/");
        }


        /// <summary>
        /// Opens a fixed web page with the default handler.
        /// </summary>
        private void menuCaltenex_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.homepage.example/goodsindex2.html");
        }

        /// <summary>
        /// Reads the page's six flags, replaces flag 0 with this box's state, writes them back as
        /// one comma-separated line and refreshes the label. Example: a fresh page with 1日目 checked
        /// writes True,False,False,False,False,False, and the Substring drops the trailing comma.
        /// </summary>
        private void cb１日目_CheckedChanged(object sender, EventArgs e)
        {
            bool[] item = GetCheckedInfo();

            item[0] = cb１日目.Checked;

            string output = string.Empty;
            for (int i = 0; i < 6; i++)
            {
                output += item[i].ToString() + ",";
            }
            output = output.Substring(0, output.Length - 1);

            SaveCheckedInfo(output);

            //次回を表示する処理
            ShowNextTime();
        }

        /// <summary>
        /// Same as cb１日目_CheckedChanged for flag 1.
        /// </summary>
        private void cb２日目_CheckedChanged(object sender, EventArgs e)
        {
            bool[] item = GetCheckedInfo();

            item[1] = cb２日目.Checked;

            string output = string.Empty;
            for (int i = 0; i < 6; i++)
            {
                output += item[i].ToString() + ",";
            }
            output = output.Substring(0, output.Length - 1);

            SaveCheckedInfo(output);

            //次回を表示する処理
            ShowNextTime();
        }

        /// <summary>
        /// Same as cb１日目_CheckedChanged for flag 2.
        /// </summary>
        private void cb１週間_CheckedChanged(object sender, EventArgs e)
        {
            bool[] item = GetCheckedInfo();

            item[2] = cb１週間.Checked;

            string output = string.Empty;
            for (int i = 0; i < 6; i++)
            {
                output += item[i].ToString() + ",";
            }
            output = output.Substring(0, output.Length - 1);

            SaveCheckedInfo(output);

            //次回を表示する処理
            ShowNextTime();
        }

        /// <summary>
        /// Same as cb１日目_CheckedChanged for flag 3.
        /// </summary>
        private void cb２週間_CheckedChanged(object sender, EventArgs e)
        {
            bool[] item = GetCheckedInfo();

            item[3] = cb２週間.Checked;

            string output = string.Empty;
            for (int i = 0; i < 6; i++)
            {
                output += item[i].ToString() + ",";
            }
            output = output.Substring(0, output.Length - 1);

            SaveCheckedInfo(output);

            //次回を表示する処理
            ShowNextTime();
        }

        /// <summary>
        /// Same as cb１日目_CheckedChanged for flag 4.
        /// </summary>
        private void cb１か月_CheckedChanged(object sender, EventArgs e)
        {
            bool[] item = GetCheckedInfo();

            item[4] = cb１か月.Checked;

            string output = string.Empty;
            for (int i = 0; i < 6; i++)
            {
                output += item[i].ToString() + ",";
            }
            output = output.Substring(0, output.Length - 1);

            SaveCheckedInfo(output);

            //次回を表示する処理
            ShowNextTime();
        }

        /// <summary>
        /// Same as cb１日目_CheckedChanged for flag 5, whose check makes ShowNextTime show the
        /// mastered message.
        /// </summary>
        private void cb２か月_CheckedChanged(object sender, EventArgs e)
        {
            bool[] item = GetCheckedInfo();

            item[5] = cb２か月.Checked;

            string output = string.Empty;
            for (int i = 0; i < 6; i++)
            {
                output += item[i].ToString() + ",";
            }
            output = output.Substring(0, output.Length - 1);

            SaveCheckedInfo(output);

            //次回を表示する処理
            ShowNextTime();
        }

        /// <summary>
        /// PageId of the page on screen; it throws if hsBar.Value is outside listPageNum.
        /// </summary>
        private PageId GetPageId()
        {
            return new PageId(g_booknum, listPageNum[hsBar.Value]);
        }

        /// <summary>
        /// Like cb調査 but for the current page, returning six false flags when no book is selected
        /// or the book has no pages.
        /// </summary>
        private bool[] GetCheckedInfo()
        {
            if (tvBookShelf.SelectedNode == null || listPageNum.Count == 0)
            {
                return new bool[6];
            }

            PageId pgId = GetPageId();
            string fileChecked = rootFolder + @"\" + pgId.StrTag + "_Checked";
            bool[] result = new bool[6];
            string[] array = new string[6];

            if (!File.Exists(fileChecked))
            {
                return result;
            }

            using (StreamReader sr = new StreamReader(fileChecked))
            {
                array = sr.ReadLine().Split(',');
                for (int i = 0; i < 6; i++)
                {
                    if (array[i] == "True")
                    {
                        result[i] = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Overwrites the current page's _Checked file with one line. With no book or no pages
        /// nothing is written, so checkbox changes made then are not kept.
        /// </summary>
        private void SaveCheckedInfo(string output)
        {
            if (tvBookShelf.SelectedNode == null || listPageNum.Count == 0)
            {
                return;
            }

            PageId pgId = GetPageId();
            string fileChecked = rootFolder + @"\" + pgId.StrTag + "_Checked";

            using (StreamWriter sw = new StreamWriter(fileChecked))
            {
                sw.WriteLine(output);
            }
        }

        /// <summary>
        /// Tooltip shows listCheckedDate[0], the +1-day date; the tooltips use the box's own index,
        /// while ShowNextTime uses the next one.
        /// </summary>
        private void cb１日目_MouseHover(object sender, EventArgs e)
        {
            ttToolTip.SetToolTip(cb１日目, listCheckedDate[0]);
        }

        private void cb２日目_MouseHover(object sender, EventArgs e)
        {
            ttToolTip.SetToolTip(cb２日目, listCheckedDate[1]);
        }

        private void cb１週間_MouseHover(object sender, EventArgs e)
        {
            ttToolTip.SetToolTip(cb１週間, listCheckedDate[2]);
        }

        private void cb２週間_MouseHover(object sender, EventArgs e)
        {
            ttToolTip.SetToolTip(cb２週間, listCheckedDate[3]);
        }

        private void cb１か月_MouseHover(object sender, EventArgs e)
        {
            ttToolTip.SetToolTip(cb１か月, listCheckedDate[4]);
        }

        private void cb２か月_MouseHover(object sender, EventArgs e)
        {
            ttToolTip.SetToolTip(cb２か月, listCheckedDate[5]);
        }

        /// <summary>
        /// Opens a fixed map site with the default handler.
        /// </summary>
        private void mnuグーグルマップ_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.google.co.jp/maps");
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            downBook();
        }

        private void btnUP_Click(object sender, EventArgs e)
        {
            upBook();
        }

        /// <summary>
        /// Opens a fixed web page with the default handler.
        /// </summary>
        private void menuAI_Click(object sender, EventArgs e)
        {
            Process.Start("https://gemini.google.com/app");
        }

        /// <summary>
        /// Saves all four boxes of the page at position MyIndex in listPageNum; each box writes
        /// only if it changed.
        /// </summary>
        private void 全保存(int MyIndex)
        {
            Title保存(MyIndex);
            Content保存(MyIndex);
            Memo保存(MyIndex);
            Mark保存(MyIndex);
        }

        /// <summary>
        /// Writes rtTitle as RTF to the page's title file when 変化_Title is set, a book is selected
        /// and escape is off. The flag is cleared after the attempt even when the write is skipped
        /// or fails; with no selection it stays set. MyIndex is a listPageNum position, so passing
        /// hsBarValueOld after the bar moved still names the old page.
        /// </summary>
        private void Title保存(int MyIndex)
        {
            if (!変化_Title)
            {
                return;
            }

            if (tvBookShelf.SelectedNode == null)
            {
                return;
            }

            try
            {
                // The book part comes from g_booknum, which is why callers save before changing
                // it.
                PageId pi = new PageId(g_booknum, listPageNum[MyIndex]);

                if (!escape)
                {
                    rtTitle.SaveFile(rootFolder + @"\" + pi.StrTitle, RichTextBoxStreamType.RichText);
                }
            }
            catch
            {
                //この場合は何もしない
            }

            変化_Title = false;
        }

        /// <summary>
        /// Same rules as Title保存, for rtContent and its content file.
        /// </summary>
        private void Content保存(int MyIndex)
        {
            if (!変化_Content)
            {
                return;
            }

            if (tvBookShelf.SelectedNode == null)
            {
                return;
            }

            try
            {
                PageId pi = new PageId(g_booknum, listPageNum[MyIndex]);

                if (!escape)
                {
                    rtContent.SaveFile(rootFolder + @"\" + pi.StrContent, RichTextBoxStreamType.RichText);
                }
            }
            catch
            {
                //この場合は何もしない
            }

            変化_Content = false;
        }

        /// <summary>
        /// Same rules as Title保存, for rtMemo and its memo file.
        /// </summary>
        private void Memo保存(int MyIndex)
        {
            if (!変化_Memo)
            {
                return;
            }

            if (tvBookShelf.SelectedNode == null)
            {
                return;
            }

            try
            {
                PageId pi = new PageId(g_booknum, listPageNum[MyIndex]);

                if (!escape)
                {
                    rtMemo.SaveFile(rootFolder + @"\" + pi.StrMemo, RichTextBoxStreamType.RichText);
                }
            }
            catch
            {
                //この場合は何もしない
            }

            変化_Memo = false;
        }

        /// <summary>
        /// Same rules as Title保存, for rtMark and its mark file.
        /// </summary>
        private void Mark保存(int MyIndex)
        {
            if (!変化_Mark)
            {
                return;
            }

            if (tvBookShelf.SelectedNode == null)
            {
                return;
            }

            try
            {
                PageId pi = new PageId(g_booknum, listPageNum[MyIndex]);

                if (!escape)
                {
                    rtMark.SaveFile(rootFolder + @"\" + pi.StrMark, RichTextBoxStreamType.RichText);
                }
            }
            catch
            {
                //この場合は何もしない
            }

            変化_Mark = false;
        }

        /// <summary>
        /// Any edit, clear or load raises the flag; hyouji clears it again after loading.
        /// </summary>
        private void rtTitle_TextChanged(object sender, EventArgs e)
        {
            変化_Title = true;
        }

        private void rtContent_TextChanged(object sender, EventArgs e)
        {
            変化_Content = true;
        }

        private void rtMemo_TextChanged(object sender, EventArgs e)
        {
            変化_Memo = true;
        }

        private void rtMark_TextChanged(object sender, EventArgs e)
        {
            変化_Mark = true;
        }
    }
}
