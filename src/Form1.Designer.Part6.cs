/*
 * Lays out form controls, setting their parents, positions and captions, and wiring their click or
 * check-changed handlers for the spring design tabs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Management;
using System.Security.Cryptography;
using ZXing;
using System.Drawing.Imaging;
namespace 机械设计
{
    public partial class 窗体_Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// ES_RB_I and ES_RB_II share one handler, and the rounding checkboxes ES_CB_n and ES_CB_H0
        /// reuse the field-leave handlers.
        /// </summary>
        private void InitializeComponentPart6()
        {
            groupBox32.Controls.Add(TS_DB_Kt);
            groupBox32.Controls.Add(TS_DB_SigmaP);
            groupBox32.Controls.Add(TS_DB_E);
            groupBox32.Controls.Add(TS_DB_m);
            groupBox32.Controls.Add(TS_DB_Ks);
            groupBox32.Controls.Add(TS_DB_Rou);
            groupBox32.Controls.Add(TS_DB_Rm);
            groupBox32.Controls.Add(TS_CB_Material_Hard);
            groupBox32.Controls.Add(TS_L_Material_Hard);
            groupBox32.Controls.Add(TS_CB_Material_Brand);
            groupBox32.Controls.Add(TS_L_Material_Brand);
            groupBox32.Controls.Add(TS_CB_SigmaP_LMH);
            groupBox32.Controls.Add(TS_CB_Rm_LMH);
            groupBox32.Controls.Add(TS_L_Kt);
            groupBox32.Controls.Add(label191);
            groupBox32.Controls.Add(label192);
            groupBox32.Controls.Add(TS_L_m);
            groupBox32.Controls.Add(label196);
            groupBox32.Controls.Add(label197);
            groupBox32.Controls.Add(label200);
            groupBox32.Controls.Add(label202);
            groupBox32.Controls.Add(TS_CB_Material);
            groupBox32.Controls.Add(label203);
            groupBox32.Controls.Add(label204);
            groupBox32.Location = new System.Drawing.Point(5, 100);
            groupBox32.Name = "groupBox32";
            groupBox32.Size = new System.Drawing.Size(860, 110);
            groupBox32.TabIndex = 5;
            groupBox32.TabStop = false;
            groupBox32.Text = "材料";
            // 
            // TS_L_Material_Hard
            // 
            TS_L_Material_Hard.AutoSize = true;
            TS_L_Material_Hard.Location = new System.Drawing.Point(703, 25);
            TS_L_Material_Hard.Name = "TS_L_Material_Hard";
            TS_L_Material_Hard.Size = new System.Drawing.Size(29, 12);
            TS_L_Material_Hard.TabIndex = 0;
            TS_L_Material_Hard.Text = "状态";
            // 
            // TS_L_Material_Brand
            // 
            TS_L_Material_Brand.AutoSize = true;
            TS_L_Material_Brand.Location = new System.Drawing.Point(421, 25);
            TS_L_Material_Brand.Name = "TS_L_Material_Brand";
            TS_L_Material_Brand.Size = new System.Drawing.Size(29, 12);
            TS_L_Material_Brand.TabIndex = 0;
            TS_L_Material_Brand.Text = "牌号";
            // 
            // TS_L_Kt
            // 
            TS_L_Kt.AutoSize = true;
            TS_L_Kt.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            TS_L_Kt.Location = new System.Drawing.Point(300, 85);
            TS_L_Kt.Name = "TS_L_Kt";
            TS_L_Kt.Size = new System.Drawing.Size(95, 12);
            TS_L_Kt.TabIndex = 0;
            TS_L_Kt.Text = "温度修正系数 Kt";
            TS_L_Kt.Click += new System.EventHandler(CS_B_Kt_Click);
            // 
            // label191
            // 
            label191.AutoSize = true;
            label191.Location = new System.Drawing.Point(465, 85);
            label191.Name = "label191";
            label191.Size = new System.Drawing.Size(95, 12);
            label191.TabIndex = 0;
            label191.Text = "许用弯曲应力σp";
            // 
            // label192
            // 
            label192.AutoSize = true;
            label192.Location = new System.Drawing.Point(156, 55);
            label192.Name = "label192";
            label192.Size = new System.Drawing.Size(71, 12);
            label192.TabIndex = 0;
            label192.Text = "弹性模量  E";
            // 
            // TS_L_m
            // 
            TS_L_m.AutoSize = true;
            TS_L_m.Location = new System.Drawing.Point(637, 85);
            TS_L_m.Name = "TS_L_m";
            TS_L_m.Size = new System.Drawing.Size(95, 12);
            TS_L_m.TabIndex = 0;
            TS_L_m.Text = "质  量     m(g)";
            // 
            // label196
            // 
            label196.AutoSize = true;
            label196.Location = new System.Drawing.Point(300, 55);
            label196.Name = "label196";
            label196.Size = new System.Drawing.Size(95, 12);
            label196.TabIndex = 0;
            label196.Text = "强度系数     Ks";
            // 
            // label197
            // 
            label197.AutoSize = true;
            label197.Location = new System.Drawing.Point(637, 55);
            label197.Name = "label197";
            label197.Size = new System.Drawing.Size(95, 12);
            label197.TabIndex = 0;
            label197.Text = "密度 ρ(mg/mm3)";
            // 
            // label200
            // 
            label200.AutoSize = true;
            label200.Location = new System.Drawing.Point(465, 55);
            label200.Name = "label200";
            label200.Size = new System.Drawing.Size(95, 12);
            label200.TabIndex = 0;
            label200.Text = "抗拉强度     Rm";
            // 
            // label202
            // 
            label202.AutoSize = true;
            label202.Location = new System.Drawing.Point(5, 85);
            label202.Name = "label202";
            label202.Size = new System.Drawing.Size(77, 12);
            label202.TabIndex = 0;
            label202.Text = "许用应力取值";
            // 
            // label203
            // 
            label203.AutoSize = true;
            label203.Location = new System.Drawing.Point(5, 55);
            label203.Name = "label203";
            label203.Size = new System.Drawing.Size(77, 12);
            label203.TabIndex = 0;
            label203.Text = "抗拉强度取值";
            // 
            // label204
            // 
            label204.AutoSize = true;
            label204.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            label204.Location = new System.Drawing.Point(5, 25);
            label204.Name = "label204";
            label204.Size = new System.Drawing.Size(29, 12);
            label204.TabIndex = 0;
            label204.Text = "材料";
            label204.Click += new System.EventHandler(CS_B_Material_Click);
            // 
            // label205
            // 
            label205.AutoSize = true;
            label205.ForeColor = System.Drawing.Color.Red;
            label205.Location = new System.Drawing.Point(5, 690);
            label205.Name = "label205";
            label205.Size = new System.Drawing.Size(491, 12);
            label205.TabIndex = 0;
            label205.Text = "单位：长度 mm，角度 °，载荷 N，扭矩 N·mm，刚度 N·mm/°，模量、强度、应力 MPa。";
            // 
            // label206
            // 
            label206.AutoSize = true;
            label206.Location = new System.Drawing.Point(880, 410);
            label206.Name = "label206";
            label206.Size = new System.Drawing.Size(53, 12);
            label206.TabIndex = 0;
            label206.Text = "设计状态";
            // 
            // tabPage15
            // 
            tabPage15.Controls.Add(groupBox34);
            tabPage15.Location = new System.Drawing.Point(4, 22);
            tabPage15.Name = "tabPage15";
            tabPage15.Padding = new System.Windows.Forms.Padding(3);
            tabPage15.Size = new System.Drawing.Size(1098, 709);
            tabPage15.TabIndex = 1;
            tabPage15.Text = "资料";
            tabPage15.UseVisualStyleBackColor = true;
            // 
            // groupBox34
            // 
            groupBox34.Controls.Add(TS_RTB_载荷类型);
            groupBox34.Location = new System.Drawing.Point(5, 5);
            groupBox34.Name = "groupBox34";
            groupBox34.Size = new System.Drawing.Size(590, 170);
            groupBox34.TabIndex = 9;
            groupBox34.TabStop = false;
            groupBox34.Text = "载荷类型";
            // 
            // TS_RTB_载荷类型
            // 
            TS_RTB_载荷类型.BackColor = System.Drawing.Color.White;
            TS_RTB_载荷类型.BorderStyle = BorderStyle.None;
            TS_RTB_载荷类型.Dock = DockStyle.Fill;
            TS_RTB_载荷类型.ForeColor = System.Drawing.SystemColors.ControlText;
            TS_RTB_载荷类型.Location = new System.Drawing.Point(3, 17);
            TS_RTB_载荷类型.Name = "TS_RTB_载荷类型";
            TS_RTB_载荷类型.ReadOnly = true;
            TS_RTB_载荷类型.Size = new System.Drawing.Size(584, 150);
            TS_RTB_载荷类型.TabIndex = 1;
            TS_RTB_载荷类型.TabStop = false;
            TS_RTB_载荷类型.Text = "";
            // 
            // tabPage_ES
            // 
            tabPage_ES.Controls.Add(ES_B_F0);
            tabPage_ES.Location = new System.Drawing.Point(4, 22);
            tabPage_ES.Name = "tabPage_ES";
            tabPage_ES.Padding = new System.Windows.Forms.Padding(3);
            tabPage_ES.Size = new System.Drawing.Size(1106, 735);
            tabPage_ES.TabIndex = 1;
            tabPage_ES.Text = "拉伸弹簧";
            tabPage_ES.UseVisualStyleBackColor = true;
            // 
            // ES_B_F0
            // 
            ES_B_F0.Controls.Add(tabPage12);
            ES_B_F0.Controls.Add(tabPage13);
            ES_B_F0.Dock = DockStyle.Fill;
            ES_B_F0.Location = new System.Drawing.Point(3, 3);
            ES_B_F0.Name = "ES_B_F0";
            ES_B_F0.SelectedIndex = 0;
            ES_B_F0.Size = new System.Drawing.Size(1100, 729);
            ES_B_F0.TabIndex = 1;
            // 
            // tabPage12
            // 
            tabPage12.Controls.Add(pictureBox1);
            tabPage12.Controls.Add(label25);
            tabPage12.Controls.Add(ES_TB_No);
            tabPage12.Controls.Add(groupBox14);
            tabPage12.Controls.Add(ES_L_Note);
            tabPage12.Controls.Add(ES_L_CalcType);
            tabPage12.Controls.Add(groupBox21);
            tabPage12.Controls.Add(groupBox11);
            tabPage12.Controls.Add(ES1_PB_Head_R);
            tabPage12.Controls.Add(ES1_PB_Head_L);
            tabPage12.Controls.Add(ES1_PB2);
            tabPage12.Controls.Add(ES1_PB1);
            tabPage12.Controls.Add(ES1_RTB_INFO);
            tabPage12.Controls.Add(ES_B_Report);
            tabPage12.Controls.Add(ES_B_Clear);
            tabPage12.Controls.Add(ES_B_Reset);
            tabPage12.Controls.Add(ES_B_Calculation);
            tabPage12.Controls.Add(groupBox12);
            tabPage12.Controls.Add(groupBox13);
            tabPage12.Controls.Add(groupBox15);
            tabPage12.Controls.Add(groupBox16);
            tabPage12.Controls.Add(groupBox22);
            tabPage12.Controls.Add(groupBox17);
            tabPage12.Controls.Add(groupBox18);
            tabPage12.Controls.Add(label132);
            tabPage12.Controls.Add(label133);
            tabPage12.Location = new System.Drawing.Point(4, 22);
            tabPage12.Name = "tabPage12";
            tabPage12.Padding = new System.Windows.Forms.Padding(3);
            tabPage12.Size = new System.Drawing.Size(1092, 703);
            tabPage12.TabIndex = 0;
            tabPage12.Text = "设计";
            tabPage12.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = 机械设计.Properties.Resources.拉伸弹簧载荷公式;
            pictureBox1.Location = new System.Drawing.Point(360, 57);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(178, 42);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 42;
            pictureBox1.TabStop = false;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(10, 75);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(53, 12);
            label25.TabIndex = 39;
            label25.Text = "弹簧编号";
            // 
            // groupBox14
            // 
            groupBox14.Controls.Add(label137);
            groupBox14.Controls.Add(ES_DB_V);
            groupBox14.Controls.Add(ES_DB_S);
            groupBox14.Controls.Add(label88);
            groupBox14.Controls.Add(label89);
            groupBox14.Controls.Add(ES_DB_Sj);
            groupBox14.Controls.Add(ES_DB_Hj);
            groupBox14.Controls.Add(ES_DB_Fj);
            groupBox14.Controls.Add(label78);
            groupBox14.Controls.Add(label110);
            groupBox14.Controls.Add(label114);
            groupBox14.Controls.Add(ES_DB_K);
            groupBox14.Location = new System.Drawing.Point(7, 581);
            groupBox14.Name = "groupBox14";
            groupBox14.Size = new System.Drawing.Size(456, 94);
            groupBox14.TabIndex = 7;
            groupBox14.TabStop = false;
            groupBox14.Text = "长度";
            groupBox14.Visible = false;
            // 
            // label137
            // 
            label137.AutoSize = true;
            label137.Location = new System.Drawing.Point(7, 72);
            label137.Name = "label137";
            label137.Size = new System.Drawing.Size(65, 12);
            label137.TabIndex = 0;
            label137.Text = "曲度系数 K";
            // 
            // label88
            // 
            label88.AutoSize = true;
            label88.Location = new System.Drawing.Point(297, 20);
            label88.Name = "label88";
            label88.Size = new System.Drawing.Size(77, 12);
            label88.TabIndex = 0;
            label88.Text = "极限变形  Sj";
            // 
            // label89
            // 
            label89.AutoSize = true;
            label89.Location = new System.Drawing.Point(150, 20);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(71, 12);
            label89.TabIndex = 0;
            label89.Text = "极限长度 Hj";
            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Location = new System.Drawing.Point(0, 25);
            label78.Name = "label78";
            label78.Size = new System.Drawing.Size(77, 12);
            label78.TabIndex = 0;
            label78.Text = "极限载荷  Fj";
            // 
            // label110
            // 
            label110.AutoSize = true;
            label110.Location = new System.Drawing.Point(6, 50);
            label110.Name = "label110";
            label110.Size = new System.Drawing.Size(95, 12);
            label110.TabIndex = 0;
            label110.Text = "体  积   V(mm3)";
            label110.Visible = false;
            // 
            // label114
            // 
            label114.AutoSize = true;
            label114.Location = new System.Drawing.Point(228, 50);
            label114.Name = "label114";
            label114.Size = new System.Drawing.Size(95, 12);
            label114.TabIndex = 0;
            label114.Text = "截面积   S(mm2)";
            // 
            // ES_L_Note
            // 
            ES_L_Note.AutoSize = true;
            ES_L_Note.ForeColor = System.Drawing.Color.Black;
            ES_L_Note.Location = new System.Drawing.Point(810, 665);
            ES_L_Note.Name = "ES_L_Note";
            ES_L_Note.Size = new System.Drawing.Size(257, 12);
            ES_L_Note.TabIndex = 34;
            ES_L_Note.Text = "注：对于圆形簧丝，当F2=2F1时弹簧体积最小。";
            // 
            // ES_L_CalcType
            // 
            ES_L_CalcType.AutoSize = true;
            ES_L_CalcType.ForeColor = System.Drawing.Color.Red;
            ES_L_CalcType.Location = new System.Drawing.Point(5, 635);
            ES_L_CalcType.Name = "ES_L_CalcType";
            ES_L_CalcType.Size = new System.Drawing.Size(65, 12);
            ES_L_CalcType.TabIndex = 33;
            ES_L_CalcType.Text = "计算方式：";
            // 
            // groupBox21
            // 
            groupBox21.Controls.Add(label135);
            groupBox21.Controls.Add(label131);
            groupBox21.Controls.Add(ES_CB_Head_R);
            groupBox21.Controls.Add(ES_CB_Head_L);
            groupBox21.Location = new System.Drawing.Point(530, 5);
            groupBox21.Name = "groupBox21";
            groupBox21.Size = new System.Drawing.Size(340, 45);
            groupBox21.TabIndex = 4;
            groupBox21.TabStop = false;
            groupBox21.Text = "端部型式";
            // 
            // label135
            // 
            label135.AutoSize = true;
            label135.Location = new System.Drawing.Point(170, 20);
            label135.Name = "label135";
            label135.Size = new System.Drawing.Size(41, 12);
            label135.TabIndex = 0;
            label135.Text = "右端部";
            // 
            // label131
            // 
            label131.AutoSize = true;
            label131.Location = new System.Drawing.Point(5, 20);
            label131.Name = "label131";
            label131.Size = new System.Drawing.Size(41, 12);
            label131.TabIndex = 0;
            label131.Text = "左端部";
            // 
            // groupBox11
            // 
            groupBox11.Controls.Add(ES_CB_n);
            groupBox11.Controls.Add(ES_CB_isHead);
            groupBox11.Controls.Add(ES_CB_H0);
            groupBox11.Controls.Add(ES_CB_dd_First);
            groupBox11.Controls.Add(ES_CB_dd);
            groupBox11.Controls.Add(ES_CB_D_First);
            groupBox11.Controls.Add(ES_CB_D);
            groupBox11.Location = new System.Drawing.Point(635, 460);
            groupBox11.Name = "groupBox11";
            groupBox11.Size = new System.Drawing.Size(230, 140);
            groupBox11.TabIndex = 9;
            groupBox11.TabStop = false;
            groupBox11.Text = "圆整";
            // 
            // ES_CB_n
            // 
            ES_CB_n.AutoSize = true;
            ES_CB_n.Location = new System.Drawing.Point(130, 80);
            ES_CB_n.Name = "ES_CB_n";
            ES_CB_n.Size = new System.Drawing.Size(96, 16);
            ES_CB_n.TabIndex = 6;
            ES_CB_n.Text = "有效圈数圆整";
            ES_CB_n.UseVisualStyleBackColor = true;
            ES_CB_n.CheckedChanged += new System.EventHandler(ES_DB_n_Leave);
            // 
            // ES_CB_isHead
            // 
            ES_CB_isHead.AutoSize = true;
            ES_CB_isHead.Location = new System.Drawing.Point(10, 110);
            ES_CB_isHead.Name = "ES_CB_isHead";
            ES_CB_isHead.Size = new System.Drawing.Size(120, 16);
            ES_CB_isHead.TabIndex = 7;
            ES_CB_isHead.Text = "端部结构型式影响";
            ES_CB_isHead.UseVisualStyleBackColor = true;
            // 
            // ES_CB_H0
            // 
            ES_CB_H0.AutoSize = true;
            ES_CB_H0.Location = new System.Drawing.Point(10, 80);
            ES_CB_H0.Name = "ES_CB_H0";
            ES_CB_H0.Size = new System.Drawing.Size(72, 16);
            ES_CB_H0.TabIndex = 5;
            ES_CB_H0.Text = "长度圆整";
            ES_CB_H0.UseVisualStyleBackColor = true;
            ES_CB_H0.CheckedChanged += new System.EventHandler(ES_DB_H0_Leave);
            // 
            // ES_CB_dd_First
            // 
            ES_CB_dd_First.AutoSize = true;
            ES_CB_dd_First.Location = new System.Drawing.Point(130, 50);
            ES_CB_dd_First.Name = "ES_CB_dd_First";
            ES_CB_dd_First.Size = new System.Drawing.Size(96, 16);
            ES_CB_dd_First.TabIndex = 4;
            ES_CB_dd_First.Text = "线径优先系列";
            ES_CB_dd_First.UseVisualStyleBackColor = true;
            ES_CB_dd_First.CheckedChanged += new System.EventHandler(ES_CB_dd_First_CheckedChanged);
            // 
            // ES_CB_dd
            // 
            ES_CB_dd.AutoSize = true;
            ES_CB_dd.Location = new System.Drawing.Point(10, 50);
            ES_CB_dd.Name = "ES_CB_dd";
            ES_CB_dd.Size = new System.Drawing.Size(72, 16);
            ES_CB_dd.TabIndex = 3;
            ES_CB_dd.Text = "线径圆整";
            ES_CB_dd.UseVisualStyleBackColor = true;
            ES_CB_dd.CheckedChanged += new System.EventHandler(ES_CB_dd_CheckedChanged);
            // 
            // ES_CB_D_First
            // 
            ES_CB_D_First.AutoSize = true;
            ES_CB_D_First.Location = new System.Drawing.Point(130, 20);
            ES_CB_D_First.Name = "ES_CB_D_First";
            ES_CB_D_First.Size = new System.Drawing.Size(96, 16);
            ES_CB_D_First.TabIndex = 2;
            ES_CB_D_First.Text = "中径优先系列";
            ES_CB_D_First.UseVisualStyleBackColor = true;
            ES_CB_D_First.CheckedChanged += new System.EventHandler(ES_CB_D_First_CheckedChanged);
            // 
            // ES_CB_D
            // 
            ES_CB_D.AutoSize = true;
            ES_CB_D.Location = new System.Drawing.Point(10, 20);
            ES_CB_D.Name = "ES_CB_D";
            ES_CB_D.Size = new System.Drawing.Size(72, 16);
            ES_CB_D.TabIndex = 1;
            ES_CB_D.Text = "中径圆整";
            ES_CB_D.UseVisualStyleBackColor = true;
            ES_CB_D.CheckedChanged += new System.EventHandler(ES_CB_D_CheckedChanged);
            // 
            // ES1_PB_Head_R
            // 
            ES1_PB_Head_R.Image = 机械设计.Properties.Resources.拉簧_圆钩环压中心_右;
            ES1_PB_Head_R.Location = new System.Drawing.Point(745, 49);
            ES1_PB_Head_R.Name = "ES1_PB_Head_R";
            ES1_PB_Head_R.Size = new System.Drawing.Size(120, 58);
            ES1_PB_Head_R.SizeMode = PictureBoxSizeMode.Zoom;
            ES1_PB_Head_R.TabIndex = 7;
            ES1_PB_Head_R.TabStop = false;
            ES1_PB_Head_R.Click += new System.EventHandler(ES1_PB_Head_R_Click);
            // 
            // ES1_PB_Head_L
            // 
            ES1_PB_Head_L.Image = 机械设计.Properties.Resources.拉簧_圆钩环压中心_左;
            ES1_PB_Head_L.Location = new System.Drawing.Point(580, 49);
            ES1_PB_Head_L.Name = "ES1_PB_Head_L";
            ES1_PB_Head_L.Size = new System.Drawing.Size(120, 58);
            ES1_PB_Head_L.SizeMode = PictureBoxSizeMode.Zoom;
            ES1_PB_Head_L.TabIndex = 7;
            ES1_PB_Head_L.TabStop = false;
            ES1_PB_Head_L.Click += new System.EventHandler(ES1_PB_Head_L_Click);
            // 
            // ES1_PB2
            // 
            ES1_PB2.Image = 机械设计.Properties.Resources.压缩_拉伸弹簧疲劳极限图;
            ES1_PB2.Location = new System.Drawing.Point(880, 180);
            ES1_PB2.Name = "ES1_PB2";
            ES1_PB2.Size = new System.Drawing.Size(210, 205);
            ES1_PB2.SizeMode = PictureBoxSizeMode.Zoom;
            ES1_PB2.TabIndex = 7;
            ES1_PB2.TabStop = false;
            ES1_PB2.Click += new System.EventHandler(ES1_PB2_Click);
            // 
            // ES1_PB1
            // 
            ES1_PB1.Image = 机械设计.Properties.Resources.拉簧尺寸_圆钩环;
            ES1_PB1.Location = new System.Drawing.Point(880, 0);
            ES1_PB1.Name = "ES1_PB1";
            ES1_PB1.Size = new System.Drawing.Size(210, 174);
            ES1_PB1.SizeMode = PictureBoxSizeMode.Zoom;
            ES1_PB1.TabIndex = 7;
            ES1_PB1.TabStop = false;
            ES1_PB1.Click += new System.EventHandler(ES1_PB1_Click);
            // 
            // ES1_RTB_INFO
            // 
            ES1_RTB_INFO.ForeColor = System.Drawing.Color.Red;
            ES1_RTB_INFO.Location = new System.Drawing.Point(880, 430);
            ES1_RTB_INFO.Name = "ES1_RTB_INFO";
            ES1_RTB_INFO.ReadOnly = true;
            ES1_RTB_INFO.Size = new System.Drawing.Size(210, 228);
            ES1_RTB_INFO.TabIndex = 31;
            ES1_RTB_INFO.TabStop = false;
            ES1_RTB_INFO.Text = "";
            // 
            // ES_B_Report
            // 
            ES_B_Report.Location = new System.Drawing.Point(790, 635);
            ES_B_Report.Name = "ES_B_Report";
            ES_B_Report.Size = new System.Drawing.Size(75, 23);
            ES_B_Report.TabIndex = 24;
            ES_B_Report.Text = "生成报告";
            ES_B_Report.UseVisualStyleBackColor = true;
            ES_B_Report.Click += new System.EventHandler(ES_B_Report_Click);
            // 
            // ES_B_Clear
            // 
            ES_B_Clear.Location = new System.Drawing.Point(690, 635);
            ES_B_Clear.Name = "ES_B_Clear";
            ES_B_Clear.Size = new System.Drawing.Size(75, 23);
            ES_B_Clear.TabIndex = 23;
            ES_B_Clear.Text = "清空";
            ES_B_Clear.UseVisualStyleBackColor = true;
            ES_B_Clear.Click += new System.EventHandler(ES_B_Clear_Click);
            // 
            // ES_B_Reset
            // 
            ES_B_Reset.Location = new System.Drawing.Point(590, 635);
            ES_B_Reset.Name = "ES_B_Reset";
            ES_B_Reset.Size = new System.Drawing.Size(75, 23);
            ES_B_Reset.TabIndex = 22;
            ES_B_Reset.Text = "重置";
            ES_B_Reset.UseVisualStyleBackColor = true;
            ES_B_Reset.Click += new System.EventHandler(ES_B_Reset_Click);
            // 
            // ES_B_Calculation
            // 
            ES_B_Calculation.Location = new System.Drawing.Point(490, 635);
            ES_B_Calculation.Name = "ES_B_Calculation";
            ES_B_Calculation.Size = new System.Drawing.Size(75, 23);
            ES_B_Calculation.TabIndex = 21;
            ES_B_Calculation.Text = "计算";
            ES_B_Calculation.UseVisualStyleBackColor = true;
            ES_B_Calculation.Click += new System.EventHandler(ES_B_Calculation_Click);
            // 
            // groupBox12
            // 
            groupBox12.Controls.Add(label68);
            groupBox12.Controls.Add(label71);
            groupBox12.Controls.Add(label73);
            groupBox12.Controls.Add(ES_TB_Sg);
            groupBox12.Controls.Add(label74);
            groupBox12.Controls.Add(ES_TB_Sp);
            groupBox12.Controls.Add(label75);
            groupBox12.Controls.Add(ES_TB_Sj);
            groupBox12.Controls.Add(ES_TB_Lf);
            groupBox12.Controls.Add(ES_CB_Cycle);
            groupBox12.Location = new System.Drawing.Point(310, 460);
            groupBox12.Name = "groupBox12";
            groupBox12.Size = new System.Drawing.Size(238, 170);
            groupBox12.TabIndex = 8;
            groupBox12.TabStop = false;
            groupBox12.Text = "校验";
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.Location = new System.Drawing.Point(5, 115);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(95, 12);
            label68.TabIndex = 0;
            label68.Text = "静安全系数   Sj";
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.Location = new System.Drawing.Point(5, 85);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(95, 12);
            label71.TabIndex = 0;
            label71.Text = "疲劳安全系数 Sp";
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Location = new System.Drawing.Point(5, 145);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(95, 12);
            label73.TabIndex = 0;
            label73.Text = "钩环安全系数 Sg";
            // 
            // label74
            // 
            label74.AutoSize = true;
            label74.Location = new System.Drawing.Point(5, 55);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(95, 12);
            label74.TabIndex = 0;
            label74.Text = "疲劳寿命     Lf";
            // 
            // label75
            // 
            label75.AutoSize = true;
            label75.Location = new System.Drawing.Point(5, 25);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(89, 12);
            label75.TabIndex = 0;
            label75.Text = "载荷循环次数 N";
            // 
            // groupBox13
            // 
            groupBox13.Controls.Add(ES_DB_Gama0);
            groupBox13.Controls.Add(label45);
            groupBox13.Controls.Add(ES_DB_GamaA);
            groupBox13.Controls.Add(ES_DB_TaoA);
            groupBox13.Controls.Add(label32);
            groupBox13.Controls.Add(ES_DB_Sa);
            groupBox13.Controls.Add(label33);
            groupBox13.Controls.Add(label37);
            groupBox13.Controls.Add(label38);
            groupBox13.Controls.Add(label39);
            groupBox13.Controls.Add(ES_DB_Ha);
            groupBox13.Controls.Add(ES_DB_Fa);
            groupBox13.Controls.Add(label12);
            groupBox13.Controls.Add(ES_DB_dH0);
            groupBox13.Controls.Add(label431);
            groupBox13.Controls.Add(ES_DB_Gama2);
            groupBox13.Controls.Add(label433);
            groupBox13.Controls.Add(ES_DB_Gama);
            groupBox13.Controls.Add(ES_DB_Tao2);
            groupBox13.Controls.Add(label438);
            groupBox13.Controls.Add(label439);
            groupBox13.Controls.Add(label445);
            groupBox13.Controls.Add(ES_DB_W2);
            groupBox13.Controls.Add(label82);
            groupBox13.Controls.Add(ES_DB_Tao0);
            groupBox13.Controls.Add(ES_DB_Gama1);
            groupBox13.Controls.Add(ES_L_F0);
            groupBox13.Controls.Add(label86);
            groupBox13.Controls.Add(label83);
            groupBox13.Controls.Add(ES_DB_Tao1);
            groupBox13.Controls.Add(label77);
            groupBox13.Controls.Add(ES_DB_S2);
            groupBox13.Controls.Add(ES_DB_Ss);
            groupBox13.Controls.Add(label90);
            groupBox13.Controls.Add(label87);
            groupBox13.Controls.Add(label79);
            groupBox13.Controls.Add(label115);
            groupBox13.Controls.Add(ES_DB_TaoS);
            groupBox13.Controls.Add(label92);
            groupBox13.Controls.Add(ES_DB_S1);
            groupBox13.Controls.Add(label124);
            groupBox13.Controls.Add(label111);
            groupBox13.Controls.Add(ES_TB_Rw);
            groupBox13.Controls.Add(ES_DB_Fp);
            groupBox13.Controls.Add(label93);
            groupBox13.Controls.Add(label112);
            groupBox13.Controls.Add(label80);
            groupBox13.Controls.Add(ES_DB_H2);
            groupBox13.Controls.Add(label91);
            groupBox13.Controls.Add(label120);
            groupBox13.Controls.Add(ES_DB_Hs);
            groupBox13.Controls.Add(ES_DB_h);
            groupBox13.Controls.Add(label81);
            groupBox13.Controls.Add(ES_DB_F0);
            groupBox13.Controls.Add(ES_DB_Fs);
            groupBox13.Controls.Add(label116);
            groupBox13.Controls.Add(ES_DB_F1);
            groupBox13.Controls.Add(label121);
            groupBox13.Controls.Add(ES_DB_F2);
            groupBox13.Controls.Add(ES_DB_H1);
            groupBox13.Controls.Add(label107);
            groupBox13.Controls.Add(ES_DB_H0);
            groupBox13.Controls.Add(label125);
            groupBox13.Location = new System.Drawing.Point(310, 220);
            groupBox13.Name = "groupBox13";
            groupBox13.Size = new System.Drawing.Size(556, 230);
            groupBox13.TabIndex = 7;
            groupBox13.TabStop = false;
            groupBox13.Text = "载荷-长度-变形-应力";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(463, 55);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(23, 12);
            label45.TabIndex = 22;
            label45.Text = "γ0";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(257, 145);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(17, 12);
            label32.TabIndex = 14;
            label32.Text = "Sa";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(159, 145);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(17, 12);
            label33.TabIndex = 15;
            label33.Text = "Ha";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(5, 145);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(65, 12);
            label37.TabIndex = 16;
            label37.Text = "工作a   Fa";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(463, 145);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(23, 12);
            label38.TabIndex = 17;
            label38.Text = "γa";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(349, 145);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(23, 12);
            label39.TabIndex = 18;
            label39.Text = "τa";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(247, 55);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(29, 12);
            label12.TabIndex = 13;
            label12.Text = "调整";
            // 
            // label431
            // 
            label431.AutoSize = true;
            label431.Location = new System.Drawing.Point(90, 25);
            label431.Name = "label431";
            label431.Size = new System.Drawing.Size(29, 12);
            label431.TabIndex = 7;
            label431.Text = "载荷";
            // 
            // label433
            // 
            label433.AutoSize = true;
            label433.Location = new System.Drawing.Point(292, 25);
            label433.Name = "label433";
            label433.Size = new System.Drawing.Size(29, 12);
            label433.TabIndex = 8;
            label433.Text = "变形";
            // 
            // label438
            // 
            label438.AutoSize = true;
            label438.Location = new System.Drawing.Point(492, 25);
            label438.Name = "label438";
            label438.Size = new System.Drawing.Size(53, 12);
            label438.TabIndex = 9;
            label438.Text = "应力系数";
            // 
            // label439
            // 
            label439.AutoSize = true;
            label439.Location = new System.Drawing.Point(388, 25);
            label439.Name = "label439";
            label439.Size = new System.Drawing.Size(29, 12);
            label439.TabIndex = 10;
            label439.Text = "应力";
            // 
            // label445
            // 
            label445.AutoSize = true;
            label445.Location = new System.Drawing.Point(194, 25);
            label445.Name = "label445";
            label445.Size = new System.Drawing.Size(29, 12);
            label445.TabIndex = 11;
            label445.Text = "长度";
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Location = new System.Drawing.Point(257, 175);
            label82.Name = "label82";
            label82.Size = new System.Drawing.Size(17, 12);
            label82.TabIndex = 0;
            label82.Text = "Ss";
            // 
            // ES_L_F0
            // 
            ES_L_F0.AutoSize = true;
            ES_L_F0.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            ES_L_F0.Location = new System.Drawing.Point(5, 55);
            ES_L_F0.Name = "ES_L_F0";
            ES_L_F0.Size = new System.Drawing.Size(65, 12);
            ES_L_F0.TabIndex = 0;
            ES_L_F0.Text = "自由    F0";
            ES_L_F0.Click += new System.EventHandler(ES_B_F0_Click);
            // 
            // label86
            // 
            label86.AutoSize = true;
            label86.Location = new System.Drawing.Point(257, 115);
            label86.Name = "label86";
            label86.Size = new System.Drawing.Size(17, 12);
            label86.TabIndex = 0;
            label86.Text = "S2";
            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.Location = new System.Drawing.Point(159, 175);
            label83.Name = "label83";
            label83.Size = new System.Drawing.Size(17, 12);
            label83.TabIndex = 0;
            label83.Text = "Hs";
            // 
            // label77
            // 
            label77.AutoSize = true;
            label77.Location = new System.Drawing.Point(250, 205);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(71, 12);
            label77.TabIndex = 0;
            label77.Text = "工作范围 Rw";
            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.Location = new System.Drawing.Point(257, 85);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(17, 12);
            label90.TabIndex = 0;
            label90.Text = "S1";
            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.Location = new System.Drawing.Point(159, 115);
            label87.Name = "label87";
            label87.Size = new System.Drawing.Size(17, 12);
            label87.TabIndex = 0;
            label87.Text = "H2";
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Location = new System.Drawing.Point(5, 115);
            label79.Name = "label79";
            label79.Size = new System.Drawing.Size(65, 12);
            label79.TabIndex = 0;
            label79.Text = "工作2   F2";
            // 
            // label115
            // 
            label115.AutoSize = true;
            label115.Location = new System.Drawing.Point(439, 175);
            label115.Name = "label115";
            label115.Size = new System.Drawing.Size(47, 12);
            label115.TabIndex = 0;
            label115.Text = "循环 γ";
            // 
            // label92
            // 
            label92.AutoSize = true;
            label92.Location = new System.Drawing.Point(5, 205);
            label92.Name = "label92";
            label92.Size = new System.Drawing.Size(65, 12);
            label92.TabIndex = 0;
            label92.Text = "刚度    F'";
            // 
            // label124
            // 
            label124.AutoSize = true;
            label124.Location = new System.Drawing.Point(396, 205);
            label124.Name = "label124";
            label124.Size = new System.Drawing.Size(89, 12);
            label124.TabIndex = 0;
            label124.Text = "能量 W2(N·mm)";
            // 
            // label111
            // 
            label111.AutoSize = true;
            label111.Location = new System.Drawing.Point(463, 115);
            label111.Name = "label111";
            label111.Size = new System.Drawing.Size(23, 12);
            label111.TabIndex = 0;
            label111.Text = "γ2";
            // 
            // label93
            // 
            label93.AutoSize = true;
            label93.Location = new System.Drawing.Point(135, 205);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(41, 12);
            label93.TabIndex = 0;
            label93.Text = "行程 h";
            // 
            // label112
            // 
            label112.AutoSize = true;
            label112.Location = new System.Drawing.Point(349, 115);
            label112.Name = "label112";
            label112.Size = new System.Drawing.Size(23, 12);
            label112.TabIndex = 0;
            label112.Text = "τ2";
            // 
            // label80
            // 
            label80.AutoSize = true;
            label80.Location = new System.Drawing.Point(5, 175);
            label80.Name = "label80";
            label80.Size = new System.Drawing.Size(65, 12);
            label80.TabIndex = 0;
            label80.Text = "试验    Fs";
            // 
            // label91
            // 
            label91.AutoSize = true;
            label91.Location = new System.Drawing.Point(159, 85);
            label91.Name = "label91";
            label91.Size = new System.Drawing.Size(17, 12);
            label91.TabIndex = 0;
            label91.Text = "H1";
            // 
            // label120
            // 
            label120.AutoSize = true;
            label120.Location = new System.Drawing.Point(463, 85);
            label120.Name = "label120";
            label120.Size = new System.Drawing.Size(23, 12);
            label120.TabIndex = 0;
            label120.Text = "γ1";
            // 
            // label81
            // 
            label81.AutoSize = true;
            label81.Location = new System.Drawing.Point(5, 85);
            label81.Name = "label81";
            label81.Size = new System.Drawing.Size(65, 12);
            label81.TabIndex = 0;
            label81.Text = "工作1   F1";
            // 
            // label116
            // 
            label116.AutoSize = true;
            label116.Location = new System.Drawing.Point(349, 55);
            label116.Name = "label116";
            label116.Size = new System.Drawing.Size(23, 12);
            label116.TabIndex = 0;
            label116.Text = "τo";
            // 
            // label121
            // 
            label121.AutoSize = true;
            label121.Location = new System.Drawing.Point(349, 85);
            label121.Name = "label121";
            label121.Size = new System.Drawing.Size(23, 12);
            label121.TabIndex = 0;
            label121.Text = "τ1";
            // 
            // label107
            // 
            label107.AutoSize = true;
            label107.Location = new System.Drawing.Point(159, 55);
            label107.Name = "label107";
            label107.Size = new System.Drawing.Size(17, 12);
            label107.TabIndex = 0;
            label107.Text = "H0";
            // 
            // label125
            // 
            label125.AutoSize = true;
            label125.Location = new System.Drawing.Point(349, 175);
            label125.Name = "label125";
            label125.Size = new System.Drawing.Size(23, 12);
            label125.TabIndex = 0;
            label125.Text = "τs";
            // 
            // groupBox15
            // 
            groupBox15.Controls.Add(label94);
            groupBox15.Controls.Add(label136);
            groupBox15.Controls.Add(label95);
            groupBox15.Controls.Add(label85);
            groupBox15.Controls.Add(label96);
            groupBox15.Controls.Add(label84);
            groupBox15.Controls.Add(label97);
            groupBox15.Controls.Add(label76);
            groupBox15.Controls.Add(label98);
            groupBox15.Controls.Add(label72);
            groupBox15.Controls.Add(label99);
            groupBox15.Controls.Add(label70);
            groupBox15.Controls.Add(label100);
            groupBox15.Controls.Add(label69);
            groupBox15.Controls.Add(label67);
            groupBox15.Controls.Add(label101);
            groupBox15.Controls.Add(label65);
            groupBox15.Controls.Add(label102);
            groupBox15.Controls.Add(ES_DB_R4);
            groupBox15.Controls.Add(label103);
            groupBox15.Controls.Add(ES_DB_R2);
            groupBox15.Controls.Add(ES_DB_Lr);
            groupBox15.Controls.Add(ES_DB_t);
            groupBox15.Controls.Add(label104);
            groupBox15.Controls.Add(ES_DB_Rr);
            groupBox15.Controls.Add(label105);
            groupBox15.Controls.Add(ES_DB_Delta);
            groupBox15.Controls.Add(ES_DB_nl);
            groupBox15.Controls.Add(ES_DB_D);
            groupBox15.Controls.Add(ES_DB_C);
            groupBox15.Controls.Add(ES_DB_Rl);
            groupBox15.Controls.Add(ES_DB_Alpha);
            groupBox15.Controls.Add(ES_DB_De);
            groupBox15.Controls.Add(label106);
            groupBox15.Controls.Add(ES_DB_nr);
            groupBox15.Controls.Add(ES_DB_R3);
            groupBox15.Controls.Add(ES_DB_L);
            groupBox15.Controls.Add(ES_DB_Ll);
            groupBox15.Controls.Add(ES_DB_D1);
            groupBox15.Controls.Add(ES_DB_R1);
            groupBox15.Controls.Add(ES_DB_n);
            groupBox15.Controls.Add(ES_DB_D2);
            groupBox15.Controls.Add(ES_DB_n1);
            groupBox15.Controls.Add(ES_DB_dd);
            groupBox15.Location = new System.Drawing.Point(5, 220);
            groupBox15.Name = "groupBox15";
            groupBox15.Size = new System.Drawing.Size(300, 350);
            groupBox15.TabIndex = 6;
            groupBox15.TabStop = false;
            groupBox15.Text = "几何";
            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Location = new System.Drawing.Point(145, 205);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(83, 12);
            label94.TabIndex = 0;
            label94.Text = "左圆钩半径 Rl";
            // 
            // label136
            // 
            label136.AutoSize = true;
            label136.Location = new System.Drawing.Point(5, 235);
            label136.Name = "label136";
            label136.Size = new System.Drawing.Size(65, 12);
            label136.TabIndex = 0;
            label136.Text = "旋 绕 比 C";
            // 
            // label95
            // 
            label95.AutoSize = true;
            label95.Location = new System.Drawing.Point(5, 175);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(71, 12);
            label95.TabIndex = 0;
            label95.Text = "螺 旋 角 α";
            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.Location = new System.Drawing.Point(145, 265);
            label85.Name = "label85";
            label85.Size = new System.Drawing.Size(83, 12);
            label85.TabIndex = 0;
            label85.Text = "末端中径   De";
            // 
            // label96
            // 
            label96.AutoSize = true;
            label96.Location = new System.Drawing.Point(145, 115);
            label96.Name = "label96";
            label96.Size = new System.Drawing.Size(83, 12);
            label96.TabIndex = 0;
            label96.Text = "右无效圈数 nr";
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Location = new System.Drawing.Point(5, 265);
            label84.Name = "label84";
            label84.Size = new System.Drawing.Size(65, 12);
            label84.TabIndex = 0;
            label84.Text = "展开长度 L";
            // 
            // label97
            // 
            label97.AutoSize = true;
            label97.Location = new System.Drawing.Point(5, 85);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(71, 12);
            label97.TabIndex = 0;
            label97.Text = "弹簧内径 D1";
            // 
            // label76
            // 
            label76.AutoSize = true;
            label76.Location = new System.Drawing.Point(145, 325);
            label76.Name = "label76";
            label76.Size = new System.Drawing.Size(83, 12);
            label76.TabIndex = 0;
            label76.Text = "钩环半径   R4";
            // 
            // label98
            // 
            label98.AutoSize = true;
            label98.Location = new System.Drawing.Point(145, 175);
            label98.Name = "label98";
            label98.Size = new System.Drawing.Size(83, 12);
            label98.TabIndex = 0;
            label98.Text = "右直段长度 Lr";
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Location = new System.Drawing.Point(5, 325);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(71, 12);
            label72.TabIndex = 0;
            label72.Text = "钩环半径 R2";
            // 
            // label99
            // 
            label99.AutoSize = true;
            label99.Location = new System.Drawing.Point(5, 145);
            label99.Name = "label99";
            label99.Size = new System.Drawing.Size(65, 12);
            label99.TabIndex = 0;
            label99.Text = "节    距 t";
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Location = new System.Drawing.Point(145, 235);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(83, 12);
            label70.TabIndex = 0;
            label70.Text = "右圆钩半径 Rr";
            // 
            // label100
            // 
            label100.AutoSize = true;
            label100.Location = new System.Drawing.Point(145, 85);
            label100.Name = "label100";
            label100.Size = new System.Drawing.Size(83, 12);
            label100.TabIndex = 0;
            label100.Text = "左无效圈数 nl";
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Location = new System.Drawing.Point(5, 205);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(71, 12);
            label69.TabIndex = 0;
            label69.Text = "簧丝间距 δ";
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Location = new System.Drawing.Point(145, 295);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(83, 12);
            label67.TabIndex = 0;
            label67.Text = "钩环半径   R3";
            // 
            // label101
            // 
            label101.AutoSize = true;
            label101.Location = new System.Drawing.Point(5, 55);
            label101.Name = "label101";
            label101.Size = new System.Drawing.Size(65, 12);
            label101.TabIndex = 0;
            label101.Text = "弹簧中径 D";
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Location = new System.Drawing.Point(5, 295);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(71, 12);
            label65.TabIndex = 0;
            label65.Text = "钩环半径 R1";
            // 
            // label102
            // 
            label102.AutoSize = true;
            label102.Location = new System.Drawing.Point(145, 145);
            label102.Name = "label102";
            label102.Size = new System.Drawing.Size(83, 12);
            label102.TabIndex = 0;
            label102.Text = "左直段长度 Ll";
            // 
            // label103
            // 
            label103.AutoSize = true;
            label103.Location = new System.Drawing.Point(5, 115);
            label103.Name = "label103";
            label103.Size = new System.Drawing.Size(71, 12);
            label103.TabIndex = 0;
            label103.Text = "弹簧外径 D2";
            // 
            // label104
            // 
            label104.AutoSize = true;
            label104.Location = new System.Drawing.Point(145, 55);
            label104.Name = "label104";
            label104.Size = new System.Drawing.Size(83, 12);
            label104.TabIndex = 0;
            label104.Text = "总 圈 数   n1";
            // 
            // label105
            // 
            label105.AutoSize = true;
            label105.Location = new System.Drawing.Point(5, 25);
            label105.Name = "label105";
            label105.Size = new System.Drawing.Size(65, 12);
            label105.TabIndex = 0;
            label105.Text = "簧丝直径 d";
            // 
            // label106
            // 
            label106.AutoSize = true;
            label106.Location = new System.Drawing.Point(145, 25);
            label106.Name = "label106";
            label106.Size = new System.Drawing.Size(77, 12);
            label106.TabIndex = 0;
            label106.Text = "有效圈数   n";
            // 
            // groupBox16
            // 
            groupBox16.Controls.Add(ES_RB_Cool);
            groupBox16.Controls.Add(ES_RB_Hot);
            groupBox16.Location = new System.Drawing.Point(240, 5);
            groupBox16.Name = "groupBox16";
            groupBox16.Size = new System.Drawing.Size(115, 45);
            groupBox16.TabIndex = 2;
            groupBox16.TabStop = false;
            groupBox16.Text = "卷制方式";
            // 
            // ES_RB_Cool
            // 
            ES_RB_Cool.AutoSize = true;
            ES_RB_Cool.Checked = true;
            ES_RB_Cool.Location = new System.Drawing.Point(10, 20);
            ES_RB_Cool.Name = "ES_RB_Cool";
            ES_RB_Cool.Size = new System.Drawing.Size(47, 16);
            ES_RB_Cool.TabIndex = 1;
            ES_RB_Cool.TabStop = true;
            ES_RB_Cool.Text = "冷卷";
            ES_RB_Cool.UseVisualStyleBackColor = true;
            ES_RB_Cool.CheckedChanged += new System.EventHandler(ES_RB_Cool_CheckedChanged);
            // 
            // ES_RB_Hot
            // 
            ES_RB_Hot.AutoSize = true;
            ES_RB_Hot.Location = new System.Drawing.Point(65, 20);
            ES_RB_Hot.Name = "ES_RB_Hot";
            ES_RB_Hot.Size = new System.Drawing.Size(47, 16);
            ES_RB_Hot.TabIndex = 2;
            ES_RB_Hot.Text = "热卷";
            ES_RB_Hot.UseVisualStyleBackColor = true;
            // 
            // groupBox22
            // 
            groupBox22.Controls.Add(ES_RB_F0_F);
            groupBox22.Controls.Add(ES_RB_F0_T);
            groupBox22.Location = new System.Drawing.Point(360, 5);
            groupBox22.Name = "groupBox22";
            groupBox22.Size = new System.Drawing.Size(160, 45);
            groupBox22.TabIndex = 3;
            groupBox22.TabStop = false;
            groupBox22.Text = "初拉力";
            // 
            // ES_RB_F0_F
            // 
            ES_RB_F0_F.AutoSize = true;
            ES_RB_F0_F.Location = new System.Drawing.Point(85, 20);
            ES_RB_F0_F.Name = "ES_RB_F0_F";
            ES_RB_F0_F.Size = new System.Drawing.Size(71, 16);
            ES_RB_F0_F.TabIndex = 2;
            ES_RB_F0_F.Text = "无初拉力";
            ES_RB_F0_F.UseVisualStyleBackColor = true;
            // 
            // ES_RB_F0_T
            // 
            ES_RB_F0_T.AutoSize = true;
            ES_RB_F0_T.Checked = true;
            ES_RB_F0_T.Location = new System.Drawing.Point(10, 20);
            ES_RB_F0_T.Name = "ES_RB_F0_T";
            ES_RB_F0_T.Size = new System.Drawing.Size(71, 16);
            ES_RB_F0_T.TabIndex = 1;
            ES_RB_F0_T.TabStop = true;
            ES_RB_F0_T.Text = "有初拉力";
            ES_RB_F0_T.UseVisualStyleBackColor = true;
            ES_RB_F0_T.CheckedChanged += new System.EventHandler(ES_RB_F0_T_CheckedChanged);
            // 
            // groupBox17
            // 
            groupBox17.Controls.Add(ES_RB_III);
            groupBox17.Controls.Add(ES_RB_II);
            groupBox17.Controls.Add(ES_RB_I);
            groupBox17.Location = new System.Drawing.Point(5, 5);
            groupBox17.Name = "groupBox17";
            groupBox17.Size = new System.Drawing.Size(230, 45);
            groupBox17.TabIndex = 1;
            groupBox17.TabStop = false;
            groupBox17.Text = "载荷类型/资料页有说明";
            // 
            // ES_RB_III
            // 
            ES_RB_III.AutoSize = true;
            ES_RB_III.Location = new System.Drawing.Point(165, 20);
            ES_RB_III.Name = "ES_RB_III";
            ES_RB_III.Size = new System.Drawing.Size(59, 16);
            ES_RB_III.TabIndex = 3;
            ES_RB_III.Text = "静载荷";
            ES_RB_III.UseVisualStyleBackColor = true;
            // 
            // ES_RB_II
            // 
            ES_RB_II.AutoSize = true;
            ES_RB_II.Checked = true;
            ES_RB_II.Location = new System.Drawing.Point(85, 20);
            ES_RB_II.Name = "ES_RB_II";
            ES_RB_II.Size = new System.Drawing.Size(71, 16);
            ES_RB_II.TabIndex = 2;
            ES_RB_II.TabStop = true;
            ES_RB_II.Text = "有限寿命";
            ES_RB_II.UseVisualStyleBackColor = true;
            ES_RB_II.CheckedChanged += new System.EventHandler(ES_RB_I_CheckedChanged);
            // 
            // ES_RB_I
            // 
            ES_RB_I.AutoSize = true;
            ES_RB_I.Location = new System.Drawing.Point(10, 20);
            ES_RB_I.Name = "ES_RB_I";
            ES_RB_I.Size = new System.Drawing.Size(71, 16);
            ES_RB_I.TabIndex = 1;
            ES_RB_I.Text = "无限寿命";
            ES_RB_I.UseVisualStyleBackColor = true;
            ES_RB_I.CheckedChanged += new System.EventHandler(ES_RB_I_CheckedChanged);
            // 
            // groupBox18
            // 
            groupBox18.Controls.Add(ES_DB_Kt);
            groupBox18.Controls.Add(ES_DB_TaoP);
            groupBox18.Controls.Add(ES_DB_E);
            groupBox18.Controls.Add(ES_DB_m);
            groupBox18.Controls.Add(ES_DB_Ks);
            groupBox18.Controls.Add(ES_DB_Rou);
            groupBox18.Controls.Add(ES_DB_Rm);
            groupBox18.Controls.Add(ES_DB_G);
            groupBox18.Controls.Add(ES_CB_Material_Hard);
            groupBox18.Controls.Add(ES_L_Material_Hard);
            groupBox18.Controls.Add(ES_CB_Material_Brand);
            groupBox18.Controls.Add(ES_L_Material_Brand);
            groupBox18.Controls.Add(ES_CB_TaoP_LMH);
            groupBox18.Controls.Add(ES_CB_Rm_LMH);
            groupBox18.Controls.Add(ES_L_Kt);
            groupBox18.Controls.Add(label117);
            groupBox18.Controls.Add(label118);
            groupBox18.Controls.Add(ES_L_m);
            groupBox18.Controls.Add(label122);
            groupBox18.Controls.Add(label123);
            groupBox18.Controls.Add(label126);
            groupBox18.Controls.Add(label127);
            groupBox18.Controls.Add(label128);
            groupBox18.Controls.Add(ES_CB_Material);
            groupBox18.Controls.Add(label129);
            groupBox18.Controls.Add(label130);
            groupBox18.Location = new System.Drawing.Point(5, 100);
            groupBox18.Name = "groupBox18";
            groupBox18.Size = new System.Drawing.Size(860, 110);
            groupBox18.TabIndex = 5;
            groupBox18.TabStop = false;
            groupBox18.Text = "材料";
            // 
            // ES_L_Material_Hard
            // 
            ES_L_Material_Hard.AutoSize = true;
            ES_L_Material_Hard.Location = new System.Drawing.Point(703, 25);
            ES_L_Material_Hard.Name = "ES_L_Material_Hard";
            ES_L_Material_Hard.Size = new System.Drawing.Size(29, 12);
            ES_L_Material_Hard.TabIndex = 0;
            ES_L_Material_Hard.Text = "状态";
            // 
            // ES_L_Material_Brand
            // 
            ES_L_Material_Brand.AutoSize = true;
            ES_L_Material_Brand.Location = new System.Drawing.Point(421, 25);
            ES_L_Material_Brand.Name = "ES_L_Material_Brand";
            ES_L_Material_Brand.Size = new System.Drawing.Size(29, 12);
            ES_L_Material_Brand.TabIndex = 0;
            ES_L_Material_Brand.Text = "牌号";
            // 
            // ES_L_Kt
            // 
            ES_L_Kt.AutoSize = true;
            ES_L_Kt.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            ES_L_Kt.Location = new System.Drawing.Point(300, 85);
            ES_L_Kt.Name = "ES_L_Kt";
            ES_L_Kt.Size = new System.Drawing.Size(95, 12);
            ES_L_Kt.TabIndex = 0;
            ES_L_Kt.Text = "温度修正系数 Kt";
            ES_L_Kt.Click += new System.EventHandler(CS_B_Kt_Click);
            // 
            // label117
            // 
            label117.AutoSize = true;
            label117.Location = new System.Drawing.Point(465, 85);
            label117.Name = "label117";
            label117.Size = new System.Drawing.Size(95, 12);
            label117.TabIndex = 0;
            label117.Text = "许用切应力  τp";
            // 
            // label118
            // 
            label118.AutoSize = true;
            label118.Location = new System.Drawing.Point(156, 85);
            label118.Name = "label118";
            label118.Size = new System.Drawing.Size(71, 12);
            label118.TabIndex = 0;
            label118.Text = "弹性模量  E";
            // 
            // ES_L_m
            // 
            ES_L_m.AutoSize = true;
            ES_L_m.Location = new System.Drawing.Point(637, 85);
            ES_L_m.Name = "ES_L_m";
            ES_L_m.Size = new System.Drawing.Size(95, 12);
            ES_L_m.TabIndex = 0;
            ES_L_m.Text = "质  量     m(g)";
            // 
            // label122
            // 
            label122.AutoSize = true;
            label122.Location = new System.Drawing.Point(300, 55);
            label122.Name = "label122";
        }
    }
}
