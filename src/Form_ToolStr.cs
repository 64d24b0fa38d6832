using System;
using System.Windows.Forms;

namespace VFD_News
{
    public partial class Form_ToolStr : Form
    {
        /// <summary>
        /// Owner form; its StrToVfdstr does the conversion.
        /// </summary>
        Form form1;

        public Form_ToolStr(Form f)
        {
            InitializeComponent();
            form1 = f;
        }

        /// <summary>
        /// Shows each byte that StrToVfdstr makes of the typed text as 0xNN, so "A" becomes
        /// "0x81, 0x40".
        /// </summary>
        private void Convert_Button_Click(object sender, EventArgs e)
        {
            Form1 f = (Form1)form1;
            byte[] vfdstr = f.StrToVfdstr(in_TextBox.Text);
            out_TextBox.Text = String.Join(", ", Array.ConvertAll(vfdstr, b => "0x" + b.ToString("X02")));
        }
    }
}
