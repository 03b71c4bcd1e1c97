using InternetSpeed.Data.Model;
using InternetSpeed.Helper;
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace InternetSpeed.Data
{
    /// <summary>
    /// Keeps the settings in a text file, one "Name=Value" line for each SystemValue property.
    /// </summary>
    public class TextFileDB
    {
        private readonly string _FilePath = DataFilePath("SystemValue.txt");

        /// <summary>
        /// A file in the program's own folder under the user's application data folder, which is
        /// created when missing.
        /// </summary>
        public static string DataFilePath(string fileName)
        {
            string dir = Path.Combine(Common.ApplicationDataDir(), "InternetSpeed");
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, fileName);
        }

        public void IfFileEmpty()
        {
            if (!File.Exists(_FilePath) || File.ReadAllText(_FilePath).Trim() == string.Empty)
                UpdateSystemValue(GetDefaultSystemValueInProperty(new SystemValue()));
        }

        public void UpdateSystemValue(SystemValue _SystemValue)
        {
            Common.WriteIntoFile(_FilePath, string.Join(Environment.NewLine, typeof(SystemValue).GetProperties()
                                                     .Select(property => property.Name + "=" + property.GetValue(_SystemValue))));
        }

        /// <summary>
        /// Fills the given object from the file and returns it. A value that is missing or cannot
        /// be read keeps its default.
        /// </summary>
        public SystemValue GetSystemValueInProperty(SystemValue _SystemValue)
        {
            GetDefaultSystemValueInProperty(_SystemValue);
            if (!File.Exists(_FilePath))
                return _SystemValue;

            foreach (string line in File.ReadAllLines(_FilePath))
            {
                string[] nameValue = line.Split(new[] { '=' }, 2);
                PropertyInfo property = typeof(SystemValue).GetProperty(nameValue[0].Trim());
                if (property == null || nameValue.Length < 2)
                    continue;
                try
                {
                    property.SetValue(_SystemValue, Convert.ChangeType(nameValue[1].Trim(), property.PropertyType));
                }
                catch (Exception)
                {
                    // An unreadable value keeps its default.
                }
            }
            return _SystemValue;
        }

        public SystemValue GetDefaultSystemValueInProperty(SystemValue _SystemValue)
        {
            _SystemValue.ThemeColorName = "Black";
            _SystemValue.FontName = "Microsoft Sans Serif";
            _SystemValue.FontSize = 11;
            _SystemValue.IsFontBold = true;
            _SystemValue.UnitSpeed = "Kbps";
            _SystemValue.SpeedRefreshTime = 1000;
            _SystemValue.AlwaysOnTop = true;
            _SystemValue.keepInTaskbar = false;
            _SystemValue.IsNICManuallySelect = false;
            _SystemValue.NICName = NICType.Ethernet;
            return _SystemValue;
        }
    }
}
