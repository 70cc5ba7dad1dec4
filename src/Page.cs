/*
 * Holds one page's four parts (title, contents, memo and mark) as rich text boxes, together with
 * the page's tag built from chapter and page numbers. The first constructor starts with four empty
 * boxes of its own, while the second wraps boxes supplied by the caller. The properties get or
 * replace those boxes.
 */
using System.Windows.Forms;

namespace StudyPartner2
{
    class Page
    {
        private string strTag;//本棚に保存されているタグ
        private RichTextBox rtTitle = new RichTextBox();
        private RichTextBox rtContent = new RichTextBox();
        private RichTextBox rtMemo = new RichTextBox();
        private RichTextBox rtMark = new RichTextBox();

        /// <summary>
        /// 新規頁コンストラクタ
        /// </summary>
        public Page(int booknum, int page)
        {
            // Both numbers are padded to four digits, so chapter 3, page 12 gives
            // "0000_0000_0003_0012". A value above 9999 gives a longer field and shifts the fixed
            // positions that other code reads.
            strTag = "0000_0000_" + booknum.ToString("0000") + "_" + page.ToString("0000");
            rtTitle.Text = "";
            rtContent.Text = "";
            rtMemo.Text = "";
            rtMark.Text = "";
        }

        /// <summary>
        /// 頁コンストラクタ
        /// </summary>
        public Page(int booknum, int page,RichTextBox rtTitle, RichTextBox rtContent, RichTextBox rtMemo, RichTextBox rtMark)
        {
            strTag = "0000_0000_" + booknum.ToString("0000") + "_" + page.ToString("0000");
            // These are references, so edits made through this Page change the caller's controls,
            // and the reverse.
            this.rtTitle = rtTitle;
            this.rtContent = rtContent;
            this.rtMemo = rtMemo;
            this.rtMark = rtMark;
        }

        public RichTextBox RtTitle
        {
            get
            {
                return this.rtTitle;
            }
            set
            {
                this.rtTitle = value;
            }

        }
        public RichTextBox RtContent
        {
            get
            {
                return this.rtContent;
            }
            set
            {
                this.rtContent = value;
            }
        }
        public RichTextBox RtMemo
        {
            get
            {
                return this.rtMemo;
            }
            set
            {
                this.rtMemo = value;
            }
        }
        public RichTextBox RtMark
        {
            get
            {
                return this.rtMark;
            }
            set
            {
                this.rtMark = value;
            }
        }
    }
}
