namespace InternetSpeed
{
    partial class frmAdapters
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
            this.lstAdapters = new System.Windows.Forms.ListBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstAdapters
            // 
            this.lstAdapters.DisplayMember = "Name";
            this.lstAdapters.Location = new System.Drawing.Point(12, 12);
            this.lstAdapters.Name = "lstAdapters";
            this.lstAdapters.Size = new System.Drawing.Size(260, 108);
            this.lstAdapters.TabIndex = 0;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(197, 128);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // frmAdapters
            // 
            this.AcceptButton = this.btnSelect;
            this.ClientSize = new System.Drawing.Size(284, 161);
            this.Controls.Add(this.lstAdapters);
            this.Controls.Add(this.btnSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdapters";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adapters(NIC) Setting";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox lstAdapters;
        private System.Windows.Forms.Button btnSelect;
    }
}
