using System;
using System.Windows.Forms;

namespace VFD_News
{
    public partial class Form_Version : Form
    {
        public Form_Version()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the version of the running assembly.
        /// </summary>
        private void Form_Version_Load(object sender, EventArgs e)
        {
            version_Label.Text = "Version " + Application.ProductVersion;
        }
    }
}
