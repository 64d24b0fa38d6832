/*
 * Drives a serial-attached VFD from a WinForms window by turning text, a clock, a two-tone
 * picture, RSS titles or text files into the display's byte codes and writing them to the COM port
 * in framed packets. Text goes through StrToVfdstr, which classifies each Shift_JIS character and
 * emits a two-byte code. AppendSpeedControl then adds a speed prefix, and send_mess or send_mess_2
 * split the result into 262-byte frames, each run preceded by SendCommand control frames. Long
 * sends run off the UI thread: ThreadTextOut through a delegate and ThreadCyclic on its own
 * Thread. They are stopped by a flag handshake in which the UI sets a Stop flag and spins until
 * the worker clears its Mode flag. Workers wait for scrolling to end by polling with
 * SendCommand(0x1C) and reading the status byte that SerialPort_DataReceived stores in rx.
 * Settings and the URL/file list live in Setting.dat and URLdata.dat; they are loaded in
 * Form1_Load and saved in Form1_FormClosing.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.Collections;
using System.Runtime.InteropServices;
using System.Drawing;

namespace VFD_News {
    /// <summary>
    /// フォーム
    /// </summary>
    public partial class Form1 : Form {
        /// <summary>
        /// Stays true while Form1_Load fills the grid from URLdata.dat, so dataGridView1_RowsAdded
        /// leaves the loaded checkbox values alone; Form1_Load sets it false right after
        /// DataGridViewDataLoad.
        /// </summary>
        private bool isInitDgv = true;             //DataGridViewの初期化中はtrue

        /// <summary>
        /// Packed picture bytes ready to send. FormationOfTwoValues fills it and
        /// PictureSendButton_Click adds a speed prefix and sends it. Each block starts with a
        /// two-byte header, followed by 8 pixels per byte.
        /// </summary>
        public Byte[] PictureArray;                //PictureBoxから取得した送信コマンドの格納先
        /// <summary>
        /// Background of alternating grid rows. Load_Setting reads it as an ARGB integer,
        /// Save_Setting writes it back the same way, and SettingButton_Click reapplies it after the
        /// dialog closes with OK.
        /// </summary>
        public Color userColor = new Color();        //表示ログのカラー

        String PictureFileName = "";               //送信画像のファイル名
        /// <summary>
        /// Display chunks for RSS mode, each at most 2000 characters. GetAllWebData refills it on
        /// the UI thread and ThreadCyclic reads it; both hold a Monitor lock on this list object
        /// while they use it.
        /// </summary>
        ArrayList WebDataList = new ArrayList();

        /// <summary>
        /// Set true by CyclicButton_Click before the thread starts. ThreadCyclic sets it false when
        /// it sees StopCyclicFlag, and the UI thread spins on it to learn that the thread has let
        /// go; volatile makes each spin reread it.
        /// </summary>
        private volatile bool isCyclicMode;        // RSSタイマー動作中はtrue;
        /// <summary>
        /// Stop request for ThreadCyclic, checked before every item and on every 300 ms status
        /// poll; the requester resets it to false once the thread has stopped.
        /// </summary>
        private volatile bool StopCyclicFlag;      // RSS送信停止要求中はtrue
        /// <summary>
        /// worker wraps ThreadCyclic. A new ThreadStart and Thread are made on each start of RSS
        /// mode, because a Thread that has run cannot be started again.
        /// </summary>
        private ThreadStart worker = null;
        private Thread cyclicThread = null;
        /// <summary>
        /// Scroll speed taken from SpeedComboBox (items 0 to 4) just before a send starts. The send
        /// threads read this field, so changing the combo box mid-send has no effect until the next
        /// start.
        /// </summary>
        private int spd = 1;

        /// <summary>
        /// Classes of a Shift_JIS character for StrToVfdstr. ESCGet returns one of these, or 0 when
        /// none applies; ChasetETC is never returned by ESCGet.
        /// </summary>
        public enum esc_code {
            ASCII = 1,
            SHIFTJIS = 2,
            HanKana = 3,
            NEC = 4,
            ChasetETC = 5
        }

        /// <summary>
        /// Selects the per-model details: the first SendCommand of each send, the block height (16
        /// or 24 pixels) for pictures, the start-up bitmap and the trailing padding in GetWebData.
        /// Values not listed take the default case of each switch.
        /// </summary>
        public string VFDtype = "GP1022";          //VFDのタイプ
        /// <summary>
        /// Status byte (index 2 of the last 7-byte reply), written by SerialPort_DataReceived. The
        /// send loops keep polling while it is 0xC2, and a failed read sets it to 0, which ends
        /// their wait.
        /// </summary>
        public int rx = 0;                         //シリアルポートからvfdステータス読込み結果
        public string IndexStr = "   ◆";          //RSS表示の項目切り替わり記号
        /// <summary>
        /// Font that MakePicButton_Click draws text with; FontButton_Click replaces it. It is not
        /// saved in Setting.dat, so each run starts with this one.
        /// </summary>
        public Font UserFont = new Font("ＭＳ Ｐ ゴシック", 14);  //文字画像作成に使用するフォント
        /// <summary>
        /// When true, Form1_FormClosing sends the clear command 0x14 as the window closes, provided
        /// a port is set.
        /// </summary>
        public bool IsClrWhenEnd = false;          //終了時にVFD表示を消すフラグ
        public int SelectLanguage = 0;             //言語切り替え 0=日本語 1=English
        /// <summary>
        /// Encoding name used only for reading .txt files, in GetWebData and
        /// SendTextFileButton_Click. Web pages are read as UTF-8, and display codes are always
        /// built from Shift_JIS.
        /// </summary>
        public string CharCode = "Shift_JIS";      //使用する文字コード
        /// <summary>
        /// True while the text being sent came from SendTextFileButton_Click; together with
        /// IsTextLoopcheckBox it makes ThreadTextOut repeat. ThreadTextOut clears it on every exit.
        /// </summary>
        public volatile bool FromFileReadFlag = false;      //ファイル読込み中はtrue

        /// <summary>
        /// True while ThreadTextOut runs. The worker clears it on every exit, the UI thread spins
        /// on it after setting StopTextOutFlag, and CheckIsEndTextout_timer polls it to restore the
        /// buttons.
        /// </summary>
        private volatile bool isTextOutMode = false;   //テキスト出力中はtrue
        private volatile bool StopTextOutFlag = false; //テキスト出力の停止要求時にtrue
        private delegate void ThreadTextOutDelegate(String text);
        /// <summary>
        /// Holds the delegate whose BeginInvoke starts ThreadTextOut off the UI thread; each start
        /// assigns a new one.
        /// </summary>
        private static ThreadTextOutDelegate threadTextOutDelegate;

        //------------------------------
        public int com_bps = 9600;       //使用ポートのビットレート
        /// <summary>
        /// Port name and bit rate that Form1_Load and SettingButton_Click open. NONE means no port
        /// is configured, and in that case port is never created.
        /// </summary>
        public String com_port = "COM1"; //使用ポートのポート名

        /// <summary>
        /// Serial port used by every send. SettingButton_Click replaces it with a new instance when
        /// the name or rate changes; it stays null while com_port is NONE, and the try blocks
        /// around IsOpen catch that.
        /// </summary>
        private SerialPort port;

        //画像処理の作業用変数
        private Bitmap gBmp;
        /// <summary>
        /// gBmp and gImg are shared by BeginBmpUnsafeAccess, MyGetPixel, MySetPixel and
        /// EndBmpUnsafeAccess, so only one bitmap can be locked at a time; FormationOfTwoValues
        /// sets gBmp before locking.
        /// </summary>
        private System.Drawing.Imaging.BitmapData gImg;

        /// <summary>
        /// Locks all of gBmp as 24-bit RGB so MyGetPixel and MySetPixel can reach its bytes through
        /// gImg.Scan0. Both exits of FormationOfTwoValues that lock call EndBmpUnsafeAccess.
        /// </summary>
        public void BeginBmpUnsafeAccess() {
            gImg = gBmp.LockBits(new Rectangle(0, 0, gBmp.Width, gBmp.Height),
                                    System.Drawing.Imaging.ImageLockMode.ReadWrite,
                                    System.Drawing.Imaging.PixelFormat.Format24bppRgb);
        }

        /// <summary>
        /// Reads one pixel straight from the locked memory with no bounds check, so x and y must
        /// lie inside gBmp. Each row starts Stride bytes after the last, which can exceed Width*3;
        /// for x=2, y=1 and a Stride of 72 the pixel starts at byte 78, stored as B, G, R.
        /// </summary>
        public unsafe Color MyGetPixel(int x, int y) {
            byte* ptr = (byte*)gImg.Scan0;
            int posi = x * 3 + gImg.Stride * y;
            byte ret0 = ptr[posi];   // B
            byte ret1 = ptr[posi + 1]; // G
            byte ret2 = ptr[posi + 2]; // R
            return Color.FromArgb(ret2, ret1, ret0);

        }
        /// <summary>
        /// Writes a colour into the locked bitmap at the same offset MyGetPixel reads, in B, G, R
        /// order. The alpha of col is dropped because the locked format has no alpha byte.
        /// </summary>
        private unsafe void MySetPixel(int x, int y, Color col) {

            byte* ptr = (byte*)gImg.Scan0;
            int posi = x * 3 + gImg.Stride * y;
            ptr[posi] = col.B;     // B
            ptr[posi + 1] = col.G; // G
            ptr[posi + 2] = col.R; // R


        }

        /// <summary>
        /// Ends the lock taken by BeginBmpUnsafeAccess, copying the edited bytes back into gBmp and
        /// releasing gImg.
        /// </summary>
        public void EndBmpUnsafeAccess() {
            gBmp.UnlockBits(gImg);
        }



        /// <summary>
        /// Only builds the controls; the port, settings and grid are set up later in Form1_Load.
        /// </summary>
        public Form1() {
            InitializeComponent();

        }


        /// <summary>
        /// 送信ボタン押下時イベント
        /// </summary>
        private void SendButton_Click(object sender, EventArgs e) {
            // The same button starts and stops. While ThreadTextOut runs, a press sets the stop
            // flag and spins until the worker next checks it and clears isTextOutMode, then
            // returns without sending.
            if (isTextOutMode) {
                StopTextOutFlag = true;
                do {
                } while (isTextOutMode);
                StopTextOutFlag = false;
                return;
            }


            String text = textBox1.Text;
            // SpeedComboBox is a drop-down list holding 0 to 4, with 1 chosen at load, so its text
            // always parses.
            spd = Int32.Parse(SpeedComboBox.Text);
            StopTextOutFlag = false;
            threadTextOutDelegate = new ThreadTextOutDelegate(ThreadTextOut);

            // BeginInvoke runs ThreadTextOut off the UI thread, so the window stays responsive
            // while the worker polls the display; the call's result is never collected.
            threadTextOutDelegate.BeginInvoke(text, null, null);
            isTextOutMode = true;  //画面の再描画を抑制
        }


        /// <summary>
        /// 終了ボタン押下時イベント
        /// </summary>
        private void ExitButton_Click(object sender, EventArgs e) {
            // Application.Exit still raises FormClosing, so the grid and settings are saved and
            // running sends are stopped there.
            Application.Exit();
        }


        //フォーム 初期化完了時処理
        private void Form1_Load(object sender, EventArgs e) {
            // Settings are loaded before UI_Control_Language and before the port is opened,
            // because both use values read from Setting.dat (language, port name and rate).
            Load_Setting();    //セットアップ情報をロードする
            UI_Control_Language();

            int iResult1;
            String[] SpeedItemStr = { "0", "1", "2", "3", "4" };

            // Sets the menu check marks for the loaded language; the English branch replaces the
            // prompt text that UI_Control_Language has just set.
            if (SelectLanguage == 1) {
                english英語EToolStripMenuItem.Checked = true;
                日本語JapanJToolStripMenuItem.Checked = false;
                textBox1.Text = "Input the text which wants to send.";
            }
            else {
                日本語JapanJToolStripMenuItem.Checked = true;
                english英語EToolStripMenuItem.Checked = false;
            }

            //COMポートを開く
            try {
                iResult1 = 0;
                // CompareTo gives 0 only for the exact text NONE, which means no port. Any other
                // name is opened at 8 data bits, no parity and one stop bit.
                iResult1 = com_port.CompareTo("NONE");
                if (iResult1 != 0) {
                    port = new SerialPort(com_port, com_bps, Parity.None, 8, StopBits.One);
                    port.DataReceived += new SerialDataReceivedEventHandler(SerialPort_DataReceived);
                    // The 500 ms timeouts make a stuck write throw into the callers' catch blocks,
                    // and let SerialPort_DataReceived give up on a short reply instead of
                    // blocking.
                    port.ReadTimeout = 500;
                    port.WriteTimeout = 500;
                    port.Open();
                    port.DtrEnable = true;
                    port.RtsEnable = true;
                    // Drops any bytes received before this point, so SerialPort_DataReceived
                    // starts reading from data that arrives later.
                    port.DiscardInBuffer();
                    UI_Control(true);
                    InfoTextBox.Text += "使用ポート " + com_port + "  " + com_bps.ToString() + "bps\r\n";
                }
                else {
                    InfoTextBox.Text += "COMポートの設定を行ってください\r\n";
                    com_port = "NONE";
                    com_bps = 19200;
                    UI_Control(false);
                }
            }
            catch {
                // A failed open is handled like NONE: the send controls are disabled, and
                // Save_Setting will later write NONE and 19200.
                MessageBox.Show("ポートを開けませんでした\r\n", "ポートエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                InfoTextBox.Text += "ポートを開けませんでした\r\n";
                com_port = "NONE";
                com_bps = 19200;
                UI_Control(false);

            }

            // Alternating row colours come from userColor, which Load_Setting has just read.
            dataGridView1.RowsDefaultCellStyle.BackColor = Color.White;
            dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = userColor;

            // Rows are loaded while isInitDgv is still true, so dataGridView1_RowsAdded does not
            // overwrite their saved checkbox states.
            DataGridViewDataLoad();
            isInitDgv = false;

            userColor = dataGridView1.AlternatingRowsDefaultCellStyle.BackColor;

            pictureBox1.Paint += new PaintEventHandler(pictureBox1_Paint);

            // These strings become the speed byte passed to AppendSpeedControl; 1 is the starting
            // choice.
            SpeedComboBox.Items.AddRange(SpeedItemStr);
            SpeedComboBox.Text = "1";

            InfoTextBox.Text += "VFD Type = " + VFDtype + "\r\n";


            // Runs last so the start-up image matches the VFDtype loaded from Setting.dat.
            InitPictureBoxImage();
        }

        /// <summary>
        /// Loads an embedded start-up bitmap whose height matches the display's block size: 24 or
        /// 16 rows, chosen by the same VFDtype groups as FormationOfTwoValues. It packs the bitmap
        /// at once, so PictureArray is ready to send before any picture is opened.
        /// </summary>
        private void InitPictureBoxImage() {
            String filename = "";

            switch (VFDtype) {
                case "GP1022":
                case "GP1058":
                    filename= "VFD_News.VFDPic24-24.bmp";
                    break;
                case "GP1041":
                case "GP1047":
                case "GP1048":
                case "GP1049":
                case "GP1072":
                    filename = "VFD_News.VFDPic16-16.bmp";
                    break;
                default:
                    filename = "VFD_News.VFDPic24-24.bmp";
                    break;
            }

            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap bmp = new Bitmap(myAssembly.GetManifestResourceStream(filename));
            pictureBox1.Image = bmp;
            // Threshold 127 with an empty file name packs the picture now shown in pictureBox1,
            // without inversion.
            PictureArray = FormationOfTwoValues(127, "", false);

        }

        //フォーム全体 破棄時処理
        private void Form1_FormClosed(object sender, FormClosedEventArgs e) {

            // port is null when no port was ever opened. The empty catch covers that and any error
            // while closing, so closing the window never stops here.
            try {
                //ポートが開いていれば閉じて未使用インスタンスを処分する
                if (port.IsOpen) {
                    port.Close();
                    port.Dispose();
                }
            }
            catch {
            }

        }

        //受信したデータの処理 Vdfのステータスを格納
        private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e) {
            // Runs on a serial port thread each time bytes arrive. It reads a whole 7-byte reply,
            // waiting up to ReadTimeout for each byte, and keeps only byte 2 as the status in rx.
            // A timeout or other failure sets rx to 0, so no waiting loop keeps spinning on an old
            // 0xC2.
            int i = 0;
            int[] DataRx = new int[7];

            try {
                for (i = 0; i < 7; i++) {
                    DataRx[i] = port.ReadByte();
                }
                rx = DataRx[2];
            }
            catch {
                rx = 0;
            }
        }



        /// <summary>
        /// シフトJISコードからVFD固有コードへ変換
        /// </summary>
        /// <returns>VFD固有コード2バイト</returns>
        private byte[] sjis2jis(byte high_b, byte low_b) {
            // Converts a two-byte Shift_JIS code to its JIS X 0208 row and cell bytes. For 0x88
            // 0x9F: 0x88 is at most 0x9F, so 0x88-0x71 gives 0x17, and 0x17*2+1 gives 0x2F. The
            // trail byte 0x9F is above 0x7F, so it becomes 0x9E; that is at least 0x9E, so it
            // becomes 0x21 and the row becomes 0x30. The result is 0x30 0x21.
            ushort code1, code2, code3;
            byte[] twobyte = new byte[2];

            code1 = high_b;
            code2 = low_b;

            // 1バイト引けるなら引いて２倍する
            code1 -= (ushort)(code1 <= 0x9f ? 0x71 : 0xb1);
            // Each lead byte covers two JIS rows; the +1 picks the odd row, and the trail-byte
            // test below may move it to the even one.
            code1 = (ushort)(code1 * 2 + 1);

            // 2バイト目の判定
            if (code2 > 0x7f)
                code2--;
            // Trail bytes from 0x9E up belong to the even row (code1++) and lower ones to the odd
            // row; either way the cell lands in 0x21 to 0x7E.
            if (code2 >= 0x9e) {
                code2 -= 0x7d;
                code1++;
            }
            else
                code2 -= 0x1f;

            // JISの位置に合わせてビットシフト演算
            code3 = (ushort)(code1 << 8 | code2);
            twobyte[0] = (byte)((code3 >> 8) & 0xFF);
            twobyte[1] = (byte)(code3 & 0xFF);

            return twobyte;
        }



        /// <summary>
        /// 入力コードからVFD固有コードエスケープシーケンス判定
        /// </summary>
        /// <returns>エスケープコード</returns>
        private int ESCGet(byte high_b, byte low_b) {

            // Classes one character for StrToVfdstr. The tests run in order and a later match
            // overwrites an earlier one: the half-width kana range, then the single-byte range up
            // to 0x7E without 0x10 to 0x1F, then a Shift_JIS lead byte with a trail byte, then
            // lead byte 0x87, which gives NEC. For 0x87 0x40, SHIFTJIS matches first and NEC
            // overwrites it. With high_b 0, only the first two tests can match, and no match
            // returns 0.
            byte temp = 0;
            byte high = 0;
            int result = 0;


            temp = low_b;
            high = high_b;

            //半角カナ G1 のグラフィック図形領域（表 2.2-3） 						
            if (0xA0 <= temp && temp <= 0xDF)
                result = (int)esc_code.HanKana;

            //JIS X 0201 Roman G0 の第 1 水準グラフィック図形０から９(2.2.4参照）
            //表 2.3-5 NEC0201ROMAN に含まれる ASCII 図形
            if ((temp < 0x10 || 0x1F < temp) && temp <= 0x7E)
                result = (int)esc_code.ASCII;

            //NEC 0201 ROMAN の Extra0（--表 2.3-5 参照）				
            if (((0x81 <= high && high <= 0x9F) || (0xE0 <= high && high <= 0xFC)) && (0x40 <= temp && temp <= 0xFC) && temp != 0x7F)
                result = (int)esc_code.SHIFTJIS;

            //NEC 2バイト文字								
            if ((high == 0x87) && ((0x3F <= temp) && (temp <= 0x9F)))
                result = (int)esc_code.NEC;
            return result;
        }

        //漢字(Fx) VFD固有コード化
        private byte[] Sub_KANJI(byte high_b, byte low_b) {
            //関数内で使用する16ビット変数
            ushort code1 = 0, code2 = 0, code3 = 0, code4 = 0;
            //関数内で使用する8ビット変数
            byte low = 0, high = 0;
            // Turns a Shift_JIS double-byte character into the display's two-byte code, returned
            // low byte first. It converts to JIS, then switches on the upper four bits of the JIS
            // row byte to fold row and cell bits into one value; cases 5 to 7 also set 0x1000. Any
            // other value of code3 leaves code2 as the JIS cell byte, giving that byte and 0.
            byte[] onebyte = new byte[2];
            byte[] twobyte = new byte[2];

            //高位バイト・低位バイトを抜き出す
            twobyte = sjis2jis(high_b, low_b);

            code1 = twobyte[0];
            code2 = twobyte[1];
            // For 0x88 0x9F the JIS bytes are 0x30 0x21, so code3 is 3. In that case code4 = 0x30
            // & 15 = 0, (0x30 >> 2) & 48 = 0, and code2 = 0x21 & 127 = 0x21, giving the pair 0x21,
            // 0x00.
            code3 = (ushort)(code1 >> 4);

            switch (code3) {
                case 2:
                    code1 = (ushort)(code1 & 0x7F);
                    code4 = (ushort)(code1 & 7);
                    code1 = (ushort)(code2 >> 2);
                    code1 = (ushort)(code1 & 24);
                    code1 = (ushort)(code1 | code4);
                    code1 = (ushort)(code1 << 7);
                    code1 = (ushort)(code1 & 0xF9F);
                    code2 = (ushort)(code2 & 31);
                    code2 = (ushort)(code2 | code1);
                    code2 = (ushort)(code2 & 0xFFF);
                    break;
                case 3:
                case 4:
                    code1 = (ushort)(code1 & 0x7F);
                    code4 = (ushort)(code1 & 15);
                    code1 = (ushort)(code1 >> 2);
                    code1 = (ushort)(code1 & 48);
                    code1 = (ushort)(code1 | code4);
                    code1 = (ushort)(code1 << 7);
                    code2 = (ushort)(code2 & 127);
                    code2 = (ushort)(code2 | code1);
                    code2 = (ushort)(code2 & 0xFFF);
                    break;
                case 5:
                case 6:
                    code1 = (ushort)(code1 & 0x7F);
                    code4 = (ushort)(code1 & 15);
                    code1 = (ushort)(code1 >> 1);
                    code1 = (ushort)(code1 & 16);
                    code1 = (ushort)(code1 | code4);
                    code1 = (ushort)(code1 << 7);
                    code2 = (ushort)(code2 & 127);
                    code2 = (ushort)(code2 | code1);
                    code2 = (ushort)(code2 | 0x1000);
                    break;
                case 7:
                    code1 = (ushort)(code1 & 0x7f);
                    code4 = (ushort)(code1 & 7);
                    code1 = (ushort)(code2 >> 2);
                    code1 = (ushort)(code1 & 24);
                    code1 = (ushort)(code1 | code4);
                    code1 = (ushort)(code1 << 7);
                    code2 = (ushort)(code2 & 31);
                    code2 = (ushort)(code2 | code1);
                    code2 = (ushort)(code2 | 0x1000);
                    break;
            } //End of Select Case

            low = (byte)(code2 & 0xff);
            high = (byte)(code2 >> 8);
            high = (byte)(high & 0xff);

            // The pair is stored low byte first, the order in which StrToVfdstr appends it.
            onebyte[0] = low;
            onebyte[1] = high;
            return onebyte;
        }

        // Fe x ASCII文字コードの下位 5 ビットを取り出す
        private byte[] Sub_ASCII(byte low_b) {
            // Packs a single byte as (top three bits minus one) shifted left 7, OR the low five
            // bits, OR 0x4000, returned low byte first. For 'A' (0x41): (0x40 >> 5) - 1 = 1, and 1
            // << 7 = 0x80; 0x41 & 0x1F = 1, so 0x4081 gives the bytes 0x81, 0x40.
            ushort code1 = 0, code2 = 0;
            byte low = 0, high = 0;
            byte[] twobyte = new byte[2];

            code1 = low_b;

            code2 = (ushort)(code1 & 0xE0);
            code2 = (ushort)(code2 >> 5);
            code2--;
            code2 = (ushort)(code2 << 7);
            code1 = (ushort)(code1 & 0x1F);
            code2 = (ushort)(code2 | code1);
            code2 = (ushort)(code2 | 0x4000);

            low = (byte)(code2 & 0xff);
            high = (byte)(code2 >> 8);

            twobyte[0] = low;
            twobyte[1] = high;

            return twobyte;
        }

        // Fe x ASCII文字コードの下位 5 ビットを取り出す（半角カナ文字セット）
        private byte[] Sub_HKANA(byte low_b) {
            // Handles every single byte that ESCGet does not class as ASCII, half-width kana among
            // them. The top three bits move up two places, the low five stay, and 0x1000 and
            // 0x4000 are set. For 0xB1: 0xA0 << 2 = 0x280 and 0xB1 & 0x1F = 0x11, so 0x5291 gives
            // the bytes 0x91, 0x52.
            ushort code1 = 0, code2 = 0;
            byte low = 0, high = 0;
            byte[] twobyte = new byte[2];

            code1 = low_b;
            code2 = (ushort)(code1 & 0xE0);
            code2 = (ushort)(code2 << 2);
            code1 = (ushort)(code1 & 0x1F);
            code2 = (ushort)(code2 | code1);
            code2 = (ushort)(code2 | 0x1000);
            code2 = (ushort)(code2 | 0x4000);

            low = (byte)(code2 & 0xff);
            high = (byte)(code2 >> 8);

            twobyte[0] = low;
            twobyte[1] = high;

            return twobyte;
        }

        // EDP拡張文字
        private byte[] Sub_NEC(byte low_b) {
            // Maps the trail byte of a two-byte character that ESCGet did not class as SHIFTJIS to
            // a display code. The first chain rebases four trail-byte ranges and tags each with a
            // high part (0x300, 0x200, 0x280, 0x380); for 0x40 the result is 0x301, sent as 0x01,
            // 0x03. The second chain can only match values the first left alone, since every
            // rebased value is at least 0x20C. Other trail bytes pass through with a high byte of
            // 0.
            ushort code1 = 0;
            byte low = 0, high = 0;
            byte[] twobyte = new byte[2];

            code1 = low_b;
            //EDP拡張文字→ペクトラ拡張文字
            if (code1 >= 0x3F && code1 <= 0x53) {
                code1 = (ushort)(code1 - 0x3F);
                code1 = (ushort)(code1 | 0x0300);
            } else if (code1 >= 0x54 && code1 <= 0x5D) {
                code1 = (ushort)(code1 - 0x48);
                code1 = (ushort)(code1 | 0x0200);
            } else if (code1 >= 0x5F && code1 <= 0x75) {
                code1 = (ushort)(code1 - 0x5F);
                code1 = (ushort)(code1 | 0x0280);
            } else if (code1 >= 0x82 && code1 <= 0x8F) {
                code1 = (ushort)(code1 - 0x81);
                code1 = (ushort)(code1 | 0x0380);
            }
            //EDP拡張文字→ペクトラ拡張文字(追加文字)
            if (code1 == 0x7E) {
                code1 = (ushort)(code1 - 0x7E);
                code1 = (ushort)(code1 | 0x0380);
            } else if (code1 >= 0x90 && code1 <= 0x9D) {
                code1 = (ushort)(code1 - 0x90);
                code1 = (ushort)(code1 | 0x0180);
            }

            low = (byte)(code1 & 0xff);
            high = (byte)(code1 >> 8);

            twobyte[0] = low;
            twobyte[1] = high;

            return twobyte;
        }

        // 16進数を表す文字かどうか判定
        private bool isHex(byte b) {
            // Accepts the ASCII digits and the letters A to F in either case. StrToVfdstr checks
            // this before calling CharsToInt, so CharsToInt's last branch only sees a to f.
            if ((b >= 0x30 && b <= 0x39) || (b >= 0x41 && b <= 0x46) || (b >= 0x61 && b <= 0x66)) {
                return true;
            } else {
                return false;
            }
        }

        // 16進数を表す２文字のバイトから数値を求める。
        private int CharsToInt(byte hi, byte lo) {
            // Turns two hex digit bytes into one value, high nibble first. 'A' becomes 10
            // (0x41-0x37) and 'f' becomes 15 (0x66-0x57), so A then f gives 0xAF, 175.
            byte high = hi;
            byte low = lo;

            // '0'-'9' or 'A'-'F' or 'a'-'f'
            if (high >= 0x30 && high <= 0x39) {
                high -= 0x30;
            } else if (high >= 0x41 && high <= 0x46) {
                high -= 0x37;
            } else {
                high -= 0x57;
            }

            if (low >= 0x30 && low <= 0x39) {
                low -= 0x30;
            } else if (low >= 0x41 && low <= 0x46) {
                low -= 0x37;
            } else {
                low -= 0x57;
            }

            // 16進を10進に変換する。
            return (high << 4) + low;
        }


        //デリゲートから呼び出し可能
        public byte[] StrToVfdstr(string InStr) {

            // Builds the display bytes for InStr, two per character. Each character is encoded
            // alone as Shift_JIS to tell one-byte characters from two-byte ones, while i walks the
            // Shift_JIS bytes of the whole string in step with the character index n_iter. Two
            // backslashes followed by four hex digits are copied as a raw two-byte code instead of
            // being treated as text.
            string tempstr;
            char ascchar;
            int i = 0, n_iter = 0;
            int iResult1, InStrlen;
            int n = 0;
            bool isEscToken = false; // escape特殊表記 \\0112 の場合はtrue

            byte temp, temp2;
            byte[] tempArray4vfd = new byte[3];
            byte[] twobyte = new byte[2];
            // escByte starts two bytes long and grows by two before each pair is written, so it
            // always holds two spare bytes past n. The trim after the loop removes exactly those
            // two, and an empty InStr returns an empty array.
            byte[] escByte = new byte[2]; // ESC文字のbyte[2]->byte[0]->'B'

            //送信文字列をSJISに変換する。
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
            byte[] inputStrByte = enc.GetBytes(InStr);

            InStrlen = InStr.Length;

            n = 0;
            for (n_iter = 0; n_iter < InStrlen; n_iter++) {
                ascchar = InStr[n_iter];
                tempstr = ascchar.ToString();
                tempArray4vfd = enc.GetBytes(tempstr);
                iResult1 = tempArray4vfd.GetLength(0);
                isEscToken = false;

                if (iResult1 == 1) {
                    // The escape form is two backslash bytes and four hex digits, six characters
                    // in all, so five more characters must follow this one. \\0112 yields 0x12
                    // then 0x01: the last two digits are written first, the same low-byte-first
                    // order the converters use.
                    if (inputStrByte[i] == '\\' // 0x5C
                      && n_iter + 5 <= InStrlen - 1
                      && inputStrByte[i + 1] == '\\' // 0x5C

                      && isHex(inputStrByte[i + 2])
                      && isHex(inputStrByte[i + 3])
                      && isHex(inputStrByte[i + 4])
                      && isHex(inputStrByte[i + 5])) {

                        // 配列の要素数を伸ばしてescByteに値を渡す。
                        byte[] temp1 = new byte[escByte.Length + 2];
                        Array.Copy(escByte, temp1, escByte.Length);
                        escByte = temp1;

                        // 文字列表記である\\0111のような表記の'01'を該当する数値に変換する
                        int hex = CharsToInt(inputStrByte[i + 4], inputStrByte[i + 5]);

                        escByte[n++] = (byte)hex;

                        hex = CharsToInt(inputStrByte[i + 2], inputStrByte[i + 3]);
                        escByte[n++] = (byte)hex;

                        // i skips all six bytes and n_iter skips five; the for loop's increment
                        // makes the sixth.
                        i += 6;
                        n_iter += 5;
                        isEscToken = true;
                    }

                    // \\01 の場合は 通常コードである
                    if (!isEscToken) {
                        // A one-byte character goes to Sub_ASCII, or to Sub_HKANA for anything
                        // ESCGet does not class as ASCII.
                        temp = inputStrByte[i];

                        //ASCIIOrKANA
                        iResult1 = ESCGet(0x00, temp);

                        if (iResult1 == ((int)esc_code.ASCII)) {
                            twobyte = Sub_ASCII(temp);
                            // 配列の要素数を伸ばしてescByteに値を渡す。
                            byte[] temp1 = new byte[escByte.Length + 2];
                            Array.Copy(escByte, temp1, escByte.Length);
                            escByte = temp1;

                            escByte[n++] = twobyte[0];
                            escByte[n++] = twobyte[1];
                        } else {
                            twobyte = Sub_HKANA(temp);
                            // 配列の要素数を伸ばしてescByteに値を渡す。
                            byte[] temp1 = new byte[escByte.Length + 2];
                            Array.Copy(escByte, temp1, escByte.Length);
                            escByte = temp1;

                            escByte[n++] = twobyte[0];
                            escByte[n++] = twobyte[1];
                        }
                        i += 1;
                    }
                } else {
                    // A two-byte character consumes two bytes of inputStrByte. Those classed
                    // SHIFTJIS go through Sub_KANJI, and all others, including the NEC range, go
                    // through Sub_NEC.
                    temp = inputStrByte[i];
                    temp2 = inputStrByte[i + 1];
                    iResult1 = ESCGet(temp, temp2);

                    //SHIFT-JIS		
                    if (iResult1 == ((int)esc_code.SHIFTJIS)) {
                        twobyte = Sub_KANJI(temp, temp2);
                        // 配列の要素数を伸ばしてescByteに値を渡す。
                        byte[] temp1 = new byte[escByte.Length + 2];
                        Array.Copy(escByte, temp1, escByte.Length);
                        escByte = temp1;

                        escByte[n++] = twobyte[0];
                        escByte[n++] = twobyte[1];
                    } else {
                        twobyte = Sub_NEC(temp2);
                        // 配列の要素数を伸ばしてescByteに値を渡す。
                        byte[] temp1 = new byte[escByte.Length + 2];
                        Array.Copy(escByte, temp1, escByte.Length);
                        escByte = temp1;

                        escByte[n++] = twobyte[0];
                        escByte[n++] = twobyte[1];
                    }
                    i += 2;
                }
            }  //For

            // 配列の要素数を減らしてescByteに値を渡す。
            byte[] temp2b = new byte[escByte.Length - 2];
            Array.Copy(escByte, temp2b, escByte.Length - 2);
            escByte = temp2b;
            return escByte;
        }


        //空送信
        public int SendCommand(byte cmd, byte fmax) {
            // Sends a 7-byte control frame: two zero bytes, cmd, fmax, a 16-bit sum of the first
            // four bytes (high byte first), then 0xEF. The sum is just cmd+fmax, so it is at most
            // 510. The clear command 0x14 with 0 gives 00 00 14 00 00 14 EF. It always returns 0,
            // and a failed write only shows a message.
            byte[] open_mess = new byte[7];
            int i = 0;
            int total = 0;

            //送信コマンドキャラクタの作成
            open_mess[0] = 0x00;
            open_mess[1] = 0x00;
            open_mess[2] = cmd;
            open_mess[3] = fmax;

            i = 0;
            for (i = 0; i < 4; i++) {
                total += open_mess[i];
            }

            open_mess[4] = (byte)(total >> 8);
            open_mess[5] = (byte)(total & 255);
            open_mess[6] = 239;  //EF(16進表記)

            //送信コマンドキャラクタの送信
            try {
                // IsOpen is inside the try, so a null port (no port configured) ends in the same
                // catch as a write that times out.
                if (port.IsOpen) {
                    port.Write(open_mess, 0, 7);
                }
            }
            catch {
                MessageBox.Show("in Function <SendCommand>\r\nポートを開いていません\r\n\r\n", "ポートエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                InfoTextBox.Text += "in Function <SendCommand>\r\nポートを開いていません\r\n";
            }
            return 0;
        }


        /// <summary>
        /// Sends a byte string as one or more 262-byte frames after two control frames: first the
        /// per-model command from the switch, then command 4, whose second byte is the frame count.
        /// The count is 1 + (Length - 2) / 256, so 600 bytes give 3 frames carrying 256, 256 and 88
        /// bytes.
        /// </summary>
        private bool send_mess(byte[] vfdstr) {
            byte[] senddata = new byte[262];
            int i = 0, vfdstr_len = 0, total = 0;
            int send_rep_n = 0, send_rep_num = 0;
            int ctrl_pos = 3;

            send_rep_num = 1;
            send_rep_num += (vfdstr.Length - 2) / 256;

            switch (VFDtype) {
                case "GP1022":
                    this.SendCommand(41, 0);
                    break;
                case "GP1048":
                    SendCommand(34, 0);
                    break;
                case "GP1049":
                    SendCommand(35, 0);
                    break;
                case "GP1058":
                    SendCommand(37, 0);
                    break;
                case "GP1041":
                case "GP1047":
                case "GP1072":
                    SendCommand(32, 0);
                    break;
                default:
                    SendCommand(41, 0);
                    break;
            }
            this.SendCommand(4, (byte)send_rep_num);

            // Each frame holds 0, its 1-based number, 0, then 256 data bytes with unused ones set
            // to 0xFF, then a 16-bit sum of the first 259 bytes (high byte first), then 0xEF.
            for (send_rep_n = 1; send_rep_n < send_rep_num + 1; send_rep_n++) {
                senddata[0] = 0;
                senddata[1] = (byte)send_rep_n;
                senddata[2] = 0;
                vfdstr_len = vfdstr.Length;
                if (vfdstr_len > 256) {
                    vfdstr_len = 256;
                }

                for (i = 0; i < vfdstr_len; i++) {
                    senddata[ctrl_pos + i] = vfdstr[i];
                }

                // After each frame, the bytes just sent are cut off the front of vfdstr so the
                // next frame starts with the rest.
                if (vfdstr.Length > 256) {
                    byte[] temp = new byte[vfdstr.Length - vfdstr_len];
                    Array.Copy(vfdstr, vfdstr_len, temp, 0, vfdstr.Length - vfdstr_len);
                    vfdstr = temp;
                }

                for (i = vfdstr_len; i < 256; i++) {
                    senddata[ctrl_pos + i] = 0xFF;
                }

                total = 0;
                for (i = 0; i < 259; i++) {
                    total += senddata[i];
                }

                senddata[259] = (byte)(total >> 8);
                senddata[260] = (byte)(total & 255);
                senddata[261] = 0xEF;

                try {
                    if (port.IsOpen) {
                        port.Write(senddata, 0, 262);
                    }
                }
                catch {
                    MessageBox.Show("in Function <send_mess>\r\nポートを開いていません\r\n", "ポートエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    InfoTextBox.Text += "in Function <send_mess>\r\nポートを開いていません\r\n";
                }
            }
            // Returns true even when a write failed; failures are only reported by message box.
            return true;

        }

        /// <summary>
        /// Uses the same framing as send_mess, but the second control command is the caller's
        /// control value when it is 3, 4 or 5. Any other value falls back to 4, which is what
        /// send_mess always sends.
        /// </summary>
        private bool send_mess_2(byte[] vfdstr, byte control) {
            byte[] senddata = new byte[262];
            int i = 0, vfdstr_len = 0, total = 0;
            int send_rep_n = 0, send_rep_num = 0;
            int ctrl_pos = 3;

            send_rep_num = 1;
            send_rep_num += (vfdstr.Length - 2) / 256;

            byte control1 = 4;
            if (control > 5) {
                control1 = 4;
            } else if (control < 3) {
                control1 = 4;
            } else {
                control1 = control;
            }

            switch (VFDtype) {
                case "GP1022":
                    SendCommand(41, 0);
                    break;
                case "GP1048":
                    SendCommand(34, 0);
                    break;
                case "GP1049":
                    SendCommand(35, 0);
                    break;
                case "GP1058":
                    SendCommand(37, 0);
                    break;
                case "GP1041":
                case "GP1047":
                case "GP1072":
                    SendCommand(32, 0);
                    break;
                default:
                    SendCommand(41, 0);
                    break;
            }
            this.SendCommand(control1, (byte)send_rep_num);

            for (send_rep_n = 1; send_rep_n < send_rep_num + 1; send_rep_n++) {
                senddata[0] = 0;
                senddata[1] = (byte)send_rep_n;
                senddata[2] = 0;
                vfdstr_len = vfdstr.Length;
                if (vfdstr_len > 256) {
                    vfdstr_len = 256;
                }

                for (i = 0; i < vfdstr_len; i++) {
                    senddata[ctrl_pos + i] = vfdstr[i];
                }

                if (vfdstr.Length > 256) {
                    byte[] temp = new byte[vfdstr.Length - vfdstr_len];
                    Array.Copy(vfdstr, vfdstr_len, temp, 0, vfdstr.Length - vfdstr_len);
                    vfdstr = temp;
                }

                for (i = vfdstr_len; i < 256; i++) {
                    senddata[ctrl_pos + i] = 0xFF;
                }

                total = 0;
                for (i = 0; i < 259; i++) {
                    total += senddata[i];
                }

                senddata[259] = (byte)(total >> 8);
                senddata[260] = (byte)(total & 255);
                senddata[261] = 0xEF;

                try {
                    if (port.IsOpen) {
                        port.Write(senddata, 0, 262);
                    }
                }
                catch {
                    MessageBox.Show("in Function <send_mess_2>\r\nポートを開いていません\r\n", "ポートエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    InfoTextBox.Text += "in Function <send_mess_2>\r\nポートを開いていません\r\n";
                }
            }
            return true;

        }

        /// <summary>
        /// Prefixes the display data with two bytes, the speed and 0x8B; a speed outside 0 to 5
        /// becomes 1. Speed 2 on {0x81, 0x40} gives {2, 0x8B, 0x81, 0x40}.
        /// </summary>
        private byte[] AppendSpeedControl(byte[] arrayIn, int speed) {

            if (speed > 5 || speed < 0) {
                //エラー Speedが未設定の直値
                speed = 1;
            }
            byte[] arrayOut = new byte[arrayIn.Length + 2];
            arrayOut[0] = (byte)speed;
            arrayOut[1] = 0x8B;
            Array.Copy(arrayIn, 0, arrayOut, 2, arrayIn.Length);
            return arrayOut;
        }


        //時計セット
        private void SetTime() {
            // Builds the clock text from the current time and wraps its codes as 0, 0x93, the
            // codes, 255, 0x93, so the array is four bytes longer than VfdStr; send_mess then
            // frames it.
            string TempStr = DateTime.Now.ToString("MM月dd日 HH時mm分ss秒");
            byte[] VfdStr = this.StrToVfdstr(TempStr);
            byte[] caluc_str = new byte[4 + VfdStr.Length];

            caluc_str[0] = 0;
            caluc_str[1] = 0x93;    //表示テンプレート番号
            VfdStr.CopyTo(caluc_str, 2);
            caluc_str[caluc_str.Length - 2] = 255;
            caluc_str[caluc_str.Length - 1] = 0x93;

            this.send_mess(caluc_str);

        }


        //時計描画タイマー
        private void timer1_Tick(object sender, EventArgs e) {
            // timer1 ticks every 1000 ms, as set in InitializeComponent, so the clock text is
            // re-sent once a second while the timer is enabled.
            SetTime();
        }

        //時計表示ボタン
        private void TimeButton_Click(object sender, EventArgs e) {
            // Toggles the clock. Starting calls UI_Control(false), which also disables this
            // button, so the button is re-enabled to serve as the stop button.
            if (timer1.Enabled) {
                timer1.Enabled = false;
                if (SelectLanguage == 0) {
                    TimeButton.Text = "時計表示";
                }
                else {
                    TimeButton.Text = "Time";
                }
                UI_Control(true);
                SettingButton.Enabled = true;

            }
            else {
                timer1.Enabled = true;
                if (SelectLanguage == 0) {
                    TimeButton.Text = "時計停止";
                }
                else {
                    TimeButton.Text = "StopDisplay";
                }

                UI_Control(false);
                SettingButton.Enabled = false;
                TimeButton.Enabled = true;

            }
        }

        //RSSまたはテキストファイルから表示文字列を取得する
        private string GetWebData(String url) {
            // Returns the text to display for one grid entry. A .txt path is read whole; any other
            // string is fetched as a URL and reduced to the text of its title elements. On any
            // failure it shows the path in a message box and returns an empty string.
            System.Text.Encoding utf8Enc = System.Text.Encoding.GetEncoding("UTF-8");
            string sourceCode = "";

            try {
                //ローカルファイルの場合
                if (System.IO.Path.GetExtension(url.ToLower()) == ".txt") {
                    // A .txt path is read with the user-selected CharCode. Web responses are always
                    // decoded as UTF-8.
                    using (StreamReader textReader = new StreamReader(url, System.Text.Encoding.GetEncoding(CharCode))) {
                        sourceCode = textReader.ReadToEnd();
                        // Line breaks are removed so the file's text is sent as one continuous
                        // line.
                        sourceCode = sourceCode.Replace("\r\n", "");
                    }
                    return sourceCode;
                }


                //HTMLからの場合
                // A missing or unreadable .txt file ends in the same catch as a URL that fails,
                // which shows its path.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                System.Net.WebRequest rss = System.Net.WebRequest.Create(url);

                //GetResponseメソッドで、リソースを取得する
                WebResponse rssres = rss.GetResponse();
                //返されたリソースを受け取る
                Stream strm = rssres.GetResponseStream();

                //受け取ったリソースを読み込む   


                StreamReader sr = new StreamReader(strm, utf8Enc);
                // The body is always decoded as UTF-8, whatever the server declares.
                string str = sr.ReadToEnd();
                sr.Close();
                strm.Close();

                //<title>～</title> の内容を連結する

                string restStr;
                int si = 0, ei = 0;
                restStr = str;
                do {
                    // Collects each title element in order, with IndexStr before each one. For
                    // <title>A</title><title>B</title> the result is IndexStr+A+IndexStr+B. The
                    // search is case-sensitive and finds only the bare tag without attributes.
                    si = restStr.IndexOf("<title>");

                    if (si > -1) {
                        if (si == 0) {
                            restStr = restStr.Remove(0, 7);
                        }
                        else {
                            // Removing up to the end of the opening tag leaves restStr starting at
                            // the title text, so ei counts from there.
                            restStr = restStr.Remove(0, si + 7);
                        }

                        ei = restStr.IndexOf("</title>");
                        if (ei > -1) {
                            sourceCode = sourceCode + IndexStr + restStr.Substring(0, ei);
                        }
                        restStr = restStr.Remove(0, ei + 7);
                    }

                } while (si != -1);

               


                // Trailing full-width spaces are added only to web results, with a count set per
                // VFDtype group; .txt text, returned earlier, gets none.
                switch (VFDtype) {
                    case "GP1022":
                        sourceCode = sourceCode + "　　　　　　　　　　　";  //30文字以下の場合で"ｇ"が切れるのを防ぐ
                        break;
                    case "GP1048":
                        sourceCode = sourceCode + "　　　　　　　　　　　　　　　　　　　　";  //30文字以下の場合で"ｇ"が切れるのを防ぐ
                        break;
                    case "GP1049":
                    case "GP1058":
                        sourceCode = sourceCode + "　　　　　　　　　　　　　　";  //30文字以下の場合で"ｇ"が切れるのを防ぐ
                        break;
                    case "GP1041":
                    case "GP1047":
                    case "GP1072":
                        sourceCode = sourceCode + "　　　　　　　　　　　　　　　　";  //30文字以下の場合で"ｇ"が切れるのを防ぐ
                        break;
                    default:
                        sourceCode = sourceCode + "　　　　　　　　　　　　　　";  //30文字以下の場合で"ｇ"が切れるのを防ぐ
                        break;
                }
                

                // &amp; is decoded after &quot; and the others, so "&amp;quot;" ends up as
                // "&quot;" and is not decoded twice.
                sourceCode = sourceCode.Replace("&quot;", "\"");
                sourceCode = sourceCode.Replace("&lt;", "<");
                sourceCode = sourceCode.Replace("&gt;", ">");
                sourceCode = sourceCode.Replace("&apos;", "'");
                sourceCode = sourceCode.Replace("&amp;", "&");

                

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                return sourceCode;
            }
            catch {

                MessageBox.Show("指定URLに接続できませんでした\r\n\r\n"+url, "URL エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return "";
            }
        }

        //表示クリアボタン 空送信
        private void ClrButton_Click(object sender, EventArgs e) {
            // Sends control command 0x14. ThreadTextOut sends the same command before a text send,
            // and Form1_FormClosing sends it on close when IsClrWhenEnd is set.
            SendCommand(0x14, 0x00);
        }


        //設定ボタン
        private void SettingButton_Click(object sender, EventArgs e) {

            // Shows the settings dialog, which is handed this form. After OK it compares the port
            // name and rate with the values saved before the dialog opened, and reopens the port
            // only when one of them changed.
            int pre_bps, comp1, comp2, comp3;
            string pre_port;


            pre_bps = com_bps;
            pre_port = com_port;

            Form_Setting setmyform = new Form_Setting(this);
            DialogResult dr = setmyform.ShowDialog(this);

            if (dr == DialogResult.OK) {
                
                InfoTextBox.Text += "VFD Type = " + VFDtype + "\r\n";
                InitPictureBoxImage();
                dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = userColor;


                comp1 = 0;
                comp2 = 0;
                comp3 = 0;  //ビットレートの比較結果変数

                comp1 = com_port.CompareTo("NONE");
                comp2 = pre_port.CompareTo(com_port);
                comp3 = pre_bps.CompareTo(com_bps);
                // CompareTo gives -1 when the new name sorts before NONE, as COM names do. NONE
                // itself gives 0, so choosing NONE leaves the old port as it was.
                if (comp1 == -1) {
                    if (comp2 != 0 || comp3 != 0) {

                        try {
                            //ポートが開いていれば閉じて未使用インスタンスを処分する
                            if (port.IsOpen) {
                                // The empty catch also covers port being null when no port was
                                // open before.
                                port.Close();
                                port.Dispose();
                            }
                        }
                        catch {
                        }

                        //COMポートを開く
                        try {
                            // Opened with the same settings as in Form1_Load, except that the
                            // input buffer is not cleared.
                            port = new SerialPort(com_port, com_bps, Parity.None, 8, StopBits.One);
                            port.DataReceived += new SerialDataReceivedEventHandler(SerialPort_DataReceived);
                            port.ReadTimeout = 500;
                            port.WriteTimeout = 500;
                            port.Open();
                            port.DtrEnable = true;
                            port.RtsEnable = true;
                            InfoTextBox.Text += "COMポートを変更しました " + com_port + "  " + com_bps.ToString() + "bps\r\n";
                            UI_Control(true);
                        }
                        catch {
                            MessageBox.Show("ポートを開けませんでした\r\n", "ポートエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            InfoTextBox.Text += "ポートを開けませんでした\r\n";
                            UI_Control(false);
                        }
                    }
                }
            }
        }

        //DataGridView1の行ヘッダに行番号を描画
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e) {
            //行番号を描く 
            Rectangle rect = new Rectangle(
                e.RowBounds.Location.X, e.RowBounds.Location.Y,
                this.dataGridView1.RowHeadersWidth - 4, e.RowBounds.Height);
            // Draws the 1-based row number right-aligned inside the row header. The rectangle is 4
            // pixels narrower than the header, so the number keeps clear of its right edge.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                this.dataGridView1.RowHeadersDefaultCellStyle.Font, rect,
                this.dataGridView1.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }


        //DataGridView1に新たな行が追加された時
        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) {
            // Once loading is over, ticks column 0 of the row above the one just added. During
            // DataGridViewDataLoad it does nothing, and row 0 has no row above it.
            if (isInitDgv == false)
                if (e.RowIndex > 0)
                    dataGridView1[0, e.RowIndex - 1].Value = true;
        }

        //DataGridView1の行削除処理時 確認メッセージ表示
        private void dataGridView1_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e) {
            string displayMessage;
            string displayCaption;


            if (SelectLanguage == 1) {
                displayMessage = "Do you want to delete?";
                displayCaption = "Delete Row";
            }
            else {
                displayMessage = "選択行を削除しますか？";
                displayCaption = "行の削除";
            }

            // Answering No cancels the deletion; the prompt's language follows SelectLanguage.
            if (MessageBox.Show(displayMessage, displayCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.No) {
                e.Cancel = true;
            }
        }

        //Webデータ更新ボタン
        private void DataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            // Sends one entry at once when its Get button is clicked. The last row is skipped
            // because RowCount includes the grid's empty new-row line, and clicks are ignored
            // while RSS mode runs.
            DataGridView dgv = (DataGridView)sender;

            //更新ボタンが押された
            if (dgv.Columns[e.ColumnIndex].Name == "Column4GetNowBtn" &&
                e.RowIndex > -1 &&
                e.RowIndex + 1 != dataGridView1.RowCount &&
                isCyclicMode == false) {

                // Column 2 holds the URL or .txt path. The fetch runs on the UI thread, so the
                // window waits until it finishes.
                String text = GetWebData(Convert.ToString(dataGridView1[2, e.RowIndex].Value));

                //取得したデータをInfoTextBoxに追加する
                InfoTextBox.Text += text;

                spd = Int32.Parse(SpeedComboBox.Text);
                // Any text send in progress is stopped first, with the same flag handshake as
                // SendButton_Click, so only one ThreadTextOut runs at a time.
                if (isTextOutMode) {
                    StopTextOutFlag = true;
                    do {
                    } while (isTextOutMode);
                    StopTextOutFlag = false;
                }

                StopTextOutFlag = false;
                threadTextOutDelegate = new ThreadTextOutDelegate(ThreadTextOut);

                threadTextOutDelegate.BeginInvoke(text, null, null);
                isTextOutMode = true;  //画面の再描画を抑制
            }
        }

        //DataGridViewのデータ読み込み
        private void DataGridViewDataLoad() {
            // Reads URLdata.dat from the working directory in groups of three lines: the checkbox
            // state ("True" or "1" means ticked), then the column 1 text, then the column 2 text,
            // the order DataGridViewDataSave writes. A trailing incomplete group is dropped, and a
            // missing file leaves the grid empty.
            try {
                using (StreamReader sr = new StreamReader(@"URLdata.dat")) {
                    String LINE = "";
                    String URLLINE = "";
                    String SITELINE = "";
                    Boolean CheckBoxLoadData=true;
                    while ((LINE = sr.ReadLine()) != null) {
                        if (LINE == "True" || LINE == "1") {
                            CheckBoxLoadData = true;
                        } else {
                            CheckBoxLoadData = false;
                        }

                        if ((URLLINE = sr.ReadLine()) != null) {
                            if ((SITELINE = sr.ReadLine()) != null) {
                                dataGridView1.Rows.Add(CheckBoxLoadData, URLLINE, SITELINE, "取得");
                            }
                        }
                    }
                }

            }
            catch (Exception) {
                //ファイルが開けなかった時。
            }
        }

        //DataGridViewのデータ保存
        private void DataGridViewDataSave() {
            // Writes three lines for every row except the last, which is the grid's new-row line.
            // An unset checkbox gives an empty line, which DataGridViewDataLoad reads back as
            // unticked, and empty cells become empty lines so every group stays three lines long.
            int i = 0;

            //ファイルを指定して開く

            try {
                using (StreamWriter sw = new StreamWriter(@"URLdata.dat")) {

                    for (i = 0; i < dataGridView1.RowCount - 1; i++) {

                        sw.WriteLine(Convert.ToString(dataGridView1[0, i].Value));
                        if (dataGridView1[1, i].Value == null) {
                            sw.WriteLine("");
                        }
                        else {
                            sw.WriteLine(dataGridView1[1, i].Value.ToString());
                        }
                        if (dataGridView1[2, i].Value == null) {
                            sw.WriteLine("");
                        }
                        else {
                            sw.WriteLine(dataGridView1[2, i].Value.ToString());
                        }
                    }
                }
            }
            catch {
                MessageBox.Show("URL設定ファイルを書き込めませんでした\r\n", "ファイルエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //DataGridViewへのドラッグ時
        private void dataGridView1_DragEnter(object sender, DragEventArgs e) {
            // Link is offered for dragged web addresses and files; anything else is refused.
            if (e.Data.GetDataPresent("UniformResourceLocator") || e.Data.GetDataPresent(DataFormats.FileDrop)) {
                e.Effect = DragDropEffects.Link;
            }
            else {
                e.Effect = DragDropEffects.None;
            }
        }

        //DataGridViewへのドロップ時
        private void dataGridView1_DragDrop(object sender, DragEventArgs e) {
            String url = "";
            String name = "";
            String[] fileName;

            //Webのアドレスをドロップした場合
            if (e.Data.GetDataPresent("UniformResourceLocator")) {
                // For a dropped web address, the text form is used as the URL, and the site name
                // column gets the column 1 header text as a placeholder.
                url = e.Data.GetData(DataFormats.Text).ToString();
                name = dataGridView1.Columns[1].HeaderText;

                dataGridView1.Rows.Add(true, name, url, "取得");
            }
            else if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                // Only the first of several dropped files is looked at. A .txt file is added with
                // its name, without extension, as the site name.
                fileName = (string[])e.Data.GetData(DataFormats.FileDrop, false);


                if (System.IO.Path.GetExtension(fileName[0].ToLower()) == ".txt") {
                    name = dataGridView1.Columns[1].HeaderText;

                    dataGridView1.Rows.Add(true, System.IO.Path.GetFileNameWithoutExtension(fileName[0]), fileName[0], "取得");
                }
                else {
                    MessageBox.Show("テキストファイルしか登録できません\r\n\r\nドロップされたファイル：" + System.IO.Path.GetFileName(fileName[0]), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        //終了ボタンを押してウィンドウが閉まる瞬間のイベント
        private void Form1_FormClosing(object sender, FormClosingEventArgs e) {

            // Saves the grid and settings first, then stops RSS mode and text output with their
            // flag handshakes so no worker is still writing to the port, and finally clears the
            // display if IsClrWhenEnd asks for it.
            DataGridViewDataSave();     //DataGridViewの保存
            Save_Setting();             //フォーム情報保存



            //CyclicMode実行中ならCyclicModeを終了させる
            if (isCyclicMode == true) {
                // The UI thread spins until ThreadCyclic sees the flag and clears isCyclicMode;
                // Abort comes only after that.
                StopCyclicFlag = true;
                do {
                } while (isCyclicMode);
                cyclicThread.Abort();
                RSS_Timer.Enabled = false;
            }

            //テキスト送信の停止
            if (isTextOutMode == true) {
                StopTextOutFlag = true;
                do {
                } while (isTextOutMode);

            }



            //終了時にVFD発光器を消灯する設定となっていれば
            if (IsClrWhenEnd == true && com_port != "NONE") {
                Thread.Sleep(100);
                this.SendCommand(0x14, 0x00);
            }

        }

        //画像送信ボタン
        private void PictureSendButton_Click(object sender, EventArgs e) {
            if (com_port.CompareTo("NONE") != 0) {
                // PictureArray already holds block headers and packed pixels, so only the speed
                // prefix is added before framing.
                send_mess(AppendSpeedControl(PictureArray, Int32.Parse(SpeedComboBox.Text)));
            }
        }

        //PictureBoxを描画する。
        private void pictureBox1_Paint(object sender, PaintEventArgs e) {
        }

        //PictureBoxのピクセルから白黒を判定し２値化する。
        private byte[] FormationOfTwoValues(int iThresh, String filename, bool isInvert) {
            // Thresholds a picture to two colours, shows the result in pictureBox1 and packs it
            // into the send format. An empty filename uses the picture already shown; otherwise
            // the file replaces it. The picture must be exactly one block tall (24 or 16 pixels,
            // by VFDtype) and a whole number of blocks wide; if not, the previous picture is
            // restored and PictureArray is returned. A missing file returns the single byte 0x00.
            bool bFileSelected = true;

            if (filename == "") {
                bFileSelected = false;
            }

            if (File.Exists(filename) || (bFileSelected == false)) {
                // ImBackup keeps the picture shown before a file is loaded, so a size error can
                // put it back.
                Image ImBackup = pictureBox1.Image;

                if (bFileSelected) {
                    pictureBox1.Image = Image.FromFile(filename);
                }

                //現在のサイズが、多数のVFDで指定されている、縦横比；縦24（又は16）ドット×横 n×24（又は16）ドット、の条件になって  いるかを確認
                gBmp = new Bitmap(pictureBox1.Image);
                BeginBmpUnsafeAccess();

                int firstPixel = 24;
                // blockPixels is the pixel count of one square block (24*24 = 576 or 16*16 = 256).
                // It sizes the two header bytes added per block.
                int blockPixels = 576;
                switch (VFDtype) {
                    case "GP1022":
                    case "GP1058":
                        firstPixel = 24;
                        blockPixels = 576;
                        break;
                    case "GP1041":
                    case "GP1047":
                    case "GP1048":
                    case "GP1049":
                    case "GP1072":
                        firstPixel = 16;
                        blockPixels = 256;
                        break;
                    default:
                        firstPixel = 24;
                        blockPixels = 576;
                        break;
                }


                Color black, white;
                byte WHbit, BLbit;
                // isInvert swaps both the drawn colours and the bits. Normally a dark pixel is
                // drawn black and packed as 1; inverted, it is drawn white and packed as 0. The
                // shown picture is already two-tone, so each press of InvertButton flips it.
                if (isInvert) {
                    black = Color.White;
                    white = Color.Black;
                    WHbit = 0;
                    BLbit = 1;
                } else {
                    black = Color.Black;
                    white = Color.White;
                    WHbit = 1;
                    BLbit = 0;
                }
                // A 48 by 24 picture passes for 24-pixel blocks; a 50 by 24 or a 48 by 16 picture
                // does not.
                if (gBmp.Height != firstPixel || (gBmp.Width % firstPixel != 0)) {
                    String MsgStr1, MsgStr2, MsgStr3, MsgStr4;
                    if (SelectLanguage == 1) {
                        MsgStr1 = "Image size most be Hight"+firstPixel.ToString()+" * Width["+firstPixel.ToString()+"*n] pixel.\r\n";
                        MsgStr2 = "Selected image size ";
                        MsgStr3 = "Size Error";
                        MsgStr4 = " * ";
                    }
                    else {
                        MsgStr1 = "画像の大きさは、縦"+ firstPixel.ToString() + "×横["+ firstPixel.ToString() + "×整数倍]として下さい\r\n";
                        MsgStr2 = "現在のサイズ";
                        MsgStr3 = "サイズエラー";
                        MsgStr4 = "×";
                    }
                    MessageBox.Show(MsgStr1 + MsgStr2 + gBmp.Height.ToString() + MsgStr4 + gBmp.Width.ToString(), MsgStr3, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    EndBmpUnsafeAccess();
                    pictureBox1.Image = ImBackup;
                    // Only a picture from a file has a previous one to go back to; with no file the
                    // backup is this same picture, and checking it again would never end.
                    if (bFileSelected) {
                        // Re-packing the restored picture keeps PictureArray matched to what is
                        // shown. With no file the picture was never replaced, so PictureArray is
                        // returned unchanged.
                        PictureArray = FormationOfTwoValues(127, "", false);
                    }
                    return PictureArray;
                }

                // pfile stores one value per pixel, column by column from top to bottom, at index
                // x*Height + y; with a 24-pixel height each column fills three packed bytes.
                byte[] pfile              // 白黒判定済みの配列;
                      = new byte[gBmp.Width * gBmp.Height];

                // The size is one byte per 8 pixels plus a 2-byte header per block. A 48 by 24
                // picture gives 1152/8 + 1152/576*2 = 144 + 4 = 148 bytes.
                byte[] tfile          // 送信データ (8ドットを1バイト化し、ブロックごとに2バイトのヘッダを付加)
                      = new byte[gBmp.Width * gBmp.Height / 8 +  // 8ビット化 = 1バイト
                                gBmp.Width * gBmp.Height / blockPixels * 2  // ２バイト ついかされる。
                        ];

                int rgb_all, i = 0;
                int x, y;
                int wid = 0;
                int posi = 0, mass = 0;

                //------------------------白黒判定まで
                for (x = 0; x < pictureBox1.Image.Width; x++) {
                    for (y = 0; y < pictureBox1.Image.Height; y++) {

                        // 白黒判定
                        Color pix = MyGetPixel(x, y);
                        rgb_all = this.GetColorAverage(pix);
                        // A pixel whose integer average of R, G and B is at or below iThresh (127
                        // from every caller here) counts as dark.
                        if ((rgb_all <= iThresh)) {
                            MySetPixel(x, y, black);//黒
                            pfile[posi] = WHbit;
                        } else {
                            MySetPixel(x, y, white);//白
                            pfile[posi] = BLbit;
                        }
                        posi++;
                    }
                }

                //------------------------ビットシフトとデータ配置
                i = 0;
                x = 0;
                y = 0;

                // Each pass writes one block: a header of 4, 0x90 and then 72 bytes for 24-pixel
                // blocks (24 columns of 3 bytes), or 2, 0x90 and then 32 bytes for 16-pixel
                // blocks. x walks pfile eight entries per byte. The size check makes pfile a whole
                // number of blocks, so the loop ends exactly at its end.
                while (x < pfile.Length) {

                    wid = 72;
                    switch (firstPixel) {

                        case 16:
                            tfile[mass++] = 2;
                            tfile[mass++] = 0x90;

                            wid = 16 * 2;
                            break;
                        case 24:
                            tfile[mass++] = 4;
                            tfile[mass++] = 0x90;

                            wid = 24 * 3;
                            break;
                        default:
                            tfile[mass++] = 4;
                            tfile[mass++] = 0x90;

                            wid = 24 * 3;
                            break;
                    }

                    for (i = 0; i < wid; ++i) {

                        // The eight values are packed with the first entry in the most significant
                        // bit, so within a column the top pixel is bit 7 of its byte. Using +=
                        // works because each tfile slot starts at zero.
                        tfile[mass] += pfile[x + 7];
                        tfile[mass] += (byte)(pfile[x + 6] * 2);
                        tfile[mass] += (byte)(pfile[x + 5] * 4);
                        tfile[mass] += (byte)(pfile[x + 4] * 8);
                        tfile[mass] += (byte)(pfile[x + 3] * 16);
                        tfile[mass] += (byte)(pfile[x + 2] * 32);
                        tfile[mass] += (byte)(pfile[x + 1] * 64);
                        tfile[mass] += (byte)(pfile[x] * 128);
                        mass++;
                        x += 8;
                    }
                }

                // The thresholded copy replaces the shown picture, so the box shows exactly what
                // was packed.
                pictureBox1.Image = gBmp;

                EndBmpUnsafeAccess();
                return tfile;
            } else {
                MessageBox.Show("指定ファイルが存在しません", "ファイルエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new byte[] { 0x00 };
            }
        }

        /// <summary>
        /// Integer mean of the three channels, with alpha ignored: (200, 100, 30) gives 110, which
        /// counts as dark against 127.
        /// </summary>
        private int GetColorAverage(Color cInColor) {
            int bytBR, bytBG, bytBB;
            int byt_AVE;
            bytBB = cInColor.B;
            bytBG = cInColor.G;
            bytBR = cInColor.R;
            byt_AVE = (bytBB + bytBG + bytBR) / 3;
            return byt_AVE;
        }

        //反転して2値化
        private void InvertButton_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            // Re-packs the shown picture with isInvert set; the wait cursor covers the pixel loop.
            PictureArray = FormationOfTwoValues(127, "", true);
            Cursor.Current = Cursors.Default;
        }

        //フォーム設定をファイルに保存する
        private void Save_Setting() {

            //ファイルを指定して開く
            try {
                // Writes 15 lines in a fixed order that Load_Setting reads back line by line. A
                // new setting must go at the same position in both methods, or every later line is
                // read into the wrong field.
                using (StreamWriter sw = new StreamWriter("Setting.dat")) {

                    sw.WriteLine(com_port);
                    sw.WriteLine(com_bps.ToString());
                    sw.WriteLine(VFDtype);
                    sw.WriteLine(userColor.ToArgb().ToString());
                    sw.WriteLine(IndexStr);
                    sw.WriteLine(RSSTimer_numericUpDown.Value.ToString());
                    sw.WriteLine(IsClrWhenEnd.ToString());
                    sw.WriteLine(SelectLanguage.ToString());
                    sw.WriteLine(CharCode);
                    sw.WriteLine(FileNameTextBox.Text);
                    sw.WriteLine(IsTextLoopcheckBox.Checked.ToString());
                    sw.WriteLine(dataGridView1.Columns[0].Width.ToString());
                    sw.WriteLine(dataGridView1.Columns[1].Width.ToString());
                    sw.WriteLine(dataGridView1.Columns[2].Width.ToString());
                    sw.WriteLine(dataGridView1.Columns[3].Width.ToString());

                }
            }
            catch {
                MessageBox.Show("設定ファイルを書き込めませんでした\r\n", "ファイルエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //フォーム設定をファイルから読み込む
        private void Load_Setting() {

            // Reads Setting.dat in the order Save_Setting writes it, and a missing line sets a
            // default. A missing file, or a line that fails to parse, jumps to the empty catch and
            // leaves that field and all later ones as they were. With no file at all, com_port
            // keeps its initial COM1 and com_bps keeps 9600.
            userColor = Color.LightBlue;

            try {
                using (StreamReader sr = new StreamReader(@"Setting.dat")) {
                    string linestr;

                    if ((linestr = sr.ReadLine()) != null) {
                        com_port = linestr;
                    } else {
                        com_port = "NONE";
                    }

                    if ((linestr = sr.ReadLine()) != null) {
                        com_bps = Int32.Parse(linestr);
                    } else {
                        com_bps = 19200;
                    }

                    if ((linestr = sr.ReadLine()) != null) {
                        VFDtype = linestr;
                    } else {
                        VFDtype = "GP1022";
                    }

                    if ((linestr = sr.ReadLine()) != null) {
                        userColor = Color.FromArgb(int.Parse(linestr));
                    } else {
                        userColor = Color.LightBlue;
                    }

                    if ((linestr = sr.ReadLine()) != null) {
                        IndexStr = linestr;
                    } else {
                        IndexStr = "   ◆";
                    }


                    if ((linestr = sr.ReadLine()) != null) {
                        Decimal tempnumeric = decimal.Parse(linestr);
                        // A saved interval outside the control's 1 to 1440 minutes is replaced by
                        // 15, since setting Value out of range would throw.
                        if (tempnumeric < RSSTimer_numericUpDown.Minimum
                            || tempnumeric > RSSTimer_numericUpDown.Maximum) {
                            tempnumeric = 15;
                        }
                        RSSTimer_numericUpDown.Value = tempnumeric;
                    } else {
                        RSSTimer_numericUpDown.Value = 15;
                    }


                    if ((linestr = sr.ReadLine()) != null) {
                        if (linestr == "True" || linestr == "1") {
                            IsClrWhenEnd = true;
                        } else {
                            IsClrWhenEnd = false;
                        }
                    } else {
                        IsClrWhenEnd = false;
                    }

                    if ((linestr = sr.ReadLine()) != null) {
                        SelectLanguage = Int32.Parse(linestr);
                    } else {
                        SelectLanguage = 0;
                    }

                    if ((linestr = sr.ReadLine()) != null) {
                        CharCode = linestr;
                    } else {
                        CharCode = "Shift_JIS";
                    }

                    if ((linestr = sr.ReadLine()) != null) {
                        FileNameTextBox.Text = linestr;
                    } else {
                        FileNameTextBox.Text = "";
                    }

                    if ((linestr = sr.ReadLine()) != null) {
                        if (linestr == "True" || linestr == "1") {
                            IsTextLoopcheckBox.Checked = true;
                        } else {
                            IsTextLoopcheckBox.Checked = false;
                        }
                    } else {
                        IsTextLoopcheckBox.Checked = false;
                    }

                    // Column widths have no defaults; a missing line keeps the designer width.
                    if ((linestr = sr.ReadLine()) != null) {
                        dataGridView1.Columns[0].Width = Int32.Parse(linestr);
                    }

                    if ((linestr = sr.ReadLine()) != null) {
                        dataGridView1.Columns[1].Width = Int32.Parse(linestr);
                    }
                    if ((linestr = sr.ReadLine()) != null) {
                        dataGridView1.Columns[2].Width = Int32.Parse(linestr);
                    }
                    if ((linestr = sr.ReadLine()) != null) {
                        dataGridView1.Columns[3].Width = Int32.Parse(linestr);
                    }

                }
            }
            catch (Exception) {
                //ファイルが開けなかった時。
            }
        }

        //画像を開くボタンを押した時
        private void OpenPictureButton_Click(object sender, EventArgs e) {
            // ダイアログオープン
            OpenFileDialog od = new OpenFileDialog();

            //FileNameに現在選択されているファイル名を取得または設定します  
            od.FileName = "";

            //フィルタをセット。
            od.Filter = "画像ファイル|*.jpg;*.jpeg;*.bmp;*.tif;*.tiff;*.gif;*.wmf;*.png|すべてのファイル(*.*)|*.*";

            //ファイルの種類で、[画像ファイル]を選択状態にします  
            od.FilterIndex = 1;

            //タイトルを設定します  
            od.Title = "画像ファイルを選択してください";

            //ダイアログボックスを閉じる前に現在のディレクトリを復元するにはtrue を設定します  
            od.RestoreDirectory = true;

            // Only the listed image extensions are packed. The chosen file name is kept in
            // PictureFileName and handed to FormationOfTwoValues, which loads the file and checks
            // its size.
            if (od.ShowDialog() == DialogResult.OK) {

                // ファイルの拡張子を取得する。
                string ext = System.IO.Path.GetExtension(od.FileName.ToLower());
                switch (ext) {
                    case ".jpg":
                    case ".jpeg":
                    case ".bmp":
                    case ".gif":
                    case ".png":
                    case ".wmf":
                    case ".tif":
                    case ".tiff":
                        PictureFileName = od.FileName;
                        PictureArray = FormationOfTwoValues(127, PictureFileName, false);
                        break;
                    default:
                        MessageBox.Show("画像ファイルを指定してください", "ファイルエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }

            }
        }

        //終了メニューを押した時
        private void 終了XToolStripMenuItem_Click(object sender, EventArgs e) {
            Application.Exit();
        }

        //バージョン情報メニューを押した時
        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e) {
            Form_Version form_vsn = new Form_Version();   //バージョン画面のインスタンス化
            form_vsn.ShowDialog(this);                //バージョン画面の動作開始
        }

        //UI部分の操作可否を切り替える
        private void UI_Control(bool select) {
            // Enables or disables, as a group, every control that starts a send. Callers that need
            // one control left working, such as the button that stops the current mode, re-enable
            // it afterwards.
            SendButton.Enabled = select;
            PictureSendButton.Enabled = select;
            ClrButton.Enabled = select;
            TimeButton.Enabled = select;
            CyclicButton.Enabled = select;
            RSSTimer_numericUpDown.Enabled = select;
            dataGridView1.Enabled = select;
            SendTextFileButton.Enabled = select;
            IsTextLoopcheckBox.Enabled = select;
        }


        /// <summary>
        /// RSSのデータの送信用スレッド
        /// </summary>
        private void ThreadCyclic() {
            // Runs RSS mode on its own thread. On each pass it holds the lock on WebDataList and
            // sends every chunk in turn, waiting after each one until the status poll stops
            // reporting 0xC2, then starts the next pass. It returns after setting isCyclicMode
            // false when it sees StopCyclicFlag, or ends when Abort from the UI thread throws into
            // it.
            int i = 0;
            bool lockTaken = false;
            ArrayList syncList = WebDataList;
            try {

                i = 0;
                while (isCyclicMode) {

                    lockTaken = false;
                    try {

                        // Assigning syncList in the call makes finally release the same object
                        // that was locked. GetAllWebData takes this lock too, so a timer refresh
                        // waits until the current pass ends.
                        Monitor.Enter(syncList = WebDataList, ref lockTaken);
                        if (StopCyclicFlag == false) {

                            i = 0;
                            for (; i < WebDataList.Count; i++) {
                                if (StopCyclicFlag) {
                                    isCyclicMode = false;
                                    return;
                                }

                                // The first chunk goes through send_mess and the rest through
                                // send_mess_2 with 4, so both send command 4 as the second control
                                // frame.
                                if (i == 0) {
                                    send_mess(AppendSpeedControl(this.StrToVfdstr((string)WebDataList[i]), spd));
                                } else {
                                    send_mess_2(AppendSpeedControl(this.StrToVfdstr((string)WebDataList[i]), spd), 4);
                                }

                                // Polls the status every 300 ms with command 0x1C, reading rx
                                // only after the reply has had that time to arrive.
                                // SerialPort_DataReceived stores the reply's status byte in rx,
                                // and 0xC2 means the previous text is still scrolling. The stop
                                // flag is checked on every poll so a stop takes effect within
                                // about one interval.
                                do {
                                    if (StopCyclicFlag) {
                                        isCyclicMode = false;
                                        return;
                                    }

                                    SendCommand(0x1C, 0x00);
                                    Thread.Sleep(300);
                                } while (rx == 0xC2);
                                //ステータスが0xC2の間は表示中として待つ
                            }
                        } else {
                            isCyclicMode = false;//スレッド停止フラグを立てる 
                            return;
                        }
                    }
                    finally {
                        if (lockTaken) Monitor.Exit(syncList);
                    }


                }//While
            }
            catch {
                //スレッドの終了はcyclicThread.Abort()で行っているので例外はスルー
            }


        }

        /// <summary>
        /// Rebuilds WebDataList on the UI thread from every ticked grid row except the new-row
        /// line, under the lock ThreadCyclic uses. Text longer than 2000 characters is split into
        /// 2000-character pieces, so 4500 characters give 2000, 2000 and 500.
        /// </summary>
        private void GetAllWebData() {
            int i = 0;
            string Str1;
            string SRss;
            int lenFull, lenStr;
            bool lockTaken = false;

            ArrayList syncList = WebDataList;
            try {
                Monitor.Enter(syncList = WebDataList, ref lockTaken);

                InfoTextBox.Text += "RSS取得中...　　";

                WebDataList.Clear();
                for (i = 0; i < dataGridView1.RowCount - 1; i++) {
                    // The checkbox value may be a bool or the "1"/"0" strings set in the designer,
                    // so both text forms are accepted. A box never set is empty and counts as off.
                    string chk = Convert.ToString(dataGridView1[0, i].Value);
                    if (chk == "True" || chk == "1") {
                        Str1 = GetWebData(Convert.ToString(dataGridView1[2, i].Value));

                        if (Str1.Length > 2000) {
                            lenFull = 0;
                            lenStr = 0;

                            lenFull = Str1.Length;
                            do {
                                if (Str1.Length > 2000) {
                                    SRss = Str1.Substring(0, 2000);
                                    WebDataList.Add(SRss);
                                    Str1 = Str1.Remove(0, 2000);
                                    lenStr += SRss.Length;
                                }
                                else {
                                    WebDataList.Add(Str1);
                                    lenStr += Str1.Length;
                                }
                            } while (lenStr < lenFull);
                        }
                        else {
                            WebDataList.Add(Str1);
                        }
                    }
                }

                InfoTextBox.Text += "取得終了\r\n";
            }
            finally {
                if (lockTaken) Monitor.Exit(syncList);
            }
        }

        //RSS表示ボタン 
        private void CyclicButton_Click(object sender, EventArgs e) {
            // Toggles RSS mode. Stopping uses the flag handshake, then aborts the thread and
            // re-enables the controls. Starting creates a fresh thread, sets isCyclicMode true
            // before the thread starts (its loop would exit at once otherwise), fetches all feeds
            // on the UI thread and starts RSS_Timer to refetch them.
            if (isCyclicMode) {
                StopCyclicFlag = true;
                do {
                } while (isCyclicMode);
                cyclicThread.Abort();    //念のためスレッド終了処理送信。
                StopCyclicFlag = false;

                if (SelectLanguage == 1) {
                    CyclicButton.Text = "Display RSS";
                }
                else {
                    CyclicButton.Text = "RSS表示";
                }
                RSS_Timer.Enabled = false;
                UI_Control(true);
                SettingButton.Enabled = true;
            }
            else {
                worker = new ThreadStart(ThreadCyclic);
                cyclicThread = new Thread(worker);  // マルチスレッド

                isCyclicMode = true;
                if (SelectLanguage == 1) {
                    CyclicButton.Text = "Stop RSS";
                }
                else {
                    CyclicButton.Text = "タイマー停止";
                }

                GetAllWebData();
                spd = Int32.Parse(SpeedComboBox.Text);
                // The interval is minutes times 60000 ms: the default 15 gives 900000, the
                // designer's value, and the maximum 1440 gives 86400000, well within int range.
                RSS_Timer.Interval = (int)(RSSTimer_numericUpDown.Value * 60 * 1000);
                RSS_Timer.Enabled = true;
                StopCyclicFlag = false;
                cyclicThread.Start();
                UI_Control(false);
                SettingButton.Enabled = false;
                CyclicButton.Enabled = true;

            }
        }

        //RSS再取得タイマー
        private void RSS_Timer_Tick(object sender, EventArgs e) {
            // Each tick refetches every ticked row; ThreadCyclic picks up the new list on its next
            // pass.
            GetAllWebData();
        }

        /// <summary>
        /// Worker that sends one text, started through threadTextOutDelegate. Text over 2000
        /// characters is sent in 2000-character pieces, each after the display stops reporting
        /// 0xC2; shorter text is sent after a clear. The outer loop repeats while the loop checkbox
        /// is ticked and the text came from a file. Every exit clears FromFileReadFlag and
        /// isTextOutMode, which ends the UI thread's spin and lets CheckIsEndTextout_timer restore
        /// the buttons.
        /// </summary>
        private void ThreadTextOut(String text) {
            do {
                if (text.Length > 2000) {
                    var LineS = new ArrayList();           // 2000 超える場合に分割送信するための配列
                    int lenStr = 0;
                    int lenFull = 0, lenTempStr = 0;

                    String SRss;
                    String RestStr = text;   // 分割で削っていく作業用（ループ表示で次回も全文を送るため）

                    lenFull = text.Length;
                    do {
                        if (RestStr.Length > 2000) {
                            SRss = RestStr.Substring(0, 2000);
                            LineS.Add(SRss);
                            RestStr = RestStr.Remove(0, 2000);
                            lenTempStr += SRss.Length;
                        } else {
                            LineS.Add(RestStr);
                            lenTempStr += RestStr.Length;
                        }
                    } while (lenTempStr < lenFull);

                    lenStr = 0;
                    for (; lenStr < LineS.Count; lenStr++) {
                        // The stop flag is checked before each piece and on every poll, so a stop
                        // takes effect between sends.
                        if (StopTextOutFlag) {
                            FromFileReadFlag = false;
                            isTextOutMode = false;
                            return;
                        }
                        send_mess(this.AppendSpeedControl(this.StrToVfdstr((string)LineS[lenStr]), spd));

                        do {
                            if (StopTextOutFlag) {
                                FromFileReadFlag = false;
                                isTextOutMode = false;
                                return;
                            }

                            SendCommand(0x1C, 0x00);
                            Thread.Sleep(300);
                        } while (rx == 0xC2);
                    }
                } else {
                    // In file loop mode it waits for the previous scroll to finish before each
                    // clear and resend. A one-off send just waits 200 ms after the clear.
                    if (IsTextLoopcheckBox.Checked && FromFileReadFlag) {
                        do {
                            if (StopTextOutFlag) {
                                FromFileReadFlag = false;
                                isTextOutMode = false;
                                return;
                            }

                            SendCommand(0x1C, 0x00);
                            Thread.Sleep(300);
                        } while (rx == 0xC2);
                        SendCommand(0x14, 0x00);
                        send_mess(AppendSpeedControl(StrToVfdstr(text), spd));
                    }else {
                        // A one-off send clears the display, checks the stop flag once, then waits
                        // 200 ms before sending.
                        SendCommand(0x14, 0x00);
                        if (StopTextOutFlag) {
                            FromFileReadFlag = false;
                            isTextOutMode = false;
                            return;
                        }
                        Thread.Sleep(200);
                        send_mess(AppendSpeedControl(StrToVfdstr(text), spd));

                    }
                }
            } while (IsTextLoopcheckBox.Checked && FromFileReadFlag);

            FromFileReadFlag = false;
            isTextOutMode = false;
        }

        //テキストファイル送信
        private void SendTextFileButton_Click(object sender, EventArgs e) {
            // Also acts as the stop button while text output runs, using the same handshake as
            // SendButton_Click.
            if (isTextOutMode) {
                StopTextOutFlag = true;
                do {
                } while (isTextOutMode);
                StopTextOutFlag = false;
                return;
            }

            string ext;
            string text = "";
            string name;

            name = System.IO.Path.GetFileName(FileNameTextBox.Text);
            ext = System.IO.Path.GetExtension(FileNameTextBox.Text.ToLower());
            switch (ext) {
                case ".txt":
                    try {
                        // CharCode, chosen in the settings, gives the file's encoding, and line
                        // breaks are removed before sending.
                        using (StreamReader textReader = new StreamReader(FileNameTextBox.Text, System.Text.Encoding.GetEncoding(CharCode))) {
                            text = textReader.ReadToEnd();
                            text = text.Replace("\r\n", "");
                            InfoTextBox.Text += name + " を読み込みました" + "\r\n";
                        }

                        spd = Int32.Parse(SpeedComboBox.Text);
                        StopTextOutFlag = false;
                        // FromFileReadFlag lets ThreadTextOut loop when IsTextLoopcheckBox is
                        // ticked. CheckIsEndTextout_timer then polls every 200 ms to restore the
                        // buttons when the worker ends.
                        FromFileReadFlag = true;
                        threadTextOutDelegate = new ThreadTextOutDelegate(ThreadTextOut);

                        threadTextOutDelegate.BeginInvoke(text, null, null);
                        isTextOutMode = true;
                        CheckIsEndTextout_timer.Enabled = true;

                        // The other send controls are disabled while the file is sent, but this
                        // button stays enabled and is relabelled so it can stop the send.
                        UI_Control(false);
                        SettingButton.Enabled = false;
                        SendTextFileButton.Enabled = true;
                        SendTextFileButton.Text = "停止";

                    }
                    catch {
                        MessageBox.Show("ファイルを読み込めませんでした", "ファイルエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        InfoTextBox.Text += "ファイルエラー　" + name + " を読み込めませんでした" + "\r\n";
                    }
                    break;
                default:
                    MessageBox.Show("テキストファイルを指定してください", "ファイルエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }
        //文字画像作成
        private void MakePicButton_Click(object sender, EventArgs e) {
            // Renders textBox1 into a new picture one block tall and a whole number of blocks
            // wide, then packs it like an opened picture. An empty text box does nothing.
            if (textBox1.Text.Length < 1) {
                return;
            }
            
            Cursor.Current = Cursors.WaitCursor;

            int firstPixel = 24;

            switch (VFDtype) {
                case "GP1022":
                case "GP1058":
                    firstPixel = 24;
                    break;
                case "GP1041":
                case "GP1047":
                case "GP1048":
                case "GP1049":
                case "GP1072":
                    firstPixel = 16;
                    break;
                default:
                    firstPixel = 24;
                    break;
            }
            ScaleLabel.Text = textBox1.Text;
            ScaleLabel.Font = UserFont;
            // The hidden ScaleLabel only supplies a Graphics for measuring the text in UserFont;
            // the measured size is rounded up to whole pixels.
            System.Drawing.Graphics objGraphics = ScaleLabel.CreateGraphics();
            SizeF sizef = objGraphics.MeasureString(ScaleLabel.Text, ScaleLabel.Font);
            objGraphics.Dispose();

            ScaleLabel.Size = new Size((int)Math.Ceiling(sizef.Width), (int)Math.Ceiling(sizef.Height));
            label4.Text = ScaleLabel.Size.ToString();

            int HoseiVal = 0;  //24*n ピクセル化する指標　最適値にするためにScaleLabel.Width+HoseiValで画像を作成する
            int AmariVal = 0;  //Scalelabel.Sizeを24で割った余り
            // Finds the smallest padding that makes the width a multiple of the block size. The
            // loop leaves HoseiVal one past it, so it is stepped back: a 50-pixel text with
            // 24-pixel blocks stops at 72 with HoseiVal 22, and a width that is already a multiple
            // gives 0.
            do {
                AmariVal = (ScaleLabel.Size.Width + HoseiVal) % firstPixel;
                HoseiVal++;
            } while (AmariVal != 0);
            HoseiVal--;

            int SaitekiValWidth = ScaleLabel.Size.Width + HoseiVal;
            label5.Text = "最適値=" + SaitekiValWidth.ToString() + " 補正 = " + HoseiVal.ToString();

            // The border is removed while the bitmap is made and restored after packing; the new
            // bitmap takes its height from the box's current Size.
            pictureBox1.BorderStyle = BorderStyle.None;
            pictureBox1.Image = new Bitmap(SaitekiValWidth, pictureBox1.Size.Height);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(pictureBox1.Image);
            g.FillRectangle(Brushes.White, 0, 0, pictureBox1.Size.Width, pictureBox1.Size.Height);
            // The text is drawn black on white at x 0, with y set by the baseline control, which
            // ranges from -50 to 50 to move the text up or down.
            g.DrawString(textBox1.Text, UserFont, Brushes.Black, 0, (int)BaseLine_numericUpDown.Value);
            g.Dispose();


            // Packs the drawn bitmap; if its height does not equal the block size,
            // FormationOfTwoValues reports a size error and restores nothing.
            PictureArray = FormationOfTwoValues(127, "", false);
            pictureBox1.BorderStyle = BorderStyle.Fixed3D;

            Cursor.Current = Cursors.Default;

        }

        //ツールメニュー  画像を制御文字へ変換
        private void 画像を制御文字へ変換ToolStripMenuItem_Click(object sender, EventArgs e) {

            Form_ToolPic form_tool_pic = new Form_ToolPic(this);   //ツール[画像変換]画面のインスタンス化
            form_tool_pic.ShowDialog(this);                //ツール[画像変換]画面の動作開始
        }

        //ツールメニュー  文字を制御文字へ変換
        private void 文字を制御文字へ変換ToolStripMenuItem_Click(object sender, EventArgs e) {

            Form_ToolStr form_tool_str = new Form_ToolStr(this);   //ツール[文字変換]画面のインスタンス化
            form_tool_str.ShowDialog(this);                //ツール[文字変換]画面の動作開始
        }

        //フォントボタン
        private void FontButton_Click(object sender, EventArgs e) {
            if (fontDialog1.ShowDialog() == DialogResult.OK) {
                UserFont = fontDialog1.Font;
            }

        }
        //画像を保存
        private void 画像を保存ToolStripMenuItem_Click(object sender, EventArgs e) {
            //ダイアログの初期設定
            //フィルタ
            saveFileDialog1.Filter = "JPEG画像|*.jpg;*.jpeg|すべてのファイル|*.*";
            //初期のフィルタリング
            saveFileDialog1.FilterIndex = 1;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                // The shown picture is copied into a new Bitmap and always saved as JPEG, whatever
                // extension is typed.
                Bitmap outputImage = new Bitmap(pictureBox1.Image);
                outputImage.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
            }

        }

        //画像を別ウィンドウで表示
        private void 画像を別ウィンドウで表示VToolStripMenuItem_Click(object sender, EventArgs e) {
            Form_PicView form_picview = new Form_PicView(this);   //画像表示画面のインスタンス化
            form_picview.ShowDialog(this);                        //画像表示画面の動作開始
        }

        //制御コンソール
        private void 制御コンソールToolStripMenuItem_Click(object sender, EventArgs e) {
            Form_Console form_console = new Form_Console(this);   //制御コンソール画面のインスタンス化
            // The console opens with Show rather than ShowDialog, so it stays open while the main
            // window is used.
            form_console.Show(this);                        //制御コンソール画面の動作開始
        }

        //Language語関連
        private void UI_Control_Language() {
            // Sets every visible caption for SelectLanguage 1 (English) or any other value
            // (Japanese). It also resets textBox1's prompt, so any typed text is replaced; the
            // column 2 header is left unchanged.
            if (this.SelectLanguage == 1) {
                toolTip1.SetToolTip(SpeedComboBox, "Fast 0～4 Slow");
                toolTip1.SetToolTip(ClrButton, "Clear VFD");
                toolTip1.SetToolTip(MakePicButton, "The character of the text box is used");

                textBox1.Text = "Input Text";
                label1.Text = "Speed";
                SendButton.Text = "SendChar";
                OpenPictureButton.Text = "LoadPic";
                PictureSendButton.Text = "PicSend";
                InvertButton.Text = "PicInvert";
                ClrButton.Text = "Clear";
                TimeButton.Text = "Time";
                FontButton.Text = "Font..";
                MakePicButton.Text = "MakePicture";
                label6.Text = "BaseLine";
                CyclicButton.Text = "DisplayRSS";
                label2.Text = "Update";
                label3.Text = "min";
                SendTextFileButton.Text = "LoadText";
                SettingButton.Text = "Settings";
                ExitButton.Text = "Exit";

                dataGridView1.Columns[0].HeaderText = "Enable";
                dataGridView1.Columns[1].HeaderText = "Site Name";
                dataGridView1.Columns[3].HeaderText = "GetNow";

                this.ファイルFToolStripMenuItem.Text = "File(&F)";
                this.終了XToolStripMenuItem.Text = "Exit(&E)";
                this.ツールTToolStripMenuItem.Text = "Tools(&T)";
                this.文字を制御文字へ変換ToolStripMenuItem.Text = "Convert String To CtrlCode(&T)";
                this.画像を制御文字へ変換ToolStripMenuItem.Text = "Convert Picture To CtrlCode(&P)";
                this.画像を保存ToolStripMenuItem.Text = "Save Picture(&S)";
                this.画像を別ウィンドウで表示VToolStripMenuItem.Text = "Display Picture In Another Window(&V)";
                this.制御コンソールToolStripMenuItem.Text = "Ctrl Console(&C)";
                this.バージョンToolStripMenuItem.Text = "Version(&V)";
                this.バージョン情報ToolStripMenuItem.Text = "Version Info(&A)";
            } else {
                toolTip1.SetToolTip(SpeedComboBox, "速い 0～4 遅い");
                toolTip1.SetToolTip(ClrButton, "VFDの表示を消去します");
                toolTip1.SetToolTip(MakePicButton, "テキストボックスの文字を使用");

                textBox1.Text = "送信文字列を入力します";
                label1.Text = "速度";
                SendButton.Text = "文字送信";
                OpenPictureButton.Text = "画像を開く";
                PictureSendButton.Text = "画像送信";
                InvertButton.Text = "白黒反転";
                ClrButton.Text = "表示クリア";
                TimeButton.Text = "時計表示";
                FontButton.Text = "フォント選択";
                MakePicButton.Text = "文字画像作成";
                label6.Text = "ベースライン";
                CyclicButton.Text = "RSS表示";
                label2.Text = "更新間隔";
                label3.Text = "分";
                SendTextFileButton.Text = "テキスト送信";
                SettingButton.Text = "設定";
                ExitButton.Text = "終了";

                dataGridView1.Columns[0].HeaderText = "有効";
                dataGridView1.Columns[1].HeaderText = "サイト名";
                dataGridView1.Columns[3].HeaderText = "即時取得";

                this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
                this.終了XToolStripMenuItem.Text = "終了(&E)";
                this.ツールTToolStripMenuItem.Text = "ツール(&T)";
                this.文字を制御文字へ変換ToolStripMenuItem.Text = "文字を制御文字へ変換(&T)";
                this.画像を制御文字へ変換ToolStripMenuItem.Text = "画像を制御文字へ変換(&P)";
                this.画像を保存ToolStripMenuItem.Text = "画像を保存(&S)";
                this.画像を別ウィンドウで表示VToolStripMenuItem.Text = "画像を別ウィンドウで表示(&V)";
                this.制御コンソールToolStripMenuItem.Text = "制御コンソール(&C)";
                this.バージョンToolStripMenuItem.Text = "バージョン(&V)";
                this.バージョン情報ToolStripMenuItem.Text = "バージョン情報(&A)";
            }
        }

        //English/英語選択時
        private void english英語EToolStripMenuItem_Click(object sender, EventArgs e) {
            english英語EToolStripMenuItem.Checked = true;
            日本語JapanJToolStripMenuItem.Checked = false;
            // The captions switch at once; the choice is saved by Save_Setting when the window
            // closes.
            SelectLanguage = 1;
            UI_Control_Language();
        }
        //日本語Japan選択時
        private void 日本語JapanJToolStripMenuItem_Click(object sender, EventArgs e) {
            日本語JapanJToolStripMenuItem.Checked = true;
            english英語EToolStripMenuItem.Checked = false;
            SelectLanguage = 0;
            UI_Control_Language();
        }

        /// <summary>
        /// Packs two ASCII digit bytes into one BCD byte, with the first in the high nibble: '4'
        /// and '7' give 0x47. A byte that is not a digit adds a 0 nibble.
        /// </summary>
        private byte ByteToBCDCode(byte high, byte low) {

            byte b = 0;
            switch (high) {
                case 0x30:
                    b = 0x00;
                    break;
                case 0x31:
                    b = 0x10;
                    break;
                case 0x32:
                    b = 0x20;
                    break;
                case 0x33:
                    b = 0x30;
                    break;
                case 0x34:
                    b = 0x40;
                    break;
                case 0x35:
                    b = 0x50;
                    break;
                case 0x36:
                    b = 0x60;
                    break;
                case 0x37:
                    b = 0x70;
                    break;
                case 0x38:
                    b = 0x80;
                    break;
                case 0x39:
                    b = 0x90;
                    break;
                default:
                    b = 0x00;
                    break;

            }

            switch (low) {
                case 0x30:
                    break;
                case 0x31:
                    b |= 0x01;
                    break;
                case 0x32:
                    b |= 0x02;
                    break;
                case 0x33:
                    b |= 0x03;
                    break;
                case 0x34:
                    b |= 0x04;
                    break;
                case 0x35:
                    b |= 0x05;
                    break;
                case 0x36:
                    b |= 0x06;
                    break;
                case 0x37:
                    b |= 0x07;
                    break;
                case 0x38:
                    b |= 0x08;
                    break;
                case 0x39:
                    b |= 0x09;
                    break;
                default:
                    break;
            }


            return b;
        }

        //現在時刻をBCDで送信する
        private void SendTimeButton_Click(object sender, EventArgs e) {
            // Sends the current time as 7 raw BCD bytes with no frame, in the order seconds,
            // minutes, hour, day, weekday, month, year. The first 12 characters of
            // "yyMMddHHmmssddd" are digits and give six of them; the weekday comes from a separate
            // "ddd" string.
            String TimeStr;
            long total = 0;


            DateTime dt = System.DateTime.Now;
            TimeStr = dt.ToString("yyMMddHHmmssddd");
            label7.Text = TimeStr;

            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
            byte[] TimeByte = enc.GetBytes(TimeStr);
            byte[] data = new byte[7];


            //data は7バイト分
            data[6] = ByteToBCDCode(TimeByte[0], TimeByte[1]); //年　　00-99 
            data[5] = ByteToBCDCode(TimeByte[2], TimeByte[3]); //月　　01-12
            data[3] = ByteToBCDCode(TimeByte[4], TimeByte[5]); //日　　01-31
            data[2] = ByteToBCDCode(TimeByte[6], TimeByte[7]); //時　　00-23
            data[1] = ByteToBCDCode(TimeByte[8], TimeByte[9]); //分　　00-59
            data[0] = ByteToBCDCode(TimeByte[10], TimeByte[11]); //秒　　00-59

            // Bit 7 is set on the month byte after packing, so month 07 is sent as 0x87.
            data[5] |= 0x80;

            DateTime dt2 = System.DateTime.Now;
            TimeStr = dt2.ToString("ddd");
            // Only the Japanese one-character weekday names match; under any other culture every
            // day falls to 0.
            switch (TimeStr) {
                case "日":
                    data[4] = 0;
                    break;
                case "月":
                    data[4] = 1;
                    break;
                case "火":
                    data[4] = 2;
                    break;
                case "水":
                    data[4] = 3;
                    break;
                case "木":
                    data[4] = 4;
                    break;
                case "金":
                    data[4] = 5;
                    break;
                case "土":
                    data[4] = 6;
                    break;
                default:
                    data[4] = 0;
                    break;
            }


            // total is only shown in InfoTextBox, not sent; InfoTextBox.Text is replaced here
            // rather than appended to.
            int i = 0;
            for (i = 0; i < 7; i++) {
                total += (data[i]);
            }

            InfoTextBox.Text = "\r\nrtc_init_time = 0x" + data[0].ToString("X2") + " 0x" +
                data[1].ToString("X2") + " 0x" +
                data[2].ToString("X2") + " 0x" +
                data[3].ToString("X2") + " 0x" +
                data[4].ToString("X2") + " 0x" +
                data[5].ToString("X2") + " 0x" +
                data[6].ToString("X2") + "\r\nTotal="+
                total.ToString();

            try {
                if (port.IsOpen) {
                    port.Write(data, 0, 7);
                }
            }
            catch {
                MessageBox.Show("in Function <send_mess>\r\nポートを開いていません\r\n", "ポートエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                InfoTextBox.Text += "in Function <send_mess>\r\nポートを開いていません\r\n";
            }
        }
        //送信完了チェックタイマー
        private void CheckIsEndTextout_timer_Tick(object sender, EventArgs e) {
            // Polls every 200 ms after a file send starts. Once ThreadTextOut has cleared
            // isTextOutMode, it re-enables the controls, restores the button text and stops
            // itself.
            if(isTextOutMode==false) {
                
                UI_Control(true);
                SettingButton.Enabled = true;
                SendTextFileButton.Text = "テキスト送信";
                CheckIsEndTextout_timer.Enabled = false;
            }
        }
        //ファイル名を選択ボタン
        private void TextFileSelectButton_Click(object sender, EventArgs e) {
            // ダイアログオープン
            OpenFileDialog od = new OpenFileDialog();

            //FileNameに現在選択されているファイル名を取得または設定します  
            od.FileName = "";

            //フィルタをセット。
            od.Filter = "テキストファイル|*.txt|すべてのファイル(*.*)|*.*";

            //ファイルの種類で、[テキストファイル]を選択状態にします  
            od.FilterIndex = 1;

            //タイトルを設定します  
            od.Title = "テキストファイルを選択してください";

            //ダイアログボックスを閉じる前に現在のディレクトリを復元するにはtrue を設定します  
            od.RestoreDirectory = true;

            // Only a .txt path is copied into FileNameTextBox; the file is not opened here but
            // read when SendTextFileButton is pressed.
            if (od.ShowDialog() == DialogResult.OK) {

                // ファイルの拡張子を取得する。
                string ext = System.IO.Path.GetExtension(od.FileName.ToLower());
                switch (ext) {
                    case ".txt":
                        try {
                            FileNameTextBox.Text = od.FileName;
                        }
                        catch {
                            MessageBox.Show("ファイルを読み込めませんでした", "ファイルエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            InfoTextBox.Text += "ファイルエラー　" + System.IO.Path.GetFileName(od.FileName) + " を読み込めませんでした" + "\r\n";
                        }
                        break;
                    default:
                        MessageBox.Show("テキストファイルを指定してください", "ファイルエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }

            }
        }
        //テキストファイル登録ボタン
        private void RegistTextFileButton_Click(object sender, EventArgs e) {

            // Adds the file as a ticked grid row named after the file without its extension;
            // GetWebData reads .txt entries from disk.
            if (System.IO.Path.GetExtension(FileNameTextBox.Text.ToLower()) == ".txt") {
                string name = dataGridView1.Columns[1].HeaderText;

                dataGridView1.Rows.Add(true, System.IO.Path.GetFileNameWithoutExtension(FileNameTextBox.Text), FileNameTextBox.Text, "取得");
            }
            else {
                MessageBox.Show("テキストファイルしか登録できません\r\n\r\n指定されたファイル：" + System.IO.Path.GetFileName(FileNameTextBox.Text), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }


        }
        //テキストボックスが変更されたらカーソルを一番後ろに移動しスライドさせる
        private void InfoTextBox_TextChanged(object sender, EventArgs e) {
            // Moves the caret to the end and scrolls there, so each append shows its newest line.
            InfoTextBox.SelectionStart = InfoTextBox.Text.Length;
            InfoTextBox.ScrollToCaret();
        }
    }

}
