/*
 * Builds three read-only reference pages for the spring section of the form. Each page clears a
 * container and refills it with new labels, grids or picture boxes. The material page is static
 * and gets its container as a parameter. The strengthening and error pages are instance methods
 * that work on the form's own Panel member. No state is kept between calls: every page is rebuilt
 * from string literals, image resources and the row arrays brought in by the static import of
 * 材料数据.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QRCoder;
using System.Reflection.Emit;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using System.DirectoryServices.ActiveDirectory;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Runtime.InteropServices.ComTypes;
using static System.Resources.ResXFileRef;
using static 机械设计.材料数据;
using System.Security.Cryptography;
using System.Windows.Forms.DataVisualization.Charting;
using ZXing.QrCode.Internal;
using System.Windows.Forms.VisualStyles;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using System.Management;
using System.Net.Mime;
namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {

        /// <summary>
        /// Fills the given container with two headed tables: spring categories with their uses and
        /// usual material grades, then a nine-column material reference grid. The parameter named
        /// Panel hides the form's member of the same name, so everything here goes into the control
        /// passed in.
        /// </summary>
        internal static void Spring_CommonlyMaterial(Control Panel)
        {
            // Removes any previous page first, so calling this again rebuilds the page instead of
            // adding a second copy below the first.
            Panel.Controls.Clear();

            // Section heading with a fixed 40-pixel height. The leading NewLine pushes the bold
            // text down one line inside that height, which gives space above it.
            var knowledge = new System.Windows.Forms.Label();
            Panel.Controls.Add(knowledge);
            knowledge.AutoSize = false;
            knowledge.Location = new System.Drawing.Point(0, 0);
            knowledge.Size = new Size(Panel.Width - 30, 40);
            knowledge.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            knowledge.Text = Environment.NewLine + "  1.弹簧类别和常用材料";

            // These style objects are shared by both grids below. Style 3 is for body cells, 5 for
            // column headers, 6 for row headers, 7 for centred column cells and 8 for left-aligned
            // column cells.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();

            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            // Wrapping is on for body cells so long usage and grade text can break inside a cell.
            // Column headers (style 5) have wrapping off.
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

            // The grid's constructor receives the container. Unlike the labels, the grid is not
            // added through Panel.Controls.Add in this method.
            var data = new DataGridViewEx(Panel);
            data.ReadOnly = true;
            data.AutoResizeColumns();
            data.AllowUserToAddRows = false;
            data.AllowUserToDeleteRows = false;
            data.AllowUserToResizeColumns = false;
            data.GridColor = System.Drawing.SystemColors.MenuHighlight;

            data.DefaultCellStyle = dataGridViewCellStyle3;
            data.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            // Header and row heights are both fixed at 25. This matters for the fixed grid size
            // set further down.
            data.ColumnHeadersHeight = 25;
            data.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            data.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            data.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            data.RowHeadersWidth = 20;
            data.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            data.RowTemplate.Height = 25;
            data.ShowCellToolTips = false;
            data.ShowEditingIcon = false;
            // Scroll bars are off, so the fixed size must hold every row: one 25-pixel header plus
            // 17 rows of 25 is exactly 450. An extra row would need a taller grid or it would be
            // cut off.
            data.ScrollBars = ScrollBars.None;
            data.Size = new System.Drawing.Size(950, 450);
            var grade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            var standard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            var unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // The columns are added first and configured afterwards. The Name values (THLB, THYT,
            // CYCLPH) are the keys for looking the columns up by name.
            data.Columns.AddRange(new DataGridViewColumn[] {grade,standard,unit});
            grade.DefaultCellStyle = dataGridViewCellStyle7;
            grade.Frozen = false;
            grade.HeaderText = "弹簧类别";
            grade.Name = "THLB";
            grade.ReadOnly = true;
            grade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            grade.Width = 130;
            standard.DefaultCellStyle = dataGridViewCellStyle8;
            standard.Frozen = false;
            standard.HeaderText = "用    途";
            standard.Name = "THYT";
            standard.ReadOnly = true;
            standard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            standard.Width = 420;
            unit.DefaultCellStyle = dataGridViewCellStyle8;
            unit.Frozen = false;
            unit.HeaderText = "常用材料牌号";
            unit.Name = "CYCLPH";
            unit.ReadOnly = true;
            unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            unit.Width = 400;
            // Row order matters. The merge rectangles below refer to these rows by zero-based
            // index, so inserting, removing or reordering a row means updating them.
            data.Rows.Add(new string[] { "重型螺旋弹簧","  建筑地基、电站设备、重型推土挖掘设备等","  65，70，85，65Mn，55SiMnVB，60Si2MnA，60Si2CrA" });
            data.Rows.Add(new string[] { "板弹簧","  铁道车辆、载货汽车等悬架弹簧","  55SiMnVB，55CrMnA，60Si2MnA，60CrMnA，60Si2CrA，60CrMnBA" });
            data.Rows.Add(new string[] { "螺旋悬架弹簧","  各种汽车车辆、高速铁道车辆，摩托车辆悬架弹簧","  65Mn，60Si2MnA，60CrMnA，55SiCrA，60Si2CrA" });
            data.Rows.Add(new string[] { "内燃机动力系统弹簧","  汽油、柴油内燃发动机气门弹簧，动力系统的离合器弹簧、自动变速器弹簧","  50CrVA，55SiCrA，（55CrSiVA，65CrSiA，70CrSiNiV等非标材料）" });
            data.Rows.Add(new string[] { "扭杆弹簧","  车用扭杆、稳定杆","  55SiMnVB，55SiCrA" });
            data.Rows.Add(new string[] { "扭杆弹簧","  一般机械结构小扭杆","  T9A，55SiCrA，60Si2MnA，60Si2CrA" });
            data.Rows.Add(new string[] { "螺旋弹簧或薄片弹簧","  一般机械用较小规格的卡、拉、扭弹簧","  70，85，65Mn，50CrVA，55SiCrA" });
            data.Rows.Add(new string[] { "螺旋弹簧或薄片弹簧","  一般机械用较大规格的螺旋弹簧","  70，85，65Mn，50CrVA，55SiCrA，60Si2CrA，60Si2MnA" });
            data.Rows.Add(new string[] { "螺旋弹簧或薄片弹簧","  一般高应力螺旋弹簧","  55SiCrA，60Si2CrA" });
            data.Rows.Add(new string[] { "螺旋弹簧或薄片弹簧","  车用涡卷弹簧、夹箍","  T9A，65Mn，55SiCrA，60Si2CrA" });
            data.Rows.Add(new string[] { "螺旋弹簧或薄片弹簧","  模具用异型截面弹簧","  50CrVA，55SiCrA，60Si2CrA" });
            data.Rows.Add(new string[] { "螺旋弹簧或薄片弹簧","  高工作温度环境（＞400℃）","  W18Cr4V" });
            data.Rows.Add(new string[] { "螺旋弹簧或薄片弹簧","  耐腐蚀环境","  40Cr13，12Cr18Ni9，07Cr17Ni7Al" });
            data.Rows.Add(new string[] { "螺旋弹簧或薄片弹簧","  电气开关、点接触点元件","  H68，QSn4-3，QSn6.5-0.1，QSn6.5-0.4，QBe2" });
            data.Rows.Add(new string[] { "螺旋弹簧或薄片弹簧","  要求无磁性感应和耐腐蚀","  3J21" });
            data.Rows.Add(new string[] { "螺旋弹簧或薄片弹簧","  仪表元件，要求恒温特性","  3J1，3J53" });
            data.Rows.Add(new string[] { "螺旋弹簧或薄片弹簧","  工作在腐蚀气氛，或食品设备","  NCu28-2.5-1.5" });
            // The numbers match column 0 at row indices 4 to 5. These are the two 扭杆弹簧 rows, whose
            // category cell repeats the same text.
            data.MergeRectangle.Add(new Rectangle(0, 4, 0, 5));
            // Column 0 from row index 6 to 16 covers the eleven consecutive 螺旋弹簧或薄片弹簧 rows, the
            // last row added above.
            data.MergeRectangle.Add(new Rectangle(0, 6, 0, 16));


            // Second heading. It copies the first heading's size and uses the same Font object, so
            // both headings look alike. It is also given Location (0,0), the same as the first.
            var knowledge1 = new System.Windows.Forms.Label();
            Panel.Controls.Add(knowledge1);
            knowledge1.AutoSize = false;
            knowledge1.Location = new System.Drawing.Point(0, 0);
            knowledge1.Size = knowledge.Size;
            knowledge1.Font = knowledge.Font;
            knowledge1.Text = Environment.NewLine + "  2.常用弹簧金属材料应用参考";

            // Second grid. It uses the same shared styles as the first, but its rows size to their
            // content instead of a fixed height.
            var data1 = new DataGridViewEx(Panel);
            data1.ReadOnly = true;
            data1.AutoResizeColumns();
            data1.AllowUserToAddRows = false;
            data1.AllowUserToDeleteRows = false;
            data1.AllowUserToResizeColumns = false;
            data1.GridColor = System.Drawing.SystemColors.MenuHighlight;

            data1.DefaultCellStyle = dataGridViewCellStyle3;
            data1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            // The header is 50 high, twice the first grid's. It stays fixed because height
            // resizing is disabled on the next line.
            data1.ColumnHeadersHeight = 50;
            data1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            data1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            data1.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            data1.RowHeadersWidth = 20;
            data1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // With wrapping on and AllCells auto-sizing, each row grows to fit its tallest wrapped
            // cell, never going below 20 pixels. Row heights are therefore unknown in advance.
            data1.RowTemplate.MinimumHeight = 20;
            data1.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            data1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            data1.ShowCellToolTips = false;
            data1.ShowEditingIcon = false;
            // Because row heights vary, the grid keeps a fixed 720-pixel height and turns on a
            // vertical scroll bar instead of fitting every row.
            data1.ScrollBars = ScrollBars.Vertical;

            // The width is taken from the container once, at build time. No Anchor or Dock is set,
            // so later resizing of the container does not change it.
            data1.Size = new System.Drawing.Size(Panel.Width - 60, 720);
            
            var CLLB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            var CYPH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            var CLBZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            var CCGG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            var QBML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            var TXML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            var TJYD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            var TJWD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            var TJYT = new System.Windows.Forms.DataGridViewTextBoxColumn();

            // Nine columns. Each MaterialIntroduction value passed to Rows.Add below fills these
            // columns in this order, from category through recommended use.
            data1.Columns.AddRange(new DataGridViewColumn[] { CLLB, CYPH, CLBZ, CCGG, QBML, TXML, TJYD, TJWD, TJYT });
            CLLB.DefaultCellStyle = dataGridViewCellStyle7;
            CLLB.Frozen = false;
            CLLB.HeaderText = "类别";
            CLLB.Name = "CLLB";
            CLLB.ReadOnly = true;
            CLLB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            CLLB.Width = 50;
            CYPH.DefaultCellStyle = dataGridViewCellStyle8;
            CYPH.Frozen = false;
            CYPH.HeaderText = "常用牌号";
            CYPH.Name = "CYPH";
            CYPH.ReadOnly = true;
            CYPH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            CYPH.Width = 110;
            CLBZ.DefaultCellStyle = dataGridViewCellStyle7;
            CLBZ.Frozen = false;
            CLBZ.HeaderText = "标准号";
            CLBZ.Name = "CLBZ";
            CLBZ.ReadOnly = true;
            CLBZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            CLBZ.Width = 50;
            CCGG.DefaultCellStyle = dataGridViewCellStyle8;
            CCGG.Frozen = false;
            CCGG.HeaderText = "尺寸规格";
            CCGG.Name = "CCGG";
            CCGG.ReadOnly = true;
            CCGG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            CCGG.Width = 100;
            QBML.DefaultCellStyle = dataGridViewCellStyle8;
            QBML.Frozen = false;
            QBML.HeaderText = "切变模量G×10e3/MPa";
            QBML.Name = "QBML";
            QBML.ReadOnly = true;
            QBML.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            QBML.Width = 140;
            TXML.DefaultCellStyle = dataGridViewCellStyle8;
            TXML.Frozen = false;
            TXML.HeaderText = "弹性模量E×10e3/MPa";
            TXML.Name = "TXML";
            TXML.ReadOnly = true;
            TXML.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            TXML.Width = 135;
            TJYD.DefaultCellStyle = dataGridViewCellStyle8;
            TJYD.Frozen = false;
            TJYD.HeaderText = "推荐硬度";
            TJYD.Name = "TJYD";
            TJYD.ReadOnly = true;
            TJYD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            TJYD.Width = 70;
            TJWD.DefaultCellStyle = dataGridViewCellStyle8;
            TJWD.Frozen = false;
            TJWD.HeaderText = "推荐使用温度/℃";
            TJWD.Name = "TJWD";
            TJWD.ReadOnly = true;
            TJWD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            TJWD.Width = 110;
            TJYT.DefaultCellStyle = dataGridViewCellStyle8;
            TJYT.Frozen = false;
            TJYT.HeaderText = "主要特性和推荐用途";
            TJYT.Name = "TJYT";
            TJYT.ReadOnly = true;
            TJYT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            TJYT.Width = 250;
            // 22 rows are added, and the numbers in the names skip. By zero-based index, rows 4 to
            // 6 are MaterialIntroduction7 to 9, rows 7 to 8 are 11 and 12, and rows 15 to 19 are
            // 31 to 35. The merge rectangles depend on this mapping.
            data1.Rows.Add(MaterialIntroduction1);
            data1.Rows.Add(MaterialIntroduction2);
            data1.Rows.Add(MaterialIntroduction3);
            data1.Rows.Add(MaterialIntroduction6);
            data1.Rows.Add(MaterialIntroduction7);
            data1.Rows.Add(MaterialIntroduction8);
            data1.Rows.Add(MaterialIntroduction9);
            data1.Rows.Add(MaterialIntroduction11);
            data1.Rows.Add(MaterialIntroduction12);
            data1.Rows.Add(MaterialIntroduction13);
            data1.Rows.Add(MaterialIntroduction14);
            data1.Rows.Add(MaterialIntroduction15);
            data1.Rows.Add(MaterialIntroduction21);
            data1.Rows.Add(MaterialIntroduction22);
            data1.Rows.Add(MaterialIntroduction23);
            data1.Rows.Add(MaterialIntroduction31);
            data1.Rows.Add(MaterialIntroduction32);
            data1.Rows.Add(MaterialIntroduction33);
            data1.Rows.Add(MaterialIntroduction34);
            data1.Rows.Add(MaterialIntroduction35);
            data1.Rows.Add(MaterialIntroduction36);
            data1.Rows.Add(MaterialIntroduction41);
            // Adds a header labelled 材料 spanning the first columns, called after all rows are in
            // place. It explains why this grid has the taller 50-pixel header.
            data1.AddSpanHeader(0, 3, "材    料");
            // Column 0 is registered in MergeColumn as a whole column. Columns 2 to 5 are merged
            // only over the fixed row ranges listed next.
            data1.MergeColumn.Add(0);
            // Column 2 (standard number) and, on the next line, column 3 (size range) are merged
            // over row indices 4 to 6, the MaterialIntroduction7 to 9 rows.
            data1.MergeRectangle.Add(new Rectangle(2,4,2,6));
            data1.MergeRectangle.Add(new Rectangle(3,4,3,6));
            // Same two columns over row indices 7 to 8, the MaterialIntroduction11 and 12 rows.
            data1.MergeRectangle.Add(new Rectangle(2, 7, 2, 8));
            data1.MergeRectangle.Add(new Rectangle(3, 7, 3, 8));
            // Over row indices 15 to 19 (MaterialIntroduction31 to 35), four columns are merged:
            // standard number, size range, shear modulus and elastic modulus.
            data1.MergeRectangle.Add(new Rectangle(2,15,2,19));
            data1.MergeRectangle.Add(new Rectangle(3,15,3,19));
            data1.MergeRectangle.Add(new Rectangle(4,15,4,19));
            data1.MergeRectangle.Add(new Rectangle(5, 15, 5, 19));
        }
        /// <summary>
        /// Shows a text-only page on heat-treatment and shot-peening strengthening of springs. It
        /// places a single label in the form's own Panel.
        /// </summary>
        private void Spring_Strengthening()
        {
            Panel.Controls.Clear();

            var knowledge = new System.Windows.Forms.Label();
            Panel.Controls.Add(knowledge);
            knowledge.AutoSize = false;
            knowledge.Location = new System.Drawing.Point(0, 0);
            // AutoSize is off and the size is fixed, so the text wraps at the label width.
            // Anything beyond 700 pixels of height is clipped, not scrolled.
            knowledge.Size = new Size(Panel.Width - 10,700);
            // Most of the text is joined with Environment.NewLine, and some paragraphs are split
            // that way mid-sentence. Those breaks stay fixed whatever the label width. The final
            // verbatim section takes its line breaks from the source file's own line endings, not
            // from Environment.NewLine.
            knowledge.Text =

Environment.NewLine+ "1  弹簧的热处理强化工艺" + Environment.NewLine + Environment.NewLine + "1.1  保护气氛热处理" + Environment.NewLine + Environment.NewLine + "    线材直径小于15mm的弹簧、油淬火回火钢丝及韧化处理钢的热处理都采用了保护气氛热处理。保护气氛热处理能够消除表面脱碳和氧化，提高材料的表面质量。" + Environment.NewLine + Environment.NewLine + "1.2  感应加热或保护气氛感应加热热处理" + Environment.NewLine + Environment.NewLine + "    一般在螺旋弹簧成形前的线材上进行，有些弹簧工厂把线材热处理和弹簧制作放在一起以降低成本。感应加热处理具有较好的强化效果，感应加热速度快，有助细化晶粒和减少表面脱碳，可以充分发挥和" + Environment.NewLine + Environment.NewLine + "提高材料的强度和韧性。" + Environment.NewLine + Environment.NewLine + "1.3  表面氮化热处理工艺" + Environment.NewLine + Environment.NewLine + "    高应力气门弹簧或其他高应力离合器弹簧为了达到可靠的疲劳寿命，也采用表面氮化工艺技术，现在比较先进的工艺是低温气体氮化技术，一般氮化温度为450～470℃，气体氮化时间未5～20h。渗氮方法" + Environment.NewLine + Environment.NewLine + "有软渗氮和离子渗氮。" + Environment.NewLine + Environment.NewLine + "2  弹簧的喷丸强化工艺" + Environment.NewLine + Environment.NewLine + "2.1  组合喷丸工艺" + Environment.NewLine + Environment.NewLine + "    组合喷丸也称多次喷丸。大多数经济的工艺是采用二次抛丸，通过采用不同直径的丸粒喷丸来实现，第一次采用较大丸粒来获得残余压应力和表面光洁度。" + Environment.NewLine + Environment.NewLine + "2.2  应力喷丸工艺" + Environment.NewLine + Environment.NewLine + "    这是比较经典的喷丸工艺，难以应用于大批量生产，近年来在高应力汽车悬架弹簧大批量生产中得到了较大发展。应力强化喷丸与其他喷丸工艺的组合应用具有较好的强化效果。应力喷丸的预应力一般设" + Environment.NewLine + Environment.NewLine + "定在700～800MPa，经应力喷丸后，残余应力的峰值可以达到1200～1500MPa，从而得到高的抗疲劳强度。" + Environment.NewLine + Environment.NewLine + "2.3  热强压工艺" + Environment.NewLine + Environment.NewLine + "    主要应用在要求高的抗永久变形量的螺旋弹簧上，是作为高级的防永久变形的稳定化处理工艺，热强压工艺除可以显著提高抗永久变形外，还可以提高疲劳寿命。" + Environment.NewLine + Environment.NewLine + @"2.4  喷丸强化处理的作用和效果

    1）抗疲劳强度提高。

    2）防止应力腐蚀开裂。

    3）防止延迟断裂。

    4）喷丸处理不良时对表面粗糙度损伤，降低疲劳强度。

    5）喷丸处理不良时对材料表面组织结构损伤,造成折叠缺陷或微裂纹。

    6）耐磨性提高、热传导率提高、耐腐蚀性提高。

2.5  喷丸效果衡量

    1）GB/T 31214.1 弹簧喷丸。

    2）CSSA 10001 汽车悬架用螺旋弹簧技术标准。";


        }

        /// <summary>
        /// Shows the page on characteristic-curve error for helical springs: a short explanatory
        /// label followed by two images from the project resources, all in the form's own Panel.
        /// </summary>
        private void Spring_Cal_Error()
        {
            Panel.Controls.Clear();

            var knowledge = new System.Windows.Forms.Label();
            Panel.Controls.Add(knowledge);
            // Only Size is set here. Location is left at its default, and the font is the
            // container's inherited one. The label is 130 pixels high, which holds the seven text
            // lines including the blank ones.
            knowledge.Size = new Size(Panel.Width - 10, 130);
            knowledge.Text =

Environment.NewLine + @"    压缩弹簧的刚度为渐减型，拉伸弹簧的刚度为渐增型。

    Ⅰ：弹簧两端转动。

    Ⅱ：弹簧两端固定。

    当螺旋角α＞10°时，误差是很大的，尤其是弹簧两端可以转动的情况和弹簧用矩形截面的材料且长边垂直于弹簧轴线的情况比较突出。

    扭转弹簧的特性线近似为直线，误差不大。";

            
            // Zoom scales the resource image to fit the 366 by 301 box while keeping its aspect
            // ratio. Any difference in shape shows as empty margins instead of distortion.
            var picture = new PictureBox();
            Panel.Controls.Add(picture);
            picture.Size = new Size(366,301);
            picture.SizeMode = PictureBoxSizeMode.Zoom;
            picture.Image = 机械设计.Properties.Resources.螺旋弹簧的特性曲线误差;



            // The second image is about twice as wide at 731 by 302, for the error table. Like the
            // first picture box, it has no Location set here.
            var picture2 = new PictureBox();
            Panel.Controls.Add(picture2);
            picture2.Size = new Size(731, 302);
            picture2.SizeMode = PictureBoxSizeMode.Zoom;
            picture2.Image = 机械设计.Properties.Resources.螺旋压缩弹簧计算误差表;


        }




    }
}
