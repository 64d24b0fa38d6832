using System.Drawing;
using System.Windows.Forms;

namespace VFD_News
{
    partial class Form_Version : Form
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
            this.name_Label = new System.Windows.Forms.Label();
            this.version_Label = new System.Windows.Forms.Label();
            this.OK_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // name_Label
            // 
            this.name_Label.AutoSize = true;
            this.name_Label.Font = new System.Drawing.Font("MS UI Gothic", 14F);
            this.name_Label.Location = new System.Drawing.Point(24, 20);
            this.name_Label.Name = "name_Label";
            this.name_Label.Size = new System.Drawing.Size(110, 24);
            this.name_Label.TabIndex = 0;
            this.name_Label.Text = "VFD News";
            // 
            // version_Label
            // 
            this.version_Label.AutoSize = true;
            this.version_Label.Location = new System.Drawing.Point(26, 58);
            this.version_Label.Name = "version_Label";
            this.version_Label.Size = new System.Drawing.Size(70, 15);
            this.version_Label.TabIndex = 1;
            this.version_Label.Text = "バージョン";
            // 
            // OK_Button
            // 
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_Button.Location = new System.Drawing.Point(176, 90);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(80, 30);
            this.OK_Button.TabIndex = 2;
            this.OK_Button.Text = "OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            // 
            // Form_Version
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(272, 134);
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this.version_Label);
            this.Controls.Add(this.name_Label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Version";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "バージョン情報";
            this.Load += new System.EventHandler(this.Form_Version_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label name_Label;
        private Label version_Label;
        private Button OK_Button;
    }
}
