/*
 * Drives the Setting window and the speed menu items on a started widget, then checks both the
 * saved settings file and the live properties of the main form. OpenSetting presses S on the main
 * form and returns the one open Setting window; SaveTheme uses it to set a theme and save.
 */
using InternetSpeed.Tools;
using NUnit.Framework;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace InternetSpeed.Tests
{
    public class SettingTests : WidgetTest
    {
        private frmSetting OpenSetting()
        {
            PressKey(Keys.S);
            return OpenForm<frmSetting>();
        }

        private void SaveTheme(string theme)
        {
            frmSetting setting = OpenSetting();
            Find<ComboBox>(setting, "cmbTheme").Text = theme;
            Click(setting, "btnSave");
        }

        [Test]
        public void SettingWindowSavesAndAppliesAtOnceOneAtATime()
        {
            // Pressing S twice must still leave one Setting window.
            OpenSetting();
            frmSetting setting = OpenSetting();
            Assert.AreEqual(1, Application.OpenForms.OfType<frmSetting>().Count());
            Assert.IsTrue(Main.IsSettingOpened);

            Find<ComboBox>(setting, "cmbTheme").Text = "White";
            Find<NumericUpDown>(setting, "numFontSize").Value = 14;
            Find<CheckBox>(setting, "chkBold").Checked = false;
            Find<ComboBox>(setting, "cmbUnit").Text = "KBps";
            Find<ComboBox>(setting, "cmbRefreshTime").Text = "500";
            Find<CheckBox>(setting, "chkAlwaysOnTop").Checked = false;
            Click(setting, "btnSave");

            // Setting reads each key from the file in the order listed, and the values are joined
            // with spaces.
            Assert.AreEqual("White 14 False KBps 500 False", string.Join(" ", new[] { "ThemeColorName", "FontSize", "IsFontBold", "UnitSpeed", "SpeedRefreshTime", "AlwaysOnTop" }.Select(Setting)));
            Assert.AreEqual(Color.White, Main.BackColor);
            Assert.AreEqual(Color.Black, Main.lblDownloadSpeed.ForeColor);
            // With bold unchecked the font must be the regular style at size 14.
            Assert.AreEqual(new Font("Microsoft Sans Serif", 14), Main.lblUploadSpeed.Font);
            // The chosen refresh time goes to the timer and ticks the matching menu item.
            Assert.AreEqual(500, Main.myTimer.Interval);
            Assert.IsTrue(MenuItem("Fast (500 ms)").Checked);
            Assert.IsFalse(Main.TopMost);
            // Saving closes the window, so the open flag must be clear again.
            Assert.IsFalse(Main.IsSettingOpened);
        }

        [Test]
        public void RestoreDefaultSetupSavesAndAppliesDefaults()
        {
            SaveTheme("White");
            PressKey(Keys.Z);
            // The restore asks one question; Yes writes the defaults back and repaints the widget
            // at once.
            CollectionAssert.AreEqual(new[] { "Do you want to restore default setup?" }, Answering(DialogResult.Yes, () => ClickMenu("Restore Default Setup")));
            Assert.AreEqual("Black", Setting("ThemeColorName"));
            Assert.AreEqual("11", Setting("FontSize"));
            Assert.AreEqual(Color.Black, Main.BackColor);
            Assert.AreEqual(11, Main.lblDownloadSpeed.Font.Size);
        }

        [Test]
        public void SpeedRefreshTimeIsTickedSavedAndSetOnTimer()
        {
            // Only the picked speed item stays ticked, and its time is both saved and set on the
            // timer.
            ClickMenu("Slow (2 Seconds)");
            Assert.IsTrue(MenuItem("Slow (2 Seconds)").Checked);
            Assert.IsFalse(MenuItem("Normal (1 Second)").Checked);
            Assert.AreEqual("2000", Setting("SpeedRefreshTime"));
            Assert.AreEqual(2000, Main.myTimer.Interval);
        }

        [Test]
        public void ThemesPaintWidgetWithReadableText()
        {
            // Transparent uses DimGray as both the transparency key and the back colour, so the
            // back shows through, with white text on it.
            SaveTheme("Transparent");
            Assert.AreEqual(Color.DimGray, Main.TransparencyKey);
            Assert.AreEqual(Color.DimGray, Main.BackColor);
            Assert.AreEqual(Color.White, Main.lblDownloadSpeed.ForeColor);

            SaveTheme("WTaskbar");
            // IsPanelBlue accepts a summed channel difference of at most 3 from the panel colour.
            Assert.IsTrue(IsPanelBlue(Main.BackColor), Main.BackColor.ToString());
            Assert.AreEqual(Color.White, Main.lblDownloadSpeed.ForeColor);

            // A yellow borderless form sits just left of the widget. Pump waits until the pixel
            // two to the left of the widget reads yellow, and then the Background theme must take
            // that colour and use black text.
            using (var beside = new Form { BackColor = Color.Yellow, FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual })
            {
                beside.Bounds = new Rectangle(Main.Left - 40, Main.Top, 40, 40);
                beside.Show();
                Pump(() => WindowPosition.GetColorAt(Main.Left - 2, Main.Top).ToArgb() == Color.Yellow.ToArgb(), 2);
                SaveTheme("Background");
            }
            Assert.AreEqual(Color.Yellow.ToArgb(), Main.BackColor.ToArgb());
            Assert.AreEqual(Color.Black, Main.lblDownloadSpeed.ForeColor);
        }
    }
}
