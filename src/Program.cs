using InternetSpeed.Data;
using InternetSpeed.Data.Model;
using InternetSpeed.Helper;
using System;
using System.Windows.Forms;

namespace InternetSpeed
{
    public static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Only one widget may run at a time.
            if (Common.PriorProcess() != null)
            {
                MessageBox.Show("Internet Speed is already running.", "Application Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateMainForm());
        }

        /// <summary>
        /// Builds the widget with what frmMain expects to be set before it loads: the settings
        /// file (written with defaults when missing or empty), the settings read from it and the
        /// store of its last position.
        /// </summary>
        public static frmMain CreateMainForm()
        {
            TextFileDB _TextFileDB = new TextFileDB();
            _TextFileDB.IfFileEmpty();

            frmMain form = new frmMain();
            form._TextFileDB = _TextFileDB;
            form._SystemValue = _TextFileDB.GetSystemValueInProperty(new SystemValue());
            form._MainUIPos = new MainUIPos(form);
            return form;
        }
    }
}
