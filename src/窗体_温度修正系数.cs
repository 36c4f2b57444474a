using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 机械设计
{
    /// <summary>
    /// Shows the page "高温材料和温度影响" (the Kt table, its picture and the heat-resistant
    /// materials) in a window of its own, built by the same method as that page.
    /// </summary>
    public class 窗体_温度修正系数 : Form
    {
        private System.Windows.Forms.FlowLayoutPanel Panel;
        private System.ComponentModel.IContainer components = null;

        public 窗体_温度修正系数()
        {
            InitializeComponent();
            窗体_Form1.Spring_Material_Temperature(Panel);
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
            this.Panel = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // Panel
            // 
            // The page sizes its labels from Panel.Width, so the size is set here and not left to
            // Dock, which lays out only later.
            this.Panel.AutoScroll = true;
            this.Panel.BackColor = System.Drawing.SystemColors.Window;
            this.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel.Location = new System.Drawing.Point(0, 0);
            this.Panel.Name = "Panel";
            this.Panel.Size = new System.Drawing.Size(1114, 700);
            this.Panel.TabIndex = 0;
            // 
            // 窗体_温度修正系数
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 700);
            this.Controls.Add(this.Panel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "窗体_温度修正系数";
            this.Text = "温度修正系数Kt";
            this.ResumeLayout(false);

        }
    }
}
