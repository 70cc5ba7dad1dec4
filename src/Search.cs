/*
 * Provides two lookups: filtering shelf tags down to pages whose saved title, contents, memo or
 * mark file contains a search term, and finding a chapter's position in the chapter list. The
 * filter reuses one hidden rich text box, loading each file into it in turn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace StudyPartner2
{
    class Search
    {
        string rootFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\StudyPartner";

        /// <summary>
        /// Shared by every call on this instance; each LoadFile replaces whatever it held before.
        /// </summary>
        private RichTextBox rtb = new RichTextBox();  //テキストボックス検索準備


        /// <summary>
        /// 頁を絞り込み検索
        /// </summary>
        public List<string> makeSearchedList(string strSearch, List<string> listBookShelf)
        {
            List<string> listSearched = new List<string>();

            bool flagCanAdd = false;
            foreach (string line in listBookShelf)
            {
                flagCanAdd = false;
                try//タイトルを検索
                {
                    // A missing or unreadable file throws inside the try and counts as no match.
                    // Find is skipped in that case, so stale text from an earlier file is never
                    // searched.
                    rtb.LoadFile(rootFolder + "\\" + line + "_title");
                    // RichTextBoxFinds.None matches without regard to case.
                    if (rtb.Find(strSearch, RichTextBoxFinds.None) >= 0)
                    {
                        flagCanAdd = true;
                    }
                }
                catch
                { }

                try//本文で検索
                {
                    rtb.LoadFile(rootFolder + "\\" + line + "_content");
                    if (rtb.Find(strSearch, RichTextBoxFinds.None) >= 0)
                    {
                        flagCanAdd = true;
                    }
                }
                catch
                { }

                try//メモで検索
                {
                    rtb.LoadFile(rootFolder + "\\" + line + "_memo");
                    if (rtb.Find(strSearch, RichTextBoxFinds.None) >= 0)
                    {
                        flagCanAdd = true;
                    }
                }
                catch
                { }

                try//しおりで検索
                {
                    rtb.LoadFile(rootFolder + "\\" + line + "_mark");
                    if (rtb.Find(strSearch, RichTextBoxFinds.None) >= 0)
                    {
                        flagCanAdd = true;
                    }
                }
                catch
                { }

                // All four files are checked even after a hit, so each shelf line is added at most
                // once, in shelf order.
                if (flagCanAdd)//リストに足す
                {
                    listSearched.Add(line);
                }
            }
            return listSearched;
        }

        /// <summary>
        /// 章を検索
        /// </summary>
        public int search(int intSearch, List<BookInfo> listBook)
        {
            // Returns the position of the first chapter with that number, or -1 if there is none.
            int count = 0;
            foreach (BookInfo lineListBook in listBook)
            {
                if (lineListBook.BookNum == intSearch)
                {
                    return count;
                }
                count++;
            }
            return -1;
        }
    }
}
