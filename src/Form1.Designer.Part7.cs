using System;
using System.Drawing;
using System.Windows.Forms;

namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {
        private void InitializeComponentPart7()
        {
            label122.Size = new System.Drawing.Size(95, 12);

            label122.TabIndex = 0;

            label122.Text = "强度系数     Ks";

            // label123

            label123.AutoSize = true;

            label123.Location = new System.Drawing.Point(637, 55);

            label123.Name = "label123";

            label123.Size = new System.Drawing.Size(95, 12);

            label123.TabIndex = 0;

            label123.Text = "密度 ρ(mg/mm3)";

            // label126

            label126.AutoSize = true;

            label126.Location = new System.Drawing.Point(465, 55);

            label126.Name = "label126";

            label126.Size = new System.Drawing.Size(95, 12);

            label126.TabIndex = 0;

            label126.Text = "抗拉强度     Rm";

            // label127

            label127.AutoSize = true;

            label127.Location = new System.Drawing.Point(156, 55);

            label127.Name = "label127";

            label127.Size = new System.Drawing.Size(71, 12);

            label127.TabIndex = 0;

            label127.Text = "切变模量  G";

            // label128

            label128.AutoSize = true;

            label128.Location = new System.Drawing.Point(5, 85);

            label128.Name = "label128";

            label128.Size = new System.Drawing.Size(77, 12);

            label128.TabIndex = 0;

            label128.Text = "许用应力取值";

            // label129

            label129.AutoSize = true;

            label129.Location = new System.Drawing.Point(5, 55);

            label129.Name = "label129";

            label129.Size = new System.Drawing.Size(77, 12);

            label129.TabIndex = 0;

            label129.Text = "抗拉强度取值";

            // label130

            label130.AutoSize = true;

            label130.ForeColor = System.Drawing.SystemColors.MenuHighlight;

            label130.Location = new System.Drawing.Point(5, 25);

            label130.Name = "label130";

            label130.Size = new System.Drawing.Size(29, 12);

            label130.TabIndex = 0;

            label130.Text = "材料";

            label130.Click += new System.EventHandler(this.CS_B_Material_Click);

            // label132

            label132.AutoSize = true;

            label132.ForeColor = Color.Red;

            label132.Location = new System.Drawing.Point(5, 690);

            label132.Name = "label132";

            label132.Size = new System.Drawing.Size(395, 12);

            label132.TabIndex = 0;

            label132.Text = "单位：长度 mm，角度 °，载荷 N，刚度 N/mm，模量、强度、应力 MPa。";

            // label133

            label133.AutoSize = true;

            label133.Location = new System.Drawing.Point(880, 410);

            label133.Name = "label133";

            label133.Size = new System.Drawing.Size(53, 12);

            label133.TabIndex = 0;

            label133.Text = "设计状态";

            // tabPage13

            tabPage13.Controls.Add(this.groupBox20);

            tabPage13.Location = new System.Drawing.Point(4, 22);

            tabPage13.Name = "tabPage13";

            tabPage13.Padding = new System.Windows.Forms.Padding(3);

            tabPage13.Size = new System.Drawing.Size(1092, 703);

            tabPage13.TabIndex = 1;

            tabPage13.Text = "资料";

            tabPage13.UseVisualStyleBackColor = true;

            // groupBox20

            groupBox20.Controls.Add(this.ES_RTB_载荷类型);

            groupBox20.Location = new System.Drawing.Point(5, 5);

            groupBox20.Name = "groupBox20";

            groupBox20.Size = new System.Drawing.Size(590, 170);

            groupBox20.TabIndex = 9;

            groupBox20.TabStop = false;

            groupBox20.Text = "载荷类型";

            // ES_RTB_载荷类型

            ES_RTB_载荷类型.BackColor = Color.White;

            ES_RTB_载荷类型.BorderStyle = System.Windows.Forms.BorderStyle.None;

            ES_RTB_载荷类型.Dock = System.Windows.Forms.DockStyle.Fill;

            ES_RTB_载荷类型.ForeColor = System.Drawing.SystemColors.ControlText;

            ES_RTB_载荷类型.Location = new System.Drawing.Point(3, 17);

            ES_RTB_载荷类型.Name = "ES_RTB_载荷类型";

            ES_RTB_载荷类型.ReadOnly = true;

            ES_RTB_载荷类型.Size = new System.Drawing.Size(584, 150);

            ES_RTB_载荷类型.TabIndex = 1;

            ES_RTB_载荷类型.TabStop = false;

            ES_RTB_载荷类型.Text = "";

            // tabPage_CS

            tabPage_CS.Controls.Add(this.tabControl2);

            tabPage_CS.Location = new System.Drawing.Point(4, 22);

            tabPage_CS.Name = "tabPage_CS";

            tabPage_CS.Padding = new System.Windows.Forms.Padding(3);

            tabPage_CS.Size = new System.Drawing.Size(1106, 735);

            tabPage_CS.TabIndex = 0;

            tabPage_CS.Text = "压缩弹簧";

            tabPage_CS.UseVisualStyleBackColor = true;

            // tabControl2

            tabControl2.Controls.Add(this.tabPage3);

            tabControl2.Controls.Add(this.tabPage4);

            tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;

            tabControl2.Location = new System.Drawing.Point(3, 3);

            tabControl2.Name = "tabControl2";

            tabControl2.SelectedIndex = 0;

            tabControl2.Size = new System.Drawing.Size(1100, 729);

            tabControl2.TabIndex = 0;

            // tabPage3

            tabPage3.Controls.Add(this.label24);

            tabPage3.Controls.Add(this.CS_TB_No);

            tabPage3.Controls.Add(this.CS_GB_SpringType_Sub);

            tabPage3.Controls.Add(this.CS_GB_SpringType);

            tabPage3.Controls.Add(this.CS_RB_Flat);

            tabPage3.Controls.Add(this.groupBox6);

            tabPage3.Controls.Add(this.CS_GB_SectionShape);

            tabPage3.Controls.Add(this.CS_GB_Inspect);

            tabPage3.Controls.Add(this.CS_L_CalcType);

            tabPage3.Controls.Add(this.CS_GB_Roung);

            tabPage3.Controls.Add(this.CS1_PB_Head);

            tabPage3.Controls.Add(this.CS1_PB2);

            tabPage3.Controls.Add(this.CS1_PB1);

            tabPage3.Controls.Add(this.CS1_RTB_INFO);

            tabPage3.Controls.Add(this.CS_B_Report);

            tabPage3.Controls.Add(this.CS_B_Clear);

            tabPage3.Controls.Add(this.CS_B_Reset);

            tabPage3.Controls.Add(this.CS_B_Calculation);

            tabPage3.Controls.Add(this.CS_GB_Load);

            tabPage3.Controls.Add(this.CS_GB_Geometry);

            tabPage3.Controls.Add(this.CS_GB_Manufacture);

            tabPage3.Controls.Add(this.CS_GB_LoadType);

            tabPage3.Controls.Add(this.CS_GB_Material);

            tabPage3.Controls.Add(this.CS_L_Head);

            tabPage3.Controls.Add(this.CS_CB_Head);

            tabPage3.Controls.Add(this.CS_L_Note);

            tabPage3.Controls.Add(this.label59);

            tabPage3.Controls.Add(this.label61);

            tabPage3.Location = new System.Drawing.Point(4, 22);

            tabPage3.Name = "tabPage3";

            tabPage3.Padding = new System.Windows.Forms.Padding(3);

            tabPage3.Size = new System.Drawing.Size(1092, 703);

            tabPage3.TabIndex = 0;

            tabPage3.Text = "设计";

            tabPage3.UseVisualStyleBackColor = true;

            // label24

            label24.AutoSize = true;

            label24.Location = new System.Drawing.Point(10, 75);

            label24.Name = "label24";

            label24.Size = new System.Drawing.Size(53, 12);

            label24.TabIndex = 37;

            label24.Text = "弹簧编号";

            // CS_GB_SpringType_Sub

            CS_GB_SpringType_Sub.Controls.Add(this.CS_RB_SpringSubType1);

            CS_GB_SpringType_Sub.Controls.Add(this.CS_RB_SpringSubType2);

            CS_GB_SpringType_Sub.Location = new System.Drawing.Point(255, 56);

            CS_GB_SpringType_Sub.Name = "CS_GB_SpringType_Sub";

            CS_GB_SpringType_Sub.Size = new System.Drawing.Size(160, 45);

            CS_GB_SpringType_Sub.TabIndex = 35;

            CS_GB_SpringType_Sub.TabStop = false;

            CS_GB_SpringType_Sub.Text = "截锥螺旋弹簧类型";

            // CS_RB_SpringSubType1

            CS_RB_SpringSubType1.AutoSize = true;

            CS_RB_SpringSubType1.Checked = true;

            CS_RB_SpringSubType1.Location = new System.Drawing.Point(10, 20);

            CS_RB_SpringSubType1.Name = "CS_RB_SpringSubType1";

            CS_RB_SpringSubType1.Size = new System.Drawing.Size(59, 16);

            CS_RB_SpringSubType1.TabIndex = 1;

            CS_RB_SpringSubType1.TabStop = true;

            CS_RB_SpringSubType1.Text = "等节距";

            CS_RB_SpringSubType1.UseVisualStyleBackColor = true;

            CS_RB_SpringSubType1.CheckedChanged += new System.EventHandler(this.CS_RB_SpringSubType1_CheckedChanged);

            // CS_RB_SpringSubType2

            CS_RB_SpringSubType2.AutoSize = true;

            CS_RB_SpringSubType2.Location = new System.Drawing.Point(80, 20);

            CS_RB_SpringSubType2.Name = "CS_RB_SpringSubType2";

            CS_RB_SpringSubType2.Size = new System.Drawing.Size(71, 16);

            CS_RB_SpringSubType2.TabIndex = 2;

            CS_RB_SpringSubType2.Text = "等螺旋角";

            CS_RB_SpringSubType2.UseVisualStyleBackColor = true;

            // CS_GB_SpringType

            CS_GB_SpringType.Controls.Add(this.CS_RB_Cylinder);

            CS_GB_SpringType.Controls.Add(this.CS_RB_Conical);

            CS_GB_SpringType.Location = new System.Drawing.Point(255, 5);

            CS_GB_SpringType.Name = "CS_GB_SpringType";

            CS_GB_SpringType.Size = new System.Drawing.Size(160, 45);

            CS_GB_SpringType.TabIndex = 34;

            CS_GB_SpringType.TabStop = false;

            CS_GB_SpringType.Text = "弹簧类型";

            // CS_RB_Cylinder

            CS_RB_Cylinder.AutoSize = true;

            CS_RB_Cylinder.Checked = true;

            CS_RB_Cylinder.Location = new System.Drawing.Point(30, 20);

            CS_RB_Cylinder.Name = "CS_RB_Cylinder";

            CS_RB_Cylinder.Size = new System.Drawing.Size(47, 16);

            CS_RB_Cylinder.TabIndex = 1;

            CS_RB_Cylinder.TabStop = true;

            CS_RB_Cylinder.Text = "圆柱";

            CS_RB_Cylinder.UseVisualStyleBackColor = true;

            CS_RB_Cylinder.CheckedChanged += new System.EventHandler(this.CS_RB_Cylinder_CheckedChanged);

            // CS_RB_Conical

            CS_RB_Conical.AutoSize = true;

            CS_RB_Conical.Location = new System.Drawing.Point(90, 20);

            CS_RB_Conical.Name = "CS_RB_Conical";

            CS_RB_Conical.Size = new System.Drawing.Size(47, 16);

            CS_RB_Conical.TabIndex = 2;

            CS_RB_Conical.Text = "截锥";

            CS_RB_Conical.UseVisualStyleBackColor = true;

            // CS_RB_Flat

            CS_RB_Flat.AutoSize = true;

            CS_RB_Flat.Location = new System.Drawing.Point(455, 73);

            CS_RB_Flat.Name = "CS_RB_Flat";

            CS_RB_Flat.Size = new System.Drawing.Size(47, 16);

            CS_RB_Flat.TabIndex = 33;

            CS_RB_Flat.Text = "扁形";

            CS_RB_Flat.UseVisualStyleBackColor = true;

            CS_RB_Flat.Visible = false;

            // groupBox6

            groupBox6.Controls.Add(this.CS_DB_V);

            groupBox6.Controls.Add(this.CS_DB_S);

            groupBox6.Controls.Add(this.label20);

            groupBox6.Controls.Add(this.CS_L_V);

            groupBox6.Location = new System.Drawing.Point(181, 606);

            groupBox6.Name = "groupBox6";

            groupBox6.Size = new System.Drawing.Size(300, 53);

            groupBox6.TabIndex = 6;

            groupBox6.TabStop = false;

            groupBox6.Text = "长度";

            groupBox6.Visible = false;

            // label20

            label20.AutoSize = true;

            label20.Location = new System.Drawing.Point(4, 26);

            label20.Name = "label20";

            label20.Size = new System.Drawing.Size(95, 12);

            label20.TabIndex = 0;

            label20.Text = "截面积   S(mm2)";

            // CS_L_V

            CS_L_V.AutoSize = true;

            CS_L_V.Location = new System.Drawing.Point(151, 26);

            CS_L_V.Name = "CS_L_V";

            CS_L_V.Size = new System.Drawing.Size(95, 12);

            CS_L_V.TabIndex = 0;

            CS_L_V.Text = "体  积   V(mm3)";

            CS_L_V.Visible = false;

            // CS_GB_SectionShape

            CS_GB_SectionShape.Controls.Add(this.CS_RB_Circle);

            CS_GB_SectionShape.Controls.Add(this.CS_RB_Rectangle);

            CS_GB_SectionShape.Location = new System.Drawing.Point(425, 5);

            CS_GB_SectionShape.Name = "CS_GB_SectionShape";

            CS_GB_SectionShape.Size = new System.Drawing.Size(155, 45);

            CS_GB_SectionShape.TabIndex = 3;

            CS_GB_SectionShape.TabStop = false;

            CS_GB_SectionShape.Text = "截面形状";

            // CS_RB_Circle

            CS_RB_Circle.AutoSize = true;

            CS_RB_Circle.Checked = true;

            CS_RB_Circle.Location = new System.Drawing.Point(30, 20);

            CS_RB_Circle.Name = "CS_RB_Circle";

            CS_RB_Circle.Size = new System.Drawing.Size(47, 16);

            CS_RB_Circle.TabIndex = 1;

            CS_RB_Circle.TabStop = true;

            CS_RB_Circle.Text = "圆形";

            CS_RB_Circle.UseVisualStyleBackColor = true;

            CS_RB_Circle.CheckedChanged += new System.EventHandler(this.CS_RB_Circle_CheckedChanged);

            // CS_RB_Rectangle

            CS_RB_Rectangle.AutoSize = true;

            CS_RB_Rectangle.Location = new System.Drawing.Point(90, 20);

            CS_RB_Rectangle.Name = "CS_RB_Rectangle";

            CS_RB_Rectangle.Size = new System.Drawing.Size(47, 16);

            CS_RB_Rectangle.TabIndex = 2;

            CS_RB_Rectangle.Text = "矩形";

            CS_RB_Rectangle.UseVisualStyleBackColor = true;

            // CS_GB_Inspect

            CS_GB_Inspect.Controls.Add(this.CS1_PB_GS);

            CS_GB_Inspect.Controls.Add(this.label57);

            CS_GB_Inspect.Controls.Add(this.label36);

            CS_GB_Inspect.Controls.Add(this.label56);

            CS_GB_Inspect.Controls.Add(this.label55);

            CS_GB_Inspect.Controls.Add(this.label58);

            CS_GB_Inspect.Controls.Add(this.label60);

            CS_GB_Inspect.Controls.Add(this.label35);

            CS_GB_Inspect.Controls.Add(this.label62);

            CS_GB_Inspect.Controls.Add(this.CS_DB_fc1);

            CS_GB_Inspect.Controls.Add(this.label64);

            CS_GB_Inspect.Controls.Add(this.CS_TB_Sp);

            CS_GB_Inspect.Controls.Add(this.CS_DB_fr);

            CS_GB_Inspect.Controls.Add(this.label66);

            CS_GB_Inspect.Controls.Add(this.CS_TB_Sj);

            CS_GB_Inspect.Controls.Add(this.CS_TB_Resonance);

            CS_GB_Inspect.Controls.Add(this.CS_TB_Stability);

            CS_GB_Inspect.Controls.Add(this.CS_TB_Lf);

            CS_GB_Inspect.Controls.Add(this.CS_CB_Install);

            CS_GB_Inspect.Controls.Add(this.CS_CB_Speed);

            CS_GB_Inspect.Controls.Add(this.CS_CB_Cycle);

            CS_GB_Inspect.Location = new System.Drawing.Point(310, 460);

            CS_GB_Inspect.Name = "CS_GB_Inspect";

            CS_GB_Inspect.Size = new System.Drawing.Size(555, 140);

            CS_GB_Inspect.TabIndex = 8;

            CS_GB_Inspect.TabStop = false;

            CS_GB_Inspect.Text = "校验";

            // CS1_PB_GS

            CS1_PB_GS.Image = 机械设计.Properties.Resources.压缩弹簧载荷公式;

            CS1_PB_GS.Location = new System.Drawing.Point(428, 89);

            CS1_PB_GS.Name = "CS1_PB_GS";

            CS1_PB_GS.Size = new System.Drawing.Size(120, 42);

            CS1_PB_GS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;

            CS1_PB_GS.TabIndex = 41;

            CS1_PB_GS.TabStop = false;

            // label57

            label57.AutoSize = true;

            label57.ForeColor = System.Drawing.SystemColors.MenuHighlight;

            label57.Location = new System.Drawing.Point(391, 55);

            label57.Name = "label57";

            label57.Size = new System.Drawing.Size(65, 12);

            label57.TabIndex = 0;

            label57.Text = "稳 定 性 b";

            label57.Click += new System.EventHandler(this.CS_B_DX_Click);

            // label36

            label36.AutoSize = true;

            label36.Location = new System.Drawing.Point(234, 85);

            label36.Name = "label36";

            label36.Size = new System.Drawing.Size(71, 12);

            label36.TabIndex = 0;

            label36.Text = "强迫频率 fr";

            // label56

            label56.AutoSize = true;

            label56.Location = new System.Drawing.Point(5, 115);

            label56.Name = "label56";

            label56.Size = new System.Drawing.Size(95, 12);

            label56.TabIndex = 0;

            label56.Text = "静安全系数   Sj";

            // label55

            label55.AutoSize = true;

            label55.Location = new System.Drawing.Point(391, 25);

            label55.Name = "label55";

            label55.Size = new System.Drawing.Size(53, 12);

            label55.TabIndex = 0;

            label55.Text = "安装方式";

            // label58

            label58.AutoSize = true;

            label58.Location = new System.Drawing.Point(234, 55);

            label58.Name = "label58";

            label58.Size = new System.Drawing.Size(71, 12);

            label58.TabIndex = 0;

            label58.Text = "自振频率 fc";

            // label60

            label60.AutoSize = true;

            label60.Location = new System.Drawing.Point(5, 85);

            label60.Name = "label60";

            label60.Size = new System.Drawing.Size(95, 12);

            label60.TabIndex = 0;

            label60.Text = "疲劳安全系数 Sp";

            // label35

            label35.AutoSize = true;

            label35.Location = new System.Drawing.Point(234, 115);

            label35.Name = "label35";

            label35.Size = new System.Drawing.Size(53, 12);

            label35.TabIndex = 0;

            label35.Text = "共振验算";

            // label62

            label62.AutoSize = true;

            label62.Location = new System.Drawing.Point(234, 25);

            label62.Name = "label62";

            label62.Size = new System.Drawing.Size(53, 12);

            label62.TabIndex = 0;

            label62.Text = "弹簧用途";

            // label64

            label64.AutoSize = true;

            label64.Location = new System.Drawing.Point(5, 55);

            label64.Name = "label64";

            label64.Size = new System.Drawing.Size(95, 12);

            label64.TabIndex = 0;

            label64.Text = "疲劳寿命     Lf";

            // label66

            label66.AutoSize = true;

            label66.Location = new System.Drawing.Point(5, 25);

            label66.Name = "label66";

            label66.Size = new System.Drawing.Size(89, 12);

            label66.TabIndex = 0;

            label66.Text = "载荷循环次数 N";

            // CS_L_CalcType

            CS_L_CalcType.AutoSize = true;

            CS_L_CalcType.ForeColor = System.Drawing.Color.Red;

            CS_L_CalcType.Location = new System.Drawing.Point(5, 635);

            CS_L_CalcType.Name = "CS_L_CalcType";

            CS_L_CalcType.Size = new System.Drawing.Size(65, 12);

            CS_L_CalcType.TabIndex = 32;

            CS_L_CalcType.Text = "计算方式：";

            // CS_GB_Roung

            CS_GB_Roung.Controls.Add(this.CS_DB_a_b);

            CS_GB_Roung.Controls.Add(this.CS_CB_AutoH0);

            CS_GB_Roung.Controls.Add(this.label22);

            CS_GB_Roung.Controls.Add(this.CS_CB_n);

            CS_GB_Roung.Controls.Add(this.CS_CB_H0);

            CS_GB_Roung.Controls.Add(this.CS_CB_dd_First);

            CS_GB_Roung.Controls.Add(this.CS_CB_dd);

            CS_GB_Roung.Controls.Add(this.CS_CB_D_First);

            CS_GB_Roung.Controls.Add(this.CS_CB_D);

            CS_GB_Roung.Location = new System.Drawing.Point(5, 490);

            CS_GB_Roung.Name = "CS_GB_Roung";

            CS_GB_Roung.Size = new System.Drawing.Size(300, 110);

            CS_GB_Roung.TabIndex = 9;

            CS_GB_Roung.TabStop = false;

            CS_GB_Roung.Text = "圆整";

            // CS_CB_AutoH0

            CS_CB_AutoH0.AutoSize = true;

            CS_CB_AutoH0.Location = new System.Drawing.Point(10, 80);

            CS_CB_AutoH0.Name = "CS_CB_AutoH0";

            CS_CB_AutoH0.Size = new System.Drawing.Size(144, 16);

            CS_CB_AutoH0.TabIndex = 7;

            CS_CB_AutoH0.Text = "允许程序调整自由高度";

            CS_CB_AutoH0.UseVisualStyleBackColor = true;

            CS_CB_AutoH0.CheckedChanged += new System.EventHandler(this.CS_CB_AutoH0_CheckedChanged);

            // label22

            label22.AutoSize = true;

            label22.Location = new System.Drawing.Point(174, 85);

            label22.Name = "label22";

            label22.Size = new System.Drawing.Size(83, 12);

            label22.TabIndex = 34;

            label22.Text = "默认宽厚比a/b";

            // CS_CB_n

            CS_CB_n.AutoSize = true;

            CS_CB_n.Location = new System.Drawing.Point(200, 50);

            CS_CB_n.Name = "CS_CB_n";

            CS_CB_n.Size = new System.Drawing.Size(96, 16);

            CS_CB_n.TabIndex = 6;

            CS_CB_n.Text = "有效圈数圆整";

            CS_CB_n.UseVisualStyleBackColor = true;

            CS_CB_n.CheckedChanged += new System.EventHandler(this.CS_DB_n_Leave);

            // CS_CB_H0

            CS_CB_H0.AutoSize = true;

            CS_CB_H0.Location = new System.Drawing.Point(200, 20);

            CS_CB_H0.Name = "CS_CB_H0";

            CS_CB_H0.Size = new System.Drawing.Size(96, 16);

            CS_CB_H0.TabIndex = 5;

            CS_CB_H0.Text = "自由长度圆整";

            CS_CB_H0.UseVisualStyleBackColor = true;

            CS_CB_H0.CheckedChanged += new System.EventHandler(this.CS_DB_H0_Leave);

            // CS_CB_dd_First

            CS_CB_dd_First.AutoSize = true;

            CS_CB_dd_First.Location = new System.Drawing.Point(90, 50);

            CS_CB_dd_First.Name = "CS_CB_dd_First";

            CS_CB_dd_First.Size = new System.Drawing.Size(96, 16);

            CS_CB_dd_First.TabIndex = 4;

            CS_CB_dd_First.Text = "线径优先系列";

            CS_CB_dd_First.UseVisualStyleBackColor = true;

            CS_CB_dd_First.CheckedChanged += new System.EventHandler(this.CS_CB_dd_First_CheckedChanged);

            // CS_CB_dd

            CS_CB_dd.AutoSize = true;

            CS_CB_dd.Location = new System.Drawing.Point(10, 50);

            CS_CB_dd.Name = "CS_CB_dd";

            CS_CB_dd.Size = new System.Drawing.Size(72, 16);

            CS_CB_dd.TabIndex = 3;

            CS_CB_dd.Text = "线径圆整";

            CS_CB_dd.UseVisualStyleBackColor = true;

            CS_CB_dd.CheckedChanged += new System.EventHandler(this.CS_CB_dd_CheckedChanged);

            // CS_CB_D_First

            CS_CB_D_First.AutoSize = true;

            CS_CB_D_First.Location = new System.Drawing.Point(90, 20);

            CS_CB_D_First.Name = "CS_CB_D_First";

            CS_CB_D_First.Size = new System.Drawing.Size(96, 16);

            CS_CB_D_First.TabIndex = 2;

            CS_CB_D_First.Text = "中径优先系列";

            CS_CB_D_First.UseVisualStyleBackColor = true;

            CS_CB_D_First.CheckedChanged += new System.EventHandler(this.CS_CB_D_First_CheckedChanged);

            // CS_CB_D

            CS_CB_D.AutoSize = true;

            CS_CB_D.Location = new System.Drawing.Point(10, 20);

            CS_CB_D.Name = "CS_CB_D";

            CS_CB_D.Size = new System.Drawing.Size(72, 16);

            CS_CB_D.TabIndex = 1;

            CS_CB_D.Text = "中径圆整";

            CS_CB_D.UseVisualStyleBackColor = true;

            CS_CB_D.CheckedChanged += new System.EventHandler(this.CS_CB_D_CheckedChanged);

            // CS1_PB_Head

            CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_冷卷_并紧_磨平_支撑圈为1圈;

            CS1_PB_Head.Location = new System.Drawing.Point(755, 0);

            CS1_PB_Head.Name = "CS1_PB_Head";

            CS1_PB_Head.Size = new System.Drawing.Size(110, 95);

            CS1_PB_Head.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;

            CS1_PB_Head.TabIndex = 7;

            CS1_PB_Head.TabStop = false;

            CS1_PB_Head.Click += new System.EventHandler(this.CS1_PB_Head_Click);

            // CS1_PB2

            CS1_PB2.Image = 机械设计.Properties.Resources.压缩_拉伸弹簧疲劳极限图;

            CS1_PB2.Location = new System.Drawing.Point(880, 180);

            CS1_PB2.Name = "CS1_PB2";

            CS1_PB2.Size = new System.Drawing.Size(210, 205);

            CS1_PB2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;

            CS1_PB2.TabIndex = 7;

            CS1_PB2.TabStop = false;

            CS1_PB2.Click += new System.EventHandler(this.CS1_PB2_Click);

            // CS1_PB1

            CS1_PB1.Image = 机械设计.Properties.Resources.压缩弹簧尺寸;

            CS1_PB1.Location = new System.Drawing.Point(880, 0);

            CS1_PB1.Name = "CS1_PB1";

            CS1_PB1.Size = new System.Drawing.Size(210, 174);

            CS1_PB1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;

            CS1_PB1.TabIndex = 7;

            CS1_PB1.TabStop = false;

            CS1_PB1.Click += new System.EventHandler(this.CS1_PB1_Click);

            // CS1_RTB_INFO

            CS1_RTB_INFO.ForeColor = System.Drawing.Color.Red;

            CS1_RTB_INFO.Location = new System.Drawing.Point(880, 430);

            CS1_RTB_INFO.Name = "CS1_RTB_INFO";

            CS1_RTB_INFO.ReadOnly = true;

            CS1_RTB_INFO.Size = new System.Drawing.Size(210, 228);

            CS1_RTB_INFO.TabIndex = 31;

            CS1_RTB_INFO.TabStop = false;

            CS1_RTB_INFO.Text = "";

            // CS_B_Report

            CS_B_Report.Location = new System.Drawing.Point(790, 635);

            CS_B_Report.Name = "CS_B_Report";

            CS_B_Report.Size = new System.Drawing.Size(75, 23);

            CS_B_Report.TabIndex = 24;

            CS_B_Report.Text = "生成报告";

            CS_B_Report.UseVisualStyleBackColor = true;

            CS_B_Report.Click += new System.EventHandler(this.CS_B_Report_Click);

            // CS_B_Clear

            CS_B_Clear.Location = new System.Drawing.Point(690, 635);

            CS_B_Clear.Name = "CS_B_Clear";

            CS_B_Clear.Size = new System.Drawing.Size(75, 23);

            CS_B_Clear.TabIndex = 23;

            CS_B_Clear.Text = "清空";

            CS_B_Clear.UseVisualStyleBackColor = true;

            CS_B_Clear.Click += new System.EventHandler(this.CS_B_Clear_Click);

            // CS_B_Reset

            CS_B_Reset.Location = new System.Drawing.Point(590, 635);

            CS_B_Reset.Name = "CS_B_Reset";

            CS_B_Reset.Size = new System.Drawing.Size(75, 23);

            CS_B_Reset.TabIndex = 22;

            CS_B_Reset.Text = "重置";

            CS_B_Reset.UseVisualStyleBackColor = true;

            CS_B_Reset.Click += new System.EventHandler(this.CS_B_Reset_Click);

            // CS_B_Calculation

            CS_B_Calculation.Location = new System.Drawing.Point(490, 635);

            CS_B_Calculation.Name = "CS_B_Calculation";

            CS_B_Calculation.Size = new System.Drawing.Size(75, 23);

            CS_B_Calculation.TabIndex = 21;

            CS_B_Calculation.Text = "计算";

            CS_B_Calculation.UseVisualStyleBackColor = true;

            CS_B_Calculation.Click += new System.EventHandler(this.CS_B_Calculation_Click);

            // CS_GB_Load

            CS_GB_Load.Controls.Add(this.CS_DB_GamaA);

            CS_GB_Load.Controls.Add(this.CS_DB_TaoA);

            CS_GB_Load.Controls.Add(this.label27);

            CS_GB_Load.Controls.Add(this.CS_DB_Sa);

            CS_GB_Load.Controls.Add(this.label28);

            CS_GB_Load.Controls.Add(this.label29);

            CS_GB_Load.Controls.Add(this.label30);

            CS_GB_Load.Controls.Add(this.label31);

            CS_GB_Load.Controls.Add(this.CS_DB_Ha);

            CS_GB_Load.Controls.Add(this.CS_DB_Fa);

            CS_GB_Load.Controls.Add(this.CS_L_Sb);

            CS_GB_Load.Controls.Add(this.CS_DB_Gama2);

            CS_GB_Load.Controls.Add(this.CS_DB_Gama);

            CS_GB_Load.Controls.Add(this.CS_DB_Tao2);

            CS_GB_Load.Controls.Add(this.CS_L_Fp);

            CS_GB_Load.Controls.Add(this.CS_L_F);

            CS_GB_Load.Controls.Add(this.CS_DB_Fc);

            CS_GB_Load.Controls.Add(this.CS_DB_Fp);

            CS_GB_Load.Controls.Add(this.CS_DB_W2);

            CS_GB_Load.Controls.Add(this.CS_L_h);

            CS_GB_Load.Controls.Add(this.CS_DB_Sb);

            CS_GB_Load.Controls.Add(this.CS_DB_Gama1);

            CS_GB_Load.Controls.Add(this.CS_L_Hs);

            CS_GB_Load.Controls.Add(this.CS_L_S2);

            CS_GB_Load.Controls.Add(this.CS_DB_h);

            CS_GB_Load.Controls.Add(this.CS_DB_Tao1);

            CS_GB_Load.Controls.Add(this.CS_L_Hb);

            CS_GB_Load.Controls.Add(this.label406);

            CS_GB_Load.Controls.Add(this.label422);

            CS_GB_Load.Controls.Add(this.CS_L_Tao);

            CS_GB_Load.Controls.Add(this.label415);

            CS_GB_Load.Controls.Add(this.CS_L_S1);

            CS_GB_Load.Controls.Add(this.CS_DB_S2);

            CS_GB_Load.Controls.Add(this.CS_L_Gama);

            CS_GB_Load.Controls.Add(this.CS_L_Fb);

            CS_GB_Load.Controls.Add(this.CS_DB_Hb);

            CS_GB_Load.Controls.Add(this.CS_L_W2);

            CS_GB_Load.Controls.Add(this.CS_L_Gama2);

            CS_GB_Load.Controls.Add(this.CS_DB_Ss);

            CS_GB_Load.Controls.Add(this.CS_L_H2);

            CS_GB_Load.Controls.Add(this.CS_L_Rw);

            CS_GB_Load.Controls.Add(this.CS_L_Tao2);

            CS_GB_Load.Controls.Add(this.CS_L_F2);

            CS_GB_Load.Controls.Add(this.CS_DB_Fb);

            CS_GB_Load.Controls.Add(this.CS_TB_Rw);

            CS_GB_Load.Controls.Add(this.CS_L_Gama1);

            CS_GB_Load.Controls.Add(this.CS_DB_S1);

            CS_GB_Load.Controls.Add(this.CS_L_Fs);

            CS_GB_Load.Controls.Add(this.CS_L_F1);

            CS_GB_Load.Controls.Add(this.CS_DB_H2);

            CS_GB_Load.Controls.Add(this.CS_L_H1);

            CS_GB_Load.Controls.Add(this.CS_DB_Hs);

            CS_GB_Load.Controls.Add(this.CS_DB_Fs);

            CS_GB_Load.Controls.Add(this.CS_L_Tao1);

            CS_GB_Load.Controls.Add(this.CS_DB_F1);

            CS_GB_Load.Controls.Add(this.CS_DB_F2);

            CS_GB_Load.Controls.Add(this.CS_DB_H1);

            CS_GB_Load.Controls.Add(this.CS_L_TaoB);

            CS_GB_Load.Controls.Add(this.CS_L_TaoS);

            CS_GB_Load.Controls.Add(this.CS_L_Fc);

            CS_GB_Load.Controls.Add(this.CS_L_Hc);

            CS_GB_Load.Controls.Add(this.CS_L_Ss);

            CS_GB_Load.Controls.Add(this.CS_L_Sc);

            CS_GB_Load.Controls.Add(this.CS_L_TaoC);

            CS_GB_Load.Controls.Add(this.CS_DB_Sc);

            CS_GB_Load.Controls.Add(this.CS_DB_Hc);

            CS_GB_Load.Controls.Add(this.CS_DB_TaoB);

            CS_GB_Load.Controls.Add(this.CS_DB_TaoS);

            CS_GB_Load.Controls.Add(this.CS_DB_TaoC);

            CS_GB_Load.Location = new System.Drawing.Point(310, 220);

            CS_GB_Load.Name = "CS_GB_Load";

            CS_GB_Load.Size = new System.Drawing.Size(555, 230);

            CS_GB_Load.TabIndex = 7;

            CS_GB_Load.TabStop = false;

            CS_GB_Load.Text = "载荷-长度-变形-应力";

            // label27

            label27.AutoSize = true;

            label27.Location = new System.Drawing.Point(257, 115);

            label27.Name = "label27";

            label27.Size = new System.Drawing.Size(17, 12);

            label27.TabIndex = 7;

            label27.Text = "Sa";

            // label28

            label28.AutoSize = true;

            label28.Location = new System.Drawing.Point(462, 115);

            label28.Name = "label28";

            label28.Size = new System.Drawing.Size(23, 12);

            label28.TabIndex = 8;

            label28.Text = "γa";

            // label29

            label29.AutoSize = true;

            label29.Location = new System.Drawing.Point(159, 115);

            label29.Name = "label29";

            label29.Size = new System.Drawing.Size(17, 12);

            label29.TabIndex = 9;

            label29.Text = "Ha";

            // label30

            label30.AutoSize = true;

            label30.Location = new System.Drawing.Point(349, 115);

            label30.Name = "label30";

            label30.Size = new System.Drawing.Size(23, 12);

            label30.TabIndex = 10;

            label30.Text = "τa";

            // label31

            label31.AutoSize = true;

            label31.Location = new System.Drawing.Point(5, 115);

            label31.Name = "label31";

            label31.Size = new System.Drawing.Size(65, 12);

            label31.TabIndex = 11;

            label31.Text = "工作a   Fa";

            // CS_L_Sb

            CS_L_Sb.AutoSize = true;

            CS_L_Sb.Location = new System.Drawing.Point(257, 175);

            CS_L_Sb.Name = "CS_L_Sb";

            CS_L_Sb.Size = new System.Drawing.Size(17, 12);

            CS_L_Sb.TabIndex = 0;

            CS_L_Sb.Text = "Sb";

            // CS_L_Fp

            CS_L_Fp.AutoSize = true;

            CS_L_Fp.Location = new System.Drawing.Point(5, 205);

            CS_L_Fp.Name = "CS_L_Fp";

            CS_L_Fp.Size = new System.Drawing.Size(65, 12);

            CS_L_Fp.TabIndex = 0;

            CS_L_Fp.Text = "刚度    F'";

            CS_L_Fp.Click += new System.EventHandler(this.CS_L_Fp_Click);

            // CS_L_F

            CS_L_F.AutoSize = true;

            CS_L_F.Location = new System.Drawing.Point(90, 25);

            CS_L_F.Name = "CS_L_F";

            CS_L_F.Size = new System.Drawing.Size(29, 12);

            CS_L_F.TabIndex = 3;

            CS_L_F.Text = "载荷";

            CS_L_F.Click += new System.EventHandler(this.CS_L_F_Click);

            // CS_L_h

            CS_L_h.AutoSize = true;

            CS_L_h.Location = new System.Drawing.Point(135, 205);

            CS_L_h.Name = "CS_L_h";

            CS_L_h.Size = new System.Drawing.Size(41, 12);

            CS_L_h.TabIndex = 0;

            CS_L_h.Text = "行程 h";

            // CS_L_Hs

            CS_L_Hs.AutoSize = true;

            CS_L_Hs.Location = new System.Drawing.Point(159, 145);

            CS_L_Hs.Name = "CS_L_Hs";

            CS_L_Hs.Size = new System.Drawing.Size(17, 12);

            CS_L_Hs.TabIndex = 0;

            CS_L_Hs.Text = "Hs";

            // CS_L_S2

            CS_L_S2.AutoSize = true;

            CS_L_S2.Location = new System.Drawing.Point(257, 85);

            CS_L_S2.Name = "CS_L_S2";

            CS_L_S2.Size = new System.Drawing.Size(17, 12);

            CS_L_S2.TabIndex = 0;

            CS_L_S2.Text = "S2";

            // CS_L_Hb

            CS_L_Hb.AutoSize = true;

            CS_L_Hb.Location = new System.Drawing.Point(159, 175);

            CS_L_Hb.Name = "CS_L_Hb";

            CS_L_Hb.Size = new System.Drawing.Size(17, 12);

            CS_L_Hb.TabIndex = 0;

            CS_L_Hb.Text = "Hb";

            // label406

            label406.AutoSize = true;

            label406.Location = new System.Drawing.Point(292, 25);

            label406.Name = "label406";

            label406.Size = new System.Drawing.Size(29, 12);

            label406.TabIndex = 4;

            label406.Text = "变形";

            // label422

            label422.AutoSize = true;

            label422.Location = new System.Drawing.Point(492, 25);

            label422.Name = "label422";

            label422.Size = new System.Drawing.Size(53, 12);

            label422.TabIndex = 5;

            label422.Text = "应力系数";

            // CS_L_Tao

            CS_L_Tao.AutoSize = true;

            CS_L_Tao.Location = new System.Drawing.Point(388, 25);

            CS_L_Tao.Name = "CS_L_Tao";

            CS_L_Tao.Size = new System.Drawing.Size(29, 12);

            CS_L_Tao.TabIndex = 5;

            CS_L_Tao.Text = "应力";

            CS_L_Tao.Click += new System.EventHandler(this.CS_L_Tao_Click);

            // label415

            label415.AutoSize = true;

            label415.Location = new System.Drawing.Point(194, 25);

            label415.Name = "label415";

            label415.Size = new System.Drawing.Size(29, 12);

            label415.TabIndex = 6;

            label415.Text = "长度";

            // CS_L_S1

            CS_L_S1.AutoSize = true;

            CS_L_S1.Location = new System.Drawing.Point(257, 55);

            CS_L_S1.Name = "CS_L_S1";

            CS_L_S1.Size = new System.Drawing.Size(17, 12);

            CS_L_S1.TabIndex = 0;

            CS_L_S1.Text = "S1";

            // CS_L_Gama

            CS_L_Gama.AutoSize = true;

            CS_L_Gama.Location = new System.Drawing.Point(438, 145);

            CS_L_Gama.Name = "CS_L_Gama";

            CS_L_Gama.Size = new System.Drawing.Size(47, 12);

            CS_L_Gama.TabIndex = 0;

            CS_L_Gama.Text = "循环 γ";

            // CS_L_Fb

            CS_L_Fb.AutoSize = true;

            CS_L_Fb.Location = new System.Drawing.Point(5, 175);

            CS_L_Fb.Name = "CS_L_Fb";

            CS_L_Fb.Size = new System.Drawing.Size(65, 12);

            CS_L_Fb.TabIndex = 0;

            CS_L_Fb.Text = "压并    Fb";

            // CS_L_W2

            CS_L_W2.AutoSize = true;

            CS_L_W2.Location = new System.Drawing.Point(396, 205);

            CS_L_W2.Name = "CS_L_W2";

            CS_L_W2.Size = new System.Drawing.Size(89, 12);

            CS_L_W2.TabIndex = 0;

            CS_L_W2.Text = "能量 W2(N·mm)";

            // CS_L_Gama2

            CS_L_Gama2.AutoSize = true;

            CS_L_Gama2.Location = new System.Drawing.Point(462, 85);

            CS_L_Gama2.Name = "CS_L_Gama2";

            CS_L_Gama2.Size = new System.Drawing.Size(23, 12);

            CS_L_Gama2.TabIndex = 0;

            CS_L_Gama2.Text = "γ2";

            // CS_L_H2

            CS_L_H2.AutoSize = true;

            CS_L_H2.Location = new System.Drawing.Point(159, 85);

            CS_L_H2.Name = "CS_L_H2";

            CS_L_H2.Size = new System.Drawing.Size(17, 12);

            CS_L_H2.TabIndex = 0;

            CS_L_H2.Text = "H2";

            // CS_L_Rw

            CS_L_Rw.AutoSize = true;

            CS_L_Rw.Location = new System.Drawing.Point(250, 205);

            CS_L_Rw.Name = "CS_L_Rw";

            CS_L_Rw.Size = new System.Drawing.Size(71, 12);

            CS_L_Rw.TabIndex = 0;

            CS_L_Rw.Text = "工作范围 Rw";

            // CS_L_Tao2

            CS_L_Tao2.AutoSize = true;

            CS_L_Tao2.Location = new System.Drawing.Point(349, 85);

            CS_L_Tao2.Name = "CS_L_Tao2";

            CS_L_Tao2.Size = new System.Drawing.Size(23, 12);

            CS_L_Tao2.TabIndex = 0;

            CS_L_Tao2.Text = "τ2";

            // CS_L_F2

            CS_L_F2.AutoSize = true;

            CS_L_F2.Location = new System.Drawing.Point(5, 85);

            CS_L_F2.Name = "CS_L_F2";

            CS_L_F2.Size = new System.Drawing.Size(65, 12);

            CS_L_F2.TabIndex = 0;

            CS_L_F2.Text = "工作2   F2";

            // CS_L_Gama1

            CS_L_Gama1.AutoSize = true;

            CS_L_Gama1.Location = new System.Drawing.Point(463, 55);

            CS_L_Gama1.Name = "CS_L_Gama1";

            CS_L_Gama1.Size = new System.Drawing.Size(23, 12);

            CS_L_Gama1.TabIndex = 0;

            CS_L_Gama1.Text = "γ1";

            // CS_L_Fs

            CS_L_Fs.AutoSize = true;

            CS_L_Fs.Location = new System.Drawing.Point(5, 145);

            CS_L_Fs.Name = "CS_L_Fs";

            CS_L_Fs.Size = new System.Drawing.Size(65, 12);

            CS_L_Fs.TabIndex = 0;

            CS_L_Fs.Text = "试验    Fs";

            // CS_L_F1

            CS_L_F1.AutoSize = true;

            CS_L_F1.Location = new System.Drawing.Point(5, 55);

            CS_L_F1.Name = "CS_L_F1";

            CS_L_F1.Size = new System.Drawing.Size(65, 12);

            CS_L_F1.TabIndex = 0;

            CS_L_F1.Text = "工作1   F1";

            // CS_L_H1

            CS_L_H1.AutoSize = true;

            CS_L_H1.Location = new System.Drawing.Point(159, 55);

            CS_L_H1.Name = "CS_L_H1";

            CS_L_H1.Size = new System.Drawing.Size(17, 12);

            CS_L_H1.TabIndex = 0;

            CS_L_H1.Text = "H1";

            // CS_L_Tao1

            CS_L_Tao1.AutoSize = true;

            CS_L_Tao1.Location = new System.Drawing.Point(349, 55);

            CS_L_Tao1.Name = "CS_L_Tao1";

            CS_L_Tao1.Size = new System.Drawing.Size(23, 12);

            CS_L_Tao1.TabIndex = 0;

            CS_L_Tao1.Text = "τ1";

            // CS_L_TaoB

            CS_L_TaoB.AutoSize = true;

            CS_L_TaoB.Location = new System.Drawing.Point(349, 175);

            CS_L_TaoB.Name = "CS_L_TaoB";

            CS_L_TaoB.Size = new System.Drawing.Size(23, 12);

            CS_L_TaoB.TabIndex = 0;

            CS_L_TaoB.Text = "τb";

            // CS_L_TaoS

            CS_L_TaoS.AutoSize = true;

            CS_L_TaoS.Location = new System.Drawing.Point(349, 145);

            CS_L_TaoS.Name = "CS_L_TaoS";

            CS_L_TaoS.Size = new System.Drawing.Size(23, 12);

            CS_L_TaoS.TabIndex = 0;

            CS_L_TaoS.Text = "τs";

            // CS_L_Fc

            CS_L_Fc.AutoSize = true;

            CS_L_Fc.Location = new System.Drawing.Point(5, 145);

            CS_L_Fc.Name = "CS_L_Fc";

            CS_L_Fc.Size = new System.Drawing.Size(65, 12);

            CS_L_Fc.TabIndex = 0;

            CS_L_Fc.Text = "大端触合Fc";

            CS_L_Fc.Visible = false;

            // CS_L_Hc

            CS_L_Hc.AutoSize = true;

            CS_L_Hc.Location = new System.Drawing.Point(159, 145);

            CS_L_Hc.Name = "CS_L_Hc";

            CS_L_Hc.Size = new System.Drawing.Size(17, 12);

            CS_L_Hc.TabIndex = 0;

            CS_L_Hc.Text = "Hc";

            CS_L_Hc.Visible = false;

            // CS_L_Ss

            CS_L_Ss.AutoSize = true;

            CS_L_Ss.Location = new System.Drawing.Point(257, 145);

            CS_L_Ss.Name = "CS_L_Ss";

            CS_L_Ss.Size = new System.Drawing.Size(17, 12);

            CS_L_Ss.TabIndex = 0;

            CS_L_Ss.Text = "Ss";

            // CS_L_Sc

            CS_L_Sc.AutoSize = true;

            CS_L_Sc.Location = new System.Drawing.Point(257, 145);

            CS_L_Sc.Name = "CS_L_Sc";

            CS_L_Sc.Size = new System.Drawing.Size(17, 12);

            CS_L_Sc.TabIndex = 0;

            CS_L_Sc.Text = "Sc";

            CS_L_Sc.Visible = false;

            // CS_L_TaoC

            CS_L_TaoC.AutoSize = true;

            CS_L_TaoC.Location = new System.Drawing.Point(349, 145);

            CS_L_TaoC.Name = "CS_L_TaoC";

            CS_L_TaoC.Size = new System.Drawing.Size(23, 12);

            CS_L_TaoC.TabIndex = 0;

            CS_L_TaoC.Text = "τc";

            CS_L_TaoC.Visible = false;

            // CS_GB_Geometry

            CS_GB_Geometry.Controls.Add(this.label34);

            CS_GB_Geometry.Controls.Add(this.label46);

            CS_GB_Geometry.Controls.Add(this.CS_DB_n1);

            CS_GB_Geometry.Controls.Add(this.CS_L_L);

            CS_GB_Geometry.Controls.Add(this.CS_L_Alpha);

            CS_GB_Geometry.Controls.Add(this.CS_DB_K);

            CS_GB_Geometry.Controls.Add(this.CS_L_D1);

            CS_GB_Geometry.Controls.Add(this.CS_L_C);

            CS_GB_Geometry.Controls.Add(this.CS_L_Db);

            CS_GB_Geometry.Controls.Add(this.CS_L_t);

            CS_GB_Geometry.Controls.Add(this.CS_L_D);

            CS_GB_Geometry.Controls.Add(this.CS_L_Delta1);

            CS_GB_Geometry.Controls.Add(this.CS_L_D2);

            CS_GB_Geometry.Controls.Add(this.CS_DB_C);

            CS_GB_Geometry.Controls.Add(this.CS_DB_Db);

            CS_GB_Geometry.Controls.Add(this.CS_L_nz);

            CS_GB_Geometry.Controls.Add(this.CS_L_b);

            CS_GB_Geometry.Controls.Add(this.CS_L_dd);

            CS_GB_Geometry.Controls.Add(this.CS_DB_t);

            CS_GB_Geometry.Controls.Add(this.CS_DB_D);

            CS_GB_Geometry.Controls.Add(this.CS_DB_L);

            CS_GB_Geometry.Controls.Add(this.CS_L_n);

            CS_GB_Geometry.Controls.Add(this.CS_DB_Alpha);

            CS_GB_Geometry.Controls.Add(this.CS_L_H0);

            CS_GB_Geometry.Controls.Add(this.CS_DB_Delta1);

            CS_GB_Geometry.Controls.Add(this.CS_DB_D1);

            CS_GB_Geometry.Controls.Add(this.CS_DB_n);

            CS_GB_Geometry.Controls.Add(this.CS_DB_D2);

            CS_GB_Geometry.Controls.Add(this.CS_DB_nz);

            CS_GB_Geometry.Controls.Add(this.CS_DB_b);

            CS_GB_Geometry.Controls.Add(this.CS_DB_H0);

            CS_GB_Geometry.Controls.Add(this.CS_DB_dd);

            CS_GB_Geometry.Location = new System.Drawing.Point(5, 220);

            CS_GB_Geometry.Name = "CS_GB_Geometry";

            CS_GB_Geometry.Size = new System.Drawing.Size(300, 260);

            CS_GB_Geometry.TabIndex = 6;

            CS_GB_Geometry.TabStop = false;

            CS_GB_Geometry.Text = "几何";

            // label34

            label34.AutoSize = true;

            label34.Location = new System.Drawing.Point(150, 235);

            label34.Name = "label34";

            label34.Size = new System.Drawing.Size(71, 12);

            label34.TabIndex = 0;

            label34.Text = "曲度系数  K";

            // label46

            label46.AutoSize = true;

            label46.Location = new System.Drawing.Point(150, 85);

            label46.Name = "label46";

            label46.Size = new System.Drawing.Size(77, 12);

            label46.TabIndex = 7;

            label46.Text = "总 圈 数  n1";

            // CS_L_L

            CS_L_L.AutoSize = true;

            CS_L_L.Location = new System.Drawing.Point(5, 235);

            CS_L_L.Name = "CS_L_L";

            CS_L_L.Size = new System.Drawing.Size(71, 12);

            CS_L_L.TabIndex = 0;

            CS_L_L.Text = "展开长度  L";

            // CS_L_Alpha

            CS_L_Alpha.AutoSize = true;

            CS_L_Alpha.Location = new System.Drawing.Point(150, 145);

            CS_L_Alpha.Name = "CS_L_Alpha";

            CS_L_Alpha.Size = new System.Drawing.Size(77, 12);

            CS_L_Alpha.TabIndex = 0;

            CS_L_Alpha.Text = "螺 旋 角  α";

            // CS_L_D1

            CS_L_D1.AutoSize = true;

            CS_L_D1.Location = new System.Drawing.Point(5, 145);

            CS_L_D1.Name = "CS_L_D1";

            CS_L_D1.Size = new System.Drawing.Size(71, 12);

            CS_L_D1.TabIndex = 0;

            CS_L_D1.Text = "弹簧内径 D1";

            // CS_L_C

            CS_L_C.AutoSize = true;

            CS_L_C.Location = new System.Drawing.Point(150, 205);

            CS_L_C.Name = "CS_L_C";

            CS_L_C.Size = new System.Drawing.Size(71, 12);

            CS_L_C.TabIndex = 0;

            CS_L_C.Text = "旋 绕 比  C";

            // CS_L_Db

            CS_L_Db.AutoSize = true;

            CS_L_Db.Location = new System.Drawing.Point(5, 205);

            CS_L_Db.Name = "CS_L_Db";

            CS_L_Db.Size = new System.Drawing.Size(71, 12);

            CS_L_Db.TabIndex = 0;

            CS_L_Db.Text = "压并外径 Db";

            // CS_L_t

            CS_L_t.AutoSize = true;

            CS_L_t.Location = new System.Drawing.Point(150, 115);

            CS_L_t.Name = "CS_L_t";

            CS_L_t.Size = new System.Drawing.Size(71, 12);

            CS_L_t.TabIndex = 0;

            CS_L_t.Text = "节    距  t";

            // CS_L_D

            CS_L_D.AutoSize = true;

            CS_L_D.Location = new System.Drawing.Point(5, 115);

            CS_L_D.Name = "CS_L_D";

            CS_L_D.Size = new System.Drawing.Size(65, 12);

            CS_L_D.TabIndex = 0;

            CS_L_D.Text = "弹簧中径 D";

            // CS_L_Delta1

            CS_L_Delta1.AutoSize = true;

            CS_L_Delta1.Location = new System.Drawing.Point(150, 175);

            CS_L_Delta1.Name = "CS_L_Delta1";

            CS_L_Delta1.Size = new System.Drawing.Size(77, 12);

            CS_L_Delta1.TabIndex = 0;

            CS_L_Delta1.Text = "余    隙 δ1";

            // CS_L_D2

            CS_L_D2.AutoSize = true;

            CS_L_D2.Location = new System.Drawing.Point(5, 175);

            CS_L_D2.Name = "CS_L_D2";

            CS_L_D2.Size = new System.Drawing.Size(71, 12);

            CS_L_D2.TabIndex = 0;

            CS_L_D2.Text = "弹簧外径 D2";

            // CS_L_nz

            CS_L_nz.AutoSize = true;

            CS_L_nz.Location = new System.Drawing.Point(150, 55);

            CS_L_nz.Name = "CS_L_nz";

            CS_L_nz.Size = new System.Drawing.Size(77, 12);

            CS_L_nz.TabIndex = 0;

            CS_L_nz.Text = "并紧圈数  nz";

            // CS_L_b

            CS_L_b.AutoSize = true;

            CS_L_b.Location = new System.Drawing.Point(5, 85);

            CS_L_b.Name = "CS_L_b";

            CS_L_b.Size = new System.Drawing.Size(65, 12);

            CS_L_b.TabIndex = 0;

            CS_L_b.Text = "簧丝边长 b";

            // CS_L_dd

            CS_L_dd.AutoSize = true;

            CS_L_dd.Location = new System.Drawing.Point(5, 55);

            CS_L_dd.Name = "CS_L_dd";

            CS_L_dd.Size = new System.Drawing.Size(65, 12);

            CS_L_dd.TabIndex = 0;

            CS_L_dd.Text = "簧丝直径 d";

            // CS_L_n

            CS_L_n.AutoSize = true;

            CS_L_n.Location = new System.Drawing.Point(150, 25);

            CS_L_n.Name = "CS_L_n";

            CS_L_n.Size = new System.Drawing.Size(71, 12);

            CS_L_n.TabIndex = 0;

            CS_L_n.Text = "有效圈数  n";

            // CS_L_H0

            CS_L_H0.AutoSize = true;

            CS_L_H0.Location = new System.Drawing.Point(5, 25);

            CS_L_H0.Name = "CS_L_H0";

            CS_L_H0.Size = new System.Drawing.Size(71, 12);

            CS_L_H0.TabIndex = 0;

            CS_L_H0.Text = "自由长度 H0";

            // CS_GB_Manufacture

            CS_GB_Manufacture.Controls.Add(this.CS_RB_Cool);

            CS_GB_Manufacture.Controls.Add(this.CS_RB_Hot);

            CS_GB_Manufacture.Location = new System.Drawing.Point(590, 5);

            CS_GB_Manufacture.Name = "CS_GB_Manufacture";

            CS_GB_Manufacture.Size = new System.Drawing.Size(155, 45);

            CS_GB_Manufacture.TabIndex = 2;

            CS_GB_Manufacture.TabStop = false;

            CS_GB_Manufacture.Text = "卷制方式";

            // CS_RB_Cool

            CS_RB_Cool.AutoSize = true;

            CS_RB_Cool.Checked = true;

            CS_RB_Cool.Location = new System.Drawing.Point(30, 20);

            CS_RB_Cool.Name = "CS_RB_Cool";

            CS_RB_Cool.Size = new System.Drawing.Size(47, 16);

            CS_RB_Cool.TabIndex = 1;

            CS_RB_Cool.TabStop = true;

            CS_RB_Cool.Text = "冷卷";

            CS_RB_Cool.UseVisualStyleBackColor = true;

            CS_RB_Cool.CheckedChanged += new System.EventHandler(this.CS_RB_Cool_CheckedChanged);

            // CS_RB_Hot

            CS_RB_Hot.AutoSize = true;

            CS_RB_Hot.Location = new System.Drawing.Point(90, 20);

            CS_RB_Hot.Name = "CS_RB_Hot";

            CS_RB_Hot.Size = new System.Drawing.Size(47, 16);

            CS_RB_Hot.TabIndex = 2;

            CS_RB_Hot.Text = "热卷";

            CS_RB_Hot.UseVisualStyleBackColor = true;

            // CS_GB_LoadType

            CS_GB_LoadType.Controls.Add(this.CS_RB_III);

            CS_GB_LoadType.Controls.Add(this.CS_RB_II);

            CS_GB_LoadType.Controls.Add(this.CS_RB_I);

            CS_GB_LoadType.Location = new System.Drawing.Point(5, 5);

            CS_GB_LoadType.Name = "CS_GB_LoadType";

            CS_GB_LoadType.Size = new System.Drawing.Size(240, 45);

            CS_GB_LoadType.TabIndex = 1;

            CS_GB_LoadType.TabStop = false;

            CS_GB_LoadType.Text = "载荷类型/资料页有说明";

            // CS_RB_III

            CS_RB_III.AutoSize = true;

            CS_RB_III.Location = new System.Drawing.Point(170, 20);

            CS_RB_III.Name = "CS_RB_III";

            CS_RB_III.Size = new System.Drawing.Size(59, 16);

            CS_RB_III.TabIndex = 3;

            CS_RB_III.Text = "静载荷";

            CS_RB_III.UseVisualStyleBackColor = true;

            // CS_RB_II

            CS_RB_II.AutoSize = true;

            CS_RB_II.Checked = true;

            CS_RB_II.Location = new System.Drawing.Point(90, 20);

            CS_RB_II.Name = "CS_RB_II";

            CS_RB_II.Size = new System.Drawing.Size(71, 16);

            CS_RB_II.TabIndex = 2;

            CS_RB_II.TabStop = true;

            CS_RB_II.Text = "有限寿命";

            CS_RB_II.UseVisualStyleBackColor = true;

            CS_RB_II.CheckedChanged += new System.EventHandler(this.CS_RB_I_CheckedChanged);

            // CS_RB_I

            CS_RB_I.AutoSize = true;

            CS_RB_I.Location = new System.Drawing.Point(10, 20);

            CS_RB_I.Name = "CS_RB_I";

            CS_RB_I.Size = new System.Drawing.Size(71, 16);

            CS_RB_I.TabIndex = 1;

            CS_RB_I.Text = "无限寿命";

            CS_RB_I.UseVisualStyleBackColor = true;

            CS_RB_I.CheckedChanged += new System.EventHandler(this.CS_RB_I_CheckedChanged);

            // CS_GB_Material

            CS_GB_Material.Controls.Add(this.CS_DB_Kt);

            CS_GB_Material.Controls.Add(this.CS_DB_TaoP);

            CS_GB_Material.Controls.Add(this.CS_DB_E);

            CS_GB_Material.Controls.Add(this.CS_DB_m);

            CS_GB_Material.Controls.Add(this.CS_DB_Ks);

            CS_GB_Material.Controls.Add(this.CS_DB_Rou);

            CS_GB_Material.Controls.Add(this.CS_DB_Rm);

            CS_GB_Material.Controls.Add(this.CS_DB_G);

            CS_GB_Material.Controls.Add(this.CS_CB_Material_Hard);

            CS_GB_Material.Controls.Add(this.CS_L_Material_Hard);

            CS_GB_Material.Controls.Add(this.CS_CB_Material_Brand);

            CS_GB_Material.Controls.Add(this.CS_L_Material_Brand);

            CS_GB_Material.Controls.Add(this.CS_CB_TaoP_LMH);

            CS_GB_Material.Controls.Add(this.CS_CB_Rm_LMH);

            CS_GB_Material.Controls.Add(this.CS_L_Kt);

            CS_GB_Material.Controls.Add(this.label7);

            CS_GB_Material.Controls.Add(this.label5);

            CS_GB_Material.Controls.Add(this.CS_L_m);

            CS_GB_Material.Controls.Add(this.label8);

            CS_GB_Material.Controls.Add(this.label18);

            CS_GB_Material.Controls.Add(this.label6);

            CS_GB_Material.Controls.Add(this.label4);

            CS_GB_Material.Controls.Add(this.label3);

            CS_GB_Material.Controls.Add(this.CS_CB_Material);

            CS_GB_Material.Controls.Add(this.label2);

            CS_GB_Material.Controls.Add(this.label1);

            CS_GB_Material.Location = new System.Drawing.Point(5, 100);

            CS_GB_Material.Name = "CS_GB_Material";

            CS_GB_Material.Size = new System.Drawing.Size(860, 110);

            CS_GB_Material.TabIndex = 5;

            CS_GB_Material.TabStop = false;

            CS_GB_Material.Text = "材料";

            // CS_L_Material_Hard

            CS_L_Material_Hard.AutoSize = true;

            CS_L_Material_Hard.Location = new System.Drawing.Point(703, 25);

            CS_L_Material_Hard.Name = "CS_L_Material_Hard";

            CS_L_Material_Hard.Size = new System.Drawing.Size(29, 12);

            CS_L_Material_Hard.TabIndex = 0;

            CS_L_Material_Hard.Text = "状态";

            // CS_L_Material_Brand

            CS_L_Material_Brand.AutoSize = true;

            CS_L_Material_Brand.Location = new System.Drawing.Point(421, 25);

            CS_L_Material_Brand.Name = "CS_L_Material_Brand";

            CS_L_Material_Brand.Size = new System.Drawing.Size(29, 12);

            CS_L_Material_Brand.TabIndex = 0;

            CS_L_Material_Brand.Text = "牌号";

            // CS_L_Kt

            CS_L_Kt.AutoSize = true;

            CS_L_Kt.ForeColor = System.Drawing.SystemColors.MenuHighlight;

            CS_L_Kt.Location = new System.Drawing.Point(300, 85);

            CS_L_Kt.Name = "CS_L_Kt";

            CS_L_Kt.Size = new System.Drawing.Size(95, 12);

            CS_L_Kt.TabIndex = 0;

            CS_L_Kt.Text = "温度修正系数 Kt";

            CS_L_Kt.Click += new System.EventHandler(this.CS_B_Kt_Click);

            // label7

            label7.AutoSize = true;

            label7.Location = new System.Drawing.Point(465, 85);

            label7.Name = "label7";

            label7.Size = new System.Drawing.Size(95, 12);

            label7.TabIndex = 0;

            label7.Text = "许用切应力  τp";

            // label5

            label5.AutoSize = true;

            label5.Location = new System.Drawing.Point(156, 85);

            label5.Name = "label5";

            label5.Size = new System.Drawing.Size(71, 12);

            label5.TabIndex = 0;

            label5.Text = "弹性模量  E";

            // CS_L_m

            CS_L_m.AutoSize = true;

            CS_L_m.Location = new System.Drawing.Point(637, 85);

            CS_L_m.Name = "CS_L_m";

            CS_L_m.Size = new System.Drawing.Size(95, 12);

            CS_L_m.TabIndex = 0;

            CS_L_m.Text = "质  量     m(g)";

            // label8

            label8.AutoSize = true;

            label8.Location = new System.Drawing.Point(300, 55);

            label8.Name = "label8";

            label8.Size = new System.Drawing.Size(95, 12);

            label8.TabIndex = 0;

            label8.Text = "强度系数     Ks";

            // label18

            label18.AutoSize = true;

            label18.Location = new System.Drawing.Point(637, 55);

            label18.Name = "label18";

            label18.Size = new System.Drawing.Size(95, 12);

            label18.TabIndex = 0;

            label18.Text = "密度 ρ(mg/mm3)";

            // label6

            label6.AutoSize = true;

            label6.Location = new System.Drawing.Point(465, 55);

            label6.Name = "label6";

            label6.Size = new System.Drawing.Size(95, 12);

            label6.TabIndex = 0;

            label6.Text = "抗拉强度     Rm";

            // label4

            label4.AutoSize = true;

            label4.Location = new System.Drawing.Point(156, 55);

            label4.Name = "label4";

            label4.Size = new System.Drawing.Size(71, 12);

            label4.TabIndex = 0;

            label4.Text = "切变模量  G";

            // label3

            label3.AutoSize = true;

            label3.Location = new System.Drawing.Point(5, 85);

            label3.Name = "label3";

            label3.Size = new System.Drawing.Size(77, 12);

            label3.TabIndex = 0;

            label3.Text = "许用应力取值";

            // label2

            label2.AutoSize = true;

            label2.Location = new System.Drawing.Point(5, 55);

            label2.Name = "label2";

            label2.Size = new System.Drawing.Size(77, 12);

            label2.TabIndex = 0;

            label2.Text = "抗拉强度取值";

            // label1

            label1.AutoSize = true;

            label1.ForeColor = System.Drawing.SystemColors.MenuHighlight;

            label1.Location = new System.Drawing.Point(5, 25);

            label1.Name = "label1";

            label1.Size = new System.Drawing.Size(29, 12);

            label1.TabIndex = 0;

            label1.Text = "材料";

            label1.Click += new System.EventHandler(this.CS_B_Material_Click);

        }

    }
}
