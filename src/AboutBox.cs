/*
 * バージョン情報ダイアログ。製品名とバージョンを実行中のアセンブリから読み取って表示し、OK で閉じる。
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace StudyPartner2
{
    public class AboutBox : Form
    {
        private Label lblProductName = new Label();
        private Label lblVersion = new Label();
        private Button btnOK = new Button();

        public AboutBox()
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyProductAttribute));

            this.Text = "バージョン情報";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(300, 120);

            lblProductName.Text = product != null ? product.Product : asm.GetName().Name;
            lblProductName.SetBounds(12, 12, 276, 20);
            lblVersion.Text = "バージョン " + asm.GetName().Version.ToString();
            lblVersion.SetBounds(12, 40, 276, 20);
            btnOK.Text = "OK";
            // Setting DialogResult on the button makes a click close the form when it is shown
            // modally, and AcceptButton below gives Enter the same effect.
            btnOK.DialogResult = DialogResult.OK;
            // The button's right edge at 213 + 75 = 288 leaves a 12-pixel margin in the 300-wide
            // client area. That matches the labels' left offset of 12 and their width of 276.
            btnOK.SetBounds(213, 85, 75, 23);

            this.Controls.Add(lblProductName);
            this.Controls.Add(lblVersion);
            this.Controls.Add(btnOK);
            this.AcceptButton = btnOK;
        }
    }
}
