/*
 * Returns the list position of the first chapter whose number equals intSearch, scanning from the
 * start, or -1 when none matches or the list is empty. For chapter numbers [1, 4, 7], searching 4
 * gives 1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace StudyPartner2
{
    class searchBook
    {
        string rootFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\StudyPartner";

        /// <summary>
        /// インデックスを調べる
        /// </summary>
        public int search(int intSearch,List<BookInfo> listBook)
        {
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
