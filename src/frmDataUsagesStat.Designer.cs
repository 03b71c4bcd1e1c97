namespace InternetSpeed
{
    partial class frmDataUsagesStat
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
            this.lblUsages = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblUsages
            // 
            this.lblUsages.AutoSize = true;
            this.lblUsages.Location = new System.Drawing.Point(12, 12);
            this.lblUsages.Name = "lblUsages";
            this.lblUsages.Size = new System.Drawing.Size(0, 13);
            this.lblUsages.TabIndex = 0;
            // 
            // frmDataUsagesStat
            // 
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.Controls.Add(this.lblUsages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataUsagesStat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Usages Stat";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDataUsagesStat_FormClosed);
            this.Load += new System.EventHandler(this.frmDataUsagesStat_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblUsages;
    }
}
