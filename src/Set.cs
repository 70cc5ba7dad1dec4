/*
 * Builds the list of page numbers belonging to one chapter from the shelf tags.
 */
using System;
using System.Collections.Generic;

namespace StudyPartner2
{
    class Set
    {
        /// <summary>
        /// This list is a field, so a second call on the same Set appends to the earlier results.
        /// </summary>
        private List<int> listpage = new List<int>();
        public List<int> makePageList(List<String> listBookShelf,int booknum)
        {
            foreach (String line in listBookShelf)
            {
                // Compares the first 14 characters, which for chapter 3 must equal
                // "0000_0000_0003". A line shorter than that throws.
                if (line.Substring(0, 14) == "0000_0000_" + booknum.ToString("0000"))
                {
                    listpage.Add(int.Parse(line.Substring(15, 4)));
                }
            }
            return listpage;
        }
    }
}
