/*
 * A popup window that plots float arrays as smooth spline curves in one chart area. One
 * constructor draws a single Y series against X. The other draws Y1 on the primary Y axis and Y2
 * on a secondary Y axis, with a legend. Both constructors take their titles and names from Str,
 * replace the designer's default chart setup, size the grids from the span between the first and
 * last points using 参数设置.Interval_Dense and Interval_Sparse, and enable cursors for selection. The
 * window closes when it loses focus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
 
namespace 机械设计
{
    public class 窗体_显示曲线 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataVisualization.Charting.Chart Chart1;

        //单个图例
        public 窗体_显示曲线(ref float[] X, ref float[] Y, ref string[] Str)
        {
            // With null or empty X the constructor returns before InitializeComponent, so no chart
            // is created and no Deactivate handler is attached. Str needs four entries: area name,
            // X title, Y title and series name. Y must have at least as many entries as X.
            if (X == null || X.Count() <= 0)
            {
                return;
            }
            // num is the last index. Only X[0] and X[num] feed the grid sizing, so the points
            // between them have no effect on it.
            int num = X.Count() - 1;
            InitializeComponent();
            // Clearing first ensures that Series[0] below is the series added here.
            Chart1.ChartAreas.Clear();
            Chart1.Series.Clear();

            ChartArea ca = new ChartArea(Str[0]);
            ca.AxisX.Title = Str[1];
            ca.AxisY.Title = Str[2];
            ca.BackColor = Color.FromName("GradientInactiveCaption");
            ca.BackGradientStyle = GradientStyle.HorizontalCenter;
            ca.BorderDashStyle = ChartDashStyle.Solid;
            ca.BorderWidth = 1;
            ca.BorderColor = Color.Black;
            ca.AxisX.MajorGrid.Interval = 参数设置.Interval_Dense(X[num] - X[0]);
            ca.AxisY.MajorGrid.Interval = 参数设置.Interval_Sparse(Y[num] - Y[0]);
            ca.AxisX.Interval = ca.AxisX.MajorGrid.Interval;
            // The X axis always starts at 0, not at X[0], and ends at the last X value.
            ca.AxisX.Minimum = 0;
            ca.AxisX.Maximum = X[num];
            ca.CursorX.IsUserEnabled = true;
            ca.CursorX.IsUserSelectionEnabled = true;
            ca.CursorX.AutoScroll = true;
            ca.CursorX.AxisType = AxisType.Primary;
            // The cursor moves in steps of one hundredth of the label step; for example, an
            // interval of 5 gives 0.05.
            ca.CursorX.Interval = ca.AxisX.Interval / 100;
            ca.CursorX.SelectionColor = Color.Coral;
            ca.CursorX.LineColor = Color.DimGray;
            ca.CursorY.IsUserEnabled = true;
            ca.CursorY.AxisType = AxisType.Primary;
            // AxisY.Interval is never assigned in this class, so this divides the axis's own
            // value, not the Y grid interval set above.
            ca.CursorY.Interval = ca.AxisY.Interval / 100;
            ca.CursorY.LineColor = Color.DimGray;

            Chart1.ChartAreas.Add(ca);

            Series series = new Series(Str[3]);
            series.ChartType = SeriesChartType.Spline;
            series.Color = Color.Red;
            series.BorderWidth = 2;
            series.ChartArea = ca.Name;
            // The chart fills these keywords with the series name and the hovered point's X and Y.
            series.ToolTip = "#SERIESNAME:[#VALX,#VALY]";
            Chart1.Series.Add(series);

            for (int i = 0; i <= num; i++)
            {
                Chart1.Series[0].Points.AddXY(X[i], Y[i]);
            }
        }

        //双个图例
        public 窗体_显示曲线(ref float[] X, ref float[] Y1, ref float[] Y2, ref string[] Str)
        {
            // This has the same early return. Here Str needs six entries: area name, X, Y and Y2
            // titles, then the two series names. Y1 and Y2 must each cover every index of X.
            if (X == null || X.Count() <= 0)
            {
                return;
            }
            int num = X.Count() - 1;
            InitializeComponent();
            Chart1.ChartAreas.Clear();
            Chart1.Series.Clear();
            // Legends is also cleared, because this variant adds its own legend docked inside the
            // chart area.
            Chart1.Legends.Clear();

            ChartArea ca = new ChartArea(Str[0]);
            ca.AxisX.Title = Str[1];
            ca.AxisY.Title = Str[2];
            ca.AxisY2.Title = Str[3];
            ca.BackColor = Color.FromName("GradientInactiveCaption");
            ca.BackGradientStyle = GradientStyle.HorizontalCenter;
            ca.BorderDashStyle = ChartDashStyle.Solid;
            ca.BorderWidth = 1;
            ca.BorderColor = Color.Black;
            ca.AxisX.MajorGrid.Interval = 参数设置.Interval_Dense(X[num] - X[0]);
            // Only Y1's endpoint span sizes the primary grid; Y2 plays no part in it.
            ca.AxisY.MajorGrid.Interval = 参数设置.Interval_Sparse(Y1[num] - Y1[0]);
            // A huge interval leaves the secondary axis with practically no grid lines, so only
            // the primary Y grid is visible.
            ca.AxisY2.MajorGrid.Interval = 1e18;
            ca.AxisX.Interval = ca.AxisX.MajorGrid.Interval;
            ca.AxisX.Minimum = 0;
            ca.AxisX.Maximum = X[num];
            ca.CursorX.IsUserEnabled = true;
            ca.CursorX.IsUserSelectionEnabled = true;
            ca.CursorX.AutoScroll = true;
            ca.CursorX.AxisType = AxisType.Primary;
            ca.CursorX.Interval = ca.AxisX.Interval / 100;
            ca.CursorX.SelectionColor = Color.Coral;
            ca.CursorX.LineColor = Color.DimGray;
            ca.CursorY.IsUserEnabled = true;
            ca.CursorY.AxisType = AxisType.Primary;
            ca.CursorY.Interval = ca.AxisY.Interval / 100;
            ca.CursorY.LineColor = Color.DimGray;

            Chart1.ChartAreas.Add(ca);

            Legend le = new Legend("Legend");
            le.DockedToChartArea = ca.Name;
            le.IsDockedInsideChartArea = true;
            le.BackColor = Color.Tan;
            le.Docking = Docking.Top;
            Chart1.Legends.Add(le);

            Series series1 = new Series(Str[4]);
            series1.ChartType = SeriesChartType.Spline;
            series1.Color = Color.Green;
            series1.BorderWidth = 2;
            series1.ChartArea = ca.Name;
            series1.Legend = le.Name;
            series1.LegendText = series1.Name;
            series1.ToolTip = "#SERIESNAME:[#VALX,#VALY]";
            Chart1.Series.Add(series1);

            Series series2 = new Series(Str[5]);
            series2.ChartType = SeriesChartType.Spline;
            series2.Color = Color.Red;
            series2.BorderWidth = 2;
            series2.ChartArea = ca.Name;
            // Placing series2 on the secondary axis lets two curves with different ranges share
            // one X axis.
            series2.YAxisType = AxisType.Secondary;
            series2.Legend = le.Name;
            series2.LegendText = series2.Name;
            series2.ToolTip = "#SERIESNAME:[#VALX,#VALY]";
            Chart1.Series.Add(series2);

            for (int i = 0; i <= num; i++)
            {
                // After the clear, Series[0] is series1 and Series[1] is series2, in the order
                // they were added.
                Chart1.Series[0].Points.AddXY(X[i], Y1[i]);
                Chart1.Series[1].Points.AddXY(X[i],  Y2[i]);
            } 
        }

        /// <summary>
        /// This handler is attached in InitializeComponent, so the window closes on focus loss only
        /// when a constructor got past its early return.
        /// </summary>
        private void 加载图片_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.Chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // Chart1
            // 
            this.Chart1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Chart1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.HorizontalCenter;
            this.Chart1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chart1.Location = new System.Drawing.Point(0, 0);
            this.Chart1.Name = "Chart1";
            this.Chart1.Size = new System.Drawing.Size(794, 461);
            this.Chart1.TabIndex = 32;
            this.Chart1.TabStop = false;
            this.Chart1.Text = "chart1";
            // 
            // 窗体_显示曲线
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 461);
            this.Controls.Add(this.Chart1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "窗体_显示曲线";
            this.ShowInTaskbar = false;
            this.Text = "显示曲线";
            this.Deactivate += new System.EventHandler(this.加载图片_Deactivate);
            ((System.ComponentModel.ISupportInitialize)(this.Chart1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
