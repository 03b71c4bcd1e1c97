using System;
using System.Windows.Forms;

namespace InternetSpeed
{
    /// <summary>
    /// Shown at start while the widget waits in the tray; after two seconds it closes and brings
    /// the widget back.
    /// </summary>
    public partial class frmSplashForm : Form
    {
        private frmMain _frmMain;

        public frmSplashForm(frmMain _frmMain)
        {
            InitializeComponent();
            this._frmMain = _frmMain;
        }

        private void timerSplash_Tick(object sender, EventArgs e)
        {
            timerSplash.Stop();
            Close();
            _frmMain.Show();
            _frmMain.WindowState = FormWindowState.Normal;
            // Placed again now that it is restored: Mono drops a place given while minimized once
            // the size changes after it.
            _frmMain._MainUIPos.SetDefaultPos();
            _frmMain.LoadcontextMenuStripMainNoti(false, true, true);
        }
    }
}
