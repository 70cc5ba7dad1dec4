/*
 * Loads the saved book list from a comma-separated file in the user's application-data folder when
 * constructed, then exposes that list and a lookup of a book's name by its number.
 */
using System;
using System.Collections.Generic;
using System.IO;


namespace StudyPartner2 {
    class Book {

        private string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\StudyPartner\\saveBooks.txt";
        private List<BookInfo> mylist = new List<BookInfo>();

        public Book() {

            StreamReader mySr = null;

            try {
                // ファイルを開く
                mySr = new StreamReader(path);
                
                // Each line holds a number, then a name, and any later fields are ignored; a
                // missing file or a line that fails to parse ends loading silently, keeping the
                // books already added.
                string s = mySr.ReadLine();
                string[] stemp;
                while (s != null) {
                    stemp = s.Split(',');
                    BookInfo temp = new BookInfo();
                    temp.BookNum = int.Parse(stemp[0]);
                    temp.BookName = stemp[1];
                    mylist.Add(temp);
                    s = mySr.ReadLine();
                    
                }

            } catch (Exception) {
                
            } finally {
                if (mySr!=null) mySr.Close(); 
            }
        }
        
        // List型でリストのアクセスを許可
        public List<BookInfo> MyList {
            // Returns the live list rather than a copy, so changes made by callers affect this
            // object.
            get { return mylist; }
        }

        /// <summary>
        /// Returns the first matching name, or "NO_NAME" when no book has that number.
        /// </summary>
        public string BookName(int booknum) {
            foreach (var i in mylist) {
                if (i.BookNum == booknum) return i.BookName;
            } 
            return "NO_NAME";
        }
        
    }
}
