/*
 * Writes the shelf index to saveAll.txt and the chapter list to saveBooks.txt in the StudyPartner
 * folder, replacing each file. Both methods return false instead of throwing when writing fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace StudyPartner2
{
    class Save
    {
        string rootFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\StudyPartner";

        /// <summary>
        /// 本棚テキストを保存する
        /// </summary>
        public bool saveBookShelf(List<string> mylist)
        {
            try
            {
                // Writes one tag per line, the same layout BookShelf reads back.
                using (StreamWriter swBookShelf = new StreamWriter(this.rootFolder + "\\saveAll.txt"))
                {
                    foreach (string line in mylist)
                    {
                        swBookShelf.WriteLine(line);
                    }
                    swBookShelf.Close();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool saveBook(List<BookInfo> mylist)
        {
            try
            {
                using (StreamWriter swBookShelf = new StreamWriter(this.rootFolder + "\\saveBooks.txt"))
                {
                    foreach (BookInfo line in mylist)
                    {
                        // Each chapter becomes "number,name", for example "3,Math"; a name that
                        // contains a comma is written unchanged.
                        swBookShelf.WriteLine(line.BookNum.ToString() + "," + line.BookName);
                    }
                    swBookShelf.Close();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

    }
}
