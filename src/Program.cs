/*
 * Entry point: makes sure the StudyPartner folder exists under the user's application data, then
 * uses a named mutex to allow only one running copy before showing the main form.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace StudyPartner2
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //フォルダが無かったら作る
            DirectoryInfo di
            = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                + "\\StudyPartner");
            // Create does nothing if the folder already exists.
            di.Create(); //作成する

            //プログラムが開いていたら閉じる
            Mutex mutex = new Mutex(false, "StudyPartner");
            // A zero timeout returns at once. False means another process holds the mutex, so this
            // one warns the user and exits.
            if (!mutex.WaitOne(0, false))
            {
                MessageBox.Show("複数起動はできません。",
                        "StudyPartner",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                return;
            }
            //1オブジェクトしか生成されない
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
            // This runs only after the main form closes, and this later use keeps the mutex
            // referenced for the whole of Run.
            mutex.ReleaseMutex();
        }
    }
}
