/*
 * Extends the grid so data cells and column headers can be painted as merged blocks instead of the
 * grid's own per-cell drawing. OnCellPainting sends data cells to DrawCell, which applies
 * rectangle, row and column merges in that order, and handles header-row cells with span-header
 * and merged-title drawing. Each path that draws fills the cell itself, draws only the outer
 * borders of its block, places text relative to the whole block (mostly through PaintingFont), and
 * sets Handled so the default painting is skipped. Merge settings are four public lists read on
 * every paint, while span headers are registered through AddSpanHeader into a per-column
 * dictionary. A horizontal scroll restarts a 20 ms timer whose tick invalidates the span header
 * cells so their shared title is redrawn across the visible columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Threading;

namespace 机械设计
{
    public class DataGridViewEx : DataGridView
    {
        /// <summary>
        /// Container that owns timer1, so Dispose releases the timer through it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Restarted by every horizontal scroll; its tick repaints the span headers once scrolling
        /// has paused for the 20 ms interval.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Indexes of rows in which runs of adjacent cells with equal text are drawn as one
        /// horizontal block.
        /// </summary>
        private List<int> _mergeRow = new List<int>();
        /// <summary>
        /// Indexes of columns in which runs of vertically adjacent cells with equal text are drawn
        /// as one vertical block.
        /// </summary>
        private List<int> _mergeColumn = new List<int>();
        /// <summary>
        /// Each rectangle is read as inclusive index bounds, not a size: X is the first column,
        /// Width the last column, Y the first row and Height the last row; for example (1, 2, 3, 4)
        /// covers columns 1 to 3 and rows 2 to 4.
        /// </summary>
        private List<Rectangle> _mergeRectangle = new List<Rectangle>();
        /// <summary>
        /// Each point gives an inclusive column range for a merged header title, X the first column
        /// and Y the last.
        /// </summary>
        private List<Point> _mergeColumnTitle = new List<Point>();
        /// <summary>
        /// Maps every column covered by a span header to that span's shared info, so a lookup by
        /// column index finds the span's left and right bounds directly.
        /// </summary>
        private Dictionary<int, SpanInfo> SpanRows = new Dictionary<int, SpanInfo>();
        /// <summary>
        /// 设置或获取合并列标题的集合
        /// </summary>
        #region 默认属性

        [MergableProperty(false)]
        [Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, " + "Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(true), Description("设置或获取合并列标题的集合"), Browsable(true), Category("单元格合并")]
        public List<Point> MergeColumnTitle
        {
            get
            {
                return this._mergeColumnTitle;
            }
            // Replaces the list outright; nothing is repainted here, so new ranges show only when
            // the affected cells next paint.
            set
            {
                this._mergeColumnTitle = value;
            }
        }
        /// <summary>
        /// 设置或获取合并矩形的集合
        /// </summary>
        [MergableProperty(false)]
        [Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, " + "Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(true), Description("设置或获取合并矩形的集合"), Browsable(true), Category("单元格合并")]
        public List<Rectangle> MergeRectangle
        {
            get
            {
                return this._mergeRectangle;
            }
            set
            {
                this._mergeRectangle = value;
            }
        }
        /// <summary>
        /// 设置或获取合并行的集合
        /// </summary>
        [MergableProperty(false)]
        [Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, " + "Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(true), Description("设置或获取合并行的集合"), Browsable(true), Category("单元格合并")]
        public List<int> MergeRow
        {
            get
            {
                return this._mergeRow;
            }
            set
            {
                this._mergeRow = value;
            }
        }
        /// <summary>
        /// 设置或获取合并列的集合
        /// </summary>
        [MergableProperty(false)]
        [Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, " + "Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(true), Description("设置或获取合并列的集合"), Browsable(true), Category("单元格合并")]
        public List<int> MergeColumn
        {
            get
            {
                return this._mergeColumn;
            }
            set
            {
                this._mergeColumn = value;
            }
        }

        #endregion

        /// <summary>
        /// Both constructors rely on InitializeComponent to create the scroll timer and hook the
        /// Scroll and Tick handlers.
        /// </summary>
        public DataGridViewEx()
        {
            this.InitializeComponent();
        }
        public DataGridViewEx(Control Parent)
        {
            this.InitializeComponent();

            // Assigning Parent after initialization places the grid in that control's Controls
            // collection.
            this.Parent = Parent;
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        /// <summary>
        /// Data cells (both indexes non-negative) go to DrawCell and header-row cells (row -1) get
        /// span and merged-title drawing; row-header cells of data rows fall through untouched.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // Any exception thrown while painting is caught and discarded, so the cell keeps what
            // was drawn before the throw and base is not called for it.
            try
            {
                #region 数据行绘制
                if (e.RowIndex > -1 & e.ColumnIndex > -1)
                {
                    DrawCell(e);
                }
                #endregion

                #region 列标题行绘制
                else if (e.RowIndex == -1)
                {
                    Graphics g = e.Graphics;

                    // The grid paints background and border first so the custom fills start from
                    // its own header look; header cells that no branch below handles keep Handled
                    // false and are then painted normally by the grid.
                    e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);

                    SolidBrush b = new SolidBrush(e.CellStyle.BackColor);
                    // Window color fills the span and merged-title areas; p1 draws inner
                    // separators and p2 the span header's bottom edge.
                    SolidBrush b0 = new SolidBrush(SystemColors.Window);
                    SolidBrush b1 = new SolidBrush(e.CellStyle.ForeColor);
                    Pen p1 = new Pen(new SolidBrush(SystemColors.Control));
                    Pen p2 = new Pen(new SolidBrush(SystemColors.ControlDark));

                    // Centers text both ways inside a rectangle; used by the span drawing, while
                    // the merged title is placed at a computed point.
                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;

                    #region Span表头绘制
                    if (this.SpanRows.Count > 0)
                    {
                        // Only columns registered through AddSpanHeader get the two-tier layout:
                        // shared span title in the upper half, the column's own header text in the
                        // lower half.
                        if (this.SpanRows.ContainsKey(e.ColumnIndex))
                        {
                            int CellLeft = e.CellBounds.Left;
                            // Top is inset by 2 pixels, so the halves split at (CellTop +
                            // CellBottom) / 2 rather than at the cell's exact middle.
                            int CellTop = e.CellBounds.Top + 2;
                            int CellRight = e.CellBounds.Right;
                            int CellBottom = e.CellBounds.Bottom;
                            // The shared title is drawn only while the span's rightmost column
                            // paints, using the display rectangles of its left and right columns;
                            // a span over columns 2 to 4 draws its title while column 4 paints,
                            // from column 2's left edge to column 4's right edge.
                            if (e.ColumnIndex == this.SpanRows[e.ColumnIndex].Right)
                            {
                                int intLeft = this.GetColumnDisplayRectangle(SpanRows[e.ColumnIndex].Left, true).Left;
                                int intRight = this.GetColumnDisplayRectangle(SpanRows[e.ColumnIndex].Right, true).Right;

                                g.FillRectangle(b0, intLeft, CellTop, intRight - intLeft, (CellBottom - CellTop) / 2);
                                // Non-first columns shift the fill by half of p1's width; with the
                                // default 1-pixel pen, (int)1 / 2 is 0, so both branches fill the
                                // same area.
                                if (e.ColumnIndex == 0)
                                {
                                    g.FillRectangle(b0, intLeft, CellTop, intRight - intLeft, (CellBottom - CellTop) / 2);
                                }
                                else
                                {
                                    g.FillRectangle(b0, intLeft + (int)p1.Width / 2, CellTop, intRight - intLeft, (CellBottom - CellTop) / 2);
                                }
                                g.DrawString(this.SpanRows[e.ColumnIndex].Text, e.CellStyle.Font, b1, new Rectangle(intLeft, CellTop, intRight - intLeft, (CellBottom - CellTop) / 2), sf);
                            }

                            // Lower half holds this column's own header text beneath the shared
                            // title.
                            if (e.ColumnIndex == 0)
                            {
                                g.FillRectangle(b0, CellLeft, (CellTop + CellBottom) / 2, CellRight - CellLeft, CellBottom);
                            }
                            else
                            {
                                g.FillRectangle(b0, CellLeft + (int)p1.Width / 2, (CellTop + CellBottom) / 2, CellRight - CellLeft, CellBottom);
                            }
                            // The middle line separates the span title from the column title; the
                            // p2 line marks the header's bottom edge.
                            g.DrawLine(p1, CellLeft, (CellTop + CellBottom) / 2, CellRight, (CellTop + CellBottom) / 2);
                            g.DrawLine(p2, CellLeft, CellBottom - 1, CellRight, CellBottom - 1);
                            // Once per span, on its rightmost column, vertical separators are
                            // drawn: inner column boundaries only in the lower half so the title
                            // reads as one block, and the span's right boundary at full height
                            // unless it is the grid's last column.
                            if (e.ColumnIndex == this.SpanRows[e.ColumnIndex].Right)
                            {
                                SpanInfo si = this.SpanRows[e.ColumnIndex];
                                for (int j = si.Left; j <= si.Right; j++)
                                {
                                    int intCellLeft = this.GetColumnDisplayRectangle(j, true).Left;
                                    int intCellRight = this.GetColumnDisplayRectangle(j, true).Right - 1;
                                    if (j < si.Right)
                                    {
                                        g.DrawLine(p1, intCellRight, (CellTop + CellBottom) / 2, intCellRight, CellBottom - 2);
                                    }
                                    else if (e.ColumnIndex < this.ColumnCount - 1)
                                    {
                                        g.DrawLine(p1, intCellRight, CellTop, intCellRight, CellBottom - 2);
                                    }
                                }
                            }

                            // A null header value is drawn as empty text; setting Handled keeps
                            // the grid from painting over the two-tier layout.
                            g.DrawString(e.Value?.ToString() ?? "", e.CellStyle.Font, b1, new Rectangle(CellLeft, (CellTop + CellBottom) / 2, CellRight - CellLeft, (CellBottom - CellTop) / 2), sf);
                            e.Handled = true;
                        }
                    }
                    #endregion

                    #region 合并标题
                    // Merged titles are drawn after span drawing, so a column in both ends up with
                    // the merged title on top.
                    if (this.MergeColumnTitle.Count > 0)
                    {
                        foreach (Point p in this.MergeColumnTitle)
                        {
                            // Ranges are inclusive; a column inside several points is painted once
                            // per match, the last match drawn on top.
                            if (e.ColumnIndex >= p.X && e.ColumnIndex <= p.Y)
                            {
                                // sumWidth is the group's full width and leftWidth the width of
                                // group columns left of this one, so every column finds the same
                                // group origin; widths 80, 100 and 60 for columns 0 to 2, painting
                                // column 1, give sumWidth 240 and leftWidth 80.
                                int sumWidth = 0;
                                int leftWidth = 0;
                                for (int j = p.X; j <= p.Y; j++)
                                {
                                    sumWidth += this.Columns[j].Width;
                                    if (j < e.ColumnIndex)
                                    {
                                        leftWidth += this.Columns[j].Width;
                                    }
                                }
                                g.FillRectangle(b0, e.CellBounds);
                                // Only the group's last column draws a right separator, so inner
                                // boundaries vanish and the group looks like one cell.
                                if (e.ColumnIndex == p.Y)
                                {
                                    g.DrawLine(p1, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                                }
                                g.DrawLine(p1, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right, e.CellBounds.Bottom - 1);
                                int strHeight = (int)g.MeasureString(e.Value.ToString(), e.CellStyle.Font).Height;
                                int strWidth = (int)g.MeasureString(e.Value.ToString(), e.CellStyle.Font).Width;
                                // Continuing the example, a 50-pixel title gives x = CellBounds.X
                                // - 80 + (240 - 50) / 2, the group's left edge plus 95, the same x
                                // computed from every column of the group.
                                float x = e.CellBounds.X - leftWidth + ((sumWidth - strWidth) / 2);
                                // y is computed from the cell height alone, with no CellBounds.Y
                                // offset, so it is measured from the grid's top edge.
                                float y = ((e.CellBounds.Height - strHeight) / 2);
                                // The cast requires the header value to be a string; any other
                                // type throws here and the catch absorbs it.
                                g.DrawString((string)e.Value, e.CellStyle.Font, b1, x, y);
                                e.Handled = true;
                            }
                        }
                    }
                    #endregion

                }
                #endregion

                // Raises CellPainting for subscribers after the custom drawing; when Handled is
                // still true afterwards the grid skips its own painting of the cell.
                base.OnCellPainting(e);
            }
            catch
            {
            }
        }
        protected void OnCellClick(DataGridViewCellEventArgs e)
        {
        }
        protected void ColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            MessageBox.Show("点击排序");
        }
        /// <summary>
        /// Merge kinds are applied in a fixed order and each one that draws fills the whole cell,
        /// so a cell in several merges ends with the look of the last one that drew.
        /// </summary>
        private void DrawCell(DataGridViewCellPaintingEventArgs e)
        {
            if (this.MergeRectangle.Count > 0)
            {
                DrawCell_MergeRectangle(e);
            }
            if (this.MergeRow.Count > 0)
            {
                DrawCell_MergeRow(e);
            }
            if (this.MergeColumn.Count > 0)
            {
                DrawCell_MergeColumn(e);
            }
        }
        private void DrawCell_MergeRectangle(DataGridViewCellPaintingEventArgs e)
        {
            foreach (Rectangle r in this.MergeRectangle)
            {
                // Inclusive index bounds are tested against this cell, Width and Height standing
                // for the last column and last row.
                if (e.ColumnIndex >= r.X && e.ColumnIndex <= r.Width && e.RowIndex >= r.Y && e.RowIndex <= r.Height)
                {
                    Graphics g = e.Graphics;
                    // Sums the block's width and height plus the widths left of and heights above
                    // this cell, giving PaintingFont the block origin; block columns 1 to 3, each
                    // 50 wide, painting column 2, give sumWidth 150 and leftWidth 50.
                    int sumWidth = 0;
                    int sumHeight = 0;
                    int leftWidth = 0;
                    int topHeight = 0;
                    for (int i = r.X; i <= r.Width; i++)
                    {
                        sumWidth += this.Columns[i].Width;
                        if (i < e.ColumnIndex)
                        {
                            leftWidth += this.Columns[i].Width;
                        }
                    }
                    for (int i = r.Y; i <= r.Height; i++)
                    {
                        sumHeight += this.Rows[i].Height;
                        if (i < e.RowIndex)
                        {
                            topHeight += this.Rows[i].Height;
                        }
                    }

                    SolidBrush BackBrush = new SolidBrush(e.CellStyle.BackColor);
                    SolidBrush foreBrush = new SolidBrush(e.CellStyle.ForeColor);
                    Pen mypen = new Pen(new SolidBrush(this.GridColor));

                    // Selected cells use the selection back color, so selection still shows per
                    // cell inside a merged block.
                    if (this.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected)
                    {
                        BackBrush.Color = e.CellStyle.SelectionBackColor;
                    }

                    g.FillRectangle(BackBrush, e.CellBounds);
                    // Grid lines are drawn only on the block's right and bottom edges, so inner
                    // cell boundaries disappear under the fill.
                    if (e.ColumnIndex == r.Width)
                    {
                        g.DrawLine(mypen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                    }
                    if (e.RowIndex == r.Height)
                    {
                        g.DrawLine(mypen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    }
                    // Every cell in the block draws its own value at the block-relative position,
                    // so the block reads as one label only when its cells hold the same text.
                    PaintingFont(e, sumWidth, sumHeight, leftWidth, topHeight);
                    e.Handled = true;
                }
            }
        }
        private void DrawCell_MergeRow(DataGridViewCellPaintingEventArgs e)
        {
            int intHeight = e.CellBounds.Height;
            int intSumWidth = 0;
            int intLeftWidth = 0;
            int iRightCol = 0;
            int iLeftCol = 0;
            // RowIndex is never -1 here because DrawCell is reached only for data cells.
            if (this.MergeRow.Contains(e.RowIndex) && e.RowIndex != -1)
            {
                // The run key is the trimmed text; cells with empty text skip the run search and
                // are drawn with a bottom line but no right border, so they blend with their
                // neighbours.
                string strAlarmCode = e.Value == null ? "" : e.Value.ToString().Trim();

                if (!string.IsNullOrEmpty(strAlarmCode))
                {
                    #region 向右绘制
                    // Scanning right counts this cell too; iRightCol == 1 afterwards means this
                    // cell ends the run.
                    for (int col = e.ColumnIndex; col < this.Columns.Count; col++)
                    {
                        if (!string.Equals(this.Rows[e.RowIndex].Cells[col].Value?.ToString(), strAlarmCode))
                            break;
                        iRightCol++;
                        intSumWidth += this.Columns[col].Width;
                    }
                    #endregion
                    #region 向左绘制
                    // Scanning left also counts this cell, so its width lands in intSumWidth twice
                    // and in intLeftWidth once.
                    for (int col = e.ColumnIndex; col >= 0; col--)
                    {
                        if (!string.Equals(this.Rows[e.RowIndex].Cells[col].Value?.ToString(), strAlarmCode))
                            break;
                        iLeftCol++;
                        intLeftWidth += this.Columns[col].Width;
                        intSumWidth += this.Columns[col].Width;
                    }
                    #endregion
                    // Run length is iLeftCol + iRightCol - 1 because both scans counted this cell;
                    // a one-cell run returns without Handled and gets the grid's default painting.
                    if (iLeftCol + iRightCol - 1 < 2)
                        return;
                    // Removes the double count: equal values in columns 0 to 2, each 50 wide,
                    // painting column 1, give 100 from each scan and a sum of 200, so intLeftWidth
                    // becomes 50 and intSumWidth 150.
                    intLeftWidth -= e.CellBounds.Width;
                    intSumWidth -= e.CellBounds.Width;
                }

                SolidBrush BackBrush = new SolidBrush(e.CellStyle.BackColor);
                Pen mypen = new Pen(new SolidBrush(this.GridColor));

                if (this.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected)
                {
                    BackBrush.Color = e.CellStyle.SelectionBackColor;
                }

                e.Graphics.FillRectangle(BackBrush, e.CellBounds);
                // The bottom line is drawn on every merged cell, while the right line only closes
                // the run's last cell.
                e.Graphics.DrawLine(mypen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                if (iRightCol == 1)
                {
                    e.Graphics.DrawLine(mypen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                }
                // The cell's own height and no top offset are passed, so a row merge spans only
                // horizontally.
                PaintingFont(e, intSumWidth, intHeight, intLeftWidth, 0);
                e.Handled = true;
            }
        }
        private void DrawCell_MergeColumn(DataGridViewCellPaintingEventArgs e)
        {
            if (this.MergeColumn.Contains(e.ColumnIndex))
            {
                // intHeight holds a width: it starts at this cell's width, drops to the smallest
                // cell width met in the run, and is passed to PaintingFont as the block width.
                int intHeight = e.CellBounds.Width;
                int intSumHeight = 0;
                int intTopHeight = 0;
                int iDownRow = 0;
                int iTopRow = 0;

                string strColValue = e.Value == null ? "" : e.Value.ToString().Trim();
                if (!string.IsNullOrEmpty(strColValue))
                {
                    #region 向下绘制
                    // Scanning down counts this cell too; iDownRow == 1 afterwards marks the run's
                    // last row.
                    for (int row = e.RowIndex; row < this.Rows.Count; row++)
                    {
                        if (!string.Equals(this.Rows[row].Cells[e.ColumnIndex].Value?.ToString(), strColValue))
                            break;
                        iDownRow++;
                        intSumHeight += this.Rows[row].Height;
                        if (e.RowIndex != row)
                            intHeight = intHeight < this.Rows[row].Cells[e.ColumnIndex].Size.Width ? intHeight : this.Rows[row].Cells[e.ColumnIndex].Size.Width;
                    }
                    #endregion
                    #region 向上绘制
                    // Scanning up adds this row's height to intTopHeight once and to intSumHeight
                    // a second time, removed below.
                    for (int row = e.RowIndex; row >= 0; row--)
                    {
                        if (!string.Equals(this.Rows[row].Cells[e.ColumnIndex].Value?.ToString(), strColValue))
                            break;
                        iTopRow++;
                        intTopHeight += this.Rows[row].Height;
                        intSumHeight += this.Rows[row].Height;
                        if (e.RowIndex != row)
                            intHeight = intHeight < this.Rows[row].Cells[e.ColumnIndex].Size.Width ? intHeight : this.Rows[row].Cells[e.ColumnIndex].Size.Width;
                    }
                    #endregion
                    // A single cell keeps default painting; equal values in rows 3 to 5, each 22
                    // high, painting row 4, give 44 from each scan, so intTopHeight becomes 22 and
                    // intSumHeight 66.
                    if (iDownRow + iTopRow - 1 < 2)
                        return;
                    intTopHeight -= e.CellBounds.Height;
                    intSumHeight -= e.CellBounds.Height;
                }

                SolidBrush BackBrush = new SolidBrush(e.CellStyle.BackColor);
                Pen mypen = new Pen(new SolidBrush(this.GridColor));

                if (this.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected)
                {
                    BackBrush.Color = e.CellStyle.SelectionBackColor;
                }

                e.Graphics.FillRectangle(BackBrush, e.CellBounds);
                // Right line on every cell, bottom line only at the run's last row, so inner
                // horizontal grid lines stay covered.
                e.Graphics.DrawLine(mypen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                if (iDownRow == 1)
                {
                    e.Graphics.DrawLine(mypen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                }
                PaintingFont(e, intHeight, intSumHeight, 0, intTopHeight);
                e.Handled = true;
            }
        }
        private void PaintingFont(DataGridViewCellPaintingEventArgs e, int sumWidth, int sumHeight, int leftWidth, int topHeight)
        {
            Graphics g = e.Graphics;
            SolidBrush foreBrush = new SolidBrush(e.CellStyle.ForeColor);
            // Measured text sizes are truncated to whole pixels before positioning.
            int strHeight = (int)e.Graphics.MeasureString(e.Value.ToString(), e.CellStyle.Font).Height;
            int strWidth = (int)e.Graphics.MeasureString(e.Value.ToString(), e.CellStyle.Font).Width;
            int thisColumnLeft = e.CellBounds.X;
            int thisRowDown = e.CellBounds.Y;
            int thisColumnWidth = e.CellBounds.Width;
            int thisRowHeight = e.CellBounds.Height;

            #region 位置
            // The block's left edge is recovered by subtracting the widths before this cell; cell
            // X 200, leftWidth 50, sumWidth 150 and text width 40 give left 150, center 205 and
            // right 260.
            int leftCenter = thisColumnLeft - leftWidth;
            int centerCenter = leftCenter + (sumWidth - strWidth) / 2;
            int rightCenter = leftCenter + sumWidth - strWidth;

            // Vertical positions mirror the horizontal ones: topCenter is the block top,
            // middleCenter centers the text, and upCenter bottom-aligns it at block top plus block
            // height minus text height.
            int topCenter = thisRowDown - topHeight;
            int middleCenter = topCenter + (sumHeight - strHeight) / 2;
            int upCenter = topCenter + sumHeight - strHeight;
            #endregion

            if (e.CellStyle.Alignment == DataGridViewContentAlignment.BottomCenter)
            {
                g.DrawString(e.Value.ToString(), e.CellStyle.Font, foreBrush, centerCenter, upCenter);
                return;
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.BottomLeft)
            {
                g.DrawString(e.Value.ToString(), e.CellStyle.Font, foreBrush, leftCenter, upCenter);
                return;
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.BottomRight)
            {
                g.DrawString(e.Value.ToString(), e.CellStyle.Font, foreBrush, rightCenter, upCenter);
                return;
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter)
            {
                g.DrawString(e.Value.ToString(), e.CellStyle.Font, foreBrush, centerCenter, middleCenter);
                return;
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleLeft)
            {
                g.DrawString(e.Value.ToString(), e.CellStyle.Font, foreBrush, leftCenter, middleCenter);
                return;
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleRight)
            {
                g.DrawString(e.Value.ToString(), e.CellStyle.Font, foreBrush, rightCenter, middleCenter);
                return;
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.TopCenter)
            {
                g.DrawString(e.Value.ToString(), e.CellStyle.Font, foreBrush, centerCenter, topCenter);
                return;
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.TopLeft)
            {
                g.DrawString(e.Value.ToString(), e.CellStyle.Font, foreBrush, leftCenter, topCenter);
                return;
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.TopRight)
            {
                g.DrawString(e.Value.ToString(), e.CellStyle.Font, foreBrush, rightCenter, topCenter);
                return;
            }
            else
            {
                // Any alignment not listed above, NotSet included, centers the text in the block.
                g.DrawString(e.Value.ToString(), e.CellStyle.Font, foreBrush, centerCenter, middleCenter);
            }
        }
        public void AddSpanHeader(int ColIndex, int ColCount, string Text)
        {
            // A span must cover at least two columns; fewer throws.
            if (ColCount < 2)
            {
                throw new Exception("列数应大于等于2，合并1列无意义。");
            }
            // al is the span's last column index; ColIndex 2 with ColCount 3 gives al 4, and
            // columns 2, 3 and 4 get Position 1, 2 and 3 with the same Left 2 and Right 4.
            int al = ColIndex + ColCount - 1;
            // Existing entries for these columns are overwritten, so an overlapping span replaces
            // the old one column by column; nothing repaints until the header cells next paint.
            this.SpanRows[ColIndex] = new SpanInfo(Text, 1, ColIndex, al);
            this.SpanRows[al] = new SpanInfo(Text, 3, ColIndex, al);
            for (int i = ColIndex + 1; i < al; i++)
            {
                this.SpanRows[i] = new SpanInfo(Text, 2, ColIndex, al);
            }
        }
        public void ClearSpanInfo()
        {
            // The header is not invalidated here, so old span titles stay on screen until the next
            // repaint.
            this.SpanRows.Clear();
        }
        private void DataGridViewEx_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                // Disabling then re-enabling restarts the countdown, so a burst of horizontal
                // scroll events yields one repaint 20 ms after the last.
                this.timer1.Enabled = false;
                this.timer1.Enabled = true;
            }
        }
        public void ReDrawHead()
        {
            foreach (int col in this.SpanRows.Keys)
            {
                // Invalidates the header cell of every span column, so a title whose columns
                // scrolled in or out is redrawn whole on the next paint.
                this.Invalidate(this.GetCellDisplayRectangle(col, -1, true));
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is one-shot: it turns itself off before repainting.
            this.timer1.Enabled = false;
            this.ReDrawHead();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the timer inside components, sets its 20 ms interval and hooks Tick and the
        /// grid's Scroll event between BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            this.timer1.Interval = 20;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.Scroll += new ScrollEventHandler(this.DataGridViewEx_Scroll);
            ((ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Per-column record of a span header: the shared title, the column's place in the span and
        /// the span's inclusive first and last column.
        /// </summary>
        private struct SpanInfo
        {
            public string Text;
            /// <summary>
            /// 1：左，2：中，3：右
            /// </summary>
            public int Position;
            public int Left;
            public int Right;
            public SpanInfo(string Text, int Position, int Left, int Right)
            {
                this.Text = Text;
                this.Position = Position;
                this.Left = Left;
                this.Right = Right;
            }
        }
    }
}
