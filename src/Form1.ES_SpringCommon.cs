using System;
using System.Drawing;
using System.Windows.Forms;

namespace 机械设计
{
    //拉簧
    public partial class 窗体_Form1 : Form
    {
        /// <summary>
        /// Rm must be set before TaoP, because TaoP is the looked-up factor times the Rm box. Rm
        /// already includes Ks and depends on the wire diameter d.
        /// </summary>
        private void ES_SetMaterialPro()
        {
            ES_DB_G.Value = 材料数据.FindG(ES_RB_Cool.Checked, ES_CB_Material.SelectedIndex, ES_CB_Material_Brand.SelectedIndex);
            ES_DB_E.Value = 材料数据.FindE(ES_RB_Cool.Checked, ES_CB_Material.SelectedIndex, ES_CB_Material_Brand.SelectedIndex, ES_CB_Material_Hard.SelectedIndex);
            ES_DB_Rm.Value = 材料数据.FindRm(ES_RB_Cool.Checked, ES_CB_Material.SelectedIndex, ES_CB_Material_Brand.SelectedIndex, ES_CB_Material_Hard.SelectedIndex, ES_DB_dd.Value, ES_CB_Rm_LMH.SelectedIndex) * ES_DB_Ks.Value;
            ES_DB_TaoP.Value = 材料数据.FindTaoP(ES_RB_Cool.Checked, "ES", ES1_LoadType, ES_CB_Material.SelectedIndex, ES_CB_Material_Brand.SelectedIndex, ES_CB_TaoP_LMH.SelectedIndex) * ES_DB_Rm.Value;
            ES_DB_Rou.Value = 材料数据.FindRou(ES_RB_Cool.Checked, ES_CB_Material.SelectedIndex, ES_CB_Material_Brand.SelectedIndex);
        }
        private void ES_CB_Material_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The brand and hardness lists are refilled for the new material before the lookup.
            HS_Material_SelectedIndexChanged(ES_RB_Cool.Checked, ref ES_CB_Material, ref ES_CB_Material_Brand, ref ES_L_Material_Hard, ref ES_CB_Material_Hard);
            ES_SetMaterialPro();
        }
        private void ES_CB_Material_Brand_SelectedIndexChanged(object sender, EventArgs e)
        {
            HS_Material_Brand_SelectedIndexChanged(ES_RB_Cool.Checked, ES_CB_Material.SelectedIndex, ref ES_CB_Material_Brand, ref ES_CB_Material_Hard);
            ES_SetMaterialPro();
        }
        // Also wired to ES_CB_TaoP_LMH, ES_CB_Rm_LMH and the Leave of ES_DB_Ks.
        private void ES_CB_Material_Hard_SelectedIndexChanged(object sender, EventArgs e)
        {
            ES_SetMaterialPro();
        }
        //载荷类型
        private void ES_RB_I_CheckedChanged(object sender, EventArgs e)
        {
            if (ES_RB_I.Checked)
            { ES1_LoadType = 3; }
            else if (ES_RB_II.Checked)
            { ES1_LoadType = 2; }
            else if (ES_RB_III.Checked)
            { ES1_LoadType = 1; }
            // Only TaoP depends on the load class; it is recomputed from the Rm already shown.
            ES_DB_TaoP.Value = 材料数据.FindTaoP(ES_RB_Cool.Checked, "ES", ES1_LoadType, ES_CB_Material.SelectedIndex, ES_CB_Material_Brand.SelectedIndex, ES_CB_TaoP_LMH.SelectedIndex) * ES_DB_Rm.Value;
        }
        /// <summary>
        /// Refills the material, brand and hook lists for cold or hot coiling. The hook names are
        /// the head codes of ExtensionSpring: cold 0-8, hot 0-2. The default is 圆钩环压中心, the
        /// hook the designer's pictures show.
        /// </summary>
        private void ES_RB_Cool_CheckedChanged(object sender, EventArgs e)
        {
            if (ES_RB_Cool.Checked)
            {
                ES_CB_Material.Items.Clear();
                ES_CB_Material.Items.AddRange(材料数据.MaterialType_Cool);
                ES_CB_Material.SelectedIndex = 1;

                ES_CB_Material_Brand.Items.Clear();
                ES_CB_Material_Brand.Items.AddRange(材料数据.Material_Brand_YB5311);
                ES_CB_Material_Brand.SelectedIndex = 1;

                object[] heads = { "半圆钩环", "长臂半圆钩环", "圆钩环", "长臂偏心半圆钩环", "偏心圆钩环", "圆钩环压中心", "可调式螺旋塞", "可转钩环", "长臂小圆钩环" };
                ES_CB_Head_L.Items.Clear();
                ES_CB_Head_L.Items.AddRange(heads);
                ES_CB_Head_L.SelectedIndex = 5;
                ES_CB_Head_R.Items.Clear();
                ES_CB_Head_R.Items.AddRange(heads);
                ES_CB_Head_R.SelectedIndex = 5;
            }
            else
            {
                ES_CB_Material.Items.Clear();
                ES_CB_Material.Items.AddRange(材料数据.MaterialType_Hot);
                ES_CB_Material.SelectedIndex = 0;

                ES_CB_Material_Brand.Items.Clear();
                ES_CB_Material_Brand.Items.AddRange(材料数据.Material_Brand_GB1222);
                ES_CB_Material_Brand.SelectedIndex = 10;

                object[] heads = { "半圆钩环", "圆钩环", "圆钩环压中心" };
                ES_CB_Head_L.Items.Clear();
                ES_CB_Head_L.Items.AddRange(heads);
                ES_CB_Head_L.SelectedIndex = 2;
                ES_CB_Head_R.Items.Clear();
                ES_CB_Head_R.Items.AddRange(heads);
                ES_CB_Head_R.SelectedIndex = 2;
            }
        }
        //初拉力
        private void ES_RB_F0_T_CheckedChanged(object sender, EventArgs e)
        {
            // With initial tension the coils lie closed (gap δ = 0) and F0 may be entered or worked
            // out in the 初拉力 window; without it F0 is 0 and the gap δ is entered instead.
            ES_DB_F0.ReadOnly = !ES_RB_F0_T.Checked;
            ES_L_F0.Enabled = ES_RB_F0_T.Checked;
            ES_DB_Delta.ReadOnly = ES_RB_F0_T.Checked;
            if (ES_RB_F0_T.Checked) ES_DB_Delta.Value = 0;
            else ES_DB_F0.Value = 0;
        }
        /// <summary>
        /// The picture of a hook; hot hooks 0, 1, 2 are the cold ones 0, 2, 5.
        /// </summary>
        private Image ES_HeadImage(int head, bool isLeft)
        {
            if (!ES_RB_Cool.Checked && head > 0) head = 1 == head ? 2 : 5;
            switch (head)
            {
                case 0: return isLeft ? Properties.Resources.拉簧_半圆钩环_左 : Properties.Resources.拉簧_半圆钩环_右;
                case 1: return isLeft ? Properties.Resources.拉簧_长臂半圆钩环_左 : Properties.Resources.拉簧_长臂半圆钩环_右;
                case 2: return isLeft ? Properties.Resources.拉簧_圆钩环_左 : Properties.Resources.拉簧_圆钩环_右;
                case 3: return isLeft ? Properties.Resources.拉簧_长臂偏心半圆钩环_左 : Properties.Resources.拉簧_长臂偏心半圆钩环_右;
                case 4: return isLeft ? Properties.Resources.拉簧_偏心圆钩环_左 : Properties.Resources.拉簧_偏心圆钩环_右;
                case 5: return isLeft ? Properties.Resources.拉簧_圆钩环压中心_左 : Properties.Resources.拉簧_圆钩环压中心_右;
                case 6: return isLeft ? Properties.Resources.拉簧_可调式螺旋塞_左 : Properties.Resources.拉簧_可调式螺旋塞_右;
                case 7: return isLeft ? Properties.Resources.拉簧_可转钩环_左 : Properties.Resources.拉簧_可转钩环_右;
                case 8: return isLeft ? Properties.Resources.拉簧_长臂小圆钩环_左 : Properties.Resources.拉簧_长臂小圆钩环_右;
                default: return null;
            }
        }
        /// <summary>
        /// Unlocks the hook sizes ExtensionSpring reads for this cold head code and zeroes and locks
        /// the others: straight length L for 1, 3, 6, 7, 8; inactive coils n for 6, 7; round-hook
        /// radius R for 8; the end mean diameter De when either end is 7. Hot hooks use none.
        /// </summary>
        private void ES_HeadSize(int head, NumBox L, NumBox n, NumBox R)
        {
            bool isCool = ES_RB_Cool.Checked;
            L.ReadOnly = !(isCool && (1 == head || 3 == head || 6 == head || 7 == head || 8 == head));
            n.ReadOnly = !(isCool && (6 == head || 7 == head));
            R.ReadOnly = !(isCool && 8 == head);
            ES_DB_De.ReadOnly = !(isCool && (7 == ES_CB_Head_L.SelectedIndex || 7 == ES_CB_Head_R.SelectedIndex));
            if (L.ReadOnly) L.Value = 0;
            if (n.ReadOnly) n.Value = 0;
            if (R.ReadOnly) R.Value = 0;
            if (ES_DB_De.ReadOnly) ES_DB_De.Value = 0;
        }
        //端部型式
        private void ES_CB_Head_L_SelectedIndexChanged(object sender, EventArgs e)
        {
            ES1_PB_Head_L.Image = ES_HeadImage(ES_CB_Head_L.SelectedIndex, true);
            ES_HeadSize(ES_CB_Head_L.SelectedIndex, ES_DB_Ll, ES_DB_nl, ES_DB_Rl);
        }
        private void ES_CB_Head_R_SelectedIndexChanged(object sender, EventArgs e)
        {
            ES1_PB_Head_R.Image = ES_HeadImage(ES_CB_Head_R.SelectedIndex, false);
            ES_HeadSize(ES_CB_Head_R.SelectedIndex, ES_DB_Lr, ES_DB_nr, ES_DB_Rr);
        }
        //簧丝直径 圆整
        private void ES_DB_dd_Leave(object sender, EventArgs e)
        {
            double Temp = ES_DB_dd.Value;
            HelicalSpring.Spring_d_Round(ref Temp, ES_CB_dd.Checked, ES_CB_dd_First.Checked);
            ES_DB_dd.Value = Temp;
            // Rm is looked up by d, so the material properties follow the rounded d.
            ES_CB_Material_Hard_SelectedIndexChanged(sender, e);
        }
        private void ES_CB_dd_CheckedChanged(object sender, EventArgs e)
        {
            // "First series" implies rounding: clearing rounding clears it, checking it sets rounding.
            if (!ES_CB_dd.Checked) ES_CB_dd_First.Checked = false;
            ES_DB_dd_Leave(sender, e);
        }
        private void ES_CB_dd_First_CheckedChanged(object sender, EventArgs e)
        {
            if (ES_CB_dd_First.Checked) ES_CB_dd.Checked = true;
            ES_DB_dd_Leave(sender, e);
        }
        //弹簧中径 圆整
        private void ES_DB_D_Leave(object sender, EventArgs e)
        {
            double Temp = ES_DB_D.Value;
            HelicalSpring.Spring_D_Round(ref Temp, ES_CB_D.Checked, ES_CB_D_First.Checked);
            ES_DB_D.Value = Temp;
        }
        private void ES_CB_D_CheckedChanged(object sender, EventArgs e)
        {
            if (!ES_CB_D.Checked) ES_CB_D_First.Checked = false;
            ES_DB_D_Leave(sender, e);
        }
        private void ES_CB_D_First_CheckedChanged(object sender, EventArgs e)
        {
            if (ES_CB_D_First.Checked) ES_CB_D.Checked = true;
            ES_DB_D_Leave(sender, e);
        }
        //自由长度 圆整（也挂在 ES_CB_H0 上）
        private void ES_DB_H0_Leave(object sender, EventArgs e)
        {
            double Temp = ES_DB_H0.Value;
            HelicalSpring.Spring_H0_Round(ref Temp, ES_CB_H0.Checked);
            ES_DB_H0.Value = Temp;
        }
        //有效圈数 圆整（也挂在 ES_CB_n 上）
        private void ES_DB_n_Leave(object sender, EventArgs e)
        {
            double Temp = ES_DB_n.Value;
            ExtensionSpring.Spring_n_Round(ref Temp, ES_CB_n.Checked);
            ES_DB_n.Value = Temp;
        }
        // The hook sizes are only read by ES_Colletion; nothing else on the page follows them.
        private void ES_DB_Ll_Leave(object sender, EventArgs e) { }
        private void ES_DB_Lr_Leave(object sender, EventArgs e) { }
        private void ES_DB_nl_Leave(object sender, EventArgs e) { }
        private void ES_DB_nr_Leave(object sender, EventArgs e) { }
        private void ES_DB_Dl_Leave(object sender, EventArgs e) { }
        private void ES_DB_Dr_Leave(object sender, EventArgs e) { }
        //验证 输入
        private void ES_DB_F1_Leave(object sender, EventArgs e)
        {
            // Zero means "not entered"; the field just left is cleared.
            if (ES_DB_F1.Value > 0 && ES_DB_F2.Value > 0 && ES_DB_F2.Value <= ES_DB_F1.Value)
            {
                MessageBox.Show("工作2应大于工作1。", "提示");
                ES_DB_F1.Value = 0;
            }
        }
        private void ES_DB_F2_Leave(object sender, EventArgs e)
        {
            if (ES_DB_F1.Value > 0 && ES_DB_F2.Value > 0 && ES_DB_F2.Value <= ES_DB_F1.Value)
            {
                MessageBox.Show("工作2应大于工作1。", "提示");
                ES_DB_F2.Value = 0;
            }
        }
        // Wired to H1 and H2. An extension spring is longer under the larger load, so H2 is kept
        // as the longer length: H1 = 55, H2 = 40 become 40 and 55, giving h = 15.
        private void ES_DB_H1_Leave(object sender, EventArgs e)
        {
            if (ES_DB_H1.Value > 0 && ES_DB_H2.Value > 0)
            {
                if (ES_DB_H1.Value > ES_DB_H2.Value)
                {
                    double Temp = ES_DB_H1.Value;
                    ES_DB_H1.Value = ES_DB_H2.Value;
                    ES_DB_H2.Value = Temp;
                }
                ES_DB_h.Value = ES_DB_H2.Value - ES_DB_H1.Value;
            }
        }
        private void ES_DB_h_Leave(object sender, EventArgs e)
        {
            // An entered stroke that differs from H2 - H1 by more than 0.001 is cleared.
            if (ES_DB_H1.Value > 0 && ES_DB_H2.Value > 0 && ES_DB_h.Value > 0 && Math.Abs(ES_DB_h.Value - (ES_DB_H2.Value - ES_DB_H1.Value)) > 0.001)
            {
                MessageBox.Show("输入行程与由工作长度计算的行程不一致。", "提示");
                ES_DB_h.Value = 0;
            }
        }
        //数据采集
        private void ES_Colletion()
        {
            ES_Para.Material = ES_CB_Material.SelectedIndex;
            ES_Para.Brand = ES_CB_Material_Brand.SelectedIndex;
            ES_Para.Hard = ES_CB_Material_Hard.SelectedIndex;
            ES_Para.Rm_LMH = ES_CB_Rm_LMH.SelectedIndex;
            ES_Para.TaoP_LMH = ES_CB_TaoP_LMH.SelectedIndex;
            ES_Para.G = ES_DB_G.Value;
            ES_Para.E = ES_DB_E.Value;
            ES_Para.Ks = ES_DB_Ks.Value;
            ES_Para.Kt = ES_DB_Kt.Value;
            ES_Para.Rou = ES_DB_Rou.Value;
            if (ES_RB_I.Checked)
            { ES_Para.LoadType = 3; }
            else if (ES_RB_II.Checked)
            { ES_Para.LoadType = 2; }
            else if (ES_RB_III.Checked)
            { ES_Para.LoadType = 1; }
            ES_Para.SpringType = 1;
            ES_Para.SectionShape = 1;
            ES_Para.isCool = ES_RB_Cool.Checked;
            ES_Para.isF0 = ES_RB_F0_T.Checked;
            ES_Para.Head_L = ES_CB_Head_L.SelectedIndex;
            ES_Para.Head_R = ES_CB_Head_R.SelectedIndex;
            ES_Para.isHead = ES_CB_isHead.Checked;
            ES_Para.d = ES_DB_dd.Value;
            ES_Para.D = ES_DB_D.Value;
            ES_Para.n = ES_DB_n.Value;
            ES_Para.Delta = ES_DB_Delta.Value;
            ES_Para.Ll = ES_DB_Ll.Value;
            ES_Para.Lr = ES_DB_Lr.Value;
            ES_Para.nl = ES_DB_nl.Value;
            ES_Para.nr = ES_DB_nr.Value;
            ES_Para.Rl = ES_DB_Rl.Value;
            ES_Para.Rr = ES_DB_Rr.Value;
            ES_Para.De = ES_DB_De.Value;
            ES_Para.R1 = ES_DB_R1.Value;
            ES_Para.R2 = ES_DB_R2.Value;
            ES_Para.R3 = ES_DB_R3.Value;
            ES_Para.R4 = ES_DB_R4.Value;
            ES_Para.F0 = ES_DB_F0.Value;
            ES_Para.F1 = ES_DB_F1.Value;
            ES_Para.F2 = ES_DB_F2.Value;
            ES_Para.Fa = ES_DB_Fa.Value;
            ES_Para.H1 = ES_DB_H1.Value;
            ES_Para.H2 = ES_DB_H2.Value;
            ES_Para.Ha = ES_DB_Ha.Value;
            ES_Para.dH0 = ES_DB_dH0.Value;
            ES_Para.h = ES_DB_h.Value;
            ES_Para.Cycle = ES_CB_Cycle.SelectedIndex;
            ES_Para.Round_D = ES_CB_D.Checked;
            ES_Para.Round_D_Y = ES_CB_D_First.Checked;
            ES_Para.Round_d = ES_CB_dd.Checked;
            ES_Para.Round_d_Y = ES_CB_dd_First.Checked;
            ES_Para.Round_H0 = ES_CB_H0.Checked;
            ES_Para.Round_n = ES_CB_n.Checked;
        }
        //数据返回
        private void ES_BackPara(ref ES_Parameters Para)
        {
            ES_DB_Rm.Value = Para.Rm;
            ES_DB_Ks.Value = Para.Ks;
            ES_DB_TaoP.Value = Para.TaoP;
            ES_DB_S.Value = Para.S;
            ES_DB_V.Value = Para.V;
            // Mass comes in grams; above 1000 it is shown in kilograms.
            if (Para.m > 1000)
            {
                ES_L_m.Text = "质  量    m(kg)";
                ES_DB_m.Value = Para.m / 1000;
            }
            else
            {
                ES_L_m.Text = "质  量     m(g)";
                ES_DB_m.Value = Para.m;
            }
            ES_DB_dd.Value = Para.d;
            ES_DB_D.Value = Para.D;
            ES_DB_D1.Value = Para.D1;
            ES_DB_D2.Value = Para.D2;
            ES_DB_n.Value = Para.n;
            ES_DB_n1.Value = Para.n1;
            ES_DB_C.Value = Para.C;
            ES_DB_K.Value = Para.K;
            ES_DB_t.Value = Para.t;
            ES_DB_Delta.Value = Para.Delta;
            ES_DB_Alpha.Value = Para.Alpha;
            ES_DB_L.Value = Para.L;
            ES_DB_Rl.Value = Para.Rl;
            ES_DB_Rr.Value = Para.Rr;
            ES_DB_H0.Value = Para.H0;

            ES_DB_F0.Value = Para.F0;
            ES_DB_F1.Value = Para.F1;
            ES_DB_F2.Value = Para.F2;
            ES_DB_Fa.Value = Para.Fa;
            ES_DB_Fs.Value = Para.Fs;
            ES_DB_Fj.Value = Para.Fj;
            ES_DB_H1.Value = Para.H1;
            ES_DB_H2.Value = Para.H2;
            ES_DB_Ha.Value = Para.Ha;
            ES_DB_Hs.Value = Para.Hs;
            ES_DB_Hj.Value = Para.Hj;
            ES_DB_S1.Value = Para.S1;
            ES_DB_S2.Value = Para.S2;
            ES_DB_Sa.Value = Para.Sa;
            ES_DB_Ss.Value = Para.Ss;
            ES_DB_Sj.Value = Para.Sj;
            ES_DB_Tao0.Value = Para.Tao0;
            ES_DB_Tao1.Value = Para.Tao1;
            ES_DB_Tao2.Value = Para.Tao2;
            ES_DB_TaoA.Value = Para.TaoA;
            ES_DB_TaoS.Value = Para.TaoS;
            ES_DB_Gama0.Value = Para.Gama0;
            ES_DB_Gama1.Value = Para.Gama1;
            ES_DB_Gama2.Value = Para.Gama2;
            ES_DB_GamaA.Value = Para.GamaA;
            ES_DB_Gama.Value = Para.Gama;
            ES_DB_Fp.Value = Para.Fp;
            ES_DB_h.Value = Para.h;
            ES_DB_W2.Value = Para.W2;
            ES_TB_Rw.Text = Para.Rw;
            ES_TB_Lf.Text = Para.Life;
            ES_TB_Sp.Text = Para.Sp;
            ES_TB_Sj.Text = Para.Sj1;
            // The designer left this box numeric; the type is switched before the text such as
            // "Sσ=1.20,Sτ=1.05" is written, as CS_BackPara does for the pitch list.
            ES_TB_Sg.InputType = NumBox.NumBoxType.String;
            ES_TB_Sg.Text = Para.Sg;
            ES1_RTB_INFO.Text = Para.INFO;
        }
        private void ES_B_Calculation_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            ES_Colletion();
            // Results are written back only on success; on failure only the message changes.
            ExtensionSpring ES = new ExtensionSpring(ES_Para);
            if (ES.Calculation())
            {
                ES_BackPara(ref ES.Para);
                // The pictures that Clear and Reset take away come back with the results.
                ES1_PB1.Image = Properties.Resources.拉簧尺寸_圆钩环;
                ES1_PB2.Image = Properties.Resources.压缩_拉伸弹簧疲劳极限图;
                ES1_PB_Head_L.Image = ES_HeadImage(ES_CB_Head_L.SelectedIndex, true);
                ES1_PB_Head_R.Image = ES_HeadImage(ES_CB_Head_R.SelectedIndex, false);
                ES_B_Reset.Enabled = true;
            }
            else
            {
                ES1_RTB_INFO.Text = ES.Para.INFO;
            }

            Cursor = Cursors.Default;
        }
    }
}
