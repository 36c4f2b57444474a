/*
 * Builds the label half of each report sheet and opens two extra windows from the
 * compression-spring page. Every sheet method starts with WriteTitle_Excel and places each label
 * through WriteLabel_Excel in column A, C, E or G. The value columns between them stay empty here.
 * Each method ends with a plain units line under the last label row. Labels that depend on the
 * page, such as the mass unit or load kind, are copied from label controls, so they match whatever
 * the page shows at the moment of writing. The last two regions show a result curve or the
 * stability picture in a modeless window.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {
        #region 报表标签
        /// <summary>
        /// Title row of a new report sheet: merged across A1:H1, centred, 24 pt.
        /// </summary>
        private static void WriteTitle_Excel(Worksheet sheet, string title)
        {
            // Merging A1:H1 spans all eight label and value columns; Type.Missing leaves the
            // optional Across argument at its default, so one merged cell results.
            sheet.get_Range("A1", "H1").Merge(Type.Missing);
            // Alignment and size are set after the merge, on A1, the cell that holds the merged
            // area's content.
            sheet.get_Range("A1", Type.Missing).VerticalAlignment = 1;
            sheet.get_Range("A1", Type.Missing).HorizontalAlignment = 3;
            sheet.get_Range("A1", Type.Missing).Font.Size = 24;
            // Cells takes a 1-based row and column, so [1, 1] is A1, the merged title cell.
            sheet.Cells[1, 1] = title;
        }

        /// <summary>
        /// Writes one label as the page shows it. The symbol (with its unit) after the Chinese name,
        /// e.g. "F1" in "工作1   F1" or "ρ(mg/mm3)", is set in Times New Roman.
        /// </summary>
        private static void WriteLabel_Excel(Worksheet sheet, int row, int column, string text)
        {
            // The whole label goes into the cell first; the font of part of it is changed
            // afterwards, so the text must already be there.
            sheet.Cells[row, column] = text;
            // The scan walks back from the end over characters below U+2E80 (Latin and Greek
            // letters, digits, Roman numerals, signs such as ·) and stops at the first space or
            // CJK character. For "工作1   F1" (length 8) it steps over '1' and 'F' and stops at the
            // space, leaving i = 6.
            int i = text.Length;
            while (i > 0 && text[i - 1] < '\u2E80' && text[i - 1] != ' ') i--;
            // No tail is found when the label ends in a CJK character or a space, as with "材料" or
            // "弹簧编号", and the cell keeps its default font. A label with no space and no CJK
            // character is set in full.
            if (i < text.Length)
            {
                // Characters counts from 1, so the tail starting at index i begins at character i
                // + 1; in the example Characters(7, 2) is "F1". For "应力Ⅰ     σⅠ" only "σⅠ"
                // changes, while the Ⅰ joined to the Chinese name keeps the default font.
                sheet.Cells[row, column].Characters(i + 1, text.Length - i).Font.Name = "Times New Roman";
            }
        }

        /// <summary>
        /// Labels beside the cells CS1_WriteData_Excel fills (rows 2 to 21); the units line of the
        /// page goes below them. Labels the page changes (conical spring, section, mass unit) are
        /// read from the page.
        /// </summary>
        private void CS1_WriteLabel_Excel(ref Worksheet sheet)
        {
            // The label cells are fixed and must match the cells the value method writes; moving a
            // row here without the other puts values beside the wrong names.
            WriteTitle_Excel(sheet, "压缩弹簧计算");
            WriteLabel_Excel(sheet, 2, 1, "弹簧编号");
            WriteLabel_Excel(sheet, 3, 1, "材料");
            WriteLabel_Excel(sheet, 3, 5, "状态");
            WriteLabel_Excel(sheet, 3, 7, "旋向");
            WriteLabel_Excel(sheet, 4, 1, "载荷类型");
            WriteLabel_Excel(sheet, 4, 3, "卷制方式");
            WriteLabel_Excel(sheet, 4, 5, "截面形状");
            WriteLabel_Excel(sheet, 4, 7, "端部型式");
            // A rectangular section writes both sides, "a/b".
            WriteLabel_Excel(sheet, 5, 1, CS_RB_Circle.Checked ? CS_L_dd.Text : CS_L_dd.Text + "/b");
            // These copy the page's label text when the sheet is written, so a sheet written while
            // the page shows another spring kind gets that kind's labels.
            WriteLabel_Excel(sheet, 5, 3, CS_L_D.Text);
            WriteLabel_Excel(sheet, 5, 5, CS_L_D1.Text);
            WriteLabel_Excel(sheet, 5, 7, CS_L_D2.Text);
            WriteLabel_Excel(sheet, 6, 1, "有效圈数  n");
            WriteLabel_Excel(sheet, 6, 3, "并紧圈数  nz");
            WriteLabel_Excel(sheet, 6, 5, "总 圈 数  n1");
            WriteLabel_Excel(sheet, 7, 1, "节    距  t");
            WriteLabel_Excel(sheet, 7, 3, CS_L_Delta1.Text);
            WriteLabel_Excel(sheet, 7, 5, CS_L_Alpha.Text);
            WriteLabel_Excel(sheet, 7, 7, "展开长度  L");
            WriteLabel_Excel(sheet, 8, 1, CS_L_C.Text);
            WriteLabel_Excel(sheet, 8, 3, "曲度系数  K");
            WriteLabel_Excel(sheet, 8, 5, CS_L_Db.Text);
            // With spaces before the symbol, only "F1" is changed; the 1 in "工作1" is before the
            // space and keeps the default font.
            WriteLabel_Excel(sheet, 9, 1, "工作1   F1");
            WriteLabel_Excel(sheet, 9, 3, "变形 S1");
            WriteLabel_Excel(sheet, 9, 5, "长度 H1");
            WriteLabel_Excel(sheet, 9, 7, "自由长度 H0");
            WriteLabel_Excel(sheet, 10, 1, "工作2   F2");
            WriteLabel_Excel(sheet, 10, 3, "变形 S2");
            WriteLabel_Excel(sheet, 10, 5, "长度 H2");
            WriteLabel_Excel(sheet, 10, 7, "行程 h");
            WriteLabel_Excel(sheet, 11, 1, "试验    Fs");
            WriteLabel_Excel(sheet, 11, 3, "变形 Ss");
            WriteLabel_Excel(sheet, 11, 5, "长度 Hs");
            WriteLabel_Excel(sheet, 11, 7, "工作范围 Rw");
            WriteLabel_Excel(sheet, 12, 1, "大端触合Fc");
            WriteLabel_Excel(sheet, 12, 3, "变形 Sc");
            WriteLabel_Excel(sheet, 12, 5, "长度 Hc");
            WriteLabel_Excel(sheet, 12, 7, "刚度    F'");
            WriteLabel_Excel(sheet, 13, 1, "压并    Fb");
            WriteLabel_Excel(sheet, 13, 3, "变形 Sb");
            WriteLabel_Excel(sheet, 13, 5, "长度 Hb");
            WriteLabel_Excel(sheet, 14, 1, "切变模量  G");
            WriteLabel_Excel(sheet, 14, 3, "弹性模量  E");
            WriteLabel_Excel(sheet, 14, 5, "抗拉强度     Rm");
            WriteLabel_Excel(sheet, 14, 7, "温度修正系数 Kt");
            WriteLabel_Excel(sheet, 15, 1, "许用切应力  τp");
            WriteLabel_Excel(sheet, 15, 3, "应力 τs");
            WriteLabel_Excel(sheet, 15, 5, "应力 τc");
            WriteLabel_Excel(sheet, 16, 1, "应力 τ1");
            WriteLabel_Excel(sheet, 16, 3, "应力系数 γ1");
            WriteLabel_Excel(sheet, 16, 5, "循环 γ");
            WriteLabel_Excel(sheet, 17, 1, "应力 τ2");
            WriteLabel_Excel(sheet, 17, 3, "应力系数 γ2");
            // A unit in brackets belongs to the tail, so "W2(N·mm)" is set in Times New Roman as a
            // whole.
            WriteLabel_Excel(sheet, 17, 5, "能量 W2(N·mm)");
            WriteLabel_Excel(sheet, 18, 1, "静安全系数   Sj");
            WriteLabel_Excel(sheet, 18, 3, "疲劳安全系数 Sp");
            WriteLabel_Excel(sheet, 18, 5, "疲劳寿命     Lf");
            WriteLabel_Excel(sheet, 19, 1, "弹簧用途");
            WriteLabel_Excel(sheet, 19, 3, "自振频率 fc");
            WriteLabel_Excel(sheet, 19, 5, "强迫频率 fr");
            WriteLabel_Excel(sheet, 19, 7, "共振验算");
            WriteLabel_Excel(sheet, 20, 1, "安装方式");
            WriteLabel_Excel(sheet, 20, 3, "稳 定 性 b");
            // The tail here is "ρ(mg/mm3)"; the 3 is written as plain text, not as a superscript.
            WriteLabel_Excel(sheet, 21, 1, "密度 ρ(mg/mm3)");
            WriteLabel_Excel(sheet, 21, 3, "截面积   S(mm2)");
            WriteLabel_Excel(sheet, 21, 5, "体  积   V(mm3)");
            // Copied from the page, so the unit it names matches the mass value written beside it.
            WriteLabel_Excel(sheet, 21, 7, CS_L_m.Text);
            // The units line is written directly, not through WriteLabel_Excel, one row under the
            // last label row; it ends in a CJK full stop, so the font scan would find no tail
            // anyway.
            sheet.Cells[22, 1] = "单位：长度 mm，角度 °，载荷 N，刚度 N/mm，模量、强度、应力 MPa，频率Hz。";
        }

        /// <summary>
        /// Labels beside the cells ES_WriteData_Excel fills (rows 2 to 22). H17 is labelled after
        /// what that method writes there (τo again).
        /// </summary>
        private void ES_WriteLabel_Excel(ref Worksheet sheet)
        {
            // Unlike the compression sheet, 旋向 moves to row 4 and row 3 holds only material and
            // state, so the two sheets cannot share label positions.
            WriteTitle_Excel(sheet, "拉伸弹簧计算");
            WriteLabel_Excel(sheet, 2, 1, "弹簧编号");
            WriteLabel_Excel(sheet, 3, 1, "材料");
            WriteLabel_Excel(sheet, 3, 5, "状态");
            WriteLabel_Excel(sheet, 4, 1, "旋向");
            WriteLabel_Excel(sheet, 4, 3, "载荷类型");
            WriteLabel_Excel(sheet, 4, 5, "卷制方式");
            WriteLabel_Excel(sheet, 4, 7, "端部型式");
            WriteLabel_Excel(sheet, 5, 1, "簧丝直径 d");
            WriteLabel_Excel(sheet, 5, 3, "弹簧中径 D");
            WriteLabel_Excel(sheet, 5, 5, "弹簧内径 D1");
            WriteLabel_Excel(sheet, 5, 7, "弹簧外径 D2");
            WriteLabel_Excel(sheet, 6, 1, "有效圈数   n");
            WriteLabel_Excel(sheet, 6, 3, "总 圈 数   n1");
            WriteLabel_Excel(sheet, 6, 5, "旋 绕 比 C");
            WriteLabel_Excel(sheet, 6, 7, "曲度系数 K");
            WriteLabel_Excel(sheet, 7, 1, "节    距 t");
            WriteLabel_Excel(sheet, 7, 3, "簧丝间距 δ");
            WriteLabel_Excel(sheet, 7, 5, "螺 旋 角 α");
            WriteLabel_Excel(sheet, 7, 7, "展开长度 L");
            WriteLabel_Excel(sheet, 8, 1, "左直段长度 Ll");
            WriteLabel_Excel(sheet, 8, 3, "右直段长度 Lr");
            WriteLabel_Excel(sheet, 8, 5, "左圆钩半径 Rl");
            WriteLabel_Excel(sheet, 8, 7, "右圆钩半径 Rr");
            WriteLabel_Excel(sheet, 9, 1, "钩环半径 R1");
            WriteLabel_Excel(sheet, 9, 3, "钩环半径 R2");
            WriteLabel_Excel(sheet, 9, 5, "钩环半径   R3");
            WriteLabel_Excel(sheet, 9, 7, "钩环半径   R4");
            WriteLabel_Excel(sheet, 10, 1, "左无效圈数 nl");
            WriteLabel_Excel(sheet, 10, 3, "右无效圈数 nr");
            WriteLabel_Excel(sheet, 10, 5, "末端中径   De");
            // Row 11 carries only the F0 label; the other three label cells of that row stay
            // empty.
            WriteLabel_Excel(sheet, 11, 1, "自由    F0");
            WriteLabel_Excel(sheet, 12, 1, "工作1   F1");
            WriteLabel_Excel(sheet, 12, 3, "变形 S1");
            WriteLabel_Excel(sheet, 12, 5, "长度 H1");
            WriteLabel_Excel(sheet, 12, 7, "自由长度 H0");
            WriteLabel_Excel(sheet, 13, 1, "工作2   F2");
            WriteLabel_Excel(sheet, 13, 3, "变形 S2");
            WriteLabel_Excel(sheet, 13, 5, "长度 H2");
            WriteLabel_Excel(sheet, 13, 7, "行程 h");
            WriteLabel_Excel(sheet, 14, 1, "试验    Fs");
            WriteLabel_Excel(sheet, 14, 3, "变形 Ss");
            WriteLabel_Excel(sheet, 14, 5, "长度 Hs");
            WriteLabel_Excel(sheet, 14, 7, "工作范围 Rw");
            WriteLabel_Excel(sheet, 15, 1, "极限载荷  Fj");
            WriteLabel_Excel(sheet, 15, 3, "极限变形  Sj");
            WriteLabel_Excel(sheet, 15, 5, "极限长度 Hj");
            WriteLabel_Excel(sheet, 15, 7, "温度修正系数 Kt");
            WriteLabel_Excel(sheet, 16, 1, "切变模量  G");
            WriteLabel_Excel(sheet, 16, 3, "弹性模量  E");
            WriteLabel_Excel(sheet, 16, 5, "抗拉强度     Rm");
            WriteLabel_Excel(sheet, 16, 7, "刚度    F'");
            WriteLabel_Excel(sheet, 17, 1, "许用切应力  τp");
            WriteLabel_Excel(sheet, 17, 3, "应力 τs");
            WriteLabel_Excel(sheet, 17, 5, "应力 τo");
            WriteLabel_Excel(sheet, 17, 7, "应力 τo");
            WriteLabel_Excel(sheet, 18, 1, "应力 τ1");
            WriteLabel_Excel(sheet, 18, 3, "应力系数 γ1");
            WriteLabel_Excel(sheet, 18, 5, "循环 γ");
            WriteLabel_Excel(sheet, 19, 1, "应力 τ2");
            WriteLabel_Excel(sheet, 19, 3, "应力系数 γ2");
            WriteLabel_Excel(sheet, 19, 5, "能量 W2(N·mm)");
            WriteLabel_Excel(sheet, 20, 1, "静安全系数   Sj");
            WriteLabel_Excel(sheet, 20, 3, "疲劳安全系数 Sp");
            WriteLabel_Excel(sheet, 20, 5, "疲劳寿命     Lf");
            // Row 21 holds only the hook safety factor, in column C; A, E and G of that row get no
            // label.
            WriteLabel_Excel(sheet, 21, 3, "钩环安全系数 Sg");
            WriteLabel_Excel(sheet, 22, 1, "密度 ρ(mg/mm3)");
            WriteLabel_Excel(sheet, 22, 3, "截面积   S(mm2)");
            WriteLabel_Excel(sheet, 22, 5, "体  积   V(mm3)");
            // ES_BackPara sets this label to m(kg) above 1000 g and to m(g) otherwise, so copying
            // it keeps the unit in step with the mass value.
            WriteLabel_Excel(sheet, 22, 7, ES_L_m.Text);
            // Row 23 is one below the last label row; this unit list has no frequency, unlike the
            // compression sheet.
            sheet.Cells[23, 1] = "单位：长度 mm，角度 °，载荷 N，刚度 N/mm，模量、强度、应力 MPa。";
        }

        /// <summary>
        /// Labels beside the cells TS_WriteData_Excel fills (rows 2 to 21).
        /// </summary>
        private void TS_WriteLabel_Excel(ref Worksheet sheet)
        {
            // The spring number is the only label written here; TS_WriteLabels_Excel with d = 0
            // writes the title and rows 3 to 22.
            WriteLabel_Excel(sheet, 2, 1, "弹簧编号");
            TS_WriteLabels_Excel(sheet, 0);
        }

        /// <summary>
        /// TS1_WriteData_Excel writes the torsion-spring values of TS_WriteData_Excel one row
        /// higher and without the spring number.
        /// </summary>
        private void TS1_WriteLabel_Excel(ref Worksheet sheet)
        {
            // d = -1 shifts every label up one row, so 材料 lands on row 2 and the units line on row
            // 21; the title stays on row 1 because WriteTitle_Excel does not take d.
            TS_WriteLabels_Excel(sheet, -1);
        }

        /// <summary>
        /// The torsion-spring labels from row 3 on, moved by d rows. The load labels follow the
        /// page's input type (torque T or force F).
        /// </summary>
        private void TS_WriteLabels_Excel(Worksheet sheet, int d)
        {
            // Only the label rows move with d. The callers pass 0 or -1; with -2 材料 would fall
            // into the merged title row.
            WriteTitle_Excel(sheet, "扭转弹簧计算");
            WriteLabel_Excel(sheet, 3 + d, 1, "材料");
            WriteLabel_Excel(sheet, 3 + d, 5, "状态");
            WriteLabel_Excel(sheet, 4 + d, 1, "旋向");
            WriteLabel_Excel(sheet, 4 + d, 3, "载荷类型");
            WriteLabel_Excel(sheet, 4 + d, 5, "卷制方式");
            WriteLabel_Excel(sheet, 4 + d, 7, "端部型式");
            WriteLabel_Excel(sheet, 5 + d, 1, "簧丝直径 d");
            WriteLabel_Excel(sheet, 5 + d, 3, "弹簧中径 D");
            WriteLabel_Excel(sheet, 5 + d, 5, "弹簧内径 D1");
            WriteLabel_Excel(sheet, 5 + d, 7, "弹簧外径 D2");
            WriteLabel_Excel(sheet, 6 + d, 1, "有效圈数  n");
            WriteLabel_Excel(sheet, 6 + d, 3, "节    距  t");
            WriteLabel_Excel(sheet, 6 + d, 5, "簧丝间距 δ");
            WriteLabel_Excel(sheet, 6 + d, 7, "螺 旋 角  α");
            WriteLabel_Excel(sheet, 7 + d, 1, "旋 绕 比 C");
            WriteLabel_Excel(sheet, 7 + d, 3, "曲度系数  K");
            WriteLabel_Excel(sheet, 7 + d, 5, "自由长度  H0");
            WriteLabel_Excel(sheet, 7 + d, 7, "展开长度  L");
            WriteLabel_Excel(sheet, 8 + d, 1, "载荷位置 R1");
            WriteLabel_Excel(sheet, 8 + d, 3, "载荷位置 R2");
            WriteLabel_Excel(sheet, 8 + d, 5, "载荷位置 R3");
            WriteLabel_Excel(sheet, 8 + d, 7, "中臂宽度 LC");
            WriteLabel_Excel(sheet, 9 + d, 1, "右臂长度  L1");
            WriteLabel_Excel(sheet, 9 + d, 3, "左臂长度  L2");
            WriteLabel_Excel(sheet, 9 + d, 5, "中臂长度  L3");
            WriteLabel_Excel(sheet, 9 + d, 7, "弯臂宽度  LB");
            WriteLabel_Excel(sheet, 10 + d, 1, "臂角偏差 αw");
            WriteLabel_Excel(sheet, 10 + d, 3, "扭转方向");
            // Column A of rows 11 to 14 comes from the page; the other three labels of each row
            // are fixed and name angles whichever load kind is shown.
            WriteLabel_Excel(sheet, 11 + d, 1, TS_LAB_T1.Text);
            WriteLabel_Excel(sheet, 11 + d, 3, "转角 ψ1");
            WriteLabel_Excel(sheet, 11 + d, 5, "角度 α1");
            WriteLabel_Excel(sheet, 11 + d, 7, "自由角度 α0");
            WriteLabel_Excel(sheet, 12 + d, 1, TS_LAB_T2.Text);
            WriteLabel_Excel(sheet, 12 + d, 3, "转角 ψ2");
            WriteLabel_Excel(sheet, 12 + d, 5, "角度 α2");
            WriteLabel_Excel(sheet, 12 + d, 7, "行程 ψh");
            WriteLabel_Excel(sheet, 13 + d, 1, TS_LAB_Ts.Text);
            WriteLabel_Excel(sheet, 13 + d, 3, "转角 ψs");
            WriteLabel_Excel(sheet, 13 + d, 5, "角度 αs");
            WriteLabel_Excel(sheet, 13 + d, 7, "工作范围  Rw");
            WriteLabel_Excel(sheet, 14 + d, 1, TS_LAB_Tj.Text);
            WriteLabel_Excel(sheet, 14 + d, 3, "极限转角 ψj");
            WriteLabel_Excel(sheet, 14 + d, 5, "极限角度    αj");
            WriteLabel_Excel(sheet, 14 + d, 7, "温度修正系数 Kt");
            WriteLabel_Excel(sheet, 15 + d, 1, "弹性模量  E");
            // This label names the strength choice, not a symbol, and ends in CJK, so it keeps the
            // default font.
            WriteLabel_Excel(sheet, 15 + d, 3, "抗拉强度取值");
            WriteLabel_Excel(sheet, 15 + d, 5, "刚度    T'");
            WriteLabel_Excel(sheet, 16 + d, 1, "许用弯曲应力σp");
            WriteLabel_Excel(sheet, 16 + d, 3, "应力 σs");
            WriteLabel_Excel(sheet, 16 + d, 5, "极限应力 σj");
            WriteLabel_Excel(sheet, 17 + d, 1, "应力 σ1");
            WriteLabel_Excel(sheet, 17 + d, 3, "应力系数 γ1");
            WriteLabel_Excel(sheet, 17 + d, 5, "循环 γ");
            WriteLabel_Excel(sheet, 18 + d, 1, "应力 σ2");
            WriteLabel_Excel(sheet, 18 + d, 3, "应力系数 γ2");
            WriteLabel_Excel(sheet, 18 + d, 5, "能量 W2(N·mm)");
            WriteLabel_Excel(sheet, 19 + d, 1, "静安全系数   Sj");
            WriteLabel_Excel(sheet, 19 + d, 3, "稳定性指标   St");
            WriteLabel_Excel(sheet, 19 + d, 5, "疲劳寿命     Lf");
            WriteLabel_Excel(sheet, 20 + d, 1, "最大扭矩内径 Dn");
            WriteLabel_Excel(sheet, 20 + d, 3, "导杆直径     Dg");
            WriteLabel_Excel(sheet, 21 + d, 1, "密度 ρ(mg/mm3)");
            WriteLabel_Excel(sheet, 21 + d, 3, "截面积   S(mm2)");
            WriteLabel_Excel(sheet, 21 + d, 5, "体  积   V(mm3)");
            // Copied from the page so the unit matches the mass written beside it.
            WriteLabel_Excel(sheet, 21 + d, 7, TS_L_m.Text);
            // The units line lands at row 22 + d: 22 for TS_WriteLabel_Excel and 21 for
            // TS1_WriteLabel_Excel.
            sheet.Cells[22 + d, 1] = "单位：长度 mm，角度 °，载荷 N，扭矩 N·mm，刚度 N·mm/°，模量、强度、应力 MPa。";
        }

        /// <summary>
        /// Labels beside the cells BS1_WriteData_Excel fills (rows 2 to 12). Column F of rows 5
        /// to 8 holds the height H0 minus the deflection of that row.
        /// </summary>
        private void BS1_WriteLabel_Excel(ref Worksheet sheet)
        {
            // Rows 5 to 8 label only columns A, C and E; G has no label on these rows.
            WriteTitle_Excel(sheet, "单片碟簧计算");
            WriteLabel_Excel(sheet, 2, 1, "碟簧外径 D");
            WriteLabel_Excel(sheet, 2, 3, "碟簧内径 d");
            WriteLabel_Excel(sheet, 2, 5, "碟簧厚度  t");
            WriteLabel_Excel(sheet, 2, 7, "减薄厚度  t'");
            WriteLabel_Excel(sheet, 3, 1, "自由高度 Ho");
            WriteLabel_Excel(sheet, 3, 3, "压平变形 h");
            WriteLabel_Excel(sheet, 3, 5, "压平变形 h'");
            WriteLabel_Excel(sheet, 3, 7, "压平载荷  Fc");
            WriteLabel_Excel(sheet, 4, 1, "直 径 比  C");
            WriteLabel_Excel(sheet, 4, 3, "比值    D/t");
            WriteLabel_Excel(sheet, 4, 5, "比值     h/t");
            WriteLabel_Excel(sheet, 4, 7, "比值   h'/t'");
            WriteLabel_Excel(sheet, 5, 1, "变形    S25");
            WriteLabel_Excel(sheet, 5, 3, "载荷     F25");
            WriteLabel_Excel(sheet, 5, 5, "高度    H25");
            WriteLabel_Excel(sheet, 6, 1, "变形    S50");
            WriteLabel_Excel(sheet, 6, 3, "载荷     F50");
            WriteLabel_Excel(sheet, 6, 5, "高度    H50");
            WriteLabel_Excel(sheet, 7, 1, "变形    S75");
            WriteLabel_Excel(sheet, 7, 3, "载荷     F75");
            WriteLabel_Excel(sheet, 7, 5, "高度    H75");
            WriteLabel_Excel(sheet, 8, 1, "指定变形 S");
            WriteLabel_Excel(sheet, 8, 3, "指定载荷  F");
            WriteLabel_Excel(sheet, 8, 5, "指定高度 H");
            WriteLabel_Excel(sheet, 9, 1, "弹性模量  E");
            WriteLabel_Excel(sheet, 9, 3, "泊 松 比  ν");
            WriteLabel_Excel(sheet, 9, 5, "屈服强度 σs");
            WriteLabel_Excel(sheet, 9, 7, "碟簧刚度    F'");
            WriteLabel_Excel(sheet, 10, 1, "应力Ⅰ     σⅠ");
            WriteLabel_Excel(sheet, 10, 3, "应力Ⅱ     σⅡ");
            WriteLabel_Excel(sheet, 10, 5, "应力Ⅲ     σⅢ");
            WriteLabel_Excel(sheet, 10, 7, "应力Ⅳ     σⅣ");
            WriteLabel_Excel(sheet, 11, 1, "应力OM     σom");
            // The energy here is labelled in N·m, where the coil-spring sheets use N·mm.
            WriteLabel_Excel(sheet, 11, 3, "变形能  W(N·m)");
            WriteLabel_Excel(sheet, 11, 5, "压平应力OM σomh");
            // 材料 sits on row 12 beside the density, where the coil-spring sheets put it on row 3.
            WriteLabel_Excel(sheet, 12, 1, "材料");
            WriteLabel_Excel(sheet, 12, 3, "密度 ρ(mg/mm3)");
            WriteLabel_Excel(sheet, 12, 5, "体积     V(mm3)");
            WriteLabel_Excel(sheet, 12, 7, BS1_L_m.Text);
            // Row 13, one below the last label row; this list has no angle or frequency unit.
            sheet.Cells[13, 1] = "单位：长度 mm，载荷 N，刚度 N/mm，模量、强度、应力 MPa。";
        }

        /// <summary>
        /// Labels beside the cells BS2_WriteData_Excel fills (rows 2 to 12).
        /// </summary>
        private void BS2_WriteLabel_Excel(ref Worksheet sheet)
        {
            // Row 2 labels the series and the counts n and i in A, C and E; G stays empty.
            WriteTitle_Excel(sheet, "组合碟簧计算");
            WriteLabel_Excel(sheet, 2, 1, "碟簧系列");
            WriteLabel_Excel(sheet, 2, 3, "叠 合 数  n");
            WriteLabel_Excel(sheet, 2, 5, "对 合 数   i");
            WriteLabel_Excel(sheet, 3, 1, "碟簧外径 D");
            WriteLabel_Excel(sheet, 3, 3, "碟簧内径 d");
            WriteLabel_Excel(sheet, 3, 5, "碟簧厚度  t");
            WriteLabel_Excel(sheet, 3, 7, "减薄厚度  t'");
            WriteLabel_Excel(sheet, 4, 1, "自由高度 Ho");
            WriteLabel_Excel(sheet, 4, 3, "自由高度  Hz");
            WriteLabel_Excel(sheet, 4, 5, "压平变形 h'");
            WriteLabel_Excel(sheet, 4, 7, "压平载荷  Fc");
            WriteLabel_Excel(sheet, 5, 1, "最小载荷 F1");
            WriteLabel_Excel(sheet, 5, 3, "最小变形 S1");
            WriteLabel_Excel(sheet, 5, 5, "最大高度 H1");
            WriteLabel_Excel(sheet, 5, 7, "工作行程 h");
            WriteLabel_Excel(sheet, 6, 1, "最大载荷  F2");
            WriteLabel_Excel(sheet, 6, 3, "最大变形  S2");
            WriteLabel_Excel(sheet, 6, 5, "最小高度  H2");
            WriteLabel_Excel(sheet, 6, 7, "工作范围  Rw");
            // Row 7 labels only the two friction coefficients, in A and C.
            WriteLabel_Excel(sheet, 7, 1, "摩擦系数 fM");
            WriteLabel_Excel(sheet, 7, 3, "摩擦系数  fR");
            WriteLabel_Excel(sheet, 8, 1, "弹性模量  E");
            WriteLabel_Excel(sheet, 8, 3, "泊 松 比  ν");
            WriteLabel_Excel(sheet, 8, 5, "屈服强度 σs");
            WriteLabel_Excel(sheet, 8, 7, "碟簧刚度    F2'");
            WriteLabel_Excel(sheet, 9, 1, "应力Ⅰ     σⅠ");
            WriteLabel_Excel(sheet, 9, 3, "应力Ⅱ     σⅡ");
            WriteLabel_Excel(sheet, 9, 5, "应力Ⅲ     σⅢ");
            WriteLabel_Excel(sheet, 9, 7, "应力Ⅳ     σⅣ");
            WriteLabel_Excel(sheet, 10, 1, "应力OM     σom");
            WriteLabel_Excel(sheet, 10, 3, "变形能  W(N·m)");
            WriteLabel_Excel(sheet, 11, 1, "导向间隙 δ");
            WriteLabel_Excel(sheet, 11, 3, "压平应力OM σomh");
            WriteLabel_Excel(sheet, 11, 5, "疲劳寿命    Lf");
            WriteLabel_Excel(sheet, 12, 1, "材料");
            WriteLabel_Excel(sheet, 12, 3, "密度 ρ(mg/mm3)");
            WriteLabel_Excel(sheet, 12, 5, "体积     V(mm3)");
            // Copied from the page so the mass unit matches the value beside it.
            WriteLabel_Excel(sheet, 12, 7, BS2_L_m.Text);
            sheet.Cells[13, 1] = "单位：长度 mm，载荷 N，刚度 N/mm，模量、强度、应力 MPa。";
        }

        /// <summary>
        /// Labels beside the cells BS4_WriteData_Excel fills (rows 2 to 14). Column F of rows 6
        /// to 11 holds the free height Lo minus the deflection of that row.
        /// </summary>
        private void BS4_WriteLabel_Excel(ref Worksheet sheet)
        {
            // Labels reach row 14 and the units row 15, two rows further than the other disc
            // sheets.
            WriteTitle_Excel(sheet, "开槽碟簧计算");
            WriteLabel_Excel(sheet, 2, 1, "碟簧外径 D");
            WriteLabel_Excel(sheet, 2, 3, "开槽直径 Dm");
            WriteLabel_Excel(sheet, 2, 5, "碟簧内径 d");
            WriteLabel_Excel(sheet, 2, 7, "碟簧厚度  t");
            WriteLabel_Excel(sheet, 3, 1, "小端宽度  b1");
            WriteLabel_Excel(sheet, 3, 3, "大端宽度  b2");
            WriteLabel_Excel(sheet, 3, 5, "小端高度  L");
            WriteLabel_Excel(sheet, 3, 7, "大端高度  H");
            WriteLabel_Excel(sheet, 4, 1, "自由高度  Lo");
            WriteLabel_Excel(sheet, 4, 3, "舌 片 数 Z");
            WriteLabel_Excel(sheet, 5, 1, "比值    D/d");
            WriteLabel_Excel(sheet, 5, 3, "比值   D/Dm");
            WriteLabel_Excel(sheet, 5, 5, "比值    D/t");
            WriteLabel_Excel(sheet, 5, 7, "比值     H/t");
            WriteLabel_Excel(sheet, 6, 1, "变形    S25");
            WriteLabel_Excel(sheet, 6, 3, "载荷     F25");
            WriteLabel_Excel(sheet, 6, 5, "高度    L25");
            WriteLabel_Excel(sheet, 7, 1, "变形    S50");
            WriteLabel_Excel(sheet, 7, 3, "载荷     F50");
            WriteLabel_Excel(sheet, 7, 5, "高度    L50");
            WriteLabel_Excel(sheet, 8, 1, "变形    S75");
            WriteLabel_Excel(sheet, 8, 3, "载荷     F75");
            WriteLabel_Excel(sheet, 8, 5, "高度    L75");
            // Row 9 is the flattened point, placed between rows 6 to 8 and the working rows 10 and
            // 11.
            WriteLabel_Excel(sheet, 9, 1, "压平变形 Sc");
            WriteLabel_Excel(sheet, 9, 3, "压平载荷  Fc");
            WriteLabel_Excel(sheet, 9, 5, "压平高度 Lc");
            WriteLabel_Excel(sheet, 10, 1, "最小变形 S1");
            WriteLabel_Excel(sheet, 10, 3, "最小载荷  F1");
            WriteLabel_Excel(sheet, 10, 5, "最大高度 L1");
            WriteLabel_Excel(sheet, 10, 7, "工作行程 h");
            WriteLabel_Excel(sheet, 11, 1, "最大变形 S2");
            WriteLabel_Excel(sheet, 11, 3, "最大载荷  F2");
            WriteLabel_Excel(sheet, 11, 5, "最小高度 L2");
            WriteLabel_Excel(sheet, 11, 7, "工作范围  Rw");
            WriteLabel_Excel(sheet, 12, 1, "弹性模量  E");
            WriteLabel_Excel(sheet, 12, 3, "泊 松 比  ν");
            WriteLabel_Excel(sheet, 12, 5, "屈服强度 σs");
            WriteLabel_Excel(sheet, 12, 7, "最大应力     σ");
            WriteLabel_Excel(sheet, 13, 1, "碟簧刚度    F'");
            WriteLabel_Excel(sheet, 13, 3, "变形能 W2(N·m)");
            WriteLabel_Excel(sheet, 13, 5, "压平应力     σc");
            WriteLabel_Excel(sheet, 14, 1, "材料");
            WriteLabel_Excel(sheet, 14, 3, "密度 ρ(mg/mm3)");
            WriteLabel_Excel(sheet, 14, 5, "体积     V(mm3)");
            // Copied from the page so the mass unit matches the value beside it.
            WriteLabel_Excel(sheet, 14, 7, BS4_L_m.Text);
            // Units on row 15, one below the last label row.
            sheet.Cells[15, 1] = "单位：长度 mm，载荷 N，刚度 N/mm，模量、强度、应力 MPa。";
        }
        #endregion

        #region 压缩弹簧特性曲线
        // The curves of the last calculation (CompressionSpring.Cal_S_F_Fp_Tao fills them for the
        // conical spring only, whose labels F, F' and τ the page highlights); after a cylinder
        // calculation DataS is null and the click does nothing.
        private void CS_L_F_Click(object sender, EventArgs e)
        {
            CS_ShowCurve(CS_Para_Result.DataF, "载荷-变形曲线", "载荷 F(N)", "F");
        }

        private void CS_L_Fp_Click(object sender, EventArgs e)
        {
            CS_ShowCurve(CS_Para_Result.DataFp, "刚度-变形曲线", "刚度 F'(N/mm)", "F'");
        }

        private void CS_L_Tao_Click(object sender, EventArgs e)
        {
            CS_ShowCurve(CS_Para_Result.DataTao, "应力-变形曲线", "应力 τ(MPa)", "τ");
        }

        /// <summary>
        /// X is DataS for all three curves; only Y, the window title and the axis and series names
        /// differ per label.
        /// </summary>
        private void CS_ShowCurve(float[] Y, string text, string yTitle, string name)
        {
            // Only DataS is tested; the Y array is passed on as it is.
            if (CS_Para_Result.DataS == null) return;
            float[] X = CS_Para_Result.DataS;
            // Chart area name, X title, Y title, series name.
            string[] Str = { "CS", "变形 S(mm)", yTitle, name };
            // The arrays and the four names go in through the constructor; afterwards the window
            // is used only through Form members.
            System.Windows.Forms.Form f_dialog = new 窗体_显示曲线(ref X, ref Y, ref Str);
            f_dialog.Text = text;
            // Show, not ShowDialog: the window is modeless and the main form stays usable;
            // SetFormPosion places it after it is shown, and Activate then brings it to the front.
            f_dialog.Show();
            SetFormPosion(ref f_dialog);
            f_dialog.Activate();
        }
        #endregion

        #region 显示压缩弹簧稳定性
        private void CS_B_DX_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form f_dialog = new 窗体_显示图片();
            f_dialog.Text = "压缩弹簧稳定性";
            // The picture window is created empty and its PictureBox1 is filled below, which needs
            // the cast to 窗体_显示图片.
            System.Drawing.Image image = Properties.Resources.压缩弹簧稳定性;
            // The window is sized from the picture plus 6 px across and 28 px down: an 800 × 600
            // image gives an 806 × 628 window.
            f_dialog.Size = new System.Drawing.Size(image.Width + 6, image.Height + 28);
            ((窗体_显示图片)f_dialog).PictureBox1.Image = image;
            // Same order as for the curves: shown modeless, then placed, then brought to the
            // front.
            f_dialog.Show();
            SetFormPosion(ref f_dialog);
            f_dialog.Activate();
        }
        #endregion
    }
}
