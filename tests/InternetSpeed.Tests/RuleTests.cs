/*
 * Checks core classes directly, without starting the widget: reading and resetting the settings
 * file, the default and saving of the window position, counter-based speeds and the text and
 * colours of speed labels. The tests write and delete the settings and position files themselves.
 */
using InternetSpeed.Core;
using InternetSpeed.Data;
using InternetSpeed.Data.Model;
using NUnit.Framework;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace InternetSpeed.Tests
{
    [TestFixture]
    public class RuleTests
    {
        private static readonly string SettingsFile = WidgetTest.SettingsFile;
        private static readonly string PositionFile = WidgetTest.PositionFile;
        /// <summary>
        /// The pair of rates expected when a speed call has nothing to measure.
        /// </summary>
        private static readonly double[] Zeros = { 0, 0 };

        [Test]
        public void SettingsLineMissingOrUnreadableKeepsDefaultAndOnlyEmptyFileIsReset()
        {
            // Lines are an unreadable number, a good unit, a line without "=" and an unknown key;
            // only UnitSpeed may change, and the others keep the SystemValue defaults.
            File.WriteAllText(SettingsFile, "FontSize=big\nUnitSpeed=KBps\nAlwaysOnTop\nNoSuchSetting=1\n");
            var textFileDB = new TextFileDB();
            SystemValue systemValue = textFileDB.GetSystemValueInProperty(new SystemValue());
            Assert.AreEqual(11, systemValue.FontSize);
            Assert.AreEqual("KBps", systemValue.UnitSpeed);
            Assert.IsTrue(systemValue.AlwaysOnTop);
            Assert.AreEqual("Black", systemValue.ThemeColorName);

            // A file with content is left as it is; one holding just a newline counts as empty and
            // is rewritten with ten key=value lines.
            textFileDB.IfFileEmpty();
            StringAssert.StartsWith("FontSize=big", File.ReadAllText(SettingsFile));
            File.WriteAllText(SettingsFile, "\n");
            textFileDB.IfFileEmpty();
            Assert.AreEqual(10, File.ReadAllLines(SettingsFile).Count(line => line.Contains("=")));
            Assert.AreEqual("Ethernet", textFileDB.GetSystemValueInProperty(new SystemValue()).NICName);
        }

        [Test]
        public void LastPositionDefaultsToRightEdgeAndIsNotSavedWhileMinimized()
        {
            File.Delete(PositionFile);
            using (var form = new Form { Width = 100 })
            {
                var mainUIPos = new MainUIPos(form);
                // With no position file, x puts the form's right edge on the virtual screen's
                // right edge: a 1920-wide screen and a 100-wide form give (1820, 25).
                CollectionAssert.AreEqual(new[] { SystemInformation.VirtualScreen.Width - form.Width, 25 }, mainUIPos.GetLastPos());
                form.WindowState = FormWindowState.Minimized;
                // A minimized form has no place worth keeping, so no position file may be written.
                mainUIPos.UpdateLastPos();
                Assert.IsFalse(File.Exists(PositionFile));
            }
        }

        [Test]
        public void SpeedIsCounterChangePerSecondInUnitAndZeroWithoutEarlierCount()
        {
            NetworkInterface loopback = WidgetTest.Loopback;
            // Each instance keeps its own earlier counter reading, so its first call has nothing
            // to compare and returns zeros.
            var kilobits = new InternetUpDownSpeed();
            var kilobytes = new InternetUpDownSpeed();
            CollectionAssert.AreEqual(Zeros, kilobits.UploadDownLoadSpeed(loopback, "Kbps"));
            kilobytes.UploadDownLoadSpeed(loopback, "KBps");
            // The 2,000,000 bytes are counted on the loopback adapter. Over roughly 0.2 s that is
            // near 10,000 KBps, far above the 1,000 asserted, and the bits reading must be eight
            // times the bytes reading within 5%.
            WidgetTest.SendOverLoopback(2000000);
            Thread.Sleep(200);
            double[] bits = kilobits.UploadDownLoadSpeed(loopback, "Kbps");
            double[] bytes = kilobytes.UploadDownLoadSpeed(loopback, "KBps");
            Assert.Greater(bytes[0], 2000 / 2.0);
            Assert.AreEqual(bytes[1] * 8, bits[1], bits[1] * 0.05);

            NetworkInterface other = NetworkInterface.GetAllNetworkInterfaces().First(face => face.Id != loopback.Id);
            // Zeros are required for an adapter other than the one last read, for no adapter, and
            // for loopback again just after the call without one.
            CollectionAssert.AreEqual(Zeros, kilobytes.UploadDownLoadSpeed(other, "KBps"));
            CollectionAssert.AreEqual(Zeros, kilobits.UploadDownLoadSpeed(null, "Kbps"));
            CollectionAssert.AreEqual(Zeros, kilobits.UploadDownLoadSpeed(loopback, "Kbps"));
        }

        [Test]
        public void SpeedTextStepsFromKToMAndColoursStayReadable()
        {
            var meter = new DynamicLabelSpeedMeter();
            Label download = new Label(), upload = new Label(), downloadIcon = new Label(), uploadIcon = new Label();
            // 999.94 rounds to one decimal and stays in K; 1234 KBps steps up to M and shows as
            // 1.2.
            meter.LabelTextUpdate("Kbps", 999.94, download);
            Assert.AreEqual("999.9 Kbps", download.Text);
            meter.LabelTextUpdate("KBps", 1234, download);
            Assert.AreEqual("1.2 MBps", download.Text);

            // On a light theme the text turns black; only an icon whose speed is above zero, here
            // download at 5, turns LimeGreen. On a dark theme the text turns white.
            meter.UpdateLabelForeColor(new[] { 5.0, 0 }, download, upload, downloadIcon, uploadIcon, "White", Color.White);
            Assert.AreEqual(new[] { Color.Black, Color.Black, Color.LimeGreen, Color.Black }, new[] { download.ForeColor, upload.ForeColor, downloadIcon.ForeColor, uploadIcon.ForeColor });
            meter.UpdateLabelForeColor(new[] { 0.0, 5 }, download, upload, downloadIcon, uploadIcon, "Navy", Color.Navy);
            Assert.AreEqual(new[] { Color.White, Color.White, Color.White, Color.LimeGreen }, new[] { download.ForeColor, upload.ForeColor, downloadIcon.ForeColor, uploadIcon.ForeColor });
        }
    }
}
