/*
 * Finds the highest chapter number in a chapter list and the highest page number within one
 * chapter of the shelf index. Both return -1 when nothing qualifies, including an empty list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace StudyPartner2
{
    class Max
    {
        /// <summary>
        /// 最大章を調べる
        /// </summary>
        public int calcBookMax(List<BookInfo> mylist)
        {
            int intBookNum = -1;
            foreach (BookInfo line in mylist)
            {
                if (intBookNum < line.BookNum)
                {
                    intBookNum = line.BookNum;
                }
            }
            return intBookNum;
        }

        /// <summary>
        /// 最大頁を調べる
        /// </summary>
        public int calcPageMax(int booknum, List<String> listBookShelf)
        {
            int intPage = -1;
            foreach (String line in listBookShelf)
            {
                // Characters 10 to 13 of a tag hold the chapter and 15 to 18 the page, so
                // "0000_0000_0003_0012" with booknum 3 yields page 12. A tag shorter than 19
                // characters or containing non-digits there throws.
                if (booknum == int.Parse(line.Substring(10, 4))
                    && intPage < int.Parse(line.Substring(15, 4)))
                {
                    intPage = int.Parse(line.Substring(15, 4));
                }
            }
            return intPage;
        }
    }
}
