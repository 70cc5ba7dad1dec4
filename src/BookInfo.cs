/*
 * Holds one book's number and name; an instance made with no arguments starts with number -1 and
 * an empty name.
 */
namespace StudyPartner2 {
    class BookInfo {
        private int booknum;
        private string bookname;

        public BookInfo() {
            booknum = -1;
            bookname = "";
        }

        public BookInfo(int booknum, string bookname) {
            this.booknum = booknum;
            this.bookname = bookname;
        }

        public int BookNum { 
            get {
                return booknum;
            } 

            set {
                booknum = value;
            }
        }

        public string BookName {
            get {
                return bookname;
            }

            set {
                bookname = value;
            }
        }

        public string BookId { 
            get {
                // Pads the number to four digits, so book 7 gives "0000_0000_0007_", the same
                // prefix Delete builds to match shelf entries.
                return "0000_0000_" + booknum.ToString("0000") + "_";
            }
        }



    }
}
