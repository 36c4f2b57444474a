/*
 * A calculator form that takes dd, D and τ0 as inputs and computes F0 = π·dd³·τ0 / (8·D). It also
 * shows the ratio C = D/dd. Leaving the dd or D box (Validated) refreshes C. The calculate button
 * refreshes F0, or shows a red message in label4 when an input is missing. Each time the form is
 * activated it is recentred over its Owner, kept inside the screen working area, and C is
 * recomputed. DB_dd and DB_D are public, so the caller can preset them before showing the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 机械设计
{
    public class 窗体_初拉力 : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Button Calc;
        internal System.Windows.Forms.PictureBox PictureBox2;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label94;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label100;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label141;
        internal System.Windows.Forms.PictureBox PictureBox1;
        private NumBox DB_C;
        private NumBox DB_Tao0;
        private NumBox DB_F0;
        private System.Windows.Forms.Label label4;
        public NumBox DB_dd;
        public NumBox DB_D;

        public 窗体_初拉力()
        {
            InitializeComponent();
            label4.Text = "";
        }

        private void 初拉力_Activated(object sender, EventArgs e)
        {
            // The form must be shown with an Owner, because its position is taken from the owner's
            // bounds.
            this.Top = Owner.Top + (Owner.Height - this.Height) / 2;
            this.Left = Owner.Left + (Owner.Width - this.Width) / 2;
            Rectangle rc = Screen.GetWorkingArea(this);
            if (this.Top < 0)
            {
                this.Top = 0;
            }
            if ((this.Top + this.Height) > rc.Height)
            {
                this.Top = (rc.Height - this.Height);
            }
            if (this.Left < 0)
            {
                this.Left = 0;
            }
            if ((this.Left + this.Width) > rc.Width)
            {
                this.Left = (rc.Width - this.Width);
            }
            // Recomputes C on activation, so values preset by the owner show a ratio without the
            // user editing them.
            DB_dd_Validated(sender, e);
        }

        private void DB_dd_Validated(object sender, EventArgs e)
        {
            // C is updated only when both values are positive. Otherwise it keeps its last value.
            // Example: D=20 and dd=4 give C=5.
            if (DB_dd.Value > 0 && DB_D.Value > 0)
            {
                DB_C.Value = DB_D.Value / DB_dd.Value;
            }
        }

        private void Calc_Click(object sender, EventArgs e)
        {
            if (DB_dd.Value > 0 && DB_Tao0.Value > 0 && DB_D.Value > 0)
            {
                label4.Text = "";
                // Example: dd=2, τ0=100 and D=20 give π·8·100/160 ≈ 15.71.
                DB_F0.Value = Math.PI * Math.Pow(DB_dd.Value, 3) * DB_Tao0.Value / (8 * DB_D.Value);
            }
            else
            {
                label4.Text = "缺少计算参数。";
            }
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
            this.Calc = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label94 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label100 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label141 = new System.Windows.Forms.Label();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.DB_F0 = new 机械设计.NumBox();
            this.DB_Tao0 = new 机械设计.NumBox();
            this.DB_C = new 机械设计.NumBox();
            this.DB_D = new 机械设计.NumBox();
            this.DB_dd = new 机械设计.NumBox();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Calc
            // 
            this.Calc.Location = new System.Drawing.Point(636, 295);
            this.Calc.Name = "Calc";
            this.Calc.Size = new System.Drawing.Size(75, 23);
            this.Calc.TabIndex = 4;
            this.Calc.Text = "计算";
            this.Calc.UseVisualStyleBackColor = true;
            this.Calc.Click += new System.EventHandler(this.Calc_Click);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label1.Location = new System.Drawing.Point(550, 46);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(112, 14);
            this.Label1.TabIndex = 18;
            this.Label1.Text = "初拉力计算公式";
            // 
            // Label94
            // 
            this.Label94.AutoSize = true;
            this.Label94.Location = new System.Drawing.Point(581, 115);
            this.Label94.Name = "Label94";
            this.Label94.Size = new System.Drawing.Size(95, 12);
            this.Label94.TabIndex = 19;
            this.Label94.Text = "簧丝直径      d";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label5.Location = new System.Drawing.Point(581, 175);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(95, 12);
            this.Label5.TabIndex = 20;
            this.Label5.Text = "旋绕比        C";
            // 
            // Label100
            // 
            this.Label100.AutoSize = true;
            this.Label100.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label100.Location = new System.Drawing.Point(581, 145);
            this.Label100.Name = "Label100";
            this.Label100.Size = new System.Drawing.Size(95, 12);
            this.Label100.TabIndex = 21;
            this.Label100.Text = "弹簧中径      D";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(543, 400);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(257, 12);
            this.Label3.TabIndex = 15;
            this.Label3.Text = "注：旋绕比与初切应力关系图适用于钢制弹簧。";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(581, 235);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(95, 12);
            this.Label2.TabIndex = 16;
            this.Label2.Text = "初拉力       Fo";
            // 
            // Label141
            // 
            this.Label141.AutoSize = true;
            this.Label141.Location = new System.Drawing.Point(581, 205);
            this.Label141.Name = "Label141";
            this.Label141.Size = new System.Drawing.Size(95, 12);
            this.Label141.TabIndex = 17;
            this.Label141.Text = "初始切应力  τo";
            // 
            // PictureBox2
            // 
            this.PictureBox2.Image = global::机械设计.Properties.Resources.初拉力公式;
            this.PictureBox2.Location = new System.Drawing.Point(666, 20);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new System.Drawing.Size(110, 60);
            this.PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox2.TabIndex = 22;
            this.PictureBox2.TabStop = false;
            // 
            // PictureBox1
            // 
            this.PictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.PictureBox1.Image = global::机械设计.Properties.Resources.初拉力;
            this.PictureBox1.Location = new System.Drawing.Point(0, 0);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(545, 433);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox1.TabIndex = 13;
            this.PictureBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(633, 275);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 24;
            this.label4.Text = "label4";
            // 
            // DB_F0
            // 
            this.DB_F0.Location = new System.Drawing.Point(683, 230);
            this.DB_F0.Name = "DB_F0";
            this.DB_F0.ReadOnly = true;
            this.DB_F0.Sign = false;
            this.DB_F0.Size = new System.Drawing.Size(70, 21);
            this.DB_F0.TabIndex = 23;
            this.DB_F0.TabStop = false;
            this.DB_F0.Value = 0D;
            // 
            // DB_Tao0
            // 
            this.DB_Tao0.Location = new System.Drawing.Point(683, 200);
            this.DB_Tao0.Name = "DB_Tao0";
            this.DB_Tao0.Sign = false;
            this.DB_Tao0.Size = new System.Drawing.Size(70, 21);
            this.DB_Tao0.TabIndex = 3;
            this.DB_Tao0.Value = 0D;
            // 
            // DB_C
            // 
            this.DB_C.Location = new System.Drawing.Point(683, 170);
            this.DB_C.Name = "DB_C";
            this.DB_C.ReadOnly = true;
            this.DB_C.Sign = false;
            this.DB_C.Size = new System.Drawing.Size(70, 21);
            this.DB_C.TabIndex = 23;
            this.DB_C.TabStop = false;
            this.DB_C.Value = 0D;
            // 
            // DB_D
            // 
            this.DB_D.Location = new System.Drawing.Point(683, 140);
            this.DB_D.Name = "DB_D";
            this.DB_D.Sign = false;
            this.DB_D.Size = new System.Drawing.Size(70, 21);
            this.DB_D.TabIndex = 2;
            this.DB_D.Value = 0D;
            this.DB_D.Validated += new System.EventHandler(this.DB_dd_Validated);
            // 
            // DB_dd
            // 
            this.DB_dd.Location = new System.Drawing.Point(683, 110);
            this.DB_dd.Name = "DB_dd";
            this.DB_dd.Sign = false;
            this.DB_dd.Size = new System.Drawing.Size(70, 21);
            this.DB_dd.TabIndex = 1;
            this.DB_dd.Value = 0D;
            this.DB_dd.Validated += new System.EventHandler(this.DB_dd_Validated);
            // 
            // 窗体_初拉力
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(797, 433);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DB_F0);
            this.Controls.Add(this.DB_Tao0);
            this.Controls.Add(this.DB_C);
            this.Controls.Add(this.DB_D);
            this.Controls.Add(this.DB_dd);
            this.Controls.Add(this.Calc);
            this.Controls.Add(this.PictureBox2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Label94);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label100);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label141);
            this.Controls.Add(this.PictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "窗体_初拉力";
            this.Text = "初拉力";
            this.Activated += new System.EventHandler(this.初拉力_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
