namespace StudyPartner2
{
    partial class frmFontSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnTitleFont = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblContents = new System.Windows.Forms.Label();
            this.lblMemo = new System.Windows.Forms.Label();
            this.lblMark = new System.Windows.Forms.Label();
            this.btnTitleColor = new System.Windows.Forms.Button();
            this.btnContentsFont = new System.Windows.Forms.Button();
            this.btnContentsColor = new System.Windows.Forms.Button();
            this.btnMemoFont = new System.Windows.Forms.Button();
            this.btnMemoColor = new System.Windows.Forms.Button();
            this.btnMarkFont = new System.Windows.Forms.Button();
            this.btnMarkColor = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.dlgFont = new System.Windows.Forms.FontDialog();
            this.dlgColor = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 50);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "タイトル";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 122);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "内容";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 195);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "メモ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 268);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 15);
            this.label5.TabIndex = 3;
            this.label5.Text = "マーク";
            // 
            // btnTitleFont
            // 
            this.btnTitleFont.Location = new System.Drawing.Point(436, 44);
            this.btnTitleFont.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnTitleFont.Name = "btnTitleFont";
            this.btnTitleFont.Size = new System.Drawing.Size(100, 29);
            this.btnTitleFont.TabIndex = 4;
            this.btnTitleFont.Text = "フォント";
            this.btnTitleFont.UseVisualStyleBackColor = true;
            this.btnTitleFont.Click += new System.EventHandler(this.btnTitleFont_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(93, 50);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(64, 15);
            this.lblTitle.TabIndex = 5;
            this.lblTitle.Text = "あいうえお";
            // 
            // lblContents
            // 
            this.lblContents.AutoSize = true;
            this.lblContents.Location = new System.Drawing.Point(93, 122);
            this.lblContents.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblContents.Name = "lblContents";
            this.lblContents.Size = new System.Drawing.Size(64, 15);
            this.lblContents.TabIndex = 6;
            this.lblContents.Text = "あいうえお";
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(93, 195);
            this.lblMemo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(64, 15);
            this.lblMemo.TabIndex = 7;
            this.lblMemo.Text = "あいうえお";
            // 
            // lblMark
            // 
            this.lblMark.AutoSize = true;
            this.lblMark.Location = new System.Drawing.Point(93, 268);
            this.lblMark.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(64, 15);
            this.lblMark.TabIndex = 8;
            this.lblMark.Text = "あいうえお";
            // 
            // btnTitleColor
            // 
            this.btnTitleColor.Location = new System.Drawing.Point(545, 44);
            this.btnTitleColor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnTitleColor.Name = "btnTitleColor";
            this.btnTitleColor.Size = new System.Drawing.Size(100, 29);
            this.btnTitleColor.TabIndex = 9;
            this.btnTitleColor.Text = "色";
            this.btnTitleColor.UseVisualStyleBackColor = true;
            this.btnTitleColor.Click += new System.EventHandler(this.btnTitleColor_Click);
            // 
            // btnContentsFont
            // 
            this.btnContentsFont.Location = new System.Drawing.Point(436, 116);
            this.btnContentsFont.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnContentsFont.Name = "btnContentsFont";
            this.btnContentsFont.Size = new System.Drawing.Size(100, 29);
            this.btnContentsFont.TabIndex = 10;
            this.btnContentsFont.Text = "フォント";
            this.btnContentsFont.UseVisualStyleBackColor = true;
            this.btnContentsFont.Click += new System.EventHandler(this.btnContentsFont_Click);
            // 
            // btnContentsColor
            // 
            this.btnContentsColor.Location = new System.Drawing.Point(545, 116);
            this.btnContentsColor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnContentsColor.Name = "btnContentsColor";
            this.btnContentsColor.Size = new System.Drawing.Size(100, 29);
            this.btnContentsColor.TabIndex = 11;
            this.btnContentsColor.Text = "色";
            this.btnContentsColor.UseVisualStyleBackColor = true;
            this.btnContentsColor.Click += new System.EventHandler(this.btnContentsColor_Click);
            // 
            // btnMemoFont
            // 
            this.btnMemoFont.Location = new System.Drawing.Point(436, 189);
            this.btnMemoFont.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnMemoFont.Name = "btnMemoFont";
            this.btnMemoFont.Size = new System.Drawing.Size(100, 29);
            this.btnMemoFont.TabIndex = 12;
            this.btnMemoFont.Text = "フォント";
            this.btnMemoFont.UseVisualStyleBackColor = true;
            this.btnMemoFont.Click += new System.EventHandler(this.btnMemoFont_Click);
            // 
            // btnMemoColor
            // 
            this.btnMemoColor.Location = new System.Drawing.Point(545, 189);
            this.btnMemoColor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnMemoColor.Name = "btnMemoColor";
            this.btnMemoColor.Size = new System.Drawing.Size(100, 29);
            this.btnMemoColor.TabIndex = 13;
            this.btnMemoColor.Text = "色";
            this.btnMemoColor.UseVisualStyleBackColor = true;
            this.btnMemoColor.Click += new System.EventHandler(this.btnMemoColor_Click);
            // 
            // btnMarkFont
            // 
            this.btnMarkFont.Location = new System.Drawing.Point(437, 261);
            this.btnMarkFont.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnMarkFont.Name = "btnMarkFont";
            this.btnMarkFont.Size = new System.Drawing.Size(100, 29);
            this.btnMarkFont.TabIndex = 14;
            this.btnMarkFont.Text = "フォント";
            this.btnMarkFont.UseVisualStyleBackColor = true;
            this.btnMarkFont.Click += new System.EventHandler(this.btnMarkFont_Click);
            // 
            // btnMarkColor
            // 
            this.btnMarkColor.Location = new System.Drawing.Point(545, 261);
            this.btnMarkColor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnMarkColor.Name = "btnMarkColor";
            this.btnMarkColor.Size = new System.Drawing.Size(100, 29);
            this.btnMarkColor.TabIndex = 15;
            this.btnMarkColor.Text = "色";
            this.btnMarkColor.UseVisualStyleBackColor = true;
            this.btnMarkColor.Click += new System.EventHandler(this.btnMarkColor_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(19, 318);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(627, 42);
            this.btnOK.TabIndex = 16;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmFontSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 384);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnMarkColor);
            this.Controls.Add(this.btnMarkFont);
            this.Controls.Add(this.btnMemoColor);
            this.Controls.Add(this.btnMemoFont);
            this.Controls.Add(this.btnContentsColor);
            this.Controls.Add(this.btnContentsFont);
            this.Controls.Add(this.btnTitleColor);
            this.Controls.Add(this.lblMark);
            this.Controls.Add(this.lblMemo);
            this.Controls.Add(this.lblContents);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnTitleFont);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmFontSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "フォント設定";
            this.Load += new System.EventHandler(this.frmFontSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnTitleFont;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblContents;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.Label lblMark;
        private System.Windows.Forms.Button btnTitleColor;
        private System.Windows.Forms.Button btnContentsFont;
        private System.Windows.Forms.Button btnContentsColor;
        private System.Windows.Forms.Button btnMemoFont;
        private System.Windows.Forms.Button btnMemoColor;
        private System.Windows.Forms.Button btnMarkFont;
        private System.Windows.Forms.Button btnMarkColor;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.FontDialog dlgFont;
        private System.Windows.Forms.ColorDialog dlgColor;
    }
}
