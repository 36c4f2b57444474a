using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart8() {
            CS_L_Head.AutoSize = true;
            CS_L_Head.Location = new System.Drawing.Point(506, 75);
            CS_L_Head.Name = "CS_L_Head";
            CS_L_Head.Size = new System.Drawing.Size(53, 12);
            CS_L_Head.TabIndex = 0;
            CS_L_Head.Text = "端部型式";
            // 
            // CS_L_Note
            // 
            CS_L_Note.AutoSize = true;
            CS_L_Note.ForeColor = System.Drawing.Color.Black;
            CS_L_Note.Location = new System.Drawing.Point(810, 665);
            CS_L_Note.Name = "CS_L_Note";
            CS_L_Note.Size = new System.Drawing.Size(257, 12);
            CS_L_Note.TabIndex = 0;
            CS_L_Note.Text = "注：对于圆形簧丝，当F2=2F1时弹簧体积最小。";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.ForeColor = System.Drawing.Color.Red;
            label59.Location = new System.Drawing.Point(5, 690);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(443, 12);
            label59.TabIndex = 0;
            label59.Text = "单位：长度 mm，角度 °，载荷 N，刚度 N/mm，模量、强度、应力 MPa，频率Hz。";
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Location = new System.Drawing.Point(880, 410);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(53, 12);
            label61.TabIndex = 0;
            label61.Text = "设计状态";
            // 
            // tabPage4
            // 
            tabPage4.Controls.Add(this.groupBox9);
            tabPage4.Location = new System.Drawing.Point(4, 22);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new System.Windows.Forms.Padding(3);
            tabPage4.Size = new System.Drawing.Size(1092, 703);
            tabPage4.TabIndex = 1;
            tabPage4.Text = "资料";
            tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            groupBox9.Controls.Add(this.CS_RTB_载荷类型);
            groupBox9.Location = new System.Drawing.Point(5, 5);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new System.Drawing.Size(590, 170);
            groupBox9.TabIndex = 0;
            groupBox9.TabStop = false;
            groupBox9.Text = "载荷类型";
            // 
            // CS_RTB_载荷类型
            // 
            CS_RTB_载荷类型.BackColor = System.Drawing.Color.White;
            CS_RTB_载荷类型.BorderStyle = System.Windows.Forms.BorderStyle.None;
            CS_RTB_载荷类型.Dock = System.Windows.Forms.DockStyle.Fill;
            CS_RTB_载荷类型.ForeColor = System.Drawing.SystemColors.ControlText;
            CS_RTB_载荷类型.Location = new System.Drawing.Point(3, 17);
            CS_RTB_载荷类型.Name = "CS_RTB_载荷类型";
            CS_RTB_载荷类型.ReadOnly = true;
            CS_RTB_载荷类型.Size = new System.Drawing.Size(584, 150);
            CS_RTB_载荷类型.TabIndex = 1;
            CS_RTB_载荷类型.TabStop = false;
            CS_RTB_载荷类型.Text = "";
            // 
            // WS_RTB_INFO
            // 
            WS_RTB_INFO.Controls.Add(this.tabPage_CS);
            WS_RTB_INFO.Controls.Add(this.tabPage_ES);
            WS_RTB_INFO.Controls.Add(this.tabPage_TS);
            WS_RTB_INFO.Controls.Add(this.tabPage_BS);
            WS_RTB_INFO.Controls.Add(this.tabPage_AS);
            WS_RTB_INFO.Controls.Add(this.tabPage_WaveSpring);
            WS_RTB_INFO.Controls.Add(this.tabPage_FSS);
            WS_RTB_INFO.Controls.Add(this.tabPage_LS);
            WS_RTB_INFO.Controls.Add(this.tabPage_SET);
            WS_RTB_INFO.Controls.Add(this.tabPage_ABOUT);
            WS_RTB_INFO.Dock = System.Windows.Forms.DockStyle.Right;
            WS_RTB_INFO.Location = new System.Drawing.Point(150, 0);
            WS_RTB_INFO.Name = "WS_RTB_INFO";
            WS_RTB_INFO.SelectedIndex = 0;
            WS_RTB_INFO.Size = new System.Drawing.Size(1114, 761);
            WS_RTB_INFO.TabIndex = 2;
            // 
            // tabPage_WaveSpring
            // 
            tabPage_WaveSpring.Controls.Add(this.WS_DB_D2MAX);
            tabPage_WaveSpring.Controls.Add(this.label373);
            tabPage_WaveSpring.Controls.Add(this.WS_L_LoadType_Note);
            tabPage_WaveSpring.Controls.Add(this.WS_L_CalcType);
            tabPage_WaveSpring.Controls.Add(this.WS_L_Note);
            tabPage_WaveSpring.Controls.Add(this.groupBox60);
            tabPage_WaveSpring.Controls.Add(this.WS1_RTB_INFO);
            tabPage_WaveSpring.Controls.Add(this.WS_B_Report);
            tabPage_WaveSpring.Controls.Add(this.WS_B_Clear);
            tabPage_WaveSpring.Controls.Add(this.WS_B_Reset);
            tabPage_WaveSpring.Controls.Add(this.WS_B_Calculation);
            tabPage_WaveSpring.Controls.Add(this.groupBox10);
            tabPage_WaveSpring.Controls.Add(this.groupBox33);
            tabPage_WaveSpring.Controls.Add(this.groupBox53);
            tabPage_WaveSpring.Controls.Add(this.groupBox58);
            tabPage_WaveSpring.Controls.Add(this.label462);
            tabPage_WaveSpring.Controls.Add(this.label463);
            tabPage_WaveSpring.Controls.Add(this.WS_PB1);
            tabPage_WaveSpring.Controls.Add(this.WS_CB_StructuralType);
            tabPage_WaveSpring.Location = new System.Drawing.Point(4, 22);
            tabPage_WaveSpring.Name = "tabPage_WaveSpring";
            tabPage_WaveSpring.Padding = new System.Windows.Forms.Padding(3);
            tabPage_WaveSpring.Size = new System.Drawing.Size(1106, 735);
            tabPage_WaveSpring.TabIndex = 9;
            tabPage_WaveSpring.Text = "波形弹簧";
            tabPage_WaveSpring.UseVisualStyleBackColor = true;
            // 
            // label373
            // 
            label373.AutoSize = true;
            label373.ForeColor = System.Drawing.Color.Red;
            label373.Location = new System.Drawing.Point(6, 715);
            label373.Name = "label373";
            label373.Size = new System.Drawing.Size(341, 12);
            label373.TabIndex = 52;
            label373.Text = "单位：长度 mm，载荷 N，刚度 N/mm，模量、强度、应力 MPa。";
            // 
            // WS_L_LoadType_Note
            // 
            WS_L_LoadType_Note.AutoSize = true;
            WS_L_LoadType_Note.ForeColor = System.Drawing.Color.Green;
            WS_L_LoadType_Note.Location = new System.Drawing.Point(11, 66);
            WS_L_LoadType_Note.Name = "WS_L_LoadType_Note";
            WS_L_LoadType_Note.Size = new System.Drawing.Size(461, 12);
            WS_L_LoadType_Note.TabIndex = 51;
            WS_L_LoadType_Note.Text = "静载荷：作用负荷不变或在长时间内只有偶尔变化，在规定寿命内变化次数小于10次。";
            // 
            // WS_L_CalcType
            // 
            WS_L_CalcType.AutoSize = true;
            WS_L_CalcType.ForeColor = System.Drawing.Color.Red;
            WS_L_CalcType.Location = new System.Drawing.Point(5, 600);
            WS_L_CalcType.Name = "WS_L_CalcType";
            WS_L_CalcType.Size = new System.Drawing.Size(65, 12);
            WS_L_CalcType.TabIndex = 50;
            WS_L_CalcType.Text = "计算方式：";
            // 
            // WS_L_Note
            // 
            WS_L_Note.AutoSize = true;
            WS_L_Note.ForeColor = System.Drawing.Color.Black;
            WS_L_Note.Location = new System.Drawing.Point(741, 684);
            WS_L_Note.Name = "WS_L_Note";
            WS_L_Note.Size = new System.Drawing.Size(359, 12);
            WS_L_Note.TabIndex = 49;
            WS_L_Note.Text = "注：适用于材料厚度为0.2～1.6mm，中径不大于300mm的波形弹簧。";
            // 
            // groupBox60
            // 
            groupBox60.Controls.Add(this.WS_DB_Kt);
            groupBox60.Controls.Add(this.WS_L_Kt);
            groupBox60.Controls.Add(this.WS_CB_Rm_LMH);
            groupBox60.Controls.Add(this.label134);
            groupBox60.Controls.Add(this.WS_DB_E);
            groupBox60.Controls.Add(this.WS_DB_m);
            groupBox60.Controls.Add(this.WS_DB_S);
            groupBox60.Controls.Add(this.WS_DB_Ks);
            groupBox60.Controls.Add(this.WS_DB_Rou);
            groupBox60.Controls.Add(this.WS_DB_SigmaSP);
            groupBox60.Controls.Add(this.WS_DB_Rm);
            groupBox60.Controls.Add(this.WS_CB_Material_Hard);
            groupBox60.Controls.Add(this.WS_L_Material_Hard);
            groupBox60.Controls.Add(this.WS_CB_Material_Brand);
            groupBox60.Controls.Add(this.WS_L_Material_Brand);
            groupBox60.Controls.Add(this.label440);
            groupBox60.Controls.Add(this.WS_L_m);
            groupBox60.Controls.Add(this.label430);
            groupBox60.Controls.Add(this.label453);
            groupBox60.Controls.Add(this.label454);
            groupBox60.Controls.Add(this.WS_DB_V);
            groupBox60.Controls.Add(this.label400);
            groupBox60.Controls.Add(this.label457);
            groupBox60.Controls.Add(this.WS_CB_Material);
            groupBox60.Controls.Add(this.label460);
            groupBox60.Controls.Add(this.label434);
            groupBox60.Location = new System.Drawing.Point(6, 121);
            groupBox60.Name = "groupBox60";
            groupBox60.Size = new System.Drawing.Size(860, 110);
            groupBox60.TabIndex = 3;
            groupBox60.TabStop = false;
            groupBox60.Text = "材料、应力";
            // 
            // WS_L_Kt
            // 
            WS_L_Kt.AutoSize = true;
            WS_L_Kt.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            WS_L_Kt.Location = new System.Drawing.Point(150, 85);
            WS_L_Kt.Name = "WS_L_Kt";
            WS_L_Kt.Size = new System.Drawing.Size(95, 12);
            WS_L_Kt.TabIndex = 12;
            WS_L_Kt.Text = "温度修正系数 Kt";
            WS_L_Kt.Click += new System.EventHandler(this.CS_B_Kt_Click);
            // 
            // label134
            // 
            label134.AutoSize = true;
            label134.Location = new System.Drawing.Point(5, 55);
            label134.Name = "label134";
            label134.Size = new System.Drawing.Size(77, 12);
            label134.TabIndex = 10;
            label134.Text = "抗拉强度取值";
            // 
            // WS_L_Material_Hard
            // 
            WS_L_Material_Hard.AutoSize = true;
            WS_L_Material_Hard.Location = new System.Drawing.Point(703, 25);
            WS_L_Material_Hard.Name = "WS_L_Material_Hard";
            WS_L_Material_Hard.Size = new System.Drawing.Size(29, 12);
            WS_L_Material_Hard.TabIndex = 0;
            WS_L_Material_Hard.Text = "状态";
            // 
            // WS_L_Material_Brand
            // 
            WS_L_Material_Brand.AutoSize = true;
            WS_L_Material_Brand.Location = new System.Drawing.Point(335, 25);
            WS_L_Material_Brand.Name = "WS_L_Material_Brand";
            WS_L_Material_Brand.Size = new System.Drawing.Size(29, 12);
            WS_L_Material_Brand.TabIndex = 0;
            WS_L_Material_Brand.Text = "牌号";
            // 
            // label440
            // 
            label440.AutoSize = true;
            label440.Location = new System.Drawing.Point(5, 85);
            label440.Name = "label440";
            label440.Size = new System.Drawing.Size(71, 12);
            label440.TabIndex = 0;
            label440.Text = "弹性模量  E";
            // 
            // WS_L_m
            // 
            WS_L_m.AutoSize = true;
            WS_L_m.Location = new System.Drawing.Point(497, 85);
            WS_L_m.Name = "WS_L_m";
            WS_L_m.Size = new System.Drawing.Size(95, 12);
            WS_L_m.TabIndex = 0;
            WS_L_m.Text = "质  量     m(g)";
            // 
            // label430
            // 
            label430.AutoSize = true;
            label430.Location = new System.Drawing.Point(686, 85);
            label430.Name = "label430";
            label430.Size = new System.Drawing.Size(95, 12);
            label430.TabIndex = 0;
            label430.Text = "体  积   V(mm3)";
            label430.Visible = false;
            // 
            // label453
            // 
            label453.AutoSize = true;
            label453.Location = new System.Drawing.Point(150, 55);
            label453.Name = "label453";
            label453.Size = new System.Drawing.Size(95, 12);
            label453.TabIndex = 0;
            label453.Text = "强度系数     Ks";
            // 
            // label454
            // 
            label454.AutoSize = true;
            label454.Location = new System.Drawing.Point(497, 55);
            label454.Name = "label454";
            label454.Size = new System.Drawing.Size(95, 12);
            label454.TabIndex = 0;
            label454.Text = "密度 ρ(mg/mm3)";
            // 
            // label400
            // 
            label400.AutoSize = true;
            label400.Location = new System.Drawing.Point(323, 85);
            label400.Name = "label400";
            label400.Size = new System.Drawing.Size(95, 12);
            label400.TabIndex = 0;
            label400.Text = "许用试验应力σs";
            // 
            // label457
            // 
            label457.AutoSize = true;
            label457.Location = new System.Drawing.Point(323, 55);
            label457.Name = "label457";
            label457.Size = new System.Drawing.Size(95, 12);
            label457.TabIndex = 0;
            label457.Text = "抗拉强度     Rm";
            // 
            // label460
            // 
            label460.AutoSize = true;
            label460.ForeColor = System.Drawing.SystemColors.ControlText;
            label460.Location = new System.Drawing.Point(5, 25);
            label460.Name = "label460";
            label460.Size = new System.Drawing.Size(29, 12);
            label460.TabIndex = 0;
            label460.Text = "材料";
            // 
            // label434
            // 
            label434.AutoSize = true;
            label434.Location = new System.Drawing.Point(686, 55);
            label434.Name = "label434";
            label434.Size = new System.Drawing.Size(95, 12);
            label434.TabIndex = 0;
            label434.Text = "截面积   S(mm2)";
            label434.Visible = false;
            // 
            // WS1_RTB_INFO
            // 
            WS1_RTB_INFO.ForeColor = System.Drawing.Color.Red;
            WS1_RTB_INFO.Location = new System.Drawing.Point(881, 431);
            WS1_RTB_INFO.Name = "WS1_RTB_INFO";
            WS1_RTB_INFO.ReadOnly = true;
            WS1_RTB_INFO.Size = new System.Drawing.Size(210, 215);
            WS1_RTB_INFO.TabIndex = 47;
            WS1_RTB_INFO.TabStop = false;
            WS1_RTB_INFO.Text = "";
            // 
            // WS_B_Report
            // 
            WS_B_Report.Location = new System.Drawing.Point(700, 600);
            WS_B_Report.Name = "WS_B_Report";
            WS_B_Report.Size = new System.Drawing.Size(75, 23);
            WS_B_Report.TabIndex = 24;
            WS_B_Report.Text = "生成报告";
            WS_B_Report.UseVisualStyleBackColor = true;
            WS_B_Report.Visible = false;
            // 
            // WS_B_Clear
            // 
            WS_B_Clear.Location = new System.Drawing.Point(600, 600);
            WS_B_Clear.Name = "WS_B_Clear";
            WS_B_Clear.Size = new System.Drawing.Size(75, 23);
            WS_B_Clear.TabIndex = 23;
            WS_B_Clear.Text = "清空";
            WS_B_Clear.UseVisualStyleBackColor = true;
            WS_B_Clear.Click += new System.EventHandler(this.WS_B_Clear_Click);
            // 
            // WS_B_Reset
            // 
            WS_B_Reset.Location = new System.Drawing.Point(500, 600);
            WS_B_Reset.Name = "WS_B_Reset";
            WS_B_Reset.Size = new System.Drawing.Size(75, 23);
            WS_B_Reset.TabIndex = 22;
            WS_B_Reset.Text = "重置";
            WS_B_Reset.UseVisualStyleBackColor = true;
            WS_B_Reset.Click += new System.EventHandler(this.WS_B_Reset_Click);
            // 
            // WS_B_Calculation
            // 
            WS_B_Calculation.Location = new System.Drawing.Point(400, 600);
            WS_B_Calculation.Name = "WS_B_Calculation";
            WS_B_Calculation.Size = new System.Drawing.Size(75, 23);
            WS_B_Calculation.TabIndex = 21;
            WS_B_Calculation.Text = "计算";
            WS_B_Calculation.UseVisualStyleBackColor = true;
            WS_B_Calculation.Click += new System.EventHandler(this.WS_B_Calculation_Click);
            // 
            // groupBox10
            // 
            groupBox10.Controls.Add(this.label207);
            groupBox10.Controls.Add(this.label336);
            groupBox10.Controls.Add(this.label339);
            groupBox10.Controls.Add(this.WS_TB_Sp);
            groupBox10.Controls.Add(this.WS_TB_Sj);
            groupBox10.Controls.Add(this.WS_TB_Lf);
            groupBox10.Location = new System.Drawing.Point(5, 480);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new System.Drawing.Size(585, 50);
            groupBox10.TabIndex = 6;
            groupBox10.TabStop = false;
            groupBox10.Text = "校验";
            // 
            // label207
            // 
            label207.AutoSize = true;
            label207.Location = new System.Drawing.Point(380, 25);
            label207.Name = "label207";
            label207.Size = new System.Drawing.Size(83, 12);
            label207.TabIndex = 0;
            label207.Text = "静安全系数 Sj";
            // 
            // label336
            // 
            label336.AutoSize = true;
            label336.Location = new System.Drawing.Point(170, 25);
            label336.Name = "label336";
            label336.Size = new System.Drawing.Size(95, 12);
            label336.TabIndex = 0;
            label336.Text = "疲劳安全系数 Sp";
            // 
            // label339
            // 
            label339.AutoSize = true;
            label339.Location = new System.Drawing.Point(5, 25);
            label339.Name = "label339";
            label339.Size = new System.Drawing.Size(71, 12);
            label339.TabIndex = 0;
            label339.Text = "疲劳寿命 Lf";
            // 
            // groupBox33
            // 
            groupBox33.Controls.Add(this.label47);
            groupBox33.Controls.Add(this.WS_DB_SigmaA);
            groupBox33.Controls.Add(this.label48);
            groupBox33.Controls.Add(this.label49);
            groupBox33.Controls.Add(this.WS_DB_Fa);
            groupBox33.Controls.Add(this.label50);
            groupBox33.Controls.Add(this.label51);
            groupBox33.Controls.Add(this.WS_DB_Sa);
            groupBox33.Controls.Add(this.WS_DB_Ha);
            groupBox33.Controls.Add(this.label437);
            groupBox33.Controls.Add(this.label362);
            groupBox33.Controls.Add(this.WS_TB_Rw);
            groupBox33.Controls.Add(this.label342);
            groupBox33.Controls.Add(this.label385);
            groupBox33.Controls.Add(this.label387);
            groupBox33.Controls.Add(this.WS_DB_Sigma2);
            groupBox33.Controls.Add(this.label338);
            groupBox33.Controls.Add(this.label388);
            groupBox33.Controls.Add(this.WS_DB_W2);
            groupBox33.Controls.Add(this.WS_DB_Gama);
            groupBox33.Controls.Add(this.WS_DB_Fb);
            groupBox33.Controls.Add(this.label389);
            groupBox33.Controls.Add(this.label337);
            groupBox33.Controls.Add(this.WS_DB_Sigma1);
            groupBox33.Controls.Add(this.label335);
            groupBox33.Controls.Add(this.label333);
            groupBox33.Controls.Add(this.label390);
            groupBox33.Controls.Add(this.WS_DB_Fs);
            groupBox33.Controls.Add(this.label404);
            groupBox33.Controls.Add(this.WS_DB_SigmaB);
            groupBox33.Controls.Add(this.WS_DB_SigmaS);
            groupBox33.Controls.Add(this.label455);
            groupBox33.Controls.Add(this.WS_DB_Fp);
            groupBox33.Controls.Add(this.label63);
            groupBox33.Controls.Add(this.label405);
            groupBox33.Controls.Add(this.WS_DB_F2);
            groupBox33.Controls.Add(this.label432);
            groupBox33.Controls.Add(this.WS_DB_F1);
            groupBox33.Controls.Add(this.label393);
            groupBox33.Controls.Add(this.label384);
            groupBox33.Controls.Add(this.WS_DB_Sb);
            groupBox33.Controls.Add(this.WS_DB_Hb);
            groupBox33.Controls.Add(this.WS_DB_h);
            groupBox33.Controls.Add(this.label402);
            groupBox33.Controls.Add(this.label366);
            groupBox33.Controls.Add(this.label449);
            groupBox33.Controls.Add(this.label403);
            groupBox33.Controls.Add(this.WS_DB_S2);
            groupBox33.Controls.Add(this.WS_DB_H2);
            groupBox33.Controls.Add(this.WS_DB_Ss);
            groupBox33.Controls.Add(this.WS_DB_Hs);
            groupBox33.Controls.Add(this.label377);
            groupBox33.Controls.Add(this.WS_DB_S1);
            groupBox33.Controls.Add(this.label456);
            groupBox33.Controls.Add(this.WS_DB_H1);
            groupBox33.Location = new System.Drawing.Point(311, 241);
            groupBox33.Name = "groupBox33";
            groupBox33.Size = new System.Drawing.Size(555, 230);
            groupBox33.TabIndex = 5;
            groupBox33.TabStop = false;
            groupBox33.Text = "载荷-高度-变形-应力";
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(473, 115);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(17, 12);
            label47.TabIndex = 63;
            label47.Text = "γ";
            label47.Visible = false;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(159, 115);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(17, 12);
            label48.TabIndex = 55;
            label48.Text = "Ha";
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new System.Drawing.Point(257, 115);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(17, 12);
            label49.TabIndex = 56;
            label49.Text = "Sa";
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(359, 115);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(23, 12);
            label50.TabIndex = 57;
            label50.Text = "σa";
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new System.Drawing.Point(5, 115);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(65, 12);
            label51.TabIndex = 58;
            label51.Text = "工作a   Fa";
            // 
            // label437
            // 
            label437.AutoSize = true;
            label437.Location = new System.Drawing.Point(498, 25);
            label437.Name = "label437";
            label437.Size = new System.Drawing.Size(53, 12);
            label437.TabIndex = 0;
            label437.Text = "循环特征";
            label437.Visible = false;
            // 
            // label362
            // 
            label362.AutoSize = true;
            label362.Location = new System.Drawing.Point(241, 205);
            label362.Name = "label362";
            label362.Size = new System.Drawing.Size(71, 12);
            label362.TabIndex = 0;
            label362.Text = "工作范围 Rw";
            // 
            // label342
            // 
            label342.AutoSize = true;
            label342.Location = new System.Drawing.Point(159, 145);
            label342.Name = "label342";
            label342.Size = new System.Drawing.Size(17, 12);
            label342.TabIndex = 0;
            label342.Text = "Hs";
            // 
            // label385
            // 
            label385.AutoSize = true;
            label385.Location = new System.Drawing.Point(257, 145);
            label385.Name = "label385";
            label385.Size = new System.Drawing.Size(17, 12);
            label385.TabIndex = 0;
            label385.Text = "Ss";
            // 
            // label387
            // 
            label387.AutoSize = true;
            label387.Location = new System.Drawing.Point(5, 145);
            label387.Name = "label387";
            label387.Size = new System.Drawing.Size(65, 12);
            label387.TabIndex = 0;
            label387.Text = "试验    Fs";
            // 
            // label338
            // 
            label338.AutoSize = true;
            label338.Location = new System.Drawing.Point(159, 175);
            label338.Name = "label338";
            label338.Size = new System.Drawing.Size(17, 12);
            label338.TabIndex = 0;
            label338.Text = "Hb";
            // 
            // label388
            // 
            label388.AutoSize = true;
            label388.Location = new System.Drawing.Point(257, 175);
            label388.Name = "label388";
            label388.Size = new System.Drawing.Size(17, 12);
            label388.TabIndex = 0;
            label388.Text = "Sb";
            // 
            // label389
            // 
            label389.AutoSize = true;
            label389.Location = new System.Drawing.Point(5, 175);
            label389.Name = "label389";
            label389.Size = new System.Drawing.Size(65, 12);
            label389.TabIndex = 0;
            label389.Text = "压并    Fb";
            // 
            // label337
            // 
            label337.AutoSize = true;
            label337.Location = new System.Drawing.Point(159, 55);
            label337.Name = "label337";
            label337.Size = new System.Drawing.Size(17, 12);
            label337.TabIndex = 0;
            label337.Text = "H1";
            // 
            // label335
            // 
            label335.AutoSize = true;
            label335.Location = new System.Drawing.Point(159, 85);
            label335.Name = "label335";
            label335.Size = new System.Drawing.Size(17, 12);
            label335.TabIndex = 0;
            label335.Text = "H2";
            // 
            // label333
            // 
            label333.AutoSize = true;
            label333.Location = new System.Drawing.Point(257, 55);
            label333.Name = "label333";
            label333.Size = new System.Drawing.Size(17, 12);
            label333.TabIndex = 0;
            label333.Text = "S1";
            // 
            // label390
            // 
            label390.AutoSize = true;
            label390.Location = new System.Drawing.Point(257, 85);
            label390.Name = "label390";
            label390.Size = new System.Drawing.Size(17, 12);
            label390.TabIndex = 0;
            label390.Text = "S2";
            // 
            // label404
            // 
            label404.AutoSize = true;
            label404.Location = new System.Drawing.Point(5, 205);
            label404.Name = "label404";
            label404.Size = new System.Drawing.Size(65, 12);
            label404.TabIndex = 0;
            label404.Text = "刚度    F'";
            // 
            // label455
            // 
            label455.AutoSize = true;
            label455.Location = new System.Drawing.Point(399, 205);
            label455.Name = "label455";
            label455.Size = new System.Drawing.Size(95, 12);
            label455.TabIndex = 0;
            label455.Text = "变形能W2(N·mm)";
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Location = new System.Drawing.Point(5, 55);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(65, 12);
            label63.TabIndex = 0;
            label63.Text = "工作1   F1";
            // 
            // label405
            // 
            label405.AutoSize = true;
            label405.Location = new System.Drawing.Point(136, 205);
            label405.Name = "label405";
            label405.Size = new System.Drawing.Size(41, 12);
            label405.TabIndex = 0;
            label405.Text = "行程 h";
            // 
            // label432
            // 
            label432.AutoSize = true;
            label432.Location = new System.Drawing.Point(359, 85);
            label432.Name = "label432";
            label432.Size = new System.Drawing.Size(23, 12);
            label432.TabIndex = 0;
            label432.Text = "σ2";
            // 
            // label393
            // 
            label393.AutoSize = true;
            label393.Location = new System.Drawing.Point(5, 85);
            label393.Name = "label393";
            label393.Size = new System.Drawing.Size(65, 12);
            label393.TabIndex = 0;
            label393.Text = "工作2   F2";
            // 
            // label384
            // 
            label384.AutoSize = true;
            label384.Location = new System.Drawing.Point(90, 25);
            label384.Name = "label384";
            label384.Size = new System.Drawing.Size(29, 12);
            label384.TabIndex = 0;
            label384.Text = "载荷";
            // 
            // label402
            // 
            label402.AutoSize = true;
            label402.Location = new System.Drawing.Point(292, 25);
            label402.Name = "label402";
            label402.Size = new System.Drawing.Size(29, 12);
            label402.TabIndex = 0;
            label402.Text = "变形";
            // 
            // label366
            // 
            label366.AutoSize = true;
            label366.Location = new System.Drawing.Point(398, 25);
            label366.Name = "label366";
            label366.Size = new System.Drawing.Size(29, 12);
            label366.TabIndex = 0;
            label366.Text = "应力";
            // 
            // label449
            // 
            label449.AutoSize = true;
            label449.Location = new System.Drawing.Point(359, 55);
            label449.Name = "label449";
            label449.Size = new System.Drawing.Size(23, 12);
            label449.TabIndex = 0;
            label449.Text = "σ1";
            // 
            // label403
            // 
            label403.AutoSize = true;
            label403.Location = new System.Drawing.Point(194, 25);
            label403.Name = "label403";
            label403.Size = new System.Drawing.Size(29, 12);
            label403.TabIndex = 0;
            label403.Text = "高度";
            // 
            // label377
            // 
            label377.AutoSize = true;
            label377.Location = new System.Drawing.Point(359, 175);
            label377.Name = "label377";
            label377.Size = new System.Drawing.Size(23, 12);
            label377.TabIndex = 0;
            label377.Text = "σb";
            // 
            // label456
            // 
            label456.AutoSize = true;
            label456.Location = new System.Drawing.Point(359, 145);
            label456.Name = "label456";
            label456.Size = new System.Drawing.Size(23, 12);
            label456.TabIndex = 0;
            label456.Text = "σs";
            // 
            // groupBox53
            // 
            groupBox53.Controls.Add(this.label408);
            groupBox53.Controls.Add(this.label410);
            groupBox53.Controls.Add(this.label411);
            groupBox53.Controls.Add(this.label412);
            groupBox53.Controls.Add(this.label414);
            groupBox53.Controls.Add(this.label416);
            groupBox53.Controls.Add(this.WS_DB_n1);
            groupBox53.Controls.Add(this.WS_DB_L);
            groupBox53.Controls.Add(this.label417);
            groupBox53.Controls.Add(this.WS_DB_Beta);
            groupBox53.Controls.Add(this.WS_DB_Hw);
            groupBox53.Controls.Add(this.WS_DB_Nw);
            groupBox53.Controls.Add(this.WS_DB_D);
            groupBox53.Controls.Add(this.WS_DB_C);
            groupBox53.Controls.Add(this.WS_L_Beta);
            groupBox53.Controls.Add(this.label343);
            groupBox53.Controls.Add(this.WS_L_Nw);
            groupBox53.Controls.Add(this.label409);
            groupBox53.Controls.Add(this.label421);
            groupBox53.Controls.Add(this.label418);
            groupBox53.Controls.Add(this.label420);
            groupBox53.Controls.Add(this.WS_DB_n);
            groupBox53.Controls.Add(this.WS_DB_H0);
            groupBox53.Controls.Add(this.WS_DB_D2);
            groupBox53.Controls.Add(this.WS_DB_Db);
            groupBox53.Controls.Add(this.WS_DB_t);
            groupBox53.Controls.Add(this.WS_DB_b);
            groupBox53.Controls.Add(this.WS_DB_D1);
            groupBox53.Location = new System.Drawing.Point(6, 241);
            groupBox53.Name = "groupBox53";
            groupBox53.Size = new System.Drawing.Size(300, 230);
            groupBox53.TabIndex = 4;
            groupBox53.TabStop = false;
            groupBox53.Text = "几何";
            // 
            // label408
            // 
            label408.AutoSize = true;
            label408.Location = new System.Drawing.Point(5, 205);
            label408.Name = "label408";
            label408.Size = new System.Drawing.Size(65, 12);
            label408.TabIndex = 0;
            label408.Text = "展开长度 L";
            // 
            // label410
            // 
            label410.AutoSize = true;
            label410.Location = new System.Drawing.Point(5, 25);
            label410.Name = "label410";
            label410.Size = new System.Drawing.Size(71, 12);
            label410.TabIndex = 0;
            label410.Text = "波簧内径 D1";
            // 
            // label411
            // 
            label411.AutoSize = true;
            label411.Location = new System.Drawing.Point(5, 175);
            label411.Name = "label411";
            label411.Size = new System.Drawing.Size(65, 12);
            label411.TabIndex = 0;
            label411.Text = "旋 绕 比 C";
            // 
            // label412
            // 
            label412.AutoSize = true;
            label412.Location = new System.Drawing.Point(5, 115);
            label412.Name = "label412";
            label412.Size = new System.Drawing.Size(71, 12);
            label412.TabIndex = 0;
            label412.Text = "压并外径 Db";
            // 
            // label414
            // 
            label414.AutoSize = true;
            label414.Location = new System.Drawing.Point(5, 85);
            label414.Name = "label414";
            label414.Size = new System.Drawing.Size(65, 12);
            label414.TabIndex = 0;
            label414.Text = "波簧中径 D";
            // 
            // label416
            // 
            label416.AutoSize = true;
            label416.Location = new System.Drawing.Point(5, 55);
            label416.Name = "label416";
            label416.Size = new System.Drawing.Size(71, 12);
            label416.TabIndex = 0;
            label416.Text = "波簧外径 D2";
            // 
            // label417
            // 
            label417.AutoSize = true;
            label417.Location = new System.Drawing.Point(150, 205);
            label417.Name = "label417";
            label417.Size = new System.Drawing.Size(77, 12);
            label417.TabIndex = 0;
            label417.Text = "总 圈 数  n1";
            // 
            // WS_L_Beta
            // 
            WS_L_Beta.AutoSize = true;
            WS_L_Beta.Location = new System.Drawing.Point(150, 145);
            WS_L_Beta.Name = "WS_L_Beta";
            WS_L_Beta.Size = new System.Drawing.Size(77, 12);
            WS_L_Beta.TabIndex = 0;
            WS_L_Beta.Text = "重叠角度  β";
            // 
            // label343
            // 
            label343.AutoSize = true;
            label343.Location = new System.Drawing.Point(150, 116);
            label343.Name = "label343";
            label343.Size = new System.Drawing.Size(77, 12);
            label343.TabIndex = 0;
            label343.Text = "波    高  Hw";
            // 
            // WS_L_Nw
            // 
            WS_L_Nw.AutoSize = true;
            WS_L_Nw.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            WS_L_Nw.Location = new System.Drawing.Point(150, 85);
            WS_L_Nw.Name = "WS_L_Nw";
            WS_L_Nw.Size = new System.Drawing.Size(77, 12);
            WS_L_Nw.TabIndex = 0;
            WS_L_Nw.Text = "波    数  Nw";
            WS_L_Nw.Click += new System.EventHandler(this.WS_L_Nw_Click);
            // 
            // label409
            // 
            label409.AutoSize = true;
            label409.Location = new System.Drawing.Point(150, 55);
            label409.Name = "label409";
            label409.Size = new System.Drawing.Size(71, 12);
            label409.TabIndex = 0;
            label409.Text = "材料宽度  b";
            // 
            // label421
            // 
            label421.AutoSize = true;
            label421.Location = new System.Drawing.Point(5, 145);
            label421.Name = "label421";
            label421.Size = new System.Drawing.Size(71, 12);
            label421.TabIndex = 0;
            label421.Text = "自由高度 H0";
            // 
            // label418
            // 
            label418.AutoSize = true;
            label418.Location = new System.Drawing.Point(150, 25);
            label418.Name = "label418";
            label418.Size = new System.Drawing.Size(71, 12);
            label418.TabIndex = 0;
            label418.Text = "材料厚度  t";
            // 
            // label420
            // 
            label420.AutoSize = true;
            label420.Location = new System.Drawing.Point(150, 175);
            label420.Name = "label420";
            label420.Size = new System.Drawing.Size(71, 12);
            label420.TabIndex = 0;
            label420.Text = "有效圈数  n";
            // 
            // groupBox58
            // 
            groupBox58.Controls.Add(this.WS_RB_Dynamic);
            groupBox58.Controls.Add(this.WS_RB_Static);
            groupBox58.Location = new System.Drawing.Point(6, 6);
            groupBox58.Name = "groupBox58";
            groupBox58.Size = new System.Drawing.Size(300, 45);
            groupBox58.TabIndex = 1;
            groupBox58.TabStop = false;
            groupBox58.Text = "载荷类型";
            // 
            // WS_RB_Dynamic
            // 
            WS_RB_Dynamic.AutoSize = true;
            WS_RB_Dynamic.Location = new System.Drawing.Point(180, 20);
            WS_RB_Dynamic.Name = "WS_RB_Dynamic";
            WS_RB_Dynamic.Size = new System.Drawing.Size(59, 16);
            WS_RB_Dynamic.TabIndex = 3;
            WS_RB_Dynamic.Text = "动载荷";
            WS_RB_Dynamic.UseVisualStyleBackColor = true;
            // 
            // WS_RB_Static
            // 
            WS_RB_Static.AutoSize = true;
            WS_RB_Static.Checked = true;
            WS_RB_Static.Location = new System.Drawing.Point(70, 20);
            WS_RB_Static.Name = "WS_RB_Static";
            WS_RB_Static.Size = new System.Drawing.Size(59, 16);
            WS_RB_Static.TabIndex = 2;
            WS_RB_Static.TabStop = true;
            WS_RB_Static.Text = "静载荷";
            WS_RB_Static.UseVisualStyleBackColor = true;
            // 
            // label462
            // 
            label462.AutoSize = true;
            label462.Location = new System.Drawing.Point(328, 26);
            label462.Name = "label462";
            label462.Size = new System.Drawing.Size(53, 12);
            label462.TabIndex = 33;
            label462.Text = "结构型式";
            // 
            // label463
            // 
            label463.AutoSize = true;
            label463.Location = new System.Drawing.Point(881, 411);
            label463.Name = "label463";
            label463.Size = new System.Drawing.Size(53, 12);
            label463.TabIndex = 34;
            label463.Text = "设计状态";
            // 
            // WS_PB1
            // 
            WS_PB1.Image = global::机械设计.Properties.Resources.波形弹簧尺寸_封闭单层波簧;
            WS_PB1.Location = new System.Drawing.Point(881, 1);
            WS_PB1.Name = "WS_PB1";
            WS_PB1.Size = new System.Drawing.Size(220, 300);
            WS_PB1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            WS_PB1.TabIndex = 41;
            WS_PB1.TabStop = false;
            WS_PB1.Click += new System.EventHandler(this.WS_PB1_Click);
            // 
            // TreeView
            // 
            TreeView.BackColor = System.Drawing.SystemColors.Menu;
            TreeView.Dock = System.Windows.Forms.DockStyle.Left;
            TreeView.Indent = 18;
            TreeView.ItemHeight = 15;
            TreeView.Location = new System.Drawing.Point(0, 0);
            TreeView.Name = "TreeView";
            TreeView.Size = new System.Drawing.Size(150, 761);
            TreeView.TabIndex = 1;
            TreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_AfterSelect);
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Interval = 5000;
            timer1.Tick += new System.EventHandler(timer1_Tick);
            // 
            // CS_TB_No
            // 
            CS_TB_No.BackColor = System.Drawing.SystemColors.Window;
            CS_TB_No.InputType = NumBox.NumBoxType.String;
            CS_TB_No.Location = new System.Drawing.Point(65, 70);
            CS_TB_No.Name = "CS_TB_No";
            CS_TB_No.Size = new System.Drawing.Size(180, 21);
            CS_TB_No.TabIndex = 36;
            CS_TB_No.Value = 0D;
            // 
            // CS_DB_V
            // 
            CS_DB_V.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_V.Location = new System.Drawing.Point(247, 21);
            CS_DB_V.Name = "CS_DB_V";
            CS_DB_V.ReadOnly = true;
            CS_DB_V.Size = new System.Drawing.Size(46, 21);
            CS_DB_V.TabIndex = 2;
            CS_DB_V.TabStop = false;
            CS_DB_V.Value = 0D;
            CS_DB_V.Visible = false;
            // 
            // CS_DB_S
            // 
            CS_DB_S.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_S.Location = new System.Drawing.Point(100, 21);
            CS_DB_S.Name = "CS_DB_S";
            CS_DB_S.ReadOnly = true;
            CS_DB_S.Size = new System.Drawing.Size(47, 21);
            CS_DB_S.TabIndex = 2;
            CS_DB_S.TabStop = false;
            CS_DB_S.Value = 0D;
            // 
            // CS_DB_fc1
            // 
            CS_DB_fc1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_fc1.Location = new System.Drawing.Point(308, 50);
            CS_DB_fc1.Name = "CS_DB_fc1";
            CS_DB_fc1.ReadOnly = true;
            CS_DB_fc1.Size = new System.Drawing.Size(75, 21);
            CS_DB_fc1.TabIndex = 2;
            CS_DB_fc1.TabStop = false;
            CS_DB_fc1.Value = 0D;
            // 
            // CS_TB_Sp
            // 
            CS_TB_Sp.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_TB_Sp.InputType = NumBox.NumBoxType.String;
            CS_TB_Sp.Location = new System.Drawing.Point(103, 80);
            CS_TB_Sp.Name = "CS_TB_Sp";
            CS_TB_Sp.ReadOnly = true;
            CS_TB_Sp.Size = new System.Drawing.Size(125, 21);
            CS_TB_Sp.TabIndex = 2;
            CS_TB_Sp.TabStop = false;
            CS_TB_Sp.Value = 0D;
            // 
            // CS_DB_fr
            // 
            CS_DB_fr.Location = new System.Drawing.Point(308, 80);
            CS_DB_fr.Name = "CS_DB_fr";
            CS_DB_fr.Sign = false;
            CS_DB_fr.Size = new System.Drawing.Size(75, 21);
            CS_DB_fr.TabIndex = 3;
            CS_DB_fr.Value = 0D;
            // 
            // CS_TB_Sj
            // 
            CS_TB_Sj.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_TB_Sj.InputType = NumBox.NumBoxType.String;
            CS_TB_Sj.Location = new System.Drawing.Point(103, 110);
            CS_TB_Sj.Name = "CS_TB_Sj";
            CS_TB_Sj.ReadOnly = true;
            CS_TB_Sj.Size = new System.Drawing.Size(125, 21);
            CS_TB_Sj.TabIndex = 2;
            CS_TB_Sj.TabStop = false;
            CS_TB_Sj.Value = 0D;
            // 
            // CS_TB_Resonance
            // 
            CS_TB_Resonance.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_TB_Resonance.InputType = NumBox.NumBoxType.String;
            CS_TB_Resonance.Location = new System.Drawing.Point(308, 110);
            CS_TB_Resonance.Name = "CS_TB_Resonance";
            CS_TB_Resonance.ReadOnly = true;
            CS_TB_Resonance.Size = new System.Drawing.Size(75, 21);
            CS_TB_Resonance.TabIndex = 2;
            CS_TB_Resonance.TabStop = false;
            CS_TB_Resonance.Value = 0D;
            // 
            // CS_TB_Stability
            // 
            CS_TB_Stability.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_TB_Stability.InputType = NumBox.NumBoxType.String;
            CS_TB_Stability.Location = new System.Drawing.Point(458, 50);
            CS_TB_Stability.Name = "CS_TB_Stability";
            CS_TB_Stability.ReadOnly = true;
            CS_TB_Stability.Size = new System.Drawing.Size(90, 21);
            CS_TB_Stability.TabIndex = 2;
            CS_TB_Stability.TabStop = false;
            CS_TB_Stability.Value = 0D;
            // 
            // CS_TB_Lf
            // 
            CS_TB_Lf.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_TB_Lf.InputType = NumBox.NumBoxType.String;
            CS_TB_Lf.Location = new System.Drawing.Point(103, 50);
            CS_TB_Lf.Name = "CS_TB_Lf";
            CS_TB_Lf.ReadOnly = true;
            CS_TB_Lf.Size = new System.Drawing.Size(125, 21);
            CS_TB_Lf.TabIndex = 2;
            CS_TB_Lf.TabStop = false;
            CS_TB_Lf.Value = 0D;
            // 
            // CS_CB_Install
            // 
            CS_CB_Install.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            CS_CB_Install.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CS_CB_Install.DropDownWidth = 120;
            CS_CB_Install.FormattingEnabled = true;
            CS_CB_Install.Items.AddRange(new object[] { "两端固定", "一端固定，一端回转", "两端回转" });
            CS_CB_Install.Location = new System.Drawing.Point(458, 20);
            CS_CB_Install.Name = "CS_CB_Install";
            CS_CB_Install.Size = new System.Drawing.Size(90, 22);
            CS_CB_Install.TabIndex = 4;
            // 
            // CS_CB_Speed
            // 
            CS_CB_Speed.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            CS_CB_Speed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CS_CB_Speed.FormattingEnabled = true;
            CS_CB_Speed.Items.AddRange(new object[] { "减振弹簧", "高速弹簧" });
            CS_CB_Speed.Location = new System.Drawing.Point(308, 20);
            CS_CB_Speed.Name = "CS_CB_Speed";
            CS_CB_Speed.Size = new System.Drawing.Size(75, 22);
            CS_CB_Speed.TabIndex = 2;
            // 
            // CS_CB_Cycle
            // 
            CS_CB_Cycle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            CS_CB_Cycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CS_CB_Cycle.FormattingEnabled = true;
            CS_CB_Cycle.Items.AddRange(new object[] { "10^4", "10^5", "10^6", "10^7" });
            CS_CB_Cycle.Location = new System.Drawing.Point(103, 20);
            CS_CB_Cycle.Name = "CS_CB_Cycle";
            CS_CB_Cycle.Size = new System.Drawing.Size(125, 22);
            CS_CB_Cycle.TabIndex = 1;
            // 
            // CS_DB_a_b
            // 
            CS_DB_a_b.Location = new System.Drawing.Point(260, 80);
            CS_DB_a_b.Name = "CS_DB_a_b";
            CS_DB_a_b.Sign = false;
            CS_DB_a_b.Size = new System.Drawing.Size(30, 21);
            CS_DB_a_b.TabIndex = 35;
            CS_DB_a_b.Text = "1.25";
            CS_DB_a_b.Value = 1.25D;
            // 
            // CS_DB_GamaA
            // 
            CS_DB_GamaA.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_GamaA.Location = new System.Drawing.Point(488, 110);
            CS_DB_GamaA.Name = "CS_DB_GamaA";
            CS_DB_GamaA.ReadOnly = true;
            CS_DB_GamaA.Size = new System.Drawing.Size(60, 21);
            CS_DB_GamaA.TabIndex = 12;
            CS_DB_GamaA.TabStop = false;
            CS_DB_GamaA.Value = 0D;
            // 
            // CS_DB_TaoA
            // 
            CS_DB_TaoA.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_TaoA.Location = new System.Drawing.Point(373, 110);
            CS_DB_TaoA.Name = "CS_DB_TaoA";
            CS_DB_TaoA.ReadOnly = true;
            CS_DB_TaoA.Size = new System.Drawing.Size(60, 21);
            CS_DB_TaoA.TabIndex = 13;
            CS_DB_TaoA.TabStop = false;
            CS_DB_TaoA.Value = 0D;
            // 
            // CS_DB_Sa
            // 
            CS_DB_Sa.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_Sa.Location = new System.Drawing.Point(277, 110);
            CS_DB_Sa.Name = "CS_DB_Sa";
            CS_DB_Sa.ReadOnly = true;
            CS_DB_Sa.Size = new System.Drawing.Size(60, 21);
            CS_DB_Sa.TabIndex = 14;
            CS_DB_Sa.TabStop = false;
            CS_DB_Sa.Value = 0D;
            // 
            // CS_DB_Ha
            // 
            CS_DB_Ha.Location = new System.Drawing.Point(179, 110);
            CS_DB_Ha.Name = "CS_DB_Ha";
            CS_DB_Ha.Sign = false;
            CS_DB_Ha.Size = new System.Drawing.Size(60, 21);
            CS_DB_Ha.TabIndex = 6;
            CS_DB_Ha.Value = 0D;
            // 
            // CS_DB_Fa
            // 
            CS_DB_Fa.Location = new System.Drawing.Point(73, 110);
            CS_DB_Fa.Name = "CS_DB_Fa";
            CS_DB_Fa.Sign = false;
            CS_DB_Fa.Size = new System.Drawing.Size(60, 21);
            CS_DB_Fa.TabIndex = 5;
            CS_DB_Fa.Value = 0D;
            // 
            // CS_DB_Gama2
            // 
            CS_DB_Gama2.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_Gama2.Location = new System.Drawing.Point(488, 80);
            CS_DB_Gama2.Name = "CS_DB_Gama2";
            CS_DB_Gama2.ReadOnly = true;
            CS_DB_Gama2.Size = new System.Drawing.Size(60, 21);
            CS_DB_Gama2.TabIndex = 2;
            CS_DB_Gama2.TabStop = false;
            CS_DB_Gama2.Value = 0D;
            // 
            // CS_DB_Gama
            // 
            CS_DB_Gama.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_Gama.Location = new System.Drawing.Point(488, 140);
            CS_DB_Gama.Name = "CS_DB_Gama";
            CS_DB_Gama.ReadOnly = true;
            CS_DB_Gama.Size = new System.Drawing.Size(60, 21);
            CS_DB_Gama.TabIndex = 2;
            CS_DB_Gama.TabStop = false;
            CS_DB_Gama.Value = 0D;
            // 
            // CS_DB_Tao2
            // 
            CS_DB_Tao2.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_Tao2.Location = new System.Drawing.Point(373, 80);
            CS_DB_Tao2.Name = "CS_DB_Tao2";
            CS_DB_Tao2.ReadOnly = true;
            CS_DB_Tao2.Size = new System.Drawing.Size(60, 21);
            CS_DB_Tao2.TabIndex = 2;
            CS_DB_Tao2.TabStop = false;
            CS_DB_Tao2.Value = 0D;
            // 
            // CS_DB_Fc
            // 
            CS_DB_Fc.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_Fc.Location = new System.Drawing.Point(73, 140);
            CS_DB_Fc.Name = "CS_DB_Fc";
            CS_DB_Fc.ReadOnly = true;
            CS_DB_Fc.Size = new System.Drawing.Size(60, 21);
            CS_DB_Fc.TabIndex = 2;
            CS_DB_Fc.TabStop = false;
            CS_DB_Fc.Value = 0D;
            CS_DB_Fc.Visible = false;
            // 
            // CS_DB_Fp
            // 
            CS_DB_Fp.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_Fp.Location = new System.Drawing.Point(73, 200);
            CS_DB_Fp.Name = "CS_DB_Fp";
            CS_DB_Fp.ReadOnly = true;
            CS_DB_Fp.Size = new System.Drawing.Size(60, 21);
            CS_DB_Fp.TabIndex = 2;
            CS_DB_Fp.TabStop = false;
            CS_DB_Fp.Value = 0D;
            // 
            // CS_DB_W2
            // 
            CS_DB_W2.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_W2.Location = new System.Drawing.Point(488, 200);
            CS_DB_W2.Name = "CS_DB_W2";
            CS_DB_W2.ReadOnly = true;
            CS_DB_W2.Size = new System.Drawing.Size(60, 21);
            CS_DB_W2.TabIndex = 2;
            CS_DB_W2.TabStop = false;
            CS_DB_W2.Value = 0D;
            // 
            // CS_DB_Sb
            // 
            CS_DB_Sb.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_Sb.Location = new System.Drawing.Point(277, 170);
            CS_DB_Sb.Name = "CS_DB_Sb";
            CS_DB_Sb.ReadOnly = true;
            CS_DB_Sb.Size = new System.Drawing.Size(60, 21);
            CS_DB_Sb.TabIndex = 2;
            CS_DB_Sb.TabStop = false;
            CS_DB_Sb.Value = 0D;
            // 
            // CS_DB_Gama1
            // 
            CS_DB_Gama1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_Gama1.Location = new System.Drawing.Point(488, 50);
            CS_DB_Gama1.Name = "CS_DB_Gama1";
            CS_DB_Gama1.ReadOnly = true;
            CS_DB_Gama1.Size = new System.Drawing.Size(60, 21);
            CS_DB_Gama1.TabIndex = 2;
            CS_DB_Gama1.TabStop = false;
            CS_DB_Gama1.Value = 0D;
            // 
            // CS_DB_h
            // 
            CS_DB_h.Location = new System.Drawing.Point(179, 200);
            CS_DB_h.Name = "CS_DB_h";
            CS_DB_h.Sign = false;
            CS_DB_h.Size = new System.Drawing.Size(60, 21);
            CS_DB_h.TabIndex = 7;
            CS_DB_h.Value = 0D;
            CS_DB_h.Leave += new System.EventHandler(this.CS_DB_h_Leave);
            // 
            // CS_DB_Tao1
            // 
            CS_DB_Tao1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_Tao1.Location = new System.Drawing.Point(373, 50);
            CS_DB_Tao1.Name = "CS_DB_Tao1";
            CS_DB_Tao1.ReadOnly = true;
            CS_DB_Tao1.Size = new System.Drawing.Size(60, 21);
            CS_DB_Tao1.TabIndex = 2;
            CS_DB_Tao1.TabStop = false;
            CS_DB_Tao1.Value = 0D;
            // 
            // CS_DB_S2
            // 
            CS_DB_S2.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_S2.Location = new System.Drawing.Point(277, 80);
            CS_DB_S2.Name = "CS_DB_S2";
            CS_DB_S2.ReadOnly = true;
            CS_DB_S2.Size = new System.Drawing.Size(60, 21);
            CS_DB_S2.TabIndex = 2;
            CS_DB_S2.TabStop = false;
            CS_DB_S2.Value = 0D;
            // 
            // CS_DB_Hb
            // 
            CS_DB_Hb.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_Hb.Location = new System.Drawing.Point(179, 170);
            CS_DB_Hb.Name = "CS_DB_Hb";
            CS_DB_Hb.ReadOnly = true;
            CS_DB_Hb.Size = new System.Drawing.Size(60, 21);
            CS_DB_Hb.TabIndex = 2;
            CS_DB_Hb.TabStop = false;
            CS_DB_Hb.Value = 0D;
            // 
            // CS_DB_Ss
            // 
            CS_DB_Ss.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_Ss.Location = new System.Drawing.Point(277, 140);
            CS_DB_Ss.Name = "CS_DB_Ss";
            CS_DB_Ss.ReadOnly = true;
            CS_DB_Ss.Size = new System.Drawing.Size(60, 21);
            CS_DB_Ss.TabIndex = 2;
            CS_DB_Ss.TabStop = false;
            CS_DB_Ss.Value = 0D;
            // 
            // CS_DB_Fb
            // 
            CS_DB_Fb.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_Fb.Location = new System.Drawing.Point(73, 170);
            CS_DB_Fb.Name = "CS_DB_Fb";
            CS_DB_Fb.ReadOnly = true;
            CS_DB_Fb.Size = new System.Drawing.Size(60, 21);
            CS_DB_Fb.TabIndex = 2;
            CS_DB_Fb.TabStop = false;
            CS_DB_Fb.Value = 0D;
            // 
            // CS_TB_Rw
            // 
            CS_TB_Rw.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_TB_Rw.InputType = NumBox.NumBoxType.String;
            CS_TB_Rw.Location = new System.Drawing.Point(324, 200);
            CS_TB_Rw.Name = "CS_TB_Rw";
            CS_TB_Rw.ReadOnly = true;
            CS_TB_Rw.Size = new System.Drawing.Size(65, 21);
            CS_TB_Rw.TabIndex = 2;
            CS_TB_Rw.TabStop = false;
            CS_TB_Rw.Value = 0D;
            // 
            // CS_DB_S1
            // 
            CS_DB_S1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_S1.Location = new System.Drawing.Point(277, 50);
            CS_DB_S1.Name = "CS_DB_S1";
            CS_DB_S1.ReadOnly = true;
            CS_DB_S1.Size = new System.Drawing.Size(60, 21);
            CS_DB_S1.TabIndex = 2;
            CS_DB_S1.TabStop = false;
            CS_DB_S1.Value = 0D;
            // 
            // CS_DB_H2
            // 
            CS_DB_H2.Location = new System.Drawing.Point(179, 80);
            CS_DB_H2.Name = "CS_DB_H2";
            CS_DB_H2.Sign = false;
            CS_DB_H2.Size = new System.Drawing.Size(60, 21);
            CS_DB_H2.TabIndex = 4;
            CS_DB_H2.Value = 0D;
            CS_DB_H2.Leave += new System.EventHandler(this.CS_DB_H1_Leave);
            // 
            // CS_DB_Hs
            // 
            CS_DB_Hs.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_Hs.Location = new System.Drawing.Point(179, 140);
            CS_DB_Hs.Name = "CS_DB_Hs";
            CS_DB_Hs.ReadOnly = true;
            CS_DB_Hs.Size = new System.Drawing.Size(60, 21);
            CS_DB_Hs.TabIndex = 2;
            CS_DB_Hs.TabStop = false;
            CS_DB_Hs.Value = 0D;
            // 
            // CS_DB_Fs
            // 
            CS_DB_Fs.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_Fs.Location = new System.Drawing.Point(73, 140);
            CS_DB_Fs.Name = "CS_DB_Fs";
            CS_DB_Fs.ReadOnly = true;
            CS_DB_Fs.Size = new System.Drawing.Size(60, 21);
            CS_DB_Fs.TabIndex = 2;
            CS_DB_Fs.TabStop = false;
            CS_DB_Fs.Value = 0D;
            // 
            // CS_DB_F1
            // 
            CS_DB_F1.Location = new System.Drawing.Point(73, 50);
            CS_DB_F1.Name = "CS_DB_F1";
            CS_DB_F1.Sign = false;
            CS_DB_F1.Size = new System.Drawing.Size(60, 21);
            CS_DB_F1.TabIndex = 1;
            CS_DB_F1.Value = 0D;
            CS_DB_F1.Leave += new System.EventHandler(this.CS_DB_F1_Leave);
            // 
            // CS_DB_F2
            // 
            CS_DB_F2.Location = new System.Drawing.Point(73, 80);
            CS_DB_F2.Name = "CS_DB_F2";
            CS_DB_F2.Sign = false;
            CS_DB_F2.Size = new System.Drawing.Size(60, 21);
            CS_DB_F2.TabIndex = 3;
            CS_DB_F2.Value = 0D;
            CS_DB_F2.Leave += new System.EventHandler(this.CS_DB_F2_Leave);
            // 
            // CS_DB_H1
            // 
            CS_DB_H1.Location = new System.Drawing.Point(179, 50);
            CS_DB_H1.Name = "CS_DB_H1";
            CS_DB_H1.Sign = false;
            CS_DB_H1.Size = new System.Drawing.Size(60, 21);
            CS_DB_H1.TabIndex = 2;
            CS_DB_H1.Value = 0D;
            CS_DB_H1.Leave += new System.EventHandler(this.CS_DB_H1_Leave);
            // 
            // CS_DB_Sc
            // 
            CS_DB_Sc.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_Sc.Location = new System.Drawing.Point(277, 140);
            CS_DB_Sc.Name = "CS_DB_Sc";
            CS_DB_Sc.ReadOnly = true;
            CS_DB_Sc.Size = new System.Drawing.Size(60, 21);
            CS_DB_Sc.TabIndex = 2;
            CS_DB_Sc.TabStop = false;
            CS_DB_Sc.Value = 0D;
            CS_DB_Sc.Visible = false;
            // 
            // CS_DB_Hc
            // 
            CS_DB_Hc.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_Hc.Location = new System.Drawing.Point(179, 140);
            CS_DB_Hc.Name = "CS_DB_Hc";
            CS_DB_Hc.ReadOnly = true;
            CS_DB_Hc.Size = new System.Drawing.Size(60, 21);
            CS_DB_Hc.TabIndex = 2;
            CS_DB_Hc.TabStop = false;
            CS_DB_Hc.Value = 0D;
            CS_DB_Hc.Visible = false;
            // 
            // CS_DB_TaoB
            // 
            CS_DB_TaoB.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_TaoB.Location = new System.Drawing.Point(374, 170);
            CS_DB_TaoB.Name = "CS_DB_TaoB";
            CS_DB_TaoB.ReadOnly = true;
            CS_DB_TaoB.Size = new System.Drawing.Size(60, 21);
            CS_DB_TaoB.TabIndex = 2;
            CS_DB_TaoB.TabStop = false;
            CS_DB_TaoB.Value = 0D;
            // 
            // CS_DB_TaoS
            // 
            CS_DB_TaoS.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_TaoS.Location = new System.Drawing.Point(374, 140);
            CS_DB_TaoS.Name = "CS_DB_TaoS";
            CS_DB_TaoS.ReadOnly = true;
            CS_DB_TaoS.Size = new System.Drawing.Size(60, 21);
            CS_DB_TaoS.TabIndex = 2;
            CS_DB_TaoS.TabStop = false;
            CS_DB_TaoS.Value = 0D;
            // 
            // CS_DB_TaoC
            // 
            CS_DB_TaoC.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_TaoC.Location = new System.Drawing.Point(374, 140);
            CS_DB_TaoC.Name = "CS_DB_TaoC";
            CS_DB_TaoC.ReadOnly = true;
            CS_DB_TaoC.Size = new System.Drawing.Size(60, 21);
            CS_DB_TaoC.TabIndex = 2;
            CS_DB_TaoC.TabStop = false;
            CS_DB_TaoC.Value = 0D;
            CS_DB_TaoC.Visible = false;
            // 
            // CS_DB_n1
            // 
            CS_DB_n1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_n1.Location = new System.Drawing.Point(230, 80);
            CS_DB_n1.Name = "CS_DB_n1";
            CS_DB_n1.ReadOnly = true;
            CS_DB_n1.Size = new System.Drawing.Size(60, 21);
            CS_DB_n1.TabIndex = 8;
            CS_DB_n1.TabStop = false;
            CS_DB_n1.Value = 0D;
            // 
            // CS_DB_K
            // 
            CS_DB_K.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_K.Location = new System.Drawing.Point(230, 230);
            CS_DB_K.Name = "CS_DB_K";
            CS_DB_K.ReadOnly = true;
            CS_DB_K.Size = new System.Drawing.Size(60, 21);
            CS_DB_K.TabIndex = 2;
            CS_DB_K.TabStop = false;
            CS_DB_K.Value = 0D;
            // 
            // CS_DB_C
            // 
            CS_DB_C.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_C.Location = new System.Drawing.Point(230, 200);
            CS_DB_C.Name = "CS_DB_C";
            CS_DB_C.ReadOnly = true;
            CS_DB_C.Size = new System.Drawing.Size(60, 21);
            CS_DB_C.TabIndex = 2;
            CS_DB_C.TabStop = false;
            CS_DB_C.Value = 0D;
            // 
            // CS_DB_Db
            // 
            CS_DB_Db.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_Db.Location = new System.Drawing.Point(80, 200);
            CS_DB_Db.Name = "CS_DB_Db";
            CS_DB_Db.ReadOnly = true;
            CS_DB_Db.Size = new System.Drawing.Size(60, 21);
            CS_DB_Db.TabIndex = 4;
            CS_DB_Db.TabStop = false;
            CS_DB_Db.Value = 0D;
            // 
            // CS_DB_t
            // 
            CS_DB_t.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            CS_DB_t.Location = new System.Drawing.Point(230, 110);
            CS_DB_t.Name = "CS_DB_t";
            CS_DB_t.ReadOnly = true;
            CS_DB_t.Size = new System.Drawing.Size(60, 21);
        }
        #endregion
    }
}
