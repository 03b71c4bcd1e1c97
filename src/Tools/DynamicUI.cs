using InternetSpeed.Data;
using InternetSpeed.Data.Model;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace InternetSpeed.Tools
{
    public static class DynamicUI
    {
        /// <summary>
        /// The four speed labels take the font; the exit label three quarters of its size.
        /// </summary>
        public static void FontProperty(string fontName, int fontSize, bool isFontBold, Label lblDownloadSpeed, Label lblUploadSpeed, Label lblDownloadIcon, Label lblUploadIcon, Label lblExit)
        {
            FontStyle fontStyle = isFontBold ? FontStyle.Bold : FontStyle.Regular;
            Font font = new Font(fontName, fontSize, fontStyle);
            lblDownloadSpeed.Font = font;
            lblUploadSpeed.Font = font;
            lblDownloadIcon.Font = font;
            lblUploadIcon.Font = font;
            lblExit.Font = new Font(fontName, fontSize * 3 / 4f, fontStyle);
        }

        /// <summary>
        /// Lays out the arrows, the two speed lines and the exit label, and sizes the form to them,
        /// wide enough for the longest speed text in the saved unit so that it keeps its size from
        /// tick to tick. With isDefaultPos the form also goes to the right edge at y = 25.
        /// </summary>
        public static void MainWindowSize(Form form, TextFileDB _TextFileDB, Label lblDownloadSpeed, Label lblUploadSpeed, Label lblDownloadIcon, Label lblUploadIcon, Label lblExit, bool isDefaultPos)
        {
            string unitSpeed = _TextFileDB.GetSystemValueInProperty(new SystemValue()).UnitSpeed;
            Size textSize = TextRenderer.MeasureText("999.9 M" + unitSpeed.Substring(1), lblDownloadSpeed.Font);
            Size iconSize = TextRenderer.MeasureText(lblDownloadIcon.Text, lblDownloadIcon.Font);
            int lineHeight = Math.Max(textSize.Height, iconSize.Height);

            lblDownloadIcon.Location = new Point(0, 0);
            lblDownloadSpeed.Location = new Point(iconSize.Width, 0);
            lblUploadIcon.Location = new Point(0, lineHeight);
            lblUploadSpeed.Location = new Point(iconSize.Width, lineHeight);
            lblExit.Location = new Point(iconSize.Width + textSize.Width, 0);
            form.ClientSize = new Size(lblExit.Left + lblExit.PreferredWidth, 2 * lineHeight);

            if (isDefaultPos)
                WindowPosition.DynamicWindowPos(form, SystemInformation.VirtualScreen.Width - form.Width, 25);
        }
    }
}
