/*
 * Drives the spring-design tab of the form by reacting to combo-box changes. Changing the spring
 * type rebuilds the material list, then shows, hides, moves, relabels and locks the input controls
 * for that type, rewrites the help text that lists its solving modes, and finally re-runs the
 * sub-type, input-mode and material-property routines. The material and brand handlers read the
 * current spring-type selection. Type index 4 gets its own material list and picture and skips the
 * shared WS_ routines; every other type goes through them. Hardness and cycle changes only
 * recompute strength values.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {

        /// <summary>
        /// Handles a change of material. Spring type 4 uses its own material list, so the shared
        /// WS_ routine is skipped for it. Every path ends in FSS_SetMaterialPro, so the property
        /// boxes follow the new material whichever branch ran.
        /// </summary>
        private void FSS_CB_Material_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FSS_CB_SpringType.SelectedIndex != 4)
            {
                // Passes the "FSS" prefix and this tab's own controls to the shared WS_ routine.
                // Because they go by ref, the callee could reassign these form fields.
                WS_Material_SelectedIndexChanged("FSS", ref FSS_CB_Material, ref FSS_L_Material_Brand, ref FSS_CB_Material_Brand,
                    ref FSS_L_Material_Hard, ref FSS_CB_Material_Hard, ref FSS_CB_Rm_LMH);
            }
            else
            {
                // The type-4 material list has no brand or hardness choices, so both label/box
                // pairs are hidden rather than filled.
                FSS_L_Material_Brand.Visible = false;
                FSS_CB_Material_Brand.Visible = false;
                FSS_L_Material_Hard.Visible = false;
                FSS_CB_Material_Hard.Visible = false;
                // For type 4 the material index also chooses the picture in FSS_PB2. Indexes 0, 1
                // and 2 each load a different resource image; any other index leaves the previous
                // image in place.
                switch (FSS_CB_Material.SelectedIndex)
                {
                    case 0: FSS_PB2.Image = global::机械设计.Properties.Resources.平面涡卷弹簧_接触_V形固定; break;
                    case 1: FSS_PB2.Image = global::机械设计.Properties.Resources.平面涡卷弹簧_接触_铰式固定; break;
                    case 2: FSS_PB2.Image = global::机械设计.Properties.Resources.平面涡卷弹簧_接触_销式固定; break;
                }
            }
            FSS_SetMaterialPro();
        }

        /// <summary>
        /// Brand change. For types other than 4, the shared routine receives the material index and
        /// the brand, hardness and Rm-level boxes. The property refresh runs for every type.
        /// </summary>
        private void FSS_CB_Material_Brand_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FSS_CB_SpringType.SelectedIndex != 4)
            {
                WS_Material_Brand_SelectedIndexChanged(FSS_CB_Material.SelectedIndex, ref FSS_CB_Material_Brand, ref FSS_CB_Material_Hard, ref FSS_CB_Rm_LMH);
            }
            FSS_SetMaterialPro();
        }

        /// <summary>
        /// Hardness change only recomputes the two strength values. Unlike the material and brand
        /// handlers, it does not call FSS_SetMaterialPro.
        /// </summary>
        private void FSS_CB_Material_Hard_SelectedIndexChanged(object sender, EventArgs e)
        {
            Set_FSS_SigmaB_And_SigmaP();
        }

        /// <summary>
        /// Reconfigures the whole tab for the chosen spring type (indexes 0 to 5). Each case sets
        /// its own layout, but a case that leaves a property unset keeps the value from the
        /// previously chosen type. The steps after the switch then run for every type.
        /// </summary>
        private void FSS_CB_SpringType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int IndexTemp = FSS_CB_SpringType.SelectedIndex;
            switch (IndexTemp)
            {
                case 0://平面涡卷弹簧
                    // Clearing the items resets the selection to -1, so assigning index 0 counts
                    // as a change and raises the material box's SelectedIndexChanged. Any handler
                    // wired to it therefore runs now, while the new spring type is already
                    // selected but before the rest of this case has set up the layout.
                    FSS_CB_Material.Items.Clear(); FSS_CB_Material.Items.AddRange(材料数据.WS_MaterialType); FSS_CB_Material.SelectedIndex = 0;
                    FSS_L_Rm_LMH.Visible = true; FSS_CB_Rm_LMH.Visible = true;
                    FSS_L_SigmaP_LMH.Visible = true; FSS_CB_SigmaP_LMH.Visible = true;

                    FSS_L_E.Text = "弹性模量   E";
                    FSS_L_Rm.Text = "抗拉强度  Rm";
                    FSS_L_SigmaP.Visible = true;
                    FSS_DB_SigmaP.Visible = true;
                    FSS_L_Sigma2.Visible = true; FSS_DB_Sigma2.Visible = true;
                    // Shows the load-type box with its first entry selected. Types 2 and 3 choose
                    // entry 2 instead.
                    FSS_L_LoadType.Visible = true; FSS_CB_LoadType.Visible = true; FSS_CB_LoadType.SelectedIndex = 0;
                    FSS_L_ShiYongTiaoJian.Visible = false; FSS_CB_ShiYongTiaoJian.Visible = false;
                    FSS_L_Load.Visible = false; FSS_CB_Load.Visible = false;
                    FSS_L_b_h_n.Visible = false;
                    FSS_GB_SpringSubTyoe.Visible = true;
                    FSS_L_FixedType.Visible = false; FSS_CB_FixedType.Visible = false; FSS_PB2.Visible = false;
                    FSS_L_K3.Visible = false; FSS_DB_K3.Visible = false; FSS_L_K3T.Visible = false;
                    // Rows inside the load group box are 30 pixels apart, and each label sits 5
                    // pixels below its box. For example, the T1 box is at 20 and its label at 25,
                    // and the next row is at 50/55. Eight full rows plus ng end at 260, which is
                    // why the group is 230 high here.
                    FSS_GB_InputType.Visible = true; FSS_GB_InputType.Top = 245; FSS_GB_Load.Top = 300; FSS_GB_Load.Height = 230;
                    FSS_L_T1.Visible = true; FSS_DB_T1.Visible = true;
                    FSS_L_n1_Fai1.Visible = true; FSS_DB_n1_Fai1.Visible = true;
                    FSS_L_T1.Top = 25; FSS_DB_T1.Top = 20; FSS_L_n1_Fai1.Top = 25; FSS_DB_n1_Fai1.Top = 20;
                    FSS_L_T2.Top = 55; FSS_DB_T2.Top = 50; FSS_L_n2_Fai2.Top = 55; FSS_DB_n2_Fai2.Top = 50;
                    FSS_L_n2_Fai2.Left = 150; FSS_DB_n2_Fai2.Left = 230;
                    FSS_L_b.Top = 85; FSS_CB_b.Top = 80; FSS_L_R1.Top = 85; FSS_DB_R1.Top = 80;
                    FSS_L_h.Top = 115; FSS_DB_h.Top = 110; FSS_L_R.Top = 115; FSS_DB_R.Top = 110;
                    FSS_L_Ld.Top = 145; FSS_DB_Ld.Top = 140; FSS_L_t.Top = 145; FSS_DB_t.Top = 140;
                    FSS_L_Lg.Top = 175; FSS_DB_Lg.Top = 170; FSS_L_nz.Top = 175; FSS_DB_nz.Top = 170;
                    FSS_L_L.Top = 205; FSS_DB_L.Top = 200; FSS_L_Tp.Top = 205; FSS_DB_Tp.Top = 200;
                    FSS_L_l_h.Top = 235; FSS_DB_l_h.Top = 230; FSS_L_ns.Top = 235; FSS_DB_ns.Top = 230;
                    FSS_L_ng.Top = 265; FSS_DB_ng.Top = 260;

                    // Type 4 switches the T1 box to string input, so each type that uses T1 as a
                    // number has to set Double back.
                    FSS_DB_T1.InputType = NumBox.NumBoxType.Double;
                    FSS_L_T1.Text = "最小扭矩 T1";
                    FSS_L_R1.Text = "内 半 径  R1";
                    FSS_L_R.Text = "外 半 径  R";
                    FSS_L_t.Text = "节    距  t";
                    FSS_L_nz.Text = "自由圈数  nz";
                    FSS_L_Tp.Text = "刚    度  T'";
                    FSS_DB_T1.ReadOnly = false;
                    // For this type l_h and nz are read-only outputs, while the torques, turns,
                    // radii, Ld and t are editable inputs.
                    FSS_DB_l_h.ReadOnly = true;
                    FSS_DB_n1_Fai1.ReadOnly = false;
                    FSS_DB_n2_Fai2.ReadOnly = false;
                    FSS_DB_R1.ReadOnly = false;
                    FSS_DB_R.ReadOnly = false;
                    FSS_DB_Ld.ReadOnly = false;
                    FSS_DB_t.ReadOnly = false;
                    FSS_DB_nz.ReadOnly = true;

                    // Help text listing the six solving modes for this type. Left of each arrow
                    // are the values the user supplies; right of it are the values computed.
                    FSS_L_CalcType.Text = "计算方式：1.b、T2、n2(ψ2) → h、R1、R、t。" + Environment.NewLine +
                                          "          2.b、T2、n2(ψ2)、h → R1、R、t。" + Environment.NewLine +
                                          "          3.b、T2、n2(ψ2)、h、R1 → R、t。" + Environment.NewLine +
                                          "          4.b、T2、n2(ψ2)、h、R1、R → t。" + Environment.NewLine +
                                          "          5.b、T2、h、R1、R、t → n2(ψ2)。" + Environment.NewLine +
                                          "          6.b、n2(ψ2)、h、R1、R、t → T2。";
                    break;
                case 1://平面涡卷弹簧_松卷
                    // Same material list and reset as type 0. The material event therefore fires
                    // again, now with type 1 selected.
                    FSS_CB_Material.Items.Clear(); FSS_CB_Material.Items.AddRange(材料数据.WS_MaterialType); FSS_CB_Material.SelectedIndex = 0;
                    FSS_L_Rm_LMH.Visible = true; FSS_CB_Rm_LMH.Visible = true;
                    FSS_L_SigmaP_LMH.Visible = false; FSS_CB_SigmaP_LMH.Visible = false;

                    FSS_L_E.Text = "弹性模量   E";
                    FSS_L_Rm.Text = "抗拉强度  Rm";
                    FSS_L_SigmaP.Visible = false;
                    FSS_DB_SigmaP.Visible = false;
                    FSS_L_Sigma2.Visible = true; FSS_DB_Sigma2.Visible = true;
                    FSS_L_LoadType.Visible = false; FSS_CB_LoadType.Visible = false;
                    FSS_L_ShiYongTiaoJian.Visible = false; FSS_CB_ShiYongTiaoJian.Visible = false;
                    FSS_L_Load.Visible = false; FSS_CB_Load.Visible = false;
                    FSS_L_b_h_n.Visible = false;
                    FSS_GB_SpringSubTyoe.Visible = false;
                    // Index 2 is assigned before the box is shown, so FSS_CB_FixedType must
                    // already hold at least three items, or an ArgumentOutOfRangeException is
                    // thrown. Type 1 is the only type that shows the fixing choice, the picture
                    // and the K3 row together.
                    FSS_CB_FixedType.SelectedIndex = 2; FSS_L_FixedType.Visible = true; FSS_CB_FixedType.Visible = true;
                    FSS_PB2.Visible = true; FSS_L_K3.Visible = true; FSS_DB_K3.Visible = true; FSS_L_K3T.Visible = true;
                    // The input-type group moves up 30 pixels compared with type 0, and the load
                    // group grows to 290 because ng takes the first row and pushes every other row
                    // down by 30.
                    FSS_GB_InputType.Visible = true; FSS_GB_InputType.Top = 215; FSS_GB_Load.Top = 270; FSS_GB_Load.Height = 290;
                    FSS_L_T1.Visible = true; FSS_DB_T1.Visible = true; FSS_L_n1_Fai1.Visible = true; FSS_DB_n1_Fai1.Visible = true;
                    FSS_L_ns.Visible = true; FSS_DB_ns.Visible = true;
                    // ng moves to the top row (20) and T1 to the second (50). Each later row is 30
                    // lower than in type 0.
                    FSS_L_ng.Top = 25; FSS_DB_ng.Top = 20; FSS_L_T1.Top = 55; FSS_DB_T1.Top = 50; FSS_L_n1_Fai1.Top = 55; FSS_DB_n1_Fai1.Top = 50;
                    FSS_L_T2.Top = 85; FSS_DB_T2.Top = 80; FSS_L_n2_Fai2.Top = 85; FSS_DB_n2_Fai2.Top = 80;
                    FSS_L_n2_Fai2.Left = 150; FSS_DB_n2_Fai2.Left = 230;
                    FSS_L_b.Top = 115; FSS_CB_b.Top = 110; FSS_L_R1.Top = 115; FSS_DB_R1.Top = 110;
                    FSS_L_h.Top = 145; FSS_DB_h.Top = 140; FSS_L_R.Top = 145; FSS_DB_R.Top = 140;
                    FSS_L_Ld.Top = 175; FSS_DB_Ld.Top = 170; FSS_L_t.Top = 175; FSS_DB_t.Top = 170;
                    FSS_L_Lg.Top = 205; FSS_DB_Lg.Top = 200; FSS_L_Tp.Top = 205; FSS_DB_Tp.Top = 200;
                    FSS_L_L.Top = 235; FSS_DB_L.Top = 230; FSS_L_nz.Top = 235; FSS_DB_nz.Top = 230;
                    FSS_L_l_h.Top = 265; FSS_DB_l_h.Top = 260; FSS_L_ns.Top = 265; FSS_DB_ns.Top = 260;

                    FSS_DB_T1.InputType = NumBox.NumBoxType.Double;
                    FSS_L_T1.Text = "最小扭矩 T1";
                    // The R1, R, t and Tp boxes are reused for diameters here, so only the labels
                    // change. The values still live in the same controls.
                    FSS_L_R1.Text = "心轴直径  d1";
                    FSS_L_R.Text = "簧盒内直径D2";
                    FSS_L_t.Text = "卷紧外直径d2";
                    FSS_L_nz.Text = "自由圈数  nz";
                    FSS_L_Tp.Text = "松卷内直径D1";
                    FSS_DB_T1.ReadOnly = false;
                    FSS_DB_l_h.ReadOnly = true;
                    // Here both angle boxes, Ld and t are read-only, so of the torques and turns
                    // only T1 and T2 remain user inputs.
                    FSS_DB_n1_Fai1.ReadOnly = true;
                    FSS_DB_n2_Fai2.ReadOnly = true;
                    FSS_DB_R1.ReadOnly = false;
                    FSS_DB_R.ReadOnly = false;
                    FSS_DB_Ld.ReadOnly = true;
                    FSS_DB_t.ReadOnly = true;
                    FSS_DB_nz.ReadOnly = true;

                    FSS_L_CalcType.Text = "计算方式：1.b、ng(ψg)、T1、T2 → h、d1、D2。" + Environment.NewLine +
                                          "          2.b、ng(ψg)、T1、T2、h → d1、D2。" + Environment.NewLine +
                                          "          3.b、ng(ψg)、T1、T2、h、d1 → D2。" + Environment.NewLine +
                                          "          4.b、ng(ψg)、T1、T2、h、d1、D2 → 其他。" + Environment.NewLine +
                                          "          5.b、ng(ψg)、T2 → h、d1、D2。" + Environment.NewLine +
                                          "          6.b、ng(ψg)、T2 → h、d1、D2。";
                    break;
                case 2://平面涡卷弹簧_力矩
                    // Types 2 and 3 rebuild the material list exactly as type 0 does. They differ
                    // from each other only in R1 placement, R1 read-only state and the help text.
                    FSS_CB_Material.Items.Clear(); FSS_CB_Material.Items.AddRange(材料数据.WS_MaterialType); FSS_CB_Material.SelectedIndex = 0;
                    FSS_L_Rm_LMH.Visible = true; FSS_CB_Rm_LMH.Visible = true;
                    FSS_L_SigmaP_LMH.Visible = true; FSS_CB_SigmaP_LMH.Visible = true;

                    FSS_L_E.Text = "弹性模量   E";
                    FSS_L_Rm.Text = "抗拉强度  Rm";
                    FSS_L_SigmaP.Visible = true;
                    FSS_DB_SigmaP.Visible = true;
                    FSS_L_Sigma2.Visible = true; FSS_DB_Sigma2.Visible = true;
                    // Load-type entry 2 is preselected for this type.
                    FSS_L_LoadType.Visible = true; FSS_CB_LoadType.Visible = true; FSS_CB_LoadType.SelectedIndex = 2;
                    FSS_L_ShiYongTiaoJian.Visible = false; FSS_CB_ShiYongTiaoJian.Visible = false;
                    FSS_L_Load.Visible = false; FSS_CB_Load.Visible = false;
                    FSS_L_b_h_n.Visible = false;
                    FSS_GB_SpringSubTyoe.Visible = false;
                    FSS_L_FixedType.Visible = false; FSS_CB_FixedType.Visible = false; FSS_PB2.Visible = false;
                    FSS_L_K3.Visible = false; FSS_DB_K3.Visible = false; FSS_L_K3T.Visible = false;
                    // With the input-type group and the T1/n1 row hidden, the load group needs
                    // only 110 pixels, starting at 300.
                    FSS_GB_InputType.Visible = false;
                    FSS_GB_Load.Top = 300; FSS_GB_Load.Height = 110;
                    FSS_L_T1.Visible = false; FSS_DB_T1.Visible = false; FSS_L_n1_Fai1.Visible = false; FSS_DB_n1_Fai1.Visible = false;
                    // T2 takes the top row. The n2 label is placed 10 pixels further left (140)
                    // than in types 0, 1, 4 and 5.
                    FSS_L_T2.Top = 25; FSS_DB_T2.Top = 20; FSS_L_n2_Fai2.Top = 25; FSS_DB_n2_Fai2.Top = 20;
                    FSS_L_n2_Fai2.Left = 140; FSS_DB_n2_Fai2.Left = 230;
                    FSS_L_b.Top = 55; FSS_CB_b.Top = 50; FSS_L_R1.Top = 115;
                    FSS_DB_R1.Top = 110; FSS_L_h.Top = 85; FSS_DB_h.Top = 80; FSS_L_R.Top = 115; FSS_DB_R.Top = 110;
                    FSS_L_Ld.Top = 145; FSS_DB_Ld.Top = 140; FSS_L_t.Top = 145; FSS_DB_t.Top = 140;
                    FSS_L_Lg.Top = 175; FSS_DB_Lg.Top = 170; FSS_L_nz.Top = 175; FSS_DB_nz.Top = 170;
                    FSS_L_L.Top = 205; FSS_DB_L.Top = 200; FSS_L_Tp.Top = 205; FSS_DB_Tp.Top = 200;
                    FSS_L_l_h.Top = 235; FSS_DB_l_h.Top = 230; FSS_L_ns.Top = 235; FSS_DB_ns.Top = 230;
                    FSS_L_ng.Top = 265; FSS_DB_ng.Top = 260;

                    // Unlike types 0, 1 and 5, this case does not set T1's input type or most
                    // read-only flags. Those keep whatever the previous type left.
                    FSS_L_R1.Text = "心轴直径   d1";
                    FSS_L_R.Text = "簧盒内直径 D2";
                    FSS_L_t.Text = "卷紧外直径 d2";
                    FSS_L_Tp.Text = "松卷内直径 D1";

                    // Only these three read-only flags are set for type 2.
                    FSS_DB_n2_Fai2.ReadOnly = false;
                    FSS_DB_R.ReadOnly = false;
                    FSS_DB_t.ReadOnly = true;

                    FSS_L_CalcType.Text = "计算方式：1.b、F → h、dn。" + Environment.NewLine +
                                          "          2.b、h → dn、F。" + Environment.NewLine +
                                          "          3.b、dn → h、F。" + Environment.NewLine +
                                          "          4.b、h、F → dn。" + Environment.NewLine +
                                          "          5.b、dn、F → h。" + Environment.NewLine +
                                          "          6.b、h、dn → F。";
                    break;
                case 3://平面涡卷弹簧_扭矩

                    // Same list reset as the other WS_ types. The material event fires again with
                    // type 3 selected.
                    FSS_CB_Material.Items.Clear(); FSS_CB_Material.Items.AddRange(材料数据.WS_MaterialType); FSS_CB_Material.SelectedIndex = 0;
                    FSS_L_Rm_LMH.Visible = true; FSS_CB_Rm_LMH.Visible = true;
                    FSS_L_SigmaP_LMH.Visible = true; FSS_CB_SigmaP_LMH.Visible = true;

                    FSS_L_E.Text = "弹性模量   E";
                    FSS_L_Rm.Text = "抗拉强度  Rm";
                    FSS_L_SigmaP.Visible = true;
                    FSS_DB_SigmaP.Visible = true;
                    FSS_L_Sigma2.Visible = true; FSS_DB_Sigma2.Visible = true;
                    FSS_L_LoadType.Visible = true; FSS_CB_LoadType.Visible = true; FSS_CB_LoadType.SelectedIndex = 2;
                    FSS_L_ShiYongTiaoJian.Visible = false; FSS_CB_ShiYongTiaoJian.Visible = false;
                    FSS_L_Load.Visible = false; FSS_CB_Load.Visible = false;
                    FSS_L_b_h_n.Visible = false;
                    FSS_GB_SpringSubTyoe.Visible = false;
                    FSS_L_FixedType.Visible = false; FSS_CB_FixedType.Visible = false; FSS_PB2.Visible = false;
                    FSS_L_K3.Visible = false; FSS_DB_K3.Visible = false; FSS_L_K3T.Visible = false;
                    FSS_GB_InputType.Visible = false;
                    FSS_GB_Load.Top = 300; FSS_GB_Load.Height = 110;
                    FSS_L_T1.Visible = false; FSS_DB_T1.Visible = false; FSS_L_n1_Fai1.Visible = false; FSS_DB_n1_Fai1.Visible = false;
                    FSS_L_T2.Top = 25; FSS_DB_T2.Top = 20; FSS_L_n2_Fai2.Top = 25; FSS_DB_n2_Fai2.Top = 20;
                    FSS_L_n2_Fai2.Left = 140; FSS_DB_n2_Fai2.Left = 230;
                    // Unlike type 2, R1 shares the b row (50) here, and it is made read-only
                    // below.
                    FSS_L_b.Top = 55; FSS_CB_b.Top = 50; FSS_L_R1.Top = 55; FSS_DB_R1.Top = 50;
                    FSS_L_h.Top = 85; FSS_DB_h.Top = 80; FSS_L_R.Top = 115; FSS_DB_R.Top = 110;
                    FSS_L_Ld.Top = 145; FSS_DB_Ld.Top = 140; FSS_L_t.Top = 145; FSS_DB_t.Top = 140;
                    FSS_L_Lg.Top = 175; FSS_DB_Lg.Top = 170; FSS_L_nz.Top = 175; FSS_DB_nz.Top = 170;
                    FSS_L_L.Top = 205; FSS_DB_L.Top = 200; FSS_L_Tp.Top = 205; FSS_DB_Tp.Top = 200;
                    FSS_L_l_h.Top = 235; FSS_DB_l_h.Top = 230; FSS_L_ns.Top = 235; FSS_DB_ns.Top = 230;
                    FSS_L_ng.Top = 265; FSS_DB_ng.Top = 260;
                    FSS_L_R1.Text = "心轴直径  d1";
                    FSS_L_R.Text = "簧盒内直径 D2";
                    FSS_L_t.Text = "卷紧外直径 d2";
                    FSS_L_Tp.Text = "松卷内直径 D1";
                    FSS_DB_n2_Fai2.ReadOnly = false;
                    // R1 becomes a computed value for this type, while R stays editable and t
                    // stays computed.
                    FSS_DB_R1.ReadOnly = true;
                    FSS_DB_R.ReadOnly = false;
                    FSS_DB_t.ReadOnly = true;
                    FSS_L_CalcType.Text = "计算方式：1.b、T → h、dn、d1。" + Environment.NewLine +
                                          "          2.b、h → dn、d1、T。" + Environment.NewLine +
                                          "          3.b、dn → h、d1、T。" + Environment.NewLine +
                                          "          4.b、h、T → dn、d1。" + Environment.NewLine +
                                          "          5.b、dn、T → h、d1。" + Environment.NewLine +
                                          "          6.b、h、dn → d1、T。";
                    break;
                case 4://平面涡卷弹簧_接触
                    // Type 4 loads FSS_MaterialType_S instead of the WS_ list. Selecting index 0
                    // fires the material handler, which takes its type-4 branch and picks the
                    // first fixing picture.
                    FSS_CB_Material.Items.Clear(); FSS_CB_Material.Items.AddRange(材料数据.FSS_MaterialType_S);
                    FSS_CB_Material.SelectedIndex = 0;
                    // Neither the Rm level nor the σp level applies to this list, so both
                    // selectors are hidden.
                    FSS_L_Rm_LMH.Visible = false; FSS_CB_Rm_LMH.Visible = false;
                    FSS_L_SigmaP_LMH.Visible = false; FSS_CB_SigmaP_LMH.Visible = false;

                    // The E and Rm boxes are relabelled, so for this type they hold the ratio and
                    // allowable-strength values shown in the labels rather than E and Rm.
                    FSS_L_E.Text = "弹强比 E/σp";
                    FSS_L_Rm.Text = "许用强度Kσp";
                    FSS_L_SigmaP.Visible = false;
                    FSS_DB_SigmaP.Visible = false;
                    FSS_L_Sigma2.Visible = true; FSS_DB_Sigma2.Visible = true;
                    FSS_L_LoadType.Visible = false; FSS_CB_LoadType.Visible = false;
                    FSS_L_ShiYongTiaoJian.Visible = false; FSS_CB_ShiYongTiaoJian.Visible = false;
                    FSS_L_Load.Visible = false; FSS_CB_Load.Visible = false;
                    FSS_L_b_h_n.Visible = false;
                    FSS_GB_SpringSubTyoe.Visible = false;
                    // The fixing box is set to index 2 but stays hidden. The visible picture is
                    // driven by the material selection instead.
                    FSS_CB_FixedType.SelectedIndex = 2; FSS_L_FixedType.Visible = false; FSS_CB_FixedType.Visible = false;
                    FSS_PB2.Visible = true; FSS_L_K3.Visible = false; FSS_DB_K3.Visible = false; FSS_L_K3T.Visible = false;
                    FSS_GB_InputType.Visible = true; FSS_GB_InputType.Top = 245; FSS_GB_Load.Top = 300; FSS_GB_Load.Height = 260;
                    FSS_L_T1.Visible = true; FSS_DB_T1.Visible = true;
                    FSS_L_n1_Fai1.Visible = true; FSS_DB_n1_Fai1.Visible = true;
                    // l_h moves to the top row next to n1, and ng pairs with T1 on the second row.
                    // ns and nz share the 260 row.
                    FSS_L_l_h.Top = 25; FSS_DB_l_h.Top = 20; FSS_L_n1_Fai1.Top = 25; FSS_DB_n1_Fai1.Top = 20;
                    FSS_L_T1.Top = 55; FSS_DB_T1.Top = 50; FSS_L_ng.Top = 55; FSS_DB_ng.Top = 50;
                    FSS_L_T2.Top = 85; FSS_DB_T2.Top = 80; FSS_L_n2_Fai2.Top = 85; FSS_DB_n2_Fai2.Top = 80;
                    FSS_L_n2_Fai2.Left = 150; FSS_DB_n2_Fai2.Left = 230;
                    FSS_L_b.Top = 115; FSS_CB_b.Top = 110; FSS_L_R1.Top = 115; FSS_DB_R1.Top = 110;
                    FSS_L_h.Top = 145; FSS_DB_h.Top = 140; FSS_L_R.Top = 145; FSS_DB_R.Top = 140;
                    FSS_L_Ld.Top = 175; FSS_DB_Ld.Top = 170; FSS_L_t.Top = 175; FSS_DB_t.Top = 170;
                    FSS_L_Lg.Top = 205; FSS_DB_Lg.Top = 200; FSS_L_Tp.Top = 205; FSS_DB_Tp.Top = 200;
                    FSS_L_L.Top = 235; FSS_DB_L.Top = 230; FSS_L_ns.Top = 265; FSS_DB_ns.Top = 260;
                    FSS_L_nz.Top = 265; FSS_DB_nz.Top = 260;

                    // T1 becomes a read-only string box for this type. Cases 0, 1 and 5 restore
                    // Double, while types 2 and 3 leave it as it is.
                    FSS_DB_T1.InputType = NumBox.NumBoxType.String;
                    FSS_L_T1.Text = "最小扭矩 T1";
                    FSS_L_R1.Text = "心轴直径  d1";
                    FSS_L_R.Text = "簧盒内直径D2";
                    FSS_L_t.Text = "卷紧外直径d2";
                    FSS_L_Tp.Text = "松卷内直径D1";
                    // l_h and n1 turn into inputs here, and n2, Ld and t become computed values.
                    FSS_DB_T1.ReadOnly = true;
                    FSS_DB_l_h.ReadOnly = false;
                    FSS_DB_n1_Fai1.ReadOnly = false;
                    FSS_DB_n2_Fai2.ReadOnly = true;
                    FSS_DB_R1.ReadOnly = false;
                    FSS_DB_R.ReadOnly = false;
                    FSS_DB_Ld.ReadOnly = true;
                    FSS_DB_t.ReadOnly = true;

                    // Only two modes are offered for this type. Each mode names the required
                    // inputs and the optional ones.
                    FSS_L_CalcType.Text = "计算方式：1.必填项：b、ng(ψg)、T2、nb(ψb)、B；选填项：h、d1、D2。" + Environment.NewLine +
                                          "          2.必填项：b、T2、nb(ψb)、B、D2；选填项：h、d1、ng(ψg)。";

                    break;
                case 5://平面涡卷弹簧_游丝
                    // The default material is entry 10 of the WS_ list, not 0. That list must
                    // therefore have at least 11 entries, or this assignment throws
                    // ArgumentOutOfRangeException.
                    FSS_CB_Material.Items.Clear(); FSS_CB_Material.Items.AddRange(材料数据.WS_MaterialType); FSS_CB_Material.SelectedIndex = 10;
                    FSS_L_Rm_LMH.Visible = true; FSS_CB_Rm_LMH.Visible = true;
                    FSS_L_SigmaP_LMH.Visible = false; FSS_CB_SigmaP_LMH.Visible = false;

                    FSS_L_E.Text = "弹性模量   E";
                    FSS_L_Rm.Text = "抗拉强度  Rm";
                    FSS_L_SigmaP.Visible = false;
                    FSS_DB_SigmaP.Visible = false;
                    FSS_L_Sigma2.Visible = true; FSS_DB_Sigma2.Visible = true;
                    // The load type is set to entry 2 even though its box is hidden. Code reading
                    // FSS_CB_LoadType therefore still sees a defined choice.
                    FSS_L_LoadType.Visible = false; FSS_CB_LoadType.Visible = false; FSS_CB_LoadType.SelectedIndex = 2;
                    //使用条件
                    FSS_L_ShiYongTiaoJian.Visible = true; FSS_L_ShiYongTiaoJian.Left = 10;
                    // Usage-condition and load selectors are shown only for this type, moved to a
                    // fixed left column and reset to their first entries.
                    FSS_CB_ShiYongTiaoJian.Visible = true; FSS_CB_ShiYongTiaoJian.Left = 90; FSS_CB_ShiYongTiaoJian.SelectedIndex = 0;
                    FSS_L_Load.Visible = true; FSS_L_Load.Left = 10; FSS_CB_Load.Visible = true; FSS_CB_Load.Left = 90; FSS_CB_Load.SelectedIndex = 0;
                    FSS_L_b_h_n.Visible = true; FSS_L_b_h_n.Left = 50;

                    FSS_GB_SpringSubTyoe.Visible = false;
                    FSS_L_FixedType.Visible = false; FSS_CB_FixedType.Visible = false; FSS_PB2.Visible = false;
                    FSS_L_K3.Visible = false; FSS_DB_K3.Visible = false; FSS_L_K3T.Visible = false;
                    FSS_GB_InputType.Visible = true; FSS_GB_InputType.Top = 245; FSS_GB_Load.Top = 300; FSS_GB_Load.Height = 260;
                    FSS_L_T1.Visible = true; FSS_DB_T1.Visible = true;
                    FSS_L_n1_Fai1.Visible = true; FSS_DB_n1_Fai1.Visible = true;
                    // ns is hidden here. Of the other cases, only type 1 sets it visible again.
                    FSS_L_ns.Visible = false; FSS_DB_ns.Visible = false;
                    FSS_L_T1.Top = 25; FSS_DB_T1.Top = 20; FSS_L_n1_Fai1.Top = 25; FSS_DB_n1_Fai1.Top = 20;
                    FSS_L_T2.Top = 55; FSS_DB_T2.Top = 50; FSS_L_n2_Fai2.Top = 55; FSS_DB_n2_Fai2.Top = 50;
                    FSS_L_n2_Fai2.Left = 150; FSS_DB_n2_Fai2.Left = 230;
                    FSS_L_b.Top = 85; FSS_CB_b.Top = 80; FSS_L_R1.Top = 85; FSS_DB_R1.Top = 80;
                    FSS_L_h.Top = 115; FSS_DB_h.Top = 110; FSS_L_R.Top = 115; FSS_DB_R.Top = 110;
                    // nz moves up to the Ld row and t moves down to the Lg row, the reverse of
                    // types 0 and 2.
                    FSS_L_Ld.Top = 145; FSS_DB_Ld.Top = 140; FSS_L_nz.Top = 145; FSS_DB_nz.Top = 140;
                    FSS_L_Lg.Top = 175; FSS_DB_Lg.Top = 170; FSS_L_t.Top = 175; FSS_DB_t.Top = 170;
                    FSS_L_L.Top = 205; FSS_DB_L.Top = 200; FSS_L_Tp.Top = 205; FSS_DB_Tp.Top = 200;
                    FSS_L_l_h.Top = 235; FSS_DB_l_h.Top = 230; FSS_L_ns.Top = 235; FSS_DB_ns.Top = 230;
                    FSS_L_ng.Top = 265; FSS_DB_ng.Top = 260;

                    FSS_DB_T1.InputType = NumBox.NumBoxType.Double;
                    // T1 is relabelled as the initial torque at 90°, but it stays a Double input
                    // box.
                    FSS_L_T1.Text = "初扭矩T90°";
                    FSS_L_R1.Text = "游丝内径  D1";
                    FSS_L_R.Text = "游丝外径  D2";
                    FSS_L_nz.Text = "游丝圈数  n";
                    FSS_L_t.Text = "节    距  t";
                    FSS_L_Tp.Text = "螺距系数  S";
                    FSS_DB_T1.ReadOnly = false;
                    FSS_DB_n1_Fai1.ReadOnly = false;
                    FSS_DB_n2_Fai2.ReadOnly = false;
                    FSS_DB_R1.ReadOnly = false;
                    FSS_DB_R.ReadOnly = false;
                    FSS_DB_t.ReadOnly = true;
                    FSS_DB_Ld.ReadOnly = false;
                    // nz (the turn count) is an input for this type, while t and l_h are computed.
                    FSS_DB_nz.ReadOnly = false;
                    FSS_DB_l_h.ReadOnly = true;

                    // Three modes, each adding one more known value: n2(ψ2) yields T2, and T2
                    // yields n2(ψ2).
                    FSS_L_CalcType.Text = "计算方式：1.T90°、b/h、D1、D2、n → h、b。" + Environment.NewLine +
                                          "          2.T90°、b/h、D1、D2、n、n2(ψ2)→ h、b、T2。" + Environment.NewLine +
                                          "          3.T90°、b/h、D1、D2、n、T2→ h、b、n2(ψ2)。";
                    break;
            }
            //扁钢选择状态
            if (FSS_CB_SpringType.SelectedIndex == 5)
            {
                // Type 5 blanks and disables the b box and makes h read-only, so neither can be
                // typed in.
                FSS_CB_b.Text = "";
                FSS_CB_b.Enabled = false;
                FSS_DB_h.ReadOnly = true;
            }
            else
            {
                // Every other type resets b to "3" and unlocks b and h. Any b the user had entered
                // is replaced each time the spring type changes.
                FSS_CB_b.Text = "3";
                FSS_CB_b.Enabled = true;
                FSS_DB_h.ReadOnly = false;
            }
            // The two radio handlers are called directly, so they run after every type change even
            // when no radio button changed. The material-property refresh comes last, after the
            // list and layout are final.
            FSS_RB_SpringSubType_WH_CheckedChanged(null, null);
            FSS_RB_n_Fai_1_CheckedChanged(null, null);
            FSS_SetMaterialPro();
        }

        /// <summary>
        /// Recomputes σp from the load-type index, the σp level index and the current Rm. The
        /// sender is not used.
        /// </summary>
        private void FSS_CB_Cycle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // σp is Rm scaled by the factor that FSS_FindSigmaP returns for the two selections.
            // For example, a factor of 0.5 with Rm = 1800 would give σp = 900.
            FSS_DB_SigmaP.Value = 材料数据.FSS_FindSigmaP(FSS_CB_LoadType.SelectedIndex, FSS_CB_SigmaP_LMH.SelectedIndex)*FSS_DB_Rm.Value;
        }
    }
}
