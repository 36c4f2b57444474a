/*
 * A small fixed dialog that shows 窗体交换数据.D1 and D2 in read-only boxes and takes a third number
 * from the user. The confirm button writes that number to 窗体交换数据.D3 and closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 机械设计
{
    public class 窗体_交互 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private NumBox 窗体_交互_DB_D3;
        private System.Windows.Forms.Label label424;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private NumBox 窗体_交互_DB_D1;
        private NumBox 窗体_交互_DB_D2;
        private System.Windows.Forms.Button 窗体_交互_B_YES;

        public 窗体_交互()
        {
            InitializeComponent();
            窗体_交互_DB_D1.Value = 窗体交换数据.D1;
            窗体_交互_DB_D2.Value = 窗体交换数据.D2;
        }

        private void 窗体_交互_B_YES_Click(object sender, EventArgs e)
        {
            // D3 is written only here. Closing the dialog any other way leaves 窗体交换数据.D3
            // unchanged.
            窗体交换数据.D3 = 窗体_交互_DB_D3.Value;
            this.Close();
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
            this.label424 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.窗体_交互_B_YES = new System.Windows.Forms.Button();
            this.窗体_交互_DB_D2 = new 机械设计.NumBox();
            this.窗体_交互_DB_D1 = new 机械设计.NumBox();
            this.窗体_交互_DB_D3 = new 机械设计.NumBox();
            this.SuspendLayout();
            // 
            // label424
            // 
            this.label424.AutoSize = true;
            this.label424.Location = new System.Drawing.Point(104, 105);
            this.label424.Name = "label424";
            this.label424.Size = new System.Drawing.Size(65, 12);
            this.label424.TabIndex = 19;
            this.label424.Text = "内半径  R1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 12);
            this.label1.TabIndex = 19;
            this.label1.Text = "内半径最小值  R1min";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(50, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 12);
            this.label2.TabIndex = 19;
            this.label2.Text = "内半径最大值  R1max";
            // 
            // 窗体_交互_B_YES
            // 
            this.窗体_交互_B_YES.Location = new System.Drawing.Point(130, 160);
            this.窗体_交互_B_YES.Name = "窗体_交互_B_YES";
            this.窗体_交互_B_YES.Size = new System.Drawing.Size(75, 23);
            this.窗体_交互_B_YES.TabIndex = 2;
            this.窗体_交互_B_YES.Text = "确定";
            this.窗体_交互_B_YES.UseVisualStyleBackColor = true;
            this.窗体_交互_B_YES.Click += new System.EventHandler(this.窗体_交互_B_YES_Click);
            // 
            // 窗体_交互_DB_D2
            // 
            this.窗体_交互_DB_D2.Location = new System.Drawing.Point(180, 56);
            this.窗体_交互_DB_D2.Name = "窗体_交互_DB_D2";
            this.窗体_交互_DB_D2.ReadOnly = true;
            this.窗体_交互_DB_D2.Sign = false;
            this.窗体_交互_DB_D2.Size = new System.Drawing.Size(75, 21);
            this.窗体_交互_DB_D2.TabIndex = 21;
            this.窗体_交互_DB_D2.TabStop = false;
            this.窗体_交互_DB_D2.Value = 0D;
            // 
            // 窗体_交互_DB_D1
            // 
            this.窗体_交互_DB_D1.Location = new System.Drawing.Point(180, 25);
            this.窗体_交互_DB_D1.Name = "窗体_交互_DB_D1";
            this.窗体_交互_DB_D1.ReadOnly = true;
            this.窗体_交互_DB_D1.Sign = false;
            this.窗体_交互_DB_D1.Size = new System.Drawing.Size(75, 21);
            this.窗体_交互_DB_D1.TabIndex = 21;
            this.窗体_交互_DB_D1.TabStop = false;
            this.窗体_交互_DB_D1.Value = 0D;
            // 
            // 窗体_交互_DB_D3
            // 
            this.窗体_交互_DB_D3.Location = new System.Drawing.Point(180, 100);
            this.窗体_交互_DB_D3.Name = "窗体_交互_DB_D3";
            this.窗体_交互_DB_D3.Sign = false;
            this.窗体_交互_DB_D3.Size = new System.Drawing.Size(75, 21);
            this.窗体_交互_DB_D3.TabIndex = 1;
            this.窗体_交互_DB_D3.Value = 0D;
            // 
            // 窗体_交互
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(334, 215);
            this.Controls.Add(this.窗体_交互_B_YES);
            this.Controls.Add(this.窗体_交互_DB_D2);
            this.Controls.Add(this.窗体_交互_DB_D1);
            this.Controls.Add(this.窗体_交互_DB_D3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label424);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "窗体_交互";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请输入内半径R1值";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
