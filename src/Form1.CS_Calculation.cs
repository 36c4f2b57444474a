/*
 * Moves compression-spring data between the form's controls and parameter objects. CS_Colletion
 * copies every input control into the shared field CS1_Para. The calculate handler builds a
 * CompressionSpring from CS1_Para and calls Calculation. On success, CS_BackPara writes the result
 * object back into the controls. On failure, only the message text is shown. Because CS1_Para
 * keeps the inputs gathered at the last calculation click, Reset can restore those inputs and zero
 * the derived outputs, while Clear zeroes nearly every numeric box regardless of CS1_Para.
 */
using System;
using System.Linq;
using System.Windows.Forms;

#pragma warning disable CA1901

namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {
        //******************************数据更改******************************//
        /// <summary>
        /// 收集数据合集
        /// </summary>
        private void CS_Colletion()
        {
            //锥度系数
            CS1_Para.Db = CS_DB_Db.Value;
            //载荷类型
            if (CS_RB_I.Checked)
            {
                CS1_Para.LoadType = 3;
            }
            else if (CS_RB_II.Checked)
            {
                CS1_Para.LoadType = 2;
            }
            else if (CS_RB_III.Checked)
            {
                CS1_Para.LoadType = 1;
            }
            //弹簧形式
            if (CS_RB_Cylinder.Checked) { CS1_Para.SpringType = 1; }
            else if (CS_RB_Conical.Checked) { CS1_Para.SpringType = 2; }
            //圆锥弹簧形式
            if (CS_RB_SpringSubType1.Checked) { CS1_Para.SpringSubType = 1; }
            else if (CS_RB_SpringSubType2.Checked) { CS1_Para.SpringSubType = 2; }
            //截面形式
            if (CS_RB_Circle.Checked) { CS1_Para.SectionShape = 1; }
            else if (CS_RB_Rectangle.Checked) { CS1_Para.SectionShape = 2; }
            else if (CS_RB_Flat.Checked) { CS1_Para.SectionShape = 3; }
            //冷卷与热卷
            if (CS_RB_Cool.Checked) { CS1_Para.isCool = true; }
            else { CS1_Para.isCool = false; }
            //支承形式
            CS1_Para.Head = CS_CB_Head.SelectedIndex;
            //材料牌号
            CS1_Para.Material = CS_CB_Material.SelectedIndex;
            // Brand and Hard are stored as raw combo-box indices rather than values, so Reset can
            // put each selection back by assigning SelectedIndex directly. An unselected box (-1)
            // is stored and restored the same way.
            CS1_Para.Brand = CS_CB_Material_Brand.SelectedIndex;
            CS1_Para.Hard = CS_CB_Material_Hard.SelectedIndex;
            //抗拉强度系数
            CS1_Para.Rm_LMH = CS_CB_Rm_LMH.SelectedIndex;
            //扭转系数
            CS1_Para.TaoP_LMH = CS_CB_TaoP_LMH.SelectedIndex;
            //材料常数
            CS1_Para.G = CS_DB_G.Value;
            CS1_Para.E = CS_DB_E.Value;
            //系数
            CS1_Para.Ks = CS_DB_Ks.Value;
            CS1_Para.Kt = CS_DB_Kt.Value;
            CS1_Para.Rou = CS_DB_Rou.Value;
            //尺寸
            CS1_Para.H0 = CS_DB_H0.Value;
            // The wire diameter d comes from the control named CS_DB_dd, not CS_DB_d. CS_BackPara
            // and Reset use the same pairing.
            CS1_Para.d = CS_DB_dd.Value;
            CS1_Para.b = CS_DB_b.Value;
            CS1_Para.D = CS_DB_D.Value;
            CS1_Para.n = CS_DB_n.Value;
            CS1_Para.nz = CS_DB_nz.Value;
            //载荷
            CS1_Para.F1 = CS_DB_F1.Value;
            CS1_Para.F2 = CS_DB_F2.Value;
            CS1_Para.Fa = CS_DB_Fa.Value;
            //高度
            CS1_Para.H1 = CS_DB_H1.Value;
            CS1_Para.H2 = CS_DB_H2.Value;
            CS1_Para.Ha = CS_DB_Ha.Value;
            //有效圈数
            CS1_Para.h = CS_DB_h.Value;
            //检验弹簧的疲劳寿命
            CS1_Para.Cycle = CS_CB_Cycle.SelectedIndex;
            //检验弹簧的颤动
            CS1_Para.Speed = CS_CB_Speed.SelectedIndex;
            CS1_Para.fr = CS_DB_fr.Value;
            //检验弹簧的共振
            CS1_Para.Install = CS_CB_Install.SelectedIndex;
            //圆整
            CS1_Para.Round_D = CS_CB_D.Checked;
            // Each rounding checkbox is copied as a plain boolean. Reset restores the same six
            // flags one-to-one.
            CS1_Para.Round_D_Y = CS_CB_D_First.Checked;
            CS1_Para.Round_d = CS_CB_dd.Checked;
            CS1_Para.Round_d_Y = CS_CB_dd_First.Checked;
            CS1_Para.Round_H0 = CS_CB_H0.Checked;
            CS1_Para.Round_n = CS_CB_n.Checked;
            //小端旋绕比
            CS1_Para.a_b = CS_DB_a_b.Value;
        }

        /// <summary>
        /// 返回参数合集
        /// </summary>
        private void CS_BackPara(ref CS_Parameters Para)
        {
            // Para is taken by ref because the method appends the pitch list to Para.INFO further
            // down. That appended text must reach the caller's stored result as well as the info
            // box, which is filled last from the same INFO.
            CS_DB_Rm.Value = Para.Rm;
            CS_DB_Ks.Value = Para.Ks;
            CS_DB_TaoP.Value = Para.TaoP;
            CS_DB_S.Value = Para.S;
            CS_DB_V.Value = Para.V;
            //质量
            if (Para.m > 1000)
            {
                // Para.m is treated as grams. Above 1000 it is shown in kilograms with a matching
                // label: m = 2500 displays 2.5 under "kg", while m = 800 displays 800 under "g".
                // Exactly 1000 stays in grams.
                CS_L_m.Text = "质量      m(kg)";
                CS_DB_m.Value = Para.m / 1000d;
            }
            else
            {
                CS_L_m.Text = "质量       m(g)";
                CS_DB_m.Value = Para.m;
            }
            //簧丝直径
            CS_DB_dd.Value = Para.d;
            //矩形截面宽度
            CS_DB_b.Value = Para.b;
            //中径
            CS_DB_D.Value = Para.D;
            CS_DB_D1.Value = Para.D1;
            CS_DB_D2.Value = Para.D2;
            //节距
            if (Para.SpringType == 2 && Para.SpringSubType == 2)
            {
                // Only the conical spring with subtype 2 gets a list of pitches in tt instead of
                // the single value t. Count() is the LINQ extension, which is why System.Linq is
                // imported.
                int l_num = Para.tt.Count();
                // When tt is empty, nothing is written, and the pitch box keeps its previous
                // content and input type.
                if (l_num > 0)
                {
                    // Each pitch is formatted to three decimals and joined with a full-width
                    // comma. For example, {12.5, 11.25, 10} becomes "12.500，11.250，10.000".
                    string l_str = string.Format("{0:F3}", Para.tt[0]);
                    // The loop starts at index 1 because element 0 was already formatted without a
                    // leading separator.
                    for (int i = 1; i <= l_num - 1; i++)
                    {
                        l_str += string.Format("，{0:F3}", Para.tt[i]);
                    }
                    // The box is switched to string input before Text is set, because a list of
                    // numbers cannot be held as a Double value.
                    CS_DB_t.InputType = NumBox.NumBoxType.String;
                    CS_DB_t.Text = l_str;
                    // The list is appended to INFO here, before INFO is copied to the info box at
                    // the end of this method, so the text report also carries the pitches.
                    Para.INFO += "节距t从大端开始依次为：" + l_str + "。";
                }
            }
            else
            {
                // Every other spring form switches the box back to Double. Without this, a
                // string-mode box left over from an earlier conical result would stay in string
                // mode.
                CS_DB_t.InputType = NumBox.NumBoxType.Double;
                CS_DB_t.Value = Para.t;
            }
            CS_DB_Delta1.Value = Para.Delta1;
            CS_DB_H0.Value = Para.H0;
            CS_DB_n.Value = Para.n;
            CS_DB_nz.Value = Para.nz;
            CS_DB_n1.Value = Para.n1;
            //螺旋角
            CS_DB_Alpha.Value = Para.Alpha;
            CS_DB_L.Value = Para.L;
            CS_DB_Db.Value = Para.Db;
            CS_DB_C.Value = Para.C;
            CS_DB_K.Value = Para.K;
            //载荷
            CS_DB_F1.Value = Para.F1;
            CS_DB_F2.Value = Para.F2;
            CS_DB_Fa.Value = Para.Fa;
            CS_DB_Fs.Value = Para.Fs;
            CS_DB_Fc.Value = Para.Fc;
            CS_DB_Fb.Value = Para.Fb;
            //高度
            CS_DB_H1.Value = Para.H1;
            CS_DB_H2.Value = Para.H2;
            CS_DB_Ha.Value = Para.Ha;
            CS_DB_Hs.Value = Para.Hs;
            CS_DB_Hc.Value = Para.Hc;
            CS_DB_Hb.Value = Para.Hb;
            //压缩变形量
            CS_DB_S1.Value = Para.S1;
            CS_DB_S2.Value = Para.S2;
            CS_DB_Sa.Value = Para.Sa;
            CS_DB_Ss.Value = Para.Ss;
            CS_DB_Sc.Value = Para.Sc;
            CS_DB_Sb.Value = Para.Sb;
            //剪切应力
            CS_DB_Tao1.Value = Para.Tao1;
            CS_DB_Tao2.Value = Para.Tao2;
            CS_DB_TaoA.Value = Para.TaoA;
            CS_DB_TaoC.Value = Para.TaoC;
            CS_DB_TaoS.Value = Para.TaoS;
            CS_DB_TaoB.Value = Para.TaoB;
            //剪切应变
            CS_DB_Gama1.Value = Para.Gama1;
            CS_DB_Gama2.Value = Para.Gama2;
            CS_DB_GamaA.Value = Para.GamaA;
            CS_DB_Gama.Value = Para.Gama;
            //弹簧刚度
            CS_DB_Fp.Value = Para.Fp;
            //有效圈数
            CS_DB_h.Value = Para.h;
            //弹簧特性线
            CS_TB_Rw.Text = Para.Rw;
            CS_DB_W2.Value = Para.W2;
            //疲劳寿命
            CS_TB_Lf.Text = Para.Life;
            //弹簧的颤动
            CS_TB_Sp.Text = Para.Sp;
            CS_TB_Sj.Text = Para.Sj1;
            CS_DB_fc1.Value = Para.fc1;
            //弹簧的共振
            CS_TB_Resonance.Text = Para.Resonance;
            //弹簧的稳定性
            CS_TB_Stability.Text = Para.Stability;
            //文字说明
            CS1_RTB_INFO.Text = Para.INFO;
        }

        /// <summary>
        /// The steps run in a fixed order: inputs are collected into CS1_Para, a CompressionSpring
        /// is built from it, Calculation runs, and only a true result is written back. The wait
        /// cursor covers this whole sequence.
        /// </summary>
        private void CS_B_Calculation_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            CS_Colletion();

            CompressionSpring CS = new CompressionSpring(CS1_Para);
            if (CS.Calculation())
            {
                // The result is kept in the CS_Para_Result field and then passed by ref. This way
                // the INFO text that CS_BackPara adds ends up in the stored result too.
                CS_Para_Result = CS.Para;
                CS_BackPara(ref CS_Para_Result);
                // The Reset button is enabled once a calculation has succeeded, since CS1_Para
                // then holds a full set of collected inputs to restore.
                CS_B_Reset.Enabled = true;
            }
            else
            {
                // On failure, only the message from CS.Para is shown. All other output boxes keep
                // whatever they showed before.
                CS1_RTB_INFO.Text = CS.Para.INFO;
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Puts every input control back to the values in CS1_Para, meaning the inputs collected at
        /// the last calculation click. Computed outputs such as D1, D2, L, n1, t, C, K and the
        /// stresses, strains and check texts are set to zero or empty.
        /// </summary>
        private void CS_B_Reset_Click(object sender, EventArgs e)
        {
            //材料与牌号
            CS_CB_Material.SelectedIndex = CS1_Para.Material;
            CS_CB_Material_Brand.SelectedIndex = CS1_Para.Brand;
            CS_CB_Material_Hard.SelectedIndex = CS1_Para.Hard;
            //抗拉强度系数
            CS_CB_Rm_LMH.SelectedIndex = CS1_Para.Rm_LMH;
            CS_CB_TaoP_LMH.SelectedIndex = CS1_Para.TaoP_LMH;
            //系数
            CS_DB_Ks.Value = CS1_Para.Ks;
            CS_DB_Kt.Value = CS1_Para.Kt;
            // CS_SetMaterialPro runs after the material selections and Ks/Kt are restored. The
            // next three lines then write G, E and Rou from CS1_Para, so those boxes end with the
            // collected values whatever this call did to them. Swapping the order would change
            // what is shown.
            CS_SetMaterialPro();
            CS_DB_G.Value = CS1_Para.G;
            CS_DB_E.Value = CS1_Para.E;
            CS_DB_Rou.Value = CS1_Para.Rou;
            CS_DB_S.Value = 0;
            CS_DB_V.Value = 0;
            CS_DB_m.Value = 0;
            //载荷类型
            switch (CS1_Para.LoadType)
            {
                // The cases mirror the reversed mapping used in CS_Colletion: 1 is button III and
                // 3 is button I. A value outside 1 to 3 leaves the radio buttons unchanged.
                case 1:
                    CS_RB_III.Checked = true;
                    break;
                case 2:
                    CS_RB_II.Checked = true;
                    break;
                case 3:
                    CS_RB_I.Checked = true;
                    break;
            }
            //弹簧类型
            switch (CS1_Para.SpringType)
            {
                // SpringType 1 is cylindrical and 2 is conical. Any other value selects no button.
                case 1:
                    CS_RB_Cylinder.Checked = true;
                    break;
                case 2:
                    CS_RB_Conical.Checked = true;
                    break;
            }
            // The conical subtype is restored even for a cylindrical spring, because CS_Colletion
            // records it independently of SpringType.
            switch (CS1_Para.SpringSubType)
            {
                case 1:
                    CS_RB_SpringSubType1.Checked = true;
                    break;
                case 2:
                    CS_RB_SpringSubType2.Checked = true;
                    break;
            }
            //截面形式
            switch (CS1_Para.SectionShape)
            {
                // Section shapes are 1 for circle, 2 for rectangle and 3 for flat, matching the
                // order in CS_Colletion.
                case 1:
                    CS_RB_Circle.Checked = true;
                    break;
                case 2:
                    CS_RB_Rectangle.Checked = true;
                    break;
                case 3:
                    CS_RB_Flat.Checked = true;
                    break;
            }
            //是否冷卷
            if (CS1_Para.isCool) { CS_RB_Cool.Checked = true; }
            else { CS_RB_Hot.Checked = true; }
            //支承形式
            CS_CB_Head.SelectedIndex = CS1_Para.Head;
            //自由高度
            CS_DB_H0.Value = CS1_Para.H0;
            //簧丝直径
            CS_DB_dd.Value = CS1_Para.d;
            //矩形截面宽度
            CS_DB_b.Value = CS1_Para.b;
            //中径
            CS_DB_D.Value = CS1_Para.D;
            //中径
            CS_DB_D1.Value = 0;
            CS_DB_D2.Value = 0;
            //锥度系数
            switch (CS1_Para.SpringType)
            {
                // The taper box shows 0 for a cylindrical spring and the collected taper value
                // only for a conical one. Any other SpringType leaves the box untouched.
                case 1:
                    CS_DB_Db.Value = 0;
                    break;
                case 2:
                    CS_DB_Db.Value = CS1_Para.Db;
                    break;
            }
            //簧丝长度
            CS_DB_L.Value = 0;
            //弹簧总圈数
            CS_DB_n.Value = CS1_Para.n;
            //支承圈数
            CS_DB_nz.Value = CS1_Para.nz;
            //工作圈数
            CS_DB_n1.Value = 0;
            //节距
            CS_DB_t.Value = 0;
            // Both Value and Text are cleared, because after a conical result the pitch box may be
            // in string mode showing a list. InputType itself is not changed here.
            CS_DB_t.Text = "";
            //螺旋角
            CS_DB_Alpha.Value = 0;
            CS_DB_Delta1.Value = 0;
            CS_DB_C.Value = 0;
            CS_DB_K.Value = 0;
            //载荷
            CS_DB_F1.Value = CS1_Para.F1;
            // Loads F1, F2 and Fa and heights H1, H2 and Ha are inputs and are restored. Fs, Fc,
            // Fb and Hs, Hc, Hb are results and are zeroed.
            CS_DB_F2.Value = CS1_Para.F2;
            CS_DB_Fa.Value = CS1_Para.Fa;
            CS_DB_Fs.Value = 0;
            CS_DB_Fc.Value = 0;
            CS_DB_Fb.Value = 0;
            //高度
            CS_DB_H1.Value = CS1_Para.H1;
            CS_DB_H2.Value = CS1_Para.H2;
            CS_DB_Ha.Value = CS1_Para.Ha;
            CS_DB_Hs.Value = 0;
            CS_DB_Hc.Value = 0;
            CS_DB_Hb.Value = 0;
            //压缩变形量
            CS_DB_S1.Value = 0;
            CS_DB_S2.Value = 0;
            CS_DB_Sa.Value = 0;
            CS_DB_Ss.Value = 0;
            CS_DB_Sc.Value = 0;
            CS_DB_Sb.Value = 0;
            //剪切应力
            CS_DB_Tao1.Value = 0;
            CS_DB_Tao2.Value = 0;
            CS_DB_TaoA.Value = 0;
            CS_DB_TaoC.Value = 0;
            CS_DB_TaoS.Value = 0;
            CS_DB_TaoB.Value = 0;
            //剪切应变
            CS_DB_Gama1.Value = 0;
            CS_DB_Gama2.Value = 0;
            CS_DB_GamaA.Value = 0;
            CS_DB_Gama.Value = 0;
            //弹簧刚度
            CS_DB_Fp.Value = 0;
            //有效圈数
            CS_DB_h.Value = CS1_Para.h;
            //弹簧特性线
            CS_TB_Rw.Text = "";
            CS_DB_W2.Value = 0;
            //检验弹簧的疲劳寿命
            CS_CB_Cycle.SelectedIndex = CS1_Para.Cycle;
            CS_TB_Lf.Text = "";
            //检验弹簧的颤动
            CS_TB_Sp.Text = "";
            CS_TB_Sj.Text = "";
            // The speed, cycle and install choices are restored as indices, like the other combo
            // boxes, while their text results are emptied.
            CS_CB_Speed.SelectedIndex = CS1_Para.Speed;
            CS_DB_fc1.Value = 0;
            CS_DB_fr.Value = CS1_Para.fr;
            //检验弹簧的共振
            CS_TB_Resonance.Text = "";
            CS_CB_Install.SelectedIndex = CS1_Para.Install;
            //检验弹簧的稳定性
            CS_TB_Stability.Text = "";
            //圆整
            CS_CB_D.Checked = CS1_Para.Round_D;
            CS_CB_D_First.Checked = CS1_Para.Round_D_Y;
            CS_CB_dd.Checked = CS1_Para.Round_d;
            CS_CB_dd_First.Checked = CS1_Para.Round_d_Y;
            CS_CB_H0.Checked = CS1_Para.Round_H0;
            CS_CB_n.Checked = CS1_Para.Round_n;
            //小端旋绕比
            CS_DB_a_b.Value = CS1_Para.a_b;
            //文字说明
            CS1_RTB_INFO.Text = "";
        }

        /// <summary>
        /// Zeroes the size, load, height, deformation, stress, strain and result boxes, and empties
        /// the check texts. Kt is set to 1 rather than 0. Radio buttons, combo boxes, rounding
        /// checkboxes, Ks, G, E, Rou, a_b and CS1_Para are left untouched, so Reset can still bring
        /// back the last collected inputs afterwards.
        /// </summary>
        private void CS_B_Clear_Click(object sender, EventArgs e)
        {
            //系数
            CS_DB_Kt.Value = 1;
            CS_DB_S.Value = 0;
            CS_DB_V.Value = 0;
            CS_DB_m.Value = 0;
            //尺寸
            CS_DB_H0.Value = 0;
            CS_DB_dd.Value = 0;
            CS_DB_b.Value = 0;
            CS_DB_D.Value = 0;
            CS_DB_D1.Value = 0;
            CS_DB_D2.Value = 0;
            CS_DB_Db.Value = 0;
            CS_DB_L.Value = 0;
            CS_DB_n.Value = 0;
            CS_DB_n1.Value = 0;
            CS_DB_nz.Value = 0;
            CS_DB_t.Value = 0;
            // As in Reset, the pitch box's Text is cleared as well as its Value, because it may be
            // holding a string list of pitches.
            CS_DB_t.Text = "";
            CS_DB_Alpha.Value = 0;
            CS_DB_Delta1.Value = 0;
            CS_DB_C.Value = 0;
            CS_DB_K.Value = 0;
            CS_DB_F1.Value = 0;
            CS_DB_F2.Value = 0;
            CS_DB_Fa.Value = 0;
            CS_DB_Fc.Value = 0;
            CS_DB_Fs.Value = 0;
            CS_DB_Fb.Value = 0;
            CS_DB_H1.Value = 0;
            CS_DB_H2.Value = 0;
            CS_DB_Ha.Value = 0;
            CS_DB_Hc.Value = 0;
            CS_DB_Hs.Value = 0;
            CS_DB_Hb.Value = 0;
            CS_DB_S1.Value = 0;
            CS_DB_S2.Value = 0;
            CS_DB_Sa.Value = 0;
            CS_DB_Sc.Value = 0;
            CS_DB_Ss.Value = 0;
            CS_DB_Sb.Value = 0;
            CS_DB_Tao1.Value = 0;
            CS_DB_Tao2.Value = 0;
            CS_DB_TaoA.Value = 0;
            CS_DB_TaoC.Value = 0;
            CS_DB_TaoS.Value = 0;
            CS_DB_TaoB.Value = 0;
            CS_DB_Gama1.Value = 0;
            CS_DB_Gama2.Value = 0;
            CS_DB_GamaA.Value = 0;
            CS_DB_Gama.Value = 0;
            CS_DB_Fp.Value = 0;
            CS_DB_h.Value = 0;
            CS_TB_Rw.Text = "";
            CS_DB_W2.Value = 0;
            //检验弹簧的疲劳寿命
            CS_TB_Lf.Text = "";
            //检验弹簧的颤动
            CS_TB_Sp.Text = "";
            CS_TB_Sj.Text = "";
            CS_DB_fc1.Value = 0;
            // The input fr is cleared here, unlike Reset, which restores it from CS1_Para.
            CS_DB_fr.Value = 0;
            //检验弹簧的共振
            CS_TB_Resonance.Text = "";
            //检验弹簧的稳定性
            CS_TB_Stability.Text = "";
            //文字说明
            CS1_RTB_INFO.Text = "";
        }
    }
}
