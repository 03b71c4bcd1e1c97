/*
 * Three WidgetTest fixtures that each write files in BeforeStart, which runs after the old files
 * are deleted and before the main form is created, and then check how start-up treats those files.
 */
using NUnit.Framework;
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;

namespace InternetSpeed.Tests
{
    public class StartTests : WidgetTest
    {
        protected override void BeforeStart()
        {
            // Saved as "x,y", so the widget must open at (200, 300).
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
            // Manual selection keeps the timer measuring loopback instead of choosing an adapter
            // itself.
            Main._SystemValue.IsNICManuallySelect = true;
            Main._NetworkInterface = Loopback;
            Thread tickThread = null;
            // Records the thread of the latest tick, so it can be compared with the test's own
            // thread.
            Main.myTimer.Elapsed += (sender, e) => tickThread = Thread.CurrentThread;
            // One tick to take the counters, then traffic for the next to measure.
            Pump(() => false, 1.2);
            // 4,000,000 bytes cross loopback both ways, so both labels must leave 0.0 Kbps within
            // three seconds.
            SendOverLoopback(4000000);
            Assert.IsTrue(Pump(() => Main.lblDownloadSpeed.Text != "0.0 Kbps" && Main.lblUploadSpeed.Text != "0.0 Kbps", 3));
            // The labels are written on the widget's own thread.
            Assert.AreSame(Thread.CurrentThread, tickThread);
        }
    }

    public class ManualAdapterStartTests : WidgetTest
    {
        protected override void BeforeStart()
        {
            // Two lines: manual selection on and the loopback adapter's name.
            File.WriteAllText(SettingsFile, "IsNICManuallySelect=True\nNICName=" + Loopback.Name);
        }

        [Test]
        public void StartKeepsManuallyChosenAdapter()
        {
            Assert.AreEqual(Loopback.Name, Main._NetworkInterface.Name);
            Assert.AreEqual(Loopback.Name, Setting("NICName"));
        }
    }

    public class UnusableSettingStartTests : WidgetTest
    {
        protected override void BeforeStart()
        {
            // A refresh time of 0 cannot be used; start must fall back to 1000 and reset the whole
            // file, so the theme returns to Black as well.
            File.WriteAllText(SettingsFile, "SpeedRefreshTime=0\nThemeColorName=White");
        }

        [Test]
        public void StartFallsBackToDefaultsWithOneTimerSubscription()
        {
            Assert.AreEqual(1000, Main.myTimer.Interval);
            Assert.AreEqual("Black", Setting("ThemeColorName"));
            // Reads the timer's private Elapsed delegate by reflection; a single entry means the
            // fallback did not subscribe the tick handler twice.
            var elapsed = (Delegate)typeof(System.Timers.Timer).GetField("onIntervalElapsed", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main.myTimer);
            Assert.AreEqual(1, elapsed.GetInvocationList().Length);
        }
    }
}
