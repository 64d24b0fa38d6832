using System.Drawing;
using System.Windows.Forms;

namespace VFD_News
{
    partial class Form_Console : Form
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.x10_Button = new System.Windows.Forms.Button();
            this.x11_Button = new System.Windows.Forms.Button();
            this.x12_Button = new System.Windows.Forms.Button();
            this.x13_Button = new System.Windows.Forms.Button();
            this.x14_Button = new System.Windows.Forms.Button();
            this.x29_Button = new System.Windows.Forms.Button();
            this.x30_Button = new System.Windows.Forms.Button();
            this.x31_Button = new System.Windows.Forms.Button();
            this.x41_Button = new System.Windows.Forms.Button();
            this.x15_Button = new System.Windows.Forms.Button();
            this.x17_Button = new System.Windows.Forms.Button();
            this.x18_Button = new System.Windows.Forms.Button();
            this.x1C_Button = new System.Windows.Forms.Button();
            this.x25_Button = new System.Windows.Forms.Button();
            this.x42_Button = new System.Windows.Forms.Button();
            this.x43_Button = new System.Windows.Forms.Button();
            this.x44_Button = new System.Windows.Forms.Button();
            this.x45_Button = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.rx_Label = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // x10_Button
            // 
            this.x10_Button.Location = new System.Drawing.Point(16, 15);
            this.x10_Button.Margin = new System.Windows.Forms.Padding(4);
            this.x10_Button.Name = "x10_Button";
            this.x10_Button.Size = new System.Drawing.Size(72, 38);
            this.x10_Button.TabIndex = 0;
            this.x10_Button.Text = "0x10";
            this.x10_Button.UseVisualStyleBackColor = true;
            this.x10_Button.Click += new System.EventHandler(this.x10_Button_Click);
            this.x10_Button.MouseEnter += new System.EventHandler(this.x10_Button_MouseEnter);
            // 
            // x11_Button
            // 
            this.x11_Button.Location = new System.Drawing.Point(16, 60);
            this.x11_Button.Margin = new System.Windows.Forms.Padding(4);
            this.x11_Button.Name = "x11_Button";
            this.x11_Button.Size = new System.Drawing.Size(72, 38);
            this.x11_Button.TabIndex = 1;
            this.x11_Button.Text = "0x11";
            this.x11_Button.UseVisualStyleBackColor = true;
            this.x11_Button.Click += new System.EventHandler(this.x11_Button_Click);
            this.x11_Button.MouseEnter += new System.EventHandler(this.x11_Button_MouseEnter);
            // 
            // x12_Button
            // 
            this.x12_Button.Location = new System.Drawing.Point(16, 105);
            this.x12_Button.Margin = new System.Windows.Forms.Padding(4);
            this.x12_Button.Name = "x12_Button";
            this.x12_Button.Size = new System.Drawing.Size(72, 38);
            this.x12_Button.TabIndex = 2;
            this.x12_Button.Text = "0x12";
            this.x12_Button.UseVisualStyleBackColor = true;
            this.x12_Button.Click += new System.EventHandler(this.x12_Button_Click);
            this.x12_Button.MouseEnter += new System.EventHandler(this.x12_Button_MouseEnter);
            // 
            // x13_Button
            // 
            this.x13_Button.Location = new System.Drawing.Point(16, 150);
            this.x13_Button.Margin = new System.Windows.Forms.Padding(4);
            this.x13_Button.Name = "x13_Button";
            this.x13_Button.Size = new System.Drawing.Size(72, 38);
            this.x13_Button.TabIndex = 3;
            this.x13_Button.Text = "0x13";
            this.x13_Button.UseVisualStyleBackColor = true;
            this.x13_Button.Click += new System.EventHandler(this.x13_Button_Click);
            this.x13_Button.MouseEnter += new System.EventHandler(this.x13_Button_MouseEnter);
            // 
            // x14_Button
            // 
            this.x14_Button.Location = new System.Drawing.Point(16, 195);
            this.x14_Button.Margin = new System.Windows.Forms.Padding(4);
            this.x14_Button.Name = "x14_Button";
            this.x14_Button.Size = new System.Drawing.Size(72, 38);
            this.x14_Button.TabIndex = 4;
            this.x14_Button.Text = "0x14";
            this.x14_Button.UseVisualStyleBackColor = true;
            this.x14_Button.Click += new System.EventHandler(this.x14_Button_Click);
            this.x14_Button.MouseEnter += new System.EventHandler(this.x14_Button_MouseEnter);
            // 
            // x29_Button
            // 
            this.x29_Button.Location = new System.Drawing.Point(176, 60);
            this.x29_Button.Margin = new System.Windows.Forms.Padding(4);
            this.x29_Button.Name = "x29_Button";
            this.x29_Button.Size = new System.Drawing.Size(72, 38);
            this.x29_Button.TabIndex = 10;
            this.x29_Button.Text = "0x29";
            this.x29_Button.UseVisualStyleBackColor = true;
            this.x29_Button.Click += new System.EventHandler(this.x29_Button_Click);
            this.x29_Button.MouseEnter += new System.EventHandler(this.x29_Button_MouseEnter);
            // 
            // x30_Button
            // 
            this.x30_Button.Location = new System.Drawing.Point(176, 105);
            this.x30_Button.Margin = new System.Windows.Forms.Padding(4);
            this.x30_Button.Name = "x30_Button";
            this.x30_Button.Size = new System.Drawing.Size(72, 38);
            this.x30_Button.TabIndex = 11;
            this.x30_Button.Text = "0x30";
            this.x30_Button.UseVisualStyleBackColor = true;
            this.x30_Button.Click += new System.EventHandler(this.x30_Button_Click);
            this.x30_Button.MouseEnter += new System.EventHandler(this.x30_Button_MouseEnter);
            // 
            // x31_Button
            // 
            this.x31_Button.Location = new System.Drawing.Point(176, 150);
            this.x31_Button.Margin = new System.Windows.Forms.Padding(4);
            this.x31_Button.Name = "x31_Button";
            this.x31_Button.Size = new System.Drawing.Size(72, 38);
            this.x31_Button.TabIndex = 12;
            this.x31_Button.Text = "0x31";
            this.x31_Button.UseVisualStyleBackColor = true;
            this.x31_Button.Click += new System.EventHandler(this.x31_Button_Click);
            this.x31_Button.MouseEnter += new System.EventHandler(this.x31_Button_MouseEnter);
            // 
            // x41_Button
            // 
            this.x41_Button.Location = new System.Drawing.Point(256, 15);
            this.x41_Button.Margin = new System.Windows.Forms.Padding(4);
            this.x41_Button.Name = "x41_Button";
            this.x41_Button.Size = new System.Drawing.Size(72, 38);
            this.x41_Button.TabIndex = 13;
            this.x41_Button.Text = "0x41";
            this.x41_Button.UseVisualStyleBackColor = true;
            this.x41_Button.Click += new System.EventHandler(this.x41_Button_Click);
            this.x41_Button.MouseEnter += new System.EventHandler(this.x41_Button_MouseEnter);
            // 
            // x15_Button
            // 
            this.x15_Button.Location = new System.Drawing.Point(96, 15);
            this.x15_Button.Margin = new System.Windows.Forms.Padding(4);
            this.x15_Button.Name = "x15_Button";
            this.x15_Button.Size = new System.Drawing.Size(72, 38);
            this.x15_Button.TabIndex = 5;
            this.x15_Button.Text = "0x15";
            this.x15_Button.UseVisualStyleBackColor = true;
            this.x15_Button.Click += new System.EventHandler(this.x15_Button_Click);
            this.x15_Button.MouseEnter += new System.EventHandler(this.x15_Button_MouseEnter);
            // 
            // x17_Button
            // 
            this.x17_Button.Location = new System.Drawing.Point(96, 60);
            this.x17_Button.Margin = new System.Windows.Forms.Padding(4);
            this.x17_Button.Name = "x17_Button";
            this.x17_Button.Size = new System.Drawing.Size(72, 38);
            this.x17_Button.TabIndex = 6;
            this.x17_Button.Text = "0x17";
            this.x17_Button.UseVisualStyleBackColor = true;
            this.x17_Button.Click += new System.EventHandler(this.x17_Button_Click);
            this.x17_Button.MouseEnter += new System.EventHandler(this.x17_Button_MouseEnter);
            // 
            // x18_Button
            // 
            this.x18_Button.Location = new System.Drawing.Point(96, 105);
            this.x18_Button.Margin = new System.Windows.Forms.Padding(4);
            this.x18_Button.Name = "x18_Button";
            this.x18_Button.Size = new System.Drawing.Size(72, 38);
            this.x18_Button.TabIndex = 7;
            this.x18_Button.Text = "0x18";
            this.x18_Button.UseVisualStyleBackColor = true;
            this.x18_Button.Click += new System.EventHandler(this.x18_Button_Click);
            this.x18_Button.MouseEnter += new System.EventHandler(this.x18_Button_MouseEnter);
            // 
            // x1C_Button
            // 
            this.x1C_Button.Location = new System.Drawing.Point(96, 150);
            this.x1C_Button.Margin = new System.Windows.Forms.Padding(4);
            this.x1C_Button.Name = "x1C_Button";
            this.x1C_Button.Size = new System.Drawing.Size(72, 38);
            this.x1C_Button.TabIndex = 8;
            this.x1C_Button.Text = "0x1C";
            this.x1C_Button.UseVisualStyleBackColor = true;
            this.x1C_Button.Click += new System.EventHandler(this.x1C_Button_Click);
            this.x1C_Button.MouseEnter += new System.EventHandler(this.x1C_Button_MouseEnter);
            // 
            // x25_Button
            // 
            this.x25_Button.Location = new System.Drawing.Point(176, 15);
            this.x25_Button.Margin = new System.Windows.Forms.Padding(4);
            this.x25_Button.Name = "x25_Button";
            this.x25_Button.Size = new System.Drawing.Size(72, 38);
            this.x25_Button.TabIndex = 9;
            this.x25_Button.Text = "0x25";
            this.x25_Button.UseVisualStyleBackColor = true;
            this.x25_Button.Click += new System.EventHandler(this.x25_Button_Click);
            this.x25_Button.MouseEnter += new System.EventHandler(this.x25_Button_MouseEnter);
            // 
            // x42_Button
            // 
            this.x42_Button.Location = new System.Drawing.Point(256, 60);
            this.x42_Button.Margin = new System.Windows.Forms.Padding(4);
            this.x42_Button.Name = "x42_Button";
            this.x42_Button.Size = new System.Drawing.Size(72, 38);
            this.x42_Button.TabIndex = 14;
            this.x42_Button.Text = "0x42";
            this.x42_Button.UseVisualStyleBackColor = true;
            this.x42_Button.Click += new System.EventHandler(this.x42_Button_Click);
            this.x42_Button.MouseEnter += new System.EventHandler(this.x42_Button_MouseEnter);
            // 
            // x43_Button
            // 
            this.x43_Button.Location = new System.Drawing.Point(256, 105);
            this.x43_Button.Margin = new System.Windows.Forms.Padding(4);
            this.x43_Button.Name = "x43_Button";
            this.x43_Button.Size = new System.Drawing.Size(72, 38);
            this.x43_Button.TabIndex = 15;
            this.x43_Button.Text = "0x43";
            this.x43_Button.UseVisualStyleBackColor = true;
            this.x43_Button.Click += new System.EventHandler(this.x43_Button_Click);
            this.x43_Button.MouseEnter += new System.EventHandler(this.x43_Button_MouseEnter);
            // 
            // x44_Button
            // 
            this.x44_Button.Location = new System.Drawing.Point(256, 150);
            this.x44_Button.Margin = new System.Windows.Forms.Padding(4);
            this.x44_Button.Name = "x44_Button";
            this.x44_Button.Size = new System.Drawing.Size(72, 38);
            this.x44_Button.TabIndex = 16;
            this.x44_Button.Text = "0x44";
            this.x44_Button.UseVisualStyleBackColor = true;
            this.x44_Button.Click += new System.EventHandler(this.x44_Button_Click);
            this.x44_Button.MouseEnter += new System.EventHandler(this.x44_Button_MouseEnter);
            // 
            // x45_Button
            // 
            this.x45_Button.Location = new System.Drawing.Point(256, 195);
            this.x45_Button.Margin = new System.Windows.Forms.Padding(4);
            this.x45_Button.Name = "x45_Button";
            this.x45_Button.Size = new System.Drawing.Size(72, 38);
            this.x45_Button.TabIndex = 17;
            this.x45_Button.Text = "0x45";
            this.x45_Button.UseVisualStyleBackColor = true;
            this.x45_Button.Click += new System.EventHandler(this.x45_Button_Click);
            this.x45_Button.MouseEnter += new System.EventHandler(this.x45_Button_MouseEnter);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 247);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(344, 25);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(324, 20);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "表示コントロールコードを送信します";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(96, 206);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 15);
            this.label1.TabIndex = 18;
            this.label1.Text = "応答：";
            // 
            // rx_Label
            // 
            this.rx_Label.AutoSize = true;
            this.rx_Label.Location = new System.Drawing.Point(140, 206);
            this.rx_Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.rx_Label.Name = "rx_Label";
            this.rx_Label.Size = new System.Drawing.Size(70, 15);
            this.rx_Label.TabIndex = 18;
            this.rx_Label.Text = "応答コード";
            // 
            // Form_Console
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 272);
            this.Controls.Add(this.rx_Label);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.x45_Button);
            this.Controls.Add(this.x41_Button);
            this.Controls.Add(this.x44_Button);
            this.Controls.Add(this.x31_Button);
            this.Controls.Add(this.x43_Button);
            this.Controls.Add(this.x30_Button);
            this.Controls.Add(this.x42_Button);
            this.Controls.Add(this.x29_Button);
            this.Controls.Add(this.x25_Button);
            this.Controls.Add(this.x14_Button);
            this.Controls.Add(this.x1C_Button);
            this.Controls.Add(this.x13_Button);
            this.Controls.Add(this.x18_Button);
            this.Controls.Add(this.x12_Button);
            this.Controls.Add(this.x17_Button);
            this.Controls.Add(this.x11_Button);
            this.Controls.Add(this.x15_Button);
            this.Controls.Add(this.x10_Button);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Console";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "制御コンソール";
            this.MouseEnter += new System.EventHandler(this.Form_Console_MouseEnter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Console_FormClosing);
            this.Load += new System.EventHandler(this.Form_Console_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Button x10_Button;
        private Button x11_Button;
        private Button x12_Button;
        private Button x13_Button;
        private Button x14_Button;
        private Button x29_Button;
        private Button x30_Button;
        private Button x31_Button;
        private Button x41_Button;
        private Button x15_Button;
        private Button x17_Button;
        private Button x18_Button;
        private Button x1C_Button;
        private Button x25_Button;
        private Button x42_Button;
        private Button x43_Button;
        private Button x44_Button;
        private Button x45_Button;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Timer timer1;
        private Label label1;
        private Label rx_Label;
    }
}
