/*
 * Fills the About dialog from the program's own assembly attributes, so its name, version and
 * description follow AssemblyInfo; OK closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace InternetSpeed
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
            Assembly assembly = typeof(frmAbout).Assembly;
            lblProductName.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            lblVersion.Text = "Version " + assembly.GetName().Version;
            lblDescription.Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
