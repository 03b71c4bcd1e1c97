/*
 * Lets the user choose among the adapters that are up; the list holds the NetworkInterface objects
 * themselves, shown by Name. Select with nothing chosen only alerts; otherwise the choice goes
 * straight into frmMain's fields, with a fresh local IP address, before the form closes.
 */
using InternetSpeed.Helper;
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace InternetSpeed
{
    /// <summary>
    /// Lists the adapters that are up; the one selected becomes the widget's adapter.
    /// </summary>
    public partial class frmAdapters : Form
    {
        private frmMain _frmMain;

        public frmAdapters(frmMain _frmMain)
        {
            InitializeComponent();
            this._frmMain = _frmMain;
            lstAdapters.Items.AddRange(Common.GetAllUpNIC().ToArray());
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            NetworkInterface _NetworkInterface = lstAdapters.SelectedItem as NetworkInterface;
            if (_NetworkInterface == null)
            {
                MessageBox.Show("Please select an adapter first.", "Alert");
                return;
            }

            _frmMain._NetworkInterface = _NetworkInterface;
            _frmMain.LocalIPAddress = Common.GetLocalIPAddress();
            _frmMain._SystemValue.NICName = _NetworkInterface.Name;
            _frmMain._SystemValue.IsNICManuallySelect = true;
            // Saved after both settings change, so the file keeps the adapter name together with
            // the manual flag.
            _frmMain._TextFileDB.UpdateSystemValue(_frmMain._SystemValue);
            Close();
        }
    }
}
