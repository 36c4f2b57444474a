/*
 * A fixed-size window with a single zoomed PictureBox filling it. The image is not set here, so
 * callers assign the internal PictureBox1.Image. The window closes itself as soon as it loses
 * focus, which makes it a transient popup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 机械设计
{
    public class 窗体_显示图片 : Form
    {
        internal System.Windows.Forms.PictureBox PictureBox1;
        private System.ComponentModel.IContainer components = null;

        public 窗体_显示图片()
        {
            InitializeComponent();
        }

        private void 加载图片_Deactivate(object sender, EventArgs e)
        {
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
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBox1
            // 
            this.PictureBox1.BackColor = System.Drawing.SystemColors.Window;
            this.PictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox1.Location = new System.Drawing.Point(0, 0);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(794, 461);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox1.TabIndex = 1;
            this.PictureBox1.TabStop = false;
            // 
            // 窗体_加载图片
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 461);
            this.Controls.Add(this.PictureBox1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "窗体_加载图片";
            this.ShowInTaskbar = false;
            this.Text = "显示图片";
            this.Deactivate += new System.EventHandler(this.加载图片_Deactivate);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
