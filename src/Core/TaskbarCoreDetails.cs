using System.Windows.Forms;

namespace InternetSpeed.Core
{
    public static class TaskbarCoreDetails
    {
        /// <summary>
        /// True when the taskbar takes no room: the primary screen's working area is its whole.
        /// </summary>
        public static bool AutoHide
        {
            get { return Screen.PrimaryScreen.WorkingArea == Screen.PrimaryScreen.Bounds; }
        }
    }
}
