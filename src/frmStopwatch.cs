/*
 * Measures how much data an adapter moves over a timed stretch. Start takes a snapshot of the
 * adapter's IPv4 byte counters and restarts a Stopwatch. A one-second timer then shows the change
 * since the snapshot, the elapsed time and the average speeds. Stop takes one last reading before
 * halting both, and Reset zeroes the clock and the display. The adapter is fixed at Start, so
 * ticks keep reading it even if the main form switches to another.
 */
using InternetSpeed.Core;
using InternetSpeed.Data.Model;
using InternetSpeed.Helper;
using System;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace InternetSpeed
{
    /// <summary>
    /// Times a stretch of use and counts the data the widget's adapter moves meanwhile.
    /// </summary>
    public partial class frmStopwatch : Form
    {
        private frmMain _frmMain;
        private NICInfo _NICInfo;
        private SystemValue _SystemValue;
        /// <summary>
        /// Formats the two average-speed labels in the unit stored in SystemValue.
        /// </summary>
        private DynamicLabelSpeedMeter _SpeedMeter = new DynamicLabelSpeedMeter();
        private Stopwatch _Stopwatch = new Stopwatch();
        private NetworkInterface _NetworkInterface;
        /// <summary>
        /// Counter values taken at Start; every reading subtracts them, so only the data moved
        /// since Start is counted.
        /// </summary>
        private long _StartBytesReceived;
        private long _StartBytesSent;

        public frmStopwatch(frmMain _frmMain, NICInfo _NICInfo, SystemValue _SystemValue)
        {
            InitializeComponent();
            this._frmMain = _frmMain;
            this._NICInfo = _NICInfo;
            this._SystemValue = _SystemValue;
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Uses the main form's adapter and falls back to a lookup for one connected to the
            // internet. CheckNetAndNIC returns null when all is well. When it returns a message,
            // Start ends here and leaves the counters and the timer untouched.
            _NetworkInterface = _frmMain._NetworkInterface ?? _NICInfo.GetInternetConnectedNIC();
            string message = Common.CheckNetAndNIC(_NetworkInterface);
            if (message != null)
            {
                MessageBox.Show(message, "Alert");
                return;
            }

            IPv4InterfaceStatistics statistics = _NetworkInterface.GetIPv4Statistics();
            _StartBytesReceived = statistics.BytesReceived;
            _StartBytesSent = statistics.BytesSent;
            // Restart zeroes and starts the stopwatch in one call, so pressing Start again begins
            // a fresh run.
            _Stopwatch.Restart();
            timerStopwatch.Start();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // The last reading makes the totals match the moment of stopping instead of the last
            // tick, which can be up to a second old. It is skipped when the stopwatch is not
            // running, which also covers the case where Start never set an adapter.
            if (_Stopwatch.IsRunning)
                timerStopwatch_Tick(sender, e);
            _Stopwatch.Stop();
            timerStopwatch.Stop();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            _Stopwatch.Reset();
            timerStopwatch.Stop();
            ShowCount(0, 0);
        }

        private void timerStopwatch_Tick(object sender, EventArgs e)
        {
            IPv4InterfaceStatistics statistics = _NetworkInterface.GetIPv4Statistics();
            ShowCount(statistics.BytesReceived - _StartBytesReceived, statistics.BytesSent - _StartBytesSent);
        }

        private void ShowCount(long bytesReceived, long bytesSent)
        {
            // Elapsed seconds go to SpeedInUnit together with each byte total, so the averages
            // cover the whole run, not the last tick.
            double seconds = _Stopwatch.Elapsed.TotalSeconds;
            // With the hh format, a run longer than 24 hours shows only the hours within the
            // current day.
            lblTime.Text = _Stopwatch.Elapsed.ToString(@"hh\:mm\:ss");
            lblDownloaded.Text = "Downloaded:  " + (bytesReceived / 1000000.0).ToString("0.00") + " MB";
            lblUploaded.Text = "Uploaded:  " + (bytesSent / 1000000.0).ToString("0.00") + " MB";
            _SpeedMeter.LabelTextUpdate(_SystemValue.UnitSpeed, InternetUpDownSpeed.SpeedInUnit(bytesReceived, seconds, _SystemValue.UnitSpeed), lblAvgDownload);
            _SpeedMeter.LabelTextUpdate(_SystemValue.UnitSpeed, InternetUpDownSpeed.SpeedInUnit(bytesSent, seconds, _SystemValue.UnitSpeed), lblAvgUpload);
        }
    }
}
