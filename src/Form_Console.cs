/*
 * A small control panel window that sends single control codes through the owning form and shows
 * the latest response code. Each of the eighteen buttons calls SendCommand on the owner with its
 * own code and a second argument of 0. Hovering over a button puts a matching description in the
 * status bar. On load, the descriptions are filled in English or Japanese according to the owner's
 * language setting, and the buttons are disabled when the owner's port is "NONE". A timer also
 * starts on load and rereads the owner's rx value on every tick until the form closes.
 */
using System;
using System.Windows.Forms;

namespace VFD_News
{
    public partial class Form_Console : Form
    {
        /// <summary>
        /// Last response code read from the owner and its text suffix; both are rewritten on every
        /// DisplayRX call and used nowhere else.
        /// </summary>
        int rx;
        String str = "";

        /// <summary>
        /// Owning form passed to the constructor; every handler casts it to Form1, so passing any
        /// other Form makes the Load handler, a click or a tick throw InvalidCastException.
        /// </summary>
        Form form1;

        /// <summary>
        /// Status-bar texts for the form surface and each button, filled only in Form_Console_Load
        /// and null until it runs.
        /// </summary>
        string xdefault;
        string x10, x11, x12, x13, x14, x15, x17, x18, x1C, x25, x29, x30, x31;
        string x41, x42, x43, x44, x45 ;


        /// <summary>
        /// Builds the designer controls first, then keeps the owner for later sends and polling.
        /// </summary>
        public Form_Console(Form f)
        {
            InitializeComponent();
            form1 = f;
        }

        /// <summary>
        /// Entering the form's own surface, such as the gaps between buttons, restores the general
        /// hint after a button's description.
        /// </summary>
        private void Form_Console_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = xdefault;
        }

        /// <summary>
        /// Each hover handler shows the description stored for its button, so changing a button's
        /// text means editing the matching field in both language branches of Form_Console_Load.
        /// </summary>
        private void x10_Button_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = x10;
        }
        private void x11_Button_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = x11;
        }
        private void x12_Button_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = x12;
        }
        private void x13_Button_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = x13;
        }
        private void x14_Button_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = x14;
        }
		private void x15_Button_MouseEnter(object sender, EventArgs e)
		{
			toolStripStatusLabel1.Text = x15;
		}
        private void x17_Button_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = x17;
        }
        private void x18_Button_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = x18;
        }
        private void x1C_Button_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = x1C;
        }
		private void x25_Button_MouseEnter(object sender, EventArgs e)
		{
			toolStripStatusLabel1.Text = x25;
		}
		private void x29_Button_MouseEnter(object sender, EventArgs e)
		{
			toolStripStatusLabel1.Text = x29;
		}
		private void x30_Button_MouseEnter(object sender, EventArgs e)
		{
			toolStripStatusLabel1.Text = x30;
		}
		private void x31_Button_MouseEnter(object sender, EventArgs e)
		{
			toolStripStatusLabel1.Text = x31;
		}
		private void x41_Button_MouseEnter(object sender, EventArgs e)
		{
			toolStripStatusLabel1.Text = x41;
		}
		private void x42_Button_MouseEnter(object sender, EventArgs e)
		{
			toolStripStatusLabel1.Text = x42;
		}
		private void x43_Button_MouseEnter(object sender, EventArgs e)
		{
			toolStripStatusLabel1.Text = x43;
		}
		private void x44_Button_MouseEnter(object sender, EventArgs e)
		{
			toolStripStatusLabel1.Text = x44;
		}
		private void x45_Button_MouseEnter(object sender, EventArgs e)
		{
			toolStripStatusLabel1.Text = x45;
		}

		/// <summary>
		/// Each click handler sends its button's code, here 0x10, through the owner with a second
		/// argument of 0; the code is written into the handler, not read from the button's caption.
		/// </summary>
		private void x10_Button_Click(object sender, EventArgs e)
        {
			Form1 f = (Form1)form1;
            f.SendCommand(0x10, 0);
        }

        private void x11_Button_Click(object sender, EventArgs e)
        {
			Form1 f = (Form1)form1;
			f.SendCommand(0x11, 0);
        }

        private void x12_Button_Click(object sender, EventArgs e)
        {
			Form1 f = (Form1)form1;
			f.SendCommand(0x12, 0);
        }

        private void x13_Button_Click(object sender, EventArgs e)
        {
			Form1 f = (Form1)form1;
			f.SendCommand(0x13, 0);
        }

        private void x14_Button_Click(object sender, EventArgs e)
        {
			Form1 f = (Form1)form1;
			f.SendCommand(0x14, 0);
        }

		private void x15_Button_Click(object sender, EventArgs e)
		{
			Form1 f = (Form1)form1;
			f.SendCommand(0x15, 0);
		}

        private void x17_Button_Click(object sender, EventArgs e)
        {
			Form1 f = (Form1)form1;
			f.SendCommand(0x17, 0);
        }

        private void x18_Button_Click(object sender, EventArgs e)
        {
			Form1 f = (Form1)form1;
			f.SendCommand(0x18, 0);
        }

        private void x1C_Button_Click(object sender, EventArgs e)
        {
			Form1 f = (Form1)form1;
			f.SendCommand(0x1C, 0);
        }

		private void x25_Button_Click(object sender, EventArgs e)
		{
			Form1 f = (Form1)form1;
			f.SendCommand(0x25, 0);
		}

		private void x29_Button_Click(object sender, EventArgs e)
		{
			Form1 f = (Form1)form1;
			f.SendCommand(0x29, 0);
		}

		private void x30_Button_Click(object sender, EventArgs e)
		{
			Form1 f = (Form1)form1;
			f.SendCommand(0x30, 0);
		}

		private void x31_Button_Click(object sender, EventArgs e)
		{
			Form1 f = (Form1)form1;
			f.SendCommand(0x31, 0);
		}

		private void x41_Button_Click(object sender, EventArgs e)
		{
			Form1 f = (Form1)form1;
			f.SendCommand(0x41, 0);
		}

		private void x42_Button_Click(object sender, EventArgs e)
		{
			Form1 f = (Form1)form1;
			f.SendCommand(0x42, 0);
		}

		private void x43_Button_Click(object sender, EventArgs e)
		{
			Form1 f = (Form1)form1;
			f.SendCommand(0x43, 0);
		}

		private void x44_Button_Click(object sender, EventArgs e)
		{
			Form1 f = (Form1)form1;
			f.SendCommand(0x44, 0);
		}

		private void x45_Button_Click(object sender, EventArgs e)
		{
			Form1 f = (Form1)form1;
			f.SendCommand(0x45, 0);
		}

        /// <summary>
        /// Called on every timer tick: reads the owner's current rx, names the four known codes and
        /// labels anything else as Other, then shows the code in hex with that name.
        /// </summary>
        private void DisplayRX()
        {
			Form1 f = (Form1)form1;
			
			rx = f.rx;
			switch (rx)
			{
				case 0xC0:
					str = " MSGEND";
					break;
				case 0xC2:
					str = " ACK";
					break;
				case 0xC3:
					str = " NAK";
					break;
				case 0xC4:
					str = " TimeOut";
					break;
				default:
					str = " Other";
					break;
			}
			// For example rx = 0xC3 gives "0xC3 NAK", and rx = 0x05 gives "0x05 Other" because X02
			// pads to at least two hex digits.
			rx_Label.Text = "0x" + rx.ToString("X02") + str;
		}



        /// <summary>
        /// Runs before the form is first shown, so the hover texts are in place before any
        /// MouseEnter can read them.
        /// </summary>
        private void Form_Console_Load(object sender, EventArgs e)
        {
			Form1 f = (Form1)form1;

			// With a port setting of "NONE" no button can send, but the timer below still starts
			// and keeps showing rx.
			if(f.com_port == "NONE"){
				x10_Button.Enabled = false;
				x11_Button.Enabled = false;
				x12_Button.Enabled = false;
				x13_Button.Enabled = false;
				x14_Button.Enabled = false;
				x15_Button.Enabled = false;
				x17_Button.Enabled = false;
				x18_Button.Enabled = false;
				x1C_Button.Enabled = false;
				x25_Button.Enabled = false;
				x29_Button.Enabled = false;
				x30_Button.Enabled = false;
				x31_Button.Enabled = false;
				x41_Button.Enabled = false;
				x42_Button.Enabled = false;
				x43_Button.Enabled = false;
				x44_Button.Enabled = false;
				x45_Button.Enabled = false;
			}
            timer1.Enabled = true;

			// A value of 1 selects English and also replaces the Japanese title, caption and
			// status text set in the designer; any other value keeps those designer texts and
			// fills only the Japanese descriptions.
			int Language = f.SelectLanguage;
			if (Language == 1)
			{
				this.Text = "Control Console";
				label1.Text = "Res:";
				toolStripStatusLabel1.Text = "Control charactor is sent.";
				xdefault = "Control charactor is sent.";
				x10 = "Display ON (default)";
				x11 = "Display OFF";
				x12 = "Start Scroll (default)";
				x13 = "Stop Scroll";
				x14 = "Clear All Data";
				x15 = "Dispaly Settings to default";
				x17 = "Change Display";
				x18 = "Data Indent";
				x1C = "Check status";
				x25 = "Set 336×24 pixel for GP1058";
				x29 = "Set 264×24 pixel for GP1022";
				x30 = "Blinking: ON & OFF (default)";
				x31 = "Blinking: ON & Invert";
				x41 = "Set Time Out: 0.5sec";
				x42 = "Set Time Out: 1sec";
				x43 = "Set Time Out: 2sec";
				x44 = "Set Time Out: 3sec";
				x45 = "Set Time Out: 5sec (default)";
			}
			else
			{
				xdefault = "表示コントロールコードを送信します";
				x10 = "表示をONにする（デフォルト）";
				x11 = "表示をOFFにする";
				x12 = "スクロールを開始する（デフォルト）";
				x13 = "スクロールを停止する";
				x14 = "表示データを全てクリアする";
				x15 = "表示設定をデフォルトにする";
				x17 = "表示画面を切り替える";
				x18 = "表示データの頭出しをする";
				x1C = "表示動作状態の確認をする";
				x25 = "GP1058用 画素数を336×24に設定する";
				x29 = "GP1022用 画素数を264×24に設定する";
				x30 = "点滅表示を点灯と消灯に切り替え（デフォルト）";
				x31 = "点滅表示を点灯と反転表示に切り替え";
				x41 = "タイムアウト時間 0.5秒に設定";
				x42 = "タイムアウト時間 1秒に設定";
				x43 = "タイムアウト時間 2秒に設定";
				x44 = "タイムアウト時間 3秒に設定";
				x45 = "タイムアウト時間 5秒に設定（デフォルト）";
			}
		}

        /// <summary>
        /// Stops polling so DisplayRX no longer reads the owner once this window is closing.
        /// </summary>
        private void Form_Console_FormClosing(object sender, FormClosingEventArgs e)
        {
			timer1.Enabled = false;
		}

        /// <summary>
        /// No Interval is set in the designer, so ticks come at the Timer's default of 100 ms.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            DisplayRX();
        }
    }
}
