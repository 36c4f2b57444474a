/*
 * Continues the form's designer setup: positions, captions and click handlers for the
 * spring-design tabs' controls and chart.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Management;
using System.Security.Cryptography;
using System.Drawing.Drawing2D;


namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {
        /// <summary>
        /// The controls configured here must already be constructed, since only series7 is created
        /// in this method.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.LS_PB1.Name = "LS_PB1";
            this.LS_PB1.Size = new System.Drawing.Size(499, 306);
            this.LS_PB1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.LS_PB1.TabIndex = 7;
            this.LS_PB1.TabStop = false;
            // 
            // LS_RTB_INFO
            // 
            this.LS_RTB_INFO.ForeColor = System.Drawing.Color.Red;
            this.LS_RTB_INFO.Location = new System.Drawing.Point(890, 430);
            this.LS_RTB_INFO.Name = "LS_RTB_INFO";
            this.LS_RTB_INFO.ReadOnly = true;
            this.LS_RTB_INFO.Size = new System.Drawing.Size(207, 215);
            this.LS_RTB_INFO.TabIndex = 31;
            this.LS_RTB_INFO.TabStop = false;
            this.LS_RTB_INFO.Text = "";
            // 
            // LS_B_Report
            // 
            this.LS_B_Report.Location = new System.Drawing.Point(770, 620);
            this.LS_B_Report.Name = "LS_B_Report";
            this.LS_B_Report.Size = new System.Drawing.Size(75, 23);
            this.LS_B_Report.TabIndex = 24;
            this.LS_B_Report.Text = "生成报告";
            this.LS_B_Report.UseVisualStyleBackColor = true;
            this.LS_B_Report.Click += new System.EventHandler(this.LS_B_Report_Click);
            // 
            // LS_B_Clear
            // 
            this.LS_B_Clear.Location = new System.Drawing.Point(670, 620);
            this.LS_B_Clear.Name = "LS_B_Clear";
            this.LS_B_Clear.Size = new System.Drawing.Size(75, 23);
            this.LS_B_Clear.TabIndex = 23;
            this.LS_B_Clear.Text = "清空";
            this.LS_B_Clear.UseVisualStyleBackColor = true;
            this.LS_B_Clear.Click += new System.EventHandler(this.LS_B_Clear_Click);
            // 
            // LS_B_Reset
            // 
            this.LS_B_Reset.Location = new System.Drawing.Point(570, 620);
            this.LS_B_Reset.Name = "LS_B_Reset";
            this.LS_B_Reset.Size = new System.Drawing.Size(75, 23);
            this.LS_B_Reset.TabIndex = 22;
            this.LS_B_Reset.Text = "重置";
            this.LS_B_Reset.UseVisualStyleBackColor = true;
            this.LS_B_Reset.Click += new System.EventHandler(this.LS_B_Reset_Click);
            // 
            // LS_B_Calculation
            // 
            this.LS_B_Calculation.Location = new System.Drawing.Point(470, 620);
            this.LS_B_Calculation.Name = "LS_B_Calculation";
            this.LS_B_Calculation.Size = new System.Drawing.Size(75, 23);
            this.LS_B_Calculation.TabIndex = 21;
            this.LS_B_Calculation.Text = "计算";
            this.LS_B_Calculation.UseVisualStyleBackColor = true;
            this.LS_B_Calculation.Click += new System.EventHandler(this.LS_B_Calculation_Click);
            // 
            // groupBox57
            // 
            this.groupBox57.Controls.Add(this.label394);
            this.groupBox57.Controls.Add(this.label395);
            this.groupBox57.Controls.Add(this.label396);
            this.groupBox57.Controls.Add(this.label397);
            this.groupBox57.Controls.Add(this.LS_DB_Scx);
            this.groupBox57.Controls.Add(this.LS_DB_Scy);
            this.groupBox57.Controls.Add(this.label398);
            this.groupBox57.Controls.Add(this.label399);
            this.groupBox57.Controls.Add(this.LS_DB_Sy);
            this.groupBox57.Controls.Add(this.LS_DB_Sx);
            this.groupBox57.Controls.Add(this.LS_DB_F);
            this.groupBox57.Controls.Add(this.LS_DB_W);
            this.groupBox57.Controls.Add(this.LS_DB_Fc);
            this.groupBox57.Controls.Add(this.label444);
            this.groupBox57.Controls.Add(this.LS_DB_Fp);
            this.groupBox57.Controls.Add(this.label442);
            this.groupBox57.Location = new System.Drawing.Point(5, 310);
            this.groupBox57.Name = "groupBox57";
            this.groupBox57.Size = new System.Drawing.Size(315, 140);
            this.groupBox57.TabIndex = 5;
            this.groupBox57.TabStop = false;
            this.groupBox57.Text = "载荷、变形";
            // 
            // label394
            // 
            this.label394.AutoSize = true;
            this.label394.Location = new System.Drawing.Point(165, 85);
            this.label394.Name = "label394";
            this.label394.Size = new System.Drawing.Size(77, 12);
            this.label394.TabIndex = 0;
            this.label394.Text = "极限变形 Scx";
            // 
            // label395
            // 
            this.label395.AutoSize = true;
            this.label395.Location = new System.Drawing.Point(5, 85);
            this.label395.Name = "label395";
            this.label395.Size = new System.Drawing.Size(71, 12);
            this.label395.TabIndex = 0;
            this.label395.Text = "极限变形Scy";
            // 
            // label396
            // 
            this.label396.AutoSize = true;
            this.label396.Location = new System.Drawing.Point(165, 55);
            this.label396.Name = "label396";
            this.label396.Size = new System.Drawing.Size(77, 12);
            this.label396.TabIndex = 0;
            this.label396.Text = "工作变形  Sx";
            // 
            // label397
            // 
            this.label397.AutoSize = true;
            this.label397.Location = new System.Drawing.Point(5, 55);
            this.label397.Name = "label397";
            this.label397.Size = new System.Drawing.Size(71, 12);
            this.label397.TabIndex = 0;
            this.label397.Text = "极限载荷 Fc";
            // 
            // label398
            // 
            this.label398.AutoSize = true;
            this.label398.Location = new System.Drawing.Point(165, 25);
            this.label398.Name = "label398";
            this.label398.Size = new System.Drawing.Size(77, 12);
            this.label398.TabIndex = 0;
            this.label398.Text = "工作变形  Sy";
            // 
            // label399
            // 
            this.label399.AutoSize = true;
            this.label399.Location = new System.Drawing.Point(5, 25);
            this.label399.Name = "label399";
            this.label399.Size = new System.Drawing.Size(65, 12);
            this.label399.TabIndex = 0;
            this.label399.Text = "工作载荷 F";
            // 
            // label444
            // 
            this.label444.AutoSize = true;
            this.label444.Location = new System.Drawing.Point(5, 115);
            this.label444.Name = "label444";
            this.label444.Size = new System.Drawing.Size(71, 12);
            this.label444.TabIndex = 0;
            this.label444.Text = "弹簧刚度 F'";
            // 
            // label442
            // 
            this.label442.AutoSize = true;
            this.label442.Location = new System.Drawing.Point(147, 115);
            this.label442.Name = "label442";
            this.label442.Size = new System.Drawing.Size(95, 12);
            this.label442.TabIndex = 0;
            this.label442.Text = "变形能 W(N·mm)";
            // 
            // groupBox59
            // 
            this.groupBox59.Controls.Add(this.label419);
            this.groupBox59.Controls.Add(this.LS_L_h);
            this.groupBox59.Controls.Add(this.label423);
            this.groupBox59.Controls.Add(this.LS_DB_n);
            this.groupBox59.Controls.Add(this.label424);
            this.groupBox59.Controls.Add(this.label425);
            this.groupBox59.Controls.Add(this.LS_DB_R);
            this.groupBox59.Controls.Add(this.LS_DB_h);
            this.groupBox59.Controls.Add(this.LS_DB_L);
            this.groupBox59.Controls.Add(this.LS_DB_b);
            this.groupBox59.Location = new System.Drawing.Point(5, 190);
            this.groupBox59.Name = "groupBox59";
            this.groupBox59.Size = new System.Drawing.Size(315, 110);
            this.groupBox59.TabIndex = 4;
            this.groupBox59.TabStop = false;
            this.groupBox59.Text = "几何";
            // 
            // label419
            // 
            this.label419.AutoSize = true;
            this.label419.Location = new System.Drawing.Point(5, 85);
            this.label419.Name = "label419";
            this.label419.Size = new System.Drawing.Size(65, 12);
            this.label419.TabIndex = 0;
            this.label419.Text = "黄片数量 n";
            // 
            // LS_L_h
            // 
            this.LS_L_h.AutoSize = true;
            this.LS_L_h.Location = new System.Drawing.Point(165, 55);
            this.LS_L_h.Name = "LS_L_h";
            this.LS_L_h.Size = new System.Drawing.Size(71, 12);
            this.LS_L_h.TabIndex = 0;
            this.LS_L_h.Text = "片簧厚度  h";
            // 
            // label423
            // 
            this.label423.AutoSize = true;
            this.label423.Location = new System.Drawing.Point(5, 55);
            this.label423.Name = "label423";
            this.label423.Size = new System.Drawing.Size(65, 12);
            this.label423.TabIndex = 0;
            this.label423.Text = "片簧宽度 b";
            // 
            // label424
            // 
            this.label424.AutoSize = true;
            this.label424.Location = new System.Drawing.Point(165, 25);
            this.label424.Name = "label424";
            this.label424.Size = new System.Drawing.Size(71, 12);
            this.label424.TabIndex = 0;
            this.label424.Text = "片簧半径  R";
            // 
            // label425
            // 
            this.label425.AutoSize = true;
            this.label425.Location = new System.Drawing.Point(5, 25);
            this.label425.Name = "label425";
            this.label425.Size = new System.Drawing.Size(65, 12);
            this.label425.TabIndex = 0;
            this.label425.Text = "悬臂长度 L";
            // 
            // groupBox61
            // 
            this.groupBox61.Controls.Add(this.LS_RB_Static);
            this.groupBox61.Controls.Add(this.LS_RB_Dynamic);
            this.groupBox61.Location = new System.Drawing.Point(250, 5);
            this.groupBox61.Name = "groupBox61";
            this.groupBox61.Size = new System.Drawing.Size(200, 45);
            this.groupBox61.TabIndex = 3;
            this.groupBox61.TabStop = false;
            this.groupBox61.Text = "载荷类型";
            // 
            // LS_RB_Static
            // 
            this.LS_RB_Static.AutoSize = true;
            this.LS_RB_Static.Checked = true;
            this.LS_RB_Static.Location = new System.Drawing.Point(30, 20);
            this.LS_RB_Static.Name = "LS_RB_Static";
            this.LS_RB_Static.Size = new System.Drawing.Size(59, 16);
            this.LS_RB_Static.TabIndex = 1;
            this.LS_RB_Static.TabStop = true;
            this.LS_RB_Static.Text = "静载荷";
            this.LS_RB_Static.UseVisualStyleBackColor = true;
            this.LS_RB_Static.CheckedChanged += new System.EventHandler(this.LS_CB_Material_Hard_SelectedIndexChanged);
            // 
            // LS_RB_Dynamic
            // 
            this.LS_RB_Dynamic.AutoSize = true;
            this.LS_RB_Dynamic.Location = new System.Drawing.Point(120, 20);
            this.LS_RB_Dynamic.Name = "LS_RB_Dynamic";
            this.LS_RB_Dynamic.Size = new System.Drawing.Size(59, 16);
            this.LS_RB_Dynamic.TabIndex = 2;
            this.LS_RB_Dynamic.Text = "动载荷";
            this.LS_RB_Dynamic.UseVisualStyleBackColor = true;
            // 
            // groupBox62
            // 
            this.groupBox62.Controls.Add(this.LS_CB_Material_Brand);
            this.groupBox62.Controls.Add(this.LS_DB_Kt);
            this.groupBox62.Controls.Add(LS_L_Kt);
            this.groupBox62.Controls.Add(this.LS_DB_Ks);
            this.groupBox62.Controls.Add(LS_L_Ks);
            this.groupBox62.Controls.Add(this.LS_CB_Material_Hard);
            this.groupBox62.Controls.Add(LS_L_Material_Hard);
            this.groupBox62.Controls.Add(this.LS_DB_V);
            this.groupBox62.Controls.Add(LS_L_Material_Brand);
            this.groupBox62.Controls.Add(this.LS_DB_Sigma);
            this.groupBox62.Controls.Add(this.LS_DB_SigmaP);
            this.groupBox62.Controls.Add(this.LS_DB_E);
            this.groupBox62.Controls.Add(this.LS_DB_m);
            this.groupBox62.Controls.Add(this.LS_DB_Rou);
            this.groupBox62.Controls.Add(this.LS_CB_SigmaP_LMH);
            this.groupBox62.Controls.Add(this.label298);
            this.groupBox62.Controls.Add(this.label435);
            this.groupBox62.Controls.Add(this.label436);
            this.groupBox62.Controls.Add(this.label428);
            this.groupBox62.Controls.Add(LS_L_m);
            this.groupBox62.Controls.Add(this.label441);
            this.groupBox62.Controls.Add(this.LS_CB_Material);
            this.groupBox62.Controls.Add(this.label447);
            this.groupBox62.Controls.Add(this.label448);
            this.groupBox62.Location = new System.Drawing.Point(5, 65);
            this.groupBox62.Name = "groupBox62";
            this.groupBox62.Size = new System.Drawing.Size(860, 110);
            this.groupBox62.TabIndex = 1;
            this.groupBox62.TabStop = false;
            this.groupBox62.Text = "材料、应力";
            // 
            // LS_L_Kt
            // 
            LS_L_Kt.AutoSize = true;
            LS_L_Kt.ForeColor = SystemColors.MenuHighlight;
            LS_L_Kt.Location = new System.Drawing.Point(147, 85);
            LS_L_Kt.Name = "LS_L_Kt";
            LS_L_Kt.Size = new System.Drawing.Size(95, 12);
            LS_L_Kt.TabIndex = 14;
            LS_L_Kt.Text = "温度修正系数 Kt";
            LS_L_Kt.Click += new System.EventHandler(this.CS_B_Kt_Click);
            //
            // LS_L_Ks
            //
            LS_L_Ks.AutoSize = true;
            LS_L_Ks.Location = new System.Drawing.Point(147, 55);
            LS_L_Ks.Name = "LS_L_Ks";
            LS_L_Ks.Size = new System.Drawing.Size(95, 12);
            LS_L_Ks.TabIndex = 10;
            LS_L_Ks.Text = "强度系数     Ks";
            // 
            // LS_L_Material_Hard
            // 
            LS_L_Material_Hard.AutoSize = true;
            LS_L_Material_Hard.Location = new System.Drawing.Point(703, 25);
            LS_L_Material_Hard.Name = "LS_L_Material_Hard";
            LS_L_Material_Hard.Size = new System.Drawing.Size(29, 12);
            LS_L_Material_Hard.TabIndex = 6;
            LS_L_Material_Hard.Text = "状态";
            //
            // LS_L_Material_Brand
            //
            LS_L_Material_Brand.AutoSize = true;
            LS_L_Material_Brand.Location = new System.Drawing.Point(335, 25);
            LS_L_Material_Brand.Name = "LS_L_Material_Brand";
            LS_L_Material_Brand.Size = new System.Drawing.Size(29, 12);
            LS_L_Material_Brand.TabIndex = 7;
            LS_L_Material_Brand.Text = "牌号";
            //
            // label298
            //
            this.label298.AutoSize = true;
            this.label298.Location = new System.Drawing.Point(322, 85);
            this.label298.Name = "label298";
            this.label298.Size = new System.Drawing.Size(77, 12);
            this.label298.TabIndex = 0;
            this.label298.Text = "工作应力  σ";
            // 
            // label435
            // 
            this.label435.AutoSize = true;
            this.label435.Location = new System.Drawing.Point(322, 55);
            this.label435.Name = "label435";
            this.label435.Size = new System.Drawing.Size(77, 12);
            this.label435.TabIndex = 0;
            this.label435.Text = "许用应力 σp";
            // 
            // label436
            // 
            this.label436.AutoSize = true;
            this.label436.Location = new System.Drawing.Point(5, 85);
            this.label436.Name = "label436";
            this.label436.Size = new System.Drawing.Size(71, 12);
            this.label436.TabIndex = 0;
            this.label436.Text = "弹性模量  E";
            // 
            // label428
            // 
            this.label428.AutoSize = true;
            this.label428.Location = new System.Drawing.Point(663, 55);
            this.label428.Name = "label428";
            this.label428.Size = new System.Drawing.Size(95, 12);
            this.label428.TabIndex = 0;
            this.label428.Text = "体  积   V(mm3)";
            this.label428.Visible = false;
            // 
            // LS_L_m
            // 
            LS_L_m.AutoSize = true;
            LS_L_m.Location = new System.Drawing.Point(479, 85);
            LS_L_m.Name = "LS_L_m";
            LS_L_m.Size = new System.Drawing.Size(95, 12);
            LS_L_m.TabIndex = 0;
            LS_L_m.Text = "质  量     m(g)";
            // 
            // label441
            // 
            this.label441.AutoSize = true;
            this.label441.Location = new System.Drawing.Point(479, 55);
            this.label441.Name = "label441";
            this.label441.Size = new System.Drawing.Size(95, 12);
            this.label441.TabIndex = 0;
            this.label441.Text = "密度 ρ(mg/mm3)";
            // 
            // label447
            // 
            this.label447.AutoSize = true;
            this.label447.Location = new System.Drawing.Point(5, 55);
            this.label447.Name = "label447";
            this.label447.Size = new System.Drawing.Size(77, 12);
            this.label447.TabIndex = 0;
            this.label447.Text = "许用应力取值";
            // 
            // label448
            // 
            this.label448.AutoSize = true;
            this.label448.Location = new System.Drawing.Point(5, 25);
            this.label448.Name = "label448";
            this.label448.Size = new System.Drawing.Size(29, 12);
            this.label448.TabIndex = 0;
            this.label448.Text = "材料";
            // 
            // label450
            // 
            this.label450.AutoSize = true;
            this.label450.ForeColor = System.Drawing.Color.Red;
            this.label450.Location = new System.Drawing.Point(5, 690);
            this.label450.Name = "label450";
            this.label450.Size = new System.Drawing.Size(341, 12);
            this.label450.TabIndex = 0;
            this.label450.Text = "单位：长度 mm，载荷 N，刚度 N/mm，模量、强度、应力 MPa。";
            // 
            // label451
            // 
            this.label451.AutoSize = true;
            this.label451.Location = new System.Drawing.Point(890, 410);
            this.label451.Name = "label451";
            this.label451.Size = new System.Drawing.Size(53, 12);
            this.label451.TabIndex = 0;
            this.label451.Text = "设计状态";
            // 
            // label299
            // 
            this.label299.AutoSize = true;
            this.label299.Location = new System.Drawing.Point(20, 25);
            this.label299.Name = "label299";
            this.label299.Size = new System.Drawing.Size(65, 12);
            this.label299.TabIndex = 0;
            this.label299.Text = "片弹簧类型";
            // 
            // tabPage23
            // 
            this.tabPage23.Controls.Add(this.LS_RTB1);
            this.tabPage23.Location = new System.Drawing.Point(4, 22);
            this.tabPage23.Name = "tabPage23";
            this.tabPage23.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage23.Size = new System.Drawing.Size(1098, 709);
            this.tabPage23.TabIndex = 1;
            this.tabPage23.Text = "资料";
            this.tabPage23.UseVisualStyleBackColor = true;
            // 
            // LS_RTB1
            // 
            this.LS_RTB1.BackColor = System.Drawing.Color.White;
            this.LS_RTB1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LS_RTB1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LS_RTB1.Location = new System.Drawing.Point(3, 3);
            this.LS_RTB1.Name = "LS_RTB1";
            this.LS_RTB1.ReadOnly = true;
            this.LS_RTB1.Size = new System.Drawing.Size(1092, 703);
            this.LS_RTB1.TabIndex = 42;
            this.LS_RTB1.Text = "";
            // 
            // tabPage_AS
            // 
            this.tabPage_AS.Controls.Add(this.tabControl5);
            this.tabPage_AS.Location = new System.Drawing.Point(4, 22);
            this.tabPage_AS.Name = "tabPage_AS";
            this.tabPage_AS.Size = new System.Drawing.Size(1106, 735);
            this.tabPage_AS.TabIndex = 4;
            this.tabPage_AS.Text = "环形弹簧";
            this.tabPage_AS.UseVisualStyleBackColor = true;
            // 
            // tabControl5
            // 
            this.tabControl5.Controls.Add(this.tabPage20);
            this.tabControl5.Controls.Add(this.tabPage21);
            this.tabControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl5.Location = new System.Drawing.Point(0, 0);
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.SelectedIndex = 0;
            this.tabControl5.Size = new System.Drawing.Size(1106, 735);
            this.tabControl5.TabIndex = 1;
            // 
            // tabPage20
            // 
            this.tabPage20.Controls.Add(this.groupBox52);
            this.tabPage20.Controls.Add(this.AS_L_CalcType);
            this.tabPage20.Controls.Add(this.groupBox47);
            this.tabPage20.Controls.Add(this.groupBox54);
            this.tabPage20.Controls.Add(this.AS_PB2);
            this.tabPage20.Controls.Add(this.AS_RTB_INFO);
            this.tabPage20.Controls.Add(this.button3);
            this.tabPage20.Controls.Add(this.AS_B_Reset);
            this.tabPage20.Controls.Add(this.button6);
            this.tabPage20.Controls.Add(this.groupBox49);
            this.tabPage20.Controls.Add(this.groupBox51);
            this.tabPage20.Controls.Add(this.label382);
            this.tabPage20.Controls.Add(this.label383);
            this.tabPage20.Controls.Add(this.AS_PB1);
            this.tabPage20.Location = new System.Drawing.Point(4, 22);
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage20.Size = new System.Drawing.Size(1098, 709);
            this.tabPage20.TabIndex = 0;
            this.tabPage20.Text = "设计";
            this.tabPage20.UseVisualStyleBackColor = true;
            // 
            // groupBox52
            // 
            this.groupBox52.Controls.Add(this.AS_RB_HighPrecision);
            this.groupBox52.Controls.Add(this.AS_RB_LowPrecision);
            this.groupBox52.Location = new System.Drawing.Point(930, 95);
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.Size = new System.Drawing.Size(150, 80);
            this.groupBox52.TabIndex = 5;
            this.groupBox52.TabStop = false;
            this.groupBox52.Text = "加工精度";
            // 
            // AS_RB_HighPrecision
            // 
            this.AS_RB_HighPrecision.AutoSize = true;
            this.AS_RB_HighPrecision.Checked = true;
            this.AS_RB_HighPrecision.Location = new System.Drawing.Point(10, 20);
            this.AS_RB_HighPrecision.Name = "AS_RB_HighPrecision";
            this.AS_RB_HighPrecision.Size = new System.Drawing.Size(83, 16);
            this.AS_RB_HighPrecision.TabIndex = 3;
            this.AS_RB_HighPrecision.TabStop = true;
            this.AS_RB_HighPrecision.Text = "加工精度高";
            this.AS_RB_HighPrecision.UseVisualStyleBackColor = true;
            this.AS_RB_HighPrecision.CheckedChanged += new System.EventHandler(this.AS_RB_SMYB_CheckedChanged);
            // 
            // AS_RB_LowPrecision
            // 
            this.AS_RB_LowPrecision.AutoSize = true;
            this.AS_RB_LowPrecision.Location = new System.Drawing.Point(10, 50);
            this.AS_RB_LowPrecision.Name = "AS_RB_LowPrecision";
            this.AS_RB_LowPrecision.Size = new System.Drawing.Size(83, 16);
            this.AS_RB_LowPrecision.TabIndex = 2;
            this.AS_RB_LowPrecision.Text = "加工精度低";
            this.AS_RB_LowPrecision.UseVisualStyleBackColor = true;
            // 
            // AS_L_CalcType
            // 
            this.AS_L_CalcType.AutoSize = true;
            this.AS_L_CalcType.ForeColor = System.Drawing.Color.Red;
            this.AS_L_CalcType.Location = new System.Drawing.Point(5, 635);
            this.AS_L_CalcType.Name = "AS_L_CalcType";
            this.AS_L_CalcType.Size = new System.Drawing.Size(65, 12);
            this.AS_L_CalcType.TabIndex = 34;
            this.AS_L_CalcType.Text = "计算方式：";
            // 
            // groupBox47
            // 
            this.groupBox47.Controls.Add(this.AS_RB_SMD);
            this.groupBox47.Controls.Add(this.AS_RB_SMYB);
            this.groupBox47.Location = new System.Drawing.Point(930, 5);
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.Size = new System.Drawing.Size(150, 80);
            this.groupBox47.TabIndex = 4;
            this.groupBox47.TabStop = false;
            this.groupBox47.Text = "使用条件";
            // 
            // AS_RB_SMD
            // 
            this.AS_RB_SMD.AutoSize = true;
            this.AS_RB_SMD.Location = new System.Drawing.Point(10, 50);
            this.AS_RB_SMD.Name = "AS_RB_SMD";
            this.AS_RB_SMD.Size = new System.Drawing.Size(119, 16);
            this.AS_RB_SMD.TabIndex = 2;
            this.AS_RB_SMD.Text = "短寿命（粗加工）";
            this.AS_RB_SMD.UseVisualStyleBackColor = true;
            this.AS_RB_SMD.CheckedChanged += new System.EventHandler(this.AS_RB_SMYB_CheckedChanged);
            // 
            // AS_RB_SMYB
            // 
            this.AS_RB_SMYB.AutoSize = true;
            this.AS_RB_SMYB.Checked = true;
            this.AS_RB_SMYB.Location = new System.Drawing.Point(10, 20);
            this.AS_RB_SMYB.Name = "AS_RB_SMYB";
            this.AS_RB_SMYB.Size = new System.Drawing.Size(71, 16);
            this.AS_RB_SMYB.TabIndex = 1;
            this.AS_RB_SMYB.TabStop = true;
            this.AS_RB_SMYB.Text = "一般寿命";
            this.AS_RB_SMYB.UseVisualStyleBackColor = true;
            this.AS_RB_SMYB.CheckedChanged += new System.EventHandler(this.AS_RB_SMYB_CheckedChanged);
            // 
            // groupBox54
            // 
            this.groupBox54.Controls.Add(this.AS_DB_Sigma2maxS);
            this.groupBox54.Controls.Add(this.AS_DB_Sigma2max);
            this.groupBox54.Controls.Add(this.label358);
            this.groupBox54.Controls.Add(this.label359);
            this.groupBox54.Controls.Add(this.AS_DB_V);
            this.groupBox54.Controls.Add(this.AS_DB_SjS);
            this.groupBox54.Controls.Add(this.AS_DB_Sj);
            this.groupBox54.Controls.Add(this.AS_DB_W2);
            this.groupBox54.Controls.Add(this.AS_DB_DateNum);
            this.groupBox54.Controls.Add(this.AS_DB_Nu);
            this.groupBox54.Controls.Add(this.AS_DB_E);
            this.groupBox54.Controls.Add(this.AS_DB_m);
            this.groupBox54.Controls.Add(this.AS_DB_Sigma1S);
            this.groupBox54.Controls.Add(this.AS_DB_Sigma1);
            this.groupBox54.Controls.Add(this.label285);
            this.groupBox54.Controls.Add(this.AS_DB_W0);
            this.groupBox54.Controls.Add(this.label367);
            this.groupBox54.Controls.Add(this.AS_DB_Rou);
            this.groupBox54.Controls.Add(this.AS_DB_Fai);
            this.groupBox54.Controls.Add(this.AS_DB_Fp);
            this.groupBox54.Controls.Add(this.AS_DB_Sigma1p);
            this.groupBox54.Controls.Add(this.AS_DB_SigmaS);
            this.groupBox54.Controls.Add(this.AS_DB_Sigma2p);
            this.groupBox54.Controls.Add(this.label360);
            this.groupBox54.Controls.Add(this.label361);
            this.groupBox54.Controls.Add(this.label363);
            this.groupBox54.Controls.Add(this.label323);
            this.groupBox54.Controls.Add(this.label364);
            this.groupBox54.Controls.Add(this.label365);
            this.groupBox54.Controls.Add(this.AS_L_m);
            this.groupBox54.Controls.Add(this.label322);
            this.groupBox54.Controls.Add(this.label368);
            this.groupBox54.Controls.Add(this.label369);
            this.groupBox54.Controls.Add(this.label113);
            this.groupBox54.Controls.Add(this.label370);
            this.groupBox54.Controls.Add(this.label371);
            this.groupBox54.Controls.Add(this.label233);
            this.groupBox54.Controls.Add(this.label372);
            this.groupBox54.Controls.Add(this.AS_CB_Material);
            this.groupBox54.Controls.Add(this.label374);
            this.groupBox54.Location = new System.Drawing.Point(380, 5);
            this.groupBox54.Name = "groupBox54";
            this.groupBox54.Size = new System.Drawing.Size(544, 230);
            this.groupBox54.TabIndex = 3;
            this.groupBox54.TabStop = false;
            this.groupBox54.Text = "材料、应力";
            // 
            // label358
            // 
            this.label358.AutoSize = true;
            this.label358.Location = new System.Drawing.Point(380, 25);
            this.label358.Name = "label358";
            this.label358.Size = new System.Drawing.Size(77, 12);
            this.label358.TabIndex = 0;
            this.label358.Text = "曲线计算点数";
            this.label358.Visible = false;
            // 
            // label359
            // 
            this.label359.AutoSize = true;
            this.label359.Location = new System.Drawing.Point(5, 175);
            this.label359.Name = "label359";
            this.label359.Size = new System.Drawing.Size(101, 12);
            this.label359.TabIndex = 0;
            this.label359.Text = "泊 松 比      ν";
            // 
            // label285
            // 
            this.label285.AutoSize = true;
            this.label285.Location = new System.Drawing.Point(270, 205);
            this.label285.Name = "label285";
            this.label285.Size = new System.Drawing.Size(113, 12);
            this.label285.TabIndex = 0;
            this.label285.Text = "试验静安全系数 Sjs";
            // 
            // label367
            // 
            this.label367.AutoSize = true;
            this.label367.Location = new System.Drawing.Point(5, 205);
            this.label367.Name = "label367";
            this.label367.Size = new System.Drawing.Size(107, 12);
            this.label367.TabIndex = 0;
            this.label367.Text = "工作静安全系数 Sj";
            // 
            // label360
            // 
            this.label360.AutoSize = true;
            this.label360.Location = new System.Drawing.Point(379, 145);
            this.label360.Name = "label360";
            this.label360.Size = new System.Drawing.Size(95, 12);
            this.label360.TabIndex = 0;
            this.label360.Text = "体积     V(mm3)";
            // 
            // label361
            // 
            this.label361.AutoSize = true;
            this.label361.Location = new System.Drawing.Point(175, 52);
            this.label361.Name = "label361";
            this.label361.Size = new System.Drawing.Size(137, 12);
            this.label361.TabIndex = 0;
            this.label361.Text = "摩擦消耗变形能W0(N·m)";
            // 
            // label363
            // 
            this.label363.AutoSize = true;
            this.label363.Location = new System.Drawing.Point(175, 25);
            this.label363.Name = "label363";
            this.label363.Size = new System.Drawing.Size(137, 12);
            this.label363.TabIndex = 0;
            this.label363.Text = "加载吸收变形能W2(N·m)";
            // 
            // label323
            // 
            this.label323.AutoSize = true;
            this.label323.Location = new System.Drawing.Point(175, 145);
            this.label323.Name = "label323";
            this.label323.Size = new System.Drawing.Size(137, 12);
            this.label323.TabIndex = 0;
            this.label323.Text = "试验外环应力      σ2s";
            // 
            // label364
            // 
            this.label364.AutoSize = true;
            this.label364.Location = new System.Drawing.Point(175, 85);
            this.label364.Name = "label364";
            this.label364.Size = new System.Drawing.Size(131, 12);
            this.label364.TabIndex = 0;
            this.label364.Text = "工作外环应力      σ2";
            // 
            // label365
            // 
            this.label365.AutoSize = true;
            this.label365.Location = new System.Drawing.Point(5, 145);
            this.label365.Name = "label365";
            this.label365.Size = new System.Drawing.Size(95, 12);
            this.label365.TabIndex = 0;
            this.label365.Text = "弹性模量      E";
            // 
            // AS_L_m
            // 
            this.AS_L_m.AutoSize = true;
            this.AS_L_m.Location = new System.Drawing.Point(379, 175);
            this.AS_L_m.Name = "AS_L_m";
            this.AS_L_m.Size = new System.Drawing.Size(95, 12);
            this.AS_L_m.TabIndex = 0;
            this.AS_L_m.Text = "质量       m(g)";
            // 
            // label322
            // 
            this.label322.AutoSize = true;
            this.label322.Location = new System.Drawing.Point(175, 175);
            this.label322.Name = "label322";
            this.label322.Size = new System.Drawing.Size(137, 12);
            this.label322.TabIndex = 0;
            this.label322.Text = "试验内环应力      σ1s";
            // 
            // label368
            // 
            this.label368.AutoSize = true;
            this.label368.Location = new System.Drawing.Point(175, 115);
            this.label368.Name = "label368";
            this.label368.Size = new System.Drawing.Size(131, 12);
            this.label368.TabIndex = 0;
            this.label368.Text = "工作内环应力      σ1";
            // 
            // label369
            // 
            this.label369.AutoSize = true;
            this.label369.Location = new System.Drawing.Point(379, 115);
            this.label369.Name = "label369";
            this.label369.Size = new System.Drawing.Size(95, 12);
            this.label369.TabIndex = 0;
            this.label369.Text = "密度 ρ(mg/mm3)";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(380, 85);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(95, 12);
            this.label113.TabIndex = 0;
            this.label113.Text = "阻尼系数     ψ";
            // 
            // label370
            // 
            this.label370.AutoSize = true;
            this.label370.Location = new System.Drawing.Point(380, 55);
            this.label370.Name = "label370";
            this.label370.Size = new System.Drawing.Size(95, 12);
            this.label370.TabIndex = 0;
            this.label370.Text = "弹簧刚度     F'";
            // 
            // label371
            // 
            this.label371.AutoSize = true;
            this.label371.Location = new System.Drawing.Point(5, 115);
            this.label371.Name = "label371";
            this.label371.Size = new System.Drawing.Size(101, 12);
            this.label371.TabIndex = 0;
            this.label371.Text = "内环许用应力σ1p";
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Location = new System.Drawing.Point(5, 55);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(95, 12);
            this.label233.TabIndex = 0;
            this.label233.Text = "屈服强度    σs";
            // 
            // label372
            // 
            this.label372.AutoSize = true;
            this.label372.Location = new System.Drawing.Point(5, 85);
            this.label372.Name = "label372";
            this.label372.Size = new System.Drawing.Size(101, 12);
            this.label372.TabIndex = 0;
            this.label372.Text = "外环许用应力σ2p";
            // 
            // label374
            // 
            this.label374.AutoSize = true;
            this.label374.Location = new System.Drawing.Point(5, 25);
            this.label374.Name = "label374";
            this.label374.Size = new System.Drawing.Size(29, 12);
            this.label374.TabIndex = 0;
            this.label374.Text = "材料";
            // 
            // AS_PB2
            // 
            this.AS_PB2.Image = 机械设计.Properties.Resources.环形弹簧特性;
            this.AS_PB2.Location = new System.Drawing.Point(820, 240);
            this.AS_PB2.Name = "AS_PB2";
            this.AS_PB2.Size = new System.Drawing.Size(277, 170);
            this.AS_PB2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.AS_PB2.TabIndex = 7;
            this.AS_PB2.TabStop = false;
            this.AS_PB2.Click += new System.EventHandler(this.AS_PB2_Click);
            // 
            // AS_RTB_INFO
            // 
            this.AS_RTB_INFO.ForeColor = System.Drawing.Color.Red;
            this.AS_RTB_INFO.Location = new System.Drawing.Point(880, 440);
            this.AS_RTB_INFO.Name = "AS_RTB_INFO";
            this.AS_RTB_INFO.ReadOnly = true;
            this.AS_RTB_INFO.Size = new System.Drawing.Size(217, 215);
            this.AS_RTB_INFO.TabIndex = 31;
            this.AS_RTB_INFO.TabStop = false;
            this.AS_RTB_INFO.Text = "";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(220, 589);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 23;
            this.button3.Text = "清空";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.AS_B_Clear_Click);
            // 
            // AS_B_Reset
            // 
            this.AS_B_Reset.Location = new System.Drawing.Point(115, 589);
            this.AS_B_Reset.Name = "AS_B_Reset";
            this.AS_B_Reset.Size = new System.Drawing.Size(75, 23);
            this.AS_B_Reset.TabIndex = 22;
            this.AS_B_Reset.Text = "重置";
            this.AS_B_Reset.UseVisualStyleBackColor = true;
            this.AS_B_Reset.Click += new System.EventHandler(this.AS_B_Reset_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(10, 589);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 23);
            this.button6.TabIndex = 21;
            this.button6.Text = "计算";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.AS_B_Calculation_Click);
            // 
            // groupBox49
            // 
            this.groupBox49.Controls.Add(this.label332);
            this.groupBox49.Controls.Add(this.label326);
            this.groupBox49.Controls.Add(this.label327);
            this.groupBox49.Controls.Add(this.label328);
            this.groupBox49.Controls.Add(this.label329);
            this.groupBox49.Controls.Add(this.AS_DB_Fs);
            this.groupBox49.Controls.Add(this.AS_DB_Rw);
            this.groupBox49.Controls.Add(this.label452);
            this.groupBox49.Controls.Add(this.label381);
            this.groupBox49.Controls.Add(this.AS_DB_FR);
            this.groupBox49.Controls.Add(this.label325);
            this.groupBox49.Controls.Add(this.label380);
            this.groupBox49.Controls.Add(this.AS_DB_Sh);
            this.groupBox49.Controls.Add(this.label427);
            this.groupBox49.Controls.Add(this.AS_DB_H1);
            this.groupBox49.Controls.Add(this.label330);
            this.groupBox49.Controls.Add(this.AS_DB_Ss);
            this.groupBox49.Controls.Add(this.label426);
            this.groupBox49.Controls.Add(this.AS_DB_Theta);
            this.groupBox49.Controls.Add(this.label331);
            this.groupBox49.Controls.Add(this.AS_DB_F1);
            this.groupBox49.Controls.Add(this.AS_DB_Miu);
            this.groupBox49.Controls.Add(this.AS_DB_F2);
            this.groupBox49.Controls.Add(this.AS_DB_S1);
            this.groupBox49.Controls.Add(this.AS_DB_S2);
            this.groupBox49.Controls.Add(this.AS_DB_H2);
            this.groupBox49.Location = new System.Drawing.Point(5, 340);
            this.groupBox49.Name = "groupBox49";
            this.groupBox49.Size = new System.Drawing.Size(300, 230);
            this.groupBox49.TabIndex = 2;
            this.groupBox49.TabStop = false;
            this.groupBox49.Text = "工作参数";
            // 
            // label332
            // 
            this.label332.AutoSize = true;
            this.label332.Location = new System.Drawing.Point(150, 85);
            this.label332.Name = "label332";
            this.label332.Size = new System.Drawing.Size(77, 12);
            this.label332.TabIndex = 0;
            this.label332.Text = "最小高度  H2";
            // 
            // label326
            // 
            this.label326.AutoSize = true;
            this.label326.Location = new System.Drawing.Point(150, 115);
            this.label326.Name = "label326";
            this.label326.Size = new System.Drawing.Size(77, 12);
            this.label326.TabIndex = 0;
            this.label326.Text = "试验载荷  Fs";
            // 
            // label327
            // 
            this.label327.AutoSize = true;
            this.label327.Location = new System.Drawing.Point(150, 145);
            this.label327.Name = "label327";
            this.label327.Size = new System.Drawing.Size(77, 12);
            this.label327.TabIndex = 0;
            this.label327.Text = "工作范围  Rw";
            // 
            // label328
            // 
            this.label328.AutoSize = true;
            this.label328.ForeColor = System.Drawing.Color.Red;
            this.label328.Location = new System.Drawing.Point(150, 55);
            this.label328.Name = "label328";
            this.label328.Size = new System.Drawing.Size(77, 12);
            this.label328.TabIndex = 0;
            this.label328.Text = "最大载荷  F2";
            // 
            // label329
            // 
            this.label329.AutoSize = true;
            this.label329.ForeColor = System.Drawing.Color.Red;
            this.label329.Location = new System.Drawing.Point(150, 25);
            this.label329.Name = "label329";
            this.label329.Size = new System.Drawing.Size(77, 12);
            this.label329.TabIndex = 0;
            this.label329.Text = "最大变形  S2";
            // 
            // label452
            // 
            this.label452.AutoSize = true;
            this.label452.Location = new System.Drawing.Point(36, 205);
            this.label452.Name = "label452";
            this.label452.Size = new System.Drawing.Size(191, 12);
            this.label452.TabIndex = 0;
            this.label452.Text = "弹性变形开始恢复时的轴向载荷 FR";
            // 
            // label381
            // 
            this.label381.AutoSize = true;
            this.label381.Location = new System.Drawing.Point(5, 145);
            this.label381.Name = "label381";
            this.label381.Size = new System.Drawing.Size(71, 12);
            this.label381.TabIndex = 0;
            this.label381.Text = "工作行程 Sh";
            // 
            // label325
            // 
            this.label325.AutoSize = true;
            this.label325.Location = new System.Drawing.Point(5, 85);
            this.label325.Name = "label325";
            this.label325.Size = new System.Drawing.Size(71, 12);
            this.label325.TabIndex = 0;
            this.label325.Text = "最大高度 H1";
            // 
            // label380
            // 
            this.label380.AutoSize = true;
            this.label380.Location = new System.Drawing.Point(5, 115);
            this.label380.Name = "label380";
            this.label380.Size = new System.Drawing.Size(71, 12);
            this.label380.TabIndex = 0;
            this.label380.Text = "试验变形 Ss";
            // 
            // label427
            // 
            this.label427.AutoSize = true;
            this.label427.Location = new System.Drawing.Point(150, 175);
            this.label427.Name = "label427";
            this.label427.Size = new System.Drawing.Size(77, 12);
            this.label427.TabIndex = 0;
            this.label427.Text = "摩 擦 角  θ";
            // 
            // label330
            // 
            this.label330.AutoSize = true;
            this.label330.Location = new System.Drawing.Point(5, 55);
            this.label330.Name = "label330";
            this.label330.Size = new System.Drawing.Size(71, 12);
            this.label330.TabIndex = 0;
            this.label330.Text = "最小载荷 F1";
            // 
            // label426
            // 
            this.label426.AutoSize = true;
            this.label426.Location = new System.Drawing.Point(6, 175);
            this.label426.Name = "label426";
            this.label426.Size = new System.Drawing.Size(71, 12);
            this.label426.TabIndex = 0;
            this.label426.Text = "摩擦因数 μ";
            // 
            // label331
            // 
            this.label331.AutoSize = true;
            this.label331.Location = new System.Drawing.Point(5, 25);
            this.label331.Name = "label331";
            this.label331.Size = new System.Drawing.Size(71, 12);
            this.label331.TabIndex = 0;
            this.label331.Text = "最小变形 S1";
            // 
            // groupBox51
            // 
            this.groupBox51.Controls.Add(this.AS_DB_n);
            this.groupBox51.Controls.Add(this.AS_DB_D2);
            this.groupBox51.Controls.Add(this.AS_DB_Beta);
            this.groupBox51.Controls.Add(this.label344);
            this.groupBox51.Controls.Add(this.label345);
            this.groupBox51.Controls.Add(this.label346);
            this.groupBox51.Controls.Add(this.label347);
            this.groupBox51.Controls.Add(this.label9);
            this.groupBox51.Controls.Add(this.label376);
            this.groupBox51.Controls.Add(this.label348);
            this.groupBox51.Controls.Add(this.label375);
            this.groupBox51.Controls.Add(this.label349);
            this.groupBox51.Controls.Add(this.label350);
            this.groupBox51.Controls.Add(this.label351);
            this.groupBox51.Controls.Add(this.label378);
            this.groupBox51.Controls.Add(this.AS_DB_D1);
            this.groupBox51.Controls.Add(this.label379);
            this.groupBox51.Controls.Add(this.label352);
            this.groupBox51.Controls.Add(this.AS_DB_Hb);
            this.groupBox51.Controls.Add(this.label353);
            this.groupBox51.Controls.Add(this.AS_DB_H0);
            this.groupBox51.Controls.Add(this.AS_DB_Gama1);
            this.groupBox51.Controls.Add(this.AS_DB_DeltaJ);
            this.groupBox51.Controls.Add(this.AS_DB_Delta0);
            this.groupBox51.Controls.Add(this.label354);
            this.groupBox51.Controls.Add(this.label355);
            this.groupBox51.Controls.Add(this.AS_DB_a2);
            this.groupBox51.Controls.Add(this.AS_DB_hh);
            this.groupBox51.Controls.Add(this.AS_DB_Sp);
            this.groupBox51.Controls.Add(this.AS_DB_Delta2);
            this.groupBox51.Controls.Add(this.label356);
            this.groupBox51.Controls.Add(this.AS_DB_a1);
            this.groupBox51.Controls.Add(this.AS_DB_Gama2);
            this.groupBox51.Controls.Add(this.label357);
            this.groupBox51.Controls.Add(this.AS_DB_D);
            this.groupBox51.Controls.Add(this.AS_DB_b1);
            this.groupBox51.Controls.Add(this.AS_DB_n0);
            this.groupBox51.Controls.Add(this.AS_DB_b2);
            this.groupBox51.Location = new System.Drawing.Point(5, 5);
            this.groupBox51.Name = "groupBox51";
            this.groupBox51.Size = new System.Drawing.Size(370, 320);
            this.groupBox51.TabIndex = 1;
            this.groupBox51.TabStop = false;
            this.groupBox51.Text = "几何";
            // 
            // label344
            // 
            this.label344.AutoSize = true;
            this.label344.Location = new System.Drawing.Point(170, 235);
            this.label344.Name = "label344";
            this.label344.Size = new System.Drawing.Size(131, 12);
            this.label344.TabIndex = 0;
            this.label344.Text = "一对环的轴向变形量 S'";
            // 
            // label345
            // 
            this.label345.AutoSize = true;
            this.label345.Location = new System.Drawing.Point(5, 235);
            this.label345.Name = "label345";
            this.label345.Size = new System.Drawing.Size(95, 12);
            this.label345.TabIndex = 0;
            this.label345.Text = "最小轴向间隙δ2";
            // 
            // label346
            // 
            this.label346.AutoSize = true;
            this.label346.Location = new System.Drawing.Point(170, 115);
            this.label346.Name = "label346";
            this.label346.Size = new System.Drawing.Size(131, 12);
            this.label346.TabIndex = 0;
            this.label346.Text = "内环最大厚度       a1";
            // 
            // label347
            // 
            this.label347.AutoSize = true;
            this.label347.Location = new System.Drawing.Point(5, 145);
            this.label347.Name = "label347";
            this.label347.Size = new System.Drawing.Size(83, 12);
            this.label347.TabIndex = 0;
            this.label347.Text = "锥面对数    n";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(170, 295);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(131, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "环簧并紧高度       Hb";
            // 
            // label376
            // 
            this.label376.AutoSize = true;
            this.label376.Location = new System.Drawing.Point(170, 265);
            this.label376.Name = "label376";
            this.label376.Size = new System.Drawing.Size(131, 12);
            this.label376.TabIndex = 0;
            this.label376.Text = "环簧自由高度       H0";
            // 
            // label348
            // 
            this.label348.AutoSize = true;
            this.label348.Location = new System.Drawing.Point(170, 205);
            this.label348.Name = "label348";
            this.label348.Size = new System.Drawing.Size(131, 12);
            this.label348.TabIndex = 0;
            this.label348.Text = "内环最大径向变动量γ1";
            // 
            // label375
            // 
            this.label375.AutoSize = true;
            this.label375.Location = new System.Drawing.Point(5, 265);
            this.label375.Name = "label375";
            this.label375.Size = new System.Drawing.Size(95, 12);
            this.label375.TabIndex = 0;
            this.label375.Text = "极限轴向间隙δj";
            // 
            // label349
            // 
            this.label349.AutoSize = true;
            this.label349.Location = new System.Drawing.Point(5, 205);
            this.label349.Name = "label349";
            this.label349.Size = new System.Drawing.Size(95, 12);
            this.label349.TabIndex = 0;
            this.label349.Text = "自由轴向间隙δ0";
            // 
            // label350
            // 
            this.label350.AutoSize = true;
            this.label350.Location = new System.Drawing.Point(170, 85);
            this.label350.Name = "label350";
            this.label350.Size = new System.Drawing.Size(131, 12);
            this.label350.TabIndex = 0;
            this.label350.Text = "外环最大厚度       a2";
            // 
            // label351
            // 
            this.label351.AutoSize = true;
            this.label351.Location = new System.Drawing.Point(5, 115);
            this.label351.Name = "label351";
            this.label351.Size = new System.Drawing.Size(83, 12);
            this.label351.TabIndex = 0;
            this.label351.Text = "内外环高度  h";
            // 
            // label378
            // 
            this.label378.AutoSize = true;
            this.label378.Location = new System.Drawing.Point(5, 85);
            this.label378.Name = "label378";
            this.label378.Size = new System.Drawing.Size(89, 12);
            this.label378.TabIndex = 0;
            this.label378.Text = "内环内径    D1";
            // 
            // label379
            // 
            this.label379.AutoSize = true;
            this.label379.Location = new System.Drawing.Point(170, 175);
            this.label379.Name = "label379";
            this.label379.Size = new System.Drawing.Size(131, 12);
            this.label379.TabIndex = 0;
            this.label379.Text = "外环最大径向变动量γ2";
            // 
            // label352
            // 
            this.label352.AutoSize = true;
            this.label352.Location = new System.Drawing.Point(170, 145);
            this.label352.Name = "label352";
            this.label352.Size = new System.Drawing.Size(125, 12);
            this.label352.TabIndex = 0;
            this.label352.Text = "圆锥接触面平均直径 D";
            // 
            // label353
            // 
            this.label353.AutoSize = true;
            this.label353.Location = new System.Drawing.Point(5, 175);
            this.label353.Name = "label353";
            this.label353.Size = new System.Drawing.Size(89, 12);
            this.label353.TabIndex = 0;
            this.label353.Text = "圆环件数    n0";
            // 
            // label354
            // 
            this.label354.AutoSize = true;
            this.label354.Location = new System.Drawing.Point(170, 55);
            this.label354.Name = "label354";
            this.label354.Size = new System.Drawing.Size(131, 12);
            this.label354.TabIndex = 0;
            this.label354.Text = "外环最小厚度       b2";
            // 
            // label355
            // 
            this.label355.AutoSize = true;
            this.label355.ForeColor = System.Drawing.Color.Red;
            this.label355.Location = new System.Drawing.Point(5, 55);
            this.label355.Name = "label355";
            this.label355.Size = new System.Drawing.Size(89, 12);
            this.label355.TabIndex = 0;
            this.label355.Text = "外环外径    D2";
            // 
            // label356
            // 
            this.label356.AutoSize = true;
            this.label356.Location = new System.Drawing.Point(170, 25);
            this.label356.Name = "label356";
            this.label356.Size = new System.Drawing.Size(131, 12);
            this.label356.TabIndex = 0;
            this.label356.Text = "内环最小厚度       b1";
            // 
            // label357
            // 
            this.label357.AutoSize = true;
            this.label357.ForeColor = System.Drawing.Color.Red;
            this.label357.Location = new System.Drawing.Point(5, 25);
            this.label357.Name = "label357";
            this.label357.Size = new System.Drawing.Size(89, 12);
            this.label357.TabIndex = 0;
            this.label357.Text = "圆锥斜角    β";
            // 
            // label382
            // 
            this.label382.AutoSize = true;
            this.label382.ForeColor = System.Drawing.Color.Red;
            this.label382.Location = new System.Drawing.Point(5, 695);
            this.label382.Name = "label382";
            this.label382.Size = new System.Drawing.Size(395, 12);
            this.label382.TabIndex = 0;
            this.label382.Text = "单位：长度 mm，载荷 N，角度 °，刚度 N/mm，模量、强度、应力 MPa。";
            // 
            // label383
            // 
            this.label383.AutoSize = true;
            this.label383.Location = new System.Drawing.Point(880, 420);
            this.label383.Name = "label383";
            this.label383.Size = new System.Drawing.Size(53, 12);
            this.label383.TabIndex = 0;
            this.label383.Text = "设计状态";
            // 
            // AS_PB1
            // 
            this.AS_PB1.Image = 机械设计.Properties.Resources.环形弹簧尺寸;
            this.AS_PB1.Location = new System.Drawing.Point(335, 289);
            this.AS_PB1.Name = "AS_PB1";
            this.AS_PB1.Size = new System.Drawing.Size(480, 380);
            this.AS_PB1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.AS_PB1.TabIndex = 7;
            this.AS_PB1.TabStop = false;
            this.AS_PB1.Click += new System.EventHandler(this.AS_PB1_Click);
            // 
            // tabPage21
            // 
            this.tabPage21.Controls.Add(this.AS2_RTB1);
            this.tabPage21.Location = new System.Drawing.Point(4, 22);
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage21.Size = new System.Drawing.Size(1098, 709);
            this.tabPage21.TabIndex = 1;
            this.tabPage21.Text = "资料";
            this.tabPage21.UseVisualStyleBackColor = true;
            // 
            // AS2_RTB1
            // 
            this.AS2_RTB1.BackColor = System.Drawing.Color.White;
            this.AS2_RTB1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AS2_RTB1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AS2_RTB1.Location = new System.Drawing.Point(3, 3);
            this.AS2_RTB1.Name = "AS2_RTB1";
            this.AS2_RTB1.ReadOnly = true;
            this.AS2_RTB1.Size = new System.Drawing.Size(1092, 703);
            this.AS2_RTB1.TabIndex = 42;
            this.AS2_RTB1.Text = "";
            // 
            // tabPage_BS
            // 
            this.tabPage_BS.Controls.Add(this.tabControl4);
            this.tabPage_BS.Location = new System.Drawing.Point(4, 22);
            this.tabPage_BS.Name = "tabPage_BS";
            this.tabPage_BS.Size = new System.Drawing.Size(1106, 735);
            this.tabPage_BS.TabIndex = 3;
            this.tabPage_BS.Text = "碟形弹簧";
            this.tabPage_BS.UseVisualStyleBackColor = true;
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage16);
            this.tabControl4.Controls.Add(this.tabPage17);
            this.tabControl4.Controls.Add(this.tabPage18);
            this.tabControl4.Controls.Add(this.tabPage19);
            this.tabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl4.Location = new System.Drawing.Point(0, 0);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(1106, 735);
            this.tabControl4.TabIndex = 0;
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.BS1_B_Export);
            this.tabPage16.Controls.Add(this.BS1_L_CalcType);
            this.tabPage16.Controls.Add(this.label187);
            this.tabPage16.Controls.Add(this.BS1_PB2);
            this.tabPage16.Controls.Add(this.BS1_PB1);
            this.tabPage16.Controls.Add(this.BS1_RTB_INFO);
            this.tabPage16.Controls.Add(this.label234);
            this.tabPage16.Controls.Add(this.BS1_Chart1);
            this.tabPage16.Controls.Add(this.BS1_B_Report);
            this.tabPage16.Controls.Add(this.BS1_B_Clear);
            this.tabPage16.Controls.Add(this.BS1_B_Reset);
            this.tabPage16.Controls.Add(this.BS1_B_Calculation);
            this.tabPage16.Controls.Add(this.groupBox35);
            this.tabPage16.Controls.Add(this.groupBox36);
            this.tabPage16.Controls.Add(this.groupBox23);
            this.tabPage16.Location = new System.Drawing.Point(4, 22);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(1098, 709);
            this.tabPage16.TabIndex = 0;
            this.tabPage16.Text = "单片碟簧";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // BS1_B_Export
            // 
            this.BS1_B_Export.Location = new System.Drawing.Point(112, 530);
            this.BS1_B_Export.Name = "BS1_B_Export";
            this.BS1_B_Export.Size = new System.Drawing.Size(90, 23);
            this.BS1_B_Export.TabIndex = 36;
            this.BS1_B_Export.Text = "导出曲线数据";
            this.BS1_B_Export.UseVisualStyleBackColor = true;
            this.BS1_B_Export.Click += new System.EventHandler(this.BS1_B_Export_Click);
            // 
            // BS1_L_CalcType
            // 
            this.BS1_L_CalcType.AutoSize = true;
            this.BS1_L_CalcType.ForeColor = System.Drawing.Color.Red;
            this.BS1_L_CalcType.Location = new System.Drawing.Point(5, 635);
            this.BS1_L_CalcType.Name = "BS1_L_CalcType";
            this.BS1_L_CalcType.Size = new System.Drawing.Size(65, 12);
            this.BS1_L_CalcType.TabIndex = 35;
            this.BS1_L_CalcType.Text = "计算方式：";
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.ForeColor = System.Drawing.Color.Red;
            this.label187.Location = new System.Drawing.Point(5, 690);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(341, 12);
            this.label187.TabIndex = 34;
            this.label187.Text = "单位：长度 mm，载荷 N，刚度 N/mm，模量、强度、应力 MPa。";
            // 
            // BS1_PB2
            // 
            this.BS1_PB2.Image = 机械设计.Properties.Resources.单片碟簧特性曲线;
            this.BS1_PB2.Location = new System.Drawing.Point(880, 100);
            this.BS1_PB2.Name = "BS1_PB2";
            this.BS1_PB2.Size = new System.Drawing.Size(218, 305);
            this.BS1_PB2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BS1_PB2.TabIndex = 14;
            this.BS1_PB2.TabStop = false;
            this.BS1_PB2.Click += new System.EventHandler(this.BS1_PB2_Click);
            // 
            // BS1_PB1
            // 
            this.BS1_PB1.Image = 机械设计.Properties.Resources.碟簧尺寸及计算应力位置;
            this.BS1_PB1.Location = new System.Drawing.Point(800, 0);
            this.BS1_PB1.Name = "BS1_PB1";
            this.BS1_PB1.Size = new System.Drawing.Size(298, 100);
            this.BS1_PB1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BS1_PB1.TabIndex = 15;
            this.BS1_PB1.TabStop = false;
            this.BS1_PB1.Click += new System.EventHandler(this.BS1_PB1_Click);
            // 
            // BS1_RTB_INFO
            // 
            this.BS1_RTB_INFO.ForeColor = System.Drawing.Color.Red;
            this.BS1_RTB_INFO.Location = new System.Drawing.Point(880, 430);
            this.BS1_RTB_INFO.Name = "BS1_RTB_INFO";
            this.BS1_RTB_INFO.ReadOnly = true;
            this.BS1_RTB_INFO.Size = new System.Drawing.Size(218, 215);
            this.BS1_RTB_INFO.TabIndex = 32;
            this.BS1_RTB_INFO.TabStop = false;
            this.BS1_RTB_INFO.Text = "";
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Location = new System.Drawing.Point(880, 412);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(53, 12);
            this.label234.TabIndex = 12;
            this.label234.Text = "设计状态";
            // 
            // BS1_Chart1
            // 
            this.BS1_Chart1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.BS1_Chart1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.HorizontalCenter;
            this.BS1_Chart1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BS1_Chart1.BorderSkin.BackColor = System.Drawing.Color.Black;
            this.BS1_Chart1.BorderSkin.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.BS1_Chart1.Location = new System.Drawing.Point(305, 205);
            this.BS1_Chart1.Name = "BS1_Chart1";
            series7.Name = "Series1";
            this.BS1_Chart1.Series.Add(series7);
            this.BS1_Chart1.Size = new System.Drawing.Size(570, 440);
            this.BS1_Chart1.TabIndex = 31;
            this.BS1_Chart1.TabStop = false;
            this.BS1_Chart1.Text = "chart1";
            // 
            // BS1_B_Report
            // 
            this.BS1_B_Report.Location = new System.Drawing.Point(170, 480);
            this.BS1_B_Report.Name = "BS1_B_Report";
            this.BS1_B_Report.Size = new System.Drawing.Size(75, 23);
            this.BS1_B_Report.TabIndex = 24;
            this.BS1_B_Report.Text = "生成报告";
            this.BS1_B_Report.UseVisualStyleBackColor = true;
            this.BS1_B_Report.Click += new System.EventHandler(this.BS1_B_Report_Click);
            // 
            // BS1_B_Clear
            // 
            this.BS1_B_Clear.Location = new System.Drawing.Point(70, 480);
            this.BS1_B_Clear.Name = "BS1_B_Clear";
            this.BS1_B_Clear.Size = new System.Drawing.Size(75, 23);
            this.BS1_B_Clear.TabIndex = 23;
            this.BS1_B_Clear.Text = "清空";
            this.BS1_B_Clear.UseVisualStyleBackColor = true;
            this.BS1_B_Clear.Click += new System.EventHandler(this.BS1_B_Clear_Click);
            // 
            // BS1_B_Reset
            // 
            this.BS1_B_Reset.Location = new System.Drawing.Point(170, 430);
            this.BS1_B_Reset.Name = "BS1_B_Reset";
            this.BS1_B_Reset.Size = new System.Drawing.Size(75, 23);
            this.BS1_B_Reset.TabIndex = 22;
            this.BS1_B_Reset.Text = "重置";
            this.BS1_B_Reset.UseVisualStyleBackColor = true;
            this.BS1_B_Reset.Click += new System.EventHandler(this.BS1_B_Reset_Click);
            // 
            // BS1_B_Calculation
            // 
            this.BS1_B_Calculation.Location = new System.Drawing.Point(70, 430);
            this.BS1_B_Calculation.Name = "BS1_B_Calculation";
            this.BS1_B_Calculation.Size = new System.Drawing.Size(75, 23);
            this.BS1_B_Calculation.TabIndex = 21;
            this.BS1_B_Calculation.Text = "计算";
            this.BS1_B_Calculation.UseVisualStyleBackColor = true;
            this.BS1_B_Calculation.Click += new System.EventHandler(this.BS1_B_Calculation_Click);
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.label226);
            this.groupBox35.Controls.Add(this.label142);
            this.groupBox35.Controls.Add(this.label222);
            this.groupBox35.Controls.Add(this.label144);
            this.groupBox35.Controls.Add(this.label145);
            this.groupBox35.Controls.Add(this.label146);
            this.groupBox35.Controls.Add(this.label217);
            this.groupBox35.Controls.Add(this.label147);
            this.groupBox35.Controls.Add(this.label216);
            this.groupBox35.Controls.Add(this.label162);
            this.groupBox35.Controls.Add(this.label170);
            this.groupBox35.Controls.Add(this.label173);
            this.groupBox35.Controls.Add(this.label213);
            this.groupBox35.Controls.Add(this.label182);
            this.groupBox35.Controls.Add(this.label211);
            this.groupBox35.Controls.Add(this.BS1_DB_F25);
            this.groupBox35.Controls.Add(this.label183);
        }
    }
}
