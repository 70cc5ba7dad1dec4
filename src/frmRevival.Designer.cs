namespace StudyPartner2
{
    partial class frmRevival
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
            this.lstRevival = new System.Windows.Forms.ListBox();
            this.rtbText = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // lstRevival
            // 
            this.lstRevival.FormattingEnabled = true;
            this.lstRevival.ItemHeight = 12;
            this.lstRevival.Location = new System.Drawing.Point(12, 12);
            this.lstRevival.Name = "lstRevival";
            this.lstRevival.Size = new System.Drawing.Size(656, 208);
            this.lstRevival.TabIndex = 0;
            this.lstRevival.SelectedIndexChanged += new System.EventHandler(this.lstRevival_SelectedIndexChanged);
            // 
            // rtbText
            // 
            this.rtbText.Location = new System.Drawing.Point(14, 232);
            this.rtbText.Name = "rtbText";
            this.rtbText.Size = new System.Drawing.Size(654, 355);
            this.rtbText.TabIndex = 1;
            this.rtbText.Text = "";
            // 
            // frmRevival
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 599);
            this.Controls.Add(this.rtbText);
            this.Controls.Add(this.lstRevival);
            this.Name = "frmRevival";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRevival";
            this.Load += new System.EventHandler(this.frmRevival_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox lstRevival;
        private System.Windows.Forms.RichTextBox rtbText;
    }
}
