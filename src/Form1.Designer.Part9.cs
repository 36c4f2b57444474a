namespace 机械设计
{
    public partial class 窗体_Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart9()
        {
            this.CS_DB_t.TabIndex = 2;
            this.CS_DB_t.TabStop = false;
            this.CS_DB_t.Value = 0D;
            // 
            // CS_DB_D
            // 
            this.CS_DB_D.Location = new System.Drawing.Point(80, 110);
            this.CS_DB_D.Name = "CS_DB_D";
            this.CS_DB_D.Sign = false;
            this.CS_DB_D.Size = new System.Drawing.Size(60, 21);
            this.CS_DB_D.TabIndex = 5;
            this.CS_DB_D.Value = 0D;
            this.CS_DB_D.Leave += new System.EventHandler(this.CS_DB_D_Leave);
            // 
            // CS_DB_L
            // 
            this.CS_DB_L.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.CS_DB_L.Location = new System.Drawing.Point(80, 230);
            this.CS_DB_L.Name = "CS_DB_L";
            this.CS_DB_L.ReadOnly = true;
            this.CS_DB_L.Size = new System.Drawing.Size(60, 21);
            this.CS_DB_L.TabIndex = 2;
            this.CS_DB_L.TabStop = false;
            this.CS_DB_L.Value = 0D;
            // 
            // CS_DB_Alpha
            // 
            this.CS_DB_Alpha.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.CS_DB_Alpha.Location = new System.Drawing.Point(230, 140);
            this.CS_DB_Alpha.Name = "CS_DB_Alpha";
            this.CS_DB_Alpha.ReadOnly = true;
            this.CS_DB_Alpha.Size = new System.Drawing.Size(60, 21);
            this.CS_DB_Alpha.TabIndex = 2;
            this.CS_DB_Alpha.TabStop = false;
            this.CS_DB_Alpha.Value = 0D;
            // 
            // CS_DB_Delta1
            // 
            this.CS_DB_Delta1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.CS_DB_Delta1.Location = new System.Drawing.Point(230, 170);
            this.CS_DB_Delta1.Name = "CS_DB_Delta1";
            this.CS_DB_Delta1.ReadOnly = true;
            this.CS_DB_Delta1.Size = new System.Drawing.Size(60, 21);
            this.CS_DB_Delta1.TabIndex = 2;
            this.CS_DB_Delta1.TabStop = false;
            this.CS_DB_Delta1.Value = 0D;
            // 
            // CS_DB_D1
            // 
            this.CS_DB_D1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.CS_DB_D1.Location = new System.Drawing.Point(80, 140);
            this.CS_DB_D1.Name = "CS_DB_D1";
            this.CS_DB_D1.ReadOnly = true;
            this.CS_DB_D1.Size = new System.Drawing.Size(60, 21);
            this.CS_DB_D1.TabIndex = 2;
            this.CS_DB_D1.TabStop = false;
            this.CS_DB_D1.Value = 0D;
            // 
            // CS_DB_n
            // 
            this.CS_DB_n.Location = new System.Drawing.Point(230, 20);
            this.CS_DB_n.Name = "CS_DB_n";
            this.CS_DB_n.Sign = false;
            this.CS_DB_n.Size = new System.Drawing.Size(60, 21);
            this.CS_DB_n.TabIndex = 6;
            this.CS_DB_n.Value = 0D;
            this.CS_DB_n.Leave += new System.EventHandler(this.CS_DB_n_Leave);
            // 
            // CS_DB_D2
            // 
            this.CS_DB_D2.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.CS_DB_D2.Location = new System.Drawing.Point(80, 170);
            this.CS_DB_D2.Name = "CS_DB_D2";
            this.CS_DB_D2.ReadOnly = true;
            this.CS_DB_D2.Size = new System.Drawing.Size(60, 21);
            this.CS_DB_D2.TabIndex = 2;
            this.CS_DB_D2.TabStop = false;
            this.CS_DB_D2.Value = 0D;
            // 
            // CS_DB_nz
            // 
            this.CS_DB_nz.BackColor = System.Drawing.SystemColors.Window;
            this.CS_DB_nz.Location = new System.Drawing.Point(230, 50);
            this.CS_DB_nz.Name = "CS_DB_nz";
            this.CS_DB_nz.Size = new System.Drawing.Size(60, 21);
            this.CS_DB_nz.TabIndex = 7;
            this.CS_DB_nz.Value = 0D;
            // 
            // CS_DB_b
            // 
            this.CS_DB_b.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.CS_DB_b.Location = new System.Drawing.Point(80, 80);
            this.CS_DB_b.Name = "CS_DB_b";
            this.CS_DB_b.ReadOnly = true;
            this.CS_DB_b.Sign = false;
            this.CS_DB_b.Size = new System.Drawing.Size(60, 21);
            this.CS_DB_b.TabIndex = 3;
            this.CS_DB_b.TabStop = false;
            this.CS_DB_b.Value = 0D;
            this.CS_DB_b.Leave += new System.EventHandler(this.CS_DB_dd_Leave);
            // 
            // CS_DB_H0
            // 
            this.CS_DB_H0.Location = new System.Drawing.Point(80, 20);
            this.CS_DB_H0.Name = "CS_DB_H0";
            this.CS_DB_H0.Sign = false;
            this.CS_DB_H0.Size = new System.Drawing.Size(60, 21);
            this.CS_DB_H0.TabIndex = 1;
            this.CS_DB_H0.Value = 0D;
            this.CS_DB_H0.Leave += new System.EventHandler(this.CS_DB_H0_Leave);
            // 
            // CS_DB_dd
            // 
            this.CS_DB_dd.Location = new System.Drawing.Point(80, 50);
            this.CS_DB_dd.Name = "CS_DB_dd";
            this.CS_DB_dd.Sign = false;
            this.CS_DB_dd.Size = new System.Drawing.Size(60, 21);
            this.CS_DB_dd.TabIndex = 2;
            this.CS_DB_dd.Value = 0D;
            this.CS_DB_dd.Leave += new System.EventHandler(this.CS_DB_dd_Leave);
            // 
            // CS_DB_Kt
            // 
            this.CS_DB_Kt.Location = new System.Drawing.Point(397, 80);
            this.CS_DB_Kt.Name = "CS_DB_Kt";
            this.CS_DB_Kt.Sign = false;
            this.CS_DB_Kt.Size = new System.Drawing.Size(60, 21);
            this.CS_DB_Kt.TabIndex = 9;
            this.CS_DB_Kt.Text = "1";
            this.CS_DB_Kt.Value = 1D;
            // 
            // CS_DB_TaoP
            // 
            this.CS_DB_TaoP.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.CS_DB_TaoP.Location = new System.Drawing.Point(562, 80);
            this.CS_DB_TaoP.Name = "CS_DB_TaoP";
            this.CS_DB_TaoP.ReadOnly = true;
            this.CS_DB_TaoP.Size = new System.Drawing.Size(60, 21);
            this.CS_DB_TaoP.TabIndex = 2;
            this.CS_DB_TaoP.TabStop = false;
            this.CS_DB_TaoP.Value = 0D;
            // 
            // CS_DB_E
            // 
            this.CS_DB_E.Location = new System.Drawing.Point(230, 80);
            this.CS_DB_E.Name = "CS_DB_E";
            this.CS_DB_E.Sign = false;
            this.CS_DB_E.Size = new System.Drawing.Size(60, 21);
            this.CS_DB_E.TabIndex = 7;
            this.CS_DB_E.Value = 0D;
            // 
            // CS_DB_m
            // 
            this.CS_DB_m.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.CS_DB_m.Location = new System.Drawing.Point(733, 80);
            this.CS_DB_m.Name = "CS_DB_m";
            this.CS_DB_m.ReadOnly = true;
            this.CS_DB_m.Size = new System.Drawing.Size(120, 21);
            this.CS_DB_m.TabIndex = 2;
            this.CS_DB_m.TabStop = false;
            this.CS_DB_m.Value = 0D;
            // 
            // CS_DB_Ks
            // 
            this.CS_DB_Ks.Location = new System.Drawing.Point(397, 50);
            this.CS_DB_Ks.Name = "CS_DB_Ks";
            this.CS_DB_Ks.Sign = false;
            this.CS_DB_Ks.Size = new System.Drawing.Size(60, 21);
            this.CS_DB_Ks.TabIndex = 8;
            this.CS_DB_Ks.Text = "1";
            this.CS_DB_Ks.Value = 1D;
            this.CS_DB_Ks.Leave += new System.EventHandler(this.CS_CB_Material_Hard_SelectedIndexChanged);
            // 
            // CS_DB_Rou
            // 
            this.CS_DB_Rou.Location = new System.Drawing.Point(733, 50);
            this.CS_DB_Rou.Name = "CS_DB_Rou";
            this.CS_DB_Rou.Sign = false;
            this.CS_DB_Rou.Size = new System.Drawing.Size(120, 21);
            this.CS_DB_Rou.TabIndex = 10;
            this.CS_DB_Rou.Value = 0D;
            // 
            // CS_DB_Rm
            // 
            this.CS_DB_Rm.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.CS_DB_Rm.Location = new System.Drawing.Point(562, 50);
            this.CS_DB_Rm.Name = "CS_DB_Rm";
            this.CS_DB_Rm.ReadOnly = true;
            this.CS_DB_Rm.Size = new System.Drawing.Size(60, 21);
            this.CS_DB_Rm.TabIndex = 2;
            this.CS_DB_Rm.TabStop = false;
            this.CS_DB_Rm.Value = 0D;
            // 
            // CS_DB_G
            // 
            this.CS_DB_G.Location = new System.Drawing.Point(230, 50);
            this.CS_DB_G.Name = "CS_DB_G";
            this.CS_DB_G.Sign = false;
            this.CS_DB_G.Size = new System.Drawing.Size(60, 21);
            this.CS_DB_G.TabIndex = 6;
            this.CS_DB_G.Value = 0D;
            // 
            // CS_CB_Material_Hard
            // 
            this.CS_CB_Material_Hard.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CS_CB_Material_Hard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CS_CB_Material_Hard.FormattingEnabled = true;
            this.CS_CB_Material_Hard.Location = new System.Drawing.Point(732, 20);
            this.CS_CB_Material_Hard.Name = "CS_CB_Material_Hard";
            this.CS_CB_Material_Hard.Size = new System.Drawing.Size(120, 22);
            this.CS_CB_Material_Hard.TabIndex = 3;
            this.CS_CB_Material_Hard.SelectedIndexChanged += new System.EventHandler(this.CS_CB_Material_Hard_SelectedIndexChanged);
            // 
            // CS_CB_Material_Brand
            // 
            this.CS_CB_Material_Brand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CS_CB_Material_Brand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CS_CB_Material_Brand.FormattingEnabled = true;
            this.CS_CB_Material_Brand.Location = new System.Drawing.Point(449, 20);
            this.CS_CB_Material_Brand.Name = "CS_CB_Material_Brand";
            this.CS_CB_Material_Brand.Size = new System.Drawing.Size(250, 22);
            this.CS_CB_Material_Brand.TabIndex = 2;
            this.CS_CB_Material_Brand.SelectedIndexChanged += new System.EventHandler(this.CS_CB_Material_Brand_SelectedIndexChanged);
            // 
            // CS_CB_TaoP_LMH
            // 
            this.CS_CB_TaoP_LMH.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CS_CB_TaoP_LMH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CS_CB_TaoP_LMH.FormattingEnabled = true;
            this.CS_CB_TaoP_LMH.Items.AddRange(new object[] {
            "下限",
            "中间",
            "上限"});
            this.CS_CB_TaoP_LMH.Location = new System.Drawing.Point(85, 80);
            this.CS_CB_TaoP_LMH.Name = "CS_CB_TaoP_LMH";
            this.CS_CB_TaoP_LMH.Size = new System.Drawing.Size(60, 22);
            this.CS_CB_TaoP_LMH.TabIndex = 5;
            this.CS_CB_TaoP_LMH.SelectedIndexChanged += new System.EventHandler(this.CS_CB_Material_Hard_SelectedIndexChanged);
            // 
            // CS_CB_Rm_LMH
            // 
            this.CS_CB_Rm_LMH.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CS_CB_Rm_LMH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CS_CB_Rm_LMH.FormattingEnabled = true;
            this.CS_CB_Rm_LMH.Items.AddRange(new object[] {
            "下限",
            "中间",
            "上限"});
            this.CS_CB_Rm_LMH.Location = new System.Drawing.Point(85, 50);
            this.CS_CB_Rm_LMH.Name = "CS_CB_Rm_LMH";
            this.CS_CB_Rm_LMH.Size = new System.Drawing.Size(60, 22);
            this.CS_CB_Rm_LMH.TabIndex = 4;
            this.CS_CB_Rm_LMH.SelectedIndexChanged += new System.EventHandler(this.CS_CB_Material_Hard_SelectedIndexChanged);
            // 
            // CS_CB_Material
            // 
            this.CS_CB_Material.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CS_CB_Material.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CS_CB_Material.DropDownWidth = 400;
            this.CS_CB_Material.FormattingEnabled = true;
            this.CS_CB_Material.Location = new System.Drawing.Point(33, 20);
            this.CS_CB_Material.Name = "CS_CB_Material";
            this.CS_CB_Material.Size = new System.Drawing.Size(386, 22);
            this.CS_CB_Material.TabIndex = 1;
            this.CS_CB_Material.SelectedIndexChanged += new System.EventHandler(this.CS_CB_Material_SelectedIndexChanged);
            // 
            // CS_CB_Head
            // 
            this.CS_CB_Head.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CS_CB_Head.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CS_CB_Head.FormattingEnabled = true;
            this.CS_CB_Head.Location = new System.Drawing.Point(561, 70);
            this.CS_CB_Head.Name = "CS_CB_Head";
            this.CS_CB_Head.Size = new System.Drawing.Size(185, 22);
            this.CS_CB_Head.TabIndex = 4;
            this.CS_CB_Head.SelectedIndexChanged += new System.EventHandler(this.CS_CB_Head_SelectedIndexChanged);

            // 
            // ES_TB_No
            // 
            this.ES_TB_No.BackColor = System.Drawing.SystemColors.Window;
            this.ES_TB_No.InputType = NumBox.NumBoxType.String;
            this.ES_TB_No.Location = new System.Drawing.Point(65, 70);
            this.ES_TB_No.Name = "ES_TB_No";
            this.ES_TB_No.Size = new System.Drawing.Size(180, 21);
            this.ES_TB_No.TabIndex = 38;
            this.ES_TB_No.Value = 0D;
            // 
            // ES_DB_V
            // 
            this.ES_DB_V.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_V.Location = new System.Drawing.Point(102, 45);
            this.ES_DB_V.Name = "ES_DB_V";
            this.ES_DB_V.ReadOnly = true;
            this.ES_DB_V.Size = new System.Drawing.Size(120, 21);
            this.ES_DB_V.TabIndex = 2;
            this.ES_DB_V.TabStop = false;
            this.ES_DB_V.Value = 0D;
            this.ES_DB_V.Visible = false;
            // 
            // ES_DB_S
            // 
            this.ES_DB_S.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_S.Location = new System.Drawing.Point(324, 45);
            this.ES_DB_S.Name = "ES_DB_S";
            this.ES_DB_S.ReadOnly = true;
            this.ES_DB_S.Size = new System.Drawing.Size(120, 21);
            this.ES_DB_S.TabIndex = 2;
            this.ES_DB_S.TabStop = false;
            this.ES_DB_S.Value = 0D;
            // 
            // ES_DB_Sj
            // 
            this.ES_DB_Sj.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Sj.Location = new System.Drawing.Point(377, 15);
            this.ES_DB_Sj.Name = "ES_DB_Sj";
            this.ES_DB_Sj.ReadOnly = true;
            this.ES_DB_Sj.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Sj.TabIndex = 2;
            this.ES_DB_Sj.TabStop = false;
            this.ES_DB_Sj.Value = 0D;
            // 
            // ES_DB_Hj
            // 
            this.ES_DB_Hj.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Hj.Location = new System.Drawing.Point(225, 15);
            this.ES_DB_Hj.Name = "ES_DB_Hj";
            this.ES_DB_Hj.ReadOnly = true;
            this.ES_DB_Hj.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Hj.TabIndex = 2;
            this.ES_DB_Hj.TabStop = false;
            this.ES_DB_Hj.Value = 0D;
            // 
            // ES_DB_Fj
            // 
            this.ES_DB_Fj.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Fj.Location = new System.Drawing.Point(80, 20);
            this.ES_DB_Fj.Name = "ES_DB_Fj";
            this.ES_DB_Fj.ReadOnly = true;
            this.ES_DB_Fj.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Fj.TabIndex = 2;
            this.ES_DB_Fj.TabStop = false;
            this.ES_DB_Fj.Value = 0D;
            // 
            // ES_DB_K
            // 
            this.ES_DB_K.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_K.Location = new System.Drawing.Point(82, 67);
            this.ES_DB_K.Name = "ES_DB_K";
            this.ES_DB_K.ReadOnly = true;
            this.ES_DB_K.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_K.TabIndex = 2;
            this.ES_DB_K.TabStop = false;
            this.ES_DB_K.Value = 0D;
            // 
            // ES_CB_Head_R
            // 
            this.ES_CB_Head_R.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ES_CB_Head_R.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ES_CB_Head_R.FormattingEnabled = true;
            this.ES_CB_Head_R.Location = new System.Drawing.Point(213, 15);
            this.ES_CB_Head_R.Name = "ES_CB_Head_R";
            this.ES_CB_Head_R.Size = new System.Drawing.Size(120, 22);
            this.ES_CB_Head_R.TabIndex = 2;
            this.ES_CB_Head_R.SelectedIndexChanged += new System.EventHandler(this.ES_CB_Head_R_SelectedIndexChanged);
            // 
            // ES_CB_Head_L
            // 
            this.ES_CB_Head_L.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ES_CB_Head_L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ES_CB_Head_L.FormattingEnabled = true;
            this.ES_CB_Head_L.Location = new System.Drawing.Point(48, 15);
            this.ES_CB_Head_L.Name = "ES_CB_Head_L";
            this.ES_CB_Head_L.Size = new System.Drawing.Size(120, 22);
            this.ES_CB_Head_L.TabIndex = 1;
            this.ES_CB_Head_L.SelectedIndexChanged += new System.EventHandler(this.ES_CB_Head_L_SelectedIndexChanged);
            // 
            // ES_TB_Sg
            // 
            this.ES_TB_Sg.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_TB_Sg.Location = new System.Drawing.Point(103, 140);
            this.ES_TB_Sg.Name = "ES_TB_Sg";
            this.ES_TB_Sg.ReadOnly = true;
            this.ES_TB_Sg.Size = new System.Drawing.Size(125, 21);
            this.ES_TB_Sg.TabIndex = 2;
            this.ES_TB_Sg.TabStop = false;
            this.ES_TB_Sg.Value = 0D;
            // 
            // ES_TB_Sp
            // 
            this.ES_TB_Sp.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_TB_Sp.InputType = NumBox.NumBoxType.String;
            this.ES_TB_Sp.Location = new System.Drawing.Point(103, 80);
            this.ES_TB_Sp.Name = "ES_TB_Sp";
            this.ES_TB_Sp.ReadOnly = true;
            this.ES_TB_Sp.Size = new System.Drawing.Size(125, 21);
            this.ES_TB_Sp.TabIndex = 2;
            this.ES_TB_Sp.TabStop = false;
            this.ES_TB_Sp.Value = 0D;
            // 
            // ES_TB_Sj
            // 
            this.ES_TB_Sj.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_TB_Sj.InputType = NumBox.NumBoxType.String;
            this.ES_TB_Sj.Location = new System.Drawing.Point(103, 110);
            this.ES_TB_Sj.Name = "ES_TB_Sj";
            this.ES_TB_Sj.ReadOnly = true;
            this.ES_TB_Sj.Size = new System.Drawing.Size(125, 21);
            this.ES_TB_Sj.TabIndex = 2;
            this.ES_TB_Sj.TabStop = false;
            this.ES_TB_Sj.Value = 0D;
            // 
            // ES_TB_Lf
            // 
            this.ES_TB_Lf.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_TB_Lf.InputType = NumBox.NumBoxType.String;
            this.ES_TB_Lf.Location = new System.Drawing.Point(103, 50);
            this.ES_TB_Lf.Name = "ES_TB_Lf";
            this.ES_TB_Lf.ReadOnly = true;
            this.ES_TB_Lf.Size = new System.Drawing.Size(125, 21);
            this.ES_TB_Lf.TabIndex = 2;
            this.ES_TB_Lf.TabStop = false;
            this.ES_TB_Lf.Value = 0D;
            // 
            // ES_CB_Cycle
            // 
            this.ES_CB_Cycle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ES_CB_Cycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ES_CB_Cycle.FormattingEnabled = true;
            this.ES_CB_Cycle.Items.AddRange(new object[] {
            "10^4",
            "10^5",
            "10^6",
            "10^7"});
            this.ES_CB_Cycle.Location = new System.Drawing.Point(103, 20);
            this.ES_CB_Cycle.Name = "ES_CB_Cycle";
            this.ES_CB_Cycle.Size = new System.Drawing.Size(125, 22);
            this.ES_CB_Cycle.TabIndex = 1;

            // 
            // ES_DB_Gama0
            // 
            this.ES_DB_Gama0.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Gama0.Location = new System.Drawing.Point(488, 50);
            this.ES_DB_Gama0.Name = "ES_DB_Gama0";
            this.ES_DB_Gama0.ReadOnly = true;
            this.ES_DB_Gama0.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Gama0.TabIndex = 23;
            this.ES_DB_Gama0.TabStop = false;
            this.ES_DB_Gama0.Value = 0D;
            // 
            // ES_DB_GamaA
            // 
            this.ES_DB_GamaA.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_GamaA.Location = new System.Drawing.Point(488, 140);
            this.ES_DB_GamaA.Name = "ES_DB_GamaA";
            this.ES_DB_GamaA.ReadOnly = true;
            this.ES_DB_GamaA.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_GamaA.TabIndex = 19;
            this.ES_DB_GamaA.TabStop = false;
            this.ES_DB_GamaA.Value = 0D;
            // 
            // ES_DB_TaoA
            // 
            this.ES_DB_TaoA.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_TaoA.Location = new System.Drawing.Point(373, 140);
            this.ES_DB_TaoA.Name = "ES_DB_TaoA";
            this.ES_DB_TaoA.ReadOnly = true;
            this.ES_DB_TaoA.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_TaoA.TabIndex = 20;
            this.ES_DB_TaoA.TabStop = false;
            this.ES_DB_TaoA.Value = 0D;
            // 
            // ES_DB_Sa
            // 
            this.ES_DB_Sa.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Sa.Location = new System.Drawing.Point(277, 140);
            this.ES_DB_Sa.Name = "ES_DB_Sa";
            this.ES_DB_Sa.ReadOnly = true;
            this.ES_DB_Sa.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Sa.TabIndex = 21;
            this.ES_DB_Sa.TabStop = false;
            this.ES_DB_Sa.Value = 0D;
            // 
            // ES_DB_Ha
            // 
            this.ES_DB_Ha.Location = new System.Drawing.Point(179, 140);
            this.ES_DB_Ha.Name = "ES_DB_Ha";
            this.ES_DB_Ha.Sign = false;
            this.ES_DB_Ha.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Ha.TabIndex = 8;
            this.ES_DB_Ha.Value = 0D;
            // 
            // ES_DB_Fa
            // 
            this.ES_DB_Fa.Location = new System.Drawing.Point(73, 140);
            this.ES_DB_Fa.Name = "ES_DB_Fa";
            this.ES_DB_Fa.Sign = false;
            this.ES_DB_Fa.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Fa.TabIndex = 7;
            this.ES_DB_Fa.Value = 0D;
            // 
            // ES_DB_dH0
            // 
            this.ES_DB_dH0.Location = new System.Drawing.Point(277, 50);
            this.ES_DB_dH0.Name = "ES_DB_dH0";
            this.ES_DB_dH0.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_dH0.TabIndex = 2;
            this.ES_DB_dH0.Value = 0D;
            // 
            // ES_DB_Gama2
            // 
            this.ES_DB_Gama2.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Gama2.Location = new System.Drawing.Point(488, 110);
            this.ES_DB_Gama2.Name = "ES_DB_Gama2";
            this.ES_DB_Gama2.ReadOnly = true;
            this.ES_DB_Gama2.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Gama2.TabIndex = 2;
            this.ES_DB_Gama2.TabStop = false;
            this.ES_DB_Gama2.Value = 0D;
            // 
            // ES_DB_Gama
            // 
            this.ES_DB_Gama.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Gama.Location = new System.Drawing.Point(488, 170);
            this.ES_DB_Gama.Name = "ES_DB_Gama";
            this.ES_DB_Gama.ReadOnly = true;
            this.ES_DB_Gama.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Gama.TabIndex = 2;
            this.ES_DB_Gama.TabStop = false;
            this.ES_DB_Gama.Value = 0D;
            // 
            // ES_DB_Tao2
            // 
            this.ES_DB_Tao2.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Tao2.Location = new System.Drawing.Point(373, 110);
            this.ES_DB_Tao2.Name = "ES_DB_Tao2";
            this.ES_DB_Tao2.ReadOnly = true;
            this.ES_DB_Tao2.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Tao2.TabIndex = 2;
            this.ES_DB_Tao2.TabStop = false;
            this.ES_DB_Tao2.Value = 0D;
            // 
            // ES_DB_W2
            // 
            this.ES_DB_W2.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_W2.Location = new System.Drawing.Point(488, 200);
            this.ES_DB_W2.Name = "ES_DB_W2";
            this.ES_DB_W2.ReadOnly = true;
            this.ES_DB_W2.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_W2.TabIndex = 2;
            this.ES_DB_W2.TabStop = false;
            this.ES_DB_W2.Value = 0D;
            // 
            // ES_DB_Tao0
            // 
            this.ES_DB_Tao0.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Tao0.Location = new System.Drawing.Point(373, 50);
            this.ES_DB_Tao0.Name = "ES_DB_Tao0";
            this.ES_DB_Tao0.ReadOnly = true;
            this.ES_DB_Tao0.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Tao0.TabIndex = 2;
            this.ES_DB_Tao0.TabStop = false;
            this.ES_DB_Tao0.Value = 0D;
            // 
            // ES_DB_Gama1
            // 
            this.ES_DB_Gama1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Gama1.Location = new System.Drawing.Point(488, 80);
            this.ES_DB_Gama1.Name = "ES_DB_Gama1";
            this.ES_DB_Gama1.ReadOnly = true;
            this.ES_DB_Gama1.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Gama1.TabIndex = 2;
            this.ES_DB_Gama1.TabStop = false;
            this.ES_DB_Gama1.Value = 0D;
            // 
            // ES_DB_Tao1
            // 
            this.ES_DB_Tao1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Tao1.Location = new System.Drawing.Point(373, 80);
            this.ES_DB_Tao1.Name = "ES_DB_Tao1";
            this.ES_DB_Tao1.ReadOnly = true;
            this.ES_DB_Tao1.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Tao1.TabIndex = 2;
            this.ES_DB_Tao1.TabStop = false;
            this.ES_DB_Tao1.Value = 0D;
            // 
            // ES_DB_S2
            // 
            this.ES_DB_S2.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_S2.Location = new System.Drawing.Point(277, 110);
            this.ES_DB_S2.Name = "ES_DB_S2";
            this.ES_DB_S2.ReadOnly = true;
            this.ES_DB_S2.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_S2.TabIndex = 2;
            this.ES_DB_S2.TabStop = false;
            this.ES_DB_S2.Value = 0D;
            // 
            // ES_DB_Ss
            // 
            this.ES_DB_Ss.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Ss.Location = new System.Drawing.Point(277, 170);
            this.ES_DB_Ss.Name = "ES_DB_Ss";
            this.ES_DB_Ss.ReadOnly = true;
            this.ES_DB_Ss.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Ss.TabIndex = 2;
            this.ES_DB_Ss.TabStop = false;
            this.ES_DB_Ss.Value = 0D;
            // 
            // ES_DB_TaoS
            // 
            this.ES_DB_TaoS.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_TaoS.Location = new System.Drawing.Point(373, 170);
            this.ES_DB_TaoS.Name = "ES_DB_TaoS";
            this.ES_DB_TaoS.ReadOnly = true;
            this.ES_DB_TaoS.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_TaoS.TabIndex = 2;
            this.ES_DB_TaoS.TabStop = false;
            this.ES_DB_TaoS.Value = 0D;
            // 
            // ES_DB_S1
            // 
            this.ES_DB_S1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_S1.Location = new System.Drawing.Point(277, 80);
            this.ES_DB_S1.Name = "ES_DB_S1";
            this.ES_DB_S1.ReadOnly = true;
            this.ES_DB_S1.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_S1.TabIndex = 2;
            this.ES_DB_S1.TabStop = false;
            this.ES_DB_S1.Value = 0D;
            // 
            // ES_TB_Rw
            // 
            this.ES_TB_Rw.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_TB_Rw.InputType = NumBox.NumBoxType.String;
            this.ES_TB_Rw.Location = new System.Drawing.Point(324, 200);
            this.ES_TB_Rw.Name = "ES_TB_Rw";
            this.ES_TB_Rw.ReadOnly = true;
            this.ES_TB_Rw.Size = new System.Drawing.Size(65, 21);
            this.ES_TB_Rw.TabIndex = 2;
            this.ES_TB_Rw.TabStop = false;
            this.ES_TB_Rw.Value = 0D;
            // 
            // ES_DB_Fp
            // 
            this.ES_DB_Fp.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Fp.Location = new System.Drawing.Point(73, 200);
            this.ES_DB_Fp.Name = "ES_DB_Fp";
            this.ES_DB_Fp.ReadOnly = true;
            this.ES_DB_Fp.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Fp.TabIndex = 2;
            this.ES_DB_Fp.TabStop = false;
            this.ES_DB_Fp.Value = 0D;
            // 
            // ES_DB_H2
            // 
            this.ES_DB_H2.Location = new System.Drawing.Point(179, 110);
            this.ES_DB_H2.Name = "ES_DB_H2";
            this.ES_DB_H2.Sign = false;
            this.ES_DB_H2.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_H2.TabIndex = 6;
            this.ES_DB_H2.Value = 0D;
            this.ES_DB_H2.Leave += new System.EventHandler(this.ES_DB_H1_Leave);
            // 
            // ES_DB_Hs
            // 
            this.ES_DB_Hs.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Hs.Location = new System.Drawing.Point(179, 170);
            this.ES_DB_Hs.Name = "ES_DB_Hs";
            this.ES_DB_Hs.ReadOnly = true;
            this.ES_DB_Hs.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Hs.TabIndex = 2;
            this.ES_DB_Hs.TabStop = false;
            this.ES_DB_Hs.Value = 0D;
            // 
            // ES_DB_h
            // 
            this.ES_DB_h.Location = new System.Drawing.Point(179, 200);
            this.ES_DB_h.Name = "ES_DB_h";
            this.ES_DB_h.Sign = false;
            this.ES_DB_h.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_h.TabIndex = 9;
            this.ES_DB_h.Value = 0D;
            this.ES_DB_h.Leave += new System.EventHandler(this.ES_DB_h_Leave);
            // 
            // ES_DB_F0
            // 
            this.ES_DB_F0.Location = new System.Drawing.Point(73, 50);
            this.ES_DB_F0.Name = "ES_DB_F0";
            this.ES_DB_F0.Sign = false;
            this.ES_DB_F0.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_F0.TabIndex = 1;
            this.ES_DB_F0.Value = 0D;
            // 
            // ES_DB_Fs
            // 
            this.ES_DB_Fs.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Fs.Location = new System.Drawing.Point(73, 170);
            this.ES_DB_Fs.Name = "ES_DB_Fs";
            this.ES_DB_Fs.ReadOnly = true;
            this.ES_DB_Fs.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Fs.TabIndex = 2;
            this.ES_DB_Fs.TabStop = false;
            this.ES_DB_Fs.Value = 0D;
            // 
            // ES_DB_F1
            // 
            this.ES_DB_F1.Location = new System.Drawing.Point(73, 80);
            this.ES_DB_F1.Name = "ES_DB_F1";
            this.ES_DB_F1.Sign = false;
            this.ES_DB_F1.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_F1.TabIndex = 3;
            this.ES_DB_F1.Value = 0D;
            this.ES_DB_F1.Leave += new System.EventHandler(this.ES_DB_F1_Leave);
            // 
            // ES_DB_F2
            // 
            this.ES_DB_F2.Location = new System.Drawing.Point(73, 110);
            this.ES_DB_F2.Name = "ES_DB_F2";
            this.ES_DB_F2.Sign = false;
            this.ES_DB_F2.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_F2.TabIndex = 5;
            this.ES_DB_F2.Value = 0D;
            this.ES_DB_F2.Leave += new System.EventHandler(this.ES_DB_F2_Leave);
            // 
            // ES_DB_H1
            // 
            this.ES_DB_H1.Location = new System.Drawing.Point(179, 80);
            this.ES_DB_H1.Name = "ES_DB_H1";
            this.ES_DB_H1.Sign = false;
            this.ES_DB_H1.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_H1.TabIndex = 4;
            this.ES_DB_H1.Value = 0D;
            this.ES_DB_H1.Leave += new System.EventHandler(this.ES_DB_H1_Leave);
            // 
            // ES_DB_H0
            // 
            this.ES_DB_H0.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_H0.Location = new System.Drawing.Point(179, 50);
            this.ES_DB_H0.Name = "ES_DB_H0";
            this.ES_DB_H0.ReadOnly = true;
            this.ES_DB_H0.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_H0.TabIndex = 2;
            this.ES_DB_H0.TabStop = false;
            this.ES_DB_H0.Value = 0D;
            this.ES_DB_H0.Leave += new System.EventHandler(this.ES_DB_H0_Leave);
            // 
            // ES_DB_R4
            // 
            this.ES_DB_R4.Location = new System.Drawing.Point(230, 320);
            this.ES_DB_R4.Name = "ES_DB_R4";
            this.ES_DB_R4.Sign = false;
            this.ES_DB_R4.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_R4.TabIndex = 15;
            this.ES_DB_R4.Value = 0D;
            // 
            // ES_DB_R2
            // 
            this.ES_DB_R2.Location = new System.Drawing.Point(80, 320);
            this.ES_DB_R2.Name = "ES_DB_R2";
            this.ES_DB_R2.Sign = false;
            this.ES_DB_R2.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_R2.TabIndex = 13;
            this.ES_DB_R2.Value = 0D;
            // 
            // ES_DB_Lr
            // 
            this.ES_DB_Lr.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Lr.Location = new System.Drawing.Point(230, 170);
            this.ES_DB_Lr.Name = "ES_DB_Lr";
            this.ES_DB_Lr.ReadOnly = true;
            this.ES_DB_Lr.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Lr.TabIndex = 8;
            this.ES_DB_Lr.TabStop = false;
            this.ES_DB_Lr.Value = 0D;
            this.ES_DB_Lr.Leave += new System.EventHandler(this.ES_DB_Lr_Leave);
            // 
            // ES_DB_t
            // 
            this.ES_DB_t.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_t.Location = new System.Drawing.Point(80, 140);
            this.ES_DB_t.Name = "ES_DB_t";
            this.ES_DB_t.ReadOnly = true;
            this.ES_DB_t.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_t.TabIndex = 2;
            this.ES_DB_t.TabStop = false;
            this.ES_DB_t.Value = 0D;
            // 
            // ES_DB_Rr
            // 
            this.ES_DB_Rr.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Rr.Location = new System.Drawing.Point(230, 230);
            this.ES_DB_Rr.Name = "ES_DB_Rr";
            this.ES_DB_Rr.ReadOnly = true;
            this.ES_DB_Rr.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Rr.TabIndex = 10;
            this.ES_DB_Rr.TabStop = false;
            this.ES_DB_Rr.Value = 0D;
            this.ES_DB_Rr.Leave += new System.EventHandler(this.ES_DB_Dr_Leave);
            // 
            // ES_DB_Delta
            // 
            this.ES_DB_Delta.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Delta.Location = new System.Drawing.Point(80, 200);
            this.ES_DB_Delta.Name = "ES_DB_Delta";
            this.ES_DB_Delta.ReadOnly = true;
            this.ES_DB_Delta.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Delta.TabIndex = 4;
            this.ES_DB_Delta.TabStop = false;
            this.ES_DB_Delta.Value = 0D;
            // 
            // ES_DB_nl
            // 
            this.ES_DB_nl.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_nl.Location = new System.Drawing.Point(230, 80);
            this.ES_DB_nl.Name = "ES_DB_nl";
            this.ES_DB_nl.ReadOnly = true;
            this.ES_DB_nl.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_nl.TabIndex = 5;
            this.ES_DB_nl.TabStop = false;
            this.ES_DB_nl.Value = 0D;
            this.ES_DB_nl.Leave += new System.EventHandler(this.ES_DB_nl_Leave);
            // 
            // ES_DB_D
            // 
            this.ES_DB_D.Location = new System.Drawing.Point(80, 50);
            this.ES_DB_D.Name = "ES_DB_D";
            this.ES_DB_D.Sign = false;
            this.ES_DB_D.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_D.TabIndex = 2;
            this.ES_DB_D.Value = 0D;
            this.ES_DB_D.Leave += new System.EventHandler(this.ES_DB_D_Leave);
            // 
            // ES_DB_C
            // 
            this.ES_DB_C.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_C.Location = new System.Drawing.Point(80, 230);
            this.ES_DB_C.Name = "ES_DB_C";
            this.ES_DB_C.ReadOnly = true;
            this.ES_DB_C.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_C.TabIndex = 2;
            this.ES_DB_C.TabStop = false;
            this.ES_DB_C.Value = 0D;
            // 
            // ES_DB_Rl
            // 
            this.ES_DB_Rl.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Rl.Location = new System.Drawing.Point(230, 200);
            this.ES_DB_Rl.Name = "ES_DB_Rl";
            this.ES_DB_Rl.ReadOnly = true;
            this.ES_DB_Rl.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Rl.TabIndex = 9;
            this.ES_DB_Rl.TabStop = false;
            this.ES_DB_Rl.Value = 0D;
            this.ES_DB_Rl.Leave += new System.EventHandler(this.ES_DB_Dl_Leave);
            // 
            // ES_DB_Alpha
            // 
            this.ES_DB_Alpha.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Alpha.Location = new System.Drawing.Point(80, 170);
            this.ES_DB_Alpha.Name = "ES_DB_Alpha";
            this.ES_DB_Alpha.ReadOnly = true;
            this.ES_DB_Alpha.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Alpha.TabIndex = 2;
            this.ES_DB_Alpha.TabStop = false;
            this.ES_DB_Alpha.Value = 0D;
            // 
            // ES_DB_De
            // 
            this.ES_DB_De.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_De.Location = new System.Drawing.Point(230, 260);
            this.ES_DB_De.Name = "ES_DB_De";
            this.ES_DB_De.ReadOnly = true;
            this.ES_DB_De.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_De.TabIndex = 11;
            this.ES_DB_De.TabStop = false;
            this.ES_DB_De.Value = 0D;
            // 
            // ES_DB_nr
            // 
            this.ES_DB_nr.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_nr.Location = new System.Drawing.Point(230, 110);
            this.ES_DB_nr.Name = "ES_DB_nr";
            this.ES_DB_nr.ReadOnly = true;
            this.ES_DB_nr.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_nr.TabIndex = 6;
            this.ES_DB_nr.TabStop = false;
            this.ES_DB_nr.Value = 0D;
            this.ES_DB_nr.Leave += new System.EventHandler(this.ES_DB_nr_Leave);
            // 
            // ES_DB_R3
            // 
            this.ES_DB_R3.Location = new System.Drawing.Point(230, 290);
            this.ES_DB_R3.Name = "ES_DB_R3";
            this.ES_DB_R3.Sign = false;
            this.ES_DB_R3.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_R3.TabIndex = 14;
            this.ES_DB_R3.Value = 0D;
            // 
            // ES_DB_L
            // 
            this.ES_DB_L.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_L.Location = new System.Drawing.Point(80, 260);
            this.ES_DB_L.Name = "ES_DB_L";
            this.ES_DB_L.ReadOnly = true;
            this.ES_DB_L.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_L.TabIndex = 2;
            this.ES_DB_L.TabStop = false;
            this.ES_DB_L.Value = 0D;
            // 
            // ES_DB_Ll
            // 
            this.ES_DB_Ll.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Ll.Location = new System.Drawing.Point(230, 140);
            this.ES_DB_Ll.Name = "ES_DB_Ll";
            this.ES_DB_Ll.ReadOnly = true;
            this.ES_DB_Ll.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Ll.TabIndex = 7;
            this.ES_DB_Ll.TabStop = false;
            this.ES_DB_Ll.Value = 0D;
            this.ES_DB_Ll.Leave += new System.EventHandler(this.ES_DB_Ll_Leave);
            // 
            // ES_DB_D1
            // 
            this.ES_DB_D1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_D1.Location = new System.Drawing.Point(80, 80);
            this.ES_DB_D1.Name = "ES_DB_D1";
            this.ES_DB_D1.ReadOnly = true;
            this.ES_DB_D1.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_D1.TabIndex = 2;
            this.ES_DB_D1.TabStop = false;
            this.ES_DB_D1.Value = 0D;
            // 
            // ES_DB_R1
            // 
            this.ES_DB_R1.Location = new System.Drawing.Point(80, 290);
            this.ES_DB_R1.Name = "ES_DB_R1";
            this.ES_DB_R1.Sign = false;
            this.ES_DB_R1.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_R1.TabIndex = 12;
            this.ES_DB_R1.Value = 0D;
            // 
            // ES_DB_n
            // 
            this.ES_DB_n.Location = new System.Drawing.Point(230, 20);
            this.ES_DB_n.Name = "ES_DB_n";
            this.ES_DB_n.Sign = false;
            this.ES_DB_n.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_n.TabIndex = 3;
            this.ES_DB_n.Value = 0D;
            this.ES_DB_n.Leave += new System.EventHandler(this.ES_DB_n_Leave);
            // 
            // ES_DB_D2
            // 
            this.ES_DB_D2.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_D2.Location = new System.Drawing.Point(80, 110);
            this.ES_DB_D2.Name = "ES_DB_D2";
            this.ES_DB_D2.ReadOnly = true;
            this.ES_DB_D2.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_D2.TabIndex = 2;
            this.ES_DB_D2.TabStop = false;
            this.ES_DB_D2.Value = 0D;
            // 
            // ES_DB_n1
            // 
            this.ES_DB_n1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_n1.Location = new System.Drawing.Point(230, 50);
            this.ES_DB_n1.Name = "ES_DB_n1";
            this.ES_DB_n1.ReadOnly = true;
            this.ES_DB_n1.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_n1.TabIndex = 2;
            this.ES_DB_n1.TabStop = false;
            this.ES_DB_n1.Value = 0D;
            // 
            // ES_DB_dd
            // 
            this.ES_DB_dd.Location = new System.Drawing.Point(80, 20);
            this.ES_DB_dd.Name = "ES_DB_dd";
            this.ES_DB_dd.Sign = false;
            this.ES_DB_dd.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_dd.TabIndex = 1;
            this.ES_DB_dd.Value = 0D;
            this.ES_DB_dd.Leave += new System.EventHandler(this.ES_DB_dd_Leave);
            // 
            // ES_DB_Kt
            // 
            this.ES_DB_Kt.Location = new System.Drawing.Point(397, 80);
            this.ES_DB_Kt.Name = "ES_DB_Kt";
            this.ES_DB_Kt.Sign = false;
            this.ES_DB_Kt.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Kt.TabIndex = 9;
            this.ES_DB_Kt.Text = "1";
            this.ES_DB_Kt.Value = 1D;
            // 
            // ES_DB_TaoP
            // 
            this.ES_DB_TaoP.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_TaoP.Location = new System.Drawing.Point(562, 80);
            this.ES_DB_TaoP.Name = "ES_DB_TaoP";
            this.ES_DB_TaoP.ReadOnly = true;
            this.ES_DB_TaoP.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_TaoP.TabIndex = 2;
            this.ES_DB_TaoP.TabStop = false;
            this.ES_DB_TaoP.Value = 0D;
            // 
            // ES_DB_E
            // 
            this.ES_DB_E.Location = new System.Drawing.Point(230, 80);
            this.ES_DB_E.Name = "ES_DB_E";
            this.ES_DB_E.Sign = false;
            this.ES_DB_E.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_E.TabIndex = 7;
            this.ES_DB_E.Value = 0D;
            // 
            // ES_DB_m
            // 
            this.ES_DB_m.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_m.Location = new System.Drawing.Point(733, 80);
            this.ES_DB_m.Name = "ES_DB_m";
            this.ES_DB_m.ReadOnly = true;
            this.ES_DB_m.Size = new System.Drawing.Size(120, 21);
            this.ES_DB_m.TabIndex = 2;
            this.ES_DB_m.TabStop = false;
            this.ES_DB_m.Value = 0D;
            // 
            // ES_DB_Ks
            // 
            this.ES_DB_Ks.Location = new System.Drawing.Point(397, 50);
            this.ES_DB_Ks.Name = "ES_DB_Ks";
            this.ES_DB_Ks.Sign = false;
            this.ES_DB_Ks.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Ks.TabIndex = 8;
            this.ES_DB_Ks.Text = "1";
            this.ES_DB_Ks.Value = 1D;
            this.ES_DB_Ks.Leave += new System.EventHandler(this.ES_CB_Material_Hard_SelectedIndexChanged);
            // 
            // ES_DB_Rou
            // 
            this.ES_DB_Rou.Location = new System.Drawing.Point(733, 50);
            this.ES_DB_Rou.Name = "ES_DB_Rou";
            this.ES_DB_Rou.Sign = false;
            this.ES_DB_Rou.Size = new System.Drawing.Size(120, 21);
            this.ES_DB_Rou.TabIndex = 10;
            this.ES_DB_Rou.Value = 0D;
            // 
            // ES_DB_Rm
            // 
            this.ES_DB_Rm.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ES_DB_Rm.Location = new System.Drawing.Point(562, 50);
            this.ES_DB_Rm.Name = "ES_DB_Rm";
            this.ES_DB_Rm.ReadOnly = true;
            this.ES_DB_Rm.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_Rm.TabIndex = 2;
            this.ES_DB_Rm.TabStop = false;
            this.ES_DB_Rm.Value = 0D;
            // 
            // ES_DB_G
            // 
            this.ES_DB_G.Location = new System.Drawing.Point(230, 50);
            this.ES_DB_G.Name = "ES_DB_G";
            this.ES_DB_G.Sign = false;
            this.ES_DB_G.Size = new System.Drawing.Size(60, 21);
            this.ES_DB_G.TabIndex = 6;
            this.ES_DB_G.Value = 0D;
            // 
            // ES_CB_Material_Hard
            // 
            this.ES_CB_Material_Hard.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ES_CB_Material_Hard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ES_CB_Material_Hard.FormattingEnabled = true;
            this.ES_CB_Material_Hard.Location = new System.Drawing.Point(732, 20);
            this.ES_CB_Material_Hard.Name = "ES_CB_Material_Hard";
            this.ES_CB_Material_Hard.Size = new System.Drawing.Size(120, 22);
            this.ES_CB_Material_Hard.TabIndex = 3;
            this.ES_CB_Material_Hard.SelectedIndexChanged += new System.EventHandler(this.ES_CB_Material_Hard_SelectedIndexChanged);
            // 
            // ES_CB_Material_Brand
            // 
            this.ES_CB_Material_Brand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ES_CB_Material_Brand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ES_CB_Material_Brand.FormattingEnabled = true;
            this.ES_CB_Material_Brand.Location = new System.Drawing.Point(449, 20);
            this.ES_CB_Material_Brand.Name = "ES_CB_Material_Brand";
            this.ES_CB_Material_Brand.Size = new System.Drawing.Size(250, 22);
            this.ES_CB_Material_Brand.TabIndex = 2;
            this.ES_CB_Material_Brand.SelectedIndexChanged += new System.EventHandler(this.ES_CB_Material_Brand_SelectedIndexChanged);
            // 
            // ES_CB_TaoP_LMH
            // 
            this.ES_CB_TaoP_LMH.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ES_CB_TaoP_LMH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ES_CB_TaoP_LMH.FormattingEnabled = true;
            this.ES_CB_TaoP_LMH.Items.AddRange(new object[] {
            "下限",
            "中间",
            "上限"});
            this.ES_CB_TaoP_LMH.Location = new System.Drawing.Point(85, 80);
            this.ES_CB_TaoP_LMH.Name = "ES_CB_TaoP_LMH";
            this.ES_CB_TaoP_LMH.Size = new System.Drawing.Size(60, 22);
            this.ES_CB_TaoP_LMH.TabIndex = 5;
            this.ES_CB_TaoP_LMH.SelectedIndexChanged += new System.EventHandler(this.ES_CB_Material_Hard_SelectedIndexChanged);
            // 
            // ES_CB_Rm_LMH
            // 
            this.ES_CB_Rm_LMH.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ES_CB_Rm_LMH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ES_CB_Rm_LMH.FormattingEnabled = true;
            this.ES_CB_Rm_LMH.Items.AddRange(new object[] {
            "下限",
            "中间",
            "上限"});
            this.ES_CB_Rm_LMH.Location = new System.Drawing.Point(85, 50);
            this.ES_CB_Rm_LMH.Name = "ES_CB_Rm_LMH";
            this.ES_CB_Rm_LMH.Size = new System.Drawing.Size(60, 22);
            this.ES_CB_Rm_LMH.TabIndex = 4;
            this.ES_CB_Rm_LMH.SelectedIndexChanged += new System.EventHandler(this.ES_CB_Material_Hard_SelectedIndexChanged);
            // 
            // ES_CB_Material
            // 
            this.ES_CB_Material.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ES_CB_Material.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ES_CB_Material.DropDownWidth = 400;
            this.ES_CB_Material.FormattingEnabled = true;
            this.ES_CB_Material.Location = new System.Drawing.Point(33, 20);
            this.ES_CB_Material.Name = "ES_CB_Material";
            this.ES_CB_Material.Size = new System.Drawing.Size(386, 22);
            this.ES_CB_Material.TabIndex = 1;
            this.ES_CB_Material.SelectedIndexChanged += new System.EventHandler(this.ES_CB_Material_SelectedIndexChanged);
            // 
            // TS_TB_No
            // 
            this.TS_TB_No.BackColor = System.Drawing.SystemColors.Window;
            this.TS_TB_No.InputType = NumBox.NumBoxType.String;
            this.TS_TB_No.Location = new System.Drawing.Point(65, 70);
            this.TS_TB_No.Name = "TS_TB_No";
            this.TS_TB_No.Size = new System.Drawing.Size(180, 21);
            this.TS_TB_No.TabIndex = 38;
            this.TS_TB_No.Value = 0D;
            // 
            // TS_DB_V
            // 
            this.TS_DB_V.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_V.Location = new System.Drawing.Point(341, 43);
            this.TS_DB_V.Name = "TS_DB_V";
            this.TS_DB_V.ReadOnly = true;
            this.TS_DB_V.Size = new System.Drawing.Size(120, 21);
            this.TS_DB_V.TabIndex = 2;
            this.TS_DB_V.TabStop = false;
            this.TS_DB_V.Value = 0D;
            this.TS_DB_V.Visible = false;
            // 
            // TS_DB_SigmaJ
            // 
            this.TS_DB_SigmaJ.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_SigmaJ.Location = new System.Drawing.Point(40, 79);
            this.TS_DB_SigmaJ.Name = "TS_DB_SigmaJ";
            this.TS_DB_SigmaJ.ReadOnly = true;
            this.TS_DB_SigmaJ.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_SigmaJ.TabIndex = 2;
            this.TS_DB_SigmaJ.TabStop = false;
            this.TS_DB_SigmaJ.Value = 0D;
            // 
            // TS_DB_AlphaJ
            // 
            this.TS_DB_AlphaJ.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_AlphaJ.Location = new System.Drawing.Point(408, 13);
            this.TS_DB_AlphaJ.Name = "TS_DB_AlphaJ";
            this.TS_DB_AlphaJ.ReadOnly = true;
            this.TS_DB_AlphaJ.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_AlphaJ.TabIndex = 2;
            this.TS_DB_AlphaJ.TabStop = false;
            this.TS_DB_AlphaJ.Value = 0D;
            // 
            // TS_DB_FaiJ
            // 
            this.TS_DB_FaiJ.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_FaiJ.Location = new System.Drawing.Point(247, 15);
            this.TS_DB_FaiJ.Name = "TS_DB_FaiJ";
            this.TS_DB_FaiJ.ReadOnly = true;
            this.TS_DB_FaiJ.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_FaiJ.TabIndex = 2;
            this.TS_DB_FaiJ.TabStop = false;
            this.TS_DB_FaiJ.Value = 0D;
            // 
            // TS_DB_S
            // 
            this.TS_DB_S.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_S.Location = new System.Drawing.Point(105, 45);
            this.TS_DB_S.Name = "TS_DB_S";
            this.TS_DB_S.ReadOnly = true;
            this.TS_DB_S.Size = new System.Drawing.Size(120, 21);
            this.TS_DB_S.TabIndex = 2;
            this.TS_DB_S.TabStop = false;
            this.TS_DB_S.Value = 0D;
            // 
            // TS_DB_Tj
            // 
            this.TS_DB_Tj.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_Tj.Location = new System.Drawing.Point(101, 15);
            this.TS_DB_Tj.Name = "TS_DB_Tj";
            this.TS_DB_Tj.ReadOnly = true;
            this.TS_DB_Tj.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_Tj.TabIndex = 2;
            this.TS_DB_Tj.TabStop = false;
            this.TS_DB_Tj.Value = 0D;
            // 
            // TS_DB_Dg
            // 
            this.TS_DB_Dg.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_Dg.Location = new System.Drawing.Point(103, 140);
            this.TS_DB_Dg.Name = "TS_DB_Dg";
            this.TS_DB_Dg.ReadOnly = true;
            this.TS_DB_Dg.Size = new System.Drawing.Size(125, 21);
            this.TS_DB_Dg.TabIndex = 2;
            this.TS_DB_Dg.TabStop = false;
            this.TS_DB_Dg.Value = 0D;
            // 
            // TS_TB_St
            // 
            this.TS_TB_St.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_TB_St.InputType = NumBox.NumBoxType.String;
            this.TS_TB_St.Location = new System.Drawing.Point(103, 80);
            this.TS_TB_St.Name = "TS_TB_St";
            this.TS_TB_St.ReadOnly = true;
            this.TS_TB_St.Size = new System.Drawing.Size(125, 21);
            this.TS_TB_St.TabIndex = 2;
            this.TS_TB_St.TabStop = false;
            this.TS_TB_St.Value = 0D;
            // 
            // TS_DB_Dn
            // 
            this.TS_DB_Dn.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_Dn.Location = new System.Drawing.Point(103, 110);
            this.TS_DB_Dn.Name = "TS_DB_Dn";
            this.TS_DB_Dn.ReadOnly = true;
            this.TS_DB_Dn.Size = new System.Drawing.Size(125, 21);
            this.TS_DB_Dn.TabIndex = 2;
            this.TS_DB_Dn.TabStop = false;
            this.TS_DB_Dn.Value = 0D;
            // 
            // TS_TB_Lf
            // 
            this.TS_TB_Lf.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_TB_Lf.InputType = NumBox.NumBoxType.String;
            this.TS_TB_Lf.Location = new System.Drawing.Point(103, 20);
            this.TS_TB_Lf.Name = "TS_TB_Lf";
            this.TS_TB_Lf.ReadOnly = true;
            this.TS_TB_Lf.Size = new System.Drawing.Size(125, 21);
            this.TS_TB_Lf.TabIndex = 2;
            this.TS_TB_Lf.TabStop = false;
            this.TS_TB_Lf.Value = 0D;
            // 
            // TS_TB_Sj
            // 
            this.TS_TB_Sj.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_TB_Sj.InputType = NumBox.NumBoxType.String;
            this.TS_TB_Sj.Location = new System.Drawing.Point(103, 50);
            this.TS_TB_Sj.Name = "TS_TB_Sj";
            this.TS_TB_Sj.ReadOnly = true;
            this.TS_TB_Sj.Size = new System.Drawing.Size(125, 21);
            this.TS_TB_Sj.TabIndex = 2;
            this.TS_TB_Sj.TabStop = false;
            this.TS_TB_Sj.Value = 0D;
            // 
            // TS_CB_Head
            // 
            this.TS_CB_Head.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.TS_CB_Head.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TS_CB_Head.FormattingEnabled = true;
            this.TS_CB_Head.Location = new System.Drawing.Point(575, 20);
            this.TS_CB_Head.Name = "TS_CB_Head";
            this.TS_CB_Head.Size = new System.Drawing.Size(120, 22);
            this.TS_CB_Head.TabIndex = 4;
            this.TS_CB_Head.SelectedIndexChanged += new System.EventHandler(this.TS_CB_Head_SelectedIndexChanged);
            // 
            // TS_DB_RoundAlpha0
            // 
            this.TS_DB_RoundAlpha0.Location = new System.Drawing.Point(115, 110);
            this.TS_DB_RoundAlpha0.Name = "TS_DB_RoundAlpha0";
            this.TS_DB_RoundAlpha0.Sign = false;
            this.TS_DB_RoundAlpha0.Size = new System.Drawing.Size(30, 21);
            this.TS_DB_RoundAlpha0.TabIndex = 7;
            this.TS_DB_RoundAlpha0.Text = "5";
            this.TS_DB_RoundAlpha0.Value = 5D;
            this.TS_DB_RoundAlpha0.Leave += new System.EventHandler(this.TS_DB_RoundAlpha0_Leave);
            // 
            // TS_DB_GamaA
            // 
            this.TS_DB_GamaA.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_GamaA.Location = new System.Drawing.Point(488, 140);
            this.TS_DB_GamaA.Name = "TS_DB_GamaA";
            this.TS_DB_GamaA.ReadOnly = true;
            this.TS_DB_GamaA.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_GamaA.TabIndex = 17;
            this.TS_DB_GamaA.TabStop = false;
            this.TS_DB_GamaA.Value = 0D;
            // 
            // TS_DB_SigmaA
            // 
            this.TS_DB_SigmaA.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_SigmaA.Location = new System.Drawing.Point(373, 140);
            this.TS_DB_SigmaA.Name = "TS_DB_SigmaA";
            this.TS_DB_SigmaA.ReadOnly = true;
            this.TS_DB_SigmaA.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_SigmaA.TabIndex = 18;
            this.TS_DB_SigmaA.TabStop = false;
            this.TS_DB_SigmaA.Value = 0D;
            // 
            // TS_DB_AlphaA
            // 
            this.TS_DB_AlphaA.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_AlphaA.Location = new System.Drawing.Point(277, 140);
            this.TS_DB_AlphaA.Name = "TS_DB_AlphaA";
            this.TS_DB_AlphaA.ReadOnly = true;
            this.TS_DB_AlphaA.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_AlphaA.TabIndex = 19;
            this.TS_DB_AlphaA.TabStop = false;
            this.TS_DB_AlphaA.Value = 0D;
            // 
            // TS_DB_FaiA
            // 
            this.TS_DB_FaiA.Location = new System.Drawing.Point(189, 140);
            this.TS_DB_FaiA.Name = "TS_DB_FaiA";
            this.TS_DB_FaiA.Sign = false;
            this.TS_DB_FaiA.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_FaiA.TabIndex = 8;
            this.TS_DB_FaiA.Value = 0D;
            // 
            // TS_DB_Ta
            // 
            this.TS_DB_Ta.Location = new System.Drawing.Point(73, 140);
            this.TS_DB_Ta.Name = "TS_DB_Ta";
            this.TS_DB_Ta.Sign = false;
            this.TS_DB_Ta.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_Ta.TabIndex = 7;
            this.TS_DB_Ta.Value = 0D;
            // 
            // TS_DB_Gama2
            // 
            this.TS_DB_Gama2.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_Gama2.Location = new System.Drawing.Point(488, 110);
            this.TS_DB_Gama2.Name = "TS_DB_Gama2";
            this.TS_DB_Gama2.ReadOnly = true;
            this.TS_DB_Gama2.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_Gama2.TabIndex = 2;
            this.TS_DB_Gama2.TabStop = false;
            this.TS_DB_Gama2.Value = 0D;
            // 
            // TS_DB_Sigma2
            // 
            this.TS_DB_Sigma2.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_Sigma2.Location = new System.Drawing.Point(373, 110);
            this.TS_DB_Sigma2.Name = "TS_DB_Sigma2";
            this.TS_DB_Sigma2.ReadOnly = true;
            this.TS_DB_Sigma2.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_Sigma2.TabIndex = 2;
            this.TS_DB_Sigma2.TabStop = false;
            this.TS_DB_Sigma2.Value = 0D;
            // 
            // TS_DB_Gama
            // 
            this.TS_DB_Gama.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_Gama.Location = new System.Drawing.Point(488, 170);
            this.TS_DB_Gama.Name = "TS_DB_Gama";
            this.TS_DB_Gama.ReadOnly = true;
            this.TS_DB_Gama.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_Gama.TabIndex = 2;
            this.TS_DB_Gama.TabStop = false;
            this.TS_DB_Gama.Value = 0D;
            // 
            // TS_DB_Gama1
            // 
            this.TS_DB_Gama1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_Gama1.Location = new System.Drawing.Point(488, 80);
            this.TS_DB_Gama1.Name = "TS_DB_Gama1";
            this.TS_DB_Gama1.ReadOnly = true;
            this.TS_DB_Gama1.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_Gama1.TabIndex = 2;
            this.TS_DB_Gama1.TabStop = false;
            this.TS_DB_Gama1.Value = 0D;
            // 
            // TS_DB_W2
            // 
            this.TS_DB_W2.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_W2.Location = new System.Drawing.Point(488, 200);
            this.TS_DB_W2.Name = "TS_DB_W2";
            this.TS_DB_W2.ReadOnly = true;
            this.TS_DB_W2.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_W2.TabIndex = 2;
            this.TS_DB_W2.TabStop = false;
            this.TS_DB_W2.Value = 0D;
            // 
            // TS_DB_AlphaS
            // 
            this.TS_DB_AlphaS.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_AlphaS.Location = new System.Drawing.Point(277, 170);
            this.TS_DB_AlphaS.Name = "TS_DB_AlphaS";
            this.TS_DB_AlphaS.ReadOnly = true;
            this.TS_DB_AlphaS.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_AlphaS.TabIndex = 2;
            this.TS_DB_AlphaS.TabStop = false;
            this.TS_DB_AlphaS.Value = 0D;
            // 
            // TS_DB_Alpha2
            // 
            this.TS_DB_Alpha2.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_Alpha2.Location = new System.Drawing.Point(277, 110);
            this.TS_DB_Alpha2.Name = "TS_DB_Alpha2";
            this.TS_DB_Alpha2.ReadOnly = true;
            this.TS_DB_Alpha2.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_Alpha2.TabIndex = 2;
            this.TS_DB_Alpha2.TabStop = false;
            this.TS_DB_Alpha2.Value = 0D;
            // 
            // TS_DB_Sigma1
            // 
            this.TS_DB_Sigma1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_Sigma1.Location = new System.Drawing.Point(373, 80);
            this.TS_DB_Sigma1.Name = "TS_DB_Sigma1";
            this.TS_DB_Sigma1.ReadOnly = true;
            this.TS_DB_Sigma1.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_Sigma1.TabIndex = 2;
            this.TS_DB_Sigma1.TabStop = false;
            this.TS_DB_Sigma1.Value = 0D;
            // 
            // TS_DB_SigmaS
            // 
            this.TS_DB_SigmaS.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_SigmaS.Location = new System.Drawing.Point(373, 170);
            this.TS_DB_SigmaS.Name = "TS_DB_SigmaS";
            this.TS_DB_SigmaS.ReadOnly = true;
            this.TS_DB_SigmaS.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_SigmaS.TabIndex = 2;
            this.TS_DB_SigmaS.TabStop = false;
            this.TS_DB_SigmaS.Value = 0D;
            // 
            // TS_DB_Alpha1
            // 
            this.TS_DB_Alpha1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_Alpha1.Location = new System.Drawing.Point(277, 80);
            this.TS_DB_Alpha1.Name = "TS_DB_Alpha1";
            this.TS_DB_Alpha1.ReadOnly = true;
            this.TS_DB_Alpha1.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_Alpha1.TabIndex = 2;
            this.TS_DB_Alpha1.TabStop = false;
            this.TS_DB_Alpha1.Value = 0D;
            // 
            // TS_DB_FaiS
            // 
            this.TS_DB_FaiS.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_FaiS.Location = new System.Drawing.Point(189, 170);
            this.TS_DB_FaiS.Name = "TS_DB_FaiS";
            this.TS_DB_FaiS.ReadOnly = true;
            this.TS_DB_FaiS.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_FaiS.TabIndex = 2;
            this.TS_DB_FaiS.TabStop = false;
            this.TS_DB_FaiS.Value = 0D;
            // 
            // TS_DB_Fai2
            // 
            this.TS_DB_Fai2.Location = new System.Drawing.Point(189, 110);
            this.TS_DB_Fai2.Name = "TS_DB_Fai2";
            this.TS_DB_Fai2.Sign = false;
            this.TS_DB_Fai2.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_Fai2.TabIndex = 6;
            this.TS_DB_Fai2.Value = 0D;
            this.TS_DB_Fai2.Leave += new System.EventHandler(this.TS_DB_Fai1_Leave);
            // 
            // TS_TB_Rw
            // 
            this.TS_TB_Rw.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_TB_Rw.InputType = NumBox.NumBoxType.String;
            this.TS_TB_Rw.Location = new System.Drawing.Point(330, 200);
            this.TS_TB_Rw.Name = "TS_TB_Rw";
            this.TS_TB_Rw.ReadOnly = true;
            this.TS_TB_Rw.Size = new System.Drawing.Size(65, 21);
            this.TS_TB_Rw.TabIndex = 2;
            this.TS_TB_Rw.TabStop = false;
            this.TS_TB_Rw.Value = 0D;
            // 
            // TS_DB_Fai1
            // 
            this.TS_DB_Fai1.Location = new System.Drawing.Point(189, 80);
            this.TS_DB_Fai1.Name = "TS_DB_Fai1";
            this.TS_DB_Fai1.Sign = false;
            this.TS_DB_Fai1.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_Fai1.TabIndex = 4;
            this.TS_DB_Fai1.Value = 0D;
            this.TS_DB_Fai1.Leave += new System.EventHandler(this.TS_DB_Fai1_Leave);
            // 
            // TS_DB_Tp
            // 
            this.TS_DB_Tp.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_Tp.Location = new System.Drawing.Point(73, 200);
            this.TS_DB_Tp.Name = "TS_DB_Tp";
            this.TS_DB_Tp.ReadOnly = true;
            this.TS_DB_Tp.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_Tp.TabIndex = 2;
            this.TS_DB_Tp.TabStop = false;
            this.TS_DB_Tp.Value = 0D;
            // 
            // TS_DB_Ts
            // 
            this.TS_DB_Ts.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_Ts.Location = new System.Drawing.Point(73, 170);
            this.TS_DB_Ts.Name = "TS_DB_Ts";
            this.TS_DB_Ts.ReadOnly = true;
            this.TS_DB_Ts.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_Ts.TabIndex = 2;
            this.TS_DB_Ts.TabStop = false;
            this.TS_DB_Ts.Value = 0D;
            // 
            // TS_DB_T1
            // 
            this.TS_DB_T1.Location = new System.Drawing.Point(73, 80);
            this.TS_DB_T1.Name = "TS_DB_T1";
            this.TS_DB_T1.Sign = false;
            this.TS_DB_T1.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_T1.TabIndex = 3;
            this.TS_DB_T1.Value = 0D;
            this.TS_DB_T1.Leave += new System.EventHandler(this.TS_DB_T1_Leave);
            // 
            // TS_DB_T2
            // 
            this.TS_DB_T2.Location = new System.Drawing.Point(73, 110);
            this.TS_DB_T2.Name = "TS_DB_T2";
            this.TS_DB_T2.Sign = false;
            this.TS_DB_T2.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_T2.TabIndex = 5;
            this.TS_DB_T2.Value = 0D;
            this.TS_DB_T2.Leave += new System.EventHandler(this.TS_DB_T2_Leave);
            // 
            // TS_DB_FaiH
            // 
            this.TS_DB_FaiH.Location = new System.Drawing.Point(189, 200);
            this.TS_DB_FaiH.Name = "TS_DB_FaiH";
            this.TS_DB_FaiH.Sign = false;
            this.TS_DB_FaiH.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_FaiH.TabIndex = 9;
            this.TS_DB_FaiH.Value = 0D;
            this.TS_DB_FaiH.Leave += new System.EventHandler(this.TS_DB_FaiH_Leave);
            // 
            // TS_DB_K
            // 
            this.TS_DB_K.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_K.Location = new System.Drawing.Point(80, 320);
            this.TS_DB_K.Name = "TS_DB_K";
            this.TS_DB_K.ReadOnly = true;
            this.TS_DB_K.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_K.TabIndex = 2;
            this.TS_DB_K.TabStop = false;
            this.TS_DB_K.Value = 0D;
            // 
            // TS_DB_L3
            // 
            this.TS_DB_L3.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_L3.Location = new System.Drawing.Point(230, 170);
            this.TS_DB_L3.Name = "TS_DB_L3";
            this.TS_DB_L3.ReadOnly = true;
            this.TS_DB_L3.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_L3.TabIndex = 11;
            this.TS_DB_L3.TabStop = false;
            this.TS_DB_L3.Value = 0D;
            // 
            // TS_DB_R3
            // 
            this.TS_DB_R3.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_R3.Location = new System.Drawing.Point(80, 170);
            this.TS_DB_R3.Name = "TS_DB_R3";
            this.TS_DB_R3.ReadOnly = true;
            this.TS_DB_R3.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_R3.TabIndex = 10;
            this.TS_DB_R3.TabStop = false;
            this.TS_DB_R3.Value = 0D;
            this.TS_DB_R3.Leave += new System.EventHandler(this.TS_DB_R3_Leave);
            // 
            // TS_DB_Alpha
            // 
            this.TS_DB_Alpha.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_Alpha.Location = new System.Drawing.Point(230, 230);
            this.TS_DB_Alpha.Name = "TS_DB_Alpha";
            this.TS_DB_Alpha.ReadOnly = true;
            this.TS_DB_Alpha.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_Alpha.TabIndex = 2;
            this.TS_DB_Alpha.TabStop = false;
            this.TS_DB_Alpha.Value = 0D;
            // 
            // TS_DB_D1
            // 
            this.TS_DB_D1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_D1.Location = new System.Drawing.Point(80, 230);
            this.TS_DB_D1.Name = "TS_DB_D1";
            this.TS_DB_D1.ReadOnly = true;
            this.TS_DB_D1.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_D1.TabIndex = 2;
            this.TS_DB_D1.TabStop = false;
            this.TS_DB_D1.Value = 0D;
            // 
            // TS_DB_AlphaW
            // 
            this.TS_DB_AlphaW.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_AlphaW.Location = new System.Drawing.Point(230, 80);
            this.TS_DB_AlphaW.Name = "TS_DB_AlphaW";
            this.TS_DB_AlphaW.ReadOnly = true;
            this.TS_DB_AlphaW.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_AlphaW.TabIndex = 2;
            this.TS_DB_AlphaW.TabStop = false;
            this.TS_DB_AlphaW.Value = 0D;
            // 
            // TS_DB_Delta
            // 
            this.TS_DB_Delta.Location = new System.Drawing.Point(80, 80);
            this.TS_DB_Delta.Name = "TS_DB_Delta";
            this.TS_DB_Delta.Sign = false;
            this.TS_DB_Delta.Size = new System.Drawing.Size(60, 21);
            this.TS_DB_Delta.TabIndex = 3;
            this.TS_DB_Delta.Value = 0D;
            // 
            // TS_DB_C
            // 
            this.TS_DB_C.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TS_DB_C.Location = new System.Drawing.Point(80, 290);
        }
    }
}
