/*
 * Builds the low-carbon steel hardness-to-tensile-strength page and dispatches tree-node
 * selections to page builders, all inside the partial form 窗体_Form1. Control flows from a tree
 * selection into TreeView_AfterSelect, which matches the node text and toggles the shared
 * WS_RTB_INFO and Panel controls. For every page except 弹簧设计 it then calls a builder that fills
 * Panel. The low-carbon builder clears Panel and recreates its title and grid on each call, so
 * repeated selections show one fresh copy. Dispose releases the form's component container when
 * the form is disposed explicitly.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {
        /// <summary>
        /// Rebuilds the panel contents from scratch: a bold title label, then a DataGridViewEx with
        /// eight read-only columns and 84 rows. The first three rows are heading rows entered as
        /// ordinary data, and the other 81 hold conversion values. Nothing is read from a file or
        /// computed, because every value is a literal string. Editing the table therefore means
        /// editing the row arrays and keeping eight entries per row, in column order.
        /// </summary>
        private void BlackMetal_Hardness2Strength_LowCarbonSteel()
        {
            // Clearing first lets the tree handler call this method on every selection without
            // stacking a second title and grid over the page shown before.
            Panel.Controls.Clear();
            var Title = new Label();
            Panel.Controls.Add(Title);
            Title.AutoSize = false;
            Title.Location = new Point(0, 0);
            // The width is taken from the panel once, at build time, and is 30 pixels narrower.
            // Nothing here ties the label to later panel resizes, so it keeps this width until the
            // page is rebuilt.
            Title.Size = new Size(Panel.Width - 30, 30);
            Title.Font = new Font("宋体", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            // The leading NewLine pushes the visible title onto the label's second line, and the
            // run of spaces shifts it to the right. Both lines must fit in the 30-pixel height set
            // above.
            Title.Text = System.Environment.NewLine
                + "                              低碳钢硬度与强度换算值（GB/T 1172-1999）";
            // These style objects take effect only where they are assigned below: 3 becomes the
            // grid default, 4 the column-header style, 5 the row-header style, and 7 the
            // per-column style that centres every data cell.
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            var dataGridViewCellStyle7 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            // Wrapping in the default style lets the "\n" inside the strength heading cells break
            // into two lines. Combined with AutoSizeRowsMode.AllCells below, this makes those
            // heading rows taller than the 20-pixel minimum.
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            var dataGridView = new DataGridViewEx(Panel);
            // Editing is blocked here for the whole grid and again on each column. Because users
            // also cannot add or delete rows, the row count stays at 84, which keeps the fixed
            // indexes used by the merge entries and by Rows[2] valid.
            dataGridView.ReadOnly = true;
            dataGridView.AutoResizeColumns();
            dataGridView.AllowUserToAddRows = false;
            dataGridView.AllowUserToDeleteRows = false;
            dataGridView.AllowUserToResizeColumns = false;
            dataGridView.GridColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            // The header height is fixed at 25 pixels and cannot be dragged, because resizing is
            // disabled on the next line.
            dataGridView.ColumnHeadersHeight = 25;
            dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            // The 20-pixel row headers plus eight columns of 80 pixels use 660 of the grid's
            // 680-pixel width. The remaining 20 pixels are left for borders and the vertical
            // scroll bar.
            dataGridView.RowHeadersWidth = 20;
            dataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView.RowTemplate.MinimumHeight = 20;
            dataGridView.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView.ShowCellToolTips = false;
            dataGridView.ShowEditingIcon = false;
            // Only a vertical scroll bar is offered, so the column widths must fit within the grid
            // width set on the next line.
            dataGridView.ScrollBars = ScrollBars.Vertical;
            // At 720 pixels tall the grid cannot show 84 rows of at least 20 pixels each (1680
            // pixels or more), so most value rows are reached by scrolling.
            dataGridView.Size = new Size(680, 720);
            var Column0 = new DataGridViewTextBoxColumn();
            var Column1 = new DataGridViewTextBoxColumn();
            var Column2 = new DataGridViewTextBoxColumn();
            var Column3 = new DataGridViewTextBoxColumn();
            var Column4 = new DataGridViewTextBoxColumn();
            var Column5 = new DataGridViewTextBoxColumn();
            var Column6 = new DataGridViewTextBoxColumn();
            var Column7 = new DataGridViewTextBoxColumn();
            // The order of this array fixes how every row array is read: entry i of a row goes
            // into column i. The columns are configured after being added, which works because the
            // same column objects are referenced.
            dataGridView.Columns.AddRange(new DataGridViewColumn[] { Column0, Column1, Column2, Column3, Column4, Column5, Column6, Column7 });
            // All eight columns share this one width, so changing it here resizes every column
            // together.
            int WidthClass = 80;
            Column0.DefaultCellStyle = dataGridViewCellStyle7;
            Column0.Frozen = false;
            // Seven of the columns get the identical header 硬度, so the visible header does not
            // tell them apart. The scale names appear only in heading rows 0 to 2 and in each
            // column's Name, which is the key for lookups such as Columns["HV"]. Columns 5 and 6
            // are named HBS10 and HBS30, while their row-1 cells both read HBS.
            Column0.HeaderText = "硬度";
            Column0.Name = "HRB";
            Column0.ReadOnly = true;
            Column0.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column0.Width = WidthClass;
            Column1.DefaultCellStyle = dataGridViewCellStyle7;
            Column1.Frozen = false;
            Column1.HeaderText = "硬度";
            Column1.Name = "HR15T";
            Column1.ReadOnly = true;
            Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column1.Width = WidthClass;
            Column2.DefaultCellStyle = dataGridViewCellStyle7;
            Column2.Frozen = false;
            Column2.HeaderText = "硬度";
            Column2.Name = "HR30T";
            Column2.ReadOnly = true;
            Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column2.Width = WidthClass;
            Column3.DefaultCellStyle = dataGridViewCellStyle7;
            Column3.Frozen = false;
            Column3.HeaderText = "硬度";
            Column3.Name = "HR45T";
            Column3.ReadOnly = true;
            Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column3.Width = WidthClass;
            Column4.DefaultCellStyle = dataGridViewCellStyle7;
            Column4.Frozen = false;
            Column4.HeaderText = "硬度";
            Column4.Name = "HV";
            Column4.ReadOnly = true;
            Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column4.Width = WidthClass;
            Column5.DefaultCellStyle = dataGridViewCellStyle7;
            Column5.Frozen = false;
            Column5.HeaderText = "硬度";
            Column5.Name = "HBS10";
            Column5.ReadOnly = true;
            Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column5.Width = WidthClass;
            Column6.DefaultCellStyle = dataGridViewCellStyle7;
            Column6.Frozen = false;
            Column6.HeaderText = "硬度";
            Column6.Name = "HBS30";
            Column6.ReadOnly = true;
            Column6.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column6.Width = WidthClass;
            Column7.DefaultCellStyle = dataGridViewCellStyle7;
            Column7.Frozen = false;
            // This is the only column whose header differs from the seven hardness columns. Its
            // three heading rows all repeat 抗拉强度 with a unit line.
            Column7.HeaderText = "抗拉强度";
            Column7.Name = "KLQD";
            Column7.ReadOnly = true;
            Column7.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column7.Width = WidthClass;
            // Rows 0 to 2 hold three heading levels as data: the test family, the scale, and, for
            // the two Brinell columns, the load ratio F/D2. Neighbouring cells with identical text
            // line up with the Rectangle entries added at the end of the method.
            string[] row0 = { "洛氏", "表面洛氏", "表面洛氏", "表面洛氏", "维氏", "布氏", "布氏", "抗拉强度\n  /MPa" };
            string[] row1 = { "HRB", "HR15T", "HR30T", "HR45T", "HV", "HBS", "HBS", "抗拉强度\n  /MPa" };
            string[] row2 = { "HRB", "HR15T", "HR30T", "HR45T", "HV", "F/D2=10", "F/D2=30", "抗拉强度\n  /MPa" };
            // The data rows run from HRB 100.0 down to 60.0 in steps of 0.5, which makes 81 rows,
            // and each row reads across as one equivalence. For example, row23 says HRB 90.0
            // matches HR15T 88.7, HR30T 75.3, HR45T 61.4, HV 183, Brinell at F/D2=30 of 176, and a
            // tensile strength of 617 MPa.
            string[] row3 = { "100.0", "91.5", "81.7", "71.7", "233", "", "232", "788" };
            string[] row4 = { "99.5", "91.3", "81.4", "71.2", "230", "", "229", "778" };
            string[] row5 = { "99.0", "91.2", "81.0", "70.7", "227", "", "226", "768" };
            string[] row6 = { "98.5", "91.1", "80.7", "70.2", "225", "", "222", "758" };
            string[] row7 = { "98.0", "90.9", "80.4", "69.6", "222", "", "218", "749" };
            string[] row8 = { "97.5", "90.8", "80.1", "69.1", "219", "", "215", "739" };
            string[] row9 = { "97.0", "90.6", "79.8", "68.6", "216", "", "212", "730" };
            string[] row10 = { "96.5", "90.5", "79.4", "68.1", "214", "", "209", "721" };
            string[] row11 = { "96.0", "90.4", "79.1", "67.6", "211", "", "206", "712" };
            string[] row12 = { "95.5", "90.2", "78.8", "67.1", "208", "", "203", "703" };
            string[] row13 = { "95.0", "90.1", "78.5", "66.5", "206", "", "200", "695" };
            string[] row14 = { "94.5", "89.9", "78.2", "66.0", "203", "", "197", "686" };
            string[] row15 = { "94.0", "89.8", "77.8", "65.5", "201", "", "195", "678" };
            string[] row16 = { "93.5", "89.7", "77.5", "65.0", "199", "", "192", "670" };
            string[] row17 = { "93.0", "89.5", "77.2", "64.5", "196", "", "189", "662" };
            string[] row18 = { "92.5", "89.4", "76.9", "64.0", "194", "", "187", "654" };
            string[] row19 = { "92.0", "89.3", "76.6", "63.4", "191", "", "184", "646" };
            string[] row20 = { "91.5", "89.1", "76.2", "62.9", "189", "", "182", "639" };
            string[] row21 = { "91.0", "89.0", "75.9", "62.4", "187", "", "180", "631" };
            string[] row22 = { "90.5", "88.8", "75.6", "61.9", "185", "", "178", "624" };
            string[] row23 = { "90.0", "88.7", "75.3", "61.4", "183", "", "176", "617" };
            string[] row24 = { "89.5", "88.6", "75.0", "60.9", "180", "", "174", "609" };
            string[] row25 = { "89.0", "88.4", "74.6", "60.3", "178", "", "172", "603" };
            string[] row26 = { "88.5", "88.3", "74.3", "59.8", "176", "", "170", "596" };
            string[] row27 = { "88.0", "88.1", "74.0", "59.3", "174", "", "168", "589" };
            string[] row28 = { "87.5", "88.0", "73.7", "58.8", "172", "", "166", "582" };
            string[] row29 = { "87.0", "87.9", "73.4", "58.3", "170", "", "164", "576" };
            string[] row30 = { "86.5", "87.7", "73.0", "57.8", "168", "", "163", "570" };
            string[] row31 = { "86.0", "87.6", "72.7", "57.2", "166", "", "161", "563" };
            string[] row32 = { "85.5", "87.5", "72.4", "56.7", "165", "", "159", "557" };
            string[] row33 = { "85.0", "87.3", "72.1", "56.2", "163", "", "158", "551" };
            string[] row34 = { "84.5", "87.2", "71.8", "55.7", "161", "", "156", "546" };
            string[] row35 = { "84.0", "87.0", "71.4", "55.2", "159", "", "155", "540" };
            string[] row36 = { "83.5", "86.9", "71.1", "54.7", "157", "", "154", "534" };
            string[] row37 = { "83.0", "86.8", "70.8", "54.1", "156", "", "152", "529" };
            // Starting at HRB 82.5 the Brinell value moves from the F/D2=30 column to the F/D2=10
            // column. Every data row fills exactly one of the two and leaves the other as an empty
            // string. For example, HRB 83.0 has 152 under F/D2=30, while HRB 82.5 has 140 under
            // F/D2=10.
            string[] row38 = { "82.5", "86.6", "70.5", "53.6", "154", "140", "", "523" };
            string[] row39 = { "82.0", "86.5", "70.2", "53.1", "152", "138", "", "518" };
            string[] row40 = { "81.5", "86.3", "69.8", "52.6", "151", "137", "", "513" };
            string[] row41 = { "81.0", "86.2", "69.5", "52.1", "149", "136", "", "508" };
            string[] row42 = { "80.5", "86.1", "69.2", "51.6", "148", "134", "", "503" };
            string[] row43 = { "80.0", "85.9", "68.9", "51.0", "146", "133", "", "498" };
            string[] row44 = { "79.5", "85.8", "68.6", "50.5", "145", "132", "", "493" };
            string[] row45 = { "79.0", "85.7", "68.2", "50.0", "143", "130", "", "489" };
            string[] row46 = { "78.5", "85.5", "67.9", "49.5", "142", "129", "", "484" };
            string[] row47 = { "78.0", "85.4", "67.6", "49.0", "140", "128", "", "480" };
            string[] row48 = { "77.5", "85.2", "67.3", "48.5", "139", "127", "", "475" };
            string[] row49 = { "77.0", "85.1", "67.0", "47.9", "138", "126", "", "471" };
            string[] row50 = { "76.5", "85.0", "66.6", "47.4", "136", "125", "", "467" };
            string[] row51 = { "76.0", "84.8", "66.3", "46.9", "135", "124", "", "463" };
            string[] row52 = { "75.5", "84.7", "66.0", "46.4", "134", "123", "", "459" };
            string[] row53 = { "75.0", "84.5", "65.7", "45.9", "132", "122", "", "455" };
            string[] row54 = { "74.5", "84.4", "65.4", "45.4", "131", "121", "", "451" };
            string[] row55 = { "74.0", "84.3", "65.1", "44.8", "130", "120", "", "447" };
            string[] row56 = { "73.5", "84.1", "64.7", "44.3", "129", "119", "", "444" };
            string[] row57 = { "73.0", "84.0", "64.4", "43.8", "128", "118", "", "440" };
            string[] row58 = { "72.5", "83.9", "64.1", "43.3", "126", "117", "", "437" };
            string[] row59 = { "72.0", "83.7", "63.8", "42.8", "125", "116", "", "433" };
            string[] row60 = { "71.5", "83.6", "63.5", "42.3", "124", "115", "", "430" };
            string[] row61 = { "71.0", "83.4", "63.1", "41.7", "123", "115", "", "427" };
            string[] row62 = { "70.5", "83.3", "62.8", "41.2", "122", "114", "", "424" };
            string[] row63 = { "70.0", "83.2", "62.5", "40.7", "121", "113", "", "421" };
            string[] row64 = { "69.5", "83.0", "62.2", "40.2", "120", "112", "", "418" };
            string[] row65 = { "69.0", "82.9", "61.9", "39.7", "119", "112", "", "415" };
            string[] row66 = { "68.5", "82.7", "61.5", "39.2", "118", "111", "", "412" };
            string[] row67 = { "68.0", "82.6", "61.2", "38.6", "117", "110", "", "409" };
            string[] row68 = { "67.5", "82.5", "60.9", "38.1", "116", "110", "", "407" };
            string[] row69 = { "67.0", "82.3", "60.6", "37.6", "115", "109", "", "404" };
            string[] row70 = { "66.5", "82.2", "60.3", "37.1", "115", "108", "", "402" };
            string[] row71 = { "66.0", "82.1", "59.9", "36.6", "114", "108", "", "399" };
            string[] row72 = { "65.5", "81.9", "59.6", "36.1", "113", "107", "", "397" };
            string[] row73 = { "65.0", "81.8", "59.3", "35.5", "112", "107", "", "395" };
            string[] row74 = { "64.5", "81.6", "59.0", "35.0", "111", "106", "", "393" };
            string[] row75 = { "64.0", "81.5", "58.7", "34.5", "110", "106", "", "390" };
            string[] row76 = { "63.5", "81.4", "58.3", "34.0", "110", "105", "", "388" };
            string[] row77 = { "63.0", "81.2", "58.0", "33.5", "109", "105", "", "386" };
            string[] row78 = { "62.5", "81.1", "57.7", "32.9", "108", "104", "", "384" };
            string[] row79 = { "62.0", "80.9", "57.4", "32.4", "108", "104", "", "382" };
            string[] row80 = { "61.5", "80.8", "57.1", "31.9", "107", "103", "", "381" };
            string[] row81 = { "61.0", "80.7", "56.7", "31.4", "106", "103", "", "379" };
            string[] row82 = { "60.5", "80.5", "56.4", "30.9", "105", "102", "", "377" };
            string[] row83 = { "60.0", "80.4", "56.1", "30.4", "105", "102", "", "375" };
            // Rows.Add takes params object[], and a string[] argument converts to object[] by
            // array covariance. Each string therefore lands in its own cell instead of the whole
            // array going into the first cell. The order of the adds makes each row's index equal
            // to the number in its variable name.
            dataGridView.Rows.Add(row0);
            dataGridView.Rows.Add(row1);
            dataGridView.Rows.Add(row2);
            dataGridView.Rows.Add(row3);
            dataGridView.Rows.Add(row4);
            dataGridView.Rows.Add(row5);
            dataGridView.Rows.Add(row6);
            dataGridView.Rows.Add(row7);
            dataGridView.Rows.Add(row8);
            dataGridView.Rows.Add(row9);
            dataGridView.Rows.Add(row10);
            dataGridView.Rows.Add(row11);
            dataGridView.Rows.Add(row12);
            dataGridView.Rows.Add(row13);
            dataGridView.Rows.Add(row14);
            dataGridView.Rows.Add(row15);
            dataGridView.Rows.Add(row16);
            dataGridView.Rows.Add(row17);
            dataGridView.Rows.Add(row18);
            dataGridView.Rows.Add(row19);
            dataGridView.Rows.Add(row20);
            dataGridView.Rows.Add(row21);
            dataGridView.Rows.Add(row22);
            dataGridView.Rows.Add(row23);
            dataGridView.Rows.Add(row24);
            dataGridView.Rows.Add(row25);
            dataGridView.Rows.Add(row26);
            dataGridView.Rows.Add(row27);
            dataGridView.Rows.Add(row28);
            dataGridView.Rows.Add(row29);
            dataGridView.Rows.Add(row30);
            dataGridView.Rows.Add(row31);
            dataGridView.Rows.Add(row32);
            dataGridView.Rows.Add(row33);
            dataGridView.Rows.Add(row34);
            dataGridView.Rows.Add(row35);
            dataGridView.Rows.Add(row36);
            dataGridView.Rows.Add(row37);
            dataGridView.Rows.Add(row38);
            dataGridView.Rows.Add(row39);
            dataGridView.Rows.Add(row40);
            dataGridView.Rows.Add(row41);
            dataGridView.Rows.Add(row42);
            dataGridView.Rows.Add(row43);
            dataGridView.Rows.Add(row44);
            dataGridView.Rows.Add(row45);
            dataGridView.Rows.Add(row46);
            dataGridView.Rows.Add(row47);
            dataGridView.Rows.Add(row48);
            dataGridView.Rows.Add(row49);
            dataGridView.Rows.Add(row50);
            dataGridView.Rows.Add(row51);
            dataGridView.Rows.Add(row52);
            dataGridView.Rows.Add(row53);
            dataGridView.Rows.Add(row54);
            dataGridView.Rows.Add(row55);
            dataGridView.Rows.Add(row56);
            dataGridView.Rows.Add(row57);
            dataGridView.Rows.Add(row58);
            dataGridView.Rows.Add(row59);
            dataGridView.Rows.Add(row60);
            dataGridView.Rows.Add(row61);
            dataGridView.Rows.Add(row62);
            dataGridView.Rows.Add(row63);
            dataGridView.Rows.Add(row64);
            dataGridView.Rows.Add(row65);
            dataGridView.Rows.Add(row66);
            dataGridView.Rows.Add(row67);
            dataGridView.Rows.Add(row68);
            dataGridView.Rows.Add(row69);
            dataGridView.Rows.Add(row70);
            dataGridView.Rows.Add(row71);
            dataGridView.Rows.Add(row72);
            dataGridView.Rows.Add(row73);
            dataGridView.Rows.Add(row74);
            dataGridView.Rows.Add(row75);
            dataGridView.Rows.Add(row76);
            dataGridView.Rows.Add(row77);
            dataGridView.Rows.Add(row78);
            dataGridView.Rows.Add(row79);
            dataGridView.Rows.Add(row80);
            dataGridView.Rows.Add(row81);
            dataGridView.Rows.Add(row82);
            dataGridView.Rows.Add(row83);
            // MergeColumnTitle and MergeRectangle are lists on DataGridViewEx, and how they are
            // drawn is decided inside that class. The values 0 and 6 match the first and last of
            // the seven columns whose header text is 硬度.
            dataGridView.MergeColumnTitle.Add(new System.Drawing.Point(0, 6));
            // Read as first column, first row, last column, last row, (1,0,3,0) covers the three
            // 表面洛氏 cells of row 0. It is not read as a width and height.
            dataGridView.MergeRectangle.Add(new Rectangle(1, 0, 3, 0));
            // Read the same way, this covers the two 布氏 cells in columns 5 and 6 of row 0.
            dataGridView.MergeRectangle.Add(new Rectangle(5, 0, 6, 0));
            // Here the first and last cells coincide, so the entry covers only column 5 of row 1.
            dataGridView.MergeRectangle.Add(new Rectangle(5, 1, 5, 1));
            // This and the next four entries each pair rows 1 and 2 of a single column. In columns
            // 0 to 4 those two rows repeat the same scale name.
            dataGridView.MergeRectangle.Add(new Rectangle(0, 1, 0, 2));
            dataGridView.MergeRectangle.Add(new Rectangle(1, 1, 1, 2));
            dataGridView.MergeRectangle.Add(new Rectangle(2, 1, 2, 2));
            dataGridView.MergeRectangle.Add(new Rectangle(3, 1, 3, 2));
            dataGridView.MergeRectangle.Add(new Rectangle(4, 1, 4, 2));
            // This covers all three heading cells of the strength column, each of which holds the
            // same two-line text.
            dataGridView.MergeRectangle.Add(new Rectangle(7, 0, 7, 2));
            // Freezing row 2 also freezes rows 0 and 1 above it, so the three heading rows stay in
            // view while the value rows scroll. This must run after the rows are added, because
            // indexing Rows[2] on a grid with fewer rows throws.
            dataGridView.Rows[2].Frozen = true;
        }

        /// <summary>
        /// Dispatches on the exact Text of the selected node. Renaming a node's text without
        /// changing the matching case makes that selection fall to default, and nothing happens.
        /// </summary>
        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            {
                switch (e.Node.Text)
                {
                    // The 弹簧设计 case only swaps visibility and rebuilds nothing. Whatever page was
                    // last built stays inside the hidden panel.
                    case "弹簧设计":
                        WS_RTB_INFO.Visible = true;
                        Panel.Visible = false;
                        break;
                    case "弹簧材料概述":
                        WS_RTB_INFO.Visible = false;
                        // The panel is shown before its builder runs. Some builders receive Panel
                        // as an argument, while others, such as the low-carbon table above, use
                        // the field directly, so both kinds write into the same panel.
                        Panel.Visible = true;
                        Spring_Material(Panel);
                        break;
                    case "弹簧常用材料":
                        WS_RTB_INFO.Visible = false;
                        Panel.Visible = true;
                        Spring_CommonlyMaterial(Panel);
                        break;
                    case "高温材料和温度影响":
                        WS_RTB_INFO.Visible = false;
                        Panel.Visible = true;
                        Spring_Material_Temperature(Panel);
                        break;
                    case "弹簧强化工艺":
                        WS_RTB_INFO.Visible = false;
                        Panel.Visible = true;
                        Spring_Strengthening();
                        break;
                    case "弹簧计算误差":
                        WS_RTB_INFO.Visible = false;
                        Panel.Visible = true;
                        Spring_Cal_Error();
                        break;
                    case "碳钢及合金钢硬度与强度":
                        WS_RTB_INFO.Visible = false;
                        Panel.Visible = true;
                        BlackMetal_Hardness2Strength_AlloySteel();
                        break;
                    case "低碳钢硬度与强度":
                        WS_RTB_INFO.Visible = false;
                        Panel.Visible = true;
                        BlackMetal_Hardness2Strength_LowCarbonSteel();
                        break;
                    // Any other node text leaves both the visibility and the panel contents as
                    // they were.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Only one file of a partial class may declare this override. A true disposing value means
        /// an explicit Dispose call rather than finalization, and only then are the components
        /// released. The base call runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null, so it is checked before Dispose is called on it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
