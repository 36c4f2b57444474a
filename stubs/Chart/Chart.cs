// Stands in for the chart control of System.Windows.Forms.DataVisualization, whose Mono build is an
// empty shell. It has only the members the program uses: a Chart with chart areas (X, Y and
// secondary Y axes with titles, limits, intervals and grid lines), series of X/Y points drawn as
// lines with markers, and legends docked at the top.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum GradientStyle { None, HorizontalCenter }
    public enum ChartDashStyle { NotSet, Solid }
    public enum AxisType { Primary, Secondary }
    /// <summary>
    /// This stub draws each series as straight segments between its points (DrawLines), not as the
    /// smoothed curve that the library draws for a Spline series.
    /// </summary>
    public enum SeriesChartType { Spline }
    public enum MarkerStyle { None, Cross, Circle, Diamond, Square, Star10, Triangle }
    public enum Docking { Top }

    /// <summary>A list that tells its owner when it changes, so the chart repaints.</summary>
    public class ChartCollection<T> : Collection<T>
    {
        internal Action<T> Changed = delegate { };
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed(item); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed(item); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(default(T)); }
        protected override void ClearItems() { base.ClearItems(); Changed(default(T)); }
    }

    public class Chart : Control, ISupportInitialize
    {
        public ChartCollection<ChartArea> ChartAreas { get; } = new ChartCollection<ChartArea>();
        public ChartCollection<Series> Series { get; } = new ChartCollection<Series>();
        public ChartCollection<Legend> Legends { get; } = new ChartCollection<Legend>();
        /// <summary>
        /// Only stored in this stub: drawing never reads it, while the library paints the
        /// background with the chosen gradient.
        /// </summary>
        public GradientStyle BackGradientStyle { get; set; }
        public BorderSkin BorderSkin { get; } = new BorderSkin();

        public Chart()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            ChartAreas.Changed = a => Invalidate();
            Legends.Changed = l => Invalidate();
            Series.Changed = s => { if (s != null) s.Points.Changed = p => Invalidate(); Invalidate(); };
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            for (int i = 0; i < ChartAreas.Count; i++)
                DrawArea(g, ChartAreas[i], new Rectangle(r.X, r.Y + r.Height * i / ChartAreas.Count, r.Width, r.Height / ChartAreas.Count));
            foreach (Legend lg in Legends)
                DrawLegend(g, lg);
        }

        void DrawArea(Graphics g, ChartArea a, Rectangle r)
        {
            List<Series> all = Series.Where(s => s.ChartArea == a.Name || s.ChartArea == "" && a == ChartAreas[0]).ToList();
            List<Series> y2 = all.Where(s => s.YAxisType == AxisType.Secondary).ToList();
            a.AxisX.Scale(all.SelectMany(s => s.Points).Select(p => p.XValue));
            a.AxisY.Scale(all.Except(y2).SelectMany(s => s.Points).Select(p => p.YValues[0]));
            a.AxisY2.Scale(y2.SelectMany(s => s.Points).Select(p => p.YValues[0]));

            int h = Font.Height;
            float wy = a.AxisY.Ticks(a.AxisY.Step).Select(v => g.MeasureString(Label(v), Font).Width).DefaultIfEmpty().Max();
            float wy2 = y2.Count == 0 ? 0 : a.AxisY2.Ticks(a.AxisY2.Step).Select(v => g.MeasureString(Label(v), Font).Width).DefaultIfEmpty().Max();
            Rectangle p = Rectangle.FromLTRB(r.Left + h + (int)wy + 10, r.Top + h, r.Right - (y2.Count == 0 ? h : h + (int)wy2 + 10), r.Bottom - 2 * h - 10);
            if (p.Width < 10 || p.Height < 10) return;
            a.Plot = p;

            if (!a.BackColor.IsEmpty)
                using (Brush b = new SolidBrush(a.BackColor)) g.FillRectangle(b, p);
            using (Pen grid = new Pen(Color.DarkGray))
            {
                foreach (double v in a.AxisX.Ticks(a.AxisX.GridStep)) g.DrawLine(grid, a.AxisX.ToX(v, p), p.Top, a.AxisX.ToX(v, p), p.Bottom);
                foreach (double v in a.AxisY.Ticks(a.AxisY.GridStep)) g.DrawLine(grid, p.Left, a.AxisY.ToY(v, p), p.Right, a.AxisY.ToY(v, p));
                if (y2.Count > 0)
                    foreach (double v in a.AxisY2.Ticks(a.AxisY2.GridStep)) g.DrawLine(grid, p.Left, a.AxisY2.ToY(v, p), p.Right, a.AxisY2.ToY(v, p));
            }
            if (a.BorderDashStyle != ChartDashStyle.NotSet)
                using (Pen b = new Pen(a.BorderColor, a.BorderWidth)) g.DrawRectangle(b, p);
            g.DrawLine(Pens.Black, p.Left, p.Bottom, p.Right, p.Bottom);
            g.DrawLine(Pens.Black, p.Left, p.Top, p.Left, p.Bottom);
            if (y2.Count > 0) g.DrawLine(Pens.Black, p.Right, p.Top, p.Right, p.Bottom);

            StringFormat top = new StringFormat { Alignment = StringAlignment.Center };
            StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
            StringFormat left = new StringFormat { LineAlignment = StringAlignment.Center };
            foreach (double v in a.AxisX.Ticks(a.AxisX.Step)) g.DrawString(Label(v), Font, Brushes.Black, a.AxisX.ToX(v, p), p.Bottom + 3, top);
            foreach (double v in a.AxisY.Ticks(a.AxisY.Step)) g.DrawString(Label(v), Font, Brushes.Black, p.Left - 3, a.AxisY.ToY(v, p), right);
            if (y2.Count > 0)
                foreach (double v in a.AxisY2.Ticks(a.AxisY2.Step)) g.DrawString(Label(v), Font, Brushes.Black, p.Right + 3, a.AxisY2.ToY(v, p), left);
            g.DrawString(a.AxisX.Title, Font, Brushes.Black, (p.Left + p.Right) / 2f, p.Bottom + h + 6, top);
            DrawTurned(g, a.AxisY.Title, r.Left + 2, (p.Top + p.Bottom) / 2f, -90);
            if (y2.Count > 0) DrawTurned(g, a.AxisY2.Title, r.Right - 2, (p.Top + p.Bottom) / 2f, 90);

            g.SetClip(p);
            foreach (Series s in all)
            {
                Axis ay = s.YAxisType == AxisType.Secondary ? a.AxisY2 : a.AxisY;
                PointF[] pts = s.Points.Select(d => new PointF(a.AxisX.ToX(d.XValue, p), ay.ToY(d.YValues[0], p))).ToArray();
                if (pts.Length > 1)
                    using (Pen pen = new Pen(s.Color, s.BorderWidth)) g.DrawLines(pen, pts);
                foreach (PointF c in pts)
                    DrawMarker(g, s, c);
            }
            g.ResetClip();
        }

        void DrawLegend(Graphics g, Legend lg)
        {
            List<Series> items = Series.Where(s => s.Legend == lg.Name).ToList();
            if (items.Count == 0) return;
            string[] texts = items.Select(s => s.LegendText == "" ? s.Name : s.LegendText).ToArray();
            float[] widths = texts.Select(t => 30 + g.MeasureString(t, Font).Width + 8).ToArray();
            ChartArea a = ChartAreas.FirstOrDefault(c => c.Name == lg.DockedToChartArea);
            Rectangle r = lg.IsDockedInsideChartArea && a != null ? a.Plot : ClientRectangle;
            RectangleF box = new RectangleF(r.Left + (r.Width - widths.Sum() - 8) / 2, r.Top + 4, widths.Sum() + 8, Font.Height + 8);
            if (!lg.BackColor.IsEmpty)
                using (Brush b = new SolidBrush(lg.BackColor)) g.FillRectangle(b, box);
            if (lg.BorderDashStyle != ChartDashStyle.NotSet)
                using (Pen b = new Pen(lg.BorderColor, lg.BorderWidth)) g.DrawRectangle(b, box.X, box.Y, box.Width, box.Height);
            float x = box.Left + 4, y = box.Top + box.Height / 2;
            for (int i = 0; i < items.Count; i++)
            {
                using (Pen pen = new Pen(items[i].Color, items[i].BorderWidth)) g.DrawLine(pen, x + 2, y, x + 26, y);
                DrawMarker(g, items[i], new PointF(x + 14, y));
                g.DrawString(texts[i], Font, Brushes.Black, x + 30, y, new StringFormat { LineAlignment = StringAlignment.Center });
                x += widths[i];
            }
        }

        static void DrawMarker(Graphics g, Series s, PointF c)
        {
            const float r = 3;
            using (Brush b = new SolidBrush(s.MarkerColor.IsEmpty ? s.Color : s.MarkerColor))
            using (Pen pen = new Pen(b, 1.5f))
                switch (s.MarkerStyle)
                {
                    case MarkerStyle.Cross: g.DrawLine(pen, c.X - r, c.Y, c.X + r, c.Y); g.DrawLine(pen, c.X, c.Y - r, c.X, c.Y + r); break;
                    case MarkerStyle.Circle: g.FillEllipse(b, c.X - r, c.Y - r, 2 * r, 2 * r); break;
                    case MarkerStyle.Square: g.FillRectangle(b, c.X - r, c.Y - r, 2 * r, 2 * r); break;
                    case MarkerStyle.Diamond: g.FillPolygon(b, Star(c, 4, r * 1.4f, r * 1.4f)); break;
                    case MarkerStyle.Triangle: g.FillPolygon(b, Star(c, 3, r * 1.4f, r * 1.4f)); break;
                    case MarkerStyle.Star10: g.FillPolygon(b, Star(c, 20, r * 1.6f, r * 0.8f)); break;
                }
        }

        // n corners around c, alternately at radius r1 and r2, the first straight above c.
        static PointF[] Star(PointF c, int n, float r1, float r2)
        {
            return Enumerable.Range(0, n).Select(i => new PointF(
                c.X + (i % 2 == 0 ? r1 : r2) * (float)Math.Sin(2 * Math.PI * i / n),
                c.Y - (i % 2 == 0 ? r1 : r2) * (float)Math.Cos(2 * Math.PI * i / n))).ToArray();
        }

        void DrawTurned(Graphics g, string text, float x, float y, float angle)
        {
            g.TranslateTransform(x, y);
            g.RotateTransform(angle);
            g.DrawString(text, Font, Brushes.Black, 0, 0, new StringFormat { Alignment = StringAlignment.Center });
            g.ResetTransform();
        }

        static string Label(double v) => v.ToString("G6");
    }

    public class BorderSkin
    {
        public Color BackColor { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
    }

    public class ChartArea
    {
        public ChartArea(string name) { Name = name; }
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        public Color BackColor { get; set; }
        /// <summary>
        /// Only stored in this stub, as with the chart's gradient; the area is filled with plain
        /// BackColor.
        /// </summary>
        public GradientStyle BackGradientStyle { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Color BorderColor { get; set; } = Color.Black;
        internal Rectangle Plot;
    }

    public class Axis
    {
        public string Title { get; set; } = "";
        /// <summary>NaN (the default) takes the limit from the data.</summary>
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        /// <summary>Label spacing; 0 (the default) chooses one.</summary>
        public double Interval { get; set; }
        public Grid MajorGrid { get; } = new Grid();

        internal double Min, Max, Step;
        internal double GridStep => MajorGrid.Interval > 0 ? MajorGrid.Interval : Step;

        // Sets Min, Max and Step for the values drawn on this axis.
        internal void Scale(IEnumerable<double> values)
        {
            double[] v = values.Where(d => !double.IsNaN(d)).ToArray();
            Min = !double.IsNaN(Minimum) ? Minimum : Math.Min(0, v.Length > 0 ? v.Min() : 0);
            Max = !double.IsNaN(Maximum) ? Maximum : v.Length > 0 ? v.Max() : Min + 1;
            if (Max <= Min) Max = Min + 1;
            Step = Interval > 0 ? Interval
                : (Max - Min) / MajorGrid.Interval >= 2 && (Max - Min) / MajorGrid.Interval <= 20 ? MajorGrid.Interval
                : Nice((Max - Min) / 5);
            if (double.IsNaN(Minimum)) Min = Math.Floor(Min / Step) * Step;
            if (double.IsNaN(Maximum)) Max = Math.Ceiling(Max / Step) * Step;
        }

        static double Nice(double x)
        {
            double p = Math.Pow(10, Math.Floor(Math.Log10(x))), m = x / p;
            return (m <= 1 ? 1 : m <= 2 ? 2 : m <= 5 ? 5 : 10) * p;
        }

        internal IEnumerable<double> Ticks(double step)
        {
            if ((Max - Min) / step > 1000) yield break;
            for (double k = Math.Ceiling(Min / step - 1e-9); k * step <= Max + step * 1e-9; k++)
                yield return k * step;
        }

        internal float ToX(double v, Rectangle p) => (float)(p.Left + (v - Min) / (Max - Min) * p.Width);
        internal float ToY(double v, Rectangle p) => (float)(p.Bottom - (v - Min) / (Max - Min) * p.Height);
    }

    public class Grid
    {
        /// <summary>Grid line spacing; 0 (the default) uses the axis's label spacing.</summary>
        public double Interval { get; set; }
    }

    /// <summary>Holds the cursor settings; the stand-in draws no cursor.</summary>
    public class Cursor
    {
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
        public bool AutoScroll { get; set; }
        public AxisType AxisType { get; set; }
        public double Interval { get; set; }
        public Color SelectionColor { get; set; }
        public Color LineColor { get; set; }
        public double Position { get; set; } = double.NaN;
        public double SelectionStart { get; set; } = double.NaN;
    }

    public class Legend
    {
        public Legend(string name) { Name = name; }
        public string Name { get; set; }
        public string DockedToChartArea { get; set; } = "";
        public bool IsDockedInsideChartArea { get; set; }
        public Docking Docking { get; set; }
        public Color BackColor { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Color BorderColor { get; set; } = Color.Black;
    }

    public class Series
    {
        public Series() : this("") { }
        public Series(string name) { Name = name; }
        public string Name { get; set; }
        /// <summary>
        /// Ignored in this stub: every series is drawn the same way whatever its chart type.
        /// </summary>
        public SeriesChartType ChartType { get; set; }
        public string ChartArea { get; set; } = "";
        public AxisType YAxisType { get; set; }
        public string Legend { get; set; } = "";
        public string LegendText { get; set; } = "";
        /// <summary>Kept only; the stand-in shows no tooltips.</summary>
        public string ToolTip { get; set; } = "";
        public Color Color { get; set; } = Color.Black;
        public int BorderWidth { get; set; } = 1;
        public Color MarkerColor { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPointCollection : ChartCollection<DataPoint>
    {
        public void AddXY(double x, double y) => Add(new DataPoint { XValue = x, YValues = new[] { y } });
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }
}
