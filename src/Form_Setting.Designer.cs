using System.Drawing;
using System.Windows.Forms;

namespace VFD_News
{
    partial class Form_Setting : Form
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.port_ComboBox = new System.Windows.Forms.ComboBox();
            this.bps_ComboBox = new System.Windows.Forms.ComboBox();
            this.type_ComboBox = new System.Windows.Forms.ComboBox();
            this.color_Label = new System.Windows.Forms.Label();
            this.color_Button = new System.Windows.Forms.Button();
            this.index_TextBox = new System.Windows.Forms.TextBox();
            this.clrWhenEnd_CheckBox = new System.Windows.Forms.CheckBox();
            this.charCode_ComboBox = new System.Windows.Forms.ComboBox();
            this.OK_Button = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "COMポート";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "ビットレート";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "VFDタイプ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 15);
            this.label4.TabIndex = 6;
            this.label4.Text = "リストの色";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 159);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 15);
            this.label5.TabIndex = 8;
            this.label5.Text = "RSS区切り記号";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 229);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 15);
            this.label6.TabIndex = 10;
            this.label6.Text = "文字コード";
            // 
            // port_ComboBox
            // 
            this.port_ComboBox.FormattingEnabled = true;
            this.port_ComboBox.Location = new System.Drawing.Point(140, 15);
            this.port_ComboBox.Name = "port_ComboBox";
            this.port_ComboBox.Size = new System.Drawing.Size(180, 23);
            this.port_ComboBox.TabIndex = 1;
            // 
            // bps_ComboBox
            // 
            this.bps_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bps_ComboBox.FormattingEnabled = true;
            this.bps_ComboBox.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.bps_ComboBox.Location = new System.Drawing.Point(140, 50);
            this.bps_ComboBox.Name = "bps_ComboBox";
            this.bps_ComboBox.Size = new System.Drawing.Size(180, 23);
            this.bps_ComboBox.TabIndex = 3;
            // 
            // type_ComboBox
            // 
            this.type_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.type_ComboBox.FormattingEnabled = true;
            this.type_ComboBox.Items.AddRange(new object[] {
            "GP1022",
            "GP1041",
            "GP1047",
            "GP1048",
            "GP1049",
            "GP1058",
            "GP1072"});
            this.type_ComboBox.Location = new System.Drawing.Point(140, 85);
            this.type_ComboBox.Name = "type_ComboBox";
            this.type_ComboBox.Size = new System.Drawing.Size(180, 23);
            this.type_ComboBox.TabIndex = 5;
            // 
            // color_Label
            // 
            this.color_Label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.color_Label.Location = new System.Drawing.Point(140, 120);
            this.color_Label.Name = "color_Label";
            this.color_Label.Size = new System.Drawing.Size(60, 23);
            this.color_Label.TabIndex = 7;
            // 
            // color_Button
            // 
            this.color_Button.Location = new System.Drawing.Point(210, 118);
            this.color_Button.Name = "color_Button";
            this.color_Button.Size = new System.Drawing.Size(110, 27);
            this.color_Button.TabIndex = 8;
            this.color_Button.Text = "色の選択...";
            this.color_Button.UseVisualStyleBackColor = true;
            this.color_Button.Click += new System.EventHandler(this.color_Button_Click);
            // 
            // index_TextBox
            // 
            this.index_TextBox.Location = new System.Drawing.Point(140, 155);
            this.index_TextBox.Name = "index_TextBox";
            this.index_TextBox.Size = new System.Drawing.Size(180, 22);
            this.index_TextBox.TabIndex = 9;
            // 
            // clrWhenEnd_CheckBox
            // 
            this.clrWhenEnd_CheckBox.AutoSize = true;
            this.clrWhenEnd_CheckBox.Location = new System.Drawing.Point(16, 192);
            this.clrWhenEnd_CheckBox.Name = "clrWhenEnd_CheckBox";
            this.clrWhenEnd_CheckBox.Size = new System.Drawing.Size(200, 19);
            this.clrWhenEnd_CheckBox.TabIndex = 10;
            this.clrWhenEnd_CheckBox.Text = "終了時に表示をクリアする";
            this.clrWhenEnd_CheckBox.UseVisualStyleBackColor = true;
            // 
            // charCode_ComboBox
            // 
            this.charCode_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.charCode_ComboBox.FormattingEnabled = true;
            this.charCode_ComboBox.Items.AddRange(new object[] {
            "Shift_JIS",
            "EUC-JP",
            "UTF-8"});
            this.charCode_ComboBox.Location = new System.Drawing.Point(140, 225);
            this.charCode_ComboBox.Name = "charCode_ComboBox";
            this.charCode_ComboBox.Size = new System.Drawing.Size(180, 23);
            this.charCode_ComboBox.TabIndex = 11;
            // 
            // OK_Button
            // 
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_Button.Location = new System.Drawing.Point(140, 265);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(86, 30);
            this.OK_Button.TabIndex = 12;
            this.OK_Button.Text = "OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(234, 265);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(86, 30);
            this.Cancel_Button.TabIndex = 13;
            this.Cancel_Button.Text = "キャンセル";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // Form_Setting
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(336, 310);
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this.charCode_ComboBox);
            this.Controls.Add(this.clrWhenEnd_CheckBox);
            this.Controls.Add(this.index_TextBox);
            this.Controls.Add(this.color_Button);
            this.Controls.Add(this.color_Label);
            this.Controls.Add(this.type_ComboBox);
            this.Controls.Add(this.bps_ComboBox);
            this.Controls.Add(this.port_ComboBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Setting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定";
            this.Load += new System.EventHandler(this.Form_Setting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private ComboBox port_ComboBox;
        private ComboBox bps_ComboBox;
        private ComboBox type_ComboBox;
        private Label color_Label;
        private Button color_Button;
        private TextBox index_TextBox;
        private CheckBox clrWhenEnd_CheckBox;
        private ComboBox charCode_ComboBox;
        private Button OK_Button;
        private Button Cancel_Button;
        private ColorDialog colorDialog1;
    }
}
