using System.Drawing;
using System.Windows.Forms;

namespace InternetSpeed.Core
{
    public static class WinTaskbarInfo
    {
        public enum TaskBarLocation { TOP, BOTTOM, LEFT, RIGHT }

        /// <summary>
        /// The side where the primary screen's working area is smaller than its bounds; BOTTOM
        /// when it is not.
        /// </summary>
        public static TaskBarLocation GetTaskBarLocation()
        {
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
            if (workingArea.Left > bounds.Left)
                return TaskBarLocation.LEFT;
            if (workingArea.Top > bounds.Top)
                return TaskBarLocation.TOP;
            if (workingArea.Right < bounds.Right)
                return TaskBarLocation.RIGHT;
            return TaskBarLocation.BOTTOM;
        }
    }
}
