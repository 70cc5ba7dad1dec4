/*
 * Loads the shelf index file saveAll.txt from the user's application-data folder into memory, one
 * page tag per line, and derives the chapter sequence from those tags. In a tag such as
 * "0000_0000_0003_0012", characters 10 to 13 hold the chapter. All the work happens in the
 * constructor, and the two properties hand out the live lists rather than copies.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Forms;

namespace StudyPartner2
{
    class BookShelf
    {
        private List<String> mylist = new List<String>();
        private List<int> mylistBook = new List<int>();//最終ブック
        private string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\StudyPartner\\saveAll.txt";
        public BookShelf()
        {
            String cuBook = "";
            String bkBook = "";
            StreamReader srBookShelf = null;

            try
            {
                srBookShelf = new StreamReader(path);  //ファイルを開く 
                String lineBookShelf = srBookShelf.ReadLine();  //最初の行を読み込む 
                // The first line seeds the chapter list. For an empty file this line is null,
                // Substring throws, and the catch leaves both lists empty, which is also what a
                // missing file gives.
                bkBook = lineBookShelf.Substring(10, 4);
                mylistBook.Add(int.Parse(bkBook));
                while (lineBookShelf != null)  //内容が空になるまで繰り返す 
                {
                    cuBook = lineBookShelf.Substring(10, 4);
                    // A chapter is added only when it differs from the previous line's, so
                    // chapters 1,1,2,1 give [1,2,1]; a chapter split up by others appears twice.
                    if (cuBook != bkBook)
                    {
                        mylistBook.Add(int.Parse(cuBook));
                    }
                    bkBook = cuBook;
                    mylist.Add(lineBookShelf);  //List<String>に追加 
                    lineBookShelf = srBookShelf.ReadLine();  //次の行を読み込む 
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (srBookShelf != null)
                {
                    srBookShelf.Close();  //ファイルを閉じる 
                }
            }
        }


        public List<string> MyList
        {
            get { return mylist; }
        }
        public List<int> MyListBook
        {
            get { return mylistBook; }
        }
    }
}
