/*
 * Handles the leaf-spring tab of the main form: it locks or unlocks inputs by spring type, gathers
 * the form's values, runs the calculation, and shows the results. The flow starts with the
 * calculation button. LS_Colletion copies every input into the shared LS_Para object, a LeafSpring
 * is built from it, and on success LS_BackPara writes the computed values back to the controls.
 * Reset restores the inputs from the values LS_Para last held and zeroes the outputs. Clear zeroes
 * the geometry, load and result fields only.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms.DataVisualization.Charting;


namespace 机械设计
{
    /// <summary>
    /// 主面板
    /// </summary>
    public partial class 窗体_Form1 : Form
    {
        #region 方法
        /// <summary>
        /// 更新片弹簧类型
        /// </summary>
        private void LS_CB_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 片弹簧类型 x可变及y固定写在匹配左侧文本框中
            if (LS_CB_Type.SelectedIndex == 0 || LS_CB_Type.SelectedIndex == 1 || LS_CB_Type.SelectedIndex == 7)
            {
                // Types 0, 1 and 7 take the length but not the radius or leaf count. If no type is
                // selected (index -1), no branch runs and the read-only states stay as they were.
                LS_DB_L.ReadOnly = false;
                LS_DB_R.ReadOnly = true;
                LS_DB_n.ReadOnly = true;
            }
            else if (LS_CB_Type.SelectedIndex == 2)
            {
                // Type 2 is the only type that also unlocks the leaf count n.
                LS_DB_L.ReadOnly = false;
                LS_DB_R.ReadOnly = true;
                LS_DB_n.ReadOnly = false;
            }
            else if (LS_CB_Type.SelectedIndex == 3 || LS_CB_Type.SelectedIndex == 4 || LS_CB_Type.SelectedIndex == 5 || LS_CB_Type.SelectedIndex == 6 || LS_CB_Type.SelectedIndex == 8 || LS_CB_Type.SelectedIndex == 9)
            {
                // Types 3 to 6, 8 and 9 are driven by the radius, so the length is locked instead.
                LS_DB_L.ReadOnly = true;
                LS_DB_R.ReadOnly = false;
                LS_DB_n.ReadOnly = true;
            }
            else if(LS_CB_Type.SelectedIndex == 10)
            { 
                // Type 10 needs both length and radius.
                LS_DB_L.ReadOnly = false;
                LS_DB_R.ReadOnly = false;
                LS_DB_n.ReadOnly = true;
            }
            // 片弹簧类型 不同情况下载荷弯矩的x、y所处的位置
            if (LS_CB_Type.SelectedIndex == 0 || LS_CB_Type.SelectedIndex == 1  || LS_CB_Type.SelectedIndex == 2 || LS_CB_Type.SelectedIndex == 5 || LS_CB_Type.SelectedIndex == 8||LS_CB_Type.SelectedIndex == 10)
            {
                // This second check only sets which load coordinate is editable. Every index from
                // 0 to 10 falls into exactly one of its branches.
                LS_DB_Sy.ReadOnly = false;
                LS_DB_Sx.ReadOnly = true;
            }
            else if(LS_CB_Type.SelectedIndex == 3)
            {
                // Type 3 is the only type that accepts both Sy and Sx.
                LS_DB_Sy.ReadOnly = false;
                LS_DB_Sx.ReadOnly = false ;
            }
            else if (LS_CB_Type.SelectedIndex == 4 || LS_CB_Type.SelectedIndex == 6 || LS_CB_Type.SelectedIndex == 7 || LS_CB_Type.SelectedIndex == 9)
            {
                // Types 4, 6, 7 and 9 take only Sx.
                LS_DB_Sy.ReadOnly = true;
                LS_DB_Sx.ReadOnly = false;
            }
            // 载入相应片弹簧类型
            switch (LS_CB_Type.SelectedIndex)
            {
                // The picture box shows a diagram for the selected type. Indices outside 0 to 10
                // leave the previous image in place.
                case 0: { LS_PB1.Image = Properties.Resources.悬臂片弹簧; } break;
                case 1: { LS_PB1.Image = Properties.Resources.悬臂三角形片弹簧; } break;
                case 2: { LS_PB1.Image = Properties.Resources.悬臂叠加片弹簧; } break;
                case 3: { LS_PB1.Image = Properties.Resources.四分之一圆形片弹簧A; } break;
                case 4: { LS_PB1.Image = Properties.Resources.四分之一圆形片弹簧B; } break;
                case 5: { LS_PB1.Image = Properties.Resources.半圆形片弹簧A; } break;
                case 6: { LS_PB1.Image = Properties.Resources.半圆形片弹簧B; } break;
                case 7: { LS_PB1.Image = Properties.Resources.成形片弹簧A; } break;
                case 8: { LS_PB1.Image = Properties.Resources.成形片弹簧B; } break;
                case 9: { LS_PB1.Image = Properties.Resources.成形片弹簧C; } break;
                case 10: { LS_PB1.Image = Properties.Resources.成形片弹簧D; } break;
            }
        }
        /// <summary>
        /// 选择片簧计算基本参数
        /// </summary>
        private void LS_Colletion()
        {
            // Each input is copied into LS_Para, which the calculation reads and the reset button
            // later restores from.
            LS_Para.Type = LS_CB_Type.SelectedIndex;// 片弹簧类型
            // true means the static load button is checked. Anything else, including the dynamic
            // button, gives false.
            LS_Para.LoadType = LS_RB_Static.Checked;// 片弹簧载荷类型
            // If neither section button is checked, SectionShape keeps its previous value. true
            // means rectangular and false means circular.
            if(LS_RB_Rectangle.Checked)
                LS_Para.SectionShape = true;// 片弹簧截面形状
            else if(LS_RB_Circle.Checked)
                LS_Para.SectionShape = false;// 片弹簧截面形状
            // These store combo-box indices, not values, so reset can reselect the same items.
            LS_Para.Material = LS_CB_Material.SelectedIndex; // 材料
            LS_Para.Brand = LS_CB_Material_Brand.SelectedIndex;
            LS_Para.Hard = LS_CB_Material_Hard.SelectedIndex;
            LS_Para.SigmaP_LMH = LS_CB_SigmaP_LMH.SelectedIndex;
            LS_Para.E = LS_DB_E.Value;// 弹性模量
            LS_Para.Ks = LS_DB_Ks.Value;// 剪应力修正系数
            LS_Para.Kt = LS_DB_Kt.Value;// 应力集中系数修正系数
            LS_Para.Rou = LS_DB_Rou.Value; // 材料密度
            LS_Para.L = LS_DB_L.Value;// 弹簧长度
            LS_Para.R = LS_DB_R.Value;// 弹簧半径
            LS_Para.b = LS_DB_b.Value;// 弹簧宽度
            LS_Para.h = LS_DB_h.Value;// 弹簧厚度
            LS_Para.n = LS_DB_n.Value;// 弹簧片数
            LS_Para.F = LS_DB_F.Value;// 载荷
            LS_Para.Sy = LS_DB_Sy.Value;// 载荷坐标
            LS_Para.Sx = LS_DB_Sx.Value;// 载荷坐标
        }
        /// <summary>
        /// 结果反馈
        /// </summary>
        private void LS_BackPara(ref LS_Parameters Para)
        {
            LS_DB_SigmaP.Value = Para.SigmaP; // 许用应力
            LS_DB_Sigma.Value = Para.Sigma; // 应力
            LS_DB_V.Value = Para.V; // 体积
            // Large masses are shown in kilograms and the label is switched to match. For example,
            // m = 2500 shows as 2.5 with the kg label, while m = 800 stays 800 with the g label.
            if (Para.m > 1000)
            {
                LS_L_m.Text = "质量      m(kg)";
                LS_DB_m.Value = Para.m / 1000; // 质量
            }
            else
            {
                LS_L_m.Text = "质量       m(g)";
                LS_DB_m.Value = Para.m; // 质量
            }
            // The geometry and load inputs are overwritten with the values in Para, so any value
            // the calculation changed becomes the new input.
            LS_DB_L.Value = Para.L; // 弹簧长度
            LS_DB_R.Value = Para.R; // 弹簧半径
            LS_DB_b.Value = Para.b; // 弹簧宽度
            LS_DB_h.Value = Para.h; // 弹簧厚度
            LS_DB_n.Value = Para.n; // 弹簧片数
            LS_DB_F.Value = Para.F; // 载荷
            LS_DB_Fc.Value = Para.Fc; // 折合载荷
            LS_DB_Sy.Value = Para.Sy; // 载荷坐标
            LS_DB_Sx.Value = Para.Sx; // 载荷坐标
            LS_DB_Scy.Value = Para.Scy; // 折合坐标
            LS_DB_Scx.Value = Para.Scx; // 折合坐标
            LS_DB_Fp.Value = Para.Fp; // 弹簧力
            LS_DB_W.Value = Para.W; // 弹簧变形量
            // Stiffness is written as text rather than through Value, so Para.Sj is a string here.
            LS_DB_Sj.Text = Para.Sj; // 弹簧刚度
            LS_RTB_INFO.Text = Para.INFO; // 过程信息
        }
        #endregion

        #region 按钮
        /// <summary>
        /// 片簧计算按钮
        /// </summary>
        private void LS_B_Calculation_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on until the last line of this handler.
            this.Cursor = Cursors.WaitCursor;// 鼠标变成等待
            // The inputs must be collected before the LeafSpring is built, or it would be built
            // from the previous values.
            LS_Colletion();// 中转参数
            LeafSpring LS = new LeafSpring(LS_Para);
            // Calculation reports success as a bool. On failure, only the message text is shown.
            if (LS.Calculation())
            {
                LS_BackPara(ref LS.Para);// 返回计算后参数
                // Reset becomes available only after a successful calculation, so LS_Para holds a
                // collected set of inputs by then.
                LS_B_Reset.Enabled = true;
            }
            else
            {
                // Result fields are not cleared on failure, so earlier results stay visible next
                // to the error message.
                LS_RTB_INFO.Text = LS.Para.INFO;// 返回计算后参数
            }
            this.Cursor = Cursors.Default;// 还原鼠标
        }
        /// <summary>
        /// 重置参数
        /// </summary>
        private void LS_B_Reset_Click(object sender, EventArgs e)
        {
            // 重置片簧参数
            LS_CB_Type.SelectedIndex = LS_Para.Type;// 片弹簧类型
            if(LS_Para.LoadType)
                LS_RB_Static.Checked = true;// 片弹簧载荷类型
            else
                LS_RB_Dynamic.Checked = true;// 片弹簧载荷类型
            if (LS_Para.SectionShape)
                LS_RB_Rectangle.Checked = true;// 片弹簧截面形状
            else
                LS_RB_Circle.Checked = true;// 片弹簧截面形状
            LS_CB_Material.SelectedIndex = LS_Para.Material; // 材料
            LS_CB_Material_Brand.SelectedIndex = LS_Para.Brand;
            LS_CB_Material_Hard.SelectedIndex = LS_Para.Hard;
            LS_CB_SigmaP_LMH.SelectedIndex = LS_Para.SigmaP_LMH;
            LS_DB_E.Value = LS_Para.E;// 弹性模量
            LS_DB_Ks.Value = LS_Para.Ks;// 剪应力修正系数
            LS_DB_Kt.Value = LS_Para.Kt;// 应力集中系数修正系数
            // Computed outputs have no stored input to return to, so they are zeroed rather than
            // restored.
            LS_DB_Sigma.Value = 0; // 应力
            LS_DB_Rou.Value = LS_Para.Rou; // 材料密度
            LS_DB_V.Value = 0; // 体积
            LS_DB_m.Value = 0; // 质量
            LS_DB_L.Value = LS_Para.L;// 弹簧长度
            LS_DB_R.Value = LS_Para.R;// 弹簧半径
            LS_DB_b.Value = LS_Para.b;// 弹簧宽度
            LS_DB_h.Value = LS_Para.h;// 弹簧厚度
            LS_DB_n.Value = LS_Para.n;// 弹簧片数
            LS_DB_F.Value = LS_Para.F;// 载荷
            LS_DB_Fc.Value = 0; // 折合载荷
            LS_DB_Sy.Value = LS_Para.Sy;// 载荷坐标
            LS_DB_Sx.Value = LS_Para.Sx;// 载荷坐标
            LS_DB_Scy.Value = 0; // 折合坐标
            LS_DB_Scx.Value = 0; // 折合坐标
            LS_DB_Fp.Value = 0; // 弹簧力
            LS_DB_W.Value = 0; // 弹簧变形量
            // Stiffness is cleared through Value here, while LS_BackPara sets it through Text.
            LS_DB_Sj.Value = 0; // 弹簧刚度
            LS_RTB_INFO.Text = "";
        }
        /// <summary>
        /// 清空参数按钮
        /// </summary>
        private void LS_B_Clear_Click(object sender, EventArgs e)
        {
            // Type, material, modulus, correction factors, density and allowable stress are left
            // as they are. Only the geometry, load and result fields are cleared.
            LS_DB_L.Value = 0;
            LS_DB_R.Value = 0;
            LS_DB_b.Value = 0;
            LS_DB_h.Value = 0;
            LS_DB_n.Value = 0;
            LS_DB_F.Value = 0;
            LS_DB_Fc.Value = 0;
            LS_DB_Sy.Value = 0;
            LS_DB_Sx.Value = 0;
            LS_DB_Scy.Value = 0;
            LS_DB_Scx.Value = 0;
            LS_DB_V.Value = 0;
            LS_DB_m.Value = 0;
            LS_DB_Sigma.Value = 0;
            LS_DB_Fp.Value = 0;
            LS_DB_Sj.Value = 0;
            LS_DB_W.Value = 0;
            // The message box is emptied along with the numeric results.
            LS_RTB_INFO.Text = "";
        }
        #endregion
    }
}
