/*
 * Runs the built program as a separate process through the launcher in the test output folder. It
 * then finds windows by exact title with xdotool and clicks them with the pointer. Window polls
 * for a title; Widget waits for the splash title to appear and then vanish before it returns the
 * widget's window. SetUp deletes the settings and position files so every start uses defaults.
 * Each test kills the process it started in a finally block, so a failed assertion leaves no
 * program running.
 */
using NUnit.Framework;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace InternetSpeed.Tests
{
    /// <summary>
    /// Starts the program itself, as make run does, and works it through X with xdotool.
    /// </summary>
    [TestFixture]
    public class ProcessTests
    {
        private static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly string PositionFile = WidgetTest.PositionFile;

        private static Process StartProgram()
        {
            // The launcher is run with the exe path as its argument; UseShellExecute false starts
            // it directly with the given working files.
            return Process.Start(new ProcessStartInfo(Path.Combine(Dir, "InternetSpeed"), Path.Combine(Dir, "InternetSpeed.exe")) { UseShellExecute = false });
        }

        private static string Xdotool(string arguments)
        {
            // Output is read to the end before WaitForExit, so a full output pipe cannot leave
            // xdotool blocked while the test waits.
            using (Process xdotool = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                string output = xdotool.StandardOutput.ReadToEnd().Trim();
                xdotool.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// The first shown window of that title, waited for up to ten seconds; with gone, waits
        /// until there is none.
        /// </summary>
        private static string Window(string title, bool gone = false)
        {
            // Sleep sits in the loop's step part, so there are up to 100 tries 100 ms apart, about
            // ten seconds.
            for (int i = 0; i < 100; i++, Thread.Sleep(100))
            {
                // The ^ and $ anchors make the name match the whole title. xdotool prints one
                // window id per line.
                string found = Xdotool("search --onlyvisible --name \"^" + title + "$\"");
                // An empty result means no window; the method returns once that matches the gone
                // flag, and with gone it returns "".
                if ((found == "") == gone)
                    return found.Split('\n')[0];
            }
            Assert.Fail(title + (gone ? " stays" : " never shows"));
            return null;
        }

        /// <summary>
        /// The widget's window, once the splash has come and gone.
        /// </summary>
        private static string Widget()
        {
            Window("Internet Speed");
            // The splash carries the "Internet Speed" title first, so the widget is only looked
            // for after that window has gone.
            Window("Internet Speed", true);
            return Window("Net Speed Meter");
        }

        /// <summary>
        /// Clicks the shown button of that text with the pointer.
        /// </summary>
        private static void Click(string button)
        {
            // Moves the pointer 5,5 pixels inside the window found under that title and presses
            // the left button.
            Xdotool("mousemove --window " + Window(button) + " 5 5 click 1");
        }

        [SetUp]
        public void FreshSettings()
        {
            File.Delete(WidgetTest.SettingsFile);
            File.Delete(PositionFile);
        }

        [Test]
        public void SecondStartIsRefused()
        {
            using (Process first = StartProgram())
            {
                try
                {
                    Widget();
                    using (Process second = StartProgram())
                    {
                        // A second start must show "Application Status"; after OK it must exit
                        // within five seconds while the first keeps running.
                        Window("Application Status");
                        Click("OK");
                        Assert.IsTrue(second.WaitForExit(5000));
                    }
                    Assert.IsFalse(first.HasExited);
                }
                finally
                {
                    first.Kill();
                }
            }
        }

        [Test]
        public void ExitByRedXAndYesSavesPositionAndEnds()
        {
            using (Process program = StartProgram())
            {
                try
                {
                    Widget();
                    // Closing asks through an "Alert" box; Yes must end the program within five
                    // seconds.
                    Click("X");
                    Window("Alert");
                    Click("Yes");
                    Assert.IsTrue(program.WaitForExit(5000));
                }
                finally
                {
                    if (!program.HasExited)
                        program.Kill();
                }
            }
            // Read after exit: the saved y is 25, the default top used since the position file was
            // deleted in SetUp.
            StringAssert.EndsWith(",25", File.ReadAllText(PositionFile).Trim());
        }
    }
}
