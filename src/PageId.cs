/*
 * Builds a page's tag and the four file names derived from it by appending "_title", "_content",
 * "_memo" or "_mark". The search code opens files named this way inside the StudyPartner folder.
 */
namespace StudyPartner2
{
    class PageId
    {
        private string strTag;//本棚に保存されているタグ
        private string strTitle;
        private string strContent;
        private string strMemo;
        private string strMark;

        public PageId(int booknum, int pagenum)
        {
            // Chapter 3, page 12 gives "0000_0000_0003_0012", and its memo file is
            // "0000_0000_0003_0012_memo".
            strTag = "0000_0000_" + booknum.ToString("0000") + "_" + pagenum.ToString("0000");
            this.strTitle = strTag + "_title";
            this.strContent = strTag + "_content";
            this.strMemo = strTag + "_memo";
            this.strMark = strTag + "_mark";
        }

        //プロパティ
        public string StrTag
        {
            get { return strTag; }
        }

        public string StrTitle
        {
            get { return strTitle; }
        }
        public string StrContent
        {
            get { return strContent; }
        }
        public string StrMemo
        {
            get { return strMemo; }
        }
        public string StrMark
        {
            get { return strMark; }
        }
    }
}
