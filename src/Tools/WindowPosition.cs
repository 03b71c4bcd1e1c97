using InternetSpeed.Core;
using System.Drawing;
using System.Windows.Forms;

namespace InternetSpeed.Tools
{
    public static class WindowPosition
    {
        /// <summary>
        /// Room left free at the right end of a horizontal taskbar for its notification area.
        /// </summary>
        private const int NotificationAreaWidth = 350;

        /// <summary>
        /// The colour of the screen pixel at (x, y).
        /// </summary>
        public static Color GetColorAt(int x, int y)
        {
            using (Bitmap pixel = new Bitmap(1, 1))
            {
                using (Graphics graphics = Graphics.FromImage(pixel))
                {
                    graphics.CopyFromScreen(x, y, 0, 0, new Size(1, 1));
                }
                return pixel.GetPixel(0, 0);
            }
        }

        /// <summary>
        /// The colour of a pixel just inside the taskbar's outer edge, halfway along it.
        /// </summary>
        public static Color GetTaskbarColor(WinTaskbarInfo.TaskBarLocation taskBarLocation, int screenWidth, int screenHeight)
        {
            switch (taskBarLocation)
            {
                case WinTaskbarInfo.TaskBarLocation.TOP:
                    return GetColorAt(screenWidth / 2, 0);
                case WinTaskbarInfo.TaskBarLocation.LEFT:
                    return GetColorAt(0, screenHeight / 2);
                case WinTaskbarInfo.TaskBarLocation.RIGHT:
                    return GetColorAt(screenWidth - 1, screenHeight / 2);
                default:
                    return GetColorAt(screenWidth / 2, screenHeight - 1);
            }
        }

        public static void DynamicWindowPos(Form form, int x, int y)
        {
            form.Location = new Point(x, y);
        }

        /// <summary>
        /// Places the form in the taskbar strip of the given height, at its right-hand side and
        /// clear of the notification area.
        /// </summary>
        public static void InTaskBar(Form form, int taskbarHeight, WinTaskbarInfo.TaskBarLocation taskBarLocation)
        {
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            int top = taskBarLocation == WinTaskbarInfo.TaskBarLocation.TOP ? bounds.Top : bounds.Bottom - taskbarHeight;
            DynamicWindowPos(form, bounds.Right - NotificationAreaWidth - form.Width, top + (taskbarHeight - form.Height) / 2);
        }
    }
}
