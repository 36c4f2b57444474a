/*
 * Runs the wave spring tab of the main form. Leave handlers tidy single inputs and fill in derived
 * fields such as free height H0, total turns n1 and stroke h. WS_Colletion copies the controls
 * into the shared WS_Para field, and the Calculate button builds a WaveSpring from it, runs
 * Calculation and on success writes every returned value back through WS_BackPara. Reset later
 * rebuilds the inputs from that same WS_Para snapshot and blanks the outputs. Clear zeroes the
 * numeric fields and leaves WS_Para as it is.
 */
using System;
using System.Windows.Forms;
namespace 机械设计
{
    public partial class 窗体_Form1
    {
        /// <summary>
        /// 波形弹簧参数Nw不合要求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WS_DB_Nw_Leave(object sender, EventArgs e)
        {
            // Structural types 0 to 3 take a whole wave count of at least 3. Math.Round uses
            // banker's rounding here, so 3.5 becomes 4, 4.5 becomes 4 and 2.4 becomes 2, which is
            // then raised to 3.
            if(WS_CB_StructuralType.SelectedIndex < 4)
            {
                WS_DB_Nw.Value = Math.Round(WS_DB_Nw.Value);
                if(WS_DB_Nw.Value < 3) { MessageBox.Show("波数Nw应是大于3的整数。", "提示"); WS_DB_Nw.Value = 3; return; }
            }
            else
            {
                // Other types need a half wave count. Floor plus 0.5 maps 3.9 to 3.5 and 4.0 to
                // 4.5. A value of 0, as after Clear, becomes 0.5 and triggers the notice and the
                // reset to 2.5.
                WS_DB_Nw.Value = Math.Floor(WS_DB_Nw.Value)+0.5;
                if (WS_DB_Nw.Value < 2.5) { MessageBox.Show("波数Nw应是X.5，且不能小于2.5。", "提示"); WS_DB_Nw.Value = 2.5; }
            }
        }
        private void WS_DB_n_Leave(object sender, EventArgs e)
        {
            // Each case works out free height H0 from thickness t, wave height Hw and turns n,
            // then sets total turns n1. An index outside 0 to 5, such as -1 with nothing selected,
            // falls to default and changes nothing.
            switch (WS_CB_StructuralType.SelectedIndex)
            {
                default: break;
                case 0://无支撑圈
                    {
                        // H0 is computed only when t, n and Hw are all positive. Otherwise it is
                        // zeroed, so the field never keeps a height computed from earlier inputs.
                        if (WS_DB_t.Value > 0 && WS_DB_n.Value > 0 && WS_DB_Hw.Value > 0)
                        {
                            // For the single-ring types 0 to 2, H0 = t + Hw, so t = 0.5 and Hw = 2
                            // give 2.5. The n > 0 test runs before n is forced to 1 below, so
                            // leaving n at 0 gives H0 = 0 even though n then shows 1.
                            WS_DB_H0.Value = WS_DB_t.Value + WS_DB_Hw.Value;//自由高度
                        }
                        else
                        {
                            WS_DB_H0.Value = 0;
                        }
                        // Types 0 to 2 always have one turn, whatever was typed.
                        WS_DB_n.Value = 1;
                        WS_DB_n1.Value = 1;
                    }
                    break;
                case 1://单向支撑圈
                    {
                        if (WS_DB_t.Value > 0 && WS_DB_n.Value > 0 && WS_DB_Hw.Value > 0)
                        {
                            WS_DB_H0.Value = WS_DB_t.Value + WS_DB_Hw.Value;//自由高度
                        }
                        else
                        {
                            WS_DB_H0.Value = 0;
                        }
                        WS_DB_n.Value = 1;
                        WS_DB_n1.Value = 1;
                    }
                    break;
                case 2://双向支撑圈
                    {
                        if (WS_DB_t.Value > 0 && WS_DB_n.Value > 0 && WS_DB_Hw.Value > 0)
                        {
                            WS_DB_H0.Value = WS_DB_t.Value + WS_DB_Hw.Value;//自由高度
                        }
                        else
                        {
                            WS_DB_H0.Value = 0;
                        }
                        WS_DB_n.Value = 1;
                        WS_DB_n1.Value = 1;
                    }
                    break;
                case 3://单向支撑圈
                    {
                        if (WS_DB_t.Value > 0 && WS_DB_n.Value > 0 && WS_DB_Hw.Value > 0)
                        {
                            // Here H0 = n·t + Hw, so n = 4, t = 0.5 and Hw = 2 give 4. H0 is
                            // computed before n is corrected below, so an entry of 1.5 feeds 1.5
                            // into H0 while n is then raised to 2.
                            WS_DB_H0.Value = WS_DB_n.Value * WS_DB_t.Value + WS_DB_Hw.Value;//自由高度
                        }
                        else
                        {
                            WS_DB_H0.Value = 0;
                        }
                        // Only values strictly between 0 and 2 are raised to 2. Zero or negative n
                        // stays as entered, and fractional values of 2 or more are not rounded. n1
                        // then copies n.
                        if (WS_DB_n.Value > 0 && WS_DB_n.Value < 2) { MessageBox.Show("有效圈数n应是不小于2的整数。", "提示"); WS_DB_n.Value = 2; }
                        WS_DB_n1.Value = WS_DB_n.Value;
                    }
                    break;
                case 4://双向支撑圈
                    {
                        if (WS_DB_t.Value > 0 && WS_DB_n.Value > 0 && WS_DB_Hw.Value > 0)
                        {
                            // Here H0 = (t + Hw)·n, so t = 0.5, Hw = 2 and n = 4 give 10.
                            WS_DB_H0.Value = (WS_DB_t.Value + WS_DB_Hw.Value) * WS_DB_n.Value;//自由高度
                        }
                        else
                        {
                            WS_DB_H0.Value = 0;
                        }
                        if (WS_DB_n.Value > 0 && WS_DB_n.Value < 2) { MessageBox.Show("有效圈数n应是不小于2的整数。", "提示"); WS_DB_n.Value = 2; }
                        WS_DB_n1.Value = WS_DB_n.Value;
                    }
                    break;
                case 5://双向支撑圈
                    {
                        if (WS_DB_t.Value > 0 && WS_DB_n.Value > 0 && WS_DB_Hw.Value > 0)
                        {
                            // This adds 2t to the type 4 formula, so the same inputs give 10 + 1 =
                            // 11, and n1 = n + 2 = 6.
                            WS_DB_H0.Value = (WS_DB_t.Value + WS_DB_Hw.Value) * WS_DB_n.Value+2*WS_DB_t.Value;//自由高度
                        }
                        else
                        {
                            WS_DB_H0.Value = 0;
                        }
                        if (WS_DB_n.Value > 0 && WS_DB_n.Value < 2) { MessageBox.Show("有效圈数n应是不小于2的整数。", "提示"); WS_DB_n.Value = 2; }
                        WS_DB_n1.Value = WS_DB_n.Value+2;
                        // n1 = n + 2 would show 2 for n = 0. This line forces it to 0 so an empty
                        // turn count yields no turns.
                        if(WS_DB_n.Value <= 0) { WS_DB_n1.Value = 0; }
                    }
                    break;
            }

        }
        private void WS_DB_F1_Leave(object sender, EventArgs e)
        {
            // With both loads positive the pair is kept ascending, so F1 = 200 and F2 = 100 become
            // F1 = 100 and F2 = 200, and dynamic loading is selected. If either load is zero or
            // negative, static is selected.
            if(WS_DB_F1.Value > 0 && WS_DB_F2.Value >0)
            {
                if(WS_DB_F1.Value > WS_DB_F2.Value)
                {
                    double a = WS_DB_F1.Value;
                    WS_DB_F1.Value = WS_DB_F2.Value;
                    WS_DB_F2.Value = a;
                }
                WS_RB_Dynamic.Checked = true;
            }
            else
            {
                WS_RB_Static.Checked = true;
            }
        }
        private void WS_DB_H1_Leave(object sender, EventArgs e)
        {
            // Heights are kept descending, the reverse of the loads, so H1 = 8 and H2 = 10 swap
            // and give stroke h = 2. In the static branch h is left unchanged.
            if (WS_DB_H1.Value > 0 && WS_DB_H2.Value > 0)
            {
                if (WS_DB_H1.Value < WS_DB_H2.Value)
                {
                    double a = WS_DB_H1.Value;
                    WS_DB_H1.Value = WS_DB_H2.Value;
                    WS_DB_H2.Value = a;
                }
                WS_DB_h.Value = WS_DB_H1.Value - WS_DB_H2.Value;
                WS_RB_Dynamic.Checked = true;

            }
            else
            {
                WS_RB_Static.Checked = true;
            }
        }


        /// <summary>
        /// 从界面收集参数
        /// </summary>
        private void WS_Colletion()
        {
            // The section shape is always sent as 0. Combo boxes are stored by selected index and
            // numeric boxes by value.
            WS_Para.SectionShape = 0;
            WS_Para.Material = WS_CB_Material.SelectedIndex;
            WS_Para.Brand = WS_CB_Material_Brand.SelectedIndex;
            WS_Para.Hard = WS_CB_Material_Hard.SelectedIndex;
            WS_Para.Rm_LMH = WS_CB_Rm_LMH.SelectedIndex;
            WS_Para.E = WS_DB_E.Value;
            WS_Para.Ks = WS_DB_Ks.Value;
            WS_Para.Kt = WS_DB_Kt.Value;
            WS_Para.Rou = WS_DB_Rou.Value;
            // LoadType is true when static is checked. Reset reads it back with this same meaning.
            WS_Para.LoadType = WS_RB_Static.Checked;
            WS_Para.StructuralType = WS_CB_StructuralType.SelectedIndex;
            WS_Para.D2 = WS_DB_D2.Value;
            WS_Para.D1 = WS_DB_D1.Value;
            WS_Para.t = WS_DB_t.Value;
            WS_Para.Nw = WS_DB_Nw.Value;
            WS_Para.Hw = WS_DB_Hw.Value;
            WS_Para.Beta = WS_DB_Beta.Value;
            WS_Para.n = WS_DB_n.Value;
            WS_Para.n1 = WS_DB_n1.Value;
            WS_Para.F1 = WS_DB_F1.Value;
            WS_Para.F2 = WS_DB_F2.Value;
            WS_Para.Fa = WS_DB_Fa.Value;
            WS_Para.H1 = WS_DB_H1.Value;
            WS_Para.H2 = WS_DB_H2.Value;
            WS_Para.Ha = WS_DB_Ha.Value;

        }
        /// <summary>
        /// 回传参数
        /// </summary>
        /// <param name="Para"></param>
        private void WS_BackPara(ref WS_Parameters Para)
        {
            // Both results and inputs (D1, D2, Nw, n, F1, H1 and others) are overwritten, so
            // whatever the calculation hands back for an input replaces what the user typed.
            WS_DB_Rm.Value = Para.Rm;
            WS_DB_SigmaSP.Value = Para.SigmaSP;
            WS_DB_Rou.Value = Para.Rou;
            WS_DB_S.Value = Para.S;
            WS_DB_V.Value = Para.V;
            // Mass above 1000 is shown in kilograms with the label changed, so 2500 becomes 2.5
            // under the kg label. Smaller values stay in grams.
            if (Para.m > 1000)
            {
                WS_L_m.Text = "质量      m(kg)";
                WS_DB_m.Value = Para.m / 1000;
            }
            else
            {
                WS_L_m.Text = "质量       m(g)";
                WS_DB_m.Value = Para.m;
            }
            WS_DB_D.Value = Para.D;
            WS_DB_D1.Value = Para.D1;
            WS_DB_D2.Value = Para.D2;
            WS_DB_Db.Value = Para.Db;
            WS_DB_t.Value = Para.t;
            WS_DB_b.Value = Para.b;
            WS_DB_Nw.Value = Para.Nw;
            WS_DB_Hw.Value = Para.Hw;
            WS_DB_Beta.Value = Para.Beta;
            WS_DB_n.Value = Para.n;
            WS_DB_n1.Value = Para.n1;
            WS_DB_H0.Value = Para.H0;
            WS_DB_C.Value = Para.C;
            WS_DB_L.Value = Para.L;
            WS_DB_F1.Value = Para.F1;
            WS_DB_F2.Value = Para.F2;
            WS_DB_Fa.Value = Para.Fa;
            WS_DB_Fs.Value = Para.Fs;
            WS_DB_Fb.Value = Para.Fb;
            WS_DB_H1.Value = Para.H1;
            WS_DB_H2.Value = Para.H2;
            WS_DB_Ha.Value = Para.Ha;
            WS_DB_Hs.Value = Para.Hs;
            WS_DB_Hb.Value = Para.Hb;
            WS_DB_S1.Value = Para.S1;
            WS_DB_S2.Value = Para.S2;
            WS_DB_Sa.Value = Para.Sa;
            WS_DB_Ss.Value = Para.Ss;
            WS_DB_Sb.Value = Para.Sb;
            WS_DB_Sigma1.Value = Para.Sigma1;
            WS_DB_Sigma2.Value = Para.Sigma2;
            WS_DB_SigmaA.Value = Para.SigmaA;
            WS_DB_SigmaS.Value = Para.SigmaS;
            WS_DB_SigmaB.Value = Para.SigmaB;
            WS_DB_Fp.Value = Para.Fp;
            WS_DB_h.Value = Para.h;
            WS_TB_Rw.Text = Para.Rw;
            WS_DB_W2.Value = Para.W2;
            WS_DB_Gama.Value = Para.Gama;
            WS_TB_Lf.Text = Para.Life;
            WS_TB_Sp.Text = Para.Sp;
            WS_TB_Sj.Text = Para.Sj1;
            WS1_RTB_INFO.Text = Para.INFO;



        }
        private void WS_B_Calculation_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the collect, compute and write-back steps and is restored
            // after either outcome.
            this.Cursor = Cursors.WaitCursor;

            // WS_Para must be collected first. WaveSpring is constructed from it, and Reset later
            // relies on it as the record of the inputs used.
            WS_Colletion();
            WaveSpring WS1 = new WaveSpring(WS_Para);
            if (WS1.Calculation() == true)
            {
                // On success every field is refreshed and Reset becomes available. On failure only
                // the message box text changes and the inputs stay as typed.
                WS_BackPara(ref WS1.Para);
                WS_B_Reset.Enabled = true;
            }
            else
            {
                WS1_RTB_INFO.Text = WS1.Para.INFO;
            }
            this.Cursor = Cursors.Default;
        }

        private void WS_B_Reset_Click(object sender, EventArgs e)
        {
            // A true LoadType (static) restores the static radio button, and false restores
            // dynamic.
            if (WS_Para.LoadType == true)
            {
                WS_RB_Static.Checked = true;
            }
            else
            {
                WS_RB_Dynamic.Checked = true;
            }
            WS_CB_StructuralType.SelectedIndex = WS_Para.StructuralType;
            WS_CB_Material.SelectedIndex = WS_Para.Material;
            WS_CB_Material_Brand.SelectedIndex = WS_Para.Brand;
            WS_CB_Material_Hard.SelectedIndex = WS_Para.Hard;
            WS_CB_Rm_LMH.SelectedIndex = WS_Para.Rm_LMH;
            WS_DB_Ks.Value = WS_Para.Ks;
            WS_DB_Kt.Value = WS_Para.Kt;
            WS_DB_E.Value = WS_Para.E;
            WS_DB_Rou.Value = WS_Para.Rou;
            // Derived and output fields are zeroed, while the stored inputs come back from
            // WS_Para. H0, n1 and h are then recomputed by the Leave handlers called at the end.
            WS_DB_S.Value = 0;
            WS_DB_V.Value = 0;
            WS_DB_m.Value = 0;
            WS_DB_D.Value = 0;
            WS_DB_D1.Value = WS_Para.D1;
            WS_DB_D2.Value = WS_Para.D2;
            WS_DB_Db.Value = 0;
            WS_DB_t.Value = WS_Para.t;
            WS_DB_b.Value = 0;
            WS_DB_Nw.Value = WS_Para.Nw;
            WS_DB_Hw.Value = WS_Para.Hw;
            WS_DB_Beta.Value = WS_Para.Beta;
            WS_DB_n.Value = WS_Para.n;
            WS_DB_n1.Value = WS_Para.n1;
            WS_DB_H0.Value = 0;
            WS_DB_C.Value = 0;
            WS_DB_L.Value = 0;
            WS_DB_F1.Value = WS_Para.F1;
            WS_DB_F2.Value = WS_Para.F2;
            WS_DB_Fa.Value = WS_Para.Fa;
            WS_DB_Fs.Value = 0;
            WS_DB_Fb.Value = 0;
            WS_DB_H1.Value = WS_Para.H1;
            WS_DB_H2.Value = WS_Para.H2;
            WS_DB_Ha.Value = WS_Para.Ha;
            WS_DB_Hs.Value = 0;
            WS_DB_Hb.Value = 0;
            WS_DB_S1.Value = 0;
            WS_DB_S2.Value = 0;
            WS_DB_Sa.Value = 0;
            WS_DB_Ss.Value = 0;
            WS_DB_Sb.Value = 0;
            WS_DB_Sigma1.Value = 0;
            WS_DB_Sigma2.Value = 0;
            WS_DB_SigmaA.Value = 0;
            WS_DB_SigmaS.Value = 0;
            WS_DB_SigmaB.Value = 0;
            WS_DB_Fp.Value = 0;
            WS_DB_h.Value = WS_Para.h;
            WS_TB_Rw.Text = "";
            WS_DB_W2.Value = 0;
            WS_DB_Gama.Value = 0;
            WS_TB_Lf.Text = "";
            WS_TB_Sp.Text = "";
            WS_TB_Sj.Text = "";
            WS1_RTB_INFO.Text = "";
            // The Leave handlers are called directly with null sender and arguments, which the
            // shown handlers never read. The last call re-picks static or dynamic from H1 and H2,
            // so it can override the radio button set from LoadType above.
            WS_SetMaterialPro();
            WS_DB_D2_Leave(null, null);
            WS_DB_n_Leave(null, null);
            WS_DB_H1_Leave(null, null);

        }

        private void WS_B_Clear_Click(object sender, EventArgs e)
        {
            // Only the numeric and text fields are blanked. Combo boxes, the material constants E,
            // Ks, Kt and Rou, the load radio buttons, the Reset button and WS_Para are left alone,
            // so Reset can still restore the last collected inputs.
            WS_DB_S.Value = 0;
            WS_DB_V.Value = 0;
            WS_DB_m.Value = 0;
            WS_DB_D.Value = 0;
            WS_DB_D1.Value = 0;
            WS_DB_D2.Value = 0;
            WS_DB_Db.Value = 0;
            WS_DB_t.Value = 0;
            WS_DB_b.Value = 0;
            WS_DB_Nw.Value = 0;
            WS_DB_Hw.Value = 0;
            WS_DB_Beta.Value = 0;
            WS_DB_n.Value = 0;
            WS_DB_n1.Value = 0;
            WS_DB_Fp.Value = 0;
            WS_DB_H0.Value = 0;
            WS_DB_C.Value = 0;
            WS_DB_L.Value = 0;
            WS_DB_F1.Value = 0;
            WS_DB_F2.Value = 0;
            WS_DB_Fa.Value = 0;
            WS_DB_Fs.Value = 0;
            WS_DB_Fb.Value = 0;
            WS_DB_H1.Value = 0;
            WS_DB_H2.Value = 0;
            WS_DB_Ha.Value = 0;
            WS_DB_Hs.Value = 0;
            WS_DB_Hb.Value = 0;
            WS_DB_S1.Value = 0;
            WS_DB_S2.Value = 0;
            WS_DB_Sa.Value = 0;
            WS_DB_Ss.Value = 0;
            WS_DB_Sb.Value = 0;
            WS_DB_Sigma1.Value = 0;
            WS_DB_Sigma2.Value = 0;
            WS_DB_SigmaA.Value = 0;
            WS_DB_SigmaS.Value = 0;
            WS_DB_SigmaB.Value = 0;
            WS_DB_W2.Value = 0;
            WS_DB_Fp.Value = 0;
            WS_DB_h.Value = 0;
            WS_TB_Rw.Text = "";
            WS_DB_Gama.Value = 0;
            WS_TB_Lf.Text = "";
            WS_TB_Sp.Text = "";
            WS_TB_Sj.Text = "";
            WS1_RTB_INFO.Text = "";
        }



    }
}
