/*
 * Builds a read-only conversion table in the shared Panel. The table lines up hardness readings on
 * eight Rockwell, surface Rockwell, Vickers and Brinell scales with tensile strength in MPa for
 * nine steel families. The method first clears the panel and adds a title label. It then sets up
 * cell styles and a DataGridViewEx tied to the Panel, defines 17 fixed-width columns, and adds 99
 * rows of text: two title rows followed by 97 data rows. Last, it registers header merges, freezes
 * the title rows and lists the title cells to merge. Columns must exist before any row is added,
 * and rows 0 and 1 must exist before row 1 is frozen.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace 机械设计
{
    partial class 窗体_Form1
    {
        /// <summary>
        /// 黑色金属_碳钢及合金钢硬度与强度换算值
        /// </summary>
        private void BlackMetal_Hardness2Strength_AlloySteel()
        {
            // Every call rebuilds the view from nothing: whatever controls the Panel held before,
            // whether another table or an earlier copy of this one, are removed, so calling this
            // twice leaves one title and one grid rather than two of each.
            Panel.Controls.Clear();//清空界面
                                   //表名
            System.Windows.Forms.Label label_text = new System.Windows.Forms.Label();
            {
                // The label is added at the top-left corner (0, 0) and reserves the first 30
                // pixels of the panel's height for the title text.
                Panel.Controls.Add(label_text);
                label_text.AutoSize = false;
                label_text.Location = new System.Drawing.Point(0, 0);
                // AutoSize is off, so this size holds regardless of text length: 30 pixels less
                // than the panel's width and 30 pixels high. A wider or longer title is clipped
                // rather than growing the label.
                label_text.Size = new System.Drawing.Size(Panel.Width - 30, 30);
                // Bold 9-point face for the title. The last argument is the GDI character-set
                // byte, and the same value is passed to every font this method creates, so title
                // and cells render with matching settings.
                label_text.Font = new Font("宋体", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                // The leading Environment.NewLine pushes the text onto the label's second text
                // line inside the 30-pixel height. The run of spaces shifts it right, because the
                // label keeps the default top-left alignment and there is no centring property
                // set. Changing the font size or panel width changes where the title lands.
                label_text.Text = Environment.NewLine + "                                                           碳钢及合金钢硬度与强度换算值（GB/T 1172-1999）";
            }

            // Style1 becomes the grid's default cell style, style2 the column-header style, style3
            // the row-header style and style4 the per-column style assigned to all 17 columns.
            // Each is a separate object, so changing one here does not change the others.
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle_orange = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            // Left alignment here is the grid-wide fallback only. In the WinForms style
            // inheritance order a column's DefaultCellStyle outranks the grid's DefaultCellStyle,
            // so the MiddleCenter of style4 wins for every data cell. Font, colours and wrapping
            // still come from this style because style4 leaves them unset.
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            // Wrapping lets long text such as the Brinell title with its load ratio break across
            // lines inside a 63-pixel column. Combined with AutoSizeRowsMode.AllCells, the row
            // then grows in height instead of cutting the text off.
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dataGridViewCellStyle_orange.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            // Column-header style: centred and not wrapping, so each header stays on one line
            // within the fixed 25-pixel header height set further down.
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            // Row-header style. The row headers are only 20 pixels wide and carry no text here, so
            // mostly the background colour from this style shows.
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            // Style4 sets nothing but centring. Every other property falls through to the grid
            // default, style1, which is how all data cells get the same font and wrap mode while
            // being centred.
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // The grid is constructed with the Panel as argument. The MergeColumnTitle and
            // MergeRectangle collections used at the end of this method belong to this
            // DataGridViewEx type.
            DataGridViewEx dataGridView1 = new DataGridViewEx(Panel);
            // ReadOnly on the grid and on each column keeps the table display-only.
            dataGridView1.ReadOnly = true;
            dataGridView1.AutoResizeColumns();//列自适应内容
            // With AllowUserToAddRows off there is no trailing blank new-row placeholder. The grid
            // therefore holds exactly the 99 rows added below, and indexes 0 and 1 are always the
            // two title rows.
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            // Column resizing is blocked, so every column stays at cellWidth. The header merges
            // registered at the end span fixed pixel widths.
            dataGridView1.AllowUserToResizeColumns = false;
            dataGridView1.GridColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            // Header height is fixed at 25 pixels and cannot be dragged, matching the no-wrap
            // header style.
            dataGridView1.ColumnHeadersHeight = 25;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            // Row headers are a fixed 20 pixels wide; that width is part of the total grid width
            // worked out at cellWidth.
            dataGridView1.RowHeadersWidth = 20;
            dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // With at least 20 pixels per row, 99 rows need at least 99 × 20 = 1980 pixels. That
            // is well above the 720-pixel grid height set below, so the vertical scroll bar is
            // always in play.
            dataGridView1.RowTemplate.MinimumHeight = 20;
            dataGridView1.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // AllCells measures every row, including the wrapped title rows, so row heights follow
            // their tallest cell rather than the 20-pixel minimum.
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;//行高随着内容自动调整
            dataGridView1.ShowCellToolTips = false;
            dataGridView1.ShowEditingIcon = false;//设置_允许显示可编辑图标
            // Only a vertical scroll bar is allowed; the table is meant to fit the panel's width.
            dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;//滚动条
            // Width tracks the panel, 10 pixels narrower than it; height is fixed at 720 pixels
            // whatever the panel's height.
            dataGridView1.Size = new System.Drawing.Size(Panel.Width - 10, 720);
            // Seventeen text columns: eight hardness scales (indexes 0 to 7) and nine steel
            // families (indexes 8 to 16). Every row array below must list its values in exactly
            // this order.
            DataGridViewTextBoxColumn HRC = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn HRA = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn HR15N = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn HR30N = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn HR45N = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn HV = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn HBS = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn HBW = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn 碳钢 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn 铬钢 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn 铬钒钢 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn 铬镍钢 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn 铬钼钢 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn 铬镍钼钢 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn 铬锰硅钢 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn 超高强度钢 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn 不锈钢 = new DataGridViewTextBoxColumn();
            // AddRange fixes the column indexes used everywhere else. For example, HRC is 0, HV is
            // 5, HBW is 7, the carbon-steel column is 8 and the stainless column is 16. The merge
            // points and rectangles at the end refer to these numbers, so inserting or reordering
            // a column means updating the row arrays and the merge lists too.
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { HRC, HRA, HR15N, HR30N, HR45N, HV, HBS, HBW, 碳钢, 铬钢, 铬钒钢, 铬镍钢, 铬钼钢, 铬镍钼钢, 铬锰硅钢, 超高强度钢, 不锈钢 });
            // With 17 columns at 63 pixels plus the 20-pixel row header, the grid content is 17 ×
            // 63 + 20 = 1091 pixels wide. Each column reads this value after AddRange, so one
            // change here resizes every column.
            int cellWidth = 63;
            // Each column receives the shared style4 object, which centres its cells while
            // inheriting everything else from style1.
            HRC.DefaultCellStyle = dataGridViewCellStyle4;
            HRC.Frozen = false;
            // All eight hardness columns carry the identical header text. That is what the
            // MergeColumnTitle entry for columns 0 to 7 pairs up at the end.
            HRC.HeaderText = "硬度";
            // Name is the key for looking a column up by name and stays distinct per column even
            // though HeaderText repeats. Here Name is the scale code, the same text as in row r2.
            HRC.Name = "HRC";
            HRC.ReadOnly = true;
            // Sorting is disabled on every column. The two title rows are ordinary data rows, so a
            // header-click sort would move them out of rows 0 and 1 and scatter them among the
            // numbers; the frozen row and merge rectangles assume they stay at the top.
            HRC.SortMode = DataGridViewColumnSortMode.NotSortable;
            HRC.Width = cellWidth;
            HRA.DefaultCellStyle = dataGridViewCellStyle4;
            HRA.Frozen = false;
            HRA.HeaderText = "硬度";
            HRA.Name = "HRA";
            HRA.ReadOnly = true;
            HRA.SortMode = DataGridViewColumnSortMode.NotSortable;
            HRA.Width = cellWidth;
            HR15N.DefaultCellStyle = dataGridViewCellStyle4;
            HR15N.Frozen = false;
            HR15N.HeaderText = "硬度";
            HR15N.Name = "HR15N";
            HR15N.ReadOnly = true;
            HR15N.SortMode = DataGridViewColumnSortMode.NotSortable;
            HR15N.Width = cellWidth;
            HR30N.DefaultCellStyle = dataGridViewCellStyle4;
            HR30N.Frozen = false;
            HR30N.HeaderText = "硬度";
            HR30N.Name = "HR30N";
            HR30N.ReadOnly = true;
            HR30N.SortMode = DataGridViewColumnSortMode.NotSortable;
            HR30N.Width = cellWidth;
            HR45N.DefaultCellStyle = dataGridViewCellStyle4;
            HR45N.Frozen = false;
            HR45N.HeaderText = "硬度";
            HR45N.Name = "HR45N";
            HR45N.ReadOnly = true;
            HR45N.SortMode = DataGridViewColumnSortMode.NotSortable;
            HR45N.Width = cellWidth;
            HV.DefaultCellStyle = dataGridViewCellStyle4;
            HV.Frozen = false;
            HV.HeaderText = "硬度";
            HV.Name = "HV";
            HV.ReadOnly = true;
            HV.SortMode = DataGridViewColumnSortMode.NotSortable;
            HV.Width = cellWidth;
            HBS.DefaultCellStyle = dataGridViewCellStyle4;
            HBS.Frozen = false;
            HBS.HeaderText = "硬度";
            HBS.Name = "HBS";
            HBS.ReadOnly = true;
            HBS.SortMode = DataGridViewColumnSortMode.NotSortable;
            HBS.Width = cellWidth;
            HBW.DefaultCellStyle = dataGridViewCellStyle4;
            HBW.Frozen = false;
            HBW.HeaderText = "硬度";
            HBW.Name = "HBW";
            HBW.ReadOnly = true;
            HBW.SortMode = DataGridViewColumnSortMode.NotSortable;
            HBW.Width = cellWidth;
            碳钢.DefaultCellStyle = dataGridViewCellStyle4;
            碳钢.Frozen = false;
            // All nine strength columns share this header, matched by the MergeColumnTitle entry
            // for columns 8 to 16. Their Names use the element-symbol form that also appears in
            // rows r1 and r2.
            碳钢.HeaderText = "抗拉强度/MPa";
            碳钢.Name = "C钢";
            碳钢.ReadOnly = true;
            碳钢.SortMode = DataGridViewColumnSortMode.NotSortable;
            碳钢.Width = cellWidth;
            铬钢.DefaultCellStyle = dataGridViewCellStyle4;
            铬钢.Frozen = false;
            铬钢.HeaderText = "抗拉强度/MPa";
            铬钢.Name = "Cr钢";
            铬钢.ReadOnly = true;
            铬钢.SortMode = DataGridViewColumnSortMode.NotSortable;
            铬钢.Width = cellWidth;
            铬钒钢.DefaultCellStyle = dataGridViewCellStyle4;
            铬钒钢.Frozen = false;
            铬钒钢.HeaderText = "抗拉强度/MPa";
            铬钒钢.Name = "CrV钢";
            铬钒钢.ReadOnly = true;
            铬钒钢.SortMode = DataGridViewColumnSortMode.NotSortable;
            铬钒钢.Width = cellWidth;
            铬镍钢.DefaultCellStyle = dataGridViewCellStyle4;
            铬镍钢.Frozen = false;
            铬镍钢.HeaderText = "抗拉强度/MPa";
            铬镍钢.Name = "CrNi钢";
            铬镍钢.ReadOnly = true;
            铬镍钢.SortMode = DataGridViewColumnSortMode.NotSortable;
            铬镍钢.Width = cellWidth;
            铬钼钢.DefaultCellStyle = dataGridViewCellStyle4;
            铬钼钢.Frozen = false;
            铬钼钢.HeaderText = "抗拉强度/MPa";
            铬钼钢.Name = "CrMo钢";
            铬钼钢.ReadOnly = true;
            铬钼钢.SortMode = DataGridViewColumnSortMode.NotSortable;
            铬钼钢.Width = cellWidth;
            铬镍钼钢.DefaultCellStyle = dataGridViewCellStyle4;
            铬镍钼钢.Frozen = false;
            铬镍钼钢.HeaderText = "抗拉强度/MPa";
            铬镍钼钢.Name = "CrNiMo钢";
            铬镍钼钢.ReadOnly = true;
            铬镍钼钢.SortMode = DataGridViewColumnSortMode.NotSortable;
            铬镍钼钢.Width = cellWidth;
            铬锰硅钢.DefaultCellStyle = dataGridViewCellStyle4;
            铬锰硅钢.Frozen = false;
            铬锰硅钢.HeaderText = "抗拉强度/MPa";
            铬锰硅钢.Name = "CrMnSi钢";
            铬锰硅钢.ReadOnly = true;
            铬锰硅钢.SortMode = DataGridViewColumnSortMode.NotSortable;
            铬锰硅钢.Width = cellWidth;
            超高强度钢.DefaultCellStyle = dataGridViewCellStyle4;
            超高强度钢.Frozen = false;
            超高强度钢.HeaderText = "抗拉强度/MPa";
            // Unlike the alloy columns, the last two strength columns use the same Chinese text
            // for variable, Name and row titles.
            超高强度钢.Name = "超高强度钢";
            超高强度钢.ReadOnly = true;
            超高强度钢.SortMode = DataGridViewColumnSortMode.NotSortable;
            超高强度钢.Width = cellWidth;
            不锈钢.DefaultCellStyle = dataGridViewCellStyle4;
            不锈钢.Frozen = false;
            不锈钢.HeaderText = "抗拉强度/MPa";
            不锈钢.Name = "不锈钢";
            不锈钢.ReadOnly = true;
            不锈钢.SortMode = DataGridViewColumnSortMode.NotSortable;
            不锈钢.Width = cellWidth;
            //添加数据
            string[] r1 =
            {
                "洛氏", "洛氏", "表面洛氏", "表面洛氏", "表面洛氏", "维氏", "布氏（F/D2=30）", "布氏（F/D2=30）", "C钢", "Cr钢", "CrV钢", "CrNi钢", "CrMo钢", "CrNiMo钢", "CrMnSi钢", "超高强度钢", "不锈钢"
            };
            // Rows r1 and r2 are the two title rows shown as ordinary grid rows. R1 holds the
            // test-method group for each hardness column, repeated across neighbouring columns so
            // they can be merged. R2 holds the scale codes. In the strength columns both rows
            // repeat the steel name so each can be merged vertically.
            string[] r2 =
            {
                "HRC", "HRA", "HR15N", "HR30N", "HR45N", "HV", "HBS", "HBW", "C钢", "Cr钢", "CrV钢", "CrNi钢", "CrMo钢", "CrNiMo钢", "CrMnSi钢", "超高强度钢", "不锈钢"
            };
            // R3 to r99 are the 97 data rows. HRC falls in steps of 0.5 from 68.0 in r3 down to
            // 20.0 in r99, since (68.0 − 20.0) / 0.5 + 1 = 97. An empty string means the table has
            // no converted value for that scale or steel at that hardness, and the cell shows
            // blank.
            string[] r3 =
            {
                "68.0", "85.5", "", "", "", "909", "", "", "", "", "", "", "", "", "", "", ""
            };
            string[] r4 =
            {
                "67.5", "85.2", "", "", "", "894", "", "", "", "", "", "", "", "", "", "", ""
            };
            string[] r5 =
            {
                "67.0", "85.0", "", "", "", "879", "", "", "", "", "", "", "", "", "", "", ""
            };
            string[] r6 =
            {
                "66.5", "84.7", "", "", "", "865", "", "", "", "", "", "", "", "", "", "", ""
            };
            string[] r7 =
            {
                "66.0", "84.4", "", "", "", "850", "", "", "", "", "", "", "", "", "", "", ""
            };
            string[] r8 =
           {
                "65.5", "84.1", "", "", "", "836", "", "", "", "", "", "", "", "", "", "", ""
            };
            // The surface Rockwell columns HR15N, HR30N and HR45N get values from r9 (HRC 65.0)
            // onward. In r3 to r8 only HRC, HRA and HV are filled.
            string[] r9 =
            {
                "65.0", "83.9", "92.2", "81.3", "71.7", "822", "", "", "", "", "", "", "", "", "", "", ""
            };
            string[] r10 =
            {
                "64.5", "83.6", "92.1", "81.0", "71.2", "809", "", "", "", "", "", "", "", "", "", "", ""
            };
            string[] r11 =
            {
                "64.0", "83.3", "91.9", "80.6", "70.6", "795", "", "", "", "", "", "", "", "", "", "", ""
            };
            string[] r12 =
            {
                "63.5", "83.1", "91.8", "80.2", "70.1", "782", "", "", "", "", "", "", "", "", "", "", ""
            };
            string[] r13 =
            {
                "63.0", "82.8", "91.7", "79.8", "69.5", "770", "", "", "", "", "", "", "", "", "", "", ""
            };
            string[] r14 =
            {
                "62.5", "82.5", "91.5", "79.4", "69.0", "757", "", "", "", "", "", "", "", "", "", "", ""
            };
            string[] r15 =
            {
                "62.0", "82.2", "91.4", "79.0", "68.4", "745", "", "", "", "", "", "", "", "", "", "", ""
            };
            string[] r16 =
            {
                "61.5", "82.0", "91.2", "78.6", "67.9", "733", "", "", "", "", "", "", "", "", "", "", ""
            };
            string[] r17 =
           {
                "61.0", "81.7", "91.0", "78.1", "67.3", "721", "", "", "", "", "", "", "", "", "", "", ""
            };
            // HBW first has a value in r18 (HRC 60.5), 650. It runs down to r59 (HRC 40.0) and is
            // blank below that.
            string[] r18 =
            {
                "60.5", "81.4", "90.8", "77.7", "66.8", "710", "", "650", "", "", "", "", "", "", "", "", ""
            };
            // The ultra-high-strength column (index 15) is the first strength column with values,
            // starting at r19 with 2639 MPa at HRC 60.0.
            string[] r19 =
            {
                "60.0", "81.2", "90.6", "77.3", "66.2", "698", "", "647", "", "", "", "", "", "", "", "2639", ""
            };
            string[] r20 =
            {
                "59.5", "80.9", "90.4", "76.9", "65.6", "687", "", "643", "", "", "", "", "", "", "", "2572", ""
            };
            string[] r21 =
            {
                "59.0", "80.6", "90.2", "76.5", "65.1", "676", "", "639", "", "", "", "", "", "", "", "2509", ""
            };
            string[] r22 =
            {
                "58.5", "80.3", "90.0", "76.1", "64.5", "666", "", "634", "", "", "", "", "", "", "", "2448", ""
            };
            string[] r23 =
            {
                "58.0", "80.1", "89.8", "75.6", "63.9", "655", "", "628", "", "", "", "", "", "", "", "2390", ""
            };
            string[] r24 =
            {
                "57.5", "79.8", "89.6", "75.2", "63.4", "645", "", "622", "", "", "", "", "", "", "", "2334", ""
            };
            string[] r25 =
           {
                "57.0", "79.5", "89.4", "74.8", "62.8", "635", "", "616", "", "", "", "", "", "", "", "2281", ""
            };
            string[] r26 =
            {
                "56.5", "79.3", "89.1", "74.4", "62.2", "625", "", "608", "", "", "", "", "", "", "", "2230", ""
            };
            string[] r27 =
            {
                "56.0", "79.0", "88.9", "73.9", "61.7", "615", "", "601", "", "", "", "", "", "", "", "2181", ""
            };
            string[] r28 =
            {
                "55.5", "78.7", "88.6", "73.5", "61.1", "606", "", "593", "", "", "", "", "", "", "", "2135", ""
            };
            // From r29 (HRC 55.0) the CrV, CrNi and CrMnSi columns (indexes 10, 11 and 14) fill
            // in, while C, Cr, CrMo and CrNiMo are still blank.
            string[] r29 =
            {
                "55.0", "78.5", "88.4", "73.1", "60.5", "596", "", "585", "", "", "2026", "2058", "", "", "2045", "2090", ""
            };
            string[] r30 =
            {
                "54.5", "78.2", "88.1", "72.6", "59.9", "587", "", "577", "", "", "1993", "2022", "", "", "2008", "2047", ""
            };
            string[] r31 =
            {
                "54.0", "77.9", "87.9", "72.2", "59.4", "578", "", "569", "", "", "1961", "1986", "", "", "1971", "2006", ""
            };
            string[] r32 =
            {
                "53.5", "77.7", "87.6", "71.8", "58.8", "569", "", "561", "", "", "1930", "1951", "", "", "1936", "1966", ""
            };
            // CrMo and CrNiMo (indexes 12 and 13) start at r33, HRC 53.0.
            string[] r33 =
            {
                "53.0", "77.4", "87.4", "71.3", "58.2", "561", "", "552", "", "", "1899", "1917", "1888", "1947", "1901", "1929", ""
            };
            string[] r34 =
            {
                "52.5", "77.1", "87.1", "70.9", "57.6", "552", "", "544", "", "", "1869", "1883", "1856", "1914", "1867", "1892", ""
            };
            // Cr steel (index 9) joins at r35, HRC 52.0.
            string[] r35 =
            {
                "52.0", "76.9", "86.8", "70.4", "57.1", "544", "", "535", "", "1845", "1839", "1850", "1825", "1881", "1834", "1857", ""
            };
            string[] r36 =
            {
                "51.5", "76.6", "86.6", "70.0", "56.5", "535", "", "527", "", "1806", "1809", "1818", "1794", "1850", "1801", "1824", ""
            };
            string[] r37 =
            {
                "51.0", "76.3", "86.3", "69.5", "55.9", "527", "", "518", "", "1768", "1780", "1786", "1764", "1819", "1770", "1792", ""
            };
            string[] r38 =
            {
                "50.5", "76.1", "86.0", "69.1", "55.3", "520", "", "510", "", "1732", "1752", "1755", "1735", "1788", "1739", "1761", ""
            };
            // From r39 (HRC 50.0) the carbon and stainless columns are filled too, so every
            // strength column has a value. Only HBS (index 6) is still blank.
            string[] r39 =
            {
                "50.0", "75.8", "85.7", "68.6", "54.7", "512", "", "502", "1710", "1698", "1724", "1724", "1706", "1758", "1709", "1731", "1725"
            };
            string[] r40 =
            {
                "49.5", "75.5", "85.5", "68.2", "54.2", "504", "", "494", "1681", "1665", "1697", "1695", "1677", "1728", "1679", "1702", "1689"
            };
            string[] r41 =
            {
                "49.0", "75.3", "85.2", "67.7", "53.6", "497", "", "486", "1653", "1633", "1670", "1665", "1649", "1699", "1651", "1674", "1655"
            };
            string[] r42 =
            {
                "48.5", "75.0", "84.9", "67.3", "53.0", "489", "", "478", "1626", "1603", "1643", "1636", "1622", "1671", "1623", "1646", "1623"
            };
            string[] r43 =
            {
                "48.0", "74.7", "84.6", "66.8", "52.4", "482", "", "470", "1600", "1574", "1617", "1608", "1595", "1643", "1595", "1620", "1592"
            };
            string[] r44 =
            {
                "47.5", "74.5", "84.3", "66.4", "51.8", "475", "", "463", "1575", "1546", "1591", "1581", "1568", "1616", "1569", "1594", "1562"
            };
            // HBS starts at r45 (HRC 47.0). From here to r59 each of the 17 cells in a row holds a
            // value, the only stretch of fully filled rows.
            string[] r45 =
            {
                "47.0", "74.2", "84.0", "65.9", "51.2", "468", "449", "455", "1550", "1519", "1566", "1554", "1542", "1589", "1543", "1569", "1533"
            };
            string[] r46 =
            {
                "46.5", "73.9", "83.7", "65.5", "50.7", "461", "442", "448", "1526", "1493", "1541", "1527", "1517", "1563", "1517", "1544", "1505"
            };
            string[] r47 =
            {
                "46.0", "73.7", "83.5", "65.0", "50.1", "454", "436", "441", "1503", "1468", "1517", "1502", "1492", "1537", "1493", "1520", "1479"
            };
            string[] r48 =
            {
                "45.5", "73.4", "83.2", "64.6", "49.5", "448", "430", "435", "1481", "1444", "1493", "1476", "1468", "1512", "1469", "1496", "1453"
            };
            string[] r49 =
            {
                "45.0", "73.2", "82.9", "64.1", "48.9", "441", "424", "428", "1459", "1420", "1469", "1451", "1444", "1487", "1445", "1473", "1429"
            };
            string[] r50 =
            {
                "44.5", "72.9", "82.6", "63.6", "48.3", "435", "418", "422", "1438", "1398", "1446", "1427", "1420", "1462", "1422", "1450", "1405"
            };
            string[] r51 =
            {
                "44.0", "72.6", "82.3", "63.2", "47.7", "428", "413", "415", "1417", "1376", "1424", "1404", "1397", "1439", "1400", "1427", "1383"
            };
            string[] r52 =
            {
                "43.5", "72.4", "82.0", "62.7", "47.1", "422", "407", "409", "1397", "1355", "1401", "1380", "1375", "1415", "1378", "1404", "1361"
            };
            string[] r53 =
            {
                "43.0", "72.1", "81.7", "62.3", "46.5", "416", "401", "403", "1378", "1335", "1380", "1358", "1353", "1392", "1357", "1381", "1339"
            };
            string[] r54 =
            {
                "42.5", "71.8", "81.4", "61.8", "45.9", "410", "396", "397", "1359", "1315", "1358", "1336", "1331", "1370", "1336", "1359", "1319"
            };
            string[] r55 =
            {
                "42.0", "71.6", "81.1", "61.3", "45.4", "404", "391", "392", "1340", "1296", "1337", "1314", "1310", "1348", "1316", "1336", "1299"
            };
            string[] r56 =
            {
                "41.5", "71.3", "80.8", "60.9", "44.8", "398", "385", "386", "1322", "1278", "1317", "1293", "1289", "1327", "1296", "1313", "1280"
            };
            string[] r57 =
            {
                "41.0", "71.1", "80.5", "60.4", "44.2", "393", "380", "381", "1305", "1260", "1296", "1273", "1269", "1306", "1277", "1290", "1262"
            };
            string[] r58 =
            {
                "40.5", "70.8", "80.2", "60.0", "43.6", "387", "375", "375", "1288", "1242", "1276", "1252", "1249", "1285", "1258", "1267", "1244"
            };
            string[] r59 =
            {
                "40.0", "70.5", "79.9", "59.5", "43.0", "381", "370", "370", "1271", "1225", "1257", "1233", "1230", "1265", "1240", "1243", "1226"
            };
            // From r60 down, HBW (index 7) is blank again; its last value, 370, is in r59.
            string[] r60 =
            {
                "39.5", "70.3", "79.6", "59.0", "42.4", "376", "365", "", "1254", "1208", "1238", "1214", "1211", "1245", "1222", "1219", "1209"
            };
            string[] r61 =
            {
                "39.0", "70.0", "79.3", "58.6", "41.8", "371", "360", "", "1238", "1192", "1219", "1195", "1192", "1226", "1204", "1195", "1193"
            };
            string[] r62 =
            {
                "38.5", "69.7", "79.0", "58.1", "41.2", "365", "355", "", "1222", "1176", "1201", "1177", "1174", "1207", "1187", "1170", "1176"
            };
            // The ultra-high-strength column ends with r62 (1170 MPa at HRC 38.5) and is blank
            // from r63 on.
            string[] r63 =
            {
                "38.0", "69.5", "78.7", "57.6", "40.6", "360", "350", "", "1207", "1161", "1183", "1159", "1157", "1189", "1171", "", "1161"
            };
            string[] r64 =
            {
                "37.5", "69.2", "78.4", "57.2", "40.0", "355", "345", "", "1192", "1146", "1165", "1142", "1139", "1171", "1155", "", "1145"
            };
            string[] r65 =
            {
                "37.0", "69.0", "78.1", "56.7", "39.4", "350", "341", "", "1177", "1131", "1148", "1125", "1122", "1153", "1139", "", "1130"
            };
            string[] r66 =
            {
                "36.5", "68.7", "77.8", "56.2", "38.8", "345", "336", "", "1162", "1116", "1131", "1109", "1106", "1136", "1123", "", "1116"
            };
            string[] r67 =
            {
                "36.0", "68.4", "77.5", "55.8", "38.2", "340", "332", "", "1147", "1102", "1114", "1093", "1090", "1119", "1108", "", "1101"
            };
            string[] r68 =
            {
                "35.5", "68.2", "77.2", "55.3", "37.6", "335", "327", "", "1133", "1088", "1098", "1078", "1074", "1103", "1094", "", "1087"
            };
            string[] r69 =
            {
                "35.0", "67.9", "77.0", "54.8", "37.0", "331", "323", "", "1119", "1074", "1082", "1063", "1058", "1087", "1079", "", "1074"
            };
            string[] r70 =
            {
                "34.5", "67.7", "76.7", "54.4", "36.5", "326", "318", "", "1105", "1061", "1067", "1048", "1043", "1071", "1066", "", "1060"
            };
            string[] r71 =
            {
                "34.0", "67.4", "76.4", "53.9", "35.9", "321", "314", "", "1092", "1048", "1051", "1034", "1029", "1056", "1052", "", "1047"
            };
            string[] r72 =
            {
                "33.5", "67.1", "76.1", "53.4", "35.3", "317", "310", "", "1078", "1034", "1036", "1020", "1015", "1041", "1039", "", "1034"
            };
            string[] r73 =
            {
                "33.0", "66.9", "75.8", "53.0", "34.7", "313", "306", "", "1065", "1022", "1022", "1007", "1001", "1027", "1026", "", "1021"
            };
            string[] r74 =
            {
                "32.5", "66.6", "75.5", "52.5", "34.1", "308", "302", "", "1052", "1009", "1007", "994", "987", "1012", "1013", "", "1008"
            };
            string[] r75 =
            {
                "32.0", "66.4", "75.2", "52.0", "33.5", "304", "296", "", "1039", "996", "993", "981", "974", "999", "1001", "", "996"
            };
            string[] r76 =
            {
                "31.5", "66.1", "74.9", "51.6", "32.9", "300", "294", "", "1027", "984", "980", "969", "961", "985", "989", "", "983"
            };
            string[] r77 =
            {
                "31.0", "65.8", "74.7", "51.1", "32.3", "296", "291", "", "1014", "972", "966", "957", "948", "972", "977", "", "971"
            };
            string[] r78 =
            {
                "30.5", "65.6", "74.4", "50.6", "31.7", "292", "287", "", "1002", "960", "953", "946", "936", "959", "965", "", "959"
            };
            string[] r79 =
            {
                "30.0", "65.3", "74.1", "50.2", "31.1", "288", "283", "", "989", "948", "940", "935", "924", "947", "954", "", "947"
            };
            string[] r80 =
            {
                "29.5", "65.1", "73.8", "49.7", "30.5", "284", "280", "", "977", "937", "928", "924", "913", "935", "943", "", "936"
            };
            string[] r81 =
            {
                "29.0", "64.8", "73.5", "49.2", "29.9", "280", "276", "", "965", "925", "915", "914", "902", "923", "933", "", "924"
            };
            string[] r82 =
            {
                "28.5", "64.6", "73.3", "48.7", "29.3", "276", "273", "", "954", "914", "903", "904", "891", "912", "922", "", "913"
            };
            string[] r83 =
            {
                "28.0", "64.3", "73.0", "48.3", "28.7", "273", "269", "", "942", "902", "892", "894", "880", "901", "912", "", "901"
            };
            string[] r84 =
            {
                "27.5", "64.0", "72.7", "47.8", "28.1", "269", "266", "", "930", "891", "880", "885", "870", "890", "902", "", "890"
            };
            string[] r85 =
            {
                "27.0", "63.8", "72.4", "47.3", "27.5", "266", "263", "", "919", "880", "869", "876", "860", "879", "893", "", "879"
            };
            string[] r86 =
            {
                "26.5", "63.5", "72.2", "46.9", "26.9", "262", "260", "", "908", "870", "858", "867", "850", "869", "883", "", "868"
            };
            string[] r87 =
            {
                "26.0", "63.3", "71.9", "46.4", "26.3", "259", "257", "", "897", "859", "847", "859", "840", "859", "874", "", "858"
            };
            string[] r88 =
            {
                "25.5", "63.0", "71.6", "45.9", "25.7", "256", "254", "", "886", "848", "837", "851", "831", "850", "865", "", "847"
            };
            // CrNiMo (index 13) ends with r88 (HRC 25.5) and is blank in r89 to r99.
            string[] r89 =
            {
                "25.0", "62.8", "71.4", "45.5", "25.1", "253", "251", "", "875", "838", "826", "843", "822", "", "856", "", "837"
            };
            string[] r90 =
            {
                "24.5", "62.5", "71.1", "45.0", "24.5", "250", "248", "", "864", "828", "816", "836", "813", "", "848", "", "826"
            };
            string[] r91 =
            {
                "24.0", "62.2", "70.8", "44.5", "23.9", "247", "245", "", "854", "818", "807", "829", "805", "", "840", "", "816"
            };
            string[] r92 =
            {
                "23.5", "62.0", "70.6", "44.0", "23.3", "244", "242", "", "843", "808", "797", "822", "797", "", "832", "", "806"
            };
            string[] r93 =
            {
                "23.0", "61.7", "70.3", "43.6", "22.7", "241", "240", "", "833", "798", "788", "815", "789", "", "824", "", "796"
            };
            string[] r94 =
            {
                "22.5", "61.5", "70.0", "43.1", "22.1", "238", "237", "", "823", "788", "779", "809", "781", "", "816", "", "786"
            };
            string[] r95 =
            {
                "22.0", "61.2", "69.8", "42.6", "21.5", "235", "234", "", "813", "779", "770", "803", "774", "", "809", "", "777"
            };
            string[] r96 =
            {
                "21.5", "61.0", "69.5", "42.2", "21.0", "233", "232", "", "803", "769", "761", "797", "767", "", "801", "", "767"
            };
            string[] r97 =
            {
                "21.0", "60.7", "69.3", "41.7", "20.4", "230", "229", "", "793", "760", "753", "792", "760", "", "794", "", "758"
            };
            string[] r98 =
            {
                "20.5", "60.4", "69.0", "41.2", "19.8", "228", "227", "", "784", "751", "744", "787", "753", "", "788", "", "749"
            };
            // Last data row, HRC 20.0. Every array, from r1 to here, holds 17 entries to match the
            // 17 columns.
            string[] r99 =
            {
                "20.0", "60.2", "68.8", "40.7", "19.2", "226", "225", "", "774", "742", "736", "782", "747", "", "781", "", "740"
            };
            // Rows are added in display order: r1 becomes row 0, r2 row 1, r3 row 2 and so on to
            // r99 as row 98. A string[] is accepted by the params object[] overload through array
            // covariance, so each element becomes one cell rather than the whole array landing in
            // the first cell.
            dataGridView1.Rows.Add(r1);
            dataGridView1.Rows.Add(r2);
            dataGridView1.Rows.Add(r3);
            dataGridView1.Rows.Add(r4);
            dataGridView1.Rows.Add(r5);
            dataGridView1.Rows.Add(r6);
            dataGridView1.Rows.Add(r7);
            dataGridView1.Rows.Add(r8);
            dataGridView1.Rows.Add(r9);
            dataGridView1.Rows.Add(r10);
            dataGridView1.Rows.Add(r11);
            dataGridView1.Rows.Add(r12);
            dataGridView1.Rows.Add(r13);
            dataGridView1.Rows.Add(r14);
            dataGridView1.Rows.Add(r15);
            dataGridView1.Rows.Add(r16);
            dataGridView1.Rows.Add(r17);
            dataGridView1.Rows.Add(r18);
            dataGridView1.Rows.Add(r19);
            dataGridView1.Rows.Add(r20);
            dataGridView1.Rows.Add(r21);
            dataGridView1.Rows.Add(r22);
            dataGridView1.Rows.Add(r23);
            dataGridView1.Rows.Add(r24);
            dataGridView1.Rows.Add(r25);
            dataGridView1.Rows.Add(r26);
            dataGridView1.Rows.Add(r27);
            dataGridView1.Rows.Add(r28);
            dataGridView1.Rows.Add(r29);
            dataGridView1.Rows.Add(r30);
            dataGridView1.Rows.Add(r31);
            dataGridView1.Rows.Add(r32);
            dataGridView1.Rows.Add(r33);
            dataGridView1.Rows.Add(r34);
            dataGridView1.Rows.Add(r35);
            dataGridView1.Rows.Add(r36);
            dataGridView1.Rows.Add(r37);
            dataGridView1.Rows.Add(r38);
            dataGridView1.Rows.Add(r39);
            dataGridView1.Rows.Add(r40);
            dataGridView1.Rows.Add(r41);
            dataGridView1.Rows.Add(r42);
            dataGridView1.Rows.Add(r43);
            dataGridView1.Rows.Add(r44);
            dataGridView1.Rows.Add(r45);
            dataGridView1.Rows.Add(r46);
            dataGridView1.Rows.Add(r47);
            dataGridView1.Rows.Add(r48);
            dataGridView1.Rows.Add(r49);
            dataGridView1.Rows.Add(r50);
            dataGridView1.Rows.Add(r51);
            dataGridView1.Rows.Add(r52);
            dataGridView1.Rows.Add(r53);
            dataGridView1.Rows.Add(r54);
            dataGridView1.Rows.Add(r55);
            dataGridView1.Rows.Add(r56);
            dataGridView1.Rows.Add(r57);
            dataGridView1.Rows.Add(r58);
            dataGridView1.Rows.Add(r59);
            dataGridView1.Rows.Add(r60);
            dataGridView1.Rows.Add(r61);
            dataGridView1.Rows.Add(r62);
            dataGridView1.Rows.Add(r63);
            dataGridView1.Rows.Add(r64);
            dataGridView1.Rows.Add(r65);
            dataGridView1.Rows.Add(r66);
            dataGridView1.Rows.Add(r67);
            dataGridView1.Rows.Add(r68);
            dataGridView1.Rows.Add(r69);
            dataGridView1.Rows.Add(r70);
            dataGridView1.Rows.Add(r71);
            dataGridView1.Rows.Add(r72);
            dataGridView1.Rows.Add(r73);
            dataGridView1.Rows.Add(r74);
            dataGridView1.Rows.Add(r75);
            dataGridView1.Rows.Add(r76);
            dataGridView1.Rows.Add(r77);
            dataGridView1.Rows.Add(r78);
            dataGridView1.Rows.Add(r79);
            dataGridView1.Rows.Add(r80);
            dataGridView1.Rows.Add(r81);
            dataGridView1.Rows.Add(r82);
            dataGridView1.Rows.Add(r83);
            dataGridView1.Rows.Add(r84);
            dataGridView1.Rows.Add(r85);
            dataGridView1.Rows.Add(r86);
            dataGridView1.Rows.Add(r87);
            dataGridView1.Rows.Add(r88);
            dataGridView1.Rows.Add(r89);
            dataGridView1.Rows.Add(r90);
            dataGridView1.Rows.Add(r91);
            dataGridView1.Rows.Add(r92);
            dataGridView1.Rows.Add(r93);
            dataGridView1.Rows.Add(r94);
            dataGridView1.Rows.Add(r95);
            dataGridView1.Rows.Add(r96);
            dataGridView1.Rows.Add(r97);
            dataGridView1.Rows.Add(r98);
            // After this call the grid holds 99 rows, which the frozen row and the row-0 and row-1
            // merge rectangles below depend on.
            dataGridView1.Rows.Add(r99);
            //合并列标题
            dataGridView1.MergeColumnTitle.Add(new System.Drawing.Point(0, 7));
            // The two points pair columns 0 to 7 (the header text shared by the hardness scales)
            // and columns 8 to 16 (the shared strength header). The line after this freezes row 1;
            // in a DataGridView freezing a row also freezes every row above it, so both title rows
            // stay in view while the 97 data rows scroll. Indexing Rows[1] needs at least two
            // rows, hence it comes after the adds.
            dataGridView1.MergeColumnTitle.Add(new System.Drawing.Point(8, 16));
            //列标题冻结
            dataGridView1.Rows[1].Frozen = true;
            //合并单元格
            dataGridView1.MergeRectangle.Add(new System.Drawing.Rectangle(0, 0, 1, 0));
            // Read as start column, start row, end column, end row, these values line up with the
            // repeated titles. Rectangle (0, 0, 1, 0) covers the two Rockwell cells of row 0, and
            // this one covers columns 2 to 4 of row 0, which all read as surface Rockwell.
            dataGridView1.MergeRectangle.Add(new System.Drawing.Rectangle(2, 0, 4, 0));
            // Columns 6 and 7 of row 0 both hold the Brinell title with its load ratio, so they
            // form one span on the top row.
            dataGridView1.MergeRectangle.Add(new System.Drawing.Rectangle(6, 0, 7, 0));
            // Each steel column gets its own span over rows 0 and 1, because r1 and r2 repeat the
            // same name there. Column 8, for instance, reads C钢 in both rows.
            dataGridView1.MergeRectangle.Add(new System.Drawing.Rectangle(8, 0, 8, 1));
            dataGridView1.MergeRectangle.Add(new System.Drawing.Rectangle(9, 0, 9, 1));
            dataGridView1.MergeRectangle.Add(new System.Drawing.Rectangle(10, 0, 10, 1));
            dataGridView1.MergeRectangle.Add(new System.Drawing.Rectangle(11, 0, 11, 1));
            dataGridView1.MergeRectangle.Add(new System.Drawing.Rectangle(12, 0, 12, 1));
            dataGridView1.MergeRectangle.Add(new System.Drawing.Rectangle(13, 0, 13, 1));
            dataGridView1.MergeRectangle.Add(new System.Drawing.Rectangle(14, 0, 14, 1));
            dataGridView1.MergeRectangle.Add(new System.Drawing.Rectangle(15, 0, 15, 1));
            // The last span covers the stainless column, index 16, the final column added by
            // AddRange.
            dataGridView1.MergeRectangle.Add(new System.Drawing.Rectangle(16, 0, 16, 1));
        }
    }
}
