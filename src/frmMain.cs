/*
 * Shows the live download and upload speed of one network adapter in a small borderless window,
 * with a tray icon whose context menu opens settings, tool windows and Windows utilities. The
 * constructor shows a splash form and minimizes the window. Load runs FormLoadAction, which picks
 * the adapter, applies the theme, font and size, and starts myTimer. From then on, each tick runs
 * UpdateDownloadUploadLabel: it may re-pick the adapter through AutoSelectNIC, reads both speeds
 * and repaints the labels. Settings live in _SystemValue and are written back through _TextFileDB
 * after most changes; both, like _MainUIPos, are used without null checks and must be assigned
 * before Load.
 */
using InternetSpeed.Core;
using InternetSpeed.Data;
using InternetSpeed.Data.Model;
using InternetSpeed.Helper;
using InternetSpeed.Resources;
using InternetSpeed.Tools;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Timers;
using System.Windows.Forms;

namespace InternetSpeed
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Settings store. It is read again on every key press and written on load, menu changes,
        /// key presses and closing.
        /// </summary>
        public TextFileDB _TextFileDB;
        /// <summary>
        /// Current settings. Most handlers change one field and then call UpdateSystemValue to
        /// persist the whole object.
        /// </summary>
        public SystemValue _SystemValue;
        /// <summary>
        /// Adapter whose counters are read on every tick. It can be null when no connected adapter
        /// is found, and it is passed to UploadDownLoadSpeed as it stands.
        /// </summary>
        public NetworkInterface _NetworkInterface;
        /// <summary>
        /// Local IP address recorded when the adapter was last chosen. AutoSelectNIC compares it
        /// with the current address to notice a network change.
        /// </summary>
        public string LocalIPAddress;
        public MainUIPos _MainUIPos;

        private InternetUpDownSpeed _internetUpDownSpeed = new InternetUpDownSpeed();
        private DynamicLabelSpeedMeter _dynamicLabelSpeedMeter = new DynamicLabelSpeedMeter();
        public NICInfo _NICInfo = new NICInfo();
        private frmSetting _frmSetting;
        private frmSplashForm _frmSplashForm;
        private frmTestSpeed _frmTestSpeed;
        private frmDataUsagesStat _frmDataUsagesStat;
        private Color _Color;
        /// <summary>
        /// Drives the refresh. Interval is SpeedRefreshTime in milliseconds, which the menu sets to
        /// 500, 1000 or 2000.
        /// </summary>
        public System.Timers.Timer myTimer = new System.Timers.Timer();
        

        /// <summary>
        /// Index 0 holds download and index 1 holds upload, the order in which
        /// UpdateDownloadUploadLabel hands them to the two labels.
        /// </summary>
        public double[] UpDownSpeed = new double[2];

        /// <summary>
        /// OpenSettingUI and RestoreDefaultSetup read this to decide whether an open settings
        /// window must be closed before a new one is made. This class never sets it.
        /// </summary>
        public bool IsSettingOpened = false;
        /// <summary>
        /// Always true here. The constructor opens the splash form and minimizes the window, and
        /// FormLoadAction then hides it.
        /// </summary>
        bool IsSplashFormOn = true;
        /// <summary>
        /// Set before the single retry in FormLoadAction's catch, so a second failure is rethrown
        /// instead of recursing without end.
        /// </summary>
        bool IsLoadRetried = false;
        public bool IsTestSpeedOpened = false;
        public bool IsDataUsagesStatOpened = false;
        /// <summary>
        /// Shared by the mouse handlers of the form and of both speed labels. MouseDown sets it,
        /// MouseUp clears it, and MouseMove only moves the window while it is set.
        /// </summary>
        private bool _dragging = false;
        /// <summary>
        /// Cursor offset inside the control at MouseDown. MouseMove subtracts it so the window
        /// keeps the same point under the cursor.
        /// </summary>
        private Point _start_point = new Point(0, 0);


        public frmMain()
        {
            InitializeComponent();
            // Applies borderless, normal-state, manual-position settings right after the Designer
            // layout, replacing the Fixed3D border set there.
            UIHelper.FormCommonSetting(this, FormBorderStyle.None, FormWindowState.Normal, FormStartPosition.Manual, true, false);
            if (IsSplashFormOn)
            {
                _frmSplashForm = new frmSplashForm(this);
                WindowState = FormWindowState.Minimized;
                _frmSplashForm.Show();
            }
        }

        public void frmMain_Load(object sender, EventArgs e)
        {
            // Load only delegates, so the same sequence can be run again from FormLoadAction's own
            // retry.
            FormLoadAction();
        }

        public void FormLoadAction()
        {
            try
            {
                if (IsSplashFormOn)
                    this.Hide();

                // UITheme's Background case reads this.Left and this.Top, so where the window sits
                // at this point affects the colour that gets sampled.
                _MainUIPos.SetDefaultPos();
                // When IsNICManuallySelect is false, the internet-connected adapter found now is
                // used and its name, when there is one, is saved. Otherwise the adapter is looked
                // up by the saved NICName.
                if (!_SystemValue.IsNICManuallySelect)
                {
                    _NetworkInterface = _NICInfo.GetInternetConnectedNIC();
                    LocalIPAddress = Common.GetLocalIPAddress();
                    if (_NetworkInterface != null)
                        _SystemValue.NICName = _NetworkInterface.Name;
                    _TextFileDB.UpdateSystemValue(_SystemValue);
                }
                else
                    _NetworkInterface = _NICInfo.SingleNICByName(_SystemValue.NICName);

                //Get Upload and Download speed value from UploadDownLoadSpeed() 
                UpDownSpeed = _internetUpDownSpeed.UploadDownLoadSpeed(_NetworkInterface, _SystemValue.UnitSpeed);

                // UITheme passes UpDownSpeed to UpdateLabelForeColor, which is why one reading is
                // taken just above, before the theme is applied.
                UITheme(_SystemValue.ThemeColorName);

                // From here on, ticks arrive. Until the Interval line below runs, the timer uses
                // System.Timers.Timer's default of 100 ms.
                CallUpdateDownloadUploadLabel();

                DynamicUI.FontProperty(_SystemValue.FontName, _SystemValue.FontSize, _SystemValue.IsFontBold, lblDownloadSpeed, lblUploadSpeed, lblDownloadIcon, lblUploadIcon, lblExit);
                // The last argument is false here. KeyDown passes true only when the window has
                // moved past the virtual screen edges, and RestoreDefaultSetup always passes true.
                DynamicUI.MainWindowSize(this, _TextFileDB, lblDownloadSpeed, lblUploadSpeed, lblDownloadIcon, lblUploadIcon, lblExit, false);

                //Hide contextMenu Item1
                if (_SystemValue.keepInTaskbar)
                {
                    // Both branches show Hide and hide Show. The third flag differs, but
                    // LoadcontextMenuStripMainNoti ignores it.
                    LoadcontextMenuStripMainNoti(false, true, false);
                }
                else
                    LoadcontextMenuStripMainNoti(false, true, true);

                myTimer.Interval = _SystemValue.SpeedRefreshTime;
                // Only 500, 1000 and 2000 tick a menu item. Any other stored value leaves all
                // three unchecked.
                SpeedRefreshTimeMenuCheck(_SystemValue.SpeedRefreshTime);
                SetAlwaysOnTopStatus(_SystemValue.AlwaysOnTop);
                // The Opening handler sets this check again, from the inverse of
                // IsNICManuallySelect, each time the menu opens.
                autoNICSelectToolStripMenuItem.Checked = _SystemValue.IsNICManuallySelect;
            }
            catch (Exception ex)
            {
                // Any failure in the steps above lands here. IfFileEmpty is called and the whole
                // load starts again from the top once, with the default settings, so every step
                // must be able to run more than once. A second failure is passed on.
                if (IsLoadRetried)
                    throw;
                IsLoadRetried = true;
                _TextFileDB.IfFileEmpty();
                // The default values replace the loaded settings before the retry, so the second
                // pass runs with them.
                _SystemValue = _TextFileDB.GetDefaultSystemValueInProperty(_SystemValue);
                FormLoadAction();
            }
        }
        private void CallUpdateDownloadUploadLabel()
        {
            // Elapsed on a System.Timers.Timer runs on a pool thread when no SynchronizingObject
            // is set, and UpdateDownloadUploadLabel writes label text directly, so the form is set
            // as SynchronizingObject and Elapsed is raised on its UI thread.
            myTimer.SynchronizingObject = this;
            // Removed first, so a second call, as a retried load makes, keeps one subscription.
            myTimer.Elapsed -= new ElapsedEventHandler(UpdateDownloadUploadLabel);
            myTimer.Elapsed += new ElapsedEventHandler(UpdateDownloadUploadLabel);
            myTimer.Start();
        }

        /// <summary>
        /// Indexes follow the Designer's AddRange order: item 0 is Show and item 1 is Hide.
        /// Reordering the menu changes which items these flags control.
        /// The third flag, for item 2 (Keep in Taskbar), is not applied.
        /// </summary>
        public void LoadcontextMenuStripMainNoti(bool IsShowVisible, bool IsHideVisible, bool IsKeepInTaskbarVisible)
        {
            //Set visibility of main contextMenu Items
            contextMenuStripMainNoti.Items[0].Visible = IsShowVisible;
            contextMenuStripMainNoti.Items[1].Visible = IsHideVisible;
        }

        /// <summary>
        /// Picks one colour from the theme name and applies it to the form background and the four
        /// speed labels. Text colours then follow from the current speeds. The three special names
        /// are matched exactly, including case.
        /// </summary>
        public void UITheme(string ThemeColorName)
        {
            try
            {
                if (ThemeColorName == "Transparent")
                {
                    // DimGray is both the background and the TransparencyKey, so the background
                    // pixels become see-through and only the label text stays visible.
                    _Color = System.Drawing.Color.DimGray;
                    this.TransparencyKey = System.Drawing.Color.DimGray;
                }
                else if (ThemeColorName == "WTaskbar")
                {
                    var bounds = Screen.FromControl(this).Bounds;
                    // Samples the taskbar's colour, using its edge and the size of the screen that
                    // holds this window.
                    _Color = WindowPosition.GetTaskbarColor(WinTaskbarInfo.GetTaskBarLocation(), bounds.Width, bounds.Height);
                }
                else if (ThemeColorName == "Background")
                {
                    // The first two entries of the saved position are used only when the window's
                    // Left or Top is zero or negative.
                    int[] pos = _MainUIPos.GetLastPos();
                    if (this.Left > 0 && this.Top > 0)
                        _Color = WindowPosition.GetColorAt(this.Left - 2, this.Top);
                    else
                        _Color = WindowPosition.GetColorAt(pos[0] - 2, pos[1] + 5);

                }
                else
                {
                    // Any other string is taken as a known colour name, such as the Black used by
                    // the default setup.
                    _Color = Color.FromName(ThemeColorName);
                }
                BackColor = _Color;
                LabelBackColor(_Color);
                _dynamicLabelSpeedMeter.UpdateLabelForeColor(UpDownSpeed, lblDownloadSpeed, lblUploadSpeed, lblDownloadIcon, lblUploadIcon, ThemeColorName, _Color);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw ex;
            }

        }

        /// <summary>
        /// The exit label keeps red on white whatever the theme. Only the icon and speed labels
        /// take the theme colour.
        /// </summary>
        public void LabelBackColor(System.Drawing.Color _Color)
        {
            //Set BackColor for all labels
            lblExit.BackColor = System.Drawing.Color.Red;
            lblExit.ForeColor = System.Drawing.Color.White;

            lblDownloadIcon.BackColor = _Color;
            lblDownloadSpeed.BackColor = _Color;
            lblUploadIcon.BackColor = _Color;
            lblUploadSpeed.BackColor = _Color;
        }

        /// <summary>
        /// Runs once per tick on the UI thread, because CallUpdateDownloadUploadLabel set the form
        /// as SynchronizingObject. Both labels are formatted with the same UnitSpeed.
        /// </summary>
        public void UpdateDownloadUploadLabel(object sender, ElapsedEventArgs e)
        {
            // In manual mode the adapter stays fixed until the user picks another.
            if (!_SystemValue.IsNICManuallySelect) AutoSelectNIC();

            //Get Upload and Download speed value from UploadDownLoadSpeed() 
            UpDownSpeed = _internetUpDownSpeed.UploadDownLoadSpeed(_NetworkInterface, _SystemValue.UnitSpeed);

            _dynamicLabelSpeedMeter.LabelTextUpdate(_SystemValue.UnitSpeed, UpDownSpeed[0], lblDownloadSpeed);
            _dynamicLabelSpeedMeter.LabelTextUpdate(_SystemValue.UnitSpeed, UpDownSpeed[1], lblUploadSpeed);
            _dynamicLabelSpeedMeter.UpdateLabelForeColor(UpDownSpeed, lblDownloadSpeed, lblUploadSpeed, lblDownloadIcon, lblUploadIcon, _SystemValue.ThemeColorName, _Color);
            // The saved AlwaysOnTop is applied again on every tick, so a TopMost change made
            // elsewhere lasts at most one interval.
            this.TopMost = _SystemValue.AlwaysOnTop;
        }

        /// <summary>
        /// Tick counter for AutoSelectNIC. It cycles through 1 to 11.
        /// </summary>
        int SpeedRefreshCount = 1;

        /// <summary>
        /// Re-picks the adapter only on ticks where the counter is a multiple of 5. Trace: the
        /// counter runs 1, 2, …, 11, then back to 1, so checks fall on counts 5 and 10, twice every
        /// 11 ticks. At 1000 ms that is the 5th and 10th second of each 11-second cycle.
        /// </summary>
        private void AutoSelectNIC()
        {
            try
            {
                bool IsChangeNIC = false;
                if (SpeedRefreshCount % 5 == 0)
                {
                    // Any one of these forces a fresh pick: no adapter, CheckNet failing, an
                    // adapter name other than the NICType Ethernet or WiFi values, or a changed
                    // local IP. The later tests are skipped once one matches.
                    if (_NetworkInterface == null)
                        IsChangeNIC = true;
                    else if (!Common.CheckNet())
                        IsChangeNIC = true;
                    else if (_NetworkInterface.Name != NICType.Ethernet && _NetworkInterface.Name != NICType.WiFi)
                        IsChangeNIC = true;
                    else if (LocalIPAddress != Common.GetLocalIPAddress())
                        IsChangeNIC = true;
                }
                if (IsChangeNIC)
                {
                    // Can leave _NetworkInterface null again if no connected adapter is found. The
                    // next check, five or six ticks later, will then try again.
                    _NetworkInterface = _NICInfo.GetInternetConnectedNIC();
                    LocalIPAddress = Common.GetLocalIPAddress();
                }

                if (SpeedRefreshCount % 11 == 0)
                    SpeedRefreshCount = 1;
                else
                    SpeedRefreshCount++;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
            //If the form is minimized  
            //hide it from the task bar  
            //and show the system tray icon (represented by the NotifyIcon control) 
            if (this.WindowState == FormWindowState.Minimized)
            {
                Hide();
                notifyIconMain.Visible = true;
                // The tray menu now offers Show and hides Hide, matching the hidden window.
                LoadcontextMenuStripMainNoti(true, false, true);
            }
            // Under Mono, Show() on the minimized widget raises Resize while it is still minimized,
            // so the branch above hides it again and the restore that follows leaves it hidden.
            // A window that exists and is restored is shown here.
            else if (!Visible && IsHandleCreated)
                Show();
        }

        /// <summary>
        /// Restores the window from the tray. The icon stays visible, and the menu switches back to
        /// offering Hide.
        /// </summary>
        private void notifyIconMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Show();
            this.WindowState = FormWindowState.Normal;
            notifyIconMain.Visible = true;
            LoadcontextMenuStripMainNoti(false, true, true);
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The tray icon is hidden and disposed before exit so it does not stay in the
            // notification area. Position and adapter name are then saved.
            notifyIconMain.Visible = false;
            notifyIconMain.Dispose();
            _MainUIPos.UpdateLastPos();
            if (_NetworkInterface != null)
                _SystemValue.NICName = _NetworkInterface.Name;
            _TextFileDB.UpdateSystemValue(_SystemValue);
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the adapter name and settings a second time after the form has closed,
            // repeating what FormClosing did.
            if (_NetworkInterface != null)
                _SystemValue.NICName = _NetworkInterface.Name;
            _TextFileDB.UpdateSystemValue(_SystemValue);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Hide();
            notifyIconMain.Visible = true;
        }

        /// <summary>
        /// Double-clicking the form or either speed label minimizes. Through frmMain_Resize, that
        /// hides the window to the tray.
        /// </summary>
        private void frmMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void lblDownloadSpeed_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void lblUploadSpeed_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }


        private void frmMain_MouseUp(object sender, MouseEventArgs e)
        {
            _dragging = false;
        }

        private void frmMain_MouseDown(object sender, MouseEventArgs e)
        {
            _dragging = true; // _dragging is your variable flag
            // Example: a grab at (10, 5) inside the form, followed by a move to screen point (500,
            // 300), places the window at (490, 295).
            _start_point = new Point(e.X, e.Y);
            // A right press also sets _dragging. MouseUp clears it after the menu closes.
            if (e.Button == MouseButtons.Right)
                contextMenuStripMainNoti.Show(Cursor.Position);
        }

        private void frmMain_MouseMove(object sender, MouseEventArgs e)
        {
            if (_dragging)
            {
                Point p = PointToScreen(e.Location);
                Location = new Point(p.X - this._start_point.X, p.Y - this._start_point.Y);
            }
        }
        private void lblDownloadSpeed_MouseUp(object sender, MouseEventArgs e)
        {
            _dragging = false;
        }

        /// <summary>
        /// The speed labels cover most of the small window, so they repeat the form's drag and
        /// right-click handling.
        /// </summary>
        private void lblDownloadSpeed_MouseDown(object sender, MouseEventArgs e)
        {
            _dragging = true; // _dragging is your variable flag
            _start_point = new Point(e.X, e.Y);
            if (e.Button == MouseButtons.Right)
                contextMenuStripMainNoti.Show(Cursor.Position);
        }

        private void lblDownloadSpeed_MouseMove(object sender, MouseEventArgs e)
        {
            if (_dragging)
            {
                Point p = PointToScreen(e.Location);
                Location = new Point(p.X - this._start_point.X, p.Y - this._start_point.Y);
            }
        }
        private void lblUploadSpeed_MouseUp(object sender, MouseEventArgs e)
        {
            _dragging = false;
        }

        private void lblUploadSpeed_MouseDown(object sender, MouseEventArgs e)
        {
            _dragging = true; // _dragging is your variable flag
            _start_point = new Point(e.X, e.Y);
            if (e.Button == MouseButtons.Right)
                contextMenuStripMainNoti.Show(Cursor.Position);
        }

        private void lblUploadSpeed_MouseMove(object sender, MouseEventArgs e)
        {
            if (_dragging)
            {
                Point p = PointToScreen(e.Location);
                Location = new Point(p.X - this._start_point.X, p.Y - this._start_point.Y);
            }
        }

        private void toolStripMenuShow_Click(object sender, EventArgs e)
        {
            // Normal state is taken to mean the window is already on screen.
            if (WindowState == FormWindowState.Normal)
                MessageBox.Show("Application already showing On-Screen", "Application Status", MessageBoxButtons.OK, MessageBoxIcon.None);
            else
            {
                Show();
                WindowState = FormWindowState.Normal;
                ShowInTaskbar = false;
                LoadcontextMenuStripMainNoti(false, true, true);
            }
        }

        private void toolStripMenuItemHide_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                MessageBox.Show("Application already Minimized", "Application Status", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            else
            {
                // Minimizing raises frmMain_Resize, which hides the window and sets the same menu
                // state that is set again here.
                WindowState = FormWindowState.Minimized;
                LoadcontextMenuStripMainNoti(true, false, true);
            }
        }

        private void toolStripMenuItemkeepInTaskbar_Click(object sender, EventArgs e)
        {
            keepInTaskbarAction();
        }

        /// <summary>
        /// Docks the meter into a horizontal taskbar. The taskbar thickness is the screen height
        /// minus the working-area height. Example: 1080 − 1040 = 40, which is 31 or more, so font
        /// 11 and height 38 are used. A 30-pixel taskbar gets font 9 and height 30. A left or right
        /// taskbar narrows the working area instead, which this height difference cannot measure.
        /// </summary>
        public void keepInTaskbarAction()
        {
            if (TaskbarCoreDetails.AutoHide)
            {
                MessageBox.Show("Windows Taskbar Auto Hide mode has Activated. Please turn off it and try this feature later.");
            }
            else
            {
                var pos = WinTaskbarInfo.GetTaskBarLocation();
                if (pos == WinTaskbarInfo.TaskBarLocation.LEFT || pos == WinTaskbarInfo.TaskBarLocation.RIGHT)
                {
                    MessageBox.Show("Left or Right position taskbar not supported. Please change the taskbar setting first.");
                    // Falls back to the full default setup with the Black theme.
                    RestoreDefaultSetup(11, "Black");
                }
                else
                {
                    Show();
                    WindowState = FormWindowState.Normal;
                    ShowInTaskbar = false;

                    var primaryScreenHight = Screen.PrimaryScreen.Bounds.Height;
                    var availableScreenHight = Screen.PrimaryScreen.WorkingArea.Height;


                    var TaskbarHight = primaryScreenHight - availableScreenHight;

                    if (TaskbarHight < 31)
                    {
                        RestoreDefaultSetup(9, "WTaskbar");
                        WindowPosition.InTaskBar(this, TaskbarHight, pos);
                    }
                    else
                    {
                        RestoreDefaultSetup(11, "WTaskbar");
                        WindowPosition.InTaskBar(this, TaskbarHight - 2, pos);
                    }
                    LoadcontextMenuStripMainNoti(false, true, false);
                    // Saved so the next FormLoadAction keeps the Show item hidden, as the docked
                    // mode sets here.
                    _SystemValue.keepInTaskbar = true;
                    _TextFileDB.UpdateSystemValue(_SystemValue);
                    _MainUIPos.UpdateLastPos();
                }
            }
        }

        private void settingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenSettingUI();
        }

        private void defaultSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks before replacing the settings with defaults.
            DialogResult dialogResult = MessageBox.Show("Do you want to restore default setup?", "Alert", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                RestoreDefaultSetup(11, "Black");
            }
        }

        private void networkInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new adapter-information window is made on each click. Earlier ones are not closed.
            frmNetworkInfo frmNetworkInfo = new frmNetworkInfo(this);
            frmNetworkInfo.Show();
        }

        private void aboutToolStripMenuAbout_Click(object sender, EventArgs e)
        {
            frmAbout frmAbout = new frmAbout();
            frmAbout.Show();
        }

        private void toolStripMenuExit_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Are you sure you want to leave?", "Alert", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                // Environment.Exit ends the process without raising FormClosing, so the position
                // save and tray-icon disposal that handler performs are done here.
                _MainUIPos.UpdateLastPos();
                notifyIconMain.Dispose();
                Environment.Exit(0);
            }
        }

        private void lblExit_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Are you sure you want to leave?", "Alert", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                _MainUIPos.UpdateLastPos();
                notifyIconMain.Dispose();
                Environment.Exit(0);
            }
        }

        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Settings are re-read from the store before any key is handled. They are written back
            // below for every key that does not return early, including keys that match no branch.
            _SystemValue = _TextFileDB.GetSystemValueInProperty(_SystemValue);
            int fontsize = _SystemValue.FontSize;

            // Ctrl is excluded here so that Ctrl+S falls through to the Show branch below. Q exits
            // whatever modifier is held.
            if (e.KeyCode == Keys.S && !e.Control)
                OpenSettingUI();
            else if (e.KeyCode == Keys.Q)
            {
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to leave?", "Alert", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    _MainUIPos.UpdateLastPos();
                    notifyIconMain.Dispose();
                    Environment.Exit(0);
                }
            }
            else if (e.Control && e.KeyCode == Keys.S)
            {
                if (WindowState == FormWindowState.Normal)
                    MessageBox.Show("Application already showing On-Screen", "Application Status", MessageBoxButtons.OK, MessageBoxIcon.None);
                else
                {
                    Show();
                    WindowState = FormWindowState.Normal;
                    LoadcontextMenuStripMainNoti(false, true, false);
                }
            }
            else if (e.Control && e.KeyCode == Keys.H)
            {
                if (WindowState == FormWindowState.Minimized)
                    MessageBox.Show("Application already Minimized", "Application Status", MessageBoxButtons.OK, MessageBoxIcon.None);
                else
                {
                    WindowState = FormWindowState.Minimized;
                    LoadcontextMenuStripMainNoti(true, false, false);
                }
            }

            else if (e.KeyCode == Keys.Z)
            {
                // Font size stays between 7 and 40. Z grows it by one and M shrinks it by one.
                // Only equality with the limits is tested, using the value read before the change.
                if (fontsize == 40)
                {
                    MessageBox.Show("Current window size is the max supported window size.", "Alert");
                    return;
                }
                _SystemValue.FontSize = _SystemValue.FontSize + 1;
            }
            else if (e.KeyCode == Keys.M)
            {
                if (fontsize == 7)
                {
                    MessageBox.Show("Current window size is the min supported window size.", "Alert");
                    return;
                }
                _SystemValue.FontSize = _SystemValue.FontSize - 1;
            }
            _TextFileDB.UpdateSystemValue(_SystemValue);
            DynamicUI.FontProperty(_SystemValue.FontName, _SystemValue.FontSize, _SystemValue.IsFontBold, lblDownloadSpeed, lblUploadSpeed, lblDownloadIcon, lblUploadIcon, lblExit);

            // When the resized window crosses any edge of the virtual screen, it is resized and
            // then moved to the right edge, 25 pixels from the top.
            if (this.Top < 0 || this.Bottom > SystemInformation.VirtualScreen.Height || this.Left < 0 || this.Right > SystemInformation.VirtualScreen.Width)
            {
                DynamicUI.MainWindowSize(this, _TextFileDB, lblDownloadSpeed, lblUploadSpeed, lblDownloadIcon, lblUploadIcon, lblExit, true);
                WindowPosition.DynamicWindowPos(this, SystemInformation.VirtualScreen.Width - this.Width, 25);
            }
            else
                DynamicUI.MainWindowSize(this, _TextFileDB, lblDownloadSpeed, lblUploadSpeed, lblDownloadIcon, lblUploadIcon, lblExit, false);
        }

        /// <summary>
        /// The window is shown first so the settings form opens with it visible. At most one
        /// settings form stays open, and each is built from the current _SystemValue.
        /// </summary>
        private void OpenSettingUI()
        {
            Show();
            WindowState = FormWindowState.Normal;
            if (IsSettingOpened)
            {
                _frmSetting.Close();
                _frmSetting = new frmSetting(this, _SystemValue, _TextFileDB);
                _frmSetting.Show();
            }
            else
            {
                _frmSetting = new frmSetting(this, _SystemValue, _TextFileDB);
                _frmSetting.Show();
            }
        }

        /// <summary>
        /// WTaskbar changes only the theme and font size and keeps the other settings. Any other
        /// name reloads all defaults, and the name then only reaches the window through UITheme.
        /// Always-on-top is forced on and the adapter is picked again in both cases.
        /// </summary>
        void RestoreDefaultSetup(int FontSize, string ThemeColorName)
        {
            if (ThemeColorName == "WTaskbar")
            {
                _SystemValue.ThemeColorName = ThemeColorName;
                _SystemValue.FontSize = FontSize;
            }
            else
            {
                _SystemValue = _TextFileDB.GetDefaultSystemValueInProperty(_SystemValue);
            }

            _SystemValue.AlwaysOnTop = true;
            SetAlwaysOnTopStatus(true);
            _NetworkInterface = _NICInfo.GetInternetConnectedNIC();
            LocalIPAddress = Common.GetLocalIPAddress();
            _TextFileDB.UpdateSystemValue(_SystemValue);
            UITheme(ThemeColorName);
            UIHelper.FormCommonSetting(this, FormBorderStyle.None, FormWindowState.Normal, FormStartPosition.Manual, true, false);
            DynamicUI.FontProperty(_SystemValue.FontName, _SystemValue.FontSize, _SystemValue.IsFontBold, lblDownloadSpeed, lblUploadSpeed, lblDownloadIcon, lblUploadIcon, lblExit);
            DynamicUI.MainWindowSize(this, _TextFileDB, lblDownloadSpeed, lblUploadSpeed, lblDownloadIcon, lblUploadIcon, lblExit, true);

            LoadcontextMenuStripMainNoti(false, true, true);

            // An open settings window is rebuilt so it shows the restored values. Otherwise a beep
            // confirms the reset.
            if (IsSettingOpened)
            {
                _frmSetting.Close();
                _frmSetting = new frmSetting(this, _SystemValue, _TextFileDB);
                _frmSetting.Show();
            }
            else
                System.Media.SystemSounds.Beep.Play();
        }

        private void toolStripMenuItemFast_Click(object sender, EventArgs e)
        {
            SpeedStateChange(500);
        }

        private void toolStripMenuItemNormal_Click(object sender, EventArgs e)
        {
            SpeedStateChange(1000);
        }

        private void toolStripMenuItemSlow_Click(object sender, EventArgs e)
        {
            SpeedStateChange(2000);
        }

        /// <summary>
        /// Updates the menu ticks, persists the value, then changes the running timer's Interval.
        /// </summary>
        public void SpeedStateChange(int speedRefreshTime)
        {
            try
            {
                SpeedRefreshTimeMenuCheck(speedRefreshTime);
                _SystemValue.SpeedRefreshTime = speedRefreshTime;
                _TextFileDB.UpdateSystemValue(_SystemValue);
                myTimer.Interval = speedRefreshTime;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Values other than these three leave the ticks as they were.
        /// </summary>
        private void SpeedRefreshTimeMenuCheck(int speedRefreshTime)
        {
            if (speedRefreshTime == 500)
            {
                toolStripMenuItemFast.Checked = true;
                toolStripMenuItemNormal.Checked = false;
                toolStripMenuItemSlow.Checked = false;
            }
            else if (speedRefreshTime == 1000)
            {
                toolStripMenuItemFast.Checked = false;
                toolStripMenuItemNormal.Checked = true;
                toolStripMenuItemSlow.Checked = false;
            }
            else if (speedRefreshTime == 2000)
            {
                toolStripMenuItemFast.Checked = false;
                toolStripMenuItemNormal.Checked = false;
                toolStripMenuItemSlow.Checked = true;
            }
        }

        /// <summary>
        /// The Designer sets CheckOnClick, so the item toggles itself before this runs. The handler
        /// then sets Checked from the setting, keeping the two in step.
        /// </summary>
        private void alwaysOnTopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_SystemValue.AlwaysOnTop == false)
            {
                _SystemValue.AlwaysOnTop = true;
                alwaysOnTopToolStripMenuItem.Checked = true;
            }
            else
            {
                _SystemValue.AlwaysOnTop = false;
                alwaysOnTopToolStripMenuItem.Checked = false;
            }
            SetAlwaysOnTopStatus(_SystemValue.AlwaysOnTop);
            _TextFileDB.UpdateSystemValue(_SystemValue);
        }

        /// <summary>
        /// Also calls Show, so applying the setting makes a hidden window visible. FormLoadAction
        /// and RestoreDefaultSetup both call it.
        /// </summary>
        public void SetAlwaysOnTopStatus(bool IsChecked)
        {
            alwaysOnTopToolStripMenuItem.Checked = IsChecked;
            this.TopMost = IsChecked;
            Show();
        }

        private void stopwatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each stopwatch window gets this form, the adapter helper and the current settings
            // object.
            frmStopwatch frmStopwatch = new frmStopwatch(this, _NICInfo, _SystemValue);
            frmStopwatch.Show();
        }

        private void adaptersNICToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAdapters frmAdapters = new frmAdapters(this);
            frmAdapters.Show();
        }

        private void takeScreenshotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A failure to start the tool is reported in a message box instead of being
                // thrown.
                Process.Start("snippingtool");
            }catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Alert", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void StoreImageFromClipboard()
        {
            DataObject data = (DataObject)Clipboard.GetDataObject();
            if (data == null)
                return;

            var formats = data.GetFormats();
            foreach (var item in formats)
            {
                var value = data.GetData(item);
                var stream = value as System.IO.MemoryStream;
                byte[] bytes = stream == null ? null : stream.ToArray();
                var contentAsString = value as string;
            }
        }

        /// <summary>
        /// Each Quick Links item starts a Windows tool, Control Panel applet or shell location by
        /// name. Unlike the screenshot item, exceptions from Process.Start are not caught here.
        /// </summary>
        private void networkConnectionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("NCPA.cpl");
        }

        private void networkStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("ms-settings:network-status");
        }

        private void taskManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("taskmgr");
        }

        private void resourceMonitorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("resmon");
        }

        private void systemInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("msinfo32");
        }

        private void internetPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("inetcpl.cpl");
        }

        private void systemPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("sysdm.cpl");
        }

        private void controlPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("control");
        }

        private void addRemoveProgramsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("appwiz.cpl");
        }

        private void displayPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("desk.cpl");
        }

        private void downloadsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("shell:Downloads");
        }

        /// <summary>
        /// Toggles adapter mode. Switching to manual opens the adapter window, where a specific
        /// adapter can be chosen. Switching back to automatic picks the connected adapter at once
        /// and records its name and IP. The setting is persisted either way.
        /// </summary>
        private void autoNICSelectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!_SystemValue.IsNICManuallySelect)
            {
                _SystemValue.IsNICManuallySelect = true;
                frmAdapters frmAdapters = new frmAdapters(this);
                frmAdapters.Show();
            }
            else
            {
                _NetworkInterface = _NICInfo.GetInternetConnectedNIC();
                _SystemValue.IsNICManuallySelect = false;
                if (_NetworkInterface != null)
                    _SystemValue.NICName = _NetworkInterface.Name;
                LocalIPAddress = Common.GetLocalIPAddress();
            }
            _TextFileDB.UpdateSystemValue(_SystemValue);
        }

        /// <summary>
        /// A tick on this item means automatic selection is on. It is recomputed every time the
        /// menu opens.
        /// </summary>
        private void contextMenuStripMainNoti_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!_SystemValue.IsNICManuallySelect)
                autoNICSelectToolStripMenuItem.Checked = true;
            else
                autoNICSelectToolStripMenuItem.Checked = false;
        }

        private void networkPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frmNetworkProperties = new frmNetworkProperties(this);
            frmNetworkProperties.Show();
        }

        private void changeUIPositionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frmChangeUIPosition = new frmChangeUIPosition(this);
            frmChangeUIPosition.Show();
        }

        private void donateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the donation address stored in the resource strings.
            Process.Start(CommonRes.strUrlDonation);
        }

        /// <summary>
        /// Same single-instance pattern as OpenSettingUI: any open test window is closed, and a new
        /// one gets the current settings.
        /// </summary>
        private void testSpeedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            if (IsTestSpeedOpened)
            {
                _frmTestSpeed.Close();
                _frmTestSpeed = new frmTestSpeed(this, _NICInfo, _SystemValue);
                _frmTestSpeed.Show();
            }
            else
            {
                _frmTestSpeed = new frmTestSpeed(this, _NICInfo, _SystemValue);
                _frmTestSpeed.Show();
            }
        }

        private void dataUsagesStataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            if (IsDataUsagesStatOpened)
            {
                _frmDataUsagesStat.Close();
                _frmDataUsagesStat = new frmDataUsagesStat(this);
                _frmDataUsagesStat.Show();
            }
            else
            {
                _frmDataUsagesStat = new frmDataUsagesStat(this);
                _frmDataUsagesStat.Show();
            }
        }

        /// <summary>
        /// The Designer creates this menu item disabled, so it only fires once something enables
        /// it.
        /// </summary>
        private void dataUsagesStatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            if (IsDataUsagesStatOpened)
            {
                _frmDataUsagesStat.Close();
                _frmDataUsagesStat = new frmDataUsagesStat(this);
                _frmDataUsagesStat.Show();
            }
            else
            {
                _frmDataUsagesStat = new frmDataUsagesStat(this);
                _frmDataUsagesStat.Show();
            }
        }
    }
}
