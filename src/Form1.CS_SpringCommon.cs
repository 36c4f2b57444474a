/*
 * Handlers for the compression-spring page of the form: they keep the material, end-type,
 * cross-section and layout controls consistent with each other and refill derived values whenever
 * an input changes. Changing the spring type re-lays out the page, then runs the subtype,
 * cross-section and end-type handlers in turn. The cross-section handler also runs the
 * coiling-process handler, which repopulates the material, brand and end-type lists. Material
 * changes flow into CS_SetMaterialPro, which reads the lookup tables in 材料数据 into the G, E, Rm,
 * TaoP and Rou boxes. Leave handlers round the wire diameter, spring diameter, free height and
 * coil count, and check that the load and length pairs agree.
 */
using System;
using System.Windows.Forms;
using System.Media;


namespace 机械设计
{
    public partial class 窗体_Form1
    {
        #region "压簧设计"
        /// <summary>
        /// Fills the material-property boxes from the current material, brand, hardness and process
        /// selections. Rm must be written before TaoP, because TaoP is computed as a table factor
        /// times the Rm value already placed in CS_DB_Rm. Rm itself is the table value scaled by
        /// the Ks box.
        /// </summary>
        private void CS_SetMaterialPro()
        {
            // The wire size used for the Rm lookup. For a round wire it is d. For a rectangular
            // wire it is the smaller side, e.g. a = 6 and b = 4 gives 4.
            double aDD = 0;

            if (CS_RB_Circle.Checked) aDD = CS_DB_dd.Value;
            else aDD = Math.Min(CS_DB_dd.Value, CS_DB_b.Value);

            CS_DB_G.Value = 材料数据.FindG(CS_RB_Cool.Checked, CS_CB_Material.SelectedIndex,
                    CS_CB_Material_Brand.SelectedIndex);

            CS_DB_E.Value = 材料数据.FindE(CS_RB_Cool.Checked, CS_CB_Material.SelectedIndex,
                    CS_CB_Material_Brand.SelectedIndex, CS_CB_Material_Hard.SelectedIndex);

            CS_DB_Rm.Value = 材料数据.FindRm(CS_RB_Cool.Checked, CS_CB_Material.SelectedIndex,
                    CS_CB_Material_Brand.SelectedIndex, CS_CB_Material_Hard.SelectedIndex
                    , aDD, CS_CB_Rm_LMH.SelectedIndex)
                    * CS_DB_Ks.Value;

            // Uses CS1_LoadType, which CS_RB_I_CheckedChanged sets. A load-class change therefore
            // only reaches this value through that handler or a later call to this method.
            CS_DB_TaoP.Value = 材料数据.FindTaoP(CS_RB_Cool.Checked, "CS", CS1_LoadType, CS_CB_Material.SelectedIndex,
                    CS_CB_Material_Brand.SelectedIndex, CS_CB_TaoP_LMH.SelectedIndex)
                    * CS_DB_Rm.Value;

            CS_DB_Rou.Value = 材料数据.FindRou(CS_RB_Cool.Checked,
                    CS_CB_Material.SelectedIndex, CS_CB_Material_Brand.SelectedIndex);
        }

        /// <summary>
        /// Lets the shared handler rebuild the brand and hardness controls for the new material
        /// before the properties are read. The controls are passed by ref, so that handler may
        /// replace them. The property refresh must come after it so it sees the updated lists.
        /// </summary>
        private void CS_CB_Material_SelectedIndexChanged(object sender, EventArgs e)
        {
            HS_Material_SelectedIndexChanged(CS_RB_Cool.Checked, ref CS_CB_Material, ref CS_CB_Material_Brand, ref CS_L_Material_Hard, ref CS_CB_Material_Hard);

            CS_SetMaterialPro();
        }

        /// <summary>
        /// Same order as the material handler: the hardness list is refreshed for the new brand
        /// first, then the properties are re-read.
        /// </summary>
        private void CS_CB_Material_Brand_SelectedIndexChanged(object sender, EventArgs e)
        {
            HS_Material_Brand_SelectedIndexChanged(CS_RB_Cool.Checked, CS_CB_Material.SelectedIndex, ref CS_CB_Material_Brand, ref CS_CB_Material_Hard);

            CS_SetMaterialPro();
        }

        /// <summary>
        /// Hardness affects only E and Rm, but the whole set is refreshed so TaoP stays consistent
        /// with the new Rm.
        /// </summary>
        private void CS_CB_Material_Hard_SelectedIndexChanged(object sender, EventArgs e)
        {
            CS_SetMaterialPro();

        }

        private void CS_RB_I_CheckedChanged(object sender, EventArgs e)
        {
            if (CS_RB_I.Checked)
                CS1_LoadType = 3;
            else if (CS_RB_II.Checked)
                CS1_LoadType = 2;
            else if (CS_RB_III.Checked)
                CS1_LoadType = 1;

            // Recomputes only TaoP from the existing Rm, since the load class changes only the
            // allowable-stress factor and not the other properties.
            CS_DB_TaoP.Value = 材料数据.FindTaoP(CS_RB_Cool.Checked, "CS", CS1_LoadType, CS_CB_Material.SelectedIndex,
                            CS_CB_Material_Brand.SelectedIndex, CS_CB_TaoP_LMH.SelectedIndex)
                            * CS_DB_Rm.Value;
        }

        //弹簧类型
        private void CS_RB_Cylinder_CheckedChanged(object sender, EventArgs e)
        {
            // Cylindrical spring: the subtype group is hidden and a rectangular wire is allowed
            // again. The Db box becomes read-only, so it is shown as a result rather than entered.
            if (CS_RB_Cylinder.Checked)
            {
                CS_GB_SpringType_Sub.Visible = false;
                CS_RB_Rectangle.Enabled = true;

                CS_L_D.Text = "弹簧中径 D";
                CS_L_D1.Text = "弹簧内径 D1"; CS_L_D2.Text = "弹簧外径 D2";
                CS_L_Db.Text = "压并外径 Db"; CS_DB_Db.ReadOnly = true;
                CS_L_Delta1.Text = "余    隙 δ1";
                CS_L_C.Text = "旋 绕 比  C";

                // Each label sits 5 px below its input box's Top so the text lines up with the
                // box. Rows are 30 px apart.
                CS_L_D.Top = 115; CS_DB_D.Top = 110;
                CS_L_D1.Top = 145; CS_DB_D1.Top = 140;
                CS_L_D2.Top = 175; CS_DB_D2.Top = 170;
                CS_L_Db.Top = 205; CS_DB_Db.Top = 200;
                // With no conical Fc row, the load group is 230 high and the inspect group starts
                // at 460. The conical branch adds 30 px to both.
                CS_GB_Inspect.Top = 460;

                CS_GB_Load.Height = 230;

                // The Fc/Hc/Sc/TaoC row applies only to conical springs, so it is hidden and the
                // rows below move up into its place.
                CS_L_Fc.Visible = false; CS_L_Hc.Visible = false;
                CS_L_Sc.Visible = false; CS_L_TaoC.Visible = false;
                CS_DB_Fc.Visible = false; CS_DB_Hc.Visible = false;
                CS_DB_Sc.Visible = false; CS_DB_TaoC.Visible = false;

                CS_L_Fs.Top = 145; CS_L_Hs.Top = 145;
                CS_L_Ss.Top = 145; CS_L_TaoS.Top = 145;
                CS_DB_Fs.Top = 140; CS_DB_Hs.Top = 140;
                CS_DB_Ss.Top = 140; CS_DB_TaoS.Top = 140;

                CS_L_Fb.Top = 175; CS_L_Hb.Top = 175;
                CS_L_Sb.Top = 175; CS_L_TaoB.Top = 175;
                CS_DB_Fb.Top = 170; CS_DB_Hb.Top = 170;
                CS_DB_Sb.Top = 170; CS_DB_TaoB.Top = 170;

                CS_L_Fp.Top = 205; CS_L_h.Top = 205;
                CS_L_Rw.Top = 205; CS_L_W2.Top = 205;
                CS_DB_Fp.Top = 200; CS_DB_h.Top = 200;
                CS_TB_Rw.Top = 200; CS_DB_W2.Top = 200;

                // Resets the F, Fp and Tao labels to the normal text colour. The conical branch
                // highlights them instead.
                CS_L_F.ForeColor = System.Drawing.SystemColors.ControlText;
                CS_L_Fp.ForeColor = System.Drawing.SystemColors.ControlText;
                CS_L_Tao.ForeColor = System.Drawing.SystemColors.ControlText;
            }
            else
            {
                // Conical spring: only a round wire is offered. Circle is checked before Rectangle
                // is disabled, so the disabled button cannot remain the selected one.
                CS_GB_SpringType_Sub.Visible = true;
                CS_RB_Circle.Checked = true;
                CS_RB_Rectangle.Enabled = false;

                // The same input boxes are reused with conical meanings. The D box holds the
                // large-end radius and the Db box holds the small-end radius, which becomes
                // editable. The clearance label becomes the cone angle.
                CS_L_D.Text = "大端半径 R2";
                CS_L_D1.Text = "小端内径 D1"; CS_L_D2.Text = "大端外径 D2";
                CS_L_Db.Text = "小端半径 R1"; CS_DB_Db.ReadOnly = false;
                CS_L_Delta1.Text = "圆 锥 角 Fai";
                CS_L_C.Text = "小端旋绕比 C";

                // Db moves to the top row and D, D1 and D2 each move down one row, giving the
                // order R1, R2, D1, D2.
                CS_L_Db.Top = 115; CS_DB_Db.Top = 110;
                CS_L_D.Top = 145; CS_DB_D.Top = 140;
                CS_L_D1.Top = 175; CS_DB_D1.Top = 170;
                CS_L_D2.Top = 205; CS_DB_D2.Top = 200;
                CS_GB_Inspect.Top = 490;

                CS_GB_Load.Height = 260;

                // Shows the extra conical load row and moves the Fs, Fb and Fp rows down 30 px
                // each to make room for it.
                CS_L_Fc.Visible = true; CS_L_Hc.Visible = true;
                CS_L_Sc.Visible = true; CS_L_TaoC.Visible = true;
                CS_DB_Fc.Visible = true; CS_DB_Hc.Visible = true;
                CS_DB_Sc.Visible = true; CS_DB_TaoC.Visible = true;

                CS_L_Fs.Top = 175; CS_L_Hs.Top = 175;
                CS_L_Ss.Top = 175; CS_L_TaoS.Top = 175;
                CS_DB_Fs.Top = 170; CS_DB_Hs.Top = 170;
                CS_DB_Ss.Top = 170; CS_DB_TaoS.Top = 170;

                CS_L_Fb.Top = 205; CS_L_Hb.Top = 205;
                CS_L_Sb.Top = 205; CS_L_TaoB.Top = 205;
                CS_DB_Fb.Top = 200; CS_DB_Hb.Top = 200;
                CS_DB_Sb.Top = 200; CS_DB_TaoB.Top = 200;

                CS_L_Fp.Top = 235; CS_L_h.Top = 235;
                CS_L_Rw.Top = 235; CS_L_W2.Top = 235;
                CS_DB_Fp.Top = 230; CS_DB_h.Top = 230;
                CS_TB_Rw.Top = 230; CS_DB_W2.Top = 230;

                CS_L_F.ForeColor = System.Drawing.SystemColors.MenuHighlight;
                CS_L_Fp.ForeColor = System.Drawing.SystemColors.MenuHighlight;
                CS_L_Tao.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            }

            // These three calls finish the switch. The subtype call sets the α label and picture.
            // The circle call resets the b box and, through the coiling-process handler, refills
            // the material and end-type lists. The end-type call runs last so it reads the end
            // list that was just refilled.
            CS_RB_SpringSubType1_CheckedChanged(null, null);

            CS_RB_Circle_CheckedChanged(null, null);

            CS_CB_Head_SelectedIndexChanged(null, null);
        }
        //弹簧类型
        private void CS_RB_SpringSubType1_CheckedChanged(object sender, EventArgs e)
        {
            // Cylindrical springs always use the plain helix-angle label. For conical springs, the
            // label and drawing depend on the selected subtype.
            if (CS_RB_Cylinder.Checked)
                CS_L_Alpha.Text = "螺 旋 角 α";
            else
            {
                // With subtype 2 the helix angle is the same along the spring, so the plain label
                // is used. Otherwise the label refers to the helix angle at the small end.
                if (CS_RB_SpringSubType2.Checked)
                {
                    CS_L_Alpha.Text = "螺 旋 角 α";
                    CS1_PB1.Image = 机械设计.Properties.Resources.压簧_截锥_等螺旋角_圆形截面_螺旋并紧_磨平_尺寸图;
                }
                else
                {
                    CS_L_Alpha.Text = "小端螺旋角α";
                    CS1_PB1.Image = 机械设计.Properties.Resources.压簧_截锥_等节距_圆形截面_螺旋并紧_磨平_尺寸图;
                }
            }
        }

        /// <summary>
        /// Runs the coiling-process handler first, so the material and end-type lists match the new
        /// cross-section before the wire inputs are set.
        /// </summary>
        private void CS_RB_Circle_CheckedChanged(object sender, EventArgs e)
        {
            CS_RB_Cool_CheckedChanged(null, null);

            if (CS_RB_Cylinder.Checked)
            {
                if (CS_RB_Circle.Checked)
                {
                    CS_L_dd.Text = "簧丝直径 d";
                    // A round wire has no second side, so b is forced to 0 and locked.
                    // CS_SetMaterialPro does not read b in the round case.
                    CS_DB_b.Value = 0; CS_DB_b.ReadOnly = true;

                    CS1_PB1.Image = 机械设计.Properties.Resources.压缩弹簧尺寸;
                }
                else if (CS_RB_Rectangle.Checked)
                {
                    // Unlike the round case, b keeps whatever value it had. Only its read-only
                    // flag is cleared.
                    CS_L_dd.Text = "簧丝边长 a"; CS_DB_b.ReadOnly = false;
                    CS1_PB1.Image = 机械设计.Properties.Resources.压缩弹簧尺寸_矩形截面;
                }
            }
            else
            {
                // Conical springs are always round here, so the same b reset is applied.
                CS_L_dd.Text = "簧丝直径 d"; CS_DB_b.Value = 0; CS_DB_b.ReadOnly = true;
            }
        }

        /// <summary>
        /// Repopulates the material, brand and end-type lists for the current shape, cross-section
        /// and process combination, then sets a default index on each. Each list is cleared first,
        /// so its old selection is dropped before the new index is set.
        /// </summary>
        private void CS_RB_Cool_CheckedChanged(object sender, EventArgs e)
        {
            if (CS_RB_Cylinder.Checked)
            {
                if (CS_RB_Circle.Checked)
                {
                    if (CS_RB_Cool.Checked)
                    {
                        CS_CB_Material.Items.Clear();
                        CS_CB_Material.Items.AddRange(材料数据.MaterialType_Cool);
                        // Setting SelectedIndex after Items.Clear raises the combo box's
                        // SelectedIndexChanged event, so any handler attached to it, such as the
                        // material handler, runs at this point. It runs before the brand list
                        // below has been rebuilt.
                        CS_CB_Material.SelectedIndex = 1;

                        CS_CB_Material_Brand.Items.Clear();
                        CS_CB_Material_Brand.Items.AddRange(材料数据.Material_Brand_YB5311);
                        CS_CB_Material_Brand.SelectedIndex = 1;

                        CS_CB_Head.Items.Clear();
                        CS_CB_Head.Items.AddRange(弹簧参数.CS_Head_Circle_Cool);
                        // The default end-type index differs per list: 5 for cylindrical
                        // cold-coiled, 8 for cylindrical hot-coiled and 2 for conical. Each index
                        // must stay within the length of the list added just above it.
                        CS_CB_Head.SelectedIndex = 5;
                    }
                    else
                    {
                        CS_CB_Material.Items.Clear();
                        CS_CB_Material.Items.AddRange(材料数据.MaterialType_Hot);
                        CS_CB_Material.SelectedIndex = 0;

                        CS_CB_Material_Brand.Items.Clear();
                        CS_CB_Material_Brand.Items.AddRange(材料数据.Material_Brand_GB1222);
                        CS_CB_Material_Brand.SelectedIndex = 10;

                        CS_CB_Head.Items.Clear();
                        CS_CB_Head.Items.AddRange(弹簧参数.CS_Head_Circle_Hot);
                        CS_CB_Head.SelectedIndex = 8;
                    }
                }
                else if (CS_RB_Rectangle.Checked)
                {
                    // The rectangular branch uses the same material and brand defaults as the
                    // round branch. Only the end-type list differs.
                    if (CS_RB_Cool.Checked)
                    {
                        CS_CB_Material.Items.Clear();
                        CS_CB_Material.Items.AddRange(材料数据.MaterialType_Cool);
                        CS_CB_Material.SelectedIndex = 1;

                        CS_CB_Material_Brand.Items.Clear();
                        CS_CB_Material_Brand.Items.AddRange(材料数据.Material_Brand_YB5311);
                        CS_CB_Material_Brand.SelectedIndex = 1;

                        CS_CB_Head.Items.Clear();
                        CS_CB_Head.Items.AddRange(弹簧参数.CS_Head_Rectangle_Cool);
                        CS_CB_Head.SelectedIndex = 5;
                    }
                    else
                    {
                        CS_CB_Material.Items.Clear();
                        CS_CB_Material.Items.AddRange(材料数据.MaterialType_Hot);
                        CS_CB_Material.SelectedIndex = 0;

                        CS_CB_Material_Brand.Items.Clear();
                        CS_CB_Material_Brand.Items.AddRange(材料数据.Material_Brand_GB1222);
                        CS_CB_Material_Brand.SelectedIndex = 10;

                        CS_CB_Head.Items.Clear();
                        CS_CB_Head.Items.AddRange(弹簧参数.CS_Head_Rectangle_Cool);
                        CS_CB_Head.SelectedIndex = 5;
                    }
                }
            }
            else
            {
                // Conical springs take the conical end-type list in both the cold and the hot
                // branch. Only the material and brand lists change with the process.
                if (CS_RB_Cool.Checked)
                {
                    CS_CB_Material.Items.Clear();
                    CS_CB_Material.Items.AddRange(材料数据.MaterialType_Cool);
                    CS_CB_Material.SelectedIndex = 1;

                    CS_CB_Material_Brand.Items.Clear();
                    CS_CB_Material_Brand.Items.AddRange(材料数据.Material_Brand_YB5311);
                    CS_CB_Material_Brand.SelectedIndex = 1;

                    CS_CB_Head.Items.Clear();
                    CS_CB_Head.Items.AddRange(弹簧参数.CS_Conical_Head_Circle_Cool);
                    CS_CB_Head.SelectedIndex = 2;
                }
                else
                {
                    CS_CB_Material.Items.Clear();
                    CS_CB_Material.Items.AddRange(材料数据.MaterialType_Hot);
                    CS_CB_Material.SelectedIndex = 0;

                    CS_CB_Material_Brand.Items.Clear();
                    CS_CB_Material_Brand.Items.AddRange(材料数据.Material_Brand_GB1222);
                    CS_CB_Material_Brand.SelectedIndex = 10;

                    CS_CB_Head.Items.Clear();
                    CS_CB_Head.Items.AddRange(弹簧参数.CS_Conical_Head_Circle_Cool);
                    CS_CB_Head.SelectedIndex = 2;
                }
            }
        }

        /// <summary>
        /// Sets the end-type drawing and the number of closed end coils nz for the selected end
        /// type. Ends that are not closed set nz to 0 and lock it. Closed ends give a default that
        /// the user may edit: 1 for cold-coiled and rectangular ends, 0.75 for most hot-coiled
        /// closed ends. An index not listed in a switch, such as -1, leaves both the image and nz
        /// unchanged.
        /// </summary>
        private void CS_CB_Head_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CS_RB_Cylinder.Checked)
            {
                if (CS_RB_Circle.Checked)
                {
                    if (CS_RB_Cool.Checked)
                    {
                        // Cold-coiled round wire: indexes 0 to 3 are ends that are not closed, and
                        // 4 to 6 are closed with one coil.
                        switch (CS_CB_Head.SelectedIndex)
                        {
                            case 0:
                                CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_冷卷_不并紧_不磨平;
                                CS_DB_nz.Value = 0;
                                CS_DB_nz.ReadOnly = true;
                                break;
                            case 1:
                                CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_冷卷_不并紧_磨平_支撑圈为75圈;
                                CS_DB_nz.Value = 0;
                                CS_DB_nz.ReadOnly = true;
                                break;
                            case 2:
                                CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_冷卷_不并紧_磨平_支撑圈为75圈;
                                CS_DB_nz.Value = 0;
                                CS_DB_nz.ReadOnly = true;
                                break;
                            case 3:
                                CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_冷卷_不并紧_磨平25圈;
                                CS_DB_nz.Value = 0;
                                CS_DB_nz.ReadOnly = true;
                                break;
                            case 4:
                                CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_冷卷_并紧_不磨平_支撑圈为1圈;
                                CS_DB_nz.Value = 1;
                                CS_DB_nz.ReadOnly = false;
                                break;
                            case 5:
                                CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_冷卷_并紧_磨平_支撑圈为1圈;
                                CS_DB_nz.Value = 1;
                                CS_DB_nz.ReadOnly = false;
                                break;
                            case 6:
                                CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_冷卷_并紧_磨平_支撑圈为1圈;
                                CS_DB_nz.Value = 1;
                                CS_DB_nz.ReadOnly = false;
                                break;
                        }
                    }
                    else
                    {
                        // Hot-coiled round wire: indexes 0 to 6 are ends that are not closed.
                        // Index 7 is closed with one coil. Indexes 8 to 11 default to 0.75 closed
                        // coils.
                        switch (CS_CB_Head.SelectedIndex)
                        {
                            case 0:
                                CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_冷卷_不并紧_不磨平;
                                CS_DB_nz.Value = 0;
                                CS_DB_nz.ReadOnly = true;
                                break;
                            case 1:
                                CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_冷卷_不并紧_磨平_支撑圈为75圈;
                                CS_DB_nz.Value = 0;
                                CS_DB_nz.ReadOnly = true;
                                break;
                            case 2:
                                CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_冷卷_不并紧_磨平_支撑圈为75圈;
                                CS_DB_nz.Value = 0;
                                CS_DB_nz.ReadOnly = true;
                                break;
                            case 3:
                                CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_冷卷_不并紧_磨平25圈;
                                CS_DB_nz.Value = 0;
                                CS_DB_nz.ReadOnly = true;
                                break;
                            case 4:
                                CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_热卷_不并紧_制扁;
                                CS_DB_nz.Value = 0;
                                CS_DB_nz.ReadOnly = true;
                                break;
                            case 5:
                                CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_热卷_不并紧_制扁;
                                CS_DB_nz.Value = 0;
                                CS_DB_nz.ReadOnly = true;
                                break;
                            case 6:
                                CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_热卷_不并紧_制扁;
                                CS_DB_nz.Value = 0;
                                CS_DB_nz.ReadOnly = true;
                                break;
                            case 7:
                                CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_冷卷_并紧_不磨平_支撑圈为1圈;
                                CS_DB_nz.Value = 1;
                                CS_DB_nz.ReadOnly = false;
                                break;
                            case 8:
                                CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_热卷_并紧_磨平_支撑圈为075圈;
                                CS_DB_nz.Value = 0.75;
                                CS_DB_nz.ReadOnly = false;
                                break;
                            case 9:
                                CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_热卷_并紧_磨平_支撑圈为075圈;
                                CS_DB_nz.Value = 0.75;
                                CS_DB_nz.ReadOnly = false;
                                break;
                            case 10:
                                CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_热卷_并紧_制扁_支撑圈为075圈;
                                CS_DB_nz.Value = 0.75;
                                CS_DB_nz.ReadOnly = false;
                                break;
                            case 11:
                                CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_热卷_并紧_制扁_支撑圈为075圈;
                                CS_DB_nz.Value = 0.75;
                                CS_DB_nz.ReadOnly = false;
                                break;

                        }
                    }
                }
                else if (CS_RB_Rectangle.Checked)
                {
                    // Rectangular wire uses one end-type table for both processes: 0 to 3 are not
                    // closed, 4 to 6 are closed with one coil.
                    switch (CS_CB_Head.SelectedIndex)
                    {
                        case 0:
                            CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_矩形截面_不并紧_不磨平;
                            CS_DB_nz.Value = 0;
                            CS_DB_nz.ReadOnly = true;
                            break;
                        case 1:
                            CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_矩形截面_不并紧_磨平075b;
                            CS_DB_nz.Value = 0;
                            CS_DB_nz.ReadOnly = true;
                            break;
                        case 2:
                            CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_矩形截面_不并紧_磨平075b;
                            CS_DB_nz.Value = 0;
                            CS_DB_nz.ReadOnly = true;
                            break;
                        case 3:
                            CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_矩形截面_不并紧_磨平075b;
                            CS_DB_nz.Value = 0;
                            CS_DB_nz.ReadOnly = true;
                            break;
                        case 4:
                            CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_矩形截面_并紧1圈_不磨平;
                            CS_DB_nz.Value = 1;
                            CS_DB_nz.ReadOnly = false;
                            break;
                        case 5:
                            CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_矩形截面_并紧1圈_磨平075b;
                            CS_DB_nz.Value = 1;
                            CS_DB_nz.ReadOnly = false;
                            break;
                        case 6:
                            CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_矩形截面_并紧1圈_磨平075b;
                            CS_DB_nz.Value = 1;
                            CS_DB_nz.ReadOnly = false;
                            break;

                    }
                }
            }
            else
            {
                // Conical springs: nz is locked for every end type, at 0 for index 0 and at 1 for
                // indexes 1 to 6, so the user cannot edit it.
                switch (CS_CB_Head.SelectedIndex)
                {
                    case 0:
                        CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_截锥_等螺旋角_圆形截面_不并紧_不磨平;

                        CS_DB_nz.Value = 0;
                        CS_DB_nz.ReadOnly = true;
                        break;
                    case 1:
                        CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_截锥_等螺旋角_圆形截面_等半径并紧_不磨平;

                        CS_DB_nz.Value = 1;
                        CS_DB_nz.ReadOnly = true;
                        break;
                    case 2:
                        CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_截锥_等螺旋角_圆形截面_等半径并紧_磨平;

                        CS_DB_nz.Value = 1;
                        CS_DB_nz.ReadOnly = true;
                        break;
                    case 3:
                        CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_截锥_等螺旋角_圆形截面_等半径并紧_磨平;

                        CS_DB_nz.Value = 1;
                        CS_DB_nz.ReadOnly = true;
                        break;
                    case 4:
                        CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_截锥_等螺旋角_圆形截面_螺旋并紧_不磨平;

                        CS_DB_nz.Value = 1;
                        CS_DB_nz.ReadOnly = true;
                        break;
                    case 5:
                        CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_截锥_等螺旋角_圆形截面_螺旋并紧_磨平;

                        CS_DB_nz.Value = 1;
                        CS_DB_nz.ReadOnly = true;
                        break;
                    case 6:
                        CS1_PB_Head.Image = 机械设计.Properties.Resources.压簧_截锥_等螺旋角_圆形截面_螺旋并紧_磨平;

                        CS_DB_nz.Value = 1;
                        CS_DB_nz.ReadOnly = true;
                        break;
                }
            }
        }

        //簧丝直径 圆整
        private void CS_DB_dd_Leave(object sender, EventArgs e)
        {
            // Rounding applies only to round wire. The two check boxes are passed to
            // Spring_d_Round, which updates the local copy through ref before it is written back
            // to the box.
            if (CS_RB_Circle.Checked)
            {
                double dd = CS_DB_dd.Value;
                HelicalSpring.Spring_d_Round(ref dd, CS_CB_dd.Checked, CS_CB_dd_First.Checked);
                CS_DB_dd.Value = dd;

                // Rm depends on the wire size, so the material properties are refreshed after
                // rounding through the hardness handler, which just calls CS_SetMaterialPro.
                CS_CB_Material_Hard_SelectedIndexChanged(sender, e);
            }
        }

        //簧丝直径 圆整
        private void CS_CB_dd_CheckedChanged(object sender, EventArgs e)
        {
            // The two rounding check boxes are linked: unchecking rounding also unchecks the
            // "first" option, and checking "first" also checks rounding. Each assignment can raise
            // the other box's CheckedChanged, but the chain stops there. If the main box is
            // unchecked, First becomes false and its handler does not set the main box again.
            if (CS_RB_Circle.Checked)
            {
                if (!CS_CB_dd.Checked) CS_CB_dd_First.Checked = false;

                // Re-applies rounding at once, so toggling an option updates the diameter without
                // waiting for the box to lose focus.
                CS_DB_dd_Leave(sender, e);
            }
        }

        private void CS_CB_dd_First_CheckedChanged(object sender, EventArgs e)
        {
            if (CS_RB_Circle.Checked)
            {
                // Mirror of the rule above: the "first" option implies rounding, so the main box
                // is checked before the diameter is re-rounded.
                if (CS_CB_dd_First.Checked) CS_CB_dd.Checked = true;

                CS_DB_dd_Leave(sender, e);
            }
        }

        //弹簧直径 圆整
        private void CS_DB_D_Leave(object sender, EventArgs e)
        {
            // Unlike the wire diameter, D is rounded for every cross-section and spring type, and
            // no material properties are refreshed afterwards.
            double d2 = CS_DB_D.Value;
            HelicalSpring.Spring_D_Round(ref d2, CS_CB_D.Checked, CS_CB_D_First.Checked);
            CS_DB_D.Value = d2;
        }

        private void CS_CB_D_CheckedChanged(object sender, EventArgs e)
        {
            // Same paired-check-box rule as for the wire diameter: unchecking rounding clears the
            // "first" option, then D is re-rounded.
            if (!CS_CB_D.Checked) CS_CB_D_First.Checked = false;

            CS_DB_D_Leave(sender, e);
        }

        private void CS_CB_D_First_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the "first" option forces rounding on, then D is re-rounded.
            if (CS_CB_D_First.Checked) CS_CB_D.Checked = true;

            CS_DB_D_Leave(sender, e);
        }

        //自由高度 圆整
        private void CS_DB_H0_Leave(object sender, EventArgs e)
        {
            // Free height has a single rounding option, so only one flag is passed to
            // Spring_H0_Round.
            double tDB = CS_DB_H0.Value;
            HelicalSpring.Spring_H0_Round(ref tDB, CS_CB_H0.Checked);
            CS_DB_H0.Value = tDB;
        }

        private void CS_CB_AutoH0_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the automatic free-height option into 参数设置.AutoH0. This form does not read it
            // back here.
            参数设置.AutoH0 = CS_CB_AutoH0.Checked;
        }

        //工作圈数 圆整
        private void CS_DB_n_Leave(object sender, EventArgs e)
        {
            // The coil count is rounded by CompressionSpring, not by HelicalSpring like the other
            // dimensions.
            double tDB = CS_DB_n.Value;
            CompressionSpring.Spring_n_Round(ref tDB, CS_CB_n.Checked);
            CS_DB_n.Value = tDB;
        }

        //验证 输入
        private void CS_DB_F1_Leave(object sender, EventArgs e)
        {
            // A value of 0 means not entered, so the check runs only when both loads are positive.
            // The field just left is cleared: e.g. F1 = 200 with F2 = 150 clears F1 to 0, and
            // equal values are rejected the same way.
            if (CS_DB_F1.Value > 0 && CS_DB_F2.Value > 0 && CS_DB_F2.Value <= CS_DB_F1.Value)
            {
                MessageBox.Show("工作2应大于工作1。", "提示");
                CS_DB_F1.Value = 0;
            }
        }

        private void CS_DB_F2_Leave(object sender, EventArgs e)
        {
            // Same rule, but when leaving F2 it is F2 that is cleared.
            if (CS_DB_F1.Value > 0 && CS_DB_F2.Value > 0 && CS_DB_F2.Value <= CS_DB_F1.Value)
            {
                MessageBox.Show("工作2应大于工作1。", "提示");
                CS_DB_F2.Value = 0;
            }
        }

        private void CS_DB_H1_Leave(object sender, EventArgs e)
        {
            // Orders the two lengths so that H1 is the longer one, then derives the stroke. E.g.
            // H1 = 50 and H2 = 80 are swapped to 80 and 50, giving h = 30. Nothing changes while
            // either length is 0.
            if (CS_DB_H1.Value > 0 && CS_DB_H2.Value > 0)
            {
                if (CS_DB_H1.Value < CS_DB_H2.Value)
                {
                    double tDB = CS_DB_H1.Value;
                    CS_DB_H1.Value = CS_DB_H2.Value;
                    CS_DB_H2.Value = tDB;
                }

                CS_DB_h.Value = CS_DB_H1.Value - CS_DB_H2.Value;
            }
        }

        private void CS_DB_h_Leave(object sender, EventArgs e)
        {
            // A manually entered stroke is checked only when both lengths and h are positive. A
            // gap above 0.001 from H1 − H2 clears h. E.g. with H1 = 80, H2 = 50 and h = 25, the
            // gap of 5 clears h to 0.
            if (CS_DB_H1.Value > 0 && CS_DB_H2.Value > 0 && CS_DB_h.Value > 0 && Math.Abs(CS_DB_h.Value - (CS_DB_H1.Value - CS_DB_H2.Value)) > 0.001)
            {
                MessageBox.Show("输入行程与由工作长度计算的行程不一致。", "提示");
                CS_DB_h.Value = 0;
            }
        }
        #endregion
    }
}
