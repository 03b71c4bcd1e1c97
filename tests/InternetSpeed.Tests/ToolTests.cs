/*
 * Checks the tool menu items of a started widget. Programs that the links launch are detected
 * through the log file named by WINPROG_LOG, which Opened polls for up to five seconds. Change UI
 * Position, Test Speed and Stopwatch are driven through their own forms, with results read from
 * their labels and from the main form.
 */
using InternetSpeed.Resources;
using NUnit.Framework;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace InternetSpeed.Tests
{
    public class ToolTests : WidgetTest
    {
        private static readonly string WinprogLog = Environment.GetEnvironmentVariable("WINPROG_LOG");

        private static bool Opened(string program)
        {
            // The trailing space keeps a name from matching a longer name that begins with it.
            return Pump(() => File.Exists(WinprogLog) && File.ReadAllText(WinprogLog).Contains(program + " "), 5);
        }

        [Test]
        public void ChangeUIPositionMovesWidgetAndSavesPlace()
        {
            ClickMenu("Change UI Position");
            frmChangeUIPosition position = OpenForm<frmChangeUIPosition>();
            // The X box must start at the widget's current left.
            Assert.AreEqual(Main.Left, Find<NumericUpDown>(position, "numX").Value);
            Find<NumericUpDown>(position, "numX").Value = 150;
            Find<NumericUpDown>(position, "numY").Value = 90;
            Click(position, "btnApply");
            Assert.AreEqual(new Point(150, 90), Main.Location);
            // The new place is saved at once as "x,y".
            Assert.AreEqual("150,90", File.ReadAllText(PositionFile).Trim());
        }

        [Test]
        public void TestSpeedDownloadsTestFileAndShowsSpeed()
        {
            ClickMenu("Test Speed");
            frmTestSpeed test = OpenForm<frmTestSpeed>();
            Assert.IsTrue(Main.IsTestSpeedOpened);
            Click(test, "btnStart");
            Label result = Find<Label>(test, "lblResult");
            Assert.IsTrue(Pump(() => result.Text.Contains("downloaded in"), 30), result.Text);
            // "10.00" with 1,000,000 bytes per MB means the file came to between 9,995,000 and
            // 10,004,999 bytes.
            StringAssert.StartsWith("10.00 MB", result.Text);
            StringAssert.EndsWith("bps", Find<Label>(test, "lblSpeed").Text);
            // Closing must clear the main form's flag.
            test.Close();
            Assert.IsFalse(Main.IsTestSpeedOpened);
        }

        [Test]
        public void StopwatchCountsTimeDataAndAverageSpeedOnAdapter()
        {
            Main._NetworkInterface = Loopback;
            ClickMenu("Stopwatch");
            frmStopwatch stopwatch = OpenForm<frmStopwatch>();
            Click(stopwatch, "btnStart");
            SendOverLoopback(3000000);
            // Waiting 1.1 s makes the time read one second; 3,000,000 bytes sent must show as 3.00
            // to 9.99 MB.
            Pump(() => false, 1.1);
            Click(stopwatch, "btnStop");
            Assert.AreEqual("00:00:01", Find<Label>(stopwatch, "lblTime").Text);
            StringAssert.IsMatch(@"Downloaded:  [3-9]\.\d\d MB", Find<Label>(stopwatch, "lblDownloaded").Text);
            StringAssert.IsMatch(@"^\d+\.\d [KM]bps$", Find<Label>(stopwatch, "lblAvgUpload").Text);

            // Reset must zero both the time and the downloaded total.
            Click(stopwatch, "btnReset");
            Assert.AreEqual("00:00:00", Find<Label>(stopwatch, "lblTime").Text);
            Assert.AreEqual("Downloaded:  0.00 MB", Find<Label>(stopwatch, "lblDownloaded").Text);
        }

        [Test]
        public void QuickLinksOpenTheirWindowsTools()
        {
            // Each menu text paired with the program it must launch; Opened looks for it after a
            // slash.
            string[,] links = {
                { "Network Connections", "NCPA.cpl" }, { "Network Status", "ms-settings:network-status" },
                { "Resource Monitor", "resmon" }, { "Task Manager", "taskmgr" }, { "System Information", "msinfo32" },
                { "Internet Properties", "inetcpl.cpl" }, { "System Properties", "sysdm.cpl" }, { "Control Panel", "control" },
                { "Add/Remove Programs", "appwiz.cpl" }, { "Display Properties", "desk.cpl" }, { "Downloads", "shell:Downloads" } };
            for (int i = 0; i < links.GetLength(0); i++)
            {
                ClickMenu(links[i, 0]);
                Assert.IsTrue(Opened("/" + links[i, 1]), links[i, 0]);
            }
        }

        [Test]
        public void TakeScreenshotOpensSnippingToolOrSaysWhyNot()
        {
            ClickMenu("Take Screenshot");
            Assert.IsTrue(Opened("/snippingtool"));

            string path = Environment.GetEnvironmentVariable("PATH");
            // With PATH pointing at a folder that does not exist, the launch fails and exactly one
            // message box must explain it; PATH is restored in finally.
            Environment.SetEnvironmentVariable("PATH", "/nonexistent");
            try
            {
                Assert.AreEqual(1, Answering(DialogResult.OK, () => ClickMenu("Take Screenshot")).Count);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Test]
        public void DonateOpensDonationAddress()
        {
            ClickMenu("Donate");
            // The donation address comes from the program's own resources.
            Assert.IsTrue(Opened(CommonRes.strUrlDonation));
        }

        [Test]
        public void AboutShowsProductAndVersion()
        {
            ClickMenu("About");
            frmAbout about = OpenForm<frmAbout>();
            Assert.AreEqual("Internet Speed", Find<Label>(about, "lblProductName").Text);
            Assert.AreEqual("Version 1.0.0.0", Find<Label>(about, "lblVersion").Text);
        }
    }
}
