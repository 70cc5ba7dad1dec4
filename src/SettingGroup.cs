/*
 * Holds a font and a colour for each of the four page parts: title, contents, memo and mark. The
 * parameterless constructor fills in defaults, the other takes all eight values at once, and each
 * property reads or replaces one value with no checks. frmFontSettings passes instances of this
 * class through a form's Tag.
 */
using System.Drawing;

namespace StudyPartner2
{
    class SettingGroup
    {
        private Font fontTitle;
        private Color colorTitle;
        private Font fontContents;
        private Color colorContents;
        private Font fontMemo;
        private Color colorMemo;
        private Font fontMark;
        private Color colorMark;

        /// <summary>
        /// Every part defaults to the same font family at 11 points, since Font(string, float)
        /// measures in points, with black text.
        /// </summary>
        public SettingGroup()
        {
            fontTitle = new Font("メイリオ", 11);
            colorTitle = Color.Black;
            fontContents = new Font("メイリオ", 11);
            colorContents = Color.Black;
            fontMemo = new Font("メイリオ", 11);
            colorMemo = Color.Black;
            fontMark = new Font("メイリオ", 11);
            colorMark = Color.Black;
        }
        /// <summary>
        /// Stores the given Font objects themselves, so the caller and this group share them.
        /// </summary>
        public SettingGroup(Font fontTitle, Color colorTitle,
            Font fontContents, Color colorContents,
            Font fontMemo, Color colorMemo,
            Font fontMark, Color colorMark)
        {
            this.fontTitle = fontTitle;
            this.colorTitle = colorTitle;
            this.fontContents = fontContents;
            this.colorContents = colorContents;
            this.fontMemo = fontMemo;
            this.colorMemo = colorMemo;
            this.fontMark = fontMark;
            this.colorMark = colorMark;
        }

        /// <summary>
        /// The setters keep the reference as given, so a Font taken from a FontDialog is also the
        /// one on the preview label. A null value is stored as it is.
        /// </summary>
        public Font FontTitle
        {
            set
            {
                this.fontTitle = value;
            }
            get
            {
                return fontTitle;
            }
        }
        /// <summary>
        /// Color is a struct, so colours are copied on both set and get.
        /// </summary>
        public Color ColorTitle
        {
            set
            {
                this.colorTitle = value;
            }
            get
            {
                return colorTitle;
            }

        }
        public Font FontContents
        {
            set
            {
                this.fontContents = value;
            }
            get
            {
                return fontContents;
            }
        }
        public Color ColorContents
        {
            set
            {
                this.colorContents = value;
            }
            get
            {
                return colorContents;
            }
        }
        public Font FontMemo
        {
            set
            {
                this.fontMemo = value;
            }
            get
            {
                return this.fontMemo;
            }
        }
        public Color ColorMemo
        {
            set
            {
                this.colorMemo = value;
            }
            get
            {
                return this.colorMemo;
            }
        }
        public Font FontMark
        {
            set
            {
                this.fontMark = value;
            }
            get
            {
                return this.fontMark;
            }
        }
        public Color ColorMark
        {
            set
            {
                this.colorMark = value;
            }
            get
            {
                return this.colorMark;
            }
        }

    }
}
