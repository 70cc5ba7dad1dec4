/*
 * Lets the user pick a font and colour for each of the four page parts (title, contents, memo and
 * mark) and previews each choice on a sample label. The caller must put a SettingGroup in Tag
 * before the form loads, because Load takes that group as the form's own and copies its values onto
 * the labels. Each button stores its choice in that group and puts it back in Tag, where it stays
 * after OK closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StudyPartner2
{
    public partial class frmFontSettings : Form
    {
        /// <summary>
        /// Load replaces this with the group passed in through Tag, so a button changes only its
        /// own part and the parts left untouched keep the values shown at load.
        /// </summary>
        private SettingGroup sg = new SettingGroup();
        public frmFontSettings()
        {
            InitializeComponent();
        }

        private void btnTitleFont_Click(object sender, EventArgs e)
        {
            if (dlgFont.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            lblTitle.Font = dlgFont.Font;
            lblTitle.Text = "サンプル文字";
            sg.FontTitle = dlgFont.Font;
            this.Tag = sg;
        }

        private void btnTitleColor_Click(object sender, EventArgs e)
        {
            if (dlgColor.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            lblTitle.ForeColor = dlgColor.Color;
            sg.ColorTitle = dlgColor.Color;
            this.Tag = sg;
        }

        private void btnContentsFont_Click(object sender, EventArgs e)
        {
            if (dlgFont.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            lblContents.Font = dlgFont.Font;
            lblContents.Text = "サンプル文字";
            sg.FontContents = dlgFont.Font;
            this.Tag = sg;
        }

        private void btnContentsColor_Click(object sender, EventArgs e)
        {
            if (dlgColor.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            lblContents.ForeColor = dlgColor.Color;
            sg.ColorContents = dlgColor.Color;
            this.Tag = sg;
        }

        private void btnMemoFont_Click(object sender, EventArgs e)
        {
            if (dlgFont.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            lblMemo.Font = dlgFont.Font;
            lblMemo.Text = "サンプル文字";
            sg.FontMemo = dlgFont.Font;
            this.Tag = sg;
        }

        private void btnMemoColor_Click(object sender, EventArgs e)
        {
            if (dlgColor.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            lblMemo.ForeColor = dlgColor.Color;
            sg.ColorMemo = dlgColor.Color;
            this.Tag = sg;
        }

        private void btnMarkFont_Click(object sender, EventArgs e)
        {
            if (dlgFont.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            lblMark.Font = dlgFont.Font;
            lblMark.Text = "サンプル文字";
            sg.FontMark = dlgFont.Font;
            this.Tag = sg;
        }

        private void btnMarkColor_Click(object sender, EventArgs e)
        {
            if (dlgColor.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            lblMark.ForeColor = dlgColor.Color;
            sg.ColorMark = dlgColor.Color;
            this.Tag = sg;
        }

        private void frmFontSettings_Load(object sender, EventArgs e)
        {
            // A Tag that is not a SettingGroup makes the cast throw, and a null one the next line.
            sg = (SettingGroup)this.Tag;
            lblTitle.Font = sg.FontTitle;
            lblTitle.ForeColor = sg.ColorTitle;
            lblContents.Font = sg.FontContents;
            lblContents.ForeColor = sg.ColorContents;
            lblMemo.Font = sg.FontMemo;
            lblMemo.ForeColor = sg.ColorMemo;
            lblMark.Font = sg.FontMark;
            lblMark.ForeColor = sg.ColorMark;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // No DialogResult is set; the chosen settings exist only in Tag.
            this.Close();
        }
    }
}
