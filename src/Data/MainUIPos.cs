using InternetSpeed.Helper;
using System;
using System.IO;
using System.Windows.Forms;

namespace InternetSpeed.Data
{
    /// <summary>
    /// The widget's last position, kept as "x,y" in a small file beside the settings.
    /// </summary>
    public class MainUIPos
    {
        private readonly Form _Form;
        private readonly string _FilePath = TextFileDB.DataFilePath("MainUIPos.txt");

        public MainUIPos(Form form)
        {
            _Form = form;
        }

        /// <summary>
        /// The saved {x, y}; without a readable one, the right edge of the virtual screen at
        /// y = 25.
        /// </summary>
        public int[] GetLastPos()
        {
            try
            {
                string[] xy = File.ReadAllText(_FilePath).Split(',');
                return new[] { int.Parse(xy[0]), int.Parse(xy[1]) };
            }
            catch (Exception)
            {
                return new[] { SystemInformation.VirtualScreen.Width - _Form.Width, 25 };
            }
        }

        public void SetDefaultPos()
        {
            int[] pos = GetLastPos();
            _Form.Location = new System.Drawing.Point(pos[0], pos[1]);
        }

        public void UpdateLastPos()
        {
            // A minimized form has no real position to keep.
            if (_Form.WindowState != FormWindowState.Minimized)
                Common.WriteIntoFile(_FilePath, _Form.Left + "," + _Form.Top);
        }
    }
}
