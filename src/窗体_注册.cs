using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace 机械设计
{
    /// <summary>
    /// Shows this computer's signature, takes a registration code and keeps it only if
    /// Cryptography.RsaVerifyData accepts it. Must be shown with the main window as Owner
    /// (Show(this)), which it enables again when it closes.
    /// </summary>
    public class 窗体_注册 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_Signature;
        private System.Windows.Forms.TextBox TB_Code;
        private System.Windows.Forms.Button B_Registry;
        // The main window's B_RegistrySoftware: its text "软件已注册" is what timer1 and MyRegistry
        // take as registered.
        private Button button;

        public 窗体_注册(Button button)
        {
            InitializeComponent();
            this.button = button;
            TB_Signature.Text = new Computer().GetComputerSignature(窗体_Form1.SoftName);
        }

        private void B_Registry_Click(object sender, EventArgs e)
        {
            if (!Cryptography.RsaVerifyData(TB_Signature.Text, TB_Code.Text))
            {
                MessageBox.Show("注册码错误，请核对后重新输入。", "注册");
                return;
            }
            // Stored as MyRegistry stores a code: the hidden file is deleted before it is written
            // again. MyRegistry copies a code that verifies from this file to the registry.
            if (File.Exists(窗体_Form1.CodeFilePath))
            {
                File.Delete(窗体_Form1.CodeFilePath);
            }
            File.WriteAllText(窗体_Form1.CodeFilePath, TB_Code.Text);
            File.SetAttributes(窗体_Form1.CodeFilePath, FileAttributes.Hidden);
            button.Text = "软件已注册";
            MessageBox.Show("注册成功。", "注册");
            this.Close();
        }

        /// <summary>
        /// Gives the owner back however the window closes. With no verified code the main window's
        /// timer1 opens this window again on its next tick.
        /// </summary>
        private void 注册_FormClosed(object sender, FormClosedEventArgs e)
        {
            Owner.Enabled = true;
            ((窗体_Form1)Owner).isRegistryFormShow = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_Signature = new System.Windows.Forms.TextBox();
            this.TB_Code = new System.Windows.Forms.TextBox();
            this.B_Registry = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(323, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "本机特征码（请将其发给软件作者以获取注册码）：";
            // 
            // TB_Signature
            // 
            this.TB_Signature.Location = new System.Drawing.Point(12, 35);
            this.TB_Signature.Name = "TB_Signature";
            this.TB_Signature.ReadOnly = true;
            this.TB_Signature.Size = new System.Drawing.Size(460, 21);
            this.TB_Signature.TabIndex = 1;
            this.TB_Signature.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "注册码：";
            // 
            // TB_Code
            // 
            this.TB_Code.Location = new System.Drawing.Point(12, 90);
            this.TB_Code.Multiline = true;
            this.TB_Code.Name = "TB_Code";
            this.TB_Code.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TB_Code.Size = new System.Drawing.Size(460, 90);
            this.TB_Code.TabIndex = 3;
            // 
            // B_Registry
            // 
            this.B_Registry.Location = new System.Drawing.Point(397, 192);
            this.B_Registry.Name = "B_Registry";
            this.B_Registry.Size = new System.Drawing.Size(75, 23);
            this.B_Registry.TabIndex = 4;
            this.B_Registry.Text = "注册";
            this.B_Registry.UseVisualStyleBackColor = true;
            this.B_Registry.Click += new System.EventHandler(this.B_Registry_Click);
            // 
            // 窗体_注册
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 227);
            this.Controls.Add(this.B_Registry);
            this.Controls.Add(this.TB_Code);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TB_Signature);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "窗体_注册";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "注册软件";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.注册_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
