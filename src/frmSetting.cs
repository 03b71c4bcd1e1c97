/*
 * Edits the widget's display settings. The constructor fills the controls from the SystemValue
 * object the main form passes in, and Save writes the values back into that same object and then
 * pushes them to the main form. While the window is open, the main form's IsSettingOpened flag
 * stays raised.
 */
using InternetSpeed.Data;
using InternetSpeed.Data.Model;
using InternetSpeed.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace InternetSpeed
{
    public partial class frmSetting : Form
    {
        private frmMain _frmMain;
        private SystemValue _SystemValue;
        private TextFileDB _TextFileDB;

        public frmSetting(frmMain _frmMain, SystemValue _SystemValue, TextFileDB _TextFileDB)
        {
            InitializeComponent();
            this._frmMain = _frmMain;
            this._SystemValue = _SystemValue;
            this._TextFileDB = _TextFileDB;

            // Every installed font family is listed. The stored font name is then put in as text,
            // so it shows even if it is not in the list, since this combo box is not a drop-down
            // list.
            foreach (FontFamily fontFamily in FontFamily.Families)
                cmbFont.Items.Add(fontFamily.Name);
            cmbTheme.Text = _SystemValue.ThemeColorName;
            cmbFont.Text = _SystemValue.FontName;
            // The designer limits this control to 7–40, and a stored size outside that range makes
            // the assignment throw.
            numFontSize.Value = _SystemValue.FontSize;
            chkBold.Checked = _SystemValue.IsFontBold;
            cmbUnit.Text = _SystemValue.UnitSpeed;
            cmbRefreshTime.Text = _SystemValue.SpeedRefreshTime.ToString();
            chkAlwaysOnTop.Checked = _SystemValue.AlwaysOnTop;
        }

        private void frmSetting_Load(object sender, EventArgs e)
        {
            _frmMain.IsSettingOpened = true;
        }

        private void frmSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            _frmMain.IsSettingOpened = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _SystemValue.ThemeColorName = cmbTheme.Text;
            _SystemValue.FontName = cmbFont.Text;
            // The cast drops any fraction, so the stored size is always a whole number.
            _SystemValue.FontSize = (int)numFontSize.Value;
            _SystemValue.IsFontBold = chkBold.Checked;
            _SystemValue.UnitSpeed = cmbUnit.Text;
            _SystemValue.AlwaysOnTop = chkAlwaysOnTop.Checked;
            // Saves all the settings with the refresh time and sets the timer and the menu ticks.
            _frmMain.SpeedStateChange(int.Parse(cmbRefreshTime.Text));

            // The settings go to the main form in a fixed order: always-on-top, theme, then fonts.
            // Fonts are set before MainWindowSize runs, so it gets the labels with their new font.
            _frmMain.SetAlwaysOnTopStatus(_SystemValue.AlwaysOnTop);
            _frmMain.UITheme(_SystemValue.ThemeColorName);
            DynamicUI.FontProperty(_SystemValue.FontName, _SystemValue.FontSize, _SystemValue.IsFontBold, _frmMain.lblDownloadSpeed, _frmMain.lblUploadSpeed, _frmMain.lblDownloadIcon, _frmMain.lblUploadIcon, _frmMain.lblExit);
            DynamicUI.MainWindowSize(_frmMain, _TextFileDB, _frmMain.lblDownloadSpeed, _frmMain.lblUploadSpeed, _frmMain.lblDownloadIcon, _frmMain.lblUploadIcon, _frmMain.lblExit, false);
            // Closing raises FormClosed, which lowers IsSettingOpened.
            Close();
        }
    }
}
