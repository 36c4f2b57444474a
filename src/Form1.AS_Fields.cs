/*
 * Declares the controls and the shared parameter record that the annular-spring page of the main
 * form uses, plus the picture boxes and chart of the slotted disc spring page. The NumBox fields
 * hold input values and the results shown after a calculation. AS_Para holds the inputs that were
 * last gathered from these controls. The calculation code in the other partial file reads these
 * fields, fills AS_Para, and writes the computed values back into the same boxes.
 */
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Office.Interop.Excel;

namespace 机械设计
{
    //运行于.NET Framework 4.8
    public partial class 窗体_Form1 : System.Windows.Forms.Form
    {
        #region Windows Form 设计器生成的代码
        /// <summary>
        /// Filled from the input boxes just before each calculation, and later read by the reset
        /// handler to put those inputs back on screen.
        /// </summary>
        protected AS_Parameters AS_Para;

        /// <summary>
        /// This pair of radio buttons picks the spring type; AS_RB_SMYB checked is stored as
        /// AS_Para.Type and selects the allowable stresses for the flattened case.
        /// </summary>
        private System.Windows.Forms.RadioButton AS_RB_SMD;
        private System.Windows.Forms.RadioButton AS_RB_SMYB;
        private NumBox AS_DB_Sigma2max;
        private NumBox AS_DB_V;
        private NumBox AS_DB_Sj;
        private NumBox AS_DB_W2;
        private NumBox AS_DB_Nu;
        private NumBox AS_DB_E;
        private NumBox AS_DB_m;
        private NumBox AS_DB_Sigma1;
        private NumBox AS_DB_W0;
        private NumBox AS_DB_Rou;
        private NumBox AS_DB_Fp;
        private NumBox AS_DB_Sigma1p;
        private NumBox AS_DB_Sigma2p;
        private System.Windows.Forms.Label AS_L_m;
        private ComboBoxEx AS_CB_Material;
        private System.Windows.Forms.PictureBox AS_PB2;
        private System.Windows.Forms.PictureBox AS_PB1;
        private System.Windows.Forms.RichTextBox AS_RTB_INFO;
        private System.Windows.Forms.Button AS_B_Reset;
        private NumBox AS_DB_Fs;
        private NumBox AS_DB_Rw;
        private NumBox AS_DB_FR;
        private NumBox AS_DB_Sh;
        private NumBox AS_DB_Ss;
        private NumBox AS_DB_Theta;
        private NumBox AS_DB_F1;
        private NumBox AS_DB_Miu;
        private NumBox AS_DB_F2;
        private NumBox AS_DB_S1;
        private NumBox AS_DB_S2;
        private NumBox AS_DB_n;
        private NumBox AS_DB_D2;
        private NumBox AS_DB_Beta;
        private NumBox AS_DB_H0;
        private NumBox AS_DB_Gama1;
        private NumBox AS_DB_DeltaJ;
        private NumBox AS_DB_Delta0;
        private NumBox AS_DB_a2;
        private NumBox AS_DB_hh;
        private NumBox AS_DB_H2;
        private NumBox AS_DB_Sp;
        private NumBox AS_DB_Delta2;
        private NumBox AS_DB_a1;
        private NumBox AS_DB_Gama2;
        private NumBox AS_DB_D;
        private NumBox AS_DB_D1;
        private NumBox AS_DB_b1;
        private NumBox AS_DB_n0;
        private NumBox AS_DB_b2;
        /// <summary>
        /// The two series of this chart are the source rows for the Excel curve export.
        /// </summary>
        private System.Windows.Forms.PictureBox BS4_PB2;
        private System.Windows.Forms.PictureBox BS4_PB1;
        private System.Windows.Forms.DataVisualization.Charting.Chart BS4_Chart1;
        /// <summary>
        /// The machining-precision choice picks the friction factor and, when the spring is not
        /// flattened, the allowable-stress row.
        /// </summary>
        private System.Windows.Forms.RadioButton AS_RB_HighPrecision;
        private System.Windows.Forms.RadioButton AS_RB_LowPrecision;
        private NumBox AS_DB_Hb;
        private NumBox AS_DB_Fai;
        private NumBox AS_DB_SigmaS;
        private NumBox AS_DB_SjS;
        private NumBox AS_DB_Sigma2maxS;
        private NumBox AS_DB_Sigma1S;
        private NumBox AS_DB_H1;
        #endregion
    }
}
