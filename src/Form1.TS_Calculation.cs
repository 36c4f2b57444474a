/*
 * Drives the torsion-spring tab of the main form. Material choices look up E, Rm, SigmaP and
 * density. The end-arm type decides which radius and length boxes can be edited, and several boxes
 * copy or check one another. When a box loses focus, its diameter, angle and coil-count inputs are
 * rounded. A calculation copies every input into the shared TS_Para, runs TorsionSpring on it and
 * writes the results back to the controls. Reset works only from that same TS_Para, so it restores
 * the inputs that were collected last.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static 机械设计.TorsionSpring;

namespace 机械设计
{
    //扭簧
    public partial class 窗体_Form1 : Form
    {
        /// <summary>
        /// Looks up the four material properties from the current cooling mode, material, brand and
        /// hardness. Rm also depends on the wire diameter dd and the low/medium/high pick, and is
        /// scaled by Ks. SigmaP is the looked-up ratio times the Rm just written, so it must come
        /// after Rm: a ratio of 0.8 on an Rm of 1500 gives 1200. The load type comes from
        /// TS_Para.LoadType, which only TS_Colletion sets.
        /// </summary>
        private void TS_SetMaterialPro()
        {
            TS_DB_E.Value = 材料数据.FindE(TS_RB_Cool.Checked, TS_CB_Material.SelectedIndex, TS_CB_Material_Brand.SelectedIndex, TS_CB_Material_Hard.SelectedIndex);
            TS_DB_Rm.Value = 材料数据.FindRm(TS_RB_Cool.Checked, TS_CB_Material.SelectedIndex, TS_CB_Material_Brand.SelectedIndex, TS_CB_Material_Hard.SelectedIndex, TS_DB_dd.Value, TS_CB_Rm_LMH.SelectedIndex) * TS_DB_Ks.Value;
            TS_DB_SigmaP.Value = 材料数据.FindTaoP(TS_RB_Cool.Checked, "TS", TS_Para.LoadType, TS_CB_Material.SelectedIndex, TS_CB_Material_Brand.SelectedIndex, TS_CB_SigmaP_LMH.SelectedIndex) * TS_DB_Rm.Value;
            TS_DB_Rou.Value = 材料数据.FindRou(TS_RB_Cool.Checked, TS_CB_Material.SelectedIndex, TS_CB_Material_Brand.SelectedIndex);
        }
        private void TS_CB_Material_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The shared helper refills the brand and hardness lists to match the new material,
            // passing the controls by ref. The properties are then looked up again against the
            // refilled selections.
            HS_Material_SelectedIndexChanged(TS_RB_Cool.Checked, ref TS_CB_Material, ref TS_CB_Material_Brand, ref TS_L_Material_Hard, ref TS_CB_Material_Hard);
            TS_SetMaterialPro();
        }
        private void TS_CB_Material_Brand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refills the hardness list for the new brand before the properties are looked up
            // again.
            HS_Material_Brand_SelectedIndexChanged(TS_RB_Cool.Checked, TS_CB_Material.SelectedIndex, ref TS_CB_Material_Brand, ref TS_CB_Material_Hard);
            TS_SetMaterialPro();
        }
        private void TS_CB_Material_Hard_SelectedIndexChanged(object sender, EventArgs e)
        {
            TS_SetMaterialPro();
        }
        //载荷类型
        private void TS_RB_I_CheckedChanged(object sender, EventArgs e)
        {
            if (TS_RB_I.Checked)
            { TS1_LoadType = 3; }
            else if (TS_RB_II.Checked)
            { TS1_LoadType = 2; }
            else if (TS_RB_III.Checked)
            { TS1_LoadType = 1; }
            // Only SigmaP is recomputed here, against the Rm already in its box. E, Rm and density
            // are left unchanged.
            TS_DB_SigmaP.Value = 材料数据.FindTaoP(TS_RB_Cool.Checked, "TS", TS1_LoadType, TS_CB_Material.SelectedIndex, TS_CB_Material_Brand.SelectedIndex, TS_CB_SigmaP_LMH.SelectedIndex) * TS_DB_Rm.Value;
        }
        //材料类型
        private void TS_RB_Cool_CheckedChanged(object sender, EventArgs e)
        {
            // Cold-formed and hot-formed springs use different material and brand lists. Each list
            // is cleared and refilled before an index is set, so the index must exist in the new
            // list; hot brands need at least eleven entries for index 10.
            if (TS_RB_Cool.Checked)
            {
                TS_CB_Material.Items.Clear();
                TS_CB_Material.Items.AddRange(材料数据.MaterialType_Cool);
                TS_CB_Material.SelectedIndex = 1;

                TS_CB_Material_Brand.Items.Clear();
                TS_CB_Material_Brand.Items.AddRange(材料数据.Material_Brand_YB5311);
                TS_CB_Material_Brand.SelectedIndex = 1;
            }
            else
            {
                TS_CB_Material.Items.Clear();
                TS_CB_Material.Items.AddRange(材料数据.MaterialType_Hot);
                TS_CB_Material.SelectedIndex = 0;

                TS_CB_Material_Brand.Items.Clear();
                TS_CB_Material_Brand.Items.AddRange(材料数据.Material_Brand_GB1222);
                TS_CB_Material_Brand.SelectedIndex = 10;
            }
        }
        //旋向
        private void TS_RB_S_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the dimension drawing for the head type in the chosen winding direction. A
            // head index outside 0 to 5, or no direction checked, leaves the current image in
            // place.
            if (TS_RB_S.Checked)
            {
                switch (TS_CB_Head.SelectedIndex)
                {
                    case 0:
                        TS1_PB1.Image = Properties.Resources.外臂扭转弹簧尺寸_顺扭;
                        break;
                    case 1:
                        TS1_PB1.Image = Properties.Resources.内臂扭转弹簧尺寸_顺扭;
                        break;
                    case 2:
                        TS1_PB1.Image = Properties.Resources.中心距扭转弹簧尺寸_顺扭;
                        break;
                    case 3:
                        TS1_PB1.Image = Properties.Resources.平列双扭弹簧尺寸_顺扭;
                        break;
                    case 4:
                        TS1_PB1.Image = Properties.Resources.直臂扭转弹簧尺寸_顺扭;
                        break;
                    case 5:
                        TS1_PB1.Image = Properties.Resources.单臂弯曲扭转弹簧尺寸_顺扭;
                        break;
                    default:
                        break;
                }
            }
            else if (TS_RB_Ni.Checked)
            {
                switch (TS_CB_Head.SelectedIndex)
                {
                    case 0:
                        TS1_PB1.Image = Properties.Resources.外臂扭转弹簧尺寸_逆扭;
                        break;
                    case 1:
                        TS1_PB1.Image = Properties.Resources.内臂扭转弹簧尺寸_逆扭;
                        break;
                    case 2:
                        TS1_PB1.Image = Properties.Resources.中心距扭转弹簧尺寸_逆扭;
                        break;
                    case 3:
                        TS1_PB1.Image = Properties.Resources.平列双扭弹簧尺寸_逆扭;
                        break;
                    case 4:
                        TS1_PB1.Image = Properties.Resources.直臂扭转弹簧尺寸_逆扭;
                        break;
                    case 5:
                        TS1_PB1.Image = Properties.Resources.单臂弯曲扭转弹簧尺寸_逆扭;
                        break;
                    default:
                        break;
                }
            }
        }
        //类型选择
        private void TS_CB_Head_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sets which geometry boxes are editable for each head type; a box that does not apply
            // is zeroed and locked. Types 0, 1 and 4 differ only in the image. For them, R1 and R2
            // can be edited only when loads are given as forces; with torque input they are zeroed
            // and locked.
            switch (TS_CB_Head.SelectedIndex)
            {
                case 0:
                    if (TS_RB_LoadInputType_T.Checked)
                    {
                        TS_DB_R1.ReadOnly = true;
                        TS_DB_R2.ReadOnly = true;
                        TS_DB_R1.Value = 0;
                        TS_DB_R2.Value = 0;
                    }
                    else
                    {
                        TS_DB_R1.ReadOnly = false;
                        TS_DB_R2.ReadOnly = false;
                    }
                    TS_DB_R3.Value = 0;
                    TS_DB_R3.ReadOnly = true;
                    TS_DB_L1.ReadOnly = false;
                    TS_DB_L2.ReadOnly = false;
                    TS_DB_L3.Value = 0;
                    TS_DB_L3.ReadOnly = true;
                    TS_DB_Lc.Value = 0;
                    TS_DB_Lc.ReadOnly = true;
                    TS_DB_Lb.Value = 0;
                    TS_DB_Lb.ReadOnly = true;
                    TS_PB_Head.Image = Properties.Resources.扭簧_外臂扭转;
                    break;
                case 1:

                    if (TS_RB_LoadInputType_T.Checked)
                    {
                        TS_DB_R1.ReadOnly = true;
                        TS_DB_R2.ReadOnly = true;
                        TS_DB_R1.Value = 0;
                        TS_DB_R2.Value = 0;
                    }
                    else
                    {
                        TS_DB_R1.ReadOnly = false;
                        TS_DB_R2.ReadOnly = false;
                    }
                    TS_DB_R3.Value = 0;
                    TS_DB_R3.ReadOnly = true;
                    TS_DB_L1.ReadOnly = false;
                    TS_DB_L2.ReadOnly = false;
                    TS_DB_L3.Value = 0;
                    TS_DB_L3.ReadOnly = true;
                    TS_DB_Lc.Value = 0;
                    TS_DB_Lc.ReadOnly = true;
                    TS_DB_Lb.Value = 0;
                    TS_DB_Lb.ReadOnly = true;
                    TS_PB_Head.Image = Properties.Resources.扭簧_内臂扭转;
                    break;
                case 2:
                    // The centre-distance type uses no radii, so R1, R2 and R3 are all zeroed and
                    // locked.
                    TS_DB_R1.Value = 0;
                    TS_DB_R1.ReadOnly = true;
                    TS_DB_R2.Value = 0;
                    TS_DB_R2.ReadOnly = true;
                    TS_DB_R3.Value = 0;
                    TS_DB_R3.ReadOnly = true;
                    TS_DB_L1.ReadOnly = false;
                    TS_DB_L2.ReadOnly = false;
                    TS_DB_L3.Value = 0;
                    TS_DB_L3.ReadOnly = true;
                    TS_DB_Lc.Value = 0;
                    TS_DB_Lc.ReadOnly = true;
                    TS_DB_Lb.Value = 0;
                    TS_DB_Lb.ReadOnly = true;
                    TS_PB_Head.Image = Properties.Resources.扭簧_中心距扭转;
                    break;
                case 3:
                    // The parallel double type is symmetric: R2 copies R1, L2 copies L1 and L3
                    // copies R3, each locked. R3 and Lc are editable. R1 keeps whatever read-only
                    // state the previous type left it in.
                    TS_DB_R2.Value = TS_DB_R1.Value;
                    TS_DB_R2.ReadOnly = true;
                    TS_DB_R3.ReadOnly = false;
                    TS_DB_L1.ReadOnly = false;
                    TS_DB_L2.Value = TS_DB_L1.Value;
                    TS_DB_L2.ReadOnly = true;
                    TS_DB_L3.Value = TS_DB_R3.Value;
                    TS_DB_L3.ReadOnly = true;
                    TS_DB_Lc.ReadOnly = false;
                    TS_DB_Lb.Value = 0;
                    TS_DB_Lb.ReadOnly = true;
                    TS_PB_Head.Image = Properties.Resources.扭簧_平列双扭;
                    break;
                case 4:

                    if (TS_RB_LoadInputType_T.Checked)
                    {
                        TS_DB_R1.ReadOnly = true;
                        TS_DB_R2.ReadOnly = true;
                        TS_DB_R1.Value = 0;
                        TS_DB_R2.Value = 0;
                    }
                    else
                    {
                        TS_DB_R1.ReadOnly = false;
                        TS_DB_R2.ReadOnly = false;
                    }
                    TS_DB_R3.Value = 0;
                    TS_DB_R3.ReadOnly = true;
                    TS_DB_L1.ReadOnly = false;
                    TS_DB_L2.ReadOnly = false;

                    TS_DB_L3.Value = 0;
                    TS_DB_L3.ReadOnly = true;
                    TS_DB_Lc.Value = 0;
                    TS_DB_Lc.ReadOnly = true;
                    TS_DB_Lb.Value = 0;
                    TS_DB_Lb.ReadOnly = true;
                    TS_PB_Head.Image = Properties.Resources.扭簧_直臂扭转;
                    break;
                case 5:
                    // The single bent-arm type takes L1 and L2 from R1 and R2 and locks them, and
                    // only this type makes Lb editable.
                    TS_DB_R1.ReadOnly = false;
                    TS_DB_R2.ReadOnly = false;
                    TS_DB_R3.Value = 0;
                    TS_DB_R3.ReadOnly = true;
                    TS_DB_L1.Value = TS_DB_R1.Value;
                    TS_DB_L1.ReadOnly = true;
                    TS_DB_L2.Value = TS_DB_R2.Value;
                    TS_DB_L2.ReadOnly = true;
                    TS_DB_L3.Value = 0;
                    TS_DB_L3.ReadOnly = true;
                    TS_DB_Lc.Value = 0;
                    TS_DB_Lc.ReadOnly = true;
                    TS_DB_Lb.ReadOnly = false;
                    TS_PB_Head.Image = Properties.Resources.扭簧_单臂弯曲扭转;
                    break;
                default:
                    break;
            }
            // The centre-distance type takes forces without a load position, so the force-input
            // option is relabelled to match.
            if (2 == TS_CB_Head.SelectedIndex)
            {
                TS_RB_LoadInputType_F.Text = "按力输入";
            }
            else
            {
                TS_RB_LoadInputType_F.Text = "按力、载荷位置输入";
            }
            // Torque input labels the load rows T; force input labels them F.
            if (TS_RB_LoadInputType_T.Checked)
            {
                TS_LAB_T1.Text = "工作1   T1";
                TS_LAB_T2.Text = "工作2   T2";
                TS_LAB_Ts.Text = "试验    Ts";
                TS_LAB_Tj.Text = "极限    Tj";
            }
            else
            {
                TS_LAB_T1.Text = "工作1   F1";
                TS_LAB_T2.Text = "工作2   F2";
                TS_LAB_Ts.Text = "试验    Fs";
                TS_LAB_Tj.Text = "极限    Fj";
            }
            // The drawing depends on the head type as well as the direction, so it is refreshed
            // here.
            TS_RB_S_CheckedChanged(sender, e);
        }
        //参数设置Leave
        private void TS_DB_dd_Leave(object sender, EventArgs e)
        {
            // Rounds the wire diameter according to the two rounding boxes, then reruns the
            // material lookup, because Rm depends on dd.
            double Temp = TS_DB_dd.Value;
            HelicalSpring.Spring_d_Round(ref Temp, TS_CB_dd.Checked, TS_CB_dd_First.Checked);
            TS_DB_dd.Value = Temp;
            TS_CB_Material_Hard_SelectedIndexChanged(sender, e);
        }
        private void TS_CB_dd_CheckedChanged(object sender, EventArgs e)
        {
            // "Preferred" rounding needs rounding, so clearing the rounding box also clears
            // "preferred". The value is then rounded again under the new flags.
            if (!(TS_CB_dd.Checked)) TS_CB_dd_First.Checked = false;
            TS_DB_dd_Leave(sender, e);
        }
        private void TS_CB_dd_First_CheckedChanged(object sender, EventArgs e)
        {
            // Checking "preferred" turns rounding on as well.
            if (TS_CB_dd_First.Checked) TS_CB_dd.Checked = true;
            TS_DB_dd_Leave(sender, e);
        }
        private void TS_DB_D_Leave(object sender, EventArgs e)
        {
            double Temp = TS_DB_D.Value;
            // Same scheme as dd, for the mean diameter D; no material property depends on D, so
            // nothing else is recomputed.
            HelicalSpring.Spring_D_Round(ref Temp, TS_CB_D.Checked, TS_CB_D_First.Checked);
            TS_DB_D.Value = Temp;
        }
        private void TS_CB_D_CheckedChanged(object sender, EventArgs e)
        {
            // Same dependency between the two rounding boxes as for dd.
            if (!(TS_CB_D.Checked)) TS_CB_D_First.Checked = false;
            TS_DB_D_Leave(sender, e);
        }
        private void TS_CB_D_First_CheckedChanged(object sender, EventArgs e)
        {
            if (TS_CB_D_First.Checked) TS_CB_D.Checked = true;
            TS_DB_D_Leave(sender, e);
        }
        private void TS_DB_Alpha0_Leave(object sender, EventArgs e)
        {
            double Temp = TS_DB_Alpha0.Value;
            // Rounds the free angle when its box is checked.
            TorsionSpring.Spring_Alpha0_Round(ref Temp, TS_CB_Alpha0.Checked);
            TS_DB_Alpha0.Value = Temp;
        }
        private void TS_DB_RoundAlpha0_Leave(object sender, EventArgs e)
        {
            // The rounding step for the free angle is kept at 1 or more and otherwise rounded
            // half-up to a whole number: 2.5 becomes 3 and 2.4 becomes 2. It is then stored in the
            // program-wide setting.
            if (TS_DB_RoundAlpha0.Value < 1)
            {
                TS_DB_RoundAlpha0.Value = 1;
            }
            else
            {
                TS_DB_RoundAlpha0.Value = Math.Floor(TS_DB_RoundAlpha0.Value + 0.5);
            }
            参数设置.TS_RoundAlpha0_间隔 = TS_DB_RoundAlpha0.Value;
        }
        private void TS_DB_n_Leave(object sender, EventArgs e)
        {
            double Temp = TS_DB_n.Value;
            // Rounds the coil count when its box is checked.
            TorsionSpring.Spring_n_Round(ref Temp, TS_CB_n.Checked);
            TS_DB_n.Value = Temp;
        }
        private void TS_DB_R1_Leave(object sender, EventArgs e)
        {
            // A zero radius counts as not yet entered and is never copied. For the single bent-arm
            // type, L1 follows R1; for the parallel double type, R2 follows R1.
            if (TS_DB_R1.Value > 0)
            {
                if (5 == TS_CB_Head.SelectedIndex)
                    TS_DB_L1.Value = TS_DB_R1.Value;
            }
            if (TS_DB_R1.Value > 0)
            {
                if (3 == TS_CB_Head.SelectedIndex)
                    TS_DB_R2.Value = TS_DB_R1.Value;
            }
        }
        private void TS_DB_R2_Leave(object sender, EventArgs e)
        {
            // For the single bent-arm type, L2 follows R2.
            if (TS_DB_R2.Value > 0)
            {
                if (5 == TS_CB_Head.SelectedIndex)
                    TS_DB_L2.Value = TS_DB_R2.Value;
            }
        }
        private void TS_DB_R3_Leave(object sender, EventArgs e)
        {
            // L3 follows any positive R3. R3 is editable only for the parallel double type; the
            // other types zero and lock it.
            if (TS_DB_R3.Value > 0)
            {
                TS_DB_L3.Value = TS_DB_R3.Value;
            }
        }

        private void TS_DB_L1_Leave(object sender, EventArgs e)
        {
            // For the parallel double type, the two arm lengths stay equal.
            if (TS_DB_L1.Value > 0)
            {
                if (3 == TS_CB_Head.SelectedIndex)
                    TS_DB_L2.Value = TS_DB_L1.Value;
            }
        }

        private void TS_DB_T1_Leave(object sender, EventArgs e)
        {
            // Compared only when both loads are positive, so a zero counts as empty. Work 2 must
            // be strictly greater, so equal loads such as 5 and 5 are rejected, and the box just
            // left is the one cleared.
            if (TS_DB_T1.Value > 0 && TS_DB_T2.Value > 0)
            {
                if (TS_DB_T2.Value <= TS_DB_T1.Value)
                {
                    MessageBox.Show("工作2应大于工作1。", "提示");
                    TS_DB_T1.Value = 0;
                }
            }
        }
        private void TS_DB_T2_Leave(object sender, EventArgs e)
        {
            // Same rule as T1, but the T2 box is cleared.
            if (TS_DB_T1.Value > 0 && TS_DB_T2.Value > 0)
            {
                if (TS_DB_T2.Value <= TS_DB_T1.Value)
                {
                    MessageBox.Show("工作2应大于工作1。", "提示");
                    TS_DB_T2.Value = 0;
                }
            }
        }
        private void TS_DB_Fai1_Leave(object sender, EventArgs e)
        {
            // Orders the two working angles and derives the stroke. For example, Fai1 = 90 and
            // Fai2 = 30 are swapped to 30 and 90, which gives FaiH = 60.
            if (TS_DB_Fai1.Value > 0 && TS_DB_Fai2.Value > 0)
            {
                if (TS_DB_Fai1.Value > TS_DB_Fai2.Value)
                {
                    double temp=TS_DB_Fai1.Value;
                    TS_DB_Fai1.Value = TS_DB_Fai2.Value;
                    TS_DB_Fai2.Value = temp;
                }
                TS_DB_FaiH.Value = TS_DB_Fai2.Value - TS_DB_Fai1.Value;
            }
        }
        private void TS_DB_FaiH_Leave(object sender, EventArgs e)
        {
            if (TS_DB_Fai1.Value > 0 && TS_DB_Fai2.Value > 0 && TS_DB_FaiH.Value > 0)
            {
                // A typed stroke must match the angle difference within 0.001. With angles 30 and
                // 90, a stroke of 60.0005 is kept, while 61 shows a message and is zeroed.
                if (Math.Abs(TS_DB_FaiH.Value - Math.Abs(TS_DB_Fai1.Value - TS_DB_Fai2.Value)) > 0.001)
                {
                    MessageBox.Show("输入行程与由工作转角计算的行程不一致。", "提示");
                    TS_DB_FaiH.Value = 0;
                }
            }
        }
        //数据采集
        private void TS_Colletion()
        {
            // Copies every input control into TS_Para, which the calculation reads and Reset later
            // restores from. It must run before TorsionSpring is constructed.
            TS_Para.Material = TS_CB_Material.SelectedIndex;
            TS_Para.Brand = TS_CB_Material_Brand.SelectedIndex;
            TS_Para.Hard = TS_CB_Material_Hard.SelectedIndex;
            TS_Para.Rm_LMH = TS_CB_Rm_LMH.SelectedIndex;
            TS_Para.SigmaP_LMH = TS_CB_SigmaP_LMH.SelectedIndex;
            TS_Para.E = TS_DB_E.Value;
            TS_Para.Ks = TS_DB_Ks.Value;
            TS_Para.Kt = TS_DB_Kt.Value;
            TS_Para.Rou = TS_DB_Rou.Value;
            if (TS_RB_I.Checked)
            { TS_Para.LoadType = 3; }
            else if (TS_RB_II.Checked)
            { TS_Para.LoadType = 2; }
            else if (TS_RB_III.Checked)
            { TS_Para.LoadType = 1; }
            // This tab always passes spring type 1 and section shape 1.
            TS_Para.SpringType = 1;
            if (TS_RB_Cool.Checked)
            { TS_Para.isCool = true; }
            else { TS_Para.isCool = false; }
            // If neither direction button is checked, TD keeps its earlier value.
            if (TS_RB_S.Checked)
            { TS_Para.TD = true; }
            else if (TS_RB_Ni.Checked)
            { TS_Para.TD = false; }
            TS_Para.SectionShape = 1;
            TS_Para.Head = TS_CB_Head.SelectedIndex;
            TS_Para.d = TS_DB_dd.Value;
            TS_Para.D = TS_DB_D.Value;
            TS_Para.Alpha0 = TS_DB_Alpha0.Value;
            TS_Para.AlphaW = TS_DB_AlphaW.Value;
            TS_Para.n = TS_DB_n.Value;
            TS_Para.Delta = TS_DB_Delta.Value;
            TS_Para.R1 = TS_DB_R1.Value;
            TS_Para.R2 = TS_DB_R2.Value;
            TS_Para.R3 = TS_DB_R3.Value;
            TS_Para.L1 = TS_DB_L1.Value;
            TS_Para.L2 = TS_DB_L2.Value;
            TS_Para.L3 = TS_DB_L3.Value;
            TS_Para.Lb = TS_DB_Lb.Value;
            TS_Para.Lc = TS_DB_Lc.Value;
            // True means the loads are torques, false means forces, matching the label switch in
            // the head-type handler.
            TS_Para.LoadInputType = TS_RB_LoadInputType_T.Checked;
            TS_Para.T1 = TS_DB_T1.Value;
            TS_Para.T2 = TS_DB_T2.Value;
            TS_Para.Ta = TS_DB_Ta.Value;
            TS_Para.Fai1 = TS_DB_Fai1.Value;
            TS_Para.Fai2 = TS_DB_Fai2.Value;
            TS_Para.FaiA = TS_DB_FaiA.Value;
            TS_Para.FaiH = TS_DB_FaiH.Value;
            TS_Para.Round_D = TS_CB_D.Checked;
            TS_Para.Round_D_Y = TS_CB_D_First.Checked;
            TS_Para.Round_d = TS_CB_dd.Checked;
            TS_Para.Round_d_Y = TS_CB_dd_First.Checked;
            TS_Para.Round_Alpha0 = TS_CB_Alpha0.Checked;
            TS_Para.Round_n = TS_CB_n.Checked;
        }
        //数据返回
        private void TS_BackPara(ref TS_Parameters Para)
        {
            // Writes the calculated results back into the tab. Input boxes such as d, D, n, T1 and
            // the angles are overwritten too, since the calculation may have rounded or derived
            // them.
            TS_DB_Rm.Value = Para.Rm;
            TS_DB_SigmaP.Value = Para.SigmaP;
            TS_DB_S.Value = Para.S;
            TS_DB_V.Value = Para.V;
            // Masses above 1000 g are shown in kilograms, and the label changes with the unit:
            // 2500 g appears as 2.5 kg.
            if (Para.m > 1000)
            {
                TS_L_m.Text = "质量      m(kg)";
                TS_DB_m.Value = Para.m / 1000;
            }
            else
            {
                TS_L_m.Text = "质量       m(g)";
                TS_DB_m.Value = Para.m;
            }
            TS_DB_dd.Value = Para.d;
            TS_DB_D.Value = Para.D;
            TS_DB_D1.Value = Para.D1;
            TS_DB_D2.Value = Para.D2;
            TS_DB_t.Value = Para.t;
            TS_DB_Alpha.Value = Para.Alpha;
            TS_DB_L.Value = Para.L;
            TS_DB_n.Value = Para.n;
            // The two angles are written through Text rather than Value, and AlphaW is first
            // rounded to the number of decimals its box shows.
            TS_DB_Alpha0.Text = Para.Alpha0.ToString();
            TS_DB_AlphaW.Text = Math.Round(Para.AlphaW, TS_DB_AlphaW.Decimals).ToString();
            TS_DB_H0.Value = Para.H0;
            TS_DB_C.Value = Para.C;
            TS_DB_K.Value = Para.K;

            TS_DB_T1.Value = Para.T1;
            TS_DB_T2.Value = Para.T2;
            TS_DB_Ta.Value = Para.Ta;
            TS_DB_Tj.Value = Para.Tj;
            TS_DB_Ts.Value = Para.Ts;
            TS_TB_Rw.Text = Para.Rw;
            TS_DB_Fai1.Value = Para.Fai1;
            TS_DB_Fai2.Value = Para.Fai2;
            TS_DB_FaiA.Value = Para.FaiA;
            TS_DB_FaiS.Value = Para.FaiS;
            TS_DB_FaiJ.Value = Para.FaiJ;
            TS_DB_FaiH.Value = Para.FaiH;
            TS_DB_Alpha1.Value = Para.Alpha1;
            TS_DB_Alpha2.Value = Para.Alpha2;
            TS_DB_AlphaA.Value = Para.AlphaA;
            TS_DB_AlphaS.Value = Para.AlphaS;
            TS_DB_AlphaJ.Value = Para.AlphaJ;
            TS_DB_Sigma1.Value = Para.Sigma1;
            TS_DB_Sigma2.Value = Para.Sigma2;
            TS_DB_SigmaA.Value = Para.SigmaA;
            TS_DB_SigmaJ.Value = Para.SigmaJ;
            TS_DB_SigmaS.Value = Para.SigmaS;
            TS_DB_Gama.Value = Para.Gama;
            TS_DB_Gama1.Value = Para.Gama1;
            TS_DB_Gama2.Value = Para.Gama2;
            TS_DB_GamaA.Value = Para.GamaA;
            TS_DB_Tp.Value = Para.Tp;
            TS_DB_W2.Value = Para.W2;
            TS_TB_Lf.Text = Para.Life;
            TS_TB_Sj.Text = Para.Sj;
            TS_TB_St.Text = Para.St;
            TS_DB_Dn.Value = Para.Dn;
            TS_DB_Dg.Value = Para.Dg;
            TS1_RTB_INFO.Text = Para.INFO;
        }
        /// <summary>
        /// Uses a wait cursor during the run. The order is: collect inputs into TS_Para, build the
        /// calculator on them, then calculate.
        /// </summary>
        private void TS_B_Calculation_Click(object sender, EventArgs e)
        {
            //鼠标形状
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            TS_Colletion();
            TorsionSpring TS = new TorsionSpring(TS_Para);
            // On success, the results are written back and Reset becomes available. On failure,
            // only the calculator's message text is shown and every result box keeps its earlier
            // content.
            if (TS.Calculation())
            {
                TS_BackPara(ref TS.Para);
                TS_B_Reset.Enabled = true;
            }
            else
            {
                TS1_RTB_INFO.Text = TS.Para.INFO;
            }

            //鼠标形状
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Restores the inputs saved by the last collection and clears the derived outputs. The
        /// material selections are set first, in dependency order, since the handlers above refill
        /// the brand and hardness lists from them.
        /// </summary>
        private void TS_B_Reset_Click(object sender, EventArgs e)
        {
            TS_CB_Material.SelectedIndex = TS_Para.Material;
            TS_CB_Material_Brand.SelectedIndex = TS_Para.Brand;
            TS_CB_Material_Hard.SelectedIndex = TS_Para.Hard;
            TS_CB_Rm_LMH.SelectedIndex = TS_Para.Rm_LMH;
            TS_CB_SigmaP_LMH.SelectedIndex = TS_Para.SigmaP_LMH;
            TS_DB_Ks.Value = TS_Para.Ks;
            TS_DB_Kt.Value = TS_Para.Kt;
            // The lookup refreshes Rm and SigmaP for the restored material. E and density are then
            // put back from TS_Para, so values typed by the user survive over the lookup.
            TS_SetMaterialPro();
            TS_DB_E.Value = TS_Para.E;
            TS_DB_Rou.Value = TS_Para.Rou;
            TS_DB_S.Value = 0;
            TS_DB_V.Value = 0;
            TS_DB_m.Value = 0;
            // Reverses the load-type mapping used in TS_Colletion; any other stored value leaves
            // the radio buttons as they are.
            switch (TS_Para.LoadType)
            {
                case 1:
                    TS_RB_III.Checked = true;
                    break;
                case 2:
                    TS_RB_II.Checked = true;
                    break;
                case 3:
                    TS_RB_I.Checked = true;
                    break;
            }
            if (TS_Para.isCool)
            { TS_RB_Cool.Checked = true; }
            else { TS_RB_Hot.Checked = true; }
            // The head type is set before the direction, because its handler also relocks the
            // geometry boxes and refreshes the drawing.
            TS_CB_Head.SelectedIndex = TS_Para.Head;
            if (TS_Para.TD)
            { TS_RB_S.Checked = true; }
            else { TS_RB_Ni.Checked = true; }
            TS_DB_dd.Value = TS_Para.d;
            TS_DB_D.Value = TS_Para.D;
            TS_DB_D1.Value = 0;
            TS_DB_D2.Value = 0;
            TS_DB_t.Value = 0;
            TS_DB_Alpha.Value = 0;
            TS_DB_Delta.Value = TS_Para.Delta;
            TS_DB_L.Value = 0;
            TS_DB_n.Value = TS_Para.n;
            TS_DB_Alpha0.Value = TS_Para.Alpha0;
            TS_DB_AlphaW.Value = 0;
            TS_DB_H0.Value = 0;
            TS_DB_R1.Value = TS_Para.R1;
            TS_DB_R2.Value = TS_Para.R2;
            TS_DB_R3.Value = TS_Para.R3;
            TS_DB_L1.Value = TS_Para.L1;
            TS_DB_L2.Value = TS_Para.L2;
            TS_DB_L3.Value = TS_Para.L3;
            TS_DB_Lb.Value = TS_Para.Lb;
            TS_DB_Lc.Value = TS_Para.Lc;
            TS_DB_C.Value = TS_Para.C;
            TS_DB_K.Value = TS_Para.K;
            // Restored before the loads, since this choice decides whether the load rows mean
            // torques or forces.
            TS_RB_LoadInputType_T.Checked = TS_Para.LoadInputType;
            TS_DB_T1.Value = TS_Para.T1;
            TS_DB_T2.Value = TS_Para.T2;
            TS_DB_Ta.Value = TS_Para.Ta;
            TS_DB_Tj.Value = 0;
            TS_DB_Ts.Value = 0;
            // Negative stored angles are shown as zero; zero or positive values are restored as
            // they were.
            if (TS_Para.Fai1 < 0)
            {
                TS_DB_Fai1.Value = 0;
            }
            else
            {
                TS_DB_Fai1.Value = TS_Para.Fai1;
            }
            if (TS_Para.Fai2 < 0)
            {
                TS_DB_Fai2.Value = 0;
            }
            else
            {
                TS_DB_Fai2.Value = TS_Para.Fai2;
            }
            if (TS_Para.FaiA < 0)
            {
                TS_DB_FaiA.Value = 0;
            }
            else
            {
                TS_DB_FaiA.Value = TS_Para.FaiA;
            }
            TS_DB_FaiS.Value = 0;
            TS_DB_FaiJ.Value = 0;
            TS_DB_FaiH.Value = TS_Para.FaiH;
            TS_DB_Alpha1.Value = 0;
            TS_DB_Alpha2.Value = 0;
            TS_DB_AlphaA.Value = 0;
            TS_DB_AlphaS.Value = 0;
            TS_DB_AlphaJ.Value = 0;
            TS_DB_Sigma1.Value = 0;
            TS_DB_Sigma2.Value = 0;
            TS_DB_SigmaA.Value = 0;
            TS_DB_SigmaJ.Value = 0;
            TS_DB_SigmaS.Value = 0;
            TS_DB_Gama1.Value = 0;
            TS_DB_Gama2.Value = 0;
            TS_DB_GamaA.Value = 0;
            TS_DB_Gama.Value = 0;
            TS_DB_Tp.Value = 0;
            TS_TB_Rw.Text = "";
            TS_DB_W2.Value = TS_Para.W2;
            TS_TB_Lf.Text = "";
            TS_TB_Sj.Text = "";
            TS_TB_St.Text = "";
            TS_TB_Rw.Text = "";
            TS_DB_Dn.Value = 0;
            TS_DB_Dg.Value = 0;

            // The rounding flags are restored last, after the values they govern.
            TS_CB_D.Checked = TS_Para.Round_D;
            TS_CB_D_First.Checked = TS_Para.Round_D_Y;
            TS_CB_dd.Checked = TS_Para.Round_d;
            TS_CB_dd_First.Checked = TS_Para.Round_d_Y;
            TS_CB_Alpha0.Checked = TS_Para.Round_Alpha0;
            TS_CB_n.Checked = TS_Para.Round_n;

            // Clears the message box so no earlier calculation text remains.
            TS1_RTB_INFO.Text = "";
        }
    }
}
