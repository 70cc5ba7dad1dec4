/*
 * Removes a book's stored files from the StudyPartner application-data folder and drops its
 * entries from lists held in memory; each file deletion swallows its own error, so one failure
 * never stops the rest.
 */
using System;
using System.Collections.Generic;
using System.IO;


namespace StudyPartner2 {
    class Delete {

        private string rootFolder = Environment.GetFolderPath
                                (Environment.SpecialFolder.ApplicationData)+ "\\StudyPartner";

        
        /// <summary>
        /// Builds five file names from a PageId for the given book and page and deletes each one;
        /// it returns true in every case.
        /// </summary>
        public bool deleteFiles(int booknum, int pagenum) {
            PageId myid = new PageId(booknum, pagenum);

            FileInfo fi;
            fi = new FileInfo(rootFolder + @"\" + myid.StrTitle);
            try { fi.Delete(); } catch { }

            fi = new FileInfo(rootFolder + @"\" + myid.StrContent);
            try { fi.Delete(); } catch { }

            fi = new FileInfo(rootFolder + @"\" + myid.StrMemo);
            try { fi.Delete(); } catch { }

            fi = new FileInfo(rootFolder + @"\" + myid.StrMark);
            try { fi.Delete(); } catch { }

            fi = new FileInfo(rootFolder + @"\" + myid.StrTag + "_Checked");
            try { fi.Delete(); } catch { }
            return true;
        }
        public void deleteListBookShelf(ref List<string> listBookShelf, int booknum) {
            List<string> templist = new List<string>();
            // Only entries that start with this prefix match, so book 12 gives "0000_0000_0012_".
            string booknumstr = "0000_0000_" + booknum.ToString("0000") + "_";

            // Matches are collected first because removing items from a list while a foreach is
            // enumerating it throws.
            foreach(string s in listBookShelf) {
                if (s.IndexOf(booknumstr) == 0) {
                    templist.Add(s);
                }
            }
            foreach(string s in templist) {

                FileInfo fi;
                // Each matched entry loses its _title, _content, _memo, _mark and _Checked files
                // and is then removed from the caller's list.
                fi = new FileInfo(rootFolder + @"\" + s + "_title");
                try { fi.Delete(); } catch { }

                fi = new FileInfo(rootFolder + @"\" + s + "_content");
                try { fi.Delete(); } catch { }

                fi = new FileInfo(rootFolder + @"\" + s + "_memo");
                try { fi.Delete(); } catch { }

                fi = new FileInfo(rootFolder + @"\" + s + "_mark");
                try { fi.Delete(); } catch { }

                fi = new FileInfo(rootFolder + @"\" + s + "_Checked");
                try { fi.Delete(); } catch { }
                listBookShelf.Remove(s);
            }

        }
        public void deleteListBook(ref List<BookInfo> listBook, int booknum) {
            // Removes only the first book with that number; returning right after Remove keeps the
            // loop from advancing an enumerator that the change has made invalid.
            foreach (BookInfo s in listBook) {
                if(booknum == s.BookNum) { 
                    listBook.Remove(s);
                    return;
                }


            }

        }



        public Delete() {    
        }
    }
}
