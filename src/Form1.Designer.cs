namespace VFD_News {
    partial class Form1 {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.SendButton = new System.Windows.Forms.Button();
            this.ExitButton = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.TimeButton = new System.Windows.Forms.Button();
            this.InfoTextBox = new System.Windows.Forms.TextBox();
            this.ClrButton = new System.Windows.Forms.Button();
            this.SettingButton = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1ChkBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column2SiteName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3URL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4GetNowBtn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.PictureSendButton = new System.Windows.Forms.Button();
            this.OpenPictureButton = new System.Windows.Forms.Button();
            this.SpeedComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ツールTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文字を制御文字へ変換ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.画像を制御文字へ変換ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.画像を保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.画像を別ウィンドウで表示VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.制御コンソールToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョンToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.日本語JapanJToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.english英語EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RSS_Timer = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SendTextFileButton = new System.Windows.Forms.Button();
            this.IsTextLoopcheckBox = new System.Windows.Forms.CheckBox();
            this.RegistTextFileButton = new System.Windows.Forms.Button();
            this.TextFileSelectButton = new System.Windows.Forms.Button();
            this.CyclicButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.RSSTimer_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.MakePicButton = new System.Windows.Forms.Button();
            this.InvertButton = new System.Windows.Forms.Button();
            this.FontButton = new System.Windows.Forms.Button();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.ScaleLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.BaseLine_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.SendTimeButton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.CheckIsEndTextout_timer = new System.Windows.Forms.Timer(this.components);
            this.FileNameTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RSSTimer_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseLine_numericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // SendButton
            // 
            this.SendButton.Location = new System.Drawing.Point(467, 28);
            this.SendButton.Margin = new System.Windows.Forms.Padding(4);
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(100, 42);
            this.SendButton.TabIndex = 2;
            this.SendButton.Text = "文字送信";
            this.SendButton.UseVisualStyleBackColor = true;
            this.SendButton.Click += new System.EventHandler(this.SendButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Location = new System.Drawing.Point(467, 238);
            this.ExitButton.Margin = new System.Windows.Forms.Padding(4);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 42);
            this.ExitButton.TabIndex = 17;
            this.ExitButton.Text = "終了";
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(16, 38);
            this.textBox1.Margin = new System.Windows.Forms.Padding(4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(267, 22);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "送信文字列を入力します";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // TimeButton
            // 
            this.TimeButton.Location = new System.Drawing.Point(341, 79);
            this.TimeButton.Margin = new System.Windows.Forms.Padding(4);
            this.TimeButton.Name = "TimeButton";
            this.TimeButton.Size = new System.Drawing.Size(100, 42);
            this.TimeButton.TabIndex = 6;
            this.TimeButton.Text = "時計表示";
            this.TimeButton.UseVisualStyleBackColor = true;
            this.TimeButton.Click += new System.EventHandler(this.TimeButton_Click);
            // 
            // InfoTextBox
            // 
            this.InfoTextBox.Location = new System.Drawing.Point(16, 529);
            this.InfoTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.InfoTextBox.Multiline = true;
            this.InfoTextBox.Name = "InfoTextBox";
            this.InfoTextBox.ReadOnly = true;
            this.InfoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.InfoTextBox.Size = new System.Drawing.Size(549, 79);
            this.InfoTextBox.TabIndex = 21;
            this.InfoTextBox.TextChanged += new System.EventHandler(this.InfoTextBox_TextChanged);
            // 
            // ClrButton
            // 
            this.ClrButton.Location = new System.Drawing.Point(467, 78);
            this.ClrButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ClrButton.Name = "ClrButton";
            this.ClrButton.Size = new System.Drawing.Size(100, 42);
            this.ClrButton.TabIndex = 7;
            this.ClrButton.Text = "表示クリア";
            this.ClrButton.UseVisualStyleBackColor = true;
            this.ClrButton.Click += new System.EventHandler(this.ClrButton_Click);
            // 
            // SettingButton
            // 
            this.SettingButton.Location = new System.Drawing.Point(467, 176);
            this.SettingButton.Margin = new System.Windows.Forms.Padding(4);
            this.SettingButton.Name = "SettingButton";
            this.SettingButton.Size = new System.Drawing.Size(100, 42);
            this.SettingButton.TabIndex = 11;
            this.SettingButton.Text = "設定";
            this.SettingButton.UseVisualStyleBackColor = true;
            this.SettingButton.Click += new System.EventHandler(this.SettingButton_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowDrop = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1ChkBox,
            this.Column2SiteName,
            this.Column3URL,
            this.Column4GetNowBtn});
            this.dataGridView1.Location = new System.Drawing.Point(16, 349);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(551, 172);
            this.dataGridView1.TabIndex = 20;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellContentClick);
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            this.dataGridView1.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridView1_UserDeletingRow);
            this.dataGridView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridView1_DragDrop);
            this.dataGridView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dataGridView1_DragEnter);
            // 
            // Column1ChkBox
            // 
            this.Column1ChkBox.FalseValue = "0";
            this.Column1ChkBox.HeaderText = "有効";
            this.Column1ChkBox.Name = "Column1ChkBox";
            this.Column1ChkBox.ToolTipText = "チェックを外すとタイマー取得しません";
            this.Column1ChkBox.TrueValue = "1";
            this.Column1ChkBox.Width = 40;
            // 
            // Column2SiteName
            // 
            this.Column2SiteName.HeaderText = "サイト名";
            this.Column2SiteName.Name = "Column2SiteName";
            this.Column2SiteName.Width = 140;
            // 
            // Column3URL
            // 
            this.Column3URL.HeaderText = "URL / FilePath";
            this.Column3URL.Name = "Column3URL";
            this.Column3URL.ToolTipText = "テキストファイルのパスも使用できます";
            this.Column3URL.Width = 130;
            // 
            // Column4GetNowBtn
            // 
            this.Column4GetNowBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Column4GetNowBtn.HeaderText = "即時取得";
            this.Column4GetNowBtn.Name = "Column4GetNowBtn";
            this.Column4GetNowBtn.Text = "取得";
            this.Column4GetNowBtn.UseColumnTextForButtonValue = true;
            this.Column4GetNowBtn.Width = 70;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(16, 136);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(268, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // PictureSendButton
            // 
            this.PictureSendButton.Location = new System.Drawing.Point(231, 79);
            this.PictureSendButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.PictureSendButton.Name = "PictureSendButton";
            this.PictureSendButton.Size = new System.Drawing.Size(100, 42);
            this.PictureSendButton.TabIndex = 5;
            this.PictureSendButton.Text = "画像送信";
            this.PictureSendButton.UseVisualStyleBackColor = true;
            this.PictureSendButton.Click += new System.EventHandler(this.PictureSendButton_Click);
            // 
            // OpenPictureButton
            // 
            this.OpenPictureButton.Location = new System.Drawing.Point(16, 79);
            this.OpenPictureButton.Margin = new System.Windows.Forms.Padding(4);
            this.OpenPictureButton.Name = "OpenPictureButton";
            this.OpenPictureButton.Size = new System.Drawing.Size(100, 42);
            this.OpenPictureButton.TabIndex = 3;
            this.OpenPictureButton.Text = "画像を開く";
            this.OpenPictureButton.UseVisualStyleBackColor = true;
            this.OpenPictureButton.Click += new System.EventHandler(this.OpenPictureButton_Click);
            // 
            // SpeedComboBox
            // 
            this.SpeedComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SpeedComboBox.FormattingEnabled = true;
            this.SpeedComboBox.Location = new System.Drawing.Point(341, 38);
            this.SpeedComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.SpeedComboBox.Name = "SpeedComboBox";
            this.SpeedComboBox.Size = new System.Drawing.Size(65, 23);
            this.SpeedComboBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(292, 41);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 15);
            this.label1.TabIndex = 14;
            this.label1.Text = "速度";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.ツールTToolStripMenuItem,
            this.バージョンToolStripMenuItem,
            this.languageToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(584, 25);
            this.menuStrip1.TabIndex = 22;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルFToolStripMenuItem
            // 
            this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.終了XToolStripMenuItem});
            this.ファイルFToolStripMenuItem.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
            this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(86, 21);
            this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // 終了XToolStripMenuItem
            // 
            this.終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
            this.終了XToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.終了XToolStripMenuItem.Text = "終了(&X)";
            this.終了XToolStripMenuItem.Click += new System.EventHandler(this.終了XToolStripMenuItem_Click);
            // 
            // ツールTToolStripMenuItem
            // 
            this.ツールTToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文字を制御文字へ変換ToolStripMenuItem,
            this.画像を制御文字へ変換ToolStripMenuItem,
            this.画像を保存ToolStripMenuItem,
            this.画像を別ウィンドウで表示VToolStripMenuItem,
            this.制御コンソールToolStripMenuItem});
            this.ツールTToolStripMenuItem.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.ツールTToolStripMenuItem.Name = "ツールTToolStripMenuItem";
            this.ツールTToolStripMenuItem.Size = new System.Drawing.Size(80, 21);
            this.ツールTToolStripMenuItem.Text = "ツール(&T)";
            // 
            // 文字を制御文字へ変換ToolStripMenuItem
            // 
            this.文字を制御文字へ変換ToolStripMenuItem.Name = "文字を制御文字へ変換ToolStripMenuItem";
            this.文字を制御文字へ変換ToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.文字を制御文字へ変換ToolStripMenuItem.Text = "文字を制御文字へ変換(&T)";
            this.文字を制御文字へ変換ToolStripMenuItem.Click += new System.EventHandler(this.文字を制御文字へ変換ToolStripMenuItem_Click);
            // 
            // 画像を制御文字へ変換ToolStripMenuItem
            // 
            this.画像を制御文字へ変換ToolStripMenuItem.Name = "画像を制御文字へ変換ToolStripMenuItem";
            this.画像を制御文字へ変換ToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.画像を制御文字へ変換ToolStripMenuItem.Text = "画像を制御文字へ変換(&P)";
            this.画像を制御文字へ変換ToolStripMenuItem.Click += new System.EventHandler(this.画像を制御文字へ変換ToolStripMenuItem_Click);
            // 
            // 画像を保存ToolStripMenuItem
            // 
            this.画像を保存ToolStripMenuItem.Name = "画像を保存ToolStripMenuItem";
            this.画像を保存ToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.画像を保存ToolStripMenuItem.Text = "画像を保存(&S)";
            this.画像を保存ToolStripMenuItem.Click += new System.EventHandler(this.画像を保存ToolStripMenuItem_Click);
            // 
            // 画像を別ウィンドウで表示VToolStripMenuItem
            // 
            this.画像を別ウィンドウで表示VToolStripMenuItem.Name = "画像を別ウィンドウで表示VToolStripMenuItem";
            this.画像を別ウィンドウで表示VToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.画像を別ウィンドウで表示VToolStripMenuItem.Text = "画像を別ウィンドウで表示(&V)";
            this.画像を別ウィンドウで表示VToolStripMenuItem.Click += new System.EventHandler(this.画像を別ウィンドウで表示VToolStripMenuItem_Click);
            // 
            // 制御コンソールToolStripMenuItem
            // 
            this.制御コンソールToolStripMenuItem.Name = "制御コンソールToolStripMenuItem";
            this.制御コンソールToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.制御コンソールToolStripMenuItem.Text = "制御コンソール(&C)";
            this.制御コンソールToolStripMenuItem.Click += new System.EventHandler(this.制御コンソールToolStripMenuItem_Click);
            // 
            // バージョンToolStripMenuItem
            // 
            this.バージョンToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.バージョン情報ToolStripMenuItem});
            this.バージョンToolStripMenuItem.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.バージョンToolStripMenuItem.Name = "バージョンToolStripMenuItem";
            this.バージョンToolStripMenuItem.Size = new System.Drawing.Size(105, 21);
            this.バージョンToolStripMenuItem.Text = "バージョン(&V)";
            // 
            // バージョン情報ToolStripMenuItem
            // 
            this.バージョン情報ToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.バージョン情報ToolStripMenuItem.Text = "バージョン情報(&A)";
            this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.日本語JapanJToolStripMenuItem,
            this.english英語EToolStripMenuItem});
            this.languageToolStripMenuItem.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(150, 21);
            this.languageToolStripMenuItem.Text = "Language/言語(&L)";
            this.languageToolStripMenuItem.Visible = false;
            // 
            // 日本語JapanJToolStripMenuItem
            // 
            this.日本語JapanJToolStripMenuItem.Checked = true;
            this.日本語JapanJToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.日本語JapanJToolStripMenuItem.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.日本語JapanJToolStripMenuItem.Name = "日本語JapanJToolStripMenuItem";
            this.日本語JapanJToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.日本語JapanJToolStripMenuItem.Text = "Japan/日本語(&J)";
            this.日本語JapanJToolStripMenuItem.Click += new System.EventHandler(this.日本語JapanJToolStripMenuItem_Click);
            // 
            // english英語EToolStripMenuItem
            // 
            this.english英語EToolStripMenuItem.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.english英語EToolStripMenuItem.Name = "english英語EToolStripMenuItem";
            this.english英語EToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.english英語EToolStripMenuItem.Text = "English/英語(&E)";
            this.english英語EToolStripMenuItem.Click += new System.EventHandler(this.english英語EToolStripMenuItem_Click);
            // 
            // RSS_Timer
            // 
            this.RSS_Timer.Interval = 900000;
            this.RSS_Timer.Tick += new System.EventHandler(this.RSS_Timer_Tick);
            // 
            // SendTextFileButton
            // 
            this.SendTextFileButton.Location = new System.Drawing.Point(339, 249);
            this.SendTextFileButton.Margin = new System.Windows.Forms.Padding(4);
            this.SendTextFileButton.Name = "SendTextFileButton";
            this.SendTextFileButton.Size = new System.Drawing.Size(100, 31);
            this.SendTextFileButton.TabIndex = 16;
            this.SendTextFileButton.Text = "テキスト送信";
            this.toolTip1.SetToolTip(this.SendTextFileButton, "テキストファイルを送信します（文字化けする時は設定で文字コードを変更してみて下さい）");
            this.SendTextFileButton.UseVisualStyleBackColor = true;
            this.SendTextFileButton.Click += new System.EventHandler(this.SendTextFileButton_Click);
            // 
            // IsTextLoopcheckBox
            // 
            this.IsTextLoopcheckBox.AutoSize = true;
            this.IsTextLoopcheckBox.Location = new System.Drawing.Point(341, 223);
            this.IsTextLoopcheckBox.Name = "IsTextLoopcheckBox";
            this.IsTextLoopcheckBox.Size = new System.Drawing.Size(94, 19);
            this.IsTextLoopcheckBox.TabIndex = 15;
            this.IsTextLoopcheckBox.Text = "ループ表示";
            this.toolTip1.SetToolTip(this.IsTextLoopcheckBox, "テキスト送信時にループ表示します");
            this.IsTextLoopcheckBox.UseVisualStyleBackColor = true;
            // 
            // RegistTextFileButton
            // 
            this.RegistTextFileButton.Location = new System.Drawing.Point(231, 249);
            this.RegistTextFileButton.Margin = new System.Windows.Forms.Padding(4);
            this.RegistTextFileButton.Name = "RegistTextFileButton";
            this.RegistTextFileButton.Size = new System.Drawing.Size(100, 31);
            this.RegistTextFileButton.TabIndex = 14;
            this.RegistTextFileButton.Text = "ファイル登録";
            this.toolTip1.SetToolTip(this.RegistTextFileButton, "URL/Fileリストにテキストファイルを登録します");
            this.RegistTextFileButton.UseVisualStyleBackColor = true;
            this.RegistTextFileButton.Click += new System.EventHandler(this.RegistTextFileButton_Click);
            // 
            // TextFileSelectButton
            // 
            this.TextFileSelectButton.Location = new System.Drawing.Point(184, 249);
            this.TextFileSelectButton.Margin = new System.Windows.Forms.Padding(4);
            this.TextFileSelectButton.Name = "TextFileSelectButton";
            this.TextFileSelectButton.Size = new System.Drawing.Size(39, 31);
            this.TextFileSelectButton.TabIndex = 13;
            this.TextFileSelectButton.Text = "...";
            this.toolTip1.SetToolTip(this.TextFileSelectButton, "ファイルを参照します");
            this.TextFileSelectButton.UseVisualStyleBackColor = true;
            this.TextFileSelectButton.Click += new System.EventHandler(this.TextFileSelectButton_Click);
            // 
            // CyclicButton
            // 
            this.CyclicButton.Location = new System.Drawing.Point(16, 299);
            this.CyclicButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CyclicButton.Name = "CyclicButton";
            this.CyclicButton.Size = new System.Drawing.Size(100, 42);
            this.CyclicButton.TabIndex = 18;
            this.CyclicButton.Text = "RSS表示";
            this.CyclicButton.UseVisualStyleBackColor = true;
            this.CyclicButton.Click += new System.EventHandler(this.CyclicButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(123, 313);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 14;
            this.label2.Text = "更新間隔";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(276, 313);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 15);
            this.label3.TabIndex = 14;
            this.label3.Text = "分";
            // 
            // RSSTimer_numericUpDown
            // 
            this.RSSTimer_numericUpDown.Location = new System.Drawing.Point(201, 311);
            this.RSSTimer_numericUpDown.Margin = new System.Windows.Forms.Padding(4);
            this.RSSTimer_numericUpDown.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.RSSTimer_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.RSSTimer_numericUpDown.Name = "RSSTimer_numericUpDown";
            this.RSSTimer_numericUpDown.Size = new System.Drawing.Size(67, 22);
            this.RSSTimer_numericUpDown.TabIndex = 19;
            this.RSSTimer_numericUpDown.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // MakePicButton
            // 
            this.MakePicButton.Location = new System.Drawing.Point(123, 176);
            this.MakePicButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MakePicButton.Name = "MakePicButton";
            this.MakePicButton.Size = new System.Drawing.Size(117, 31);
            this.MakePicButton.TabIndex = 9;
            this.MakePicButton.Text = "文字画像作成";
            this.MakePicButton.UseVisualStyleBackColor = true;
            this.MakePicButton.Click += new System.EventHandler(this.MakePicButton_Click);
            // 
            // InvertButton
            // 
            this.InvertButton.Location = new System.Drawing.Point(123, 79);
            this.InvertButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.InvertButton.Name = "InvertButton";
            this.InvertButton.Size = new System.Drawing.Size(100, 42);
            this.InvertButton.TabIndex = 4;
            this.InvertButton.Text = "白黒反転";
            this.InvertButton.UseVisualStyleBackColor = true;
            this.InvertButton.Click += new System.EventHandler(this.InvertButton_Click);
            // 
            // FontButton
            // 
            this.FontButton.Location = new System.Drawing.Point(16, 176);
            this.FontButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FontButton.Name = "FontButton";
            this.FontButton.Size = new System.Drawing.Size(100, 31);
            this.FontButton.TabIndex = 8;
            this.FontButton.Text = "フォント選択";
            this.FontButton.UseVisualStyleBackColor = true;
            this.FontButton.Click += new System.EventHandler(this.FontButton_Click);
            // 
            // ScaleLabel
            // 
            this.ScaleLabel.AutoSize = true;
            this.ScaleLabel.Location = new System.Drawing.Point(228, 210);
            this.ScaleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ScaleLabel.Name = "ScaleLabel";
            this.ScaleLabel.Size = new System.Drawing.Size(117, 15);
            this.ScaleLabel.TabIndex = 18;
            this.ScaleLabel.Text = "文字サイズ測定用";
            this.ScaleLabel.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 210);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 15);
            this.label4.TabIndex = 19;
            this.label4.Text = "文字サイズ測定用";
            this.label4.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(155, 210);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 15);
            this.label5.TabIndex = 19;
            this.label5.Text = "最適値";
            this.label5.Visible = false;
            // 
            // BaseLine_numericUpDown
            // 
            this.BaseLine_numericUpDown.Location = new System.Drawing.Point(339, 180);
            this.BaseLine_numericUpDown.Margin = new System.Windows.Forms.Padding(4);
            this.BaseLine_numericUpDown.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.BaseLine_numericUpDown.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.BaseLine_numericUpDown.Name = "BaseLine_numericUpDown";
            this.BaseLine_numericUpDown.Size = new System.Drawing.Size(67, 22);
            this.BaseLine_numericUpDown.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(251, 184);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 15);
            this.label6.TabIndex = 21;
            this.label6.Text = "ベースライン";
            // 
            // SendTimeButton
            // 
            this.SendTimeButton.Location = new System.Drawing.Point(341, 129);
            this.SendTimeButton.Margin = new System.Windows.Forms.Padding(4);
            this.SendTimeButton.Name = "SendTimeButton";
            this.SendTimeButton.Size = new System.Drawing.Size(100, 23);
            this.SendTimeButton.TabIndex = 7;
            this.SendTimeButton.Text = "NixieTime";
            this.SendTimeButton.UseVisualStyleBackColor = true;
            this.SendTimeButton.Visible = false;
            this.SendTimeButton.Click += new System.EventHandler(this.SendTimeButton_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(292, 156);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 15);
            this.label7.TabIndex = 21;
            this.label7.Text = "NixieTime";
            this.label7.Visible = false;
            // 
            // CheckIsEndTextout_timer
            // 
            this.CheckIsEndTextout_timer.Interval = 200;
            this.CheckIsEndTextout_timer.Tick += new System.EventHandler(this.CheckIsEndTextout_timer_Tick);
            // 
            // FileNameTextBox
            // 
            this.FileNameTextBox.Location = new System.Drawing.Point(16, 254);
            this.FileNameTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.FileNameTextBox.Name = "FileNameTextBox";
            this.FileNameTextBox.Size = new System.Drawing.Size(162, 22);
            this.FileNameTextBox.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 235);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(109, 15);
            this.label8.TabIndex = 23;
            this.label8.Text = "テキストファイル名";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 621);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.IsTextLoopcheckBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.BaseLine_numericUpDown);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ScaleLabel);
            this.Controls.Add(this.FontButton);
            this.Controls.Add(this.InvertButton);
            this.Controls.Add(this.MakePicButton);
            this.Controls.Add(this.TextFileSelectButton);
            this.Controls.Add(this.RegistTextFileButton);
            this.Controls.Add(this.SendTextFileButton);
            this.Controls.Add(this.RSSTimer_numericUpDown);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SpeedComboBox);
            this.Controls.Add(this.OpenPictureButton);
            this.Controls.Add(this.PictureSendButton);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.SettingButton);
            this.Controls.Add(this.CyclicButton);
            this.Controls.Add(this.ClrButton);
            this.Controls.Add(this.InfoTextBox);
            this.Controls.Add(this.SendTimeButton);
            this.Controls.Add(this.TimeButton);
            this.Controls.Add(this.FileNameTextBox);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.ExitButton);
            this.Controls.Add(this.SendButton);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form1";
            this.Text = "VFD News";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RSSTimer_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseLine_numericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }

        #endregion

        private System.Windows.Forms.Button SendButton;
        private System.Windows.Forms.Button ExitButton;
        private System.Windows.Forms.TextBox textBox1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button TimeButton;
        private System.Windows.Forms.TextBox InfoTextBox;
        private System.Windows.Forms.Button ClrButton;
        private System.Windows.Forms.Button SettingButton;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button PictureSendButton;
        private System.Windows.Forms.Button OpenPictureButton;
        private System.Windows.Forms.ComboBox SpeedComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了XToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョンToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private System.Windows.Forms.Timer RSS_Timer;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button SendTextFileButton;
        private System.Windows.Forms.Button CyclicButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown RSSTimer_numericUpDown;
        private System.Windows.Forms.Button MakePicButton;
        private System.Windows.Forms.ToolStripMenuItem ツールTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 画像を制御文字へ変換ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 文字を制御文字へ変換ToolStripMenuItem;
        private System.Windows.Forms.Button InvertButton;
        private System.Windows.Forms.Button FontButton;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Label ScaleLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripMenuItem 画像を保存ToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem 画像を別ウィンドウで表示VToolStripMenuItem;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.NumericUpDown BaseLine_numericUpDown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripMenuItem 制御コンソールToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 日本語JapanJToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem english英語EToolStripMenuItem;
        private System.Windows.Forms.Button SendTimeButton;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox IsTextLoopcheckBox;
        private System.Windows.Forms.Timer CheckIsEndTextout_timer;
        private System.Windows.Forms.TextBox FileNameTextBox;
        private System.Windows.Forms.Button TextFileSelectButton;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button RegistTextFileButton;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1ChkBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2SiteName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3URL;
        private System.Windows.Forms.DataGridViewButtonColumn Column4GetNowBtn;
    }
}
