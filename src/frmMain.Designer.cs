namespace InternetSpeed
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.notifyIconMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripMainNoti = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuShow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemkeepInTaskbar = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speedRefreshTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFast = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNormal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSlow = new System.Windows.Forms.ToolStripMenuItem();
            this.adaptersNICToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoNICSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.networkInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alwaysOnTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeUIPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataUsagesStatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testSpeedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopwatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quickLinksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.networkConnectionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.networkStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resourceMonitorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taskManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.internetPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controlPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addRemoveProgramsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.networkPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.takeScreenshotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.donateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.lblDownloadIcon = new System.Windows.Forms.Label();
            this.lblUploadIcon = new System.Windows.Forms.Label();
            this.lblDownloadSpeed = new System.Windows.Forms.Label();
            this.lblUploadSpeed = new System.Windows.Forms.Label();
            this.timerMain = new System.Windows.Forms.Timer(this.components);
            this.lblExit = new System.Windows.Forms.Label();
            this.contextMenuStripMainNoti.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIconMain
            // 
            this.notifyIconMain.ContextMenuStrip = this.contextMenuStripMainNoti;
            this.notifyIconMain.Icon = (System.Drawing.Icon)resources.GetObject("notifyIconMain.Icon");
            this.notifyIconMain.Text = "Internet download and upload speed";
            this.notifyIconMain.Visible = true;
            this.notifyIconMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIconMain_MouseDoubleClick);
            // 
            // contextMenuStripMainNoti
            // 
            this.contextMenuStripMainNoti.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuShow,
            this.toolStripMenuItemHide,
            this.toolStripMenuItemkeepInTaskbar,
            this.settingToolStripMenuItem,
            this.defaultSettingToolStripMenuItem,
            this.speedRefreshTimeToolStripMenuItem,
            this.adaptersNICToolStripMenuItem,
            this.autoNICSelectToolStripMenuItem,
            this.networkInfoToolStripMenuItem,
            this.alwaysOnTopToolStripMenuItem,
            this.changeUIPositionToolStripMenuItem,
            this.dataUsagesStatToolStripMenuItem,
            this.testSpeedToolStripMenuItem,
            this.stopwatchToolStripMenuItem,
            this.quickLinksToolStripMenuItem,
            this.networkPropertiesToolStripMenuItem,
            this.takeScreenshotToolStripMenuItem,
            this.donateToolStripMenuItem,
            this.aboutToolStripMenuAbout,
            this.toolStripMenuExit});
            this.contextMenuStripMainNoti.Name = "contextMenuStrip1";
            this.contextMenuStripMainNoti.Size = new System.Drawing.Size(190, 444);
            this.contextMenuStripMainNoti.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripMainNoti_Opening);
            // 
            // toolStripMenuShow
            // 
            this.toolStripMenuShow.Name = "toolStripMenuShow";
            this.toolStripMenuShow.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.toolStripMenuShow.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuShow.Text = "Show";
            this.toolStripMenuShow.Click += new System.EventHandler(this.toolStripMenuShow_Click);
            // 
            // toolStripMenuItemHide
            // 
            this.toolStripMenuItemHide.Name = "toolStripMenuItemHide";
            this.toolStripMenuItemHide.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H;
            this.toolStripMenuItemHide.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItemHide.Text = "Hide";
            this.toolStripMenuItemHide.Click += new System.EventHandler(this.toolStripMenuItemHide_Click);
            // 
            // toolStripMenuItemkeepInTaskbar
            // 
            this.toolStripMenuItemkeepInTaskbar.Name = "toolStripMenuItemkeepInTaskbar";
            this.toolStripMenuItemkeepInTaskbar.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItemkeepInTaskbar.Text = "Keep in Taskbar";
            this.toolStripMenuItemkeepInTaskbar.Click += new System.EventHandler(this.toolStripMenuItemkeepInTaskbar_Click);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.ShortcutKeyDisplayString = "S";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.settingToolStripMenuItem.Text = "Setting";
            this.settingToolStripMenuItem.Click += new System.EventHandler(this.settingToolStripMenuItem_Click);
            // 
            // defaultSettingToolStripMenuItem
            // 
            this.defaultSettingToolStripMenuItem.Name = "defaultSettingToolStripMenuItem";
            this.defaultSettingToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.defaultSettingToolStripMenuItem.Text = "Restore Default Setup";
            this.defaultSettingToolStripMenuItem.Click += new System.EventHandler(this.defaultSettingToolStripMenuItem_Click);
            // 
            // speedRefreshTimeToolStripMenuItem
            // 
            this.speedRefreshTimeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFast,
            this.toolStripMenuItemNormal,
            this.toolStripMenuItemSlow});
            this.speedRefreshTimeToolStripMenuItem.Name = "speedRefreshTimeToolStripMenuItem";
            this.speedRefreshTimeToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.speedRefreshTimeToolStripMenuItem.Text = "Speed Refresh Time";
            // 
            // toolStripMenuItemFast
            // 
            this.toolStripMenuItemFast.Name = "toolStripMenuItemFast";
            this.toolStripMenuItemFast.Size = new System.Drawing.Size(173, 22);
            this.toolStripMenuItemFast.Text = "Fast (500 ms)";
            this.toolStripMenuItemFast.Click += new System.EventHandler(this.toolStripMenuItemFast_Click);
            // 
            // toolStripMenuItemNormal
            // 
            this.toolStripMenuItemNormal.Name = "toolStripMenuItemNormal";
            this.toolStripMenuItemNormal.Size = new System.Drawing.Size(173, 22);
            this.toolStripMenuItemNormal.Text = "Normal (1 Second)";
            this.toolStripMenuItemNormal.Click += new System.EventHandler(this.toolStripMenuItemNormal_Click);
            // 
            // toolStripMenuItemSlow
            // 
            this.toolStripMenuItemSlow.Name = "toolStripMenuItemSlow";
            this.toolStripMenuItemSlow.Size = new System.Drawing.Size(173, 22);
            this.toolStripMenuItemSlow.Text = "Slow (2 Seconds)";
            this.toolStripMenuItemSlow.Click += new System.EventHandler(this.toolStripMenuItemSlow_Click);
            // 
            // adaptersNICToolStripMenuItem
            // 
            this.adaptersNICToolStripMenuItem.Name = "adaptersNICToolStripMenuItem";
            this.adaptersNICToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.adaptersNICToolStripMenuItem.Text = "Adapters(NIC) Setting";
            this.adaptersNICToolStripMenuItem.Click += new System.EventHandler(this.adaptersNICToolStripMenuItem_Click);
            // 
            // autoNICSelectToolStripMenuItem
            // 
            this.autoNICSelectToolStripMenuItem.Name = "autoNICSelectToolStripMenuItem";
            this.autoNICSelectToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.autoNICSelectToolStripMenuItem.Text = "Auto Select NIC";
            this.autoNICSelectToolStripMenuItem.Click += new System.EventHandler(this.autoNICSelectToolStripMenuItem_Click);
            // 
            // networkInfoToolStripMenuItem
            // 
            this.networkInfoToolStripMenuItem.Name = "networkInfoToolStripMenuItem";
            this.networkInfoToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.networkInfoToolStripMenuItem.Text = "Connection Info";
            this.networkInfoToolStripMenuItem.Click += new System.EventHandler(this.networkInfoToolStripMenuItem_Click);
            // 
            // alwaysOnTopToolStripMenuItem
            // 
            this.alwaysOnTopToolStripMenuItem.CheckOnClick = true;
            this.alwaysOnTopToolStripMenuItem.Name = "alwaysOnTopToolStripMenuItem";
            this.alwaysOnTopToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.alwaysOnTopToolStripMenuItem.Text = "Always On Top";
            this.alwaysOnTopToolStripMenuItem.Click += new System.EventHandler(this.alwaysOnTopToolStripMenuItem_Click);
            // 
            // changeUIPositionToolStripMenuItem
            // 
            this.changeUIPositionToolStripMenuItem.Name = "changeUIPositionToolStripMenuItem";
            this.changeUIPositionToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.changeUIPositionToolStripMenuItem.Text = "Change UI Position";
            this.changeUIPositionToolStripMenuItem.Click += new System.EventHandler(this.changeUIPositionToolStripMenuItem_Click);
            // 
            // dataUsagesStatToolStripMenuItem
            // 
            this.dataUsagesStatToolStripMenuItem.Enabled = false;
            this.dataUsagesStatToolStripMenuItem.Name = "dataUsagesStatToolStripMenuItem";
            this.dataUsagesStatToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.dataUsagesStatToolStripMenuItem.Text = "Data Usages Stat";
            this.dataUsagesStatToolStripMenuItem.Click += new System.EventHandler(this.dataUsagesStatToolStripMenuItem_Click);
            // 
            // testSpeedToolStripMenuItem
            // 
            this.testSpeedToolStripMenuItem.Name = "testSpeedToolStripMenuItem";
            this.testSpeedToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.testSpeedToolStripMenuItem.Text = "Test Speed";
            this.testSpeedToolStripMenuItem.Click += new System.EventHandler(this.testSpeedToolStripMenuItem_Click);
            // 
            // stopwatchToolStripMenuItem
            // 
            this.stopwatchToolStripMenuItem.Name = "stopwatchToolStripMenuItem";
            this.stopwatchToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.stopwatchToolStripMenuItem.Text = "Stopwatch";
            this.stopwatchToolStripMenuItem.Click += new System.EventHandler(this.stopwatchToolStripMenuItem_Click);
            // 
            // quickLinksToolStripMenuItem
            // 
            this.quickLinksToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.networkConnectionsToolStripMenuItem,
            this.networkStatusToolStripMenuItem,
            this.resourceMonitorToolStripMenuItem,
            this.taskManagerToolStripMenuItem,
            this.systemInformationToolStripMenuItem,
            this.internetPropertiesToolStripMenuItem,
            this.systemPropertiesToolStripMenuItem,
            this.controlPanelToolStripMenuItem,
            this.addRemoveProgramsToolStripMenuItem,
            this.displayPropertiesToolStripMenuItem,
            this.downloadsToolStripMenuItem});
            this.quickLinksToolStripMenuItem.Name = "quickLinksToolStripMenuItem";
            this.quickLinksToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.quickLinksToolStripMenuItem.Text = "Quick Links";
            // 
            // networkConnectionsToolStripMenuItem
            // 
            this.networkConnectionsToolStripMenuItem.Name = "networkConnectionsToolStripMenuItem";
            this.networkConnectionsToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.networkConnectionsToolStripMenuItem.Text = "Network Connections";
            this.networkConnectionsToolStripMenuItem.Click += new System.EventHandler(this.networkConnectionsToolStripMenuItem_Click);
            // 
            // networkStatusToolStripMenuItem
            // 
            this.networkStatusToolStripMenuItem.Name = "networkStatusToolStripMenuItem";
            this.networkStatusToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.networkStatusToolStripMenuItem.Text = "Network Status";
            this.networkStatusToolStripMenuItem.Click += new System.EventHandler(this.networkStatusToolStripMenuItem_Click);
            // 
            // resourceMonitorToolStripMenuItem
            // 
            this.resourceMonitorToolStripMenuItem.Name = "resourceMonitorToolStripMenuItem";
            this.resourceMonitorToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.resourceMonitorToolStripMenuItem.Text = "Resource Monitor";
            this.resourceMonitorToolStripMenuItem.Click += new System.EventHandler(this.resourceMonitorToolStripMenuItem_Click);
            // 
            // taskManagerToolStripMenuItem
            // 
            this.taskManagerToolStripMenuItem.Name = "taskManagerToolStripMenuItem";
            this.taskManagerToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.taskManagerToolStripMenuItem.Text = "Task Manager";
            this.taskManagerToolStripMenuItem.Click += new System.EventHandler(this.taskManagerToolStripMenuItem_Click);
            // 
            // systemInformationToolStripMenuItem
            // 
            this.systemInformationToolStripMenuItem.Name = "systemInformationToolStripMenuItem";
            this.systemInformationToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.systemInformationToolStripMenuItem.Text = "System Information";
            this.systemInformationToolStripMenuItem.Click += new System.EventHandler(this.systemInformationToolStripMenuItem_Click);
            // 
            // internetPropertiesToolStripMenuItem
            // 
            this.internetPropertiesToolStripMenuItem.Name = "internetPropertiesToolStripMenuItem";
            this.internetPropertiesToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.internetPropertiesToolStripMenuItem.Text = "Internet Properties";
            this.internetPropertiesToolStripMenuItem.Click += new System.EventHandler(this.internetPropertiesToolStripMenuItem_Click);
            // 
            // systemPropertiesToolStripMenuItem
            // 
            this.systemPropertiesToolStripMenuItem.Name = "systemPropertiesToolStripMenuItem";
            this.systemPropertiesToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.systemPropertiesToolStripMenuItem.Text = "System Properties";
            this.systemPropertiesToolStripMenuItem.Click += new System.EventHandler(this.systemPropertiesToolStripMenuItem_Click);
            // 
            // controlPanelToolStripMenuItem
            // 
            this.controlPanelToolStripMenuItem.Name = "controlPanelToolStripMenuItem";
            this.controlPanelToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.controlPanelToolStripMenuItem.Text = "Control Panel";
            this.controlPanelToolStripMenuItem.Click += new System.EventHandler(this.controlPanelToolStripMenuItem_Click);
            // 
            // addRemoveProgramsToolStripMenuItem
            // 
            this.addRemoveProgramsToolStripMenuItem.Name = "addRemoveProgramsToolStripMenuItem";
            this.addRemoveProgramsToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.addRemoveProgramsToolStripMenuItem.Text = "Add/Remove Programs";
            this.addRemoveProgramsToolStripMenuItem.Click += new System.EventHandler(this.addRemoveProgramsToolStripMenuItem_Click);
            // 
            // displayPropertiesToolStripMenuItem
            // 
            this.displayPropertiesToolStripMenuItem.Name = "displayPropertiesToolStripMenuItem";
            this.displayPropertiesToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.displayPropertiesToolStripMenuItem.Text = "Display Properties";
            this.displayPropertiesToolStripMenuItem.Click += new System.EventHandler(this.displayPropertiesToolStripMenuItem_Click);
            // 
            // downloadsToolStripMenuItem
            // 
            this.downloadsToolStripMenuItem.Name = "downloadsToolStripMenuItem";
            this.downloadsToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.downloadsToolStripMenuItem.Text = "Downloads";
            this.downloadsToolStripMenuItem.Click += new System.EventHandler(this.downloadsToolStripMenuItem_Click);
            // 
            // networkPropertiesToolStripMenuItem
            // 
            this.networkPropertiesToolStripMenuItem.Name = "networkPropertiesToolStripMenuItem";
            this.networkPropertiesToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.networkPropertiesToolStripMenuItem.Text = "Network Properties";
            this.networkPropertiesToolStripMenuItem.Click += new System.EventHandler(this.networkPropertiesToolStripMenuItem_Click);
            // 
            // takeScreenshotToolStripMenuItem
            // 
            this.takeScreenshotToolStripMenuItem.Name = "takeScreenshotToolStripMenuItem";
            this.takeScreenshotToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.takeScreenshotToolStripMenuItem.Text = "Take Screenshot";
            this.takeScreenshotToolStripMenuItem.Click += new System.EventHandler(this.takeScreenshotToolStripMenuItem_Click);
            // 
            // donateToolStripMenuItem
            // 
            this.donateToolStripMenuItem.Name = "donateToolStripMenuItem";
            this.donateToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.donateToolStripMenuItem.Text = "Donate";
            this.donateToolStripMenuItem.Click += new System.EventHandler(this.donateToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuAbout
            // 
            this.aboutToolStripMenuAbout.Name = "aboutToolStripMenuAbout";
            this.aboutToolStripMenuAbout.Size = new System.Drawing.Size(189, 22);
            this.aboutToolStripMenuAbout.Text = "About";
            this.aboutToolStripMenuAbout.Click += new System.EventHandler(this.aboutToolStripMenuAbout_Click);
            // 
            // toolStripMenuExit
            // 
            this.toolStripMenuExit.Name = "toolStripMenuExit";
            this.toolStripMenuExit.ShortcutKeyDisplayString = "Q";
            this.toolStripMenuExit.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuExit.Text = "Exit";
            this.toolStripMenuExit.Click += new System.EventHandler(this.toolStripMenuExit_Click);
            // 
            // lblDownloadIcon
            // 
            this.lblDownloadIcon.AutoSize = true;
            this.lblDownloadIcon.BackColor = System.Drawing.Color.Black;
            this.lblDownloadIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDownloadIcon.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblDownloadIcon.Location = new System.Drawing.Point(-2, -2);
            this.lblDownloadIcon.Name = "lblDownloadIcon";
            this.lblDownloadIcon.Size = new System.Drawing.Size(18, 13);
            this.lblDownloadIcon.TabIndex = 0;
            this.lblDownloadIcon.Text = "↓ ";
            // 
            // lblUploadIcon
            // 
            this.lblUploadIcon.AutoSize = true;
            this.lblUploadIcon.BackColor = System.Drawing.Color.Black;
            this.lblUploadIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUploadIcon.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblUploadIcon.Location = new System.Drawing.Point(-2, 17);
            this.lblUploadIcon.Name = "lblUploadIcon";
            this.lblUploadIcon.Size = new System.Drawing.Size(14, 13);
            this.lblUploadIcon.TabIndex = 1;
            this.lblUploadIcon.Text = "↑";
            // 
            // lblDownloadSpeed
            // 
            this.lblDownloadSpeed.AutoSize = true;
            this.lblDownloadSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDownloadSpeed.ForeColor = System.Drawing.SystemColors.Window;
            this.lblDownloadSpeed.Location = new System.Drawing.Point(8, -1);
            this.lblDownloadSpeed.Name = "lblDownloadSpeed";
            this.lblDownloadSpeed.Size = new System.Drawing.Size(57, 13);
            this.lblDownloadSpeed.TabIndex = 2;
            this.lblDownloadSpeed.Text = "0.0 Kbps";
            this.lblDownloadSpeed.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDownloadSpeed_MouseDoubleClick);
            this.lblDownloadSpeed.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDownloadSpeed_MouseDown);
            this.lblDownloadSpeed.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblDownloadSpeed_MouseMove);
            this.lblDownloadSpeed.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblDownloadSpeed_MouseUp);
            // 
            // lblUploadSpeed
            // 
            this.lblUploadSpeed.AutoSize = true;
            this.lblUploadSpeed.BackColor = System.Drawing.Color.Black;
            this.lblUploadSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUploadSpeed.ForeColor = System.Drawing.SystemColors.Window;
            this.lblUploadSpeed.Location = new System.Drawing.Point(8, 19);
            this.lblUploadSpeed.Name = "lblUploadSpeed";
            this.lblUploadSpeed.Size = new System.Drawing.Size(57, 13);
            this.lblUploadSpeed.TabIndex = 3;
            this.lblUploadSpeed.Text = "0.0 Kbps";
            this.lblUploadSpeed.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblUploadSpeed_MouseDoubleClick);
            this.lblUploadSpeed.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblUploadSpeed_MouseDown);
            this.lblUploadSpeed.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblUploadSpeed_MouseMove);
            this.lblUploadSpeed.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblUploadSpeed_MouseUp);
            // 
            // lblExit
            // 
            this.lblExit.AutoSize = true;
            this.lblExit.BackColor = System.Drawing.Color.Red;
            this.lblExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExit.ForeColor = System.Drawing.Color.White;
            this.lblExit.Location = new System.Drawing.Point(83, 2);
            this.lblExit.Name = "lblExit";
            this.lblExit.Size = new System.Drawing.Size(11, 9);
            this.lblExit.TabIndex = 4;
            this.lblExit.Text = "X";
            this.lblExit.Click += new System.EventHandler(this.lblExit_Click);
            // 
            // frmMain
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(96, 31);
            this.Controls.Add(this.lblExit);
            this.Controls.Add(this.lblUploadSpeed);
            this.Controls.Add(this.lblDownloadSpeed);
            this.Controls.Add(this.lblUploadIcon);
            this.Controls.Add(this.lblDownloadIcon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Net Speed Meter";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseUp);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.contextMenuStripMainNoti.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer timerMain;
        public System.Windows.Forms.NotifyIcon notifyIconMain;
        public System.Windows.Forms.Label lblDownloadIcon;
        public System.Windows.Forms.Label lblUploadIcon;
        public System.Windows.Forms.Label lblExit;
        public System.Windows.Forms.Label lblUploadSpeed;
        public System.Windows.Forms.Label lblDownloadSpeed;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMainNoti;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuShow;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHide;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuAbout;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuExit;
        private System.Windows.Forms.ToolStripMenuItem defaultSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem networkInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemkeepInTaskbar;
        private System.Windows.Forms.ToolStripMenuItem speedRefreshTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFast;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNormal;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSlow;
        private System.Windows.Forms.ToolStripMenuItem alwaysOnTopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopwatchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adaptersNICToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quickLinksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem networkConnectionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem internetPropertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemPropertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem controlPanelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addRemoveProgramsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem displayPropertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoNICSelectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeUIPositionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem networkPropertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resourceMonitorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem taskManagerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemInformationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem takeScreenshotToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem networkStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem donateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testSpeedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataUsagesStatToolStripMenuItem;
    }
}
