/*
 * Shows how many megabytes the main widget's adapter has received and sent, read once from its
 * IPv4 counters when the window loads. The main form's open flag is raised on load and lowered on
 * close, so the main form can tell whether this window is showing.
 */
using InternetSpeed.Resources;
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace InternetSpeed
{
    /// <summary>
    /// The data received and sent by the adapter that the widget measures.
    /// </summary>
    public partial class frmDataUsagesStat : Form
    {
        private frmMain _frmMain;

        public frmDataUsagesStat(frmMain _frmMain)
        {
            InitializeComponent();
            this._frmMain = _frmMain;
        }

        private void frmDataUsagesStat_Load(object sender, EventArgs e)
        {
            // Raised before the null check, so the flag is set even when no adapter is found.
            _frmMain.IsDataUsagesStatOpened = true;
            if (_frmMain._NetworkInterface == null)
            {
                lblUsages.Text = CommonRes.strNoNIC;
                return;
            }

            IPv4InterfaceStatistics statistics = _frmMain._NetworkInterface.GetIPv4Statistics();
            // Bytes are divided by 1,000,000 (decimal megabytes) and shown to two decimals, so
            // 2,500,000 bytes reads 2.50 MB.
            lblUsages.Text = "  Downloaded:      " + (statistics.BytesReceived / 1000000.0).ToString("0.00") + " MB" +
                             "\n" + "  Uploaded:      " + (statistics.BytesSent / 1000000.0).ToString("0.00") + " MB";
        }

        private void frmDataUsagesStat_FormClosed(object sender, FormClosedEventArgs e)
        {
            _frmMain.IsDataUsagesStatOpened = false;
        }
    }
}
