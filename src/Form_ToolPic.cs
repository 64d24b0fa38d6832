using System;
using System.Windows.Forms;

namespace VFD_News
{
    public partial class Form_ToolPic : Form
    {
        /// <summary>
        /// Owner form; its current picture and PictureArray are shown.
        /// </summary>
        Form form1;

        public Form_ToolPic(Form f)
        {
            InitializeComponent();
            form1 = f;
        }

        /// <summary>
        /// Shows the owner's picture and each byte of its PictureArray, the data that 画像送信
        /// sends, as 0xNN.
        /// </summary>
        private void Form_ToolPic_Load(object sender, EventArgs e)
        {
            Form1 f = (Form1)form1;
            pictureBox1.Image = f.pictureBox1.Image;
            out_TextBox.Text = String.Join(", ", Array.ConvertAll(f.PictureArray, b => "0x" + b.ToString("X02")));
        }
    }
}
