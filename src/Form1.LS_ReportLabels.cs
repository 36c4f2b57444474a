/*
 * Fills in the caption cells of an Excel worksheet for the leaf spring calculation report. A title
 * is written, two header ranges are merged, and Chinese captions go into the odd columns of rows
 * 2–9. Each caption's trailing symbol is set to Times New Roman, with index letters subscripted.
 * Two captions depend on form state: the section dimension follows the checked section radio
 * button, and the mass unit follows the text of a mass label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.Office.Interop.Excel;
using System.Security.Cryptography;
using System.Management;
using ZXing;

namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {
		private void LS_WriteLabel_Excel(ref Worksheet sheet)
		{
			WriteTitle_Excel(sheet, "片弹簧计算");
			// Row 2's captions sit in A2 and E2, and their neighbouring spans B2:D2 and F2:H2 are
			// merged and given an alignment.
			sheet.get_Range("B2", "D2").Merge(Type.Missing);
			sheet.Cells[2, 2].HorizontalAlignment = 3;
			sheet.get_Range("F2", "H2").Merge(Type.Missing);
			sheet.Cells[2, 6].HorizontalAlignment = 3;
			sheet.Cells[2, 1] = "弹簧类型";
			sheet.Cells[2, 5] = "截面形状";
			sheet.Cells[3, 1] = "悬臂长度   L";
			// Characters is 1-based. Four ideographs plus three spaces fill positions 1–7, so
			// position 8 is the symbol L.
			sheet.Cells[3, 1].Characters(8, 1).Font.Name = "Times New Roman";
			sheet.Cells[3, 3] = "片簧半径   R";
			sheet.Cells[3, 3].Characters(8, 1).Font.Name = "Times New Roman";
			sheet.Cells[3, 5] = "片簧宽度   b";
			sheet.Cells[3, 5].Characters(8, 1).Font.Name = "Times New Roman";
			if (this.LS_RB_Rectangle.Checked)
			{
				sheet.Cells[3, 7] = "片簧厚度   h";
			}
			else if (this.LS_RB_Circle.Checked)
			{
				sheet.Cells[3, 7] = "片簧直径   d";
			}
			// If neither radio button is checked, G3 gets no new text, but this line still formats
			// its current contents.
			sheet.Cells[3, 7].Characters(8, 1).Font.Name = "Times New Roman";
			sheet.Cells[4, 1] = "片簧数量   n";
			sheet.Cells[4, 1].Characters(8, 1).Font.Name = "Times New Roman";
			sheet.Cells[5, 1] = "工作载荷   F";
			sheet.Cells[5, 1].Characters(8, 1).Font.Name = "Times New Roman";
			sheet.Cells[5, 3] = "工作变形   Sy";
			// For "Sy", positions 8–9 get the Latin font and only position 9, the y, is
			// subscripted.
			sheet.Cells[5, 3].Characters(8, 2).Font.Name = "Times New Roman";
			sheet.Cells[5, 3].Characters(9, 1).Font.Subscript = true;
			sheet.Cells[5, 5] = "工作变形   Sx";
			sheet.Cells[5, 5].Characters(8, 2).Font.Name = "Times New Roman";
			sheet.Cells[5, 5].Characters(9, 1).Font.Subscript = true;
			sheet.Cells[6, 1] = "极限载荷   Fc";
			sheet.Cells[6, 1].Characters(8, 2).Font.Name = "Times New Roman";
			sheet.Cells[6, 1].Characters(9, 1).Font.Subscript = true;
			sheet.Cells[6, 3] = "极限变形   Scy";
			sheet.Cells[6, 3].Characters(8, 3).Font.Name = "Times New Roman";
			// For "Scy", length 3 covers all three letters, and positions 9–10 are subscripted.
			sheet.Cells[6, 3].Characters(9, 2).Font.Subscript = true;
			sheet.Cells[6, 5] = "极限变形   Scx";
			sheet.Cells[6, 5].Characters(8, 3).Font.Name = "Times New Roman";
			sheet.Cells[6, 5].Characters(9, 2).Font.Subscript = true;
			sheet.Cells[7, 1] = "弹性模量   E";
			sheet.Cells[7, 1].Characters(8, 1).Font.Name = "Times New Roman";
			sheet.Cells[7, 3] = "许用应力   σp";
			sheet.Cells[7, 3].Characters(8, 2).Font.Name = "Times New Roman";
			sheet.Cells[7, 3].Characters(9, 1).Font.Subscript = true;
			sheet.Cells[7, 5] = "工作应力   σ";
			sheet.Cells[7, 5].Characters(8, 1).Font.Name = "Times New Roman";
			sheet.Cells[7, 7] = "弹簧刚度   F'";
			sheet.Cells[7, 7].Characters(8, 2).Font.Name = "Times New Roman";
			sheet.Cells[8, 1] = "变形能     W";
			// Three ideographs plus five spaces put W at position 9.
			sheet.Cells[8, 1].Characters(9, 1).Font.Name = "Times New Roman";
			sheet.Cells[8, 3] = "安全系数   Sj";
			sheet.Cells[8, 3].Characters(8, 2).Font.Name = "Times New Roman";
			sheet.Cells[8, 3].Characters(9, 1).Font.Subscript = true;
			sheet.Cells[9, 1] = "材料";
			sheet.Cells[9, 3] = "密度       ρ";
			// Two ideographs plus seven spaces put ρ at position 10.
			sheet.Cells[9, 3].Characters(10, 1).Font.Name = "Times New Roman";
			sheet.Cells[9, 5] = "体积       V";
			sheet.Cells[9, 5].Characters(10, 1).Font.Name = "Times New Roman";
			if (this.LS_L_m.Text.IndexOf("kg") != -1)
			{
				sheet.Cells[9, 7] = "质量    m(kg)";
				sheet.Cells[9, 7].Characters(7, 5).Font.Name = "Times New Roman";
				// The return keeps the gram caption below from overwriting the kilogram one.
				return;
			}
			sheet.Cells[9, 7] = "质量     m(g)";
			// With five spaces, "m(g)" starts at position 8 and has length 4.
			sheet.Cells[9, 7].Characters(8, 4).Font.Name = "Times New Roman";
		}
    }

}
