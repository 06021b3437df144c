namespace IISLogViewer
{
    partial class frmDistinctList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDistinctList));
            this.RTF = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // RTF
            // 
            this.RTF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RTF.Location = new System.Drawing.Point(0, 0);
            this.RTF.Name = "RTF";
            this.RTF.Size = new System.Drawing.Size(494, 436);
            this.RTF.TabIndex = 0;
            this.RTF.Text = "";
            this.RTF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RTF_KeyDown);
            // 
            // frmDistinctList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 436);
            this.Controls.Add(this.RTF);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDistinctList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Distinct List";
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.RichTextBox RTF;
    }
}
