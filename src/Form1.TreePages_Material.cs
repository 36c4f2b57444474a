/*
 * Both methods fill a container passed in by the caller with static reference pages on spring
 * materials, and each first empties that container so the new page replaces the old one.
 * Spring_Material adds three fixed-size labels of prose. Spring_Material_Temperature adds a
 * caption label, a six-column read-only grid of temperature correction factors with grouped
 * headers, a picture from the project resources, a title label and a second, four-column grid of
 * heat-resistant materials. Controls are added in display order. Every grid cell is a literal
 * string typed into the code, so there is nothing to recompute or bind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Security.Policy;
using System.Management;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Control = System.Windows.Forms.Control;


namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {
        //常用资料_弹簧_弹簧材料
        internal static void Spring_Material(Control Panel)
        {
            // Removes whatever page was shown before, so repeated calls replace the content
            // instead of stacking copies below it.
            Panel.Controls.Clear();

            Label Label20 = new Label();
            Panel.Controls.Add(Label20);
            // Width is the container width minus 10; the later labels copy this width, so all
            // three text blocks line up at the same size.
            Label20.Size = new System.Drawing.Size(Panel.Width - 10, 150);
            Label20.Text = @"
    材料的品质对弹簧的性能起到决定性的作用。

    材料表面质量对疲劳性能影响很大，对有特殊要求的材料采用剥皮工艺，将表层去掉0.1mm。对0.5mm深度的缺陷采用涡流探伤。对拔丝过程表面产生的凹凸不平，可用电解研磨降低粗糙度到Ra=（6.5～

3.4）μm。应严格控制表面缺陷和脱碳层。

    感应加热时间短，淬火组织细小，钢丝表面几乎没有脱碳层，所以其塑性、韧性、抗松弛性、断裂韧性、延迟断裂抗力、疲劳寿命都比辐射加热淬回火有较大提高。

    各向同性材料的正弹性模量和切变模量的关系：E = 2G(1+ν)，ν：泊松比，表示材料纵向变形和横向变形的比例，一般在1/4～1/3。";

            Label Label21 = new Label();
            Panel.Controls.Add(Label21);
            Label21.AutoSize = false;
            Label21.Location = new Point(0, 0);
            // Reuses Label20's width instead of recomputing it from the panel, so the widths stay
            // equal if the first label's sizing changes.
            Label21.Size = new System.Drawing.Size(Label20.Size.Width, 190);
            Label21.Text = @"    在衡器和仪表中使用的弹簧，为了满足精度不受温度变化的影响，一般选用弹性模量和膨胀系数变化极小的恒弹性合金。

    冷成形弹簧一般适用于线径小于15mm或形状较为复杂的弹簧，不需要专门的淬火处理，只需要进行去应力退火。

    大规格弹簧一般采用热成形工艺。

    冷卷成形弹簧精度比热卷成形的高，表面和内在质量也较热卷成形的好。

    弹簧的硬度值偏低些使用性能更为可靠。

    异型钢丝（方形、矩形、扁形、梯形、椭圆形、卵形、切边卵形等）可以改善弹簧受力状态，抗冲击性能好，提高弹簧承载能力，实现弹簧轻量化。

    矩形截面材料的弹簧特性线更接近直线，即弹簧刚度更接近固定常数。因此，常用长边平行于轴线的矩形截面材料弹簧制作计量器。对于D/a＜4和a/b＞4的弹簧制造困难，内应力过大，建议不要使用。";

            Label Label22 = new Label();
            Panel.Controls.Add(Label22);
            Label22.AutoSize = false;
            Label22.Location = new Point(0, 0);
            // At 380 this is the tallest of the three fixed heights. AutoSize is off, so text that
            // outgrows the box is clipped rather than enlarging the label.
            Label22.Size = new System.Drawing.Size(Label20.Size.Width, 380);
            Label22.Text = @"    弹簧钢中合金元素的作用：

    碳（C）：固溶强化、弥散强化，提高强度和硬度，对钢的塑性和韧性不利。

    硅（Si）：强烈固溶强化，在回火时抑制渗碳体晶核的形成和长大，从而提高钢的抗松弛能力，在适量范围内，硅含量越高，抗弹性减退能力越大，但硅有促使钢脱碳的倾向，且钢中硅和碳含量高到一

              定比例时，会出现石墨化现象，产生黑色断口。Si是抗应力松弛最好的合金元素，在SiCr钢中添加V、Mo形成SiCrV、SiCrMo钢，可以提高疲劳寿命和抗松弛性能。在高温下工作时的抗松弛性

              能，SiCr钢比冷拉碳素弹簧钢丝和重要用途碳素弹簧钢丝好。

    锰（Mn）：提高钢的淬透性，有一定的固溶强化作用，但锰含量高时会加大热敏感性和回火脆性，淬火时开裂倾向亦较大。

    铬（Cr）：显著提高钢的淬透性和抗氧化性、抗腐蚀能力，还能提高回火稳定性，有利于改善钢的强韧性。0.5%的Cr含量可使屈服强度提高16%，脱碳层深度减少50%。能有效防止Si-Mn弹簧钢球化退火时

              发生石墨化。铬含量大于0.7%时，对抗松弛能力起负面作用。

    镍（Ni）：价格昂贵，极少数高品质弹簧中添加0.2%～0.5%，起改善韧性作用。

    钒（V）：是强碳化物形成元素，形成细小弥散且硬度很高的VC可以细化钢的晶粒，提高钢的塑性、韧性和屈强比。

    硼（B）：显著提高钢的淬透性，有利于提高抗松弛性能，用于大截面弹簧。

    钨（W）：提高钢的淬透性和耐热性，细化晶粒，使弹簧在较高温度下仍能保持高的强度和弹性。

    钼（Mo）：是强碳化物形成元素，主要是和碳反应，形成细小弥散的碳化物微粒，起到二次硬化作用。

    氮（N）：强化效应与碳基本相当，但氮对晶间腐蚀基本无影响，对抗点腐蚀和缝隙腐蚀性能的提高有利。含氮钢与同牌号不含氮钢相比，屈服强度和抗拉强度高、延展性好，冷加工强化系数高，磁性更

             弱，抗点腐蚀和应力腐蚀能力更强，因此GB/T 24588参照JIS标准收录了5个有发展前途的牌号06Cr19Ni10N（SUS304N1）等。

    由弱到强形成碳化物的倾向：Mn、Cr、Mo、W、V、Nb、Zr、Ti等。";
        }

        //常用资料_弹簧_弹簧材料_温度修正系数Kt（修正切变模量和弹性模量）
        internal static void Spring_Material_Temperature(Control Panel)
        {
            // Clears the container for the same reason as in Spring_Material, before this page's
            // six controls are added.
            Panel.Controls.Clear();

            Label Label29 = new Label();
            Panel.Controls.Add(Label29);
            Label29.Size = new System.Drawing.Size(Panel.Width - 10, 100);
            // Uses Environment.NewLine for the first breaks and bare "\n" inside the second
            // literal. The run of line breaks pushes the table caption to the bottom of the
            // 100-pixel label, just above the first grid.
            Label29.Text = System.Environment.NewLine + @"    随着工作温度的升高，材料中的松弛现象会逐渐明显，弹簧的弹力表现出逐渐降低的趋势。高温下工作的弹簧材料，要求其具有较好的热稳定性、抗松弛或抗蠕变能力、抗氧化和耐一定介质腐蚀的能力。" + System.Environment.NewLine + System.Environment.NewLine +
                "各种材料在一定的工作应力下能承受的最高工作温度各不相同。\n\n\n\n              温度修正系数Kt（修正切变模量和弹性模量）";

            // Five styles are prepared. The first is the default cell style of both grids, the
            // third styles the column headers, the fourth styles the row headers, and the fifth
            // centres the text of every column. The second gets a back colour here but is not
            // assigned to anything below.
            DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
            // 134 is the GDI GB2312 character set, which matches the Chinese font name and text.
            dataGridViewCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(255, 224, 192);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            // Header text does not wrap, whereas the default and row-header styles wrap, so a
            // header that is too long is cut off rather than pushed onto a second line.
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            // Only alignment is set. Every other property falls back to the grid's default cell
            // style when the columns use this style.
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;


            // The grid gets the container through its constructor, and no Controls.Add call
            // follows for it, unlike the labels and the picture.
            DataGridViewEx dataGridViewEx = new DataGridViewEx(Panel);
            dataGridViewEx.ReadOnly = true;
            dataGridViewEx.AutoResizeColumns();
            // With adding rows disabled there is no blank new-row line at the bottom, which the
            // fixed height below relies on.
            dataGridViewEx.AllowUserToAddRows = false;
            dataGridViewEx.AllowUserToDeleteRows = false;
            dataGridViewEx.AllowUserToResizeColumns = false;
            dataGridViewEx.GridColor = SystemColors.MenuHighlight;
            dataGridViewEx.DefaultCellStyle = dataGridViewCellStyle;
            dataGridViewEx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            // At 50 this is twice the header height of the second grid, which has no span headers.
            dataGridViewEx.ColumnHeadersHeight = 50;
            dataGridViewEx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewEx.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewEx.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewEx.RowHeadersWidth = 20;
            dataGridViewEx.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewEx.RowTemplate.Height = 25;
            dataGridViewEx.ShowCellToolTips = false;
            dataGridViewEx.ShowEditingIcon = false;
            dataGridViewEx.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // Height 175 equals the 50-pixel header plus 5 rows of 25, and width 420 equals the
            // 20-pixel row headers plus columns of 100+100+50×4. With scroll bars off, adding a
            // row or widening a column needs this size changed too, or content is cut off.
            dataGridViewEx.Size = new System.Drawing.Size(420, 175);
            //
            // Column
            //
            System.Windows.Forms.DataGridViewTextBoxColumn Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // Columns go in before their properties are set. This order also fixes the position
            // each string takes in Rows.Add below.
            dataGridViewEx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Column1,
            Column2,
            Column3,
            Column4,
            Column5,
            Column6});

            Column1.DefaultCellStyle = dataGridViewCellStyle5;
            Column1.Frozen = false;
            // The header texts and Name values of all six columns are set in this block. The Name
            // strings are not referenced anywhere else in this method.
            Column1.HeaderText = @"新牌号";
            Column1.Name = "XPH";
            Column1.ReadOnly = true;
            Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Column1.Width = 100;
            Column2.DefaultCellStyle = dataGridViewCellStyle5;
            Column2.Frozen = false;
            Column2.HeaderText = @"旧牌号";
            Column2.Name = "JPH";
            Column2.ReadOnly = true;
            Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Column2.Width = 100;
            Column3.DefaultCellStyle = dataGridViewCellStyle5;
            Column3.Frozen = false;
            // These four header texts are the working temperatures in ℃ that the span header added
            // later groups together.
            Column3.HeaderText = @"≤ 60";
            Column3.Name = "GZWD1";
            Column3.ReadOnly = true;
            Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Column3.Width = 50;
            Column4.DefaultCellStyle = dataGridViewCellStyle5;
            Column4.Frozen = false;
            Column4.HeaderText = @"150";
            Column4.Name = "GZWD2";
            Column4.ReadOnly = true;
            Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Column4.Width = 50;
            Column5.DefaultCellStyle = dataGridViewCellStyle5;
            Column5.Frozen = false;
            Column5.HeaderText = @"200";
            Column5.Name = "GZWD3";
            Column5.ReadOnly = true;
            Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Column5.Width = 50;
            Column6.DefaultCellStyle = dataGridViewCellStyle5;
            Column6.Frozen = false;
            Column6.HeaderText = @"250";
            Column6.Name = "GZWD4";
            Column6.ReadOnly = true;
            Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Column6.Width = 50;
            //
            // Row
            //
            dataGridViewEx.Rows.Add(new string[] { "50CrVA", "50CrVA", "1", "0.96", "0.95", "0.94" });

            dataGridViewEx.Rows.Add(new string[] { "60Si2Mn", "60Si2Mn", "1", "0.99", "0.98", "0.98" });

            dataGridViewEx.Rows.Add(new string[] { @"10Cr18Ni10Ti", @"1Cr18Ni9Ti", "1", "0.98", "0.94", "0.9" });

            dataGridViewEx.Rows.Add(new string[] { @"07Cr17Ni7Al", @"0Cr17Ni7Al", "1", "0.95", "0.94", "0.92" });

            dataGridViewEx.Rows.Add(new string[] { "QBe2", "QBe2", "1", "0.95", "0.94", "0.92"});
            //
            // SpanHeader
            //
            dataGridViewEx.AddSpanHeader(0, 2, "材料牌号");
            dataGridViewEx.AddSpanHeader(2, 4, "工作温度/℃");
            // Rows 0 (50CrVA) and 4 (QBe2) each have identical new and old grade strings. Row 1
            // (60Si2Mn) does too but is not added here.
            dataGridViewEx.MergeRow.Add(0);
            dataGridViewEx.MergeRow.Add(4);
            // Column 2 is the ≤60 ℃ column, where every row holds the same value "1".
            dataGridViewEx.MergeColumn.Add(2);
            // Passed as a rectangle with origin (0, 1) and size 1 by 1. Row 1 is the equal-grade
            // row left out of MergeRow above.
            dataGridViewEx.MergeRectangle.Add(new Rectangle(0, 1, 1, 1));
            //
            // PictureBox
            //
            PictureBox PictureBox20 = new PictureBox();
            Panel.Controls.Add(PictureBox20);
            PictureBox20.Size = new Size(600, 250);
            // Zoom keeps the image's aspect ratio inside the fixed 600×250 box, with blank margins
            // if the ratios differ.
            PictureBox20.SizeMode = PictureBoxSizeMode.Zoom;
            PictureBox20.Image = Properties.Resources.温度修正系数1;
            //
            // Label
            //
            Label Label30 = new Label();
            Panel.Controls.Add(Label30);
            Label30.Size = new Size(Label29.Size.Width, 40);
            // A leading NewLine plus "\n" and padding spaces push the title down and roughly
            // toward the centre of the 40-pixel label, which heads the next grid.
            Label30.Text = System.Environment.NewLine + "\n                                              常用耐高温弹簧用材料";
            //
            // Panel.DataGridViewEx
            //
            DataGridViewEx datagridviewex = new DataGridViewEx(Panel);
            datagridviewex.ReadOnly = true;
            datagridviewex.AutoResizeColumns();
            datagridviewex.AllowUserToAddRows = false;
            datagridviewex.AllowUserToDeleteRows = false;
            datagridviewex.AllowUserToResizeColumns = false;
            datagridviewex.GridColor = SystemColors.MenuHighlight;
            datagridviewex.DefaultCellStyle = dataGridViewCellStyle;
            datagridviewex.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            // Back to a single 25-pixel header row, matching the row height, because this grid has
            // no span headers.
            datagridviewex.ColumnHeadersHeight = 25;
            datagridviewex.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            datagridviewex.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            datagridviewex.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            datagridviewex.RowHeadersWidth = 20;
            datagridviewex.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            datagridviewex.RowTemplate.Height = 25;
            datagridviewex.ShowCellToolTips = false;
            datagridviewex.ShowEditingIcon = false;
            datagridviewex.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 19 × 25 = 475 pixels, enough for one header row plus the 18 data rows added below
            // with no spare space. Adding or removing a row needs this factor changed.
            datagridviewex.Size = new System.Drawing.Size(650, 19 * datagridviewex.RowTemplate.Height);
            //
            // Column
            //
            System.Windows.Forms.DataGridViewTextBoxColumn Column31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn Column32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn Column33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn Column34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // Four columns whose widths add up to 650, the same as the grid width set above.
            datagridviewex.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Column31,
            Column32,
            Column33,
            Column34});

            Column31.DefaultCellStyle = dataGridViewCellStyle5;
            Column31.Frozen = false;
            Column31.HeaderText = @"材料类别";
            Column31.Name = "CLLB";
            Column31.ReadOnly = true;
            Column31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Column31.Width = 100;
            Column32.DefaultCellStyle = dataGridViewCellStyle5;
            Column32.Frozen = false;
            Column32.HeaderText = @"标准号";
            Column32.Name = "BZH";
            Column32.ReadOnly = true;
            Column32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Column32.Width = 100;
            Column33.DefaultCellStyle = dataGridViewCellStyle5;
            Column33.Frozen = false;
            Column33.HeaderText = @"牌  号";
            Column33.Name = "HJPH";
            Column33.ReadOnly = true;
            Column33.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Column33.Width = 300;
            Column34.DefaultCellStyle = dataGridViewCellStyle5;
            Column34.Frozen = false;
            Column34.HeaderText = @"最高使用温度/℃";
            Column34.Name = "GZWD";
            Column34.ReadOnly = true;
            Column34.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Column34.Width = 150;
            //
            // Row
            //
            datagridviewex.Rows.Add(new string[] { "弹簧钢", "GB/T 1222", "30W4Cr2VA", "500" });

            datagridviewex.Rows.Add(new string[] { "高速工具钢", "GB/T 9943", "W18Cr4V", "600" });

            datagridviewex.Rows.Add(new string[] { "高速工具钢", "GB/T 9943", "W6Mo5Cr4V2", "500" });

            datagridviewex.Rows.Add(new string[] { "工模具钢", "GB/T 1299", "3Cr2W8V", "500" });

            datagridviewex.Rows.Add(new string[] { "工模具钢", "GB/T 1299", "65Cr4W8MoV", "500" });

            datagridviewex.Rows.Add(new string[] { "不锈钢", "GB/T 1220", "40Cr13", "300" });
            datagridviewex.Rows.Add(new string[] { "不锈钢", "GB/T 1220", @"07Cr17Ni7Al(17-7PH)", "300" });
            datagridviewex.Rows.Add(new string[] { "不锈钢", "GB/T 1220", @"1Cr18Ni9Ti", "300" });
            datagridviewex.Rows.Add(new string[] { "不锈钢", "GB/T 1220", @"07Cr15Ni7Mo2Al(PH15-7Mo)", "400" });

            datagridviewex.Rows.Add(new string[] { @"高温合金(铁基)", "GB/T 14992", @"0Cr17Ni25Ti2MoVB(GH2132，Incoloy A286)", "550" });

            datagridviewex.Rows.Add(new string[] { @"高温合金(铁基)", "GB/T 14992", @"0Cr15Ni35W2Mo2Ti2Al2B(GH2135，808)", "600" });

            datagridviewex.Rows.Add(new string[] { @"高温合金(铁基)", "GB/T 14992", @"0Cr15Ni40W4Mo2Ti2Al2B(GH2302)", "600" });

            datagridviewex.Rows.Add(new string[] { @"高温合金(镍基)", "GB/T 14992", @"NiCr19Fe18Nb5Mo3TiB(GH4169，Inconel 718)", "600" });

            datagridviewex.Rows.Add(new string[] { @"高温合金(镍基)", "GB/T 14992", @"NiCr15Fe7NbTi2Al(GH4145，Inconel X-750)", "600" });

            datagridviewex.Rows.Add(new string[] { @"高温合金(镍基)", "GB/T 14992", @"NiCr19Co11Mo10Ti3AlB(GH4141)", "600" });

            // The last three rows leave the standard number empty.
            datagridviewex.Rows.Add(new string[] { @"高温合金(镍基)", "", @"NiCr15Co15Mo4Al4Ti3B(Rene/77，U-700)", "650" });

            datagridviewex.Rows.Add(new string[] { @"钴基合金", "", @"HS25(L-605)", "650" });

            datagridviewex.Rows.Add(new string[] { @"铌基合金", "", @"55NbTiAl", "650" });

            // Columns 0 and 1 are the category and standard columns, the two that hold runs of
            // repeated values in consecutive rows.
            datagridviewex.MergeColumn.Add(0);
            datagridviewex.MergeColumn.Add(1);
        }
    }
}
