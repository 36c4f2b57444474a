/*
 * Runs the combined disc-spring tab of the main form. The calculate handler first calls
 * BS2_Colletion, then builds a BellevilleSpringZu from BSZ_Para and runs its Calculation. On
 * failure it shows only the result text. On success BS2_BackPara copies every result into the
 * controls and rebuilds the chart. Reset restores the input controls from BSZ_Para and zeroes the
 * derived ones, while Clear zeroes inputs and results alike. All three handlers share the chart,
 * which Reset and Clear empty and BS2_BackPara rebuilds from nothing, so it only ever shows the
 * latest successful calculation.
 */
using System;

using System.Drawing;
using System.Windows.Forms;

using ZXing;
using ZXing.QrCode;

using static System.Math;

using QRCodeGenerator = QRCoder.QRCodeGenerator;
using Specialized = System.Collections.Specialized;
using System.Windows.Forms.DataVisualization.Charting;

namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {

        private NumBox BS2_DB_S2;
        private NumBox BS2_DB_S1;
        private NumBox BS2_DB_H2;
        private NumBox BS2_TB_Rw;
        private NumBox BS2_DB_H1;
        private NumBox BS2_DB_fR;
        private NumBox BS2_DB_h;
        private NumBox BS2_DB_F2;
        private NumBox BS2_DB_fM;
        private NumBox BS2_DB_F1;
        private NumBox BS2_DB_i;
        private NumBox BS2_DB_n;
        private RichTextBox BS2_RTB_INFO;
        private Chart BS2_Chart1;
        private Button BS2_B_Reset;
        /// <summary>
        /// Which of these two is checked mirrors BSZ_Para.Method when Reset runs: true checks
        /// Method1 and false checks Method2.
        /// </summary>
        private RadioButton BS2_RB_Method1;
        private RadioButton BS2_RB_Method2;
        private CheckBox BS2_CB_Head;
        /// <summary>
        /// When checked, sizes are shown in the numeric boxes D, dd, t, tp and H0. When unchecked,
        /// D and t are shown through the combo boxes BS2_CB_D and BS2_CB_t instead.
        /// </summary>
        private CheckBox BS2_CB_AutoSize;
        private NumBox BS2_DB_Hz;
        private NumBox BS2_DB_H0;
        private NumBox BS2_DB_Fc;
        private NumBox BS2_TB_Delta;
        private NumBox BS2_DB_hp;
        private NumBox BS2_DB_t;
        private NumBox BS2_DB_tp;
        private NumBox BS2_DB_D;
        private NumBox BS2_DB_dd;
        private ComboBoxEx BS2_CB_t;
        private ComboBoxEx BS2_CB_D;
        private NumBox BS2_DB_Sigma4;
        private NumBox BS2_DB_Sigma2;
        private NumBox BS2_DB_V;
        private NumBox BS2_TB_Lf;
        private NumBox BS2_DB_W2;
        private NumBox BS2_DB_SigmaOM;
        private NumBox BS2_DB_Nu;
        private NumBox BS2_DB_E;
        private NumBox BS2_DB_m;
        private NumBox BS2_DB_Sigma3;
        private NumBox BS2_DB_Sigma1;
        private NumBox BS2_DB_Rou;
        private NumBox BS2_DB_Fp;
        private NumBox BS2_DB_SigmaOM_h;
        private NumBox BS2_DB_SigmaS;
        /// <summary>
        /// Caption for the mass box; BS2_BackPara switches it between grams and kilograms to match
        /// the value it writes into BS2_DB_m.
        /// </summary>
        private Label BS2_L_m;
        private RadioButton BS2_RB_C;
        private RadioButton BS2_RB_Z;
        private RadioButton BS2_RB_B;
        private RadioButton BS2_RB_F;
        private RadioButton BS2_RB_A;
        /// <summary>
        /// Series radio buttons; Reset checks exactly one of them according to BSZ_Para.Series, and
        /// Reset and Clear branch on them to decide which size controls to restore or clear.
        /// </summary>
        private RadioButton BS2_RB_ABC;

        /// <summary>
        /// Copies a finished calculation from Para into the output controls, then rebuilds the
        /// chart from Para.Data and shows Para.INFO. Size fields follow the AutoSize checkbox: with
        /// it checked all five dimensions go to numeric boxes, otherwise only D and t are written
        /// as text into the combo boxes.
        /// </summary>
        private void BS2_BackPara(ref BSZ_Parameters Para)//Backfilling of parameters　参数回填
        {
            //多片组合特征参数
            BS2_DB_n.Value = Para.n;
            BS2_DB_i.Value = Para.i;

            //碟簧详细参数
            if (BS2_CB_AutoSize.Checked)
            {
                BS2_DB_D.Value = Para.BS_Para.D;
                BS2_DB_dd.Value = Para.BS_Para.d;
                BS2_DB_t.Value = Para.BS_Para.t;
                BS2_DB_tp.Value = Para.BS_Para.tp;
                BS2_DB_H0.Value = Para.BS_Para.H0;
            }
            else
            {
                BS2_CB_D.Text = Para.BS_Para.D.ToString();
                BS2_CB_t.Text = Para.BS_Para.t.ToString();
            }

            //载荷相关
            BS2_DB_Fc.Value = Para.Fc;
            BS2_DB_Hz.Value = Para.Hz;
            BS2_DB_hp.Value = Para.hp;
            BS2_DB_F1.Value = Para.F1;
            BS2_DB_F2.Value = Para.F2;
            BS2_DB_S1.Value = Para.S1;
            BS2_DB_S2.Value = Para.S2;
            BS2_DB_H1.Value = Para.H1;
            BS2_DB_H2.Value = Para.H2;
            BS2_DB_h.Value = Para.h;
            BS2_TB_Rw.Text = Para.Rw;
            BS2_DB_Fp.Value = Para.Fp;

            //应力相关
            BS2_DB_W2.Value = Para.W2;
            BS2_DB_SigmaOM_h.Value = Para.SigmaOM_h;
            BS2_DB_SigmaOM.Value = Para.SigmaOM;
            BS2_DB_Sigma1.Value = Para.Sigma1;
            BS2_DB_Sigma2.Value = Para.Sigma2;
            BS2_DB_Sigma3.Value = Para.Sigma3;
            BS2_DB_Sigma4.Value = Para.Sigma4;
            BS2_TB_Lf.Text = Para.Lf;

            //弹簧质量相关
            BS2_DB_V.Value = Para.V;
            // Para.m is in grams; above 1000 g the label and value switch to kilograms. For
            // example m = 2500 shows 2.5 under the kg label, while m = 1000 exactly stays as 1000
            // g.
            if (Para.m > 1e+3)
            {
                BS2_L_m.Text = "质量      m(kg)";
                BS2_DB_m.Value = Para.m / 1e+3;
            }
            else
            {
                BS2_L_m.Text = "质量       m(g)";
                BS2_DB_m.Value = Para.m;
            }

            //刚度相关
            BS2_TB_Delta.Text = Para.Delta;

            //绘制组合碟簧特性曲线
            int length = Para.Data.GetLength(1) - 1;
            // Data is read as rows 0 to 6, one per curve, with length as the last column index.
            // The axis limits and the point loop below therefore need at least one column. Areas,
            // series and legends are removed first because each is re-added under a fixed name and
            // would otherwise collide with the previous run's objects.
            BS2_Chart1.ChartAreas.Clear();
            BS2_Chart1.Series.Clear();
            BS2_Chart1.Legends.Clear();

            //设置ChartArea并添加到chart中
            System.Windows.Forms.DataVisualization.Charting.ChartArea barchartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea("组合碟簧特性曲线")
            {
                AxisX = { Title = "变形量 / S (mm)" },   //设置X轴标题
                AxisY = { Title = "载荷 / F (N)" },  //设置Y轴标题
                AxisY2 = { Title = "应力 / σ (MPa)" },   //设置Y轴右侧标题
                BackColor = Color.FromName("GradientInactiveCaption"),//设置背景色
                BackGradientStyle = GradientStyle.HorizontalCenter,//设置渐变方式
                BorderDashStyle = ChartDashStyle.Solid,//设置边框类型
                BorderWidth = 1,//设置边框宽度
                BorderColor = Color.Black//设置边框颜色
            };
            // Grid spacing comes from the span between the first and last point of row 0 (the Fl
            // curve). For X values running from 0 to 4.2, for example, a span of 4.2 is passed to
            // Interval_Dense.
            barchartArea.AxisX.MajorGrid.Interval = 参数设置.Interval_Dense(Para.Data[0, length].X - Para.Data[0, 0].X);//设置X轴网格间距
            barchartArea.AxisY.MajorGrid.Interval = 参数设置.Interval_Sparse(Para.Data[0, length].Y - Para.Data[0, 0].Y);//设置Y轴网格间距
            // A spacing this large puts no secondary grid line inside any realistic stress range,
            // so only the load axis draws horizontal grid lines.
            barchartArea.AxisY2.MajorGrid.Interval = 1e+18;
            // X labels share the grid spacing, and the X range runs from 0 to the last X of row 0.
            // Every other curve is drawn against this same range.
            barchartArea.AxisX.Interval = barchartArea.AxisX.MajorGrid.Interval;//X轴标签间距
            barchartArea.AxisX.Minimum = 0; //x坐标最小值
            barchartArea.AxisX.Maximum = Para.Data[0, length].X; //x坐标最大值
            //光标设置
            barchartArea.CursorX.IsUserEnabled = true;
            barchartArea.CursorX.IsUserSelectionEnabled = true;
            barchartArea.CursorX.AutoScroll = true;
            barchartArea.CursorX.AxisType = AxisType.Primary;
            // The cursor moves in steps of one hundredth of the label interval; an interval of 0.5
            // gives cursor steps of 0.005.
            barchartArea.CursorX.Interval = barchartArea.AxisX.Interval / 100;
            barchartArea.CursorX.SelectionColor = Color.Coral;
            barchartArea.CursorX.LineColor = Color.DimGray;
            barchartArea.CursorY.IsUserEnabled = true;
            barchartArea.CursorY.AxisType = AxisType.Primary;
            barchartArea.CursorY.Interval = barchartArea.AxisY.Interval / 100;
            barchartArea.CursorY.LineColor = Color.DimGray;
            BS2_Chart1.ChartAreas.Add(barchartArea);

            //设置Legend并添加到chart中
            Legend barchartLegend = new Legend("BS2_legend")
            {
                DockedToChartArea = barchartArea.Name,
                IsDockedInsideChartArea = true,
                BackColor = Color.Tan,
                Docking = Docking.Top
            };
            // The legend is docked at the top, inside the chart area it names, so it overlays the
            // plot instead of taking space beside it.
            BS2_Chart1.Legends.Add(barchartLegend);

            //添加系列图
            //设置系列图Fl
            Series barchartSeries1 = new Series("Fl")
            {
                ChartType = SeriesChartType.Spline,
                Color = Color.Green,
                MarkerColor = Color.Black,
                MarkerStyle = MarkerStyle.Cross,
                ChartArea = barchartArea.Name,
                Legend = barchartLegend.Name,
                LegendText = "Fl",
                ToolTip = "#SERIESNAME:[#VALX,#VALY]"
            };
            // #SERIESNAME, #VALX and #VALY in the tooltip are chart keywords replaced for each
            // point with the series name and the point's X and Y.
            BS2_Chart1.Series.Add(barchartSeries1);
            //设置系列图Fu
            Series barchartSeries2 = new Series("Fu")
            {
                ChartType = SeriesChartType.Spline,
                Color = Color.DarkSlateBlue,
                MarkerColor = Color.Black,
                MarkerStyle = MarkerStyle.Cross,
                ChartArea = barchartArea.Name,
                Legend = barchartLegend.Name,
                LegendText = "Fu",
                ToolTip = "#SERIESNAME:[#VALX,#VALY]"
            };
            // Fl and Fu keep the default primary Y axis, so both load curves share the left-hand
            // load scale.
            BS2_Chart1.Series.Add(barchartSeries2);
            //设置系列图SigmaOM
            Series barchartSeries3 = new Series("σom")
            {
                ChartType = SeriesChartType.Spline,
                Color = Color.Red,
                MarkerColor = Color.Black,
                MarkerStyle = MarkerStyle.Circle,
                ChartArea = barchartArea.Name,
                YAxisType = AxisType.Secondary,
                Legend = barchartLegend.Name,
                LegendText = "σom",
                ToolTip = "#SERIESNAME:[#VALX,#VALY]"
            };
            // This and the next four series set YAxisType to Secondary, so the stress curves use
            // the right-hand stress axis and are not squeezed against the load scale.
            BS2_Chart1.Series.Add(barchartSeries3);
            //设置系列图Sigma1
            Series barchartSeries4 = new Series("σⅠ")
            {
                ChartType = SeriesChartType.Spline,
                Color = Color.Brown,
                MarkerColor = Color.Black,
                MarkerStyle = MarkerStyle.Diamond,
                ChartArea = barchartArea.Name,
                YAxisType = AxisType.Secondary,
                Legend = barchartLegend.Name,
                LegendText = "σⅠ",
                ToolTip = "#SERIESNAME:[#VALX,#VALY]"
            };
            BS2_Chart1.Series.Add(barchartSeries4);
            //设置系列图Sigma2
            Series barchartSeries5 = new Series("σⅡ")
            {
                ChartType = SeriesChartType.Spline,
                Color = Color.Blue,
                MarkerColor = Color.Black,
                MarkerStyle = MarkerStyle.Square,
                ChartArea = barchartArea.Name,
                YAxisType = AxisType.Secondary,
                Legend = barchartLegend.Name,
                LegendText = "σⅡ",
                ToolTip = "#SERIESNAME:[#VALX,#VALY]"
            };
            BS2_Chart1.Series.Add(barchartSeries5);
            //设置系列图Sigma3
            Series barchartSeries6 = new Series("σⅢ")
            {
                ChartType = SeriesChartType.Spline,
                Color = Color.Purple,
                MarkerColor = Color.Black,
                MarkerStyle = MarkerStyle.Star10,
                ChartArea = barchartArea.Name,
                YAxisType = AxisType.Secondary,
                Legend = barchartLegend.Name,
                LegendText = "σⅢ",
                ToolTip = "#SERIESNAME:[#VALX,#VALY]"
            };
            BS2_Chart1.Series.Add(barchartSeries6);
            //设置系列图Sigma4
            Series barchartSeries7 = new Series("σⅣ")
            {
                ChartType = SeriesChartType.Spline,
                Color = Color.Magenta,
                MarkerColor = Color.Black,
                MarkerStyle = MarkerStyle.Triangle,
                ChartArea = barchartArea.Name,
                YAxisType = AxisType.Secondary,
                Legend = barchartLegend.Name,
                LegendText = "σⅣ",
                ToolTip = "#SERIESNAME:[#VALX,#VALY]"
            };
            BS2_Chart1.Series.Add(barchartSeries7);
            //将数据点添加到系列中
            for (int i = 0; i <= length; i++)
            {
                // Row r of Data feeds series r+1 in the order the series were added. Each
                // coordinate is rounded to 参数设置.precision decimals with Math.Round, so a precision
                // of 3 turns 1.23456 into 1.235.
                barchartSeries1.Points.AddXY(Round(Para.Data[0, i].X, 参数设置.precision), Round(Para.Data[0, i].Y, 参数设置.precision));
                barchartSeries2.Points.AddXY(Round(Para.Data[1, i].X, 参数设置.precision), Round(Para.Data[1, i].Y, 参数设置.precision));
                barchartSeries3.Points.AddXY(Round(Para.Data[2, i].X, 参数设置.precision), Round(Para.Data[2, i].Y, 参数设置.precision));
                barchartSeries4.Points.AddXY(Round(Para.Data[3, i].X, 参数设置.precision), Round(Para.Data[3, i].Y, 参数设置.precision));
                barchartSeries5.Points.AddXY(Round(Para.Data[4, i].X, 参数设置.precision), Round(Para.Data[4, i].Y, 参数设置.precision));
                barchartSeries6.Points.AddXY(Round(Para.Data[5, i].X, 参数设置.precision), Round(Para.Data[5, i].Y, 参数设置.precision));
                barchartSeries7.Points.AddXY(Round(Para.Data[6, i].X, 参数设置.precision), Round(Para.Data[6, i].Y, 参数设置.precision));
            }
            //结果信息
            BS2_RTB_INFO.Text = Para.INFO;
        }

        #region 响应函数_Response function
        /// <summary>
        /// The wait cursor is set first and restored on both exit paths. BS2_Colletion is called
        /// before BellevilleSpringZu is constructed from BSZ_Para.
        /// </summary>
        private void BS2_B_Calculation_Click(object sender, EventArgs e)//计算组合碟簧的设计参数
        {
            Cursor = Cursors.WaitCursor;

            BS2_Colletion();

            BellevilleSpringZu bsz = new BellevilleSpringZu(BSZ_Para);
            if (bsz.Calculation() == false)
            {
                // On failure only the message text changes. The earlier results and chart stay on
                // screen, and the Reset button keeps whatever state it had.
                BS2_RTB_INFO.Text = bsz.Para.INFO;
                Cursor = Cursors.Default;
                return;//计算停止
            }
            //回填处理
            BS2_BackPara(ref bsz.Para);
            //使能重置按钮
            BS2_B_Reset.Enabled = true;
            // Reset is enabled only after a calculation has succeeded and its results have been
            // written back.
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Restores the input controls from BSZ_Para and zeroes or blanks every derived output. It
        /// also empties the chart and the message box.
        /// </summary>
        private void BS2_B_Reset_Click(object sender, EventArgs e)//重置
        {
            //确定计算方式
            if (BSZ_Para.Method)
            {
                BS2_RB_Method1.Checked = true;
            }
            else
            {
                BS2_RB_Method2.Checked = true;
            }
            //所需系列
            switch (BSZ_Para.Series)
            {
                // An unknown Series value matches no case and leaves the radio buttons as they
                // were.
                case (int)编号.ABC:
                    BS2_RB_ABC.Checked = true;
                    break;
                case (int)编号.F:
                    BS2_RB_F.Checked = true;
                    break;
                case (int)编号.Z:
                    BS2_RB_Z.Checked = true;
                    break;
                case (int)编号.A:
                    BS2_RB_A.Checked = true;
                    break;
                case (int)编号.B:
                    BS2_RB_B.Checked = true;
                    break;
                case (int)编号.C:
                    BS2_RB_C.Checked = true;
                    break;
                default:
                    break;
            }
            //多片组合特征参数
            BS2_DB_n.Value = BSZ_Para.n;
            BS2_DB_i.Value = BSZ_Para.i;

            //碟簧尺寸计算
            BS2_CB_AutoSize.Checked = BSZ_Para.AutoSize;
            //自动计算
            if (BSZ_Para.AutoSize)
            {
                BS2_DB_D.Value = BSZ_Para.BS_Para.D;
                BS2_DB_dd.Value = BSZ_Para.BS_Para.d;
                // This check reads the radio state the switch above has just set, so the switch
                // must run first. Only the Z series gets t, tp and H0 back in auto mode; other
                // series show zero for them.
                if (BS2_RB_Z.Checked)
                {
                    BS2_DB_t.Value = BSZ_Para.BS_Para.t;
                    BS2_DB_tp.Value = BSZ_Para.BS_Para.tp;
                    BS2_DB_H0.Value = BSZ_Para.BS_Para.H0;
                }
                else
                {
                    BS2_DB_t.Value = 0;
                    BS2_DB_tp.Value = 0;
                    BS2_DB_H0.Value = 0;
                }
            }
            //许用尺寸
            else if (BSZ_Para.Series == (int)编号.ABC || BSZ_Para.Series == (int)编号.F)
            {
                // The ABC and F series choose both D and t from combo boxes, the Z series uses the
                // numeric boxes, and the remaining series restore only D.
                BS2_CB_D.Text = BSZ_Para.BS_Para.D.ToString();
                BS2_CB_t.Text = BSZ_Para.BS_Para.t.ToString();
            }
            else if (BSZ_Para.Series == (int)编号.Z)
            {
                BS2_DB_D.Value = BSZ_Para.BS_Para.D;
                BS2_DB_t.Value = BSZ_Para.BS_Para.t;
                BS2_DB_dd.Value = BSZ_Para.BS_Para.d;
                BS2_DB_tp.Value = BSZ_Para.BS_Para.tp;
                BS2_DB_H0.Value = BSZ_Para.BS_Para.H0;
            }
            else
            {
                BS2_CB_D.Text = BSZ_Para.BS_Para.D.ToString();
            }

            //根据设计需求计算出的载荷参数
            BS2_DB_Hz.Value = 0;
            BS2_DB_hp.Value = 0;
            BS2_DB_Fc.Value = 0;
            BS2_DB_F1.Value = BSZ_Para.F1;
            BS2_DB_F2.Value = BSZ_Para.F2;
            BS2_DB_S1.Value = BSZ_Para.S1;
            BS2_DB_S2.Value = BSZ_Para.S2;
            BS2_DB_H1.Value = 0;
            BS2_DB_H2.Value = 0;
            BS2_DB_h.Value = 0;
            BS2_TB_Rw.Text = "";

            //碟簧加载计算
            BS2_DB_fM.Value = BSZ_Para.fM;
            BS2_DB_fR.Value = BSZ_Para.fR;
            BS2_CB_Head.Checked = BSZ_Para.Head;

            //应力相关
            BS2_DB_E.Value = BSZ_Para.BS_Para.E;
            BS2_DB_Nu.Value = BSZ_Para.BS_Para.Nu;
            BS2_DB_SigmaS.Value = BSZ_Para.BS_Para.SigmaS;
            BS2_DB_Fp.Value = 0;
            BS2_DB_W2.Value = 0;
            BS2_DB_SigmaOM_h.Value = 0;
            BS2_DB_SigmaOM.Value = 0;
            BS2_DB_Sigma1.Value = 0;
            BS2_DB_Sigma2.Value = 0;
            BS2_DB_Sigma3.Value = 0;
            BS2_DB_Sigma4.Value = 0;
            BS2_TB_Lf.Text = "";

            //弹簧质量相关
            BS2_DB_Rou.Value = BSZ_Para.BS_Para.Rou;
            BS2_DB_V.Value = 0;
            BS2_DB_m.Value = 0;
            // The caption goes back to grams to match the zeroed mass.
            BS2_L_m.Text = "质量       m(g)";

            //计算组合碟簧碟簧刚度
            BS2_TB_Delta.Text = "";

            //清空绘图区
            BS2_Chart1.ChartAreas.Clear();
            BS2_Chart1.Series.Clear();
            BS2_Chart1.Legends.Clear();

            //清空结果区Other
            BS2_RTB_INFO.Text = "";
        }
        /// <summary>
        /// Zeroes the inputs and outputs without reading BSZ_Para. Unlike Reset, it leaves the
        /// radio buttons, fM, fR, Head, the material constants, Rou and the Reset button's enabled
        /// state as they are.
        /// </summary>
        private void BS2_B_Clear_Click(object sender, EventArgs e)//清空
        {
            //多片组合特征参数
            BS2_DB_n.Value = 0;
            BS2_DB_i.Value = 0;
            //碟簧尺寸计算
            if (BS2_CB_AutoSize.Checked)
            {
                BS2_DB_D.Value = 0;
                BS2_DB_dd.Value = 0;
                BS2_DB_t.Value = 0;
                BS2_DB_tp.Value = 0;
                BS2_DB_H0.Value = 0;
            }
            else if (BS2_RB_ABC.Checked || BS2_RB_F.Checked)
            {
                // Setting SelectedIndex to 0 selects the first entry, which requires the combo box
                // to hold at least one item; WinForms throws for an empty list.
                BS2_CB_D.SelectedIndex = 0;
                BS2_CB_t.SelectedIndex = 0;
            }
            else if (BS2_RB_Z.Checked)
            {
                BS2_DB_D.Value = 0;
                BS2_DB_t.Value = 0;
                BS2_DB_dd.Value = 0;
                BS2_DB_tp.Value = 0;
                BS2_DB_H0.Value = 0;
            }
            else
            {
                // Series other than ABC, F and Z use only the D combo box, so t is left as is.
                BS2_CB_D.SelectedIndex = 0;
            }
            //根据设计需求计算出的载荷参数
            BS2_DB_Hz.Value = 0;
            BS2_DB_hp.Value = 0;
            BS2_DB_Fc.Value = 0;
            BS2_DB_F1.Value = 0;
            BS2_DB_F2.Value = 0;
            BS2_DB_S1.Value = 0;
            BS2_DB_S2.Value = 0;
            BS2_DB_H1.Value = 0;
            BS2_DB_H2.Value = 0;
            BS2_DB_h.Value = 0;

            BS2_TB_Rw.Text = "";

            //应力相关
            BS2_DB_Fp.Value = 0;
            BS2_DB_W2.Value = 0;
            BS2_DB_SigmaOM_h.Value = 0;
            BS2_DB_SigmaOM.Value = 0;
            BS2_DB_Sigma1.Value = 0;
            BS2_DB_Sigma2.Value = 0;
            BS2_DB_Sigma3.Value = 0;
            BS2_DB_Sigma4.Value = 0;
            BS2_TB_Lf.Text = "";

            //弹簧质量相关
            BS2_DB_V.Value = 0;
            BS2_DB_m.Value = 0;
            // The mass caption is reset to grams so it agrees with the zero value.
            BS2_L_m.Text = "质量       m(g)";

            //计算组合碟簧碟簧刚度
            BS2_TB_Delta.Text = "";

            //清空绘图区
            BS2_Chart1.ChartAreas.Clear();
            // Series and legends are cleared with the area, so the next BS2_BackPara can add all
            // of them again under their fixed names.
            BS2_Chart1.Series.Clear();
            BS2_Chart1.Legends.Clear();

            //清空结果区Other
            BS2_RTB_INFO.Text = "";
        }
        #endregion
    }
}
