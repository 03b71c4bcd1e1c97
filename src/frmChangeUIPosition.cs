using InternetSpeed.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace InternetSpeed
{
    /// <summary>
    /// Moves the widget to typed coordinates within the virtual screen and saves the place.
    /// </summary>
    public partial class frmChangeUIPosition : Form
    {
        private frmMain _frmMain;

        public frmChangeUIPosition(frmMain _frmMain)
        {
            InitializeComponent();
            this._frmMain = _frmMain;

            Rectangle screen = SystemInformation.VirtualScreen;
            numX.Minimum = screen.Left;
            numX.Maximum = screen.Right - _frmMain.Width;
            numY.Minimum = screen.Top;
            numY.Maximum = screen.Bottom - _frmMain.Height;
            // A widget dragged partly off the screen starts from the nearest place within it.
            numX.Value = Math.Min(Math.Max(_frmMain.Left, numX.Minimum), numX.Maximum);
            numY.Value = Math.Min(Math.Max(_frmMain.Top, numY.Minimum), numY.Maximum);
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            WindowPosition.DynamicWindowPos(_frmMain, (int)numX.Value, (int)numY.Value);
            _frmMain._MainUIPos.UpdateLastPos();
            Close();
        }
    }
}
