using System;
using System.Windows.Forms;

namespace VFD_News
{
    public partial class Form_PicView : Form
    {
        /// <summary>
        /// Owner form; its current picture is the one shown.
        /// </summary>
        Form form1;

        public Form_PicView(Form f)
        {
            InitializeComponent();
            form1 = f;
        }

        /// <summary>
        /// Shows the owner's current picture, stretched to the window by the Zoom mode.
        /// </summary>
        private void Form_PicView_Load(object sender, EventArgs e)
        {
            Form1 f = (Form1)form1;
            pictureBox1.Image = f.pictureBox1.Image;
        }
    }
}
