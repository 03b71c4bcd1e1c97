/*
 * Lists the main form's current adapter as one multi-line label built when the window loads: its
 * name, type, link speed, MAC, IPv4 address, gateways, DNS servers and byte counters. When the
 * main form has no adapter, a no-adapter message is shown instead. Nothing is refreshed after
 * load.
 */
using InternetSpeed.Helper;
using InternetSpeed.Resources;
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace InternetSpeed
{
    /// <summary>
    /// The properties of the adapter that the widget measures.
    /// </summary>
    public partial class frmNetworkProperties : Form
    {
        private frmMain _frmMain;

        public frmNetworkProperties(frmMain _frmMain)
        {
            InitializeComponent();
            this._frmMain = _frmMain;
        }

        private void frmNetworkProperties_Load(object sender, EventArgs e)
        {
            // Read once into a local, so the null check and every later read use the same adapter
            // object.
            NetworkInterface _NetworkInterface = _frmMain._NetworkInterface;
            if (_NetworkInterface == null)
            {
                lblProperties.Text = CommonRes.strNoNIC;
                return;
            }

            IPInterfaceProperties properties = _NetworkInterface.GetIPProperties();
            IPv4InterfaceStatistics statistics = _NetworkInterface.GetIPv4Statistics();
            // Speed is in bits per second and is integer-divided by 1,000,000, so 100,000,000
            // shows 100 Mbps and anything under 1,000,000 shows 0. Gateways and DNS servers are
            // joined with ", ", and an empty collection leaves only the caption. Byte counters are
            // shown raw, not in MB.
            lblProperties.Text = "  Network Interface Name:      " + _NetworkInterface.Name +
                                 "\n" + "  Type:      " + _NetworkInterface.NetworkInterfaceType +
                                 "\n" + "  Speed:      " + _NetworkInterface.Speed / 1000000 + " Mbps" +
                                 "\n" + "  MAC Address:      " + _NetworkInterface.GetPhysicalAddress() +
                                 "\n" + "  IPv4 Address:      " + Common.GetIPv4Address(_NetworkInterface) +
                                 "\n" + "  Gateways:      " + string.Join(", ", properties.GatewayAddresses.Select(gateway => gateway.Address)) +
                                 "\n" + "  DNS Servers:      " + string.Join(", ", properties.DnsAddresses) +
                                 "\n" + "  Bytes Sent:      " + statistics.BytesSent +
                                 "\n" + "  Bytes Received:      " + statistics.BytesReceived;
        }
    }
}
