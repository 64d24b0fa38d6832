using System.Drawing;
using System.Windows.Forms;

namespace VFD_News
{
    partial class Form_ToolStr : Form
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
            this.in_TextBox = new System.Windows.Forms.TextBox();
            this.Convert_Button = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.out_TextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "文字列";
            // 
            // in_TextBox
            // 
            this.in_TextBox.Location = new System.Drawing.Point(80, 12);
            this.in_TextBox.Name = "in_TextBox";
            this.in_TextBox.Size = new System.Drawing.Size(300, 22);
            this.in_TextBox.TabIndex = 1;
            // 
            // Convert_Button
            // 
            this.Convert_Button.Location = new System.Drawing.Point(392, 8);
            this.Convert_Button.Name = "Convert_Button";
            this.Convert_Button.Size = new System.Drawing.Size(80, 30);
            this.Convert_Button.TabIndex = 2;
            this.Convert_Button.Text = "変換";
            this.Convert_Button.UseVisualStyleBackColor = true;
            this.Convert_Button.Click += new System.EventHandler(this.Convert_Button_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "制御文字";
            // 
            // out_TextBox
            // 
            this.out_TextBox.Location = new System.Drawing.Point(12, 68);
            this.out_TextBox.Multiline = true;
            this.out_TextBox.Name = "out_TextBox";
            this.out_TextBox.ReadOnly = true;
            this.out_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.out_TextBox.Size = new System.Drawing.Size(460, 160);
            this.out_TextBox.TabIndex = 4;
            // 
            // Form_ToolStr
            // 
            this.AcceptButton = this.Convert_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 240);
            this.Controls.Add(this.out_TextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Convert_Button);
            this.Controls.Add(this.in_TextBox);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ToolStr";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "文字を制御文字へ変換";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
        private TextBox in_TextBox;
        private Button Convert_Button;
        private Label label2;
        private TextBox out_TextBox;
    }
}
