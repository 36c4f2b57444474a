/*
 * Resets the form's TS input section by setting every TS_DB_ control's Value to zero, emptying the
 * TS_TB_ text boxes, and clearing the TS1_RTB_INFO text, all within one click handler whose steps
 * do not depend on one another's results.
 */
using System;
using System.Windows.Forms;

namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {
        /// <summary>
        /// Takes no input from sender or e; the outcome is the same whatever triggered the click,
        /// so pressing it twice leaves the same cleared state.
        /// </summary>
        private void TS_B_Clear_Click(object sender, EventArgs e)
        {
            TS_DB_S.Value = 0;
            TS_DB_V.Value = 0;
            TS_DB_m.Value = 0;
            TS_DB_dd.Value = 0;
            TS_DB_D.Value = 0;
            TS_DB_D1.Value = 0;
            TS_DB_D2.Value = 0;
            TS_DB_t.Value = 0;
            TS_DB_Alpha.Value = 0;
            TS_DB_Delta.Value = 0;
            TS_DB_L.Value = 0;
            TS_DB_n.Value = 0;
            TS_DB_Alpha0.Value = 0;
            TS_DB_AlphaW.Value = 0;
            TS_DB_H0.Value = 0;
            TS_DB_R1.Value = 0;
            TS_DB_R2.Value = 0;
            TS_DB_R3.Value = 0;
            TS_DB_L1.Value = 0;
            TS_DB_L2.Value = 0;
            TS_DB_L3.Value = 0;
            TS_DB_Lb.Value = 0;
            TS_DB_Lc.Value = 0;
            TS_DB_C.Value = 0;
            TS_DB_K.Value = 0;
            TS_DB_T1.Value = 0;
            TS_DB_T2.Value = 0;
            TS_DB_Ta.Value = 0;
            TS_DB_Tj.Value = 0;
            TS_DB_Ts.Value = 0;
            TS_DB_Fai1.Value = 0;
            TS_DB_Fai2.Value = 0;
            TS_DB_FaiA.Value = 0;
            TS_DB_FaiS.Value = 0;
            TS_DB_FaiJ.Value = 0;
            TS_DB_FaiH.Value = 0;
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
            // Rw, Lf, Sj and St are reset through Text with an empty string rather than Value, so
            // they are left blank instead of showing zero.
            TS_TB_Rw.Text = "";
            TS_DB_W2.Value = 0;
            TS_TB_Lf.Text = "";
            TS_TB_Sj.Text = "";
            TS_TB_St.Text = "";
            TS_DB_Dn.Value = 0;
            TS_DB_Dg.Value = 0;
            // The TS1_RTB_INFO box is emptied last, after all the input fields.
            TS1_RTB_INFO.Text = "";
        }
    }
}
