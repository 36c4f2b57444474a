/*
 * Drives the calculation tab for a Belleville spring inside the main form, moving values between
 * the NumBox controls and the shared BS1_Para record. A calculate click copies the inputs into
 * BS1_Para, builds a BellevilleSpring from it and runs Calculation. On success it writes the
 * results back into the boxes, plots the load against deflection curve and enables the Reset
 * button. On failure it only shows the message text. Reset puts back the inputs held in BS1_Para
 * and zeroes the outputs, while Clear also zeroes the geometry and load inputs.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {
        #region 控件

        /// <summary>
        /// Shows Para.INFO after a calculation, whether it succeeded or not, and is emptied by
        /// every reset or clear path.
        /// </summary>
        private RichTextBox BS1_RTB_INFO;
        /// <summary>
        /// Rebuilt from nothing on each successful calculation, with one area and one series.
        /// </summary>
        private Chart BS1_Chart1;
        private Button BS1_B_Reset;
        private NumBox BS1_DB_F25;
        private NumBox BS1_DB_S25;
        private NumBox BS1_DB_Fc;
        private NumBox BS1_DB_hp;
        private NumBox BS1_DB_C;
        private NumBox BS1_DB_F;
        private NumBox BS1_DB_H0;
        private NumBox BS1_DB_S;
        private NumBox BS1_DB_F75;
        private NumBox BS1_DB_S75;
        private NumBox BS1_DB_ht;
        private NumBox BS1_DB_F50;
        private NumBox BS1_DB_hptp;
        private NumBox BS1_DB_Dt;
        private NumBox BS1_DB_S50;
        private NumBox BS1_DB_t;
        private NumBox BS1_DB_h;
        private NumBox BS1_DB_tp;
        private NumBox BS1_DB_D;
        private NumBox BS1_DB_dd;
        private NumBox BS1_DB_Sigma4;
        private NumBox BS1_DB_Sigma2;
        private NumBox BS1_DB_V;
        private NumBox BS1_DB_W;
        private NumBox BS1_DB_SigmaOM;
        /// <summary>
        /// Read as a number and truncated to int when collected into Data_Num.
        /// </summary>
        private NumBox BS1_DB_DateNum;
        private NumBox BS1_DB_Nu;
        private NumBox BS1_DB_E;
        private NumBox BS1_DB_m;
        private NumBox BS1_DB_Sigma3;
        private NumBox BS1_DB_Sigma1;
        private NumBox BS1_DB_Rou;
        private NumBox BS1_DB_Fp;
        private NumBox BS1_DB_SigmaOM_h;
        private NumBox BS1_DB_SigmaS;
        /// <summary>
        /// Its text switches between grams and kilograms to match the unit shown in BS1_DB_m.
        /// </summary>
        private Label BS1_L_m;
        /// <summary>
        /// This radio button and BS1_RB_HF choose the boolean Head flag. HT maps to true and HF to
        /// false.
        /// </summary>
        private RadioButton BS1_RB_HT;
        private RadioButton BS1_RB_HF;

        #endregion

        #region 函数
        #region 重置函数
        /// <summary>
        /// Zeroes every output box and empties the chart and the info text. The geometry, load and
        /// material inputs are kept, so a new calculation can run on them at once.
        /// </summary>
        private void BS1_Reset()
        {
            BS1_DB_C.Value = 0;
            BS1_DB_Dt.Value = 0;
            BS1_DB_ht.Value = 0;
            BS1_DB_h.Value = 0;
            BS1_DB_hptp.Value = 0;
            BS1_DB_hp.Value = 0;
            BS1_DB_Fc.Value = 0;
            BS1_DB_S25.Value = 0;
            BS1_DB_S50.Value = 0;
            BS1_DB_S75.Value = 0;
            BS1_DB_F25.Value = 0;
            BS1_DB_F50.Value = 0;
            BS1_DB_F75.Value = 0;
            BS1_DB_Fp.Value = 0;
            BS1_DB_W.Value = 0;
            BS1_DB_SigmaOM.Value = 0;
            BS1_DB_Sigma1.Value =0;
            BS1_DB_Sigma2.Value = 0;
            BS1_DB_Sigma3.Value = 0;
            BS1_DB_Sigma4.Value = 0;
            BS1_DB_V.Value = 0;
            BS1_DB_m.Value = 0;
            BS1_DB_SigmaOM_h.Value = 0;

            BS1_Chart1.ChartAreas.Clear();
            BS1_Chart1.Series.Clear();

            BS1_RTB_INFO.Text = "";
        }

        #endregion
        #region 收集函数
        /// <summary>
        /// Copies the input boxes into the shared BS1_Para, which BS1_B_Calculation_Click then
        /// hands to BellevilleSpring. BS1_B_Reset_Click later reads these same values back as the
        /// state to restore.
        /// </summary>
        private void BS1_Colletion()
        {
            // If neither radio button is checked, Head keeps whatever value it had before.
            if (BS1_RB_HF.Checked == true) BS1_Para.Head = false;
            else if (BS1_RB_HT.Checked == true) BS1_Para.Head = true;

            BS1_Para.D = BS1_DB_D.Value;
            BS1_Para.d = BS1_DB_dd.Value;
            BS1_Para.t = BS1_DB_t.Value;
            BS1_Para.tp = BS1_DB_tp.Value;
            BS1_Para.H0 = BS1_DB_H0.Value;

            BS1_Para.S = BS1_DB_S.Value;
            BS1_Para.F = BS1_DB_F.Value;

            BS1_Para.E = BS1_DB_E.Value;
            BS1_Para.Nu = BS1_DB_Nu.Value;
            BS1_Para.SigmaS = BS1_DB_SigmaS.Value;

            // Cast to int, so a fractional entry is dropped. For example 50.7 becomes 50.
            BS1_Para.Data_Num = (int)BS1_DB_DateNum.Value;
            BS1_Para.Rou = BS1_DB_Rou.Value;
        }
        #endregion

        #region 返回函数

        /// <summary>
        /// Only reads Para. It fills the result boxes, then draws the curve from Para.Data and
        /// shows Para.INFO.
        /// </summary>
        private void BS1_BackPara(ref BS_Parameters Para)
        {
            // 计算 文本框显示
            BS1_DB_C.Value = Para.C;
            BS1_DB_Dt.Value = Para.Dt;
            BS1_DB_ht.Value = Para.ht;
            BS1_DB_h.Value = Para.h;

            BS1_DB_Fc.Value = Para.Fc;

            BS1_DB_S25.Value = Para.S25;
            BS1_DB_S50.Value = Para.S50;
            BS1_DB_S75.Value = Para.S75;
            BS1_DB_S.Value = Para.S;

            BS1_DB_F25.Value = Para.F25;
            BS1_DB_F50.Value = Para.F50;
            BS1_DB_F75.Value = Para.F75;
            BS1_DB_F.Value = Para.F;

            // hp and hptp are written only when Head is true. When Head is false, those two boxes
            // keep their earlier contents.
            if (Para.Head == true)
            {
                BS1_DB_hp.Value = Para.hp;
                BS1_DB_hptp.Value = Para.hptp;
            }

            BS1_DB_Fp.Value = Para.Fp;
            BS1_DB_W.Value = Para.W;
            BS1_DB_SigmaOM_h.Value = Para.SigmaOM_h;
            BS1_DB_SigmaOM.Value = Para.SigmaOM;
            BS1_DB_Sigma1.Value = Para.Sigma1;
            BS1_DB_Sigma2.Value = Para.Sigma2;
            BS1_DB_Sigma3.Value = Para.Sigma3;
            BS1_DB_Sigma4.Value = Para.Sigma4;

            BS1_DB_V.Value = Para.V;
            // Masses above 1000 g are shown in kilograms. For example 2500 g is shown as 2.5 kg,
            // while exactly 1000 stays as 1000 g.
            if (Para.m > 1000)
            {
                BS1_L_m.Text = "质量      m(kg)";
                BS1_DB_m.Value = Para.m / 1000;
            }
            else
            {
                BS1_L_m.Text = "质量       m(g)";
                BS1_DB_m.Value = Para.m;
            }


            // 画图区
            int n = Para.Data.Count() - 1;

            // Clearing first makes sure Series[0] in the loop below is the series created here.
            BS1_Chart1.ChartAreas.Clear();
            BS1_Chart1.Series.Clear();

            ChartArea chartArea = new ChartArea("碟簧特性曲线");
            {
                chartArea.AxisX.Title = "变形量 / S (mm)";
                chartArea.AxisY.Title = "载荷 / F (N)";

                chartArea.BackColor = Color.FromName("GradientInactiveCaption");
                chartArea.BackGradientStyle = GradientStyle.HorizontalCenter;
                chartArea.BorderDashStyle = ChartDashStyle.Solid;
                chartArea.BorderWidth = 1;
                chartArea.BorderColor = Color.Black;

                // Grid spacing comes from the span between the first and last data points. X uses
                // the dense rule and Y uses the sparse rule from 参数设置.
                chartArea.AxisX.MajorGrid.Interval = 参数设置.Interval_Dense(Para.Data[n].X - Para.Data[0].X);
                chartArea.AxisY.MajorGrid.Interval = 参数设置.Interval_Sparse(Para.Data[n].Y - Para.Data[0].Y);

                chartArea.AxisX.Interval = chartArea.AxisX.MajorGrid.Interval;
                chartArea.AxisX.Minimum = 0;
                // The X axis always starts at 0 and ends at the last point's deflection, whatever
                // the first point's X is.
                chartArea.AxisX.Maximum = Para.Data[n].X;

                chartArea.CursorX.IsUserEnabled = true;
                chartArea.CursorX.IsUserSelectionEnabled = true;
                chartArea.CursorX.AutoScroll = true;
                chartArea.CursorX.AxisType = AxisType.Primary;
                // The cursor moves in steps of one hundredth of a grid interval. For example a 0.5
                // mm interval gives 0.005 mm steps.
                chartArea.CursorX.Interval = chartArea.AxisX.Interval / 100;
                chartArea.CursorX.SelectionColor = Color.Coral;
                chartArea.CursorX.LineColor = Color.DimGray;

                chartArea.CursorY.IsUserEnabled = true;
                chartArea.CursorY.AxisType = AxisType.Primary;
                chartArea.CursorY.Interval = chartArea.AxisY.Interval / 100;
                chartArea.CursorY.LineColor = Color.DimGray;
            }
            BS1_Chart1.ChartAreas.Add(chartArea);

            Series s1 = new Series("F");
            {
                s1.ChartType = SeriesChartType.Spline;
                s1.Color = Color.Green;
                s1.MarkerColor = Color.Black;
                s1.MarkerStyle = MarkerStyle.Cross;
                s1.ChartArea = chartArea.Name;
                // The tooltip shows the series name followed by the point's X and Y values.
                s1.ToolTip = "#SERIESNAME:[#VALX,#VALY]";
            }
            BS1_Chart1.Series.Add(s1);

            for (int i = 0; i <= n; i++)
            {
                // Each point is rounded to 参数设置.precision decimal places before it is plotted.
                BS1_Chart1.Series[0].Points.AddXY(
                    Math.Round(Para.Data[i].X, 参数设置.precision),
                     Math.Round(Para.Data[i].Y, 参数设置.precision)
                     );
            }

            BS1_RTB_INFO.Text = Para.INFO;
        }
        #endregion

        #region 按钮响应
        /// <summary>
        /// Shows the wait cursor for the whole run. Collection must happen before BellevilleSpring
        /// is built, because the spring is constructed from BS1_Para.
        /// </summary>
        private void BS1_B_Calculation_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            BS1_Colletion();

            BellevilleSpring a = new BellevilleSpring(BS1_Para);
            if (a.Calculation() == true)
            {
                BS1_BackPara(ref a.Para);
                // Reset is enabled only after a successful calculation, since BS1_Para then holds
                // the inputs of that run.
                BS1_B_Reset.Enabled = true;
            }
            else BS1_RTB_INFO.Text = a.Para.INFO;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Restores the radio buttons and inputs from BS1_Para, which holds the values collected at
        /// the last calculation. All computed outputs are set back to zero.
        /// </summary>
        private void BS1_B_Reset_Click(object sender, EventArgs e)
        {
            if (BS1_Para.Head == true)
            {
                BS1_RB_HF.Checked = false;
                BS1_RB_HT.Checked = true;
            }
            else
            {
                BS1_RB_HF.Checked = true;
                BS1_RB_HT.Checked = false;
            }

            BS1_DB_D.Value = BS1_Para.D;
            BS1_DB_dd.Value = BS1_Para.d;
            BS1_DB_t.Value = BS1_Para.t;
            BS1_DB_tp.Value = BS1_Para.tp;
            BS1_DB_H0.Value = BS1_Para.H0;

            BS1_DB_C.Value = 0;
            BS1_DB_Dt.Value = 0;
            BS1_DB_ht.Value = 0;
            BS1_DB_h.Value = 0;
            BS1_DB_hptp.Value = 0;
            BS1_DB_hp.Value = 0;
            BS1_DB_Fc.Value = 0;
            BS1_DB_S25.Value = 0;
            BS1_DB_S50.Value = 0;
            BS1_DB_S75.Value = 0;
            BS1_DB_F25.Value = 0;
            BS1_DB_F50.Value = 0;
            BS1_DB_F75.Value = 0;

            BS1_DB_S.Value = BS1_Para.S;
            BS1_DB_F.Value = BS1_Para.F;

            BS1_DB_E.Value = BS1_Para.E;
            BS1_DB_Nu.Value = BS1_Para.Nu;
            BS1_DB_SigmaS.Value = BS1_Para.SigmaS;

            BS1_DB_Fp.Value = 0;
            BS1_DB_W.Value = 0;
            BS1_DB_SigmaOM_h.Value = 0;
            BS1_DB_SigmaOM.Value = 0;
            BS1_DB_Sigma1.Value = 0;
            BS1_DB_Sigma2.Value = 0;
            BS1_DB_Sigma3.Value = 0;
            BS1_DB_Sigma4.Value = 0;

            BS1_DB_Rou.Value = BS1_Para.Rou;
            BS1_DB_V.Value = 0;
            BS1_DB_m.Value = 0;
            // The mass box is zeroed, so the label goes back to the gram unit.
            BS1_L_m.Text = "质量       m(g)";

            BS1_Chart1.ChartAreas.Clear();
            BS1_Chart1.Series.Clear();

            BS1_RTB_INFO.Text = "";
        }

        /// <summary>
        /// Zeroes the geometry, load and result boxes. E, Nu, SigmaS, Rou and the data count are
        /// left as they are, so material settings survive a clear.
        /// </summary>
        private void BS1_B_Clear_Click(object sender, EventArgs e)
        {
            BS1_DB_D.Value = 0;
            BS1_DB_dd.Value = 0;
            BS1_DB_t.Value = 0;
            BS1_DB_tp.Value = 0;
            BS1_DB_H0.Value = 0;
            BS1_DB_C.Value = 0;
            BS1_DB_Dt.Value = 0;
            BS1_DB_ht.Value = 0;
            BS1_DB_h.Value = 0;
            BS1_DB_hptp.Value = 0;
            BS1_DB_hp.Value = 0;

            BS1_DB_Fc.Value = 0;

            BS1_DB_S25.Value = 0;
            BS1_DB_S50.Value = 0;
            BS1_DB_S75.Value = 0;
            BS1_DB_F25.Value = 0;
            BS1_DB_F50.Value = 0;
            BS1_DB_F75.Value = 0;

            BS1_DB_S.Value = 0;
            BS1_DB_F.Value = 0;

            BS1_DB_Fp.Value = 0;
            BS1_DB_W.Value = 0;
            BS1_DB_SigmaOM_h.Value = 0;
            BS1_DB_SigmaOM.Value = 0;
            BS1_DB_Sigma1.Value = 0;
            BS1_DB_Sigma2.Value = 0;
            BS1_DB_Sigma3.Value = 0;
            BS1_DB_Sigma4.Value = 0;
            BS1_DB_V.Value = 0;

            BS1_DB_m.Value = 0;
            BS1_L_m.Text = "质量       m(g)";

            BS1_Chart1.ChartAreas.Clear();
            BS1_Chart1.Series.Clear();

            BS1_RTB_INFO.Text = "";
        }

        #endregion

        #endregion
    }
}
