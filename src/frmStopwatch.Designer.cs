namespace InternetSpeed
{
    partial class frmStopwatch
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
            this.components = new System.ComponentModel.Container();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblDownloaded = new System.Windows.Forms.Label();
            this.lblUploaded = new System.Windows.Forms.Label();
            this.lblAvgDownloadCaption = new System.Windows.Forms.Label();
            this.lblAvgDownload = new System.Windows.Forms.Label();
            this.lblAvgUploadCaption = new System.Windows.Forms.Label();
            this.lblAvgUpload = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.timerStopwatch = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.Location = new System.Drawing.Point(12, 9);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(110, 26);
            this.lblTime.TabIndex = 0;
            this.lblTime.Text = "00:00:00";
            // 
            // lblDownloaded
            // 
            this.lblDownloaded.AutoSize = true;
            this.lblDownloaded.Location = new System.Drawing.Point(14, 45);
            this.lblDownloaded.Name = "lblDownloaded";
            this.lblDownloaded.Size = new System.Drawing.Size(120, 13);
            this.lblDownloaded.TabIndex = 1;
            this.lblDownloaded.Text = "Downloaded:  0.00 MB";
            // 
            // lblUploaded
            // 
            this.lblUploaded.AutoSize = true;
            this.lblUploaded.Location = new System.Drawing.Point(14, 65);
            this.lblUploaded.Name = "lblUploaded";
            this.lblUploaded.Size = new System.Drawing.Size(110, 13);
            this.lblUploaded.TabIndex = 2;
            this.lblUploaded.Text = "Uploaded:  0.00 MB";
            // 
            // lblAvgDownloadCaption
            // 
            this.lblAvgDownloadCaption.AutoSize = true;
            this.lblAvgDownloadCaption.Location = new System.Drawing.Point(14, 85);
            this.lblAvgDownloadCaption.Name = "lblAvgDownloadCaption";
            this.lblAvgDownloadCaption.Size = new System.Drawing.Size(100, 13);
            this.lblAvgDownloadCaption.TabIndex = 3;
            this.lblAvgDownloadCaption.Text = "Average download:";
            // 
            // lblAvgDownload
            // 
            this.lblAvgDownload.AutoSize = true;
            this.lblAvgDownload.Location = new System.Drawing.Point(130, 85);
            this.lblAvgDownload.Name = "lblAvgDownload";
            this.lblAvgDownload.Size = new System.Drawing.Size(50, 13);
            this.lblAvgDownload.TabIndex = 4;
            this.lblAvgDownload.Text = "0.0";
            // 
            // lblAvgUploadCaption
            // 
            this.lblAvgUploadCaption.AutoSize = true;
            this.lblAvgUploadCaption.Location = new System.Drawing.Point(14, 105);
            this.lblAvgUploadCaption.Name = "lblAvgUploadCaption";
            this.lblAvgUploadCaption.Size = new System.Drawing.Size(90, 13);
            this.lblAvgUploadCaption.TabIndex = 5;
            this.lblAvgUploadCaption.Text = "Average upload:";
            // 
            // lblAvgUpload
            // 
            this.lblAvgUpload.AutoSize = true;
            this.lblAvgUpload.Location = new System.Drawing.Point(130, 105);
            this.lblAvgUpload.Name = "lblAvgUpload";
            this.lblAvgUpload.Size = new System.Drawing.Size(50, 13);
            this.lblAvgUpload.TabIndex = 6;
            this.lblAvgUpload.Text = "0.0";
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(12, 130);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 7;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(93, 130);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 8;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(174, 130);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 9;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // timerStopwatch
            // 
            this.timerStopwatch.Interval = 1000;
            this.timerStopwatch.Tick += new System.EventHandler(this.timerStopwatch_Tick);
            // 
            // frmStopwatch
            // 
            this.ClientSize = new System.Drawing.Size(262, 165);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.lblDownloaded);
            this.Controls.Add(this.lblUploaded);
            this.Controls.Add(this.lblAvgDownloadCaption);
            this.Controls.Add(this.lblAvgDownload);
            this.Controls.Add(this.lblAvgUploadCaption);
            this.Controls.Add(this.lblAvgUpload);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnReset);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmStopwatch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stopwatch";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblDownloaded;
        private System.Windows.Forms.Label lblUploaded;
        private System.Windows.Forms.Label lblAvgDownloadCaption;
        private System.Windows.Forms.Label lblAvgDownload;
        private System.Windows.Forms.Label lblAvgUploadCaption;
        private System.Windows.Forms.Label lblAvgUpload;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Timer timerStopwatch;
    }
}
