using InternetSpeed.Helper;
using System;
using System.Windows.Forms;

namespace InternetSpeed
{
    /// <summary>
    /// Connection Info: the connected adapter's details and the public IP address.
    /// </summary>
    public partial class frmNetworkInfo : Form
    {
        private frmMain _frmMain;

        public frmNetworkInfo(frmMain _frmMain)
        {
            InitializeComponent();
            this._frmMain = _frmMain;
        }

        private async void frmNetworkInfo_Load(object sender, EventArgs e)
        {
            lblDetails.Text = Common.ConnectionDetails(_frmMain._NetworkInterface);
            // Awaited so the window stays responsive while the address is asked for.
            lblPublicIP.Text = "  Public IP:      " + await Common.GetPublicIP();
        }
    }
}
