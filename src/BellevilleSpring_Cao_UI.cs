/*
 * Event handlers for the spring calculation tabs. Three picture-box clicks open a reference image
 * in its own viewer window, and the material combo boxes fill in the material constants. The
 * Calculation button runs BS4_Colletion to copy the input boxes into the shared BSC_Para field,
 * then runs BellevilleSpring_Cao.Calculation. On success, BS4_BackPara writes every result back
 * and plots load and stress against deflection; on failure, only the INFO text is shown. Reset
 * restores the inputs from BSC_Para and zeroes the results, while Clear zeroes the boxes but
 * leaves BSC_Para as it is.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {
        /// <summary>
        /// Opens a new viewer window showing this picture box's image. The window is 6 pixels wider
        /// and 28 taller than the image so the border and title bar do not cover it. The image must
        /// be set, since its Width and Height are read. The next two handlers differ only in title
        /// and source picture box.
        /// </summary>
        private void BS2_PB1_Click(object sender, EventArgs e)
        {
            Form F;
            F = new 窗体_显示图片();

            F.Text = "碟簧疲劳破坏关键部位";
            F.Size = new System.Drawing.Size(BS2_PB1.Image.Width + 6, BS2_PB1.Image.Height + 28);
            ((窗体_显示图片)F).PictureBox1.Image = BS2_PB1.Image;

            F.Show();
            SetFormPosion(ref F);
            F.Activate();
        }

        /// <summary>
        /// Same steps as BS2_PB1_Click, for the fatigue life image.
        /// </summary>
        private void BS2_PB2_Click(object sender, EventArgs e)
        {
            Form F;
            F = new 窗体_显示图片();

            F.Text = "碟簧疲劳寿命";
            F.Size = new System.Drawing.Size(BS2_PB2.Image.Width + 6, BS2_PB2.Image.Height + 28);
            ((窗体_显示图片)F).PictureBox1.Image = BS2_PB2.Image;

            F.Show();
            SetFormPosion(ref F);
            F.Activate();
        }

        /// <summary>
        /// Same steps as BS2_PB1_Click, for the friction coefficient image.
        /// </summary>
        private void BS2_PB3_Click(object sender, EventArgs e)
        {
            Form F;
            F = new 窗体_显示图片();

            F.Text = "组合碟簧接触处的摩擦系数";
            F.Size = new System.Drawing.Size(BS2_PB3.Image.Width + 6, BS2_PB3.Image.Height + 28);
            ((窗体_显示图片)F).PictureBox1.Image = BS2_PB3.Image;

            F.Show();
            SetFormPosion(ref F);
            F.Activate();
        }

        /// <summary>
        /// The selected index is used directly as the row in each 材料数据 table, so the combo box
        /// items must stay in the same order as those tables.
        /// </summary>
        private void BS4_CB_Material_SelectedIndexChanged(object sender, EventArgs e)
        {
            BS4_DB_E.Value = 材料数据.BS_Material_E[BS4_CB_Material.SelectedIndex];
            BS4_DB_Nu.Value = 材料数据.BS_Material_Nu[BS4_CB_Material.SelectedIndex];
            // Yield strength depends on both the material and the level chosen in
            // BS4_CB_SigmaS_LMH, so that combo box has its own handler that recomputes only this
            // value.
            BS4_DB_SigmaS.Value = 材料数据.FindBS_SigmaS(BS4_CB_Material.SelectedIndex, BS4_CB_SigmaS_LMH.SelectedIndex);
            BS4_DB_Rou.Value = 材料数据.BS_Material_Rou[BS4_CB_Material.SelectedIndex];
        }

        private void BS4_CB_SigmaS_LMH_SelectedIndexChanged(object sender, EventArgs e)
        {
            BS4_DB_SigmaS.Value = 材料数据.FindBS_SigmaS(BS4_CB_Material.SelectedIndex, BS4_CB_SigmaS_LMH.SelectedIndex);
        }

        /// <summary>
        /// Copies only the input boxes into BSC_Para; result fields such as b2, H or the chart data
        /// are not read here. BSC_Para keeps these values after the calculation, and Reset later
        /// restores the inputs from them.
        /// </summary>
        private void BS4_Colletion()
        {
            BSC_Para.D = BS4_DB_D.Value;
            BSC_Para.Dm = BS4_DB_Dm.Value;
            BSC_Para.d = BS4_DB_dd.Value;
            BSC_Para.Z = BS4_DB_Z.Value;
            BSC_Para.t = BS4_DB_t.Value;
            BSC_Para.L0 = BS4_DB_L0.Value;
            BSC_Para.b1 = BS4_DB_b1.Value;
            BSC_Para.F1 = BS4_DB_F1.Value;
            BSC_Para.F2 = BS4_DB_F2.Value;
            BSC_Para.S1 = BS4_DB_S1.Value;
            BSC_Para.S2 = BS4_DB_S2.Value;
            BSC_Para.E = BS4_DB_E.Value;
            BSC_Para.Nu = BS4_DB_Nu.Value;
            BSC_Para.SigmaS = BS4_DB_SigmaS.Value;
            // The data-count box value is cast to int, so any fractional part is dropped.
            BSC_Para.Data_Num = (int)BS4_DB_DateNum.Value;
            BSC_Para.Rou = BS4_DB_Rou.Value;
        }

        /// <summary>
        /// Writes every input and result from Para back to the form, then rebuilds BS4_Chart1 from
        /// Para.Data and shows Para.INFO.
        /// </summary>
        private void BS4_BackPara(ref BSC_Parameters Para)
        {
            BS4_DB_D.Value = Para.D;
            BS4_DB_Dm.Value = Para.Dm;
            BS4_DB_dd.Value = Para.d;
            BS4_DB_Z.Value = Para.Z;
            BS4_DB_t.Value = Para.t;
            BS4_DB_L0.Value = Para.L0;
            BS4_DB_b1.Value = Para.b1;
            BS4_DB_b2.Value = Para.b2;
            BS4_DB_L.Value = Para.L;
            BS4_DB_H.Value = Para.H;
            BS4_DB_Ht.Value = Para.Ht;
            BS4_DB_Ddd.Value = Para.Dd;
            BS4_DB_DDm.Value = Para.DDm;
            BS4_DB_Dt.Value = Para.Dt;
            BS4_DB_F25.Value = Para.F25;
            BS4_DB_F50.Value = Para.F50;
            BS4_DB_F75.Value = Para.F75;
            BS4_DB_Fc.Value = Para.Fc;
            BS4_DB_S25.Value = Para.S25;
            BS4_DB_S50.Value = Para.S50;
            BS4_DB_S75.Value = Para.S75;
            BS4_DB_Sc.Value = Para.Sc;
            BS4_DB_F1.Value = Para.F1;
            BS4_DB_F2.Value = Para.F2;
            BS4_DB_S1.Value = Para.S1;
            BS4_DB_S2.Value = Para.S2;
            BS4_DB_hh.Value = Para.hh;
            BS4_TB_Rw.Text = Para.Rw;
            BS4_DB_SigmaC.Value = Para.SigmaC;
            BS4_DB_Fp.Value = Para.Fp;
            BS4_DB_W2.Value = Para.W2;
            BS4_DB_Sigma.Value = Para.Sigma;
            BS4_DB_V.Value = Para.V;
            // Mass is shown in kg only when it exceeds 1000 g. For example, m = 2500 is shown as
            // 2.5 with the kg label, while exactly 1000 stays 1000 g.
            if (Para.m > 1000)
            {
                BS4_L_m.Text = "质量      m(kg)";
                BS4_DB_m.Value = Para.m / 1000;
            }
            else
            {
                BS4_L_m.Text = "质量       m(g)";
                BS4_DB_m.Value = Para.m;
            }

            int Last;
            // Last is the index of the final point along the second dimension of Data. Data needs
            // at least one point, because Data[0, Last] is read for the axis ranges.
            Last = Para.Data.GetLength(1) - 1;

            // Clearing first means each calculation starts from an empty chart, instead of adding
            // a second area, legend and pair of series with the same names.
            BS4_Chart1.ChartAreas.Clear();
            BS4_Chart1.Series.Clear();
            BS4_Chart1.Legends.Clear();

            ChartArea Area;
            Area = new ChartArea("开槽碟簧特性曲线");
            Area.AxisX.Title = "变形量 / S (mm)";
            Area.AxisY.Title = "载荷 / F (N)";
            Area.AxisY2.Title = "应力 / σ (MPa)";

            Area.BackColor = Color.FromName("GradientInactiveCaption");
            Area.BackGradientStyle = GradientStyle.HorizontalCenter;
            Area.BorderDashStyle = ChartDashStyle.Solid;
            Area.BorderWidth = 1;
            Area.BorderColor = Color.Black;

            // Gridline intervals come from the spans of row 0 (deflection and load), measured from
            // its first point to its last.
            Area.AxisX.MajorGrid.Interval = 参数设置.Interval_Dense(Para.Data[0, Last].X - Para.Data[0, 0].X);
            Area.AxisY.MajorGrid.Interval = 参数设置.Interval_Sparse(Para.Data[0, Last].Y - Para.Data[0, 0].Y);
            // So large an interval leaves the secondary stress axis with no visible gridlines, so
            // only the primary grid is drawn.
            Area.AxisY2.MajorGrid.Interval = 1e18;

            Area.AxisX.Interval = Area.AxisX.MajorGrid.Interval;
            Area.AxisX.Minimum = 0;
            // The X axis runs from zero to the last deflection, which assumes row 0 ends at its
            // largest X.
            Area.AxisX.Maximum = Para.Data[0, Last].X;

            Area.CursorX.IsUserEnabled = true;
            Area.CursorX.IsUserSelectionEnabled = true;
            Area.CursorX.AutoScroll = true;
            Area.CursorX.AxisType = AxisType.Primary;
            // The cursor moves in steps of one hundredth of the axis interval, e.g. an interval of
            // 0.5 mm gives 0.005 mm steps.
            Area.CursorX.Interval = Area.AxisX.Interval / 100.0;
            Area.CursorX.SelectionColor = Color.Coral;
            Area.CursorX.LineColor = Color.DimGray;

            Area.CursorY.IsUserEnabled = true;
            Area.CursorY.AxisType = AxisType.Primary;
            Area.CursorY.Interval = Area.AxisY.Interval / 100.0;
            Area.CursorY.LineColor = Color.DimGray;

            BS4_Chart1.ChartAreas.Add(Area);

            Legend Legend;
            Legend = new Legend("BS4_legend");
            Legend.DockedToChartArea = Area.Name;
            Legend.IsDockedInsideChartArea = true;

            Legend.BackColor = Color.Tan;
            Legend.BorderDashStyle = ChartDashStyle.Solid;
            Legend.BorderWidth = 1;
            Legend.BorderColor = Color.Black;
            Legend.Docking = Docking.Top;
            BS4_Chart1.Legends.Add(Legend);

            Series F;
            F = new Series("F");
            F.ChartType = SeriesChartType.Spline;
            F.Color = Color.Green;
            F.MarkerColor = Color.Black;
            F.MarkerStyle = MarkerStyle.Cross;

            F.ChartArea = Area.Name;
            F.Legend = Legend.Name;

            F.LegendText = F.Name;
            F.ToolTip = "#SERIESNAME:[#VALX,#VALY]";
            BS4_Chart1.Series.Add(F);

            Series sigma;
            sigma = new Series("σ");
            sigma.ChartType = SeriesChartType.Spline;
            sigma.Color = Color.Red;
            sigma.MarkerColor = Color.Black;
            sigma.MarkerStyle = MarkerStyle.Circle;

            sigma.ChartArea = Area.Name;
            // Stress in MPa goes on the secondary Y axis because its scale differs from the load
            // in N on the primary axis.
            sigma.YAxisType = AxisType.Secondary;
            sigma.Legend = Legend.Name;

            sigma.LegendText = sigma.Name;
            sigma.ToolTip = "#SERIESNAME:[#VALX,#VALY]";
            BS4_Chart1.Series.Add(sigma);

            // Series[0] and Series[1] are found by position, so this relies on F having been added
            // before σ. Row 0 feeds the load curve and row 1 the stress curve, with every value
            // rounded to 参数设置.precision decimals.
            for (int i = 0; i <= Last; i++)
            {
                BS4_Chart1.Series[0].Points.AddXY(Math.Round(Para.Data[0, i].X, 参数设置.precision), Math.Round(Para.Data[0, i].Y, 参数设置.precision));
                BS4_Chart1.Series[1].Points.AddXY(Math.Round(Para.Data[1, i].X, 参数设置.precision), Math.Round(Para.Data[1, i].Y, 参数设置.precision));
            }

            BS4_RTB_INFO.Text = Para.INFO;
        }

        /// <summary>
        /// Collects the inputs, runs the calculation on BSC_Para, and passes the calculator's Para
        /// field by reference to BS4_BackPara when it succeeds.
        /// </summary>
        private void BS4_B_Calculation_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            BS4_Colletion();
            BellevilleSpring_Cao BS_Cao;
            BS_Cao = new BellevilleSpring_Cao(BSC_Para);

            if (BS_Cao.Calculation())
            {
                BS4_BackPara(ref BS_Cao.Para);
                // Reset becomes available here only after a successful calculation, so BSC_Para
                // then holds the inputs it restores.
                BS4_B_Reset.Enabled = true;
            }
            else
                BS4_RTB_INFO.Text = BS_Cao.Para.INFO;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Restores the input boxes, including E, Nu, SigmaS, Rou and the F1, F2, S1 and S2 values,
        /// from BSC_Para as collected at the last Calculation click, and zeroes every computed
        /// field. The material combo boxes and the data-count box are left unchanged.
        /// </summary>
        private void BS4_B_Reset_Click(object sender, EventArgs e)
        {
            BS4_DB_D.Value = BSC_Para.D;
            BS4_DB_Dm.Value = BSC_Para.Dm;
            BS4_DB_dd.Value = BSC_Para.d;
            BS4_DB_t.Value = BSC_Para.t;
            BS4_DB_L0.Value = BSC_Para.L0;
            BS4_DB_b1.Value = BSC_Para.b1;
            BS4_DB_Z.Value = BSC_Para.Z;

            BS4_DB_b2.Value = 0;
            BS4_DB_Ddd.Value = 0;
            BS4_DB_DDm.Value = 0;
            BS4_DB_L.Value = 0;
            BS4_DB_H.Value = 0;
            BS4_DB_Dt.Value = 0;
            BS4_DB_Ht.Value = 0;
            BS4_DB_F25.Value = 0;
            BS4_DB_F50.Value = 0;
            BS4_DB_F75.Value = 0;
            BS4_DB_Fc.Value = 0;
            BS4_DB_S25.Value = 0;
            BS4_DB_S50.Value = 0;
            BS4_DB_S75.Value = 0;
            BS4_DB_Sc.Value = 0;
            BS4_DB_F1.Value = BSC_Para.F1;
            BS4_DB_F2.Value = BSC_Para.F2;
            BS4_DB_S1.Value = BSC_Para.S1;
            BS4_DB_S2.Value = BSC_Para.S2;
            BS4_DB_hh.Value = 0;
            BS4_TB_Rw.Text = "";
            BS4_DB_E.Value = BSC_Para.E;
            BS4_DB_Nu.Value = BSC_Para.Nu;
            BS4_DB_SigmaS.Value = BSC_Para.SigmaS;
            BS4_DB_Fp.Value = 0;
            BS4_DB_W2.Value = 0;
            BS4_DB_Sigma.Value = 0;
            BS4_DB_SigmaC.Value = 0;

            BS4_DB_Rou.Value = BSC_Para.Rou;
            BS4_DB_V.Value = 0;
            BS4_DB_m.Value = 0;

            // Removes the whole chart, so a later BS4_BackPara call builds it again from scratch.
            BS4_Chart1.ChartAreas.Clear();
            BS4_Chart1.Series.Clear();
            BS4_Chart1.Legends.Clear();
            BS4_RTB_INFO.Text = "";
        }

        /// <summary>
        /// Zeroes the geometry, load, deflection and result boxes and empties the chart. It leaves
        /// E, Nu, SigmaS, Rou, the data count and BSC_Para untouched, so Reset can still bring back
        /// the last collected inputs.
        /// </summary>
        private void BS4_B_Clear_Click(object sender, EventArgs e)
        {
            BS4_DB_D.Value = 0;
            BS4_DB_Dm.Value = 0;
            BS4_DB_dd.Value = 0;
            BS4_DB_t.Value = 0;
            BS4_DB_L0.Value = 0;
            BS4_DB_b1.Value = 0;
            BS4_DB_b2.Value = 0;
            BS4_DB_Z.Value = 0;

            BS4_DB_L.Value = 0;
            BS4_DB_H.Value = 0;
            BS4_DB_Ddd.Value = 0;
            BS4_DB_DDm.Value = 0;
            BS4_DB_Dt.Value = 0;
            BS4_DB_Ht.Value = 0;
            BS4_DB_F25.Value = 0;
            BS4_DB_F50.Value = 0;
            BS4_DB_F75.Value = 0;
            BS4_DB_Fc.Value = 0;
            BS4_DB_S25.Value = 0;
            BS4_DB_S50.Value = 0;
            BS4_DB_S75.Value = 0;
            BS4_DB_Sc.Value = 0;
            BS4_DB_F1.Value = 0;
            BS4_DB_F2.Value = 0;
            BS4_DB_S1.Value = 0;
            BS4_DB_S2.Value = 0;
            BS4_DB_hh.Value = 0;
            BS4_TB_Rw.Text = "";
            BS4_DB_SigmaC.Value = 0;
            BS4_DB_Fp.Value = 0;
            BS4_DB_W2.Value = 0;
            BS4_DB_Sigma.Value = 0;
            BS4_DB_V.Value = 0;
            BS4_DB_m.Value = 0;

            BS4_Chart1.ChartAreas.Clear();
            BS4_Chart1.Series.Clear();
            BS4_Chart1.Legends.Clear();
            BS4_RTB_INFO.Text = "";
        }
    }
}
