/*
 * NUnit tests that drive the main widget form through helpers inherited from WidgetTest: protected
 * handlers are raised by name, keys and menu items are sent, and dialogs are answered with a
 * chosen result whose shown texts come back for comparison. Each test then checks visibility,
 * bounds, fonts and the values read back through Setting or the position file. Pump's result is
 * asserted, so a condition checked through it must hold within the bound it is given.
 */
using NUnit.Framework;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace InternetSpeed.Tests
{
    public class WindowTests : WidgetTest
    {
        [Test]
        public void TrayByDoubleClickOrHideAndBackByTrayIconOrShow()
        {
            // A left double-click on a speed label sends the widget to the tray: the form hides
            // while the notify icon stays visible.
            Raise(Main.lblUploadSpeed, "OnMouseDoubleClick", Mouse(MouseButtons.Left, 5, 5));
            Assert.IsTrue(Pump(() => !Main.Visible, 2));
            Assert.IsTrue(Main.notifyIconMain.Visible);
            Raise(Main.notifyIconMain, "OnMouseDoubleClick", Mouse(MouseButtons.Left, 5, 5));
            Assert.IsTrue(Pump(() => Main.Visible, 2));
            Assert.AreEqual(FormWindowState.Normal, Main.WindowState);

            // Asking to show while already on screen yields exactly one message, answered with OK.
            CollectionAssert.AreEqual(new[] { "Application already showing On-Screen" }, Answering(DialogResult.OK, () => PressKey(Keys.Control | Keys.S)));
            PressKey(Keys.Control | Keys.H);
            Assert.IsTrue(Pump(() => !Main.Visible, 2));
            PressKey(Keys.Control | Keys.S);
            Assert.IsTrue(Pump(() => Main.Visible && Main.WindowState == FormWindowState.Normal, 2));
            ClickMenu("Hide");
            Assert.IsTrue(Pump(() => !Main.Visible, 2));
            // Hiding from the menu also leaves the form minimized, and Show restores it to Normal.
            Assert.AreEqual(FormWindowState.Minimized, Main.WindowState);
            ClickMenu("Show");
            Assert.IsTrue(Pump(() => Main.Visible, 2));
            Assert.AreEqual(FormWindowState.Normal, Main.WindowState);
        }

        [Test]
        public void DragMovesWidgetAndRightClickOpensMenu()
        {
            Point start = Main.Location;
            Raise(Main.lblDownloadSpeed, "OnMouseDown", Mouse(MouseButtons.Left, 10, 5));
            Raise(Main.lblDownloadSpeed, "OnMouseMove", Mouse(MouseButtons.Left, 30, 5));
            Raise(Main.lblDownloadSpeed, "OnMouseUp", Mouse(MouseButtons.Left, 30, 5));
            // The press at x=10 and release at x=30 share y=5, so the form moves 20 px right and
            // keeps its Y.
            Assert.AreEqual(new Point(start.X + 20, start.Y), Main.Location);

            Raise(Main, "OnMouseDown", Mouse(MouseButtons.Right, 10, 5));
            Assert.IsTrue(Main.notifyIconMain.ContextMenuStrip.Visible);
            // Closed here so the menu does not stay open after the check.
            Main.notifyIconMain.ContextMenuStrip.Close();
        }

        [Test]
        public void KeepInTaskbarPlacesWidgetInTheStripInItsColourAndSaves()
        {
            // make test's panel: a 40 px strip at the bottom of the screen. The placement is read
            // before events are handled, as openbox then pushes the widget partly out of the strip.
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            MenuItem("Keep in Taskbar").PerformClick();
            // The bounds text is the failure message, showing where the widget landed.
            Assert.That(Main.Top >= screen.Bottom - 40 && Main.Bottom <= screen.Bottom && Main.Left > screen.Width / 2 && Main.Right < screen.Right, Main.Bounds.ToString());
            // The position file holds "Left,Top" of the placed widget.
            Assert.AreEqual(Main.Left + "," + Main.Top, File.ReadAllText(PositionFile).Trim());
            Assert.IsTrue(IsPanelBlue(Main.BackColor), Main.BackColor.ToString());
            Assert.AreEqual("WTaskbar", Setting("ThemeColorName"));
            Assert.AreEqual("True", Setting("keepInTaskbar"));
        }

        [Test]
        public void AlwaysOnTopIsToggledAndSaved()
        {
            // The first click turns the option off, so the widget starts on top.
            ClickMenu("Always On Top");
            Assert.IsFalse(Main.TopMost);
            Assert.IsFalse(MenuItem("Always On Top").Checked);
            Assert.AreEqual("False", Setting("AlwaysOnTop"));
            ClickMenu("Always On Top");
            Assert.IsTrue(Main.TopMost);
            Assert.AreEqual("True", Setting("AlwaysOnTop"));
        }

        [Test]
        public void FontSizeKeysResizeSaveAndBringWidgetBackOnScreen()
        {
            PressKey(Keys.M);
            // M leaves the size at 10 and Z then gives 11, one step up.
            Assert.AreEqual("10", Setting("FontSize"));
            Assert.AreEqual(10, Main.lblDownloadSpeed.Font.Size);

            // The widget starts 5 px past the right edge of the virtual screen.
            Main.Location = new Point(SystemInformation.VirtualScreen.Width - Main.Width + 5, 300);
            PressKey(Keys.Z);
            Assert.AreEqual("11", Setting("FontSize"));
            // Main.Width is read after the resize, so X puts the right edge flush with the screen
            // edge.
            Assert.AreEqual(new Point(SystemInformation.VirtualScreen.Width - Main.Width, 25), Main.Location);
        }

        [Test]
        public void FontSizeKeysAreRefusedAtEitherEnd()
        {
            Main._SystemValue.FontSize = 40;
            // The limit value is written to the store first, so the unchanged Setting below shows
            // the key press saved nothing new.
            Main._TextFileDB.UpdateSystemValue(Main._SystemValue);
            // 40 is the upper end: Z is refused with a message containing "max".
            StringAssert.Contains("max", Answering(DialogResult.OK, () => PressKey(Keys.Z))[0]);
            Assert.AreEqual("40", Setting("FontSize"));

            Main._SystemValue.FontSize = 7;
            Main._TextFileDB.UpdateSystemValue(Main._SystemValue);
            // 7 is the lower end: M is refused with a message containing "min".
            StringAssert.Contains("min", Answering(DialogResult.OK, () => PressKey(Keys.M))[0]);
            Assert.AreEqual("7", Setting("FontSize"));
        }

        [Test]
        public void ExitAnsweredNoKeepsRunningAndClosingSavesAdapterName()
        {
            CollectionAssert.AreEqual(new[] { "Are you sure you want to leave?" }, Answering(DialogResult.No, () => ClickMenu("Exit")));
            Assert.IsTrue(Main.Visible);
            // No position file exists after answering No.
            Assert.IsFalse(File.Exists(PositionFile));

            Main._NetworkInterface = Loopback;
            // Closing with UserClosing and no cancel saves the current adapter's name.
            Raise(Main, "OnFormClosing", new FormClosingEventArgs(CloseReason.UserClosing, false));
            Assert.AreEqual(Loopback.Name, Setting("NICName"));

            // Without an adapter the settings are saved all the same, the adapter name kept.
            Main._NetworkInterface = null;
            Main._SystemValue.UnitSpeed = "KBps";
            Main.Close();
            Assert.AreEqual("KBps", Setting("UnitSpeed"));
            Assert.AreEqual(Loopback.Name, Setting("NICName"));
        }
    }
}
