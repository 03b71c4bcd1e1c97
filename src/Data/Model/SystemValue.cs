namespace InternetSpeed.Data.Model
{
    /// <summary>
    /// The user's settings, one property a line of the settings file (see TextFileDB).
    /// </summary>
    public class SystemValue
    {
        public string ThemeColorName { get; set; }
        public string FontName { get; set; }
        public int FontSize { get; set; }
        public bool IsFontBold { get; set; }
        /// <summary>"Kbps" (kilobits) or "KBps" (kilobytes) per second.</summary>
        public string UnitSpeed { get; set; }
        /// <summary>Timer interval in ms.</summary>
        public int SpeedRefreshTime { get; set; }
        public bool AlwaysOnTop { get; set; }
        public bool keepInTaskbar { get; set; }
        public bool IsNICManuallySelect { get; set; }
        public string NICName { get; set; }
    }
}
