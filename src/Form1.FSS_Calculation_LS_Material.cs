/*
 * Drives the flat spiral spring (FSS) page and part of the leaf spring (LS) material panel on the
 * main form. The FSS handlers relabel and re-picture shared input boxes when the spring type,
 * fixing type, condition or unit choice changes. They also reject a maximum torque or angle that
 * does not exceed the minimum, and snap thickness h to a material table. A calculation runs in
 * three steps: FSS_Colletion copies the inputs into the shared FSS_Para, FlatSpiralSpring
 * computes, and FSS_BackPara writes the results back. Reset later restores the inputs from
 * FSS_Para, and Clear zeroes the page without touching it. The LS handlers show or hide the brand
 * and hardness controls and refill E, density and allowable stress from 材料数据 lookups.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {
        /// <summary>
        /// Sets the sketch in FSS_PB1 from the spring-type combo. Only type 0 looks at this radio
        /// button, to choose between two pictures; the other types always get one fixed picture. An
        /// index outside 0–5, such as -1 when nothing is selected, leaves the current image in
        /// place.
        /// </summary>
        private void FSS_RB_SpringSubType_WH_CheckedChanged(object sender, EventArgs e)
        {
            switch (FSS_CB_SpringType.SelectedIndex)
            {
                case 0:
                    if (FSS_RB_SpringSubType_WH.Checked) FSS_PB1.Image = 机械设计.Properties.Resources.平面涡卷弹簧_非接触_外端回转;
                    else FSS_PB1.Image = 机械设计.Properties.Resources.平面涡卷弹簧_非接触_外端固定;
                    break;
                case 1:
                    FSS_PB1.Image = 机械设计.Properties.Resources.平面涡卷弹簧_接触;
                    break;
                case 2:
                    FSS_PB1.Image = 机械设计.Properties.Resources.平面涡卷弹簧_定载荷;
                    break;
                case 3:
                    FSS_PB1.Image = 机械设计.Properties.Resources.平面涡卷弹簧_定扭矩;
                    break;
                case 4:
                    FSS_PB1.Image = 机械设计.Properties.Resources.平面涡卷弹簧_S形;
                    break;
                case 5:
                    FSS_PB1.Image = 机械设计.Properties.Resources.平面涡卷弹簧_游丝;
                    break;
            }
        }

        /// <summary>
        /// Each fixing type sets the K3 range label, puts the lower end of that range into
        /// FSS_DB_K3 as a default, and shows the matching picture that FSS_PB2_Click enlarges. For
        /// example, index 2 shows 0.80～0.85 and sets K3 to 0.8. The user may overwrite K3, and
        /// FSS_Colletion reads it only for spring type 1.
        /// </summary>
        private void FSS_CB_FixedType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (FSS_CB_FixedType.SelectedIndex)
            {
                case 0:
                    FSS_L_K3T.Text = "0.65～0.70";
                    FSS_DB_K3.Value = 0.65;
                    FSS_PB2.Image = 机械设计.Properties.Resources.平面涡卷弹簧_接触_铰式固定;
                    break;
                case 1:
                    FSS_L_K3T.Text = "0.72～0.78";
                    FSS_DB_K3.Value = 0.72;
                    FSS_PB2.Image = 机械设计.Properties.Resources.平面涡卷弹簧_接触_销式固定;
                    break;
                case 2:
                    FSS_L_K3T.Text = "0.80～0.85";
                    FSS_DB_K3.Value = 0.8;
                    FSS_PB2.Image = 机械设计.Properties.Resources.平面涡卷弹簧_接触_V形固定;
                    break;
                case 3:
                    FSS_L_K3T.Text = "0.90～0.95";
                    FSS_DB_K3.Value = 0.9;
                    FSS_PB2.Image = 机械设计.Properties.Resources.平面涡卷弹簧_接触_衬片固定;
                    break;
            }
        }

        /// <summary>
        /// Only changes the b/h and n hint for the chosen condition and sets no values.
        /// FSS_Colletion stores this combo's index in FixedType when the spring type is 5.
        /// </summary>
        private void FSS_CB_ShiYongTiaoJian_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (FSS_CB_ShiYongTiaoJian.SelectedIndex)
            {
                case 0:
                    FSS_L_b_h_n.Text = "提示：b/h = 8～15；n = 5～10。";
                    break;
                case 1:
                    FSS_L_b_h_n.Text = "提示：b/h = 4～8；n = 10～14。";
                    break;
                case 2:
                    FSS_L_b_h_n.Text = "提示：b/h = 3.5；n = 14左右。";
                    break;
            }
        }

        /// <summary>
        /// The same boxes (n1_Fai1, n2_Fai2, T2, l_h, ng) hold different quantities for different
        /// spring types, so only their labels change here. Values are not converted, so a number
        /// already entered keeps its value when the user switches between turns and angle.
        /// </summary>
        private void FSS_RB_n_Fai_1_CheckedChanged(object sender, EventArgs e)
        {
            switch (FSS_CB_SpringType.SelectedIndex)
            {
                case 0://1.平面涡卷弹簧（张）
                    if (FSS_RB_n_Fai_1.Checked)
                    {
                        FSS_L_n1_Fai1.Text = "最小转数  n1";
                        FSS_L_n2_Fai2.Text = "最大转数  n2";
                    }
                    else
                    {
                        FSS_L_n1_Fai1.Text = "最小转角 ψ1";
                        FSS_L_n2_Fai2.Text = "最大转角 ψ2";
                    }
                    FSS_L_T2.Text = "最大扭矩 T2";
                    FSS_L_l_h.Text = "长厚比  l/h";
                    break;
                case 1://2.接触形平面涡卷弹簧（张）
                    FSS_L_n1_Fai1.Text = " T1 圈数  n1";
                    FSS_L_n2_Fai2.Text = "卷紧圈数  n2";
                    FSS_L_T2.Text = "最大扭矩 T2";
                    if (FSS_RB_n_Fai_1.Checked) FSS_L_ng.Text = "工作转数  ng";
                    else FSS_L_ng.Text = "工作转角 ψg";
                    FSS_L_l_h.Text = "长厚比  l/h";
                    break;
                // For types 2 and 3 the T2 box holds a load or a constant torque, and the n2 box
                // holds the diameter dn. FSS_Colletion stores that diameter in Para.R, and
                // FSS_BackPara writes it back from Para.R.
                case 2://3.平面涡卷弹簧（压）
                    FSS_L_T2.Text = "定 载 荷 F";
                    FSS_L_n2_Fai2.Text = "自由内圈直径dn";
                    FSS_L_l_h.Text = "长厚比  l/h";
                    break;
                case 3://4.定扭矩弹簧
                    FSS_L_T2.Text = "定 扭 矩 T";
                    FSS_L_n2_Fai2.Text = "自由内圈直径dn";
                    FSS_L_l_h.Text = "长厚比  l/h";
                    break;
                // For type 4 the n1 box holds the rate B and the l/h box holds the varying turns
                // or angle. FSS_Colletion still reads them into Fai1 and l_h.
                case 4://5.S型平面涡卷弹簧（张）
                    FSS_L_n1_Fai1.Text = "变 动 率 B≤";
                    FSS_L_T2.Text = "最大扭矩 T2";
                    if (FSS_RB_n_Fai_1.Checked)
                    {
                        FSS_L_l_h.Text = "变动转数 nb";
                        FSS_L_ng.Text = "工作转数  ng";
                        FSS_L_n2_Fai2.Text = "最大转数  nm";
                    }
                    else
                    {
                        FSS_L_l_h.Text = "变 动 角ψb";
                        FSS_L_ng.Text = "工作转角 ψg";
                        FSS_L_n2_Fai2.Text = "最大转角 ψm";
                    }
                    break;
                case 5://6.游丝
                    FSS_L_n1_Fai1.Text = "宽 厚 比 b/h";
                    FSS_L_T2.Text = "最大扭矩 T2";
                    if (FSS_RB_n_Fai_1.Checked)
                    {
                        FSS_L_n2_Fai2.Text = "最大转数  n2";
                    }
                    else
                    {
                        FSS_L_n2_Fai2.Text = "最大转角 ψ2";
                    }
                    FSS_L_l_h.Text = "长厚比  l/h";
                    break;
            }
            // The unit line follows the three radio buttons: stiffness per turn for the first, per
            // degree for the second, and per radian otherwise. FSS_Colletion maps the same buttons
            // to n_Fai 1, 2 and 3.
            if (FSS_RB_n_Fai_1.Checked) FSS_L_Unit.Text = "单位：长度 mm，扭矩 N·mm，载荷 N，刚度 N·mm/转，模量、强度、应力 MPa。";
            else if (FSS_RB_n_Fai_2.Checked) FSS_L_Unit.Text = "单位：长度 mm，扭矩 N·mm，载荷 N，刚度 N·mm/°，模量、强度、应力 MPa。";
            else FSS_L_Unit.Text = "单位：长度 mm，扭矩 N·mm，载荷 N，刚度 N·mm/rad，模量、强度、应力 MPa。";
        }

        /// <summary>
        /// The check runs only when both torques are positive, so an empty (zero) box skips it. On
        /// a violation only the box just left is zeroed; for example, T1 = 50 and T2 = 40 zeroes T1
        /// when the user leaves T1.
        /// </summary>
        private void FSS_DB_T1_Leave(object sender, EventArgs e)
        {
            if (FSS_DB_T1.Value > 0 && FSS_DB_T2.Value > 0 && FSS_DB_T2.Value <= FSS_DB_T1.Value)
            {
                MessageBox.Show("最大扭矩应大于最小扭矩。", "提示");
                FSS_DB_T1.Value = 0;
            }
        }

        /// <summary>
        /// Same rule as leaving T1, but here T2 is the box that gets zeroed.
        /// </summary>
        private void FSS_DB_T2_Leave(object sender, EventArgs e)
        {
            if (FSS_DB_T1.Value > 0 && FSS_DB_T2.Value > 0 && FSS_DB_T2.Value <= FSS_DB_T1.Value)
            {
                MessageBox.Show("最大扭矩应大于最小扭矩。", "提示");
                FSS_DB_T2.Value = 0;
            }
        }

        /// <summary>
        /// Compares the two n boxes as they stand, whatever quantity the current labels give them.
        /// As with torque, the box just left is zeroed.
        /// </summary>
        private void FSS_DB_Fai1_Leave(object sender, EventArgs e)
        {
            if (FSS_DB_n1_Fai1.Value > 0 && FSS_DB_n2_Fai2.Value > 0 && FSS_DB_n2_Fai2.Value <= FSS_DB_n1_Fai1.Value)
            {
                MessageBox.Show("最大变形角应大于最小变形角。", "提示");
                FSS_DB_n1_Fai1.Value = 0;
            }
        }

        private void FSS_DB_Fai2_Leave(object sender, EventArgs e)
        {
            if (FSS_DB_n1_Fai1.Value > 0 && FSS_DB_n2_Fai2.Value > 0 && FSS_DB_n2_Fai2.Value <= FSS_DB_n1_Fai1.Value)
            {
                MessageBox.Show("最大变形角应大于最小变形角。", "提示");
                FSS_DB_n2_Fai2.Value = 0;
            }
        }

        /// <summary>
        /// The method's body reads neither argument, which is why FSS_BackPara, Reset and Clear
        /// call it with nulls after writing h, so that the neighbour boxes and strengths follow.
        /// </summary>
        private void FSS_DB_h_Leave(object sender, EventArgs e)
        {
            if (FSS_DB_h.Value > 0)
            {
                // When rounding is checked, Const.Nearest replaces h with an entry chosen from
                // 材料数据.FSS_Material_h.
                if (FSS_CB_h.Checked)
                {
                    // A property cannot be passed by ref in C#, so h is copied to a local and
                    // written back after Nearest.
                    double temp = FSS_DB_h.Value;
                    Const.Nearest(ref temp, ref 材料数据.FSS_Material_h, false);
                    FSS_DB_h.Value = temp;
                }
                {
                    // The neighbour lookup runs whether or not rounding happened, on the h now in
                    // the box. Both locals start at 0 because C# requires ref arguments to be
                    // assigned first.
                    double smaller = 0, larger = 0;
                    Const.Find_Smaller_Larger(FSS_DB_h.Value, ref 材料数据.FSS_Material_h, ref smaller, ref larger);

                    FSS_DB_h_Smaller.Value = smaller;
                    FSS_DB_h_Larger.Value = larger;
                }
            }
            else
            {
                // A zero or negative h clears both neighbour boxes instead of searching the table.
                FSS_DB_h_Smaller.Value = 0;
                FSS_DB_h_Larger.Value = 0;
            }

            // Runs on both branches, so the strength values always follow the current thickness.
            Set_FSS_SigmaB_And_SigmaP();
        }

        /// <summary>
        /// Copies the form inputs into FSS_Para. Which boxes are read depends on the spring type,
        /// because several boxes change meaning between types. False when the width is not a number.
        /// </summary>
        private bool FSS_Colletion()
        {
            // SectionShape is always true here. Combo indexes are stored raw, so an empty
            // selection stores -1.
            FSS_Para.SectionShape = true;
            FSS_Para.Material = FSS_CB_Material.SelectedIndex;
            FSS_Para.Brand = FSS_CB_Material_Brand.SelectedIndex;
            FSS_Para.Hard = FSS_CB_Material_Hard.SelectedIndex;
            FSS_Para.Rm_LMH = FSS_CB_Rm_LMH.SelectedIndex;
            FSS_Para.SigmaP_LMH = FSS_CB_SigmaP_LMH.SelectedIndex;
            FSS_Para.E = FSS_DB_E.Value;
            FSS_Para.Ks = FSS_DB_Ks.Value;
            FSS_Para.Kt = FSS_DB_Kt.Value;
            FSS_Para.Rm = FSS_DB_Rm.Value;
            FSS_Para.SigmaP = FSS_DB_SigmaP.Value;
            FSS_Para.Rou = FSS_DB_Rou.Value;
            FSS_Para.SpringType = FSS_CB_SpringType.SelectedIndex;
            FSS_Para.LoadType = FSS_CB_LoadType.SelectedIndex;
            // Any state where neither of the first two buttons is checked yields 3.
            if (FSS_RB_n_Fai_1.Checked) FSS_Para.n_Fai = 1;
            else if (FSS_RB_n_Fai_2.Checked) FSS_Para.n_Fai = 2;
            else FSS_Para.n_Fai = 3;
            // Width comes from the editable combo's text: blank stores 0, and text that fails
            // double.Parse (current culture) shows a message and returns false. The fields
            // assigned above are already overwritten in FSS_Para by then.
            if (string.IsNullOrWhiteSpace(FSS_CB_b.Text)) FSS_Para.b = 0;
            else
            {
                try
                {
                    FSS_Para.b = double.Parse(FSS_CB_b.Text);
                }
                catch
                {
                    MessageBox.Show("宽度b应是数值。", "提示");
                    return false;
                }
            }
            // h is read for every type; types 2 and 3 assign it again with the same value.
            FSS_Para.h = FSS_DB_h.Value;
            // Only the selected type's fields are written. FSS_Para is reused across runs, so its
            // other fields keep what earlier collections stored.
            switch (FSS_CB_SpringType.SelectedIndex)
            {
                case 0://1.平面涡卷弹簧（张）
                    // SubType is true when WG is checked; the picture handler tests the other
                    // button, WH.
                    if (FSS_RB_SpringSubType_WG.Checked) FSS_Para.SpringSubType = true;
                    else FSS_Para.SpringSubType = false;
                    FSS_Para.T1 = FSS_DB_T1.Value;
                    FSS_Para.T2 = FSS_DB_T2.Value;
                    FSS_Para.Fai1 = FSS_DB_n1_Fai1.Value;
                    FSS_Para.Fai2 = FSS_DB_n2_Fai2.Value;
                    FSS_Para.R1 = FSS_DB_R1.Value;
                    FSS_Para.R = FSS_DB_R.Value;
                    FSS_Para.t = FSS_DB_t.Value;
                    FSS_Para.Ld = FSS_DB_Ld.Value;
                    break;
                case 1://2.接触形平面涡卷弹簧（张）
                    FSS_Para.FixedType = FSS_CB_FixedType.SelectedIndex;
                    FSS_Para.K3 = FSS_DB_K3.Value;
                    FSS_Para.ng = FSS_DB_ng.Value;
                    FSS_Para.T1 = FSS_DB_T1.Value;
                    FSS_Para.T2 = FSS_DB_T2.Value;
                    FSS_Para.R1 = FSS_DB_R1.Value;
                    FSS_Para.R = FSS_DB_R.Value;
                    break;
                case 2://3.平面涡卷弹簧（压）
                    FSS_Para.T2 = FSS_DB_T2.Value;
                    FSS_Para.R = FSS_DB_n2_Fai2.Value;
                    FSS_Para.h = FSS_DB_h.Value;
                    break;
                case 3://4.定扭矩弹簧
                    FSS_Para.T2 = FSS_DB_T2.Value;
                    FSS_Para.R = FSS_DB_n2_Fai2.Value;
                    FSS_Para.h = FSS_DB_h.Value;
                    FSS_Para.R1 = FSS_DB_R1.Value;
                    break;
                case 4://5.S型平面涡卷弹簧（张）
                    FSS_Para.l_h = FSS_DB_l_h.Value;
                    FSS_Para.Fai1 = FSS_DB_n1_Fai1.Value;
                    FSS_Para.ng = FSS_DB_ng.Value;
                    FSS_Para.T2 = FSS_DB_T2.Value;
                    FSS_Para.R1 = FSS_DB_R1.Value;
                    FSS_Para.R = FSS_DB_R.Value;
                    break;
                // For type 5, FixedType carries the condition combo, and SpringSubType is true
                // when FSS_CB_Load is at index 0. Reset maps both back the same way.
                case 5://6.游丝
                    FSS_Para.FixedType = FSS_CB_ShiYongTiaoJian.SelectedIndex;
                    if (FSS_CB_Load.SelectedIndex == 0) FSS_Para.SpringSubType = true;
                    else FSS_Para.SpringSubType = false;
                    FSS_Para.T1 = FSS_DB_T1.Value;
                    FSS_Para.T2 = FSS_DB_T2.Value;
                    FSS_Para.Fai1 = FSS_DB_n1_Fai1.Value;
                    FSS_Para.Fai2 = FSS_DB_n2_Fai2.Value;
                    FSS_Para.R1 = FSS_DB_R1.Value;
                    FSS_Para.R = FSS_DB_R.Value;
                    FSS_Para.nz = FSS_DB_nz.Value;
                    FSS_Para.Ld = FSS_DB_Ld.Value;
                    break;
            }
            // Prices and the rounding flag are collected for every spring type.
            FSS_Para.Price_Material_Uint = FSS_DB_Price_Material_Uint.Value;
            FSS_Para.Price_Processing = FSS_DB_Price_Processing.Value;
            FSS_Para.Price_Others = FSS_DB_Price_Others.Value;
            FSS_Para.Round_h = FSS_CB_h.Checked;
            return true;
        }

        /// <summary>
        /// Writes a finished calculation back to the form. It branches on the combo's current
        /// index, not on Para.SpringType, and each branch refreshes the h neighbours right after
        /// writing h.
        /// </summary>
        private void FSS_BackPara(ref FSS_Parameters Para)
        {
            FSS_DB_Sigma2.Value = Para.Sigma2;
            FSS_DB_S.Value = Para.S;
            FSS_DB_V.Value = Para.V;
            // Mass above 1000 is shown in kg and the label is switched: m = 2500 shows 2.5 kg,
            // while m = 800 stays 800 g.
            if (Para.m > 1000)
            {
                FSS_L_m.Text = "质量      m(kg)";
                FSS_DB_m.Value = Para.m / 1000;
            }
            else
            {
                FSS_L_m.Text = "质量       m(g)";
                FSS_DB_m.Value = Para.m;
            }
            switch (FSS_CB_SpringType.SelectedIndex)
            {
                case 0://1.平面涡卷弹簧（张）
                    // Only type 0 writes Rm and SigmaP back to the material boxes.
                    FSS_DB_Rm.Value = Para.Rm;
                    FSS_DB_SigmaP.Value = Para.SigmaP;
                    FSS_DB_T1.Value = Para.T1;
                    FSS_DB_T2.Value = Para.T2;
                    FSS_DB_n1_Fai1.Value = Para.Fai1;
                    FSS_DB_n2_Fai2.Value = Para.Fai2;
                    FSS_CB_b.Text = Para.b.ToString();
                    FSS_DB_h.Value = Para.h;
                    // With rounding checked, this call can snap the computed h to a table value
                    // again.
                    FSS_DB_h_Leave(null, null);
                    FSS_DB_R1.Value = Para.R1;
                    FSS_DB_R.Value = Para.R;
                    FSS_DB_Ld.Value = Para.Ld;
                    FSS_DB_Lg.Value = Para.Lg;
                    FSS_DB_L.Value = Para.L;
                    FSS_DB_t.Value = Para.t;
                    FSS_DB_nz.Value = Para.nz;
                    FSS_DB_Tp.Value = Para.Tp;
                    break;
                case 1://2.接触形平面涡卷弹簧（张）
                    FSS_DB_ng.Value = Para.ng;
                    FSS_DB_T1.Value = Para.T1;
                    FSS_DB_T2.Value = Para.T2;
                    FSS_DB_n1_Fai1.Value = Para.Fai1;
                    FSS_DB_n2_Fai2.Value = Para.Fai2;
                    FSS_CB_b.Text = Para.b.ToString();
                    FSS_DB_h.Value = Para.h;
                    FSS_DB_h_Leave(null, null);
                    FSS_DB_R1.Value = Para.R1;
                    FSS_DB_R.Value = Para.R;
                    FSS_DB_Ld.Value = Para.Ld;
                    FSS_DB_Lg.Value = Para.Lg;
                    FSS_DB_L.Value = Para.L;
                    FSS_DB_l_h.Value = Para.l_h;
                    // For type 1 the t and Tp boxes receive Para.D1 and Para.D2; type 4 does the
                    // same.
                    FSS_DB_t.Value = Para.D1;
                    FSS_DB_Tp.Value = Para.D2;
                    FSS_DB_nz.Value = Para.nz;
                    FSS_DB_ns.Value = Para.ns;
                    break;
                case 2://3.平面涡卷弹簧（压）
                    FSS_DB_T2.Value = Para.T2;
                    FSS_DB_n2_Fai2.Value = Para.R;
                    FSS_CB_b.Text = Para.b.ToString();
                    FSS_DB_h.Value = Para.h;
                    FSS_DB_h_Leave(null, null);
                    break;
                case 3://4.定扭矩弹簧
                    FSS_DB_T2.Value = Para.T2;
                    FSS_DB_n2_Fai2.Value = Para.R;
                    FSS_CB_b.Text = Para.b.ToString();
                    FSS_DB_h.Value = Para.h;
                    FSS_DB_h_Leave(null, null);
                    FSS_DB_R1.Value = Para.R1;
                    break;
                case 4://5.S型平面涡卷弹簧（张）
                    FSS_DB_l_h.Value = Para.l_h;
                    // Type 4 fills T1 as text from Para._T1 rather than as a number.
                    FSS_DB_T1.Text = Para._T1;
                    FSS_DB_T2.Value = Para.T2;
                    FSS_DB_n1_Fai1.Value = Para.Fai1;
                    FSS_DB_ng.Value = Para.ng;
                    FSS_DB_n2_Fai2.Value = Para.Fai2;
                    FSS_CB_b.Text = Para.b.ToString();
                    FSS_DB_h.Value = Para.h;
                    FSS_DB_h_Leave(null, null);
                    FSS_DB_R1.Value = Para.R1;
                    FSS_DB_R.Value = Para.R;
                    FSS_DB_Ld.Value = Para.Ld;
                    FSS_DB_Lg.Value = Para.Lg;
                    FSS_DB_L.Value = Para.L;
                    FSS_DB_t.Value = Para.D1;
                    FSS_DB_Tp.Value = Para.D2;
                    break;
                case 5://6.游丝
                    FSS_DB_T1.Value = Para.T1;
                    FSS_DB_T2.Value = Para.T2;
                    FSS_DB_n1_Fai1.Value = Para.Fai1;
                    FSS_DB_n2_Fai2.Value = Para.Fai2;
                    FSS_CB_b.Text = Para.b.ToString();
                    FSS_DB_h.Value = Para.h;
                    FSS_DB_h_Leave(null, null);
                    FSS_DB_R1.Value = Para.R1;
                    FSS_DB_R.Value = Para.R;
                    FSS_DB_Ld.Value = Para.Ld;
                    FSS_DB_Lg.Value = Para.Lg;
                    FSS_DB_L.Value = Para.L;
                    FSS_DB_l_h.Value = Para.l_h;
                    FSS_DB_nz.Value = Para.nz;
                    FSS_DB_t.Value = Para.t;
                    FSS_DB_Tp.Value = Para.Tp;
                    break;
            }
            // The cost results and the INFO text are written for every type.
            FSS_DB_Sj.Value = Para.Sj;
            FSS_DB_Price_Material.Value = Para.Price_Material;
            FSS_DB_Price_Spring.Value = Para.Price_Spring;
            FSS_RTB_INFO.Text = Para.INFO;
        }

        /// <summary>
        /// The wait cursor is set first and reset on both the early return and the normal end.
        /// </summary>
        private void FSS_B_Calculation_Click(object sender, EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            if (!FSS_Colletion())
            {
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            // FlatSpiralSpring is built from the shared FSS_Para. On failure only its INFO text is
            // shown, and the earlier result boxes keep their old values.
            FlatSpiralSpring FSS = new FlatSpiralSpring(FSS_Para);
            if (FSS.Calculation())
            {
                FSS_BackPara(ref FSS.Para);
                // Reset becomes usable only after a successful run, once FSS_Para holds collected
                // inputs.
                FSS_B_Reset.Enabled = true;
            }
            else FSS_RTB_INFO.Text = FSS.Para.INFO;
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Restores the inputs saved by the last FSS_Colletion and zeroes the outputs. Setting
        /// combo indexes and radio buttons raises their changed events, which relabel and
        /// re-picture before the values below are written.
        /// </summary>
        private void FSS_B_Reset_Click(object sender, EventArgs e)
        {
            FSS_CB_Material.SelectedIndex = FSS_Para.Material;
            FSS_CB_Material_Brand.SelectedIndex = FSS_Para.Brand;
            FSS_CB_Material_Hard.SelectedIndex = FSS_Para.Hard;
            FSS_Para.Rm_LMH = FSS_CB_Rm_LMH.SelectedIndex;
            FSS_Para.SigmaP_LMH = FSS_CB_SigmaP_LMH.SelectedIndex;
            FSS_DB_E.Value = FSS_Para.E;
            FSS_DB_Ks.Value = FSS_Para.Ks;
            FSS_DB_Kt.Value = FSS_Para.Kt;
            // Computed outputs are zeroed instead of restored, because FSS_Para holds only inputs
            // worth restoring.
            FSS_DB_Sigma2.Value = 0;
            FSS_DB_Rou.Value = FSS_Para.Rou;
            FSS_DB_S.Value = 0;
            FSS_DB_V.Value = 0;
            FSS_DB_m.Value = 0;
            FSS_L_m.Text = "质量       m(g)";
            // The spring type is set before the switch below, so the switch on the combo follows
            // FSS_Para.SpringType.
            FSS_CB_SpringType.SelectedIndex = FSS_Para.SpringType;
            FSS_CB_LoadType.SelectedIndex = FSS_Para.LoadType;
            // An n_Fai outside 1–3 leaves the radio buttons as they are.
            switch (FSS_Para.n_Fai)
            {
                case 1:
                    FSS_RB_n_Fai_1.Checked = true;
                    break;
                case 2:
                    FSS_RB_n_Fai_2.Checked = true;
                    break;
                case 3:
                    FSS_RB_n_Fai_3.Checked = true;
                    break;
            }
            switch (FSS_CB_SpringType.SelectedIndex)
            {
                case 0://1.平面涡卷弹簧（张）
                    if (FSS_Para.SpringSubType) FSS_RB_SpringSubType_WG.Checked = true;
                    else FSS_RB_SpringSubType_WH.Checked = true;
                    FSS_DB_T1.Value = FSS_Para.T1;
                    FSS_DB_T2.Value = FSS_Para.T2;
                    FSS_DB_n1_Fai1.Value = FSS_Para.Fai1;
                    FSS_DB_n2_Fai2.Value = FSS_Para.Fai2;
                    FSS_CB_b.Text = FSS_Para.b.ToString();
                    FSS_DB_h.Value = FSS_Para.h;
                    FSS_DB_R1.Value = FSS_Para.R1;
                    FSS_DB_R.Value = FSS_Para.R;
                    FSS_DB_Ld.Value = FSS_Para.Ld;
                    // Derived boxes such as Lg, L, nz and Tp are cleared rather than restored.
                    FSS_DB_Lg.Value = 0;
                    FSS_DB_L.Value = 0;
                    FSS_DB_t.Value = FSS_Para.t;
                    FSS_DB_nz.Value = 0;
                    FSS_DB_Tp.Value = 0;
                    break;
                case 1://2.接触形平面涡卷弹簧（张）
                    FSS_CB_FixedType.SelectedIndex = FSS_Para.FixedType;
                    FSS_DB_K3.Value = FSS_Para.K3;
                    FSS_DB_ng.Value = FSS_Para.ng;
                    FSS_DB_T1.Value = FSS_Para.T1;
                    FSS_DB_T2.Value = FSS_Para.T2;
                    FSS_DB_n1_Fai1.Value = 0;
                    FSS_DB_n2_Fai2.Value = 0;
                    FSS_CB_b.Text = FSS_Para.b.ToString();
                    FSS_DB_h.Value = FSS_Para.h;
                    FSS_DB_R1.Value = FSS_Para.R1;
                    FSS_DB_R.Value = FSS_Para.R;
                    FSS_DB_Ld.Value = 0;
                    FSS_DB_Lg.Value = 0;
                    FSS_DB_L.Value = 0;
                    FSS_DB_l_h.Value = 0;
                    FSS_DB_t.Value = 0;
                    FSS_DB_Tp.Value = 0;
                    FSS_DB_nz.Value = 0;
                    FSS_DB_ns.Value = 0;
                    break;
                case 2://3.平面涡卷弹簧（压）
                    FSS_DB_T2.Value = FSS_Para.T2;
                    FSS_DB_n2_Fai2.Value = FSS_Para.R;
                    FSS_CB_b.Text = FSS_Para.b.ToString();
                    FSS_DB_h.Value = FSS_Para.h;
                    break;
                case 3://4.定扭矩弹簧
                    FSS_DB_T2.Value = FSS_Para.T2;
                    FSS_DB_n2_Fai2.Value = FSS_Para.R;
                    FSS_CB_b.Text = FSS_Para.b.ToString();
                    FSS_DB_h.Value = FSS_Para.h;
                    FSS_DB_R1.Value = FSS_Para.R1;
                    break;
                case 4://5.S型平面涡卷弹簧（张）
                    FSS_DB_l_h.Value = FSS_Para.l_h;
                    // Type 4 blanks the T1 text, which FSS_BackPara fills from Para._T1.
                    FSS_DB_T1.Text = "";
                    FSS_DB_T2.Value = FSS_Para.T2;
                    FSS_DB_n1_Fai1.Value = FSS_Para.Fai1;
                    FSS_DB_ng.Value = FSS_Para.ng;
                    FSS_DB_n2_Fai2.Value = 0;
                    FSS_CB_b.Text = FSS_Para.b.ToString();
                    FSS_DB_h.Value = FSS_Para.h;
                    FSS_DB_h_Leave(null, null);
                    FSS_DB_R1.Value = FSS_Para.R1;
                    FSS_DB_R.Value = FSS_Para.R;
                    FSS_DB_Ld.Value = 0;
                    FSS_DB_Lg.Value = 0;
                    FSS_DB_L.Value = 0;
                    FSS_DB_t.Value = 0;
                    FSS_DB_Tp.Value = 0;
                    break;
                case 5://6.游丝
                    FSS_CB_ShiYongTiaoJian.SelectedIndex = FSS_Para.FixedType;
                    if (FSS_Para.SpringSubType) FSS_CB_Load.SelectedIndex = 0;
                    else FSS_CB_Load.SelectedIndex = 1;
                    FSS_DB_T1.Value = FSS_Para.T1;
                    FSS_DB_T2.Value = FSS_Para.T2;
                    FSS_DB_n1_Fai1.Value = FSS_Para.Fai1;
                    FSS_DB_n2_Fai2.Value = FSS_Para.Fai2;
                    FSS_DB_R1.Value = FSS_Para.R1;
                    FSS_DB_R.Value = FSS_Para.R;
                    FSS_DB_nz.Value = FSS_Para.nz;
                    FSS_DB_Ld.Value = FSS_Para.Ld;
                    // Type 5 blanks width and thickness instead of restoring them, unlike the
                    // other types.
                    FSS_CB_b.Text = "";
                    FSS_DB_h.Value = 0;
                    FSS_DB_Lg.Value = 0;
                    FSS_DB_L.Value = 0;
                    FSS_DB_l_h.Value = 0;
                    FSS_DB_t.Value = 0;
                    FSS_DB_Tp.Value = 0;
                    break;
            }
            // Runs after every branch, so type 4, which already called it inside its branch,
            // refreshes twice.
            FSS_DB_h_Leave(null, null);
            FSS_DB_Sj.Value = 0;
            // The unit, processing and other prices are restored, and the two computed prices are
            // zeroed.
            FSS_DB_Price_Material_Uint.Value = FSS_Para.Price_Material_Uint;
            FSS_DB_Price_Processing.Value = FSS_Para.Price_Processing;
            FSS_DB_Price_Others.Value = FSS_Para.Price_Others;
            FSS_DB_Price_Material.Value = 0;
            FSS_DB_Price_Spring.Value = 0;
            FSS_RTB_INFO.Text = "";
        }

        /// <summary>
        /// Zeroes inputs and outputs but leaves FSS_Para alone, so Reset can still restore the last
        /// collected inputs. The material unit price is kept, and Price_Others is reloaded from
        /// FSS_Para.
        /// </summary>
        private void FSS_B_Clear_Click(object sender, EventArgs e)
        {
            FSS_DB_Sigma2.Value = 0;
            FSS_DB_S.Value = 0;
            FSS_DB_V.Value = 0;
            FSS_DB_m.Value = 0;
            FSS_L_m.Text = "质量       m(g)";
            FSS_DB_T1.Value = 0;
            FSS_DB_T2.Value = 0;
            // Width goes to the first list item, and type 5 then blanks the text.
            FSS_CB_b.SelectedIndex = 0;
            if (FSS_CB_SpringType.SelectedIndex == 5)
            {
                FSS_CB_b.Text = "";
            }
            FSS_DB_h.Value = 0;
            // After h is set to 0, this clears the neighbour boxes and refreshes the strengths.
            FSS_DB_h_Leave(null, null);
            FSS_DB_Ld.Value = 0;
            FSS_DB_Lg.Value = 0;
            FSS_DB_L.Value = 0;
            FSS_DB_l_h.Value = 0;
            FSS_DB_ng.Value = 0;
            FSS_DB_n1_Fai1.Value = 0;
            FSS_DB_n2_Fai2.Value = 0;
            FSS_DB_R1.Value = 0;
            FSS_DB_R.Value = 0;
            FSS_DB_t.Value = 0;
            FSS_DB_nz.Value = 0;
            FSS_DB_Tp.Value = 0;
            FSS_DB_ns.Value = 0;
            FSS_DB_Sj.Value = 0;
            FSS_DB_Price_Processing.Value = 0;
            FSS_DB_Price_Others.Value = FSS_Para.Price_Others;
            FSS_DB_Price_Material.Value = 0;
            FSS_DB_Price_Spring.Value = 0;
            FSS_RTB_INFO.Text = "";
        }

        /// <summary>
        /// Opens a non-modal picture window at a fixed size that shares the sketch's Image object.
        /// It is positioned after Show and then activated.
        /// </summary>
        private void FSS_PB1_Click(object sender, EventArgs e)
        {
            Form Form = new 窗体_显示图片();
            Form.Text = "平面涡卷弹簧尺寸";
            Form.Size = new Size(1506, 928);
            (Form as 窗体_显示图片).PictureBox1.Image = FSS_PB1.Image;
            Form.Show();
            SetFormPosion(ref Form);
            Form.Activate();
        }

        private void FSS_PB2_Click(object sender, EventArgs e)
        {
            Form Form = new 窗体_显示图片();
            Form.Text = "接触形平面涡卷弹簧外端固定形式";
            // Unlike FSS_PB1, this window is sized from the picture, adding 6 to its width and 28
            // to its height.
            Form.Size = new Size(FSS_PB2.Image.Width + 6, FSS_PB2.Image.Height + 28);
            (Form as 窗体_显示图片).PictureBox1.Image = FSS_PB2.Image;
            Form.Show();
            SetFormPosion(ref Form);
            Form.Activate();
        }

        /// <summary>
        /// Fills E, density and allowable stress from the 材料数据 lookups. SigmaP also depends on the
        /// static radio button, thickness h and the LMH choice, and is scaled by Ks; for example, a
        /// lookup of 1000 with Ks = 0.8 gives 800.
        /// </summary>
        private void LS_SetMaterialPro()
        {
            LS_DB_E.Value = 材料数据.LS_FindE(LS_CB_Material.SelectedIndex, LS_CB_Material_Brand.SelectedIndex, LS_CB_Material_Hard.SelectedIndex);
            LS_DB_Rou.Value = 材料数据.LS_FindRou(LS_CB_Material.SelectedIndex, LS_CB_Material_Brand.SelectedIndex);
            LS_DB_SigmaP.Value = 材料数据.LS_FindSigmaP(LS_RB_Static.Checked, LS_CB_Material.SelectedIndex, LS_CB_Material_Brand.SelectedIndex, LS_CB_Material_Hard.SelectedIndex, LS_DB_h.Value, LS_CB_SigmaP_LMH.SelectedIndex) * LS_DB_Ks.Value;
        }

        /// <summary>
        /// Indices 0–3 hide the brand and hardness controls. Higher indices hand the controls to
        /// the shared WS_ routine with the "LS" prefix. Either way the properties are recomputed
        /// afterwards.
        /// </summary>
        private void LS_CB_Material_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LS_CB_Material.SelectedIndex <= 3)
            {
                LS_L_Material_Brand.Visible = false;
                LS_CB_Material_Brand.Visible = false;
                LS_L_Material_Hard.Visible = false;
                LS_CB_Material_Hard.Visible = false;
            }
            else
            {
                WS_Material_SelectedIndexChanged("LS", ref LS_CB_Material, ref LS_L_Material_Brand, ref LS_CB_Material_Brand, ref LS_L_Material_Hard, ref LS_CB_Material_Hard, ref LS_CB_SigmaP_LMH);
            }
            LS_SetMaterialPro();
        }

        private void LS_CB_Material_Brand_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LS_CB_Material.SelectedIndex > 3)
            {
                // The index is shifted by 4 so the first material with brands maps to 0; for
                // example, material 5 passes 1.
                WS_Material_Brand_SelectedIndexChanged(LS_CB_Material.SelectedIndex - 4, ref LS_CB_Material_Brand, ref LS_CB_Material_Hard, ref LS_CB_SigmaP_LMH);
            }
            LS_SetMaterialPro();
        }

        private void LS_CB_Material_Hard_SelectedIndexChanged(object sender, EventArgs e)
        {
            LS_SetMaterialPro();
        }

        /// <summary>
        /// The same box holds thickness for a rectangular section and diameter otherwise. Width is
        /// zeroed and made read-only whenever Rectangle is not checked.
        /// </summary>
        private void LS_RB_Rectangle_CheckedChanged(object sender, EventArgs e)
        {
            if (LS_RB_Rectangle.Checked)
            {
                LS_DB_b.ReadOnly = false;
                LS_L_h.Text = "片簧厚度   h";
            }
            else
            {
                LS_DB_b.Value = 0;
                LS_DB_b.ReadOnly = true;
                LS_L_h.Text = "片簧直径   d";
            }
        }
    }
}
