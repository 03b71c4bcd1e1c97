/*
 * Sets in one call the border style, window state, start position, topmost flag and taskbar
 * presence of a form.
 */
using System.Windows.Forms;

namespace InternetSpeed.Tools
{
    public static class UIHelper
    {
        public static void FormCommonSetting(Form form, FormBorderStyle formBorderStyle, FormWindowState formWindowState, FormStartPosition formStartPosition, bool topMost, bool showInTaskbar)
        {
            form.FormBorderStyle = formBorderStyle;
            form.WindowState = formWindowState;
            form.StartPosition = formStartPosition;
            form.TopMost = topMost;
            form.ShowInTaskbar = showInTaskbar;
        }
    }
}
