using InternetSpeed.Data;
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace InternetSpeed.Tests
{
    /// <summary>
    /// Starts the widget as Program does, on a fresh settings folder, and works it as a user would.
    /// Make's test target points the settings folder, PATH and http_proxy at the stand-ins.
    /// </summary>
    [RequiresSTA]
    public abstract class WidgetTest
    {
        protected frmMain Main;
        public static readonly string SettingsFile = TextFileDB.DataFilePath("SystemValue.txt");
        public static readonly string PositionFile = TextFileDB.DataFilePath("MainUIPos.txt");

        [SetUp]
        public void StartWidget()
        {
            File.Delete(SettingsFile);
            File.Delete(PositionFile);
            BeforeStart();
            Main = Program.CreateMainForm();
            Main.Show();
            // The splash closes after two seconds and brings the widget back to its place.
            Assert.IsTrue(Pump(() => Main.Visible && Main.WindowState == FormWindowState.Normal && !Application.OpenForms.OfType<frmSplashForm>().Any()
                                     && Main.PointToScreen(Point.Empty) == Main.Location));
        }

        protected virtual void BeforeStart() { }

        [TearDown]
        public void CloseWidget()
        {
            Main.myTimer.Stop();
            // Mono's NotifyIcon ignores the container it is given, so disposing the form leaves the
            // icon docked in the tray, and its finalizer then hangs the end of the test run.
            Main.notifyIconMain.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        /// <summary>
        /// Handles the widget's events until the condition holds or the time is up; tells which.
        /// </summary>
        protected static bool Pump(Func<bool> until, double seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return until();
        }

        /// <summary>
        /// Runs the action, answering every message box that it opens; returns their texts.
        /// </summary>
        protected static List<string> Answering(DialogResult answer, Action action)
        {
            var texts = new List<string>();
            var closer = new System.Windows.Forms.Timer { Interval = 50 };
            closer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.DialogResult = answer;
                }
            };
            closer.Start();
            try { action(); }
            finally { closer.Dispose(); }
            return texts;
        }

        /// <summary>
        /// An item of the widget's right-click menu (the tray icon's too), its submenus included.
        /// </summary>
        protected ToolStripMenuItem MenuItem(string text)
        {
            Func<ToolStripItemCollection, IEnumerable<ToolStripMenuItem>> all = null;
            all = items => items.OfType<ToolStripMenuItem>().SelectMany(item => new[] { item }.Concat(all(item.DropDownItems)));
            return all(Main.notifyIconMain.ContextMenuStrip.Items).Single(item => item.Text == text);
        }

        protected void ClickMenu(string text)
        {
            MenuItem(text).PerformClick();
            Application.DoEvents();
        }

        protected static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        protected static MouseEventArgs Mouse(MouseButtons button, int x, int y)
        {
            return new MouseEventArgs(button, 1, x, y, 0);
        }

        protected static void Raise(object target, string method, EventArgs e)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                  .Invoke(target, new object[] { e });
            Application.DoEvents();
        }

        protected void PressKey(Keys key)
        {
            Raise(Main, "OnKeyDown", new KeyEventArgs(key));
        }

        protected static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single();
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected string Setting(string name)
        {
            return File.ReadAllLines(SettingsFile).Single(line => line.StartsWith(name + "=")).Substring(name.Length + 1);
        }

        /// <summary>
        /// The blue of make test's panel, trayer's tint 0x3355aa, give or take its rounding.
        /// </summary>
        protected static bool IsPanelBlue(Color color)
        {
            return Math.Abs(color.R - 0x33) + Math.Abs(color.G - 0x55) + Math.Abs(color.B - 0xaa) <= 3;
        }

        public static NetworkInterface Loopback
        {
            get { return NetworkInterface.GetAllNetworkInterfaces().First(face => face.NetworkInterfaceType == NetworkInterfaceType.Loopback); }
        }

        /// <summary>
        /// Sends the bytes from one socket to another on 127.0.0.1, which the loopback adapter counts.
        /// </summary>
        public static void SendOverLoopback(int bytes)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            using (var sender = new TcpClient())
            {
                sender.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                using (TcpClient receiver = listener.AcceptTcpClient())
                {
                    Task write = sender.GetStream().WriteAsync(new byte[bytes], 0, bytes);
                    var buffer = new byte[65536];
                    for (int read = 0; read < bytes; )
                        read += receiver.GetStream().Read(buffer, 0, buffer.Length);
                    write.Wait();
                }
            }
            listener.Stop();
        }
    }
}
