/*
 * Lists every file whose name ends in "_content" anywhere under the StudyPartner application-data
 * folder and shows the chosen one in a rich text box. Load gathers the full paths once, and
 * selecting an entry loads that file.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace StudyPartner2
{
    public partial class frmRevival : Form
    {
        string rootFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\StudyPartner";
        public frmRevival()
        {
            InitializeComponent();
        }

        private void frmRevival_Load(object sender, EventArgs e)
        {
            ArrayList files = new ArrayList();
            GetAllFiles(rootFolder,"*_content",ref files);
            lstRevival.Items.AddRange(files.ToArray());
        }


        /// <summary>
        /// The search is depth first: this folder's matches are appended before any subfolder's.
        /// The list passed by reference grows across all the recursive calls.
        /// </summary>
        public static void GetAllFiles(string folder, string searchPattern, ref ArrayList files)
        {
            // ファイル一覧を取得する
            string[] localFiles = Directory.GetFiles(folder, searchPattern);
            files.AddRange(localFiles);

            // フォルダ一覧を取得する
            string[] localDirs = Directory.GetDirectories(folder);

            // サブフォルダも検索する
            foreach (string localDir in localDirs)
            {
                GetAllFiles(localDir, searchPattern, ref files);
            }
        }

        private void lstRevival_SelectedIndexChanged(object sender, EventArgs e)
        {
            // LoadFile given only a path reads the file as RTF.
            rtbText.LoadFile(lstRevival.Items[lstRevival.SelectedIndex].ToString());
        }
    }
}
