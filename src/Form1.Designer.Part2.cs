/*
 * Creates the numeric and combo inputs for the spring-calculation tabs, then lays out the about,
 * settings, spiral-spring and leaf-spring pages and wires their handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ZXing;

namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {
        #region 组件
        #region ControlInitialization 方法

        /// <summary>
        /// All inputs are created first, so the containers can suspend layout before each one is
        /// added and positioned.
        /// </summary>
        private void InitializeComponentPart2()
        {
            BS1_DB_SigmaOM = new NumBox();
            BS1_DB_DateNum = new NumBox();
            BS1_DB_Nu = new NumBox();
            BS1_DB_E = new NumBox();
            BS1_DB_m = new NumBox();
            BS1_DB_Sigma3 = new NumBox();
            BS1_DB_Sigma1 = new NumBox();
            BS1_DB_Rou = new NumBox();
            BS1_DB_Fp = new NumBox();
            BS1_DB_SigmaOM_h = new NumBox();
            BS1_DB_SigmaS = new NumBox();
            BS1_CB_SigmaS_LMH = new ComboBoxEx();
            BS1_CB_Material = new ComboBoxEx();
            BS2_DB_S2 = new NumBox();
            BS2_DB_S1 = new NumBox();
            BS2_DB_H2 = new NumBox();
            BS2_TB_Rw = new NumBox();
            BS2_DB_H1 = new NumBox();
            BS2_DB_fR = new NumBox();
            BS2_DB_h = new NumBox();
            BS2_DB_F2 = new NumBox();
            BS2_DB_fM = new NumBox();
            BS2_DB_F1 = new NumBox();
            BS2_DB_i = new NumBox();
            BS2_DB_n = new NumBox();
            BS2_DB_Hz = new NumBox();
            BS2_DB_H0 = new NumBox();
            BS2_DB_Fc = new NumBox();
            BS2_TB_Delta = new NumBox();
            BS2_DB_hp = new NumBox();
            BS2_DB_t = new NumBox();
            BS2_DB_tp = new NumBox();
            BS2_DB_D = new NumBox();
            BS2_DB_dd = new NumBox();
            BS2_CB_t = new ComboBoxEx();
            BS2_CB_D = new ComboBoxEx();
            BS2_DB_Sigma4 = new NumBox();
            BS2_DB_Sigma2 = new NumBox();
            BS2_DB_V = new NumBox();
            BS2_TB_Lf = new NumBox();
            BS2_DB_W2 = new NumBox();
            BS2_DB_SigmaOM = new NumBox();
            BS2_DB_DateNum = new NumBox();
            BS2_DB_Nu = new NumBox();
            BS2_DB_E = new NumBox();
            BS2_DB_m = new NumBox();
            BS2_DB_Sigma3 = new NumBox();
            BS2_DB_Sigma1 = new NumBox();
            BS2_DB_Rou = new NumBox();
            BS2_DB_Fp = new NumBox();
            BS2_DB_SigmaOM_h = new NumBox();
            BS2_DB_SigmaS = new NumBox();
            BS2_CB_SigmaS_LMH = new ComboBoxEx();
            BS2_CB_Material = new ComboBoxEx();
            BS4_DB_F75 = new NumBox();
            BS4_DB_S75 = new NumBox();
            BS4_DB_F2 = new NumBox();
            BS4_DB_Fc = new NumBox();
            BS4_TB_Rw = new NumBox();
            BS4_DB_S2 = new NumBox();
            BS4_DB_F1 = new NumBox();
            BS4_DB_Sc = new NumBox();
            BS4_DB_hh = new NumBox();
            BS4_DB_F25 = new NumBox();
            BS4_DB_S1 = new NumBox();
            BS4_DB_F50 = new NumBox();
            BS4_DB_S25 = new NumBox();
            BS4_DB_S50 = new NumBox();
            BS4_DB_b1 = new NumBox();
            BS4_DB_Ht = new NumBox();
            BS4_DB_dd = new NumBox();
            BS4_DB_L = new NumBox();
            BS4_DB_H = new NumBox();
            BS4_DB_b2 = new NumBox();
            BS4_DB_Dt = new NumBox();
            BS4_DB_DDm = new NumBox();
            BS4_DB_Ddd = new NumBox();
            BS4_DB_Z = new NumBox();
            BS4_DB_t = new NumBox();
            BS4_DB_L0 = new NumBox();
            BS4_DB_D = new NumBox();
            BS4_DB_Dm = new NumBox();
            BS4_DB_V = new NumBox();
            BS4_DB_W2 = new NumBox();
            BS4_DB_Sigma = new NumBox();
            BS4_DB_DateNum = new NumBox();
            BS4_DB_Nu = new NumBox();
            BS4_DB_E = new NumBox();
            BS4_DB_m = new NumBox();
            BS4_DB_Rou = new NumBox();
            BS4_DB_Fp = new NumBox();
            BS4_DB_SigmaC = new NumBox();
            BS4_DB_SigmaS = new NumBox();
            BS4_CB_SigmaS_LMH = new ComboBoxEx();
            BS4_CB_Material = new ComboBoxEx();
            AS_DB_Sigma2maxS = new NumBox();
            AS_DB_Sigma2max = new NumBox();
            AS_DB_V = new NumBox();
            AS_DB_SjS = new NumBox();
            AS_DB_Sj = new NumBox();
            AS_DB_W2 = new NumBox();
            AS_DB_DateNum = new NumBox();
            AS_DB_Nu = new NumBox();
            AS_DB_E = new NumBox();
            AS_DB_m = new NumBox();
            AS_DB_Sigma1S = new NumBox();
            AS_DB_Sigma1 = new NumBox();
            AS_DB_W0 = new NumBox();
            AS_DB_Rou = new NumBox();
            AS_DB_Fai = new NumBox();
            AS_DB_Fp = new NumBox();
            AS_DB_Sigma1p = new NumBox();
            AS_DB_SigmaS = new NumBox();
            AS_DB_Sigma2p = new NumBox();
            AS_CB_Material = new ComboBoxEx();
            AS_DB_Fs = new NumBox();
            AS_DB_Rw = new NumBox();
            AS_DB_FR = new NumBox();
            AS_DB_Sh = new NumBox();
            AS_DB_H1 = new NumBox();
            AS_DB_Ss = new NumBox();
            AS_DB_Theta = new NumBox();
            AS_DB_F1 = new NumBox();
            AS_DB_Miu = new NumBox();
            AS_DB_F2 = new NumBox();
            AS_DB_S1 = new NumBox();
            AS_DB_S2 = new NumBox();
            AS_DB_H2 = new NumBox();
            AS_DB_n = new NumBox();
            AS_DB_D2 = new NumBox();
            AS_DB_Beta = new NumBox();
            AS_DB_D1 = new NumBox();
            AS_DB_Hb = new NumBox();
            AS_DB_H0 = new NumBox();
            AS_DB_Gama1 = new NumBox();
            AS_DB_DeltaJ = new NumBox();
            AS_DB_Delta0 = new NumBox();
            AS_DB_a2 = new NumBox();
            AS_DB_hh = new NumBox();
            AS_DB_Sp = new NumBox();
            AS_DB_Delta2 = new NumBox();
            AS_DB_a1 = new NumBox();
            AS_DB_Gama2 = new NumBox();
            AS_DB_D = new NumBox();
            AS_DB_b1 = new NumBox();
            AS_DB_n0 = new NumBox();
            AS_DB_b2 = new NumBox();
            WS_DB_D2MAX = new NumBox();
            WS_DB_Kt = new NumBox();
            WS_CB_Rm_LMH = new ComboBoxEx();
            WS_DB_E = new NumBox();
            WS_DB_m = new NumBox();
            WS_DB_S = new NumBox();
            WS_DB_Ks = new NumBox();
            WS_DB_Rou = new NumBox();
            WS_DB_SigmaSP = new NumBox();
            WS_DB_Rm = new NumBox();
            WS_CB_Material_Hard = new ComboBoxEx();
            WS_CB_Material_Brand = new ComboBoxEx();
            WS_DB_V = new NumBox();
            WS_CB_Material = new ComboBoxEx();
            WS_TB_Sp = new NumBox();
            WS_TB_Sj = new NumBox();
            WS_TB_Lf = new NumBox();
            WS_DB_SigmaA = new NumBox();
            WS_DB_Fa = new NumBox();
            WS_DB_Sa = new NumBox();
            WS_DB_Ha = new NumBox();
            WS_TB_Rw = new NumBox();
            WS_DB_Sigma2 = new NumBox();
            WS_DB_W2 = new NumBox();
            WS_DB_Gama = new NumBox();
            WS_DB_Fb = new NumBox();
            WS_DB_Sigma1 = new NumBox();
            WS_DB_Fs = new NumBox();
            WS_DB_SigmaB = new NumBox();
            WS_DB_SigmaS = new NumBox();
            WS_DB_Fp = new NumBox();
            WS_DB_F2 = new NumBox();
            WS_DB_F1 = new NumBox();
            WS_DB_Sb = new NumBox();
            WS_DB_Hb = new NumBox();
            WS_DB_h = new NumBox();
            WS_DB_S2 = new NumBox();
            WS_DB_H2 = new NumBox();
            WS_DB_Ss = new NumBox();
            WS_DB_Hs = new NumBox();
            WS_DB_S1 = new NumBox();
            WS_DB_H1 = new NumBox();
            WS_DB_n1 = new NumBox();
            WS_DB_L = new NumBox();
            WS_DB_Beta = new NumBox();
            WS_DB_Hw = new NumBox();
            WS_DB_Nw = new NumBox();
            WS_DB_D = new NumBox();
            WS_DB_C = new NumBox();
            WS_DB_n = new NumBox();
            WS_DB_H0 = new NumBox();
            WS_DB_D2 = new NumBox();
            WS_DB_Db = new NumBox();
            WS_DB_t = new NumBox();
            WS_DB_b = new NumBox();
            WS_DB_D1 = new NumBox();
            WS_CB_StructuralType = new ComboBoxEx();
            FSS_DB_Price_Material = new NumBox();
            FSS_DB_Price_Spring = new NumBox();
            FSS_DB_Price_Processing = new NumBox();
            FSS_DB_Price_Material_Uint = new NumBox();
            FSS_DB_Price_Others = new NumBox();
            FSS_DB_Sj = new NumBox();
            FSS_DB_h_Larger = new NumBox();
            FSS_DB_h_Smaller = new NumBox();
            FSS_DB_ns = new NumBox();
            FSS_DB_Tp = new NumBox();
            FSS_DB_l_h = new NumBox();
            FSS_DB_L = new NumBox();
            FSS_DB_nz = new NumBox();
            FSS_DB_Lg = new NumBox();
            FSS_DB_R1 = new NumBox();
            FSS_DB_R = new NumBox();
            FSS_CB_b = new ComboBoxEx();
            FSS_DB_t = new NumBox();
            FSS_DB_ng = new NumBox();
            FSS_DB_h = new NumBox();
            FSS_DB_n1_Fai1 = new NumBox();
            FSS_DB_Ld = new NumBox();
            FSS_DB_n2_Fai2 = new NumBox();
            FSS_DB_T1 = new NumBox();
            FSS_DB_T2 = new NumBox();
            FSS_DB_Kt = new NumBox();
            FSS_DB_S = new NumBox();
            FSS_DB_V = new NumBox();
            FSS_DB_Sigma2 = new NumBox();
            FSS_DB_SigmaP = new NumBox();
            FSS_DB_m = new NumBox();
            FSS_DB_Ks = new NumBox();
            FSS_DB_Rou = new NumBox();
            FSS_DB_Rm = new NumBox();
            FSS_DB_E = new NumBox();
            FSS_CB_Material_Hard = new ComboBoxEx();
            FSS_CB_Material_Brand = new ComboBoxEx();
            FSS_CB_SigmaP_LMH = new ComboBoxEx();
            FSS_CB_Rm_LMH = new ComboBoxEx();
            FSS_CB_Material = new ComboBoxEx();
            FSS_CB_Load = new ComboBoxEx();
            FSS_CB_ShiYongTiaoJian = new ComboBoxEx();
            FSS_CB_FixedType = new ComboBoxEx();
            FSS_CB_LoadType = new ComboBoxEx();
            FSS_CB_SpringType = new ComboBoxEx();
            FSS_DB_K3 = new NumBox();
            LS_DB_Sj = new NumBox();
            LS_DB_Scx = new NumBox();
            LS_DB_Scy = new NumBox();
            LS_DB_Sy = new NumBox();
            LS_DB_Sx = new NumBox();
            LS_DB_F = new NumBox();
            LS_DB_W = new NumBox();
            LS_DB_Fc = new NumBox();
            LS_DB_Fp = new NumBox();
            LS_DB_n = new NumBox();
            LS_DB_R = new NumBox();
            LS_DB_h = new NumBox();
            LS_DB_L = new NumBox();
            LS_DB_b = new NumBox();
            LS_CB_Material_Brand = new ComboBoxEx();
            LS_DB_Kt = new NumBox();
            LS_DB_Ks = new NumBox();
            LS_CB_Material_Hard = new ComboBoxEx();
            LS_DB_V = new NumBox();
            LS_DB_Sigma = new NumBox();
            LS_DB_SigmaP = new NumBox();
            LS_DB_E = new NumBox();
            LS_DB_m = new NumBox();
            LS_DB_Rou = new NumBox();
            LS_CB_SigmaP_LMH = new ComboBoxEx();
            LS_CB_Material = new ComboBoxEx();
            LS_CB_Type = new ComboBoxEx();
            Set_DB_Alpha2 = new NumBox();
            Set_DB_t2 = new NumBox();
            Set_DB_Fc_F2 = new NumBox();
            Set_DB_Alpha1 = new NumBox();
            Set_DB_RwMax = new NumBox();
            this.tabPage_ABOUT.SuspendLayout();
            ((ISupportInitialize)this.About_pB_WeiXin).BeginInit();
            this.tabPage_SET.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox48.SuspendLayout();
            this.tabPage_FSS.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox56.SuspendLayout();
            this.FSS_GB_Load.SuspendLayout();
            this.FSS_GB_InputType.SuspendLayout();
            this.FSS_GB_SpringSubTyoe.SuspendLayout();
            this.groupBox50.SuspendLayout();
            ((ISupportInitialize)this.FSS_PB2).BeginInit();
            ((ISupportInitialize)this.FSS_PB1).BeginInit();
            this.tabPage_LS.SuspendLayout();
            this.tabControl6.SuspendLayout();
            this.tabPage22.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)this.LS_PB1).BeginInit();
            this.groupBox57.SuspendLayout();
            this.groupBox59.SuspendLayout();
            this.groupBox61.SuspendLayout();
            this.groupBox62.SuspendLayout();
            this.tabPage23.SuspendLayout();
            this.tabPage_AS.SuspendLayout();
            this.tabControl5.SuspendLayout();
            this.tabPage20.SuspendLayout();
            this.groupBox52.SuspendLayout();
            this.groupBox47.SuspendLayout();
            this.groupBox54.SuspendLayout();
            ((ISupportInitialize)this.AS_PB2).BeginInit();
            this.groupBox49.SuspendLayout();
            this.groupBox51.SuspendLayout();
            ((ISupportInitialize)this.AS_PB1).BeginInit();
            this.tabPage21.SuspendLayout();
            this.tabPage_BS.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage16.SuspendLayout();
            ((ISupportInitialize)this.BS1_PB2).BeginInit();
            ((ISupportInitialize)this.BS1_PB1).BeginInit();
            ((ISupportInitialize)this.BS1_Chart1).BeginInit();
            this.groupBox35.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.groupBox40.SuspendLayout();
            ((ISupportInitialize)this.BS2_Chart1).BeginInit();
            this.groupBox37.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.groupBox39.SuspendLayout();
            ((ISupportInitialize)this.BS2_PB3).BeginInit();
            ((ISupportInitialize)this.BS2_PB2).BeginInit();
            ((ISupportInitialize)this.BS2_PB1).BeginInit();
            this.tabPage18.SuspendLayout();
            this.groupBox43.SuspendLayout();
            ((ISupportInitialize)this.BS4_Chart1).BeginInit();
            this.groupBox44.SuspendLayout();
            this.groupBox46.SuspendLayout();
            ((ISupportInitialize)this.BS4_PB2).BeginInit();
            ((ISupportInitialize)this.BS4_PB1).BeginInit();
            this.tabPage19.SuspendLayout();
            this.groupBox45.SuspendLayout();
            this.tabPage_TS.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage14.SuspendLayout();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            this.groupBox27.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox24.SuspendLayout();
            ((ISupportInitialize)this.TS_PB_Head).BeginInit();
            ((ISupportInitialize)this.TS1_PB2).BeginInit();
            ((ISupportInitialize)this.TS1_PB1).BeginInit();
            this.groupBox26.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.tabPage_ES.SuspendLayout();
            this.ES_B_F0.SuspendLayout();
            this.tabPage12.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.groupBox14.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((ISupportInitialize)this.ES1_PB_Head_R).BeginInit();
            ((ISupportInitialize)this.ES1_PB_Head_L).BeginInit();
            ((ISupportInitialize)this.ES1_PB2).BeginInit();
            ((ISupportInitialize)this.ES1_PB1).BeginInit();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.tabPage_CS.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.CS_GB_SpringType_Sub.SuspendLayout();
            this.CS_GB_SpringType.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.CS_GB_SectionShape.SuspendLayout();
            this.CS_GB_Inspect.SuspendLayout();
            ((ISupportInitialize)this.CS1_PB_GS).BeginInit();
            this.CS_GB_Roung.SuspendLayout();
            ((ISupportInitialize)this.CS1_PB_Head).BeginInit();
            ((ISupportInitialize)this.CS1_PB2).BeginInit();
            ((ISupportInitialize)this.CS1_PB1).BeginInit();
            this.CS_GB_Load.SuspendLayout();
            this.CS_GB_Geometry.SuspendLayout();
            this.CS_GB_Manufacture.SuspendLayout();
            this.CS_GB_LoadType.SuspendLayout();
            this.CS_GB_Material.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.WS_RTB_INFO.SuspendLayout();
            this.tabPage_WaveSpring.SuspendLayout();
            this.groupBox60.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox53.SuspendLayout();
            this.groupBox58.SuspendLayout();
            ((ISupportInitialize)this.WS_PB1).BeginInit();
            this.SuspendLayout();
            // 
            // tabPage_ABOUT
            // 
            this.tabPage_ABOUT.Controls.Add(this.About_pB_WeiXin);
            this.tabPage_ABOUT.Controls.Add(this.About_RTB);
            this.tabPage_ABOUT.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ABOUT.Name = "tabPage_ABOUT";
            this.tabPage_ABOUT.Size = new System.Drawing.Size(1106, 735);
            this.tabPage_ABOUT.TabIndex = 8;
            this.tabPage_ABOUT.Text = "关于";
            this.tabPage_ABOUT.UseVisualStyleBackColor = true;
            // 
            // About_pB_WeiXin
            // 
            this.About_pB_WeiXin.Location = new System.Drawing.Point(300, 430);
            this.About_pB_WeiXin.Name = "About_pB_WeiXin";
            this.About_pB_WeiXin.Size = new System.Drawing.Size(175, 175);
            this.About_pB_WeiXin.SizeMode = PictureBoxSizeMode.Zoom;
            this.About_pB_WeiXin.TabIndex = 19;
            this.About_pB_WeiXin.TabStop = false;
            // 
            // About_RTB
            // 
            this.About_RTB.BackColor = Color.White;
            this.About_RTB.BorderStyle = BorderStyle.None;
            this.About_RTB.Dock = DockStyle.Fill;
            this.About_RTB.Location = new System.Drawing.Point(0, 0);
            this.About_RTB.Name = "About_RTB";
            this.About_RTB.ReadOnly = true;
            this.About_RTB.ScrollBars = RichTextBoxScrollBars.None;
            this.About_RTB.Size = new System.Drawing.Size(1106, 735);
            this.About_RTB.TabIndex = 1;
            this.About_RTB.Text = "";
            // 
            // tabPage_SET
            // 
            this.tabPage_SET.Controls.Add(this.groupBox1);
            this.tabPage_SET.Controls.Add(this.B_RegistrySoftware);
            this.tabPage_SET.Controls.Add(this.groupBox48);
            this.tabPage_SET.Location = new System.Drawing.Point(4, 22);
            this.tabPage_SET.Name = "tabPage_SET";
            this.tabPage_SET.Size = new System.Drawing.Size(1106, 735);
            this.tabPage_SET.TabIndex = 7;
            this.tabPage_SET.Text = "设置";
            this.tabPage_SET.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Set_DB_Alpha2);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.Set_DB_t2);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.Set_DB_Fc_F2);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new System.Drawing.Point(5, 100);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(225, 110);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "截锥螺旋压缩弹簧";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 84);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 5;
            this.label13.Text = "默认螺旋角";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 55);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(107, 12);
            this.label11.TabIndex = 3;
            this.label11.Text = "默认节距/簧丝直径";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(167, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "大端开始触合载荷/工作载荷F2";
            // 
            // B_RegistrySoftware
            // 
            this.B_RegistrySoftware.Location = new System.Drawing.Point(400, 50);
            this.B_RegistrySoftware.Name = "B_RegistrySoftware";
            this.B_RegistrySoftware.Size = new System.Drawing.Size(100, 23);
            this.B_RegistrySoftware.TabIndex = 1;
            this.B_RegistrySoftware.Text = "注册软件";
            this.B_RegistrySoftware.UseVisualStyleBackColor = true;
            this.B_RegistrySoftware.Click += new EventHandler(this.B_RegistrySoftware_Click);
            // 
            // groupBox48
            // 
            this.groupBox48.Controls.Add(this.Set_DB_Alpha1);
            this.groupBox48.Controls.Add(this.label14);
            this.groupBox48.Controls.Add(this.Set_DB_RwMax);
            this.groupBox48.Controls.Add(this.label300);
            this.groupBox48.Location = new System.Drawing.Point(5, 5);
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.Size = new System.Drawing.Size(225, 80);
            this.groupBox48.TabIndex = 0;
            this.groupBox48.TabStop = false;
            this.groupBox48.Text = "圆柱螺旋压缩弹簧";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(5, 55);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 7;
            this.label14.Text = "默认螺旋角";
            // 
            // label300
            // 
            this.label300.AutoSize = true;
            this.label300.Location = new System.Drawing.Point(5, 25);
            this.label300.Name = "label300";
            this.label300.Size = new System.Drawing.Size(101, 12);
            this.label300.TabIndex = 1;
            this.label300.Text = "允许最大工作范围";
            // 
            // tabPage_FSS
            // 
            this.tabPage_FSS.Controls.Add(this.groupBox5);
            this.tabPage_FSS.Controls.Add(this.groupBox4);
            this.tabPage_FSS.Controls.Add(this.FSS_B_Clear);
            this.tabPage_FSS.Controls.Add(this.FSS_B_Reset);
            this.tabPage_FSS.Controls.Add(this.FSS_B_Calculation);
            this.tabPage_FSS.Controls.Add(this.FSS_RTB_INFO);
            this.tabPage_FSS.Controls.Add(this.label407);
            this.tabPage_FSS.Controls.Add(this.FSS_L_Unit);
            this.tabPage_FSS.Controls.Add(this.groupBox56);
            this.tabPage_FSS.Controls.Add(this.FSS_GB_Load);
            this.tabPage_FSS.Controls.Add(this.FSS_GB_InputType);
            this.tabPage_FSS.Controls.Add(this.FSS_GB_SpringSubTyoe);
            this.tabPage_FSS.Controls.Add(this.FSS_L_Load);
            this.tabPage_FSS.Controls.Add(this.FSS_L_ShiYongTiaoJian);
            this.tabPage_FSS.Controls.Add(this.FSS_L_FixedType);
            this.tabPage_FSS.Controls.Add(this.FSS_L_LoadType);
            this.tabPage_FSS.Controls.Add(this.label324);
            this.tabPage_FSS.Controls.Add(this.groupBox50);
            this.tabPage_FSS.Controls.Add(this.FSS_L_K3);
            this.tabPage_FSS.Controls.Add(this.FSS_L_b_h_n);
            this.tabPage_FSS.Controls.Add(this.FSS_L_CalcType);
            this.tabPage_FSS.Controls.Add(this.FSS_L_K3T);
            this.tabPage_FSS.Controls.Add(this.FSS_PB2);
            this.tabPage_FSS.Controls.Add(this.FSS_PB1);
            this.tabPage_FSS.Controls.Add(this.FSS_CB_Load);
            this.tabPage_FSS.Controls.Add(this.FSS_CB_ShiYongTiaoJian);
            this.tabPage_FSS.Controls.Add(this.FSS_CB_FixedType);
            this.tabPage_FSS.Controls.Add(this.FSS_CB_LoadType);
            this.tabPage_FSS.Controls.Add(this.FSS_CB_SpringType);
            this.tabPage_FSS.Controls.Add(this.FSS_DB_K3);
            this.tabPage_FSS.Location = new System.Drawing.Point(4, 22);
            this.tabPage_FSS.Name = "tabPage_FSS";
            this.tabPage_FSS.Size = new System.Drawing.Size(1106, 735);
            this.tabPage_FSS.TabIndex = 6;
            this.tabPage_FSS.Text = "平面涡卷弹簧";
            this.tabPage_FSS.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(label16);
            this.groupBox5.Controls.Add(label17);
            this.groupBox5.Controls.Add(label19);
            this.groupBox5.Controls.Add(this.FSS_DB_Price_Material);
            this.groupBox5.Controls.Add(label21);
            this.groupBox5.Controls.Add(label23);
            this.groupBox5.Controls.Add(this.FSS_DB_Price_Spring);
            this.groupBox5.Controls.Add(this.FSS_DB_Price_Processing);
            this.groupBox5.Controls.Add(this.FSS_DB_Price_Material_Uint);
            this.groupBox5.Controls.Add(this.FSS_DB_Price_Others);
            this.groupBox5.Location = new System.Drawing.Point(890, 5);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(177, 170);
            this.groupBox5.TabIndex = 40;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "价格";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(5, 145);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "弹簧价格(元)";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(5, 85);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "加工费用(元)";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(5, 55);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "材料费用(元)";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(5, 115);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(77, 12);
            this.label21.TabIndex = 0;
            this.label21.Text = "其他费用(元)";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(5, 25);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(95, 12);
            this.label23.TabIndex = 0;
            this.label23.Text = "材料单价(元/kg)";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(label334);
            this.groupBox4.Controls.Add(this.FSS_DB_Sj);
            this.groupBox4.Location = new System.Drawing.Point(5, 595);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(300, 50);
            this.groupBox4.TabIndex = 39;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "校验";
            // 
            // label334
            // 
            this.label334.AutoSize = true;
            this.label334.Location = new System.Drawing.Point(5, 25);
            this.label334.Name = "label334";
            this.label334.Size = new System.Drawing.Size(77, 12);
            this.label334.TabIndex = 0;
            this.label334.Text = "安全系数  Sj";
            // 
            // FSS_B_Clear
            // 
            this.FSS_B_Clear.Location = new System.Drawing.Point(601, 667);
            this.FSS_B_Clear.Name = "FSS_B_Clear";
            this.FSS_B_Clear.Size = new System.Drawing.Size(75, 23);
            this.FSS_B_Clear.TabIndex = 23;
            this.FSS_B_Clear.Text = "清空";
            this.FSS_B_Clear.UseVisualStyleBackColor = true;
            this.FSS_B_Clear.Click += new EventHandler(this.FSS_B_Clear_Click);
            // 
            // FSS_B_Reset
            // 
            this.FSS_B_Reset.Location = new System.Drawing.Point(501, 667);
            this.FSS_B_Reset.Name = "FSS_B_Reset";
            this.FSS_B_Reset.Size = new System.Drawing.Size(75, 23);
            this.FSS_B_Reset.TabIndex = 22;
            this.FSS_B_Reset.Text = "重置";
            this.FSS_B_Reset.UseVisualStyleBackColor = true;
            this.FSS_B_Reset.Click += new EventHandler(this.FSS_B_Reset_Click);
            // 
            // FSS_B_Calculation
            // 
            this.FSS_B_Calculation.Location = new System.Drawing.Point(401, 667);
            this.FSS_B_Calculation.Name = "FSS_B_Calculation";
            this.FSS_B_Calculation.Size = new System.Drawing.Size(75, 23);
            this.FSS_B_Calculation.TabIndex = 21;
            this.FSS_B_Calculation.Text = "计算";
            this.FSS_B_Calculation.UseVisualStyleBackColor = true;
            this.FSS_B_Calculation.Click += new EventHandler(this.FSS_B_Calculation_Click);
            // 
            // FSS_RTB_INFO
            // 
            this.FSS_RTB_INFO.ForeColor = Color.Red;
            this.FSS_RTB_INFO.Location = new System.Drawing.Point(895, 458);
            this.FSS_RTB_INFO.Name = "FSS_RTB_INFO";
            this.FSS_RTB_INFO.ReadOnly = true;
            this.FSS_RTB_INFO.Size = new System.Drawing.Size(210, 215);
            this.FSS_RTB_INFO.TabIndex = 31;
            this.FSS_RTB_INFO.TabStop = false;
            this.FSS_RTB_INFO.Text = "";
            // 
            // label407
            // 
            this.label407.AutoSize = true;
            this.label407.Location = new System.Drawing.Point(895, 438);
            this.label407.Name = "label407";
            this.label407.Size = new System.Drawing.Size(53, 12);
            this.label407.TabIndex = 35;
            this.label407.Text = "设计状态";
            // 
            // FSS_L_Unit
            // 
            this.FSS_L_Unit.AutoSize = true;
            this.FSS_L_Unit.ForeColor = Color.Red;
            this.FSS_L_Unit.Location = new System.Drawing.Point(5, 720);
            this.FSS_L_Unit.Name = "FSS_L_Unit";
            this.FSS_L_Unit.Size = new System.Drawing.Size(449, 12);
            this.FSS_L_Unit.TabIndex = 34;
            this.FSS_L_Unit.Text = "单位：长度 mm，扭矩 N·mm，载荷 N，刚度 N·mm/转数，模量、强度、应力 MPa。";
            // 
            // groupBox56
            // 
            this.groupBox56.Controls.Add(this.FSS_CB_h);
            this.groupBox56.Controls.Add(this.label392);
            this.groupBox56.Controls.Add(this.FSS_DB_h_Larger);
            this.groupBox56.Controls.Add(this.label391);
            this.groupBox56.Controls.Add(this.FSS_DB_h_Smaller);
            this.groupBox56.Location = new System.Drawing.Point(5, 655);
            this.groupBox56.Name = "groupBox56";
            this.groupBox56.Size = new System.Drawing.Size(300, 55);
            this.groupBox56.TabIndex = 13;
            this.groupBox56.TabStop = false;
            this.groupBox56.Text = "圆整";
            // 
            // FSS_CB_h
            // 
            this.FSS_CB_h.AutoSize = true;
            this.FSS_CB_h.Location = new System.Drawing.Point(10, 25);
            this.FSS_CB_h.Name = "FSS_CB_h";
            this.FSS_CB_h.Size = new System.Drawing.Size(72, 16);
            this.FSS_CB_h.TabIndex = 0;
            this.FSS_CB_h.Text = "厚度圆整";
            this.FSS_CB_h.UseVisualStyleBackColor = true;
            this.FSS_CB_h.Leave += new EventHandler(this.FSS_DB_h_Leave);
            // 
            // label392
            // 
            this.label392.AutoSize = true;
            this.label392.Location = new System.Drawing.Point(200, 25);
            this.label392.Name = "label392";
            this.label392.Size = new System.Drawing.Size(53, 12);
            this.label392.TabIndex = 0;
            this.label392.Text = "更大厚度";
            // 
            // label391
            // 
            this.label391.AutoSize = true;
            this.label391.Location = new System.Drawing.Point(100, 25);
            this.label391.Name = "label391";
            this.label391.Size = new System.Drawing.Size(53, 12);
            this.label391.TabIndex = 0;
            this.label391.Text = "更小厚度";
            // 
            // FSS_GB_Load
            // 
            this.FSS_GB_Load.Controls.Add(this.FSS_L_R);
            this.FSS_GB_Load.Controls.Add(this.FSS_L_h);
            this.FSS_GB_Load.Controls.Add(this.FSS_L_ns);
            this.FSS_GB_Load.Controls.Add(this.FSS_L_Tp);
            this.FSS_GB_Load.Controls.Add(this.FSS_L_nz);
            this.FSS_GB_Load.Controls.Add(this.FSS_L_l_h);
            this.FSS_GB_Load.Controls.Add(this.FSS_L_L);
            this.FSS_GB_Load.Controls.Add(this.FSS_L_Lg);
            this.FSS_GB_Load.Controls.Add(this.FSS_L_R1);
            this.FSS_GB_Load.Controls.Add(this.FSS_L_b);
            this.FSS_GB_Load.Controls.Add(this.FSS_DB_ns);
            this.FSS_GB_Load.Controls.Add(this.FSS_L_t);
            this.FSS_GB_Load.Controls.Add(this.FSS_DB_Tp);
            this.FSS_GB_Load.Controls.Add(this.FSS_DB_l_h);
            this.FSS_GB_Load.Controls.Add(this.FSS_L_Ld);
            this.FSS_GB_Load.Controls.Add(this.FSS_DB_L);
            this.FSS_GB_Load.Controls.Add(this.FSS_DB_nz);
            this.FSS_GB_Load.Controls.Add(this.FSS_DB_Lg);
            this.FSS_GB_Load.Controls.Add(this.FSS_L_n2_Fai2);
            this.FSS_GB_Load.Controls.Add(this.FSS_L_T2);
            this.FSS_GB_Load.Controls.Add(this.FSS_DB_R1);
            this.FSS_GB_Load.Controls.Add(this.FSS_L_ng);
            this.FSS_GB_Load.Controls.Add(this.FSS_L_n1_Fai1);
            this.FSS_GB_Load.Controls.Add(this.FSS_DB_R);
            this.FSS_GB_Load.Controls.Add(this.FSS_CB_b);
            this.FSS_GB_Load.Controls.Add(this.FSS_L_T1);
            this.FSS_GB_Load.Controls.Add(this.FSS_DB_t);
            this.FSS_GB_Load.Controls.Add(this.FSS_DB_ng);
            this.FSS_GB_Load.Controls.Add(this.FSS_DB_h);
            this.FSS_GB_Load.Controls.Add(this.FSS_DB_n1_Fai1);
            this.FSS_GB_Load.Controls.Add(this.FSS_DB_Ld);
            this.FSS_GB_Load.Controls.Add(this.FSS_DB_n2_Fai2);
            this.FSS_GB_Load.Controls.Add(this.FSS_DB_T1);
            this.FSS_GB_Load.Controls.Add(this.FSS_DB_T2);
            this.FSS_GB_Load.Location = new System.Drawing.Point(5, 296);
            this.FSS_GB_Load.Name = "FSS_GB_Load";
            this.FSS_GB_Load.Size = new System.Drawing.Size(300, 290);
            this.FSS_GB_Load.TabIndex = 12;
            this.FSS_GB_Load.TabStop = false;
            this.FSS_GB_Load.Text = "载荷、几何";
            // 
            // FSS_L_R
            // 
            this.FSS_L_R.AutoSize = true;
            this.FSS_L_R.Location = new System.Drawing.Point(150, 115);
            this.FSS_L_R.Name = "FSS_L_R";
            this.FSS_L_R.Size = new System.Drawing.Size(71, 12);
            this.FSS_L_R.TabIndex = 0;
            this.FSS_L_R.Text = "外 半 径  R";
            // 
            // FSS_L_h
            // 
            this.FSS_L_h.AutoSize = true;
            this.FSS_L_h.Location = new System.Drawing.Point(5, 115);
            this.FSS_L_h.Name = "FSS_L_h";
            this.FSS_L_h.Size = new System.Drawing.Size(65, 12);
            this.FSS_L_h.TabIndex = 0;
            this.FSS_L_h.Text = "厚    度 h";
            // 
            // FSS_L_ns
            // 
            this.FSS_L_ns.AutoSize = true;
            this.FSS_L_ns.Location = new System.Drawing.Point(150, 235);
            this.FSS_L_ns.Name = "FSS_L_ns";
            this.FSS_L_ns.Size = new System.Drawing.Size(77, 12);
            this.FSS_L_ns.TabIndex = 0;
            this.FSS_L_ns.Text = "松卷圈数  ns";
            // 
            // FSS_L_Tp
            // 
            this.FSS_L_Tp.AutoSize = true;
            this.FSS_L_Tp.Location = new System.Drawing.Point(150, 205);
            this.FSS_L_Tp.Name = "FSS_L_Tp";
            this.FSS_L_Tp.Size = new System.Drawing.Size(77, 12);
            this.FSS_L_Tp.TabIndex = 0;
            this.FSS_L_Tp.Text = "刚    度  T'";
            // 
            // FSS_L_nz
            // 
            this.FSS_L_nz.AutoSize = true;
            this.FSS_L_nz.Location = new System.Drawing.Point(150, 175);
            this.FSS_L_nz.Name = "FSS_L_nz";
            this.FSS_L_nz.Size = new System.Drawing.Size(77, 12);
            this.FSS_L_nz.TabIndex = 0;
            this.FSS_L_nz.Text = "自由圈数  nz";
            // 
            // FSS_L_l_h
            // 
            this.FSS_L_l_h.AutoSize = true;
            this.FSS_L_l_h.Location = new System.Drawing.Point(5, 235);
            this.FSS_L_l_h.Name = "FSS_L_l_h";
            this.FSS_L_l_h.Size = new System.Drawing.Size(71, 12);
            this.FSS_L_l_h.TabIndex = 0;
            this.FSS_L_l_h.Text = "长厚比 Lg/h";
            // 
            // FSS_L_L
            // 
            this.FSS_L_L.AutoSize = true;
            this.FSS_L_L.Location = new System.Drawing.Point(5, 205);
            this.FSS_L_L.Name = "FSS_L_L";
            this.FSS_L_L.Size = new System.Drawing.Size(65, 12);
            this.FSS_L_L.TabIndex = 0;
            this.FSS_L_L.Text = "展开长度 L";
            // 
            // FSS_L_Lg
            // 
            this.FSS_L_Lg.AutoSize = true;
            this.FSS_L_Lg.Location = new System.Drawing.Point(5, 175);
            this.FSS_L_Lg.Name = "FSS_L_Lg";
            this.FSS_L_Lg.Size = new System.Drawing.Size(71, 12);
            this.FSS_L_Lg.TabIndex = 0;
            this.FSS_L_Lg.Text = "有效长度 Lg";
            // 
            // FSS_L_R1
            // 
            this.FSS_L_R1.AutoSize = true;
            this.FSS_L_R1.Location = new System.Drawing.Point(150, 85);
            this.FSS_L_R1.Name = "FSS_L_R1";
            this.FSS_L_R1.Size = new System.Drawing.Size(77, 12);
            this.FSS_L_R1.TabIndex = 0;
            this.FSS_L_R1.Text = "内 半 径  R1";
            // 
            // FSS_L_b
            // 
            this.FSS_L_b.AutoSize = true;
            this.FSS_L_b.Location = new System.Drawing.Point(5, 85);
            this.FSS_L_b.Name = "FSS_L_b";
            this.FSS_L_b.Size = new System.Drawing.Size(65, 12);
            this.FSS_L_b.TabIndex = 0;
            this.FSS_L_b.Text = "宽    度 b";
            // 
            // FSS_L_t
            // 
            this.FSS_L_t.AutoSize = true;
            this.FSS_L_t.Location = new System.Drawing.Point(150, 145);
            this.FSS_L_t.Name = "FSS_L_t";
            this.FSS_L_t.Size = new System.Drawing.Size(71, 12);
            this.FSS_L_t.TabIndex = 0;
            this.FSS_L_t.Text = "节    距  t";
            // 
            // FSS_L_Ld
            // 
            this.FSS_L_Ld.AutoSize = true;
            this.FSS_L_Ld.Location = new System.Drawing.Point(5, 145);
            this.FSS_L_Ld.Name = "FSS_L_Ld";
            this.FSS_L_Ld.Size = new System.Drawing.Size(71, 12);
            this.FSS_L_Ld.TabIndex = 0;
            this.FSS_L_Ld.Text = "两端长度 Ld";
            // 
            // FSS_L_n2_Fai2
            // 
            this.FSS_L_n2_Fai2.AutoSize = true;
            this.FSS_L_n2_Fai2.Location = new System.Drawing.Point(150, 55);
            this.FSS_L_n2_Fai2.Name = "FSS_L_n2_Fai2";
            this.FSS_L_n2_Fai2.Size = new System.Drawing.Size(77, 12);
            this.FSS_L_n2_Fai2.TabIndex = 0;
            this.FSS_L_n2_Fai2.Text = "最大转数  n2";
            // 
            // FSS_L_T2
            // 
            this.FSS_L_T2.AutoSize = true;
            this.FSS_L_T2.Location = new System.Drawing.Point(5, 55);
            this.FSS_L_T2.Name = "FSS_L_T2";
            this.FSS_L_T2.Size = new System.Drawing.Size(71, 12);
            this.FSS_L_T2.TabIndex = 0;
            this.FSS_L_T2.Text = "最大扭矩 T2";
            // 
            // FSS_L_ng
            // 
            this.FSS_L_ng.AutoSize = true;
            this.FSS_L_ng.Location = new System.Drawing.Point(150, 265);
            this.FSS_L_ng.Name = "FSS_L_ng";
            this.FSS_L_ng.Size = new System.Drawing.Size(77, 12);
            this.FSS_L_ng.TabIndex = 0;
            this.FSS_L_ng.Text = "工作转数  ng";
            // 
            // FSS_L_n1_Fai1
            // 
            this.FSS_L_n1_Fai1.AutoSize = true;
            this.FSS_L_n1_Fai1.Location = new System.Drawing.Point(150, 25);
            this.FSS_L_n1_Fai1.Name = "FSS_L_n1_Fai1";
            this.FSS_L_n1_Fai1.Size = new System.Drawing.Size(77, 12);
            this.FSS_L_n1_Fai1.TabIndex = 0;
            this.FSS_L_n1_Fai1.Text = "最小转数  n1";
            // 
            // FSS_L_T1
            // 
            this.FSS_L_T1.AutoSize = true;
            this.FSS_L_T1.Location = new System.Drawing.Point(5, 25);
            this.FSS_L_T1.Name = "FSS_L_T1";
            this.FSS_L_T1.Size = new System.Drawing.Size(71, 12);
            this.FSS_L_T1.TabIndex = 0;
            this.FSS_L_T1.Text = "最小扭矩 T1";
            // 
            // FSS_GB_InputType
            // 
            this.FSS_GB_InputType.Controls.Add(this.FSS_RB_n_Fai_3);
            this.FSS_GB_InputType.Controls.Add(this.FSS_RB_n_Fai_2);
            this.FSS_GB_InputType.Controls.Add(this.FSS_RB_n_Fai_1);
            this.FSS_GB_InputType.Location = new System.Drawing.Point(5, 245);
            this.FSS_GB_InputType.Name = "FSS_GB_InputType";
            this.FSS_GB_InputType.Size = new System.Drawing.Size(300, 45);
            this.FSS_GB_InputType.TabIndex = 11;
            this.FSS_GB_InputType.TabStop = false;
            this.FSS_GB_InputType.Text = "变形角/转数的输入方式";
            // 
            // FSS_RB_n_Fai_3
            // 
            this.FSS_RB_n_Fai_3.AutoSize = true;
            this.FSS_RB_n_Fai_3.Location = new System.Drawing.Point(210, 20);
            this.FSS_RB_n_Fai_3.Name = "FSS_RB_n_Fai_3";
            this.FSS_RB_n_Fai_3.Size = new System.Drawing.Size(47, 16);
            this.FSS_RB_n_Fai_3.TabIndex = 3;
            this.FSS_RB_n_Fai_3.Text = "弧度";
            this.FSS_RB_n_Fai_3.UseVisualStyleBackColor = true;
            // 
            // FSS_RB_n_Fai_2
            // 
            this.FSS_RB_n_Fai_2.AutoSize = true;
            this.FSS_RB_n_Fai_2.Location = new System.Drawing.Point(130, 20);
            this.FSS_RB_n_Fai_2.Name = "FSS_RB_n_Fai_2";
            this.FSS_RB_n_Fai_2.Size = new System.Drawing.Size(47, 16);
            this.FSS_RB_n_Fai_2.TabIndex = 2;
            this.FSS_RB_n_Fai_2.Text = "角度";
            this.FSS_RB_n_Fai_2.UseVisualStyleBackColor = true;
            this.FSS_RB_n_Fai_2.CheckedChanged += new EventHandler(this.FSS_RB_n_Fai_1_CheckedChanged);
            // 
            // FSS_RB_n_Fai_1
            // 
            this.FSS_RB_n_Fai_1.AutoSize = true;
            this.FSS_RB_n_Fai_1.Checked = true;
            this.FSS_RB_n_Fai_1.Location = new System.Drawing.Point(50, 20);
            this.FSS_RB_n_Fai_1.Name = "FSS_RB_n_Fai_1";
            this.FSS_RB_n_Fai_1.Size = new System.Drawing.Size(47, 16);
            this.FSS_RB_n_Fai_1.TabIndex = 1;
            this.FSS_RB_n_Fai_1.TabStop = true;
            this.FSS_RB_n_Fai_1.Text = "转数";
            this.FSS_RB_n_Fai_1.UseVisualStyleBackColor = true;
            this.FSS_RB_n_Fai_1.CheckedChanged += new EventHandler(this.FSS_RB_n_Fai_1_CheckedChanged);
            // 
            // FSS_GB_SpringSubTyoe
            // 
            this.FSS_GB_SpringSubTyoe.Controls.Add(this.FSS_RB_SpringSubType_WH);
            this.FSS_GB_SpringSubTyoe.Controls.Add(this.FSS_RB_SpringSubType_WG);
            this.FSS_GB_SpringSubTyoe.Location = new System.Drawing.Point(5, 190);
            this.FSS_GB_SpringSubTyoe.Name = "FSS_GB_SpringSubTyoe";
            this.FSS_GB_SpringSubTyoe.Size = new System.Drawing.Size(215, 45);
            this.FSS_GB_SpringSubTyoe.TabIndex = 10;
            this.FSS_GB_SpringSubTyoe.TabStop = false;
            this.FSS_GB_SpringSubTyoe.Text = "工作方式";
            // 
            // FSS_RB_SpringSubType_WH
            // 
            this.FSS_RB_SpringSubType_WH.AutoSize = true;
            this.FSS_RB_SpringSubType_WH.Checked = true;
            this.FSS_RB_SpringSubType_WH.Location = new System.Drawing.Point(30, 20);
            this.FSS_RB_SpringSubType_WH.Name = "FSS_RB_SpringSubType_WH";
            this.FSS_RB_SpringSubType_WH.Size = new System.Drawing.Size(71, 16);
            this.FSS_RB_SpringSubType_WH.TabIndex = 1;
            this.FSS_RB_SpringSubType_WH.TabStop = true;
            this.FSS_RB_SpringSubType_WH.Text = "外端回转";
            this.FSS_RB_SpringSubType_WH.UseVisualStyleBackColor = true;
            this.FSS_RB_SpringSubType_WH.CheckedChanged += new EventHandler(this.FSS_RB_SpringSubType_WH_CheckedChanged);
            // 
            // FSS_RB_SpringSubType_WG
            // 
            this.FSS_RB_SpringSubType_WG.AutoSize = true;
            this.FSS_RB_SpringSubType_WG.Location = new System.Drawing.Point(120, 20);
            this.FSS_RB_SpringSubType_WG.Name = "FSS_RB_SpringSubType_WG";
            this.FSS_RB_SpringSubType_WG.Size = new System.Drawing.Size(71, 16);
            this.FSS_RB_SpringSubType_WG.TabIndex = 2;
            this.FSS_RB_SpringSubType_WG.Text = "外端固定";
            this.FSS_RB_SpringSubType_WG.UseVisualStyleBackColor = true;
            // 
            // FSS_L_Load
            // 
            this.FSS_L_Load.AutoSize = true;
            this.FSS_L_Load.Location = new System.Drawing.Point(460, 190);
            this.FSS_L_Load.Name = "FSS_L_Load";
            this.FSS_L_Load.Size = new System.Drawing.Size(71, 12);
            this.FSS_L_Load.TabIndex = 2;
            this.FSS_L_Load.Text = "载 荷 性 质";
            // 
            // FSS_L_ShiYongTiaoJian
            // 
            this.FSS_L_ShiYongTiaoJian.AutoSize = true;
            this.FSS_L_ShiYongTiaoJian.Location = new System.Drawing.Point(460, 160);
            this.FSS_L_ShiYongTiaoJian.Name = "FSS_L_ShiYongTiaoJian";
            this.FSS_L_ShiYongTiaoJian.Size = new System.Drawing.Size(71, 12);
            this.FSS_L_ShiYongTiaoJian.TabIndex = 2;
            this.FSS_L_ShiYongTiaoJian.Text = "使 用 条 件";
            // 
            // FSS_L_FixedType
            // 
            this.FSS_L_FixedType.AutoSize = true;
            this.FSS_L_FixedType.Location = new System.Drawing.Point(10, 160);
            this.FSS_L_FixedType.Name = "FSS_L_FixedType";
            this.FSS_L_FixedType.Size = new System.Drawing.Size(77, 12);
            this.FSS_L_FixedType.TabIndex = 2;
            this.FSS_L_FixedType.Text = "外端固定形式";
            // 
            // FSS_L_LoadType
            // 
            this.FSS_L_LoadType.AutoSize = true;
            this.FSS_L_LoadType.Location = new System.Drawing.Point(10, 160);
            this.FSS_L_LoadType.Name = "FSS_L_LoadType";
            this.FSS_L_LoadType.Size = new System.Drawing.Size(77, 12);
            this.FSS_L_LoadType.TabIndex = 2;
            this.FSS_L_LoadType.Text = "工作循环次数";
            // 
            // label324
            // 
            this.label324.AutoSize = true;
            this.label324.Location = new System.Drawing.Point(10, 130);
            this.label324.Name = "label324";
            this.label324.Size = new System.Drawing.Size(77, 12);
            this.label324.TabIndex = 2;
            this.label324.Text = "涡卷弹簧类型";
            // 
            // groupBox50
            // 
            this.groupBox50.Controls.Add(this.FSS_DB_Kt);
            this.groupBox50.Controls.Add(this.FSS_DB_S);
            this.groupBox50.Controls.Add(this.label15);
            this.groupBox50.Controls.Add(this.FSS_DB_V);
            this.groupBox50.Controls.Add(this.label305);
            this.groupBox50.Controls.Add(this.label306);
            this.groupBox50.Controls.Add(this.FSS_DB_Sigma2);
            this.groupBox50.Controls.Add(this.FSS_DB_SigmaP);
            this.groupBox50.Controls.Add(this.FSS_L_Sigma2);
            this.groupBox50.Controls.Add(this.FSS_L_SigmaP);
            this.groupBox50.Controls.Add(this.FSS_DB_m);
            this.groupBox50.Controls.Add(this.FSS_DB_Ks);
            this.groupBox50.Controls.Add(this.FSS_DB_Rou);
            this.groupBox50.Controls.Add(this.FSS_DB_Rm);
            this.groupBox50.Controls.Add(this.FSS_DB_E);
            this.groupBox50.Controls.Add(this.FSS_CB_Material_Hard);
            this.groupBox50.Controls.Add(this.FSS_L_Material_Hard);
            this.groupBox50.Controls.Add(this.FSS_CB_Material_Brand);
            this.groupBox50.Controls.Add(this.FSS_L_Material_Brand);
            this.groupBox50.Controls.Add(this.FSS_CB_SigmaP_LMH);
            this.groupBox50.Controls.Add(this.FSS_CB_Rm_LMH);
            this.groupBox50.Controls.Add(this.FSS_L_m);
            this.groupBox50.Controls.Add(this.label340);
            this.groupBox50.Controls.Add(this.label341);
            this.groupBox50.Controls.Add(this.FSS_L_Rm);
            this.groupBox50.Controls.Add(this.FSS_L_E);
            this.groupBox50.Controls.Add(this.FSS_L_SigmaP_LMH);
            this.groupBox50.Controls.Add(this.FSS_CB_Material);
            this.groupBox50.Controls.Add(this.FSS_L_Rm_LMH);
            this.groupBox50.Controls.Add(this.label386);
            this.groupBox50.Location = new System.Drawing.Point(5, 5);
            this.groupBox50.Name = "groupBox50";
            this.groupBox50.Size = new System.Drawing.Size(860, 110);
            this.groupBox50.TabIndex = 1;
            this.groupBox50.TabStop = false;
            this.groupBox50.Text = "材料、应力";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = SystemColors.MenuHighlight;
            this.label15.Location = new System.Drawing.Point(151, 85);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(95, 12);
            this.label15.TabIndex = 41;
            this.label15.Text = "温度修正系数 Kt";
            this.label15.Click += new EventHandler(this.CS_B_Kt_Click);
            // 
            // label305
            // 
            this.label305.AutoSize = true;
            this.label305.Location = new System.Drawing.Point(798, 56);
            this.label305.Name = "label305";
            this.label305.Size = new System.Drawing.Size(95, 12);
            this.label305.TabIndex = 7;
            this.label305.Text = "截面积   S(mm2)";
            this.label305.Visible = false;
            // 
            // label306
            // 
            this.label306.AutoSize = true;
            this.label306.Location = new System.Drawing.Point(798, 86);
            this.label306.Name = "label306";
            this.label306.Size = new System.Drawing.Size(95, 12);
            this.label306.TabIndex = 8;
            this.label306.Text = "体  积   V(mm3)";
            this.label306.Visible = false;
            // 
            // FSS_L_Sigma2
            // 
            this.FSS_L_Sigma2.AutoSize = true;
            this.FSS_L_Sigma2.Location = new System.Drawing.Point(461, 85);
            this.FSS_L_Sigma2.Name = "FSS_L_Sigma2";
            this.FSS_L_Sigma2.Size = new System.Drawing.Size(95, 12);
            this.FSS_L_Sigma2.TabIndex = 3;
            this.FSS_L_Sigma2.Text = "最大弯曲应力σ2";
            // 
            // FSS_L_SigmaP
            // 
            this.FSS_L_SigmaP.AutoSize = true;
            this.FSS_L_SigmaP.Location = new System.Drawing.Point(461, 55);
            this.FSS_L_SigmaP.Name = "FSS_L_SigmaP";
            this.FSS_L_SigmaP.Size = new System.Drawing.Size(95, 12);
            this.FSS_L_SigmaP.TabIndex = 4;
            this.FSS_L_SigmaP.Text = "许用弯曲应力σp";
            // 
            // FSS_L_Material_Hard
            // 
            this.FSS_L_Material_Hard.AutoSize = true;
            this.FSS_L_Material_Hard.Location = new System.Drawing.Point(703, 25);
            this.FSS_L_Material_Hard.Name = "FSS_L_Material_Hard";
            this.FSS_L_Material_Hard.Size = new System.Drawing.Size(29, 12);
            this.FSS_L_Material_Hard.TabIndex = 0;
            this.FSS_L_Material_Hard.Text = "状态";
            // 
            // FSS_L_Material_Brand
            // 
            this.FSS_L_Material_Brand.AutoSize = true;
            this.FSS_L_Material_Brand.Location = new System.Drawing.Point(335, 25);
            this.FSS_L_Material_Brand.Name = "FSS_L_Material_Brand";
            this.FSS_L_Material_Brand.Size = new System.Drawing.Size(29, 12);
            this.FSS_L_Material_Brand.TabIndex = 0;
            this.FSS_L_Material_Brand.Text = "牌号";
            // 
            // FSS_L_m
            // 
            this.FSS_L_m.AutoSize = true;
            this.FSS_L_m.Location = new System.Drawing.Point(626, 85);
            this.FSS_L_m.Name = "FSS_L_m";
            this.FSS_L_m.Size = new System.Drawing.Size(95, 12);
            this.FSS_L_m.TabIndex = 0;
            this.FSS_L_m.Text = "质  量     m(g)";
            // 
            // label340
            // 
            this.label340.AutoSize = true;
            this.label340.Location = new System.Drawing.Point(151, 55);
            this.label340.Name = "label340";
            this.label340.Size = new System.Drawing.Size(95, 12);
            this.label340.TabIndex = 0;
            this.label340.Text = "强度系数     Ks";
            // 
            // label341
            // 
            this.label341.AutoSize = true;
            this.label341.Location = new System.Drawing.Point(626, 55);
            this.label341.Name = "label341";
            this.label341.Size = new System.Drawing.Size(95, 12);
            this.label341.TabIndex = 0;
            this.label341.Text = "密度 ρ(mg/mm3)";
            // 
            // FSS_L_Rm
            // 
            this.FSS_L_Rm.AutoSize = true;
            this.FSS_L_Rm.Location = new System.Drawing.Point(316, 85);
            this.FSS_L_Rm.Name = "FSS_L_Rm";
            this.FSS_L_Rm.Size = new System.Drawing.Size(77, 12);
            this.FSS_L_Rm.TabIndex = 0;
            this.FSS_L_Rm.Text = "抗拉强度  Rm";
            // 
            // FSS_L_E
            // 
            this.FSS_L_E.AutoSize = true;
            this.FSS_L_E.Location = new System.Drawing.Point(316, 55);
            this.FSS_L_E.Name = "FSS_L_E";
            this.FSS_L_E.Size = new System.Drawing.Size(71, 12);
            this.FSS_L_E.TabIndex = 0;
            this.FSS_L_E.Text = "弹性模量  E";
            // 
            // FSS_L_SigmaP_LMH
            // 
            this.FSS_L_SigmaP_LMH.AutoSize = true;
            this.FSS_L_SigmaP_LMH.Location = new System.Drawing.Point(5, 85);
            this.FSS_L_SigmaP_LMH.Name = "FSS_L_SigmaP_LMH";
            this.FSS_L_SigmaP_LMH.Size = new System.Drawing.Size(77, 12);
            this.FSS_L_SigmaP_LMH.TabIndex = 0;
            this.FSS_L_SigmaP_LMH.Text = "许用应力取值";
            // 
            // FSS_L_Rm_LMH
            // 
            this.FSS_L_Rm_LMH.AutoSize = true;
            this.FSS_L_Rm_LMH.Location = new System.Drawing.Point(5, 55);
            this.FSS_L_Rm_LMH.Name = "FSS_L_Rm_LMH";
            this.FSS_L_Rm_LMH.Size = new System.Drawing.Size(77, 12);
            this.FSS_L_Rm_LMH.TabIndex = 0;
            this.FSS_L_Rm_LMH.Text = "抗拉强度取值";
            // 
            // label386
            // 
            this.label386.AutoSize = true;
            this.label386.Location = new System.Drawing.Point(5, 25);
            this.label386.Name = "label386";
            this.label386.Size = new System.Drawing.Size(29, 12);
            this.label386.TabIndex = 0;
            this.label386.Text = "材料";
            // 
            // FSS_L_K3
            // 
            this.FSS_L_K3.AutoSize = true;
            this.FSS_L_K3.Location = new System.Drawing.Point(10, 190);
            this.FSS_L_K3.Name = "FSS_L_K3";
            this.FSS_L_K3.Size = new System.Drawing.Size(77, 12);
            this.FSS_L_K3.TabIndex = 0;
            this.FSS_L_K3.Text = "固定系数  K3";
            // 
            // FSS_L_b_h_n
            // 
            this.FSS_L_b_h_n.AutoSize = true;
            this.FSS_L_b_h_n.ForeColor = Color.Red;
            this.FSS_L_b_h_n.Location = new System.Drawing.Point(460, 220);
            this.FSS_L_b_h_n.Name = "FSS_L_b_h_n";
            this.FSS_L_b_h_n.Size = new System.Drawing.Size(185, 12);
            this.FSS_L_b_h_n.TabIndex = 0;
            this.FSS_L_b_h_n.Text = "提示：b/h = 8～15；n = 5～15。";
            // 
            // FSS_L_CalcType
            // 
            this.FSS_L_CalcType.AutoSize = true;
            this.FSS_L_CalcType.ForeColor = Color.Red;
            this.FSS_L_CalcType.Location = new System.Drawing.Point(480, 125);
            this.FSS_L_CalcType.Name = "FSS_L_CalcType";
            this.FSS_L_CalcType.Size = new System.Drawing.Size(65, 12);
            this.FSS_L_CalcType.TabIndex = 0;
            this.FSS_L_CalcType.Text = "计算方式：";
            // 
            // FSS_L_K3T
            // 
            this.FSS_L_K3T.AutoSize = true;
            this.FSS_L_K3T.Location = new System.Drawing.Point(160, 190);
            this.FSS_L_K3T.Name = "FSS_L_K3T";
            this.FSS_L_K3T.Size = new System.Drawing.Size(59, 12);
            this.FSS_L_K3T.TabIndex = 0;
            this.FSS_L_K3T.Text = "0.8～0.85";
            // 
            // FSS_PB2
            // 
            this.FSS_PB2.Image = (Image)global::机械设计.Properties.Resources.平面涡卷弹簧_接触_V形固定;
            this.FSS_PB2.Location = new System.Drawing.Point(230, 125);
            this.FSS_PB2.Name = "FSS_PB2";
            this.FSS_PB2.Size = new System.Drawing.Size(200, 110);
            this.FSS_PB2.SizeMode = PictureBoxSizeMode.Zoom;
            this.FSS_PB2.TabIndex = 38;
            this.FSS_PB2.TabStop = false;
            this.FSS_PB2.Click += new EventHandler(this.FSS_PB2_Click);
            // 
            // FSS_PB1
            // 
            this.FSS_PB1.Image = (Image)global::机械设计.Properties.Resources.平面涡卷弹簧_非接触_外端回转;
            this.FSS_PB1.Location = new System.Drawing.Point(310, 250);
            this.FSS_PB1.Name = "FSS_PB1";
            this.FSS_PB1.Size = new System.Drawing.Size(580, 400);
            this.FSS_PB1.SizeMode = PictureBoxSizeMode.Zoom;
            this.FSS_PB1.TabIndex = 37;
            this.FSS_PB1.TabStop = false;
            this.FSS_PB1.Click += new EventHandler(this.FSS_PB1_Click);
            // 
            // tabPage_LS
            // 
            this.tabPage_LS.Controls.Add(this.tabControl6);
            this.tabPage_LS.Location = new System.Drawing.Point(4, 22);
            this.tabPage_LS.Name = "tabPage_LS";
            this.tabPage_LS.Size = new System.Drawing.Size(1106, 735);
            this.tabPage_LS.TabIndex = 5;
            this.tabPage_LS.Text = "片弹簧";
            this.tabPage_LS.UseVisualStyleBackColor = true;
            // 
            // tabControl6
            // 
            this.tabControl6.Controls.Add(this.tabPage22);
            this.tabControl6.Controls.Add(this.tabPage23);
            this.tabControl6.Dock = DockStyle.Fill;
            this.tabControl6.Location = new System.Drawing.Point(0, 0);
            this.tabControl6.Name = "tabControl6";
            this.tabControl6.SelectedIndex = 0;
            this.tabControl6.Size = new System.Drawing.Size(1106, 735);
            this.tabControl6.TabIndex = 2;
            // 
            // tabPage22
            // 
            this.tabPage22.Controls.Add(this.groupBox3);
            this.tabPage22.Controls.Add(this.groupBox2);
            this.tabPage22.Controls.Add(this.LS_PB1);
            this.tabPage22.Controls.Add(this.LS_RTB_INFO);
            this.tabPage22.Controls.Add(this.LS_B_Report);
            this.tabPage22.Controls.Add(this.LS_B_Clear);
            this.tabPage22.Controls.Add(this.LS_B_Reset);
            this.tabPage22.Controls.Add(this.LS_B_Calculation);
            this.tabPage22.Controls.Add(this.groupBox57);
            this.tabPage22.Controls.Add(this.groupBox59);
            this.tabPage22.Controls.Add(this.groupBox61);
            this.tabPage22.Controls.Add(this.groupBox62);
            this.tabPage22.Controls.Add(this.label450);
            this.tabPage22.Controls.Add(this.label451);
            this.tabPage22.Controls.Add(this.LS_CB_Type);
            this.tabPage22.Controls.Add(this.label299);
            this.tabPage22.Location = new System.Drawing.Point(4, 22);
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.Padding = new Padding(3);
            this.tabPage22.Size = new System.Drawing.Size(1098, 709);
            this.tabPage22.TabIndex = 0;
            this.tabPage22.Text = "设计";
            this.tabPage22.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label443);
            this.groupBox3.Controls.Add(this.LS_DB_Sj);
            this.groupBox3.Location = new System.Drawing.Point(5, 460);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(315, 50);
            this.groupBox3.TabIndex = 33;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "校验";
            // 
            // label443
            // 
            this.label443.AutoSize = true;
            this.label443.Location = new System.Drawing.Point(5, 25);
            this.label443.Name = "label443";
            this.label443.Size = new System.Drawing.Size(71, 12);
            this.label443.TabIndex = 0;
            this.label443.Text = "安全系数 Sj";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.LS_RB_Rectangle);
            this.groupBox2.Controls.Add(this.LS_RB_Circle);
            this.groupBox2.Location = new System.Drawing.Point(480, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(155, 45);
            this.groupBox2.TabIndex = 32;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "截面形状";
            // 
            // LS_RB_Rectangle
            // 
            this.LS_RB_Rectangle.AutoSize = true;
            this.LS_RB_Rectangle.Checked = true;
            this.LS_RB_Rectangle.Location = new System.Drawing.Point(30, 20);
            this.LS_RB_Rectangle.Name = "LS_RB_Rectangle";
            this.LS_RB_Rectangle.Size = new System.Drawing.Size(47, 16);
            this.LS_RB_Rectangle.TabIndex = 11;
            this.LS_RB_Rectangle.TabStop = true;
            this.LS_RB_Rectangle.Text = "矩形";
            this.LS_RB_Rectangle.UseVisualStyleBackColor = true;
            this.LS_RB_Rectangle.CheckedChanged += new EventHandler(this.LS_RB_Rectangle_CheckedChanged);
            // 
            // LS_RB_Circle
            // 
            this.LS_RB_Circle.AutoSize = true;
            this.LS_RB_Circle.Location = new System.Drawing.Point(90, 20);
            this.LS_RB_Circle.Name = "LS_RB_Circle";
            this.LS_RB_Circle.Size = new System.Drawing.Size(47, 16);
            this.LS_RB_Circle.TabIndex = 12;
            this.LS_RB_Circle.Text = "圆形";
            this.LS_RB_Circle.UseVisualStyleBackColor = true;
            // 
            // LS_PB1
            // 
            this.LS_PB1.Image = (Image)global::机械设计.Properties.Resources.悬臂片弹簧;
            this.LS_PB1.Location = new System.Drawing.Point(329, 195);
        }
        #endregion
        #endregion
    }
}
