using System.Drawing;
using System.Windows.Forms;

namespace InternetSpeed.Core
{
    public class DynamicLabelSpeedMeter
    {
        /// <summary>
        /// Writes the speed with its unit, "12.3 Kbps"; from 1000 up in the next unit, "1.2 Mbps".
        /// </summary>
        public void LabelTextUpdate(string unitSpeed, double speed, Label label)
        {
            if (speed >= 1000)
                label.Text = (speed / 1000).ToString("0.0") + " M" + unitSpeed.Substring(1);
            else
                label.Text = speed.ToString("0.0") + " " + unitSpeed;
        }

        /// <summary>
        /// Dark text on a light back colour, light text on a dark one; an arrow turns LimeGreen
        /// while its speed is above zero.
        /// </summary>
        public void UpdateLabelForeColor(double[] upDownSpeed, Label lblDownloadSpeed, Label lblUploadSpeed, Label lblDownloadIcon, Label lblUploadIcon, string themeColorName, Color backColor)
        {
            // Perceived lightness: yellow is light, red and blue are dark.
            double lightness = (0.299 * backColor.R + 0.587 * backColor.G + 0.114 * backColor.B) / 255;
            Color textColor = lightness > 0.5 ? Color.Black : Color.White;
            lblDownloadSpeed.ForeColor = textColor;
            lblUploadSpeed.ForeColor = textColor;
            lblDownloadIcon.ForeColor = upDownSpeed[0] > 0 ? Color.LimeGreen : textColor;
            lblUploadIcon.ForeColor = upDownSpeed[1] > 0 ? Color.LimeGreen : textColor;
        }
    }
}
