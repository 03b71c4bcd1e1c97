using NUnit.Framework;
using System.Drawing;
using System.IO;

namespace InternetSpeed.Tests
{
    public class StartTests : WidgetTest
    {
        protected override void BeforeStart()
        {
            File.WriteAllText(PositionFile, "200,300");
        }

        [Test]
        public void FirstStartWritesDefaultsAndOpensWhereLastLeft()
        {
            Assert.AreEqual("Black", Setting("ThemeColorName"));
            Assert.AreEqual("1000", Setting("SpeedRefreshTime"));
            Assert.AreEqual(new Point(200, 300), Main.Location);
            Assert.AreEqual(1000, Main.myTimer.Interval);
        }

        [Test]
        public void TimerShowsLiveSpeedOfAdapterInUse()
        {
            Main._SystemValue.IsNICManuallySelect = true;
            Main._NetworkInterface = Loopback;
            // One tick to take the counters, then traffic for the next to measure.
            Pump(() => false, 1.2);
            SendOverLoopback(4000000);
            Assert.IsTrue(Pump(() => Main.lblDownloadSpeed.Text != "0.0 Kbps" && Main.lblUploadSpeed.Text != "0.0 Kbps", 3));
        }
    }
}
