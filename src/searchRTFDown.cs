/*
 * Finds the next page after the current one, in shelf order, whose title, contents, memo or mark
 * file contains the search term, and returns its tag or an empty string. The current tag is
 * rebuilt from the chapter and listPageNum[pagepos], then located in the shelf list. The scan
 * starts just after it and never wraps around.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace StudyPartner2
{
    class searchRTFDown
    {
        string rootFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\StudyPartner";
        /// <summary>
        /// 次の頁を探す
        /// </summary>
        public string searchDown(string strSearch, int booknum, int pagepos, List<int> listPageNum, List<String> listBookShelf)
        {
            // pagepos is read outside any try, so it must be a valid index into listPageNum.
            string strTagSpot = "0000_0000_" + booknum.ToString("0000") + "_"
                + listPageNum[pagepos].ToString("0000");
            using (RichTextBox rtb = new RichTextBox())  //テキストボックス検索準備
            {
                int listBookShelfNum = 0;
                foreach (String lineBookShelf in listBookShelf)//現在地まで
                {
                    if (lineBookShelf == strTagSpot)
                    {
                        break;
                    }
                    listBookShelfNum++;
                }
                if (listBookShelfNum > listBookShelf.Count)
                {
                    return "";
                }
                // If the tag is absent, the counter ends at Count. Every index the scan reads is then
                // out of range, each error is caught, and the result is an empty string.
                listBookShelfNum++;
                // The loop serves only as a repeat count of Count; the index advances separately. With
                // five tags and the current page at index 1, indices 2 to 4 are checked, and the reads
                // at 5 and 6 fail silently.
                foreach (String lineBookShelf in listBookShelf)//下方向
                {
                    try//タイトルを探す
                    {
                        rtb.LoadFile(this.rootFolder + "\\" + listBookShelf[listBookShelfNum] + "_title");
                        // The first matching part wins; Find returns -1 when the term is absent.
                        if (rtb.Find(strSearch) != -1)
                        {
                            return listBookShelf[listBookShelfNum];
                        }
                    }
                    catch
                    { }
                    try//本文を探す
                    {
                        rtb.LoadFile(this.rootFolder + "\\" + listBookShelf[listBookShelfNum] + "_content");
                        if (rtb.Find(strSearch) != -1)
                        {
                            return listBookShelf[listBookShelfNum];
                        }
                    }
                    catch
                    { }
                    try//メモを探す
                    {
                        rtb.LoadFile(this.rootFolder + "\\" + listBookShelf[listBookShelfNum] + "_memo");
                        if (rtb.Find(strSearch) != -1)
                        {
                            return listBookShelf[listBookShelfNum];
                        }
                    }
                    catch
                    { }
                    try//しおりを探す
                    {
                        rtb.LoadFile(this.rootFolder + "\\" + listBookShelf[listBookShelfNum] + "_mark");
                        if (rtb.Find(strSearch) != -1)
                        {
                            return listBookShelf[listBookShelfNum];
                        }
                    }
                    catch
                    { }
                    listBookShelfNum++;
                }
                return "";
            }
        }
    }
}
