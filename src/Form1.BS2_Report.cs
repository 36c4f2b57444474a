/*
 * Exports the form's BS2 inputs and results to an Excel worksheet and saves it where the user
 * chooses. The click handler opens the workbook file beside the executable if there is one.
 * Otherwise it builds and styles a fresh sheet and writes its labels through BS2_WriteLabel_Excel.
 * In both cases BS2_WriteData_Excel then fills the value cells. The values are copied as the
 * controls' text; only the series lookup parses numbers. After the save dialog the workbook is
 * closed and Excel is quit, whether or not anything was saved.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace 机械设计;
public partial class 窗体_Form1 : Form
{
	/// <summary>
	/// Writes values into rows 2 to 12, only in columns B, D, F and H, beside the bold label
	/// columns A, C, E and G. Every run overwrites the same cells, so a reused workbook keeps its
	/// layout.
	/// </summary>
	private void BS2_WriteData_Excel(ref Microsoft.Office.Interop.Excel.Worksheet sheet)
	{
		// Holds the diameter D at index 0 and the thickness t at index 1, both as text.
		var str2 = new string[2];
		if (BS2_CB_AutoSize.Checked)
		{
			str2[0] = BS2_DB_D.Text;
			str2[1] = BS2_DB_t.Text;
		}
		else
		{
			// In manual mode each value comes from a different control depending on the series
			// choice. With Z checked, D is read from BS2_DB_D and t from BS2_DB_t. With F checked,
			// D comes from BS2_CB_D and t from BS2_CB_t.
			str2[0] = BS2_RB_Z.Checked ? BS2_DB_D.Text : BS2_CB_D.Text;
			str2[1] = BS2_RB_ABC.Checked || BS2_RB_F.Checked ? BS2_CB_t.Text : BS2_DB_t.Text;
		}

		// Cell B2 names the series: a fixed text for Z or F, otherwise a lookup in the A/B/C
		// tables.
		if (BS2_RB_Z.Checked)
			sheet.Cells[2, 2] = "自定义";
		else if (BS2_RB_F.Checked)
			sheet.Cells[2, 2] = "非常用系列";
		else
		{
			sheet.Cells[2, 2] = "";
			var i = 0;
			// A parse failure, such as empty text in either value, is caught and ends the loop,
			// which leaves B2 blank. The comparison is exact double equality.
			for (; i < 弹簧参数.BS_SeriesABC_D.Count(); i++)
				try
				{
					// The first table entry whose D equals the chosen diameter decides the lookup,
					// and the loop stops there. If t matches none of series A, B or C, cell B2 is
					// left blank.
					if (double.Parse(str2[0]) == 弹簧参数.BS_SeriesABC_D[i])
					{
						// The series are tested in the order A, B, C, so if two series share the
						// same t at this index, the earlier one is written.
						if (double.Parse(str2[1]) == 弹簧参数.BS_SeriesA_t[i])
							sheet.Cells[2, 2] = "系列 A";
						else if (double.Parse(str2[1]) == 弹簧参数.BS_SeriesB_t[i])
							sheet.Cells[2, 2] = "系列 B";
						else if (double.Parse(str2[1]) == 弹簧参数.BS_SeriesC_t[i])
							sheet.Cells[2, 2] = "系列 C";
						break;
					}
				}
				catch { break; }
		}

		sheet.Cells[2, 4] = BS2_DB_n.Text;
		sheet.Cells[2, 6] = BS2_DB_i.Text;

		// D and t come from str2 rather than from a fixed control, so the exported values follow
		// the same source choice as the series lookup.
		sheet.Cells[3, 2] = str2[0];
		sheet.Cells[3, 4] = BS2_DB_dd.Text;
		sheet.Cells[3, 6] = str2[1];
		sheet.Cells[3, 8] = BS2_DB_tp.Text;

		sheet.Cells[4, 2] = BS2_DB_H0.Text;
		sheet.Cells[4, 4] = BS2_DB_Hz.Text;
		sheet.Cells[4, 6] = BS2_DB_hp.Text;
		sheet.Cells[4, 8] = BS2_DB_Fc.Text;

		sheet.Cells[5, 2] = BS2_DB_F1.Text;
		sheet.Cells[5, 4] = BS2_DB_S1.Text;
		sheet.Cells[5, 6] = BS2_DB_H1.Text;
		sheet.Cells[5, 8] = BS2_DB_h.Text;

		sheet.Cells[6, 2] = BS2_DB_F2.Text;
		sheet.Cells[6, 4] = BS2_DB_S2.Text;
		sheet.Cells[6, 6] = BS2_DB_H2.Text;
		sheet.Cells[6, 8] = BS2_TB_Rw.Text;

		sheet.Cells[7, 2] = BS2_DB_fM.Text;
		sheet.Cells[7, 4] = BS2_DB_fR.Text;

		sheet.Cells[8, 2] = BS2_DB_E.Text;
		sheet.Cells[8, 4] = BS2_DB_Nu.Text;
		sheet.Cells[8, 6] = BS2_DB_SigmaS.Text;
		sheet.Cells[8, 8] = BS2_DB_Fp.Text;

		sheet.Cells[9, 2] = BS2_DB_Sigma1.Text;
		sheet.Cells[9, 4] = BS2_DB_Sigma2.Text;
		sheet.Cells[9, 6] = BS2_DB_Sigma3.Text;
		sheet.Cells[9, 8] = BS2_DB_Sigma4.Text;

		sheet.Cells[10, 2] = BS2_DB_SigmaOM.Text;
		sheet.Cells[10, 4] = BS2_DB_W2.Text;

		sheet.Cells[11, 2] = BS2_TB_Delta.Text;
		sheet.Cells[11, 4] = BS2_DB_SigmaOM_h.Text;
		sheet.Cells[11, 6] = BS2_TB_Lf.Text;

		sheet.Cells[12, 2] = BS2_CB_Material.Text;
		sheet.Cells[12, 4] = BS2_DB_Rou.Text;
		sheet.Cells[12, 6] = BS2_DB_V.Text;
		sheet.Cells[12, 8] = BS2_DB_m.Text;
	}

	#pragma warning disable CS8622
	private void BS2_B_Report_Click(object sender, EventArgs e)
	{
		// If IsExcelApp returns false, the handler exits before any Excel object is created.
		Cursor = Cursors.WaitCursor; if (!IsExcelApp()) { return; }

		var excel = new Microsoft.Office.Interop.Excel.Application();
		excel.DisplayAlerts = false;
		// When this file exists, its formatting and label cells are reused and only the data cells
		// are rewritten.
		var path = Application.StartupPath + "/组合碟簧计算.xlsx";
		Microsoft.Office.Interop.Excel.Workbook wb;
		Microsoft.Office.Interop.Excel.Worksheet sheet;
		if (File.Exists(path))
		{
			wb = excel.Workbooks.Open(path, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
			sheet = (Microsoft.Office.Interop.Excel.Worksheet)wb.Sheets[1];
		}
		else
		{
			wb = excel.Workbooks.Add(Type.Missing);
			sheet = (Microsoft.Office.Interop.Excel.Worksheet)wb.Sheets[1];
			sheet.Name = "组合碟簧计算";
			sheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;
			sheet.PageSetup.CenterHorizontally = true;
			sheet.Cells.VerticalAlignment = 2;
			sheet.Cells.HorizontalAlignment = 2;
			sheet.Range["B:B"].HorizontalAlignment = 4;
			sheet.Range["D:D"].HorizontalAlignment = 4;
			sheet.Range["F:F"].HorizontalAlignment = 4;
			sheet.Range["H:H"].HorizontalAlignment = 4;
			sheet.Cells.Font.Name = "宋体";
			sheet.Cells.Font.Size = 12;
			sheet.Range["A:A"].Font.Bold = true;
			sheet.Range["C:C"].Font.Bold = true;
			sheet.Range["E:E"].Font.Bold = true;
			sheet.Range["G:G"].Font.Bold = true;
			sheet.Columns["A:A"].ColumnWidth = 14.5;
			sheet.Columns["B:B"].ColumnWidth = 15;
			sheet.Columns["C:C"].ColumnWidth = 14.5;
			sheet.Columns["D:D"].ColumnWidth = 15;
			sheet.Columns["E:E"].ColumnWidth = 14.5;
			sheet.Columns["F:F"].ColumnWidth = 15;
			sheet.Columns["G:G"].ColumnWidth = 14.5;
			sheet.Columns["H:H"].ColumnWidth = 15;
			sheet.Rows[1].RowHeight = 36;
			// Rows 2 through 12 hold the data grid at height 20; row 1 is the taller title row.
			for (var i = 2; i < 13; i++)
				sheet.Rows[i].RowHeight = 20;
			sheet.Range["A2:H12"].Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
			sheet.Range["A1:H1"].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
			sheet.Range["A2:H2"].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
			sheet.Range["A4:H4"].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
			sheet.Range["A7:H7"].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
			sheet.Range["A10:H10"].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
			sheet.Range["A11:H11"].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
			sheet.Range["A12:H12"].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
			sheet.Range["A1:H1"].Interior.Color = Color.FromArgb(142, 169, 219);
			sheet.Range["A2:H2"].Interior.Color = Color.FromArgb(198, 224, 180);
			sheet.Range["A3:H4"].Interior.Color = Color.FromArgb(169, 208, 142);
			sheet.Range["A5:H7"].Interior.Color = Color.FromArgb(248, 203, 173);
			sheet.Range["A8:H10"].Interior.Color = Color.FromArgb(244, 176, 132);
			sheet.Range["A11:H11"].Interior.Color = Color.FromArgb(189, 215, 238);
			sheet.Range["A12:H12"].Interior.Color = Color.FromArgb(155, 194, 230);
			// Labels are written only into a newly built sheet; an opened file keeps whatever its
			// label cells already contain.
			BS2_WriteLabel_Excel(ref sheet);
		}
		BS2_WriteData_Excel(ref sheet);
		SaveFileDialog excelSaveDialog = new() { Title = "保存", InitialDirectory = Application.StartupPath, FileName = "组合碟簧计算.xlsx", Filter = "Excel 工作薄(*.xlsx)|*.xlsx" };
		// Cancelling skips the save. A failed save shows a message, and the method still goes on
		// to close the workbook.
		if (excelSaveDialog.ShowDialog() == DialogResult.OK)
			try { wb.SaveAs(excelSaveDialog.FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing); }
			catch { MessageBox.Show("文件保存失败，该文件已被占用或无权限。", "错误"); }
		// Because DisplayAlerts was set to false, closing does not prompt about unsaved changes.
		wb.Close(Type.Missing, Type.Missing, Type.Missing);
		wb = null;
		excel.Quit();
		excel = null;
		// Dropping the references and forcing a collection lets the COM wrappers be released, so
		// the Excel process can exit.
		GC.Collect();
		Cursor = Cursors.Default;
	}
	#pragma warning restore CS8622
}
