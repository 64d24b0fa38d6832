using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace VFD_News
{
    public partial class Form_Setting : Form
    {
        /// <summary>
        /// Owner form; its public settings are shown here and written back on OK.
        /// </summary>
        Form form1;

        public Form_Setting(Form f)
        {
            InitializeComponent();
            form1 = f;
        }

        /// <summary>
        /// Each control starts from the owner's current value. The port box also lists the
        /// ports found on the machine, and a typed name is taken as it is.
        /// </summary>
        private void Form_Setting_Load(object sender, EventArgs e)
        {
            Form1 f = (Form1)form1;

            port_ComboBox.Items.Add("NONE");
            port_ComboBox.Items.AddRange(SerialPort.GetPortNames());
            port_ComboBox.Text = f.com_port;
            bps_ComboBox.SelectedItem = f.com_bps.ToString();
            type_ComboBox.SelectedItem = f.VFDtype;
            color_Label.BackColor = f.userColor;
            index_TextBox.Text = f.IndexStr;
            clrWhenEnd_CheckBox.Checked = f.IsClrWhenEnd;
            charCode_ComboBox.SelectedItem = f.CharCode;
        }

        private void color_Button_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = color_Label.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                color_Label.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Writes the values into the owner. The button's DialogResult then closes the form with
        /// OK, and the owner applies them.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            Form1 f = (Form1)form1;

            f.com_port = port_ComboBox.Text;
            f.com_bps = Int32.Parse(bps_ComboBox.Text);
            f.VFDtype = type_ComboBox.Text;
            f.userColor = color_Label.BackColor;
            f.IndexStr = index_TextBox.Text;
            f.IsClrWhenEnd = clrWhenEnd_CheckBox.Checked;
            f.CharCode = charCode_ComboBox.Text;
        }
    }
}
