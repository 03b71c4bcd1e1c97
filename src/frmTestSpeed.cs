/*
 * Downloads a fixed web file asynchronously and shows the rate while it arrives, then the total
 * size and time once it ends. The Start click checks for a connected adapter, disables the button,
 * restarts the stopwatch and begins the download. The progress and completion events both pass a
 * byte count to ShowSpeed, which divides it by the stopwatch's elapsed seconds and writes the
 * result in the chosen unit to lblSpeed. Load and FormClosed set and clear the main form's open
 * flag, and closing also cancels any download still running.
 */
using InternetSpeed.Core;
using InternetSpeed.Data.Model;
using InternetSpeed.Helper;
using InternetSpeed.Resources;
using System;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;

namespace InternetSpeed
{
    /// <summary>
    /// Measures the download speed by fetching the test file, without blocking the window.
    /// </summary>
    public partial class frmTestSpeed : Form
    {
        /// <summary>
        /// Kept only so the form can set and clear the main form's IsTestSpeedOpened flag on load
        /// and close.
        /// </summary>
        private frmMain _frmMain;
        private NICInfo _NICInfo;
        private SystemValue _SystemValue;
        private DynamicLabelSpeedMeter _SpeedMeter = new DynamicLabelSpeedMeter();
        /// <summary>
        /// Shared by the Start click, the progress handler and the completion handler, so every
        /// rate is bytes so far over seconds since the click.
        /// </summary>
        private Stopwatch _Stopwatch = new Stopwatch();
        private WebClient _WebClient = new WebClient();

        public frmTestSpeed(frmMain _frmMain, NICInfo _NICInfo, SystemValue _SystemValue)
        {
            InitializeComponent();
            this._frmMain = _frmMain;
            this._NICInfo = _NICInfo;
            this._SystemValue = _SystemValue;
            // Subscribed once here rather than in btnStart_Click, so pressing Start again does not
            // add a second handler and double every update.
            _WebClient.DownloadProgressChanged += WebClient_DownloadProgressChanged;
            _WebClient.DownloadDataCompleted += WebClient_DownloadDataCompleted;
        }

        private void frmTestSpeed_Load(object sender, EventArgs e)
        {
            _frmMain.IsTestSpeedOpened = true;
        }

        private void frmTestSpeed_FormClosed(object sender, FormClosedEventArgs e)
        {
            _frmMain.IsTestSpeedOpened = false;
            // A download still running ends with e.Cancelled set, so the completion handler
            // returns without writing a result.
            _WebClient.CancelAsync();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // A non-null text means there is no usable connection or adapter; it is shown and no
            // download starts.
            string message = Common.CheckNetAndNIC(_NICInfo.GetInternetConnectedNIC());
            if (message != null)
            {
                MessageBox.Show(message, "Alert");
                return;
            }

            // WebClient does not run two operations at once, so the button stays disabled until
            // the completion handler re-enables it.
            btnStart.Enabled = false;
            lblResult.Text = "Downloading the test file...";
            _Stopwatch.Restart();
            _WebClient.DownloadDataAsync(new Uri(CommonRes.strUrlSpeedTest));
        }

        private void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            ShowSpeed(e.BytesReceived);
        }

        private void WebClient_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            _Stopwatch.Stop();
            // Re-enabled before the outcome is checked, so Start works again after a cancel or an
            // error as well as after success.
            btnStart.Enabled = true;
            if (e.Cancelled)
                return;
            if (e.Error != null)
            {
                lblResult.Text = e.Error.Message;
                return;
            }

            ShowSpeed(e.Result.Length);
            // Sizes use 1,000,000 bytes per MB: 10,000,000 bytes over 4.0 s shows "10.00 MB
            // downloaded in 4.0 s".
            lblResult.Text = (e.Result.Length / 1000000.0).ToString("0.00") + " MB downloaded in " + _Stopwatch.Elapsed.TotalSeconds.ToString("0.0") + " s";
        }

        private void ShowSpeed(long bytesReceived)
        {
            // The speed is the average since the click, because the whole byte count is divided by
            // the whole elapsed time.
            _SpeedMeter.LabelTextUpdate(_SystemValue.UnitSpeed, InternetUpDownSpeed.SpeedInUnit(bytesReceived, _Stopwatch.Elapsed.TotalSeconds, _SystemValue.UnitSpeed), lblSpeed);
        }
    }
}
