/*
 * Creates the tab control, its two pages and their scrolling panels, then hands each panel to a
 * static builder on 窗体_Form1, which fills it with that page's content.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 机械设计
{
    /// <summary>
    /// Shows the pages "弹簧常用材料" and "弹簧材料概述" in a window of its own, each built by the
    /// same method as that page.
    /// </summary>
    public class 窗体_材料特性 : Form
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.FlowLayoutPanel Panel1;
        private System.Windows.Forms.FlowLayoutPanel Panel2;
        private System.ComponentModel.IContainer components = null;

        public 窗体_材料特性()
        {
            InitializeComponent();
            // Runs after InitializeComponent, since the builders need both panels already created
            // and sized.
            窗体_Form1.Spring_CommonlyMaterial(Panel1);
            窗体_Form1.Spring_Material(Panel2);
        }

        /// <summary>
        /// base.Dispose disposes the child controls, including both filled panels; components is
        /// never assigned here, so this check skips it.
        /// </summary>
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Panel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.Panel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1114, 700);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1106, 674);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "弹簧常用材料";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1106, 674);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "弹簧材料概述";
            // 
            // Panel1
            // 
            // The pages size their labels and grids from the panel's Width, so the size is set
            // here and not left to Dock, which lays out only later.
            this.Panel1.AutoScroll = true;
            this.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(1106, 674);
            this.Panel1.TabIndex = 0;
            // 
            // Panel2
            // 
            this.Panel2.AutoScroll = true;
            this.Panel2.BackColor = System.Drawing.SystemColors.Window;
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(1106, 674);
            this.Panel2.TabIndex = 0;
            // 
            // 窗体_材料特性
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 700);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "窗体_材料特性";
            this.Text = "弹簧材料特性";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
