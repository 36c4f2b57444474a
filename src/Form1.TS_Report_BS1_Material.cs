/*
 * Fills and saves an Excel report for the torsion-spring calculation, and handles several display
 * and input events for the torsion-spring and BS1 panels. The report button starts Excel through
 * COM and reuses a workbook file from the startup folder if one is there. Otherwise it builds and
 * formats a new sheet and writes its labels through TS_WriteLabel_Excel. In both cases
 * TS_WriteData_Excel then copies the current form values into the sheet before a save dialog is
 * shown. The picture handlers open viewer forms, and the BS1 handlers keep material properties and
 * the tp field in step with the user's selections.
 */
using Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using QRCoder;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Management;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ZXing;

namespace 机械设计;

public partial class 窗体_Form1 : Form
{
	/// <summary>
	/// Copies form values into fixed cells in columns B, D, F and H (2, 4, 6, 8), rows 2 to 21,
	/// next to the bold label columns A, C, E and G. Changing the sheet layout means moving these
	/// coordinates as well. Values are written as the controls' display text, not as parsed
	/// numbers.
	/// </summary>
	private void TS_WriteData_Excel(ref Worksheet sheet)
	{
		sheet.Cells[2, 2] = TS_TB_No.Text;
		sheet.Cells[3, 2] = TS_CB_Material.Text + " " + TS_CB_Material_Brand.Text;
		// The hardness cell is written only while its combo box is shown; otherwise F3 keeps
		// whatever the workbook already holds.
		if (TS_CB_Material_Hard.Visible)
		{
			sheet.Cells[3, 6] = TS_CB_Material_Hard.Text;
		}
		// The coil-direction cell always receives the same fixed text, since the form has no input
		// for it.
		sheet.Cells[4, 2] = "右旋";
		// If none of the three life-type radio buttons is checked, D4 is left unchanged instead of
		// being cleared.
		if (TS_RB_I.Checked)
		{
			sheet.Cells[4, 4] = "无限寿命";
		}
		else if (TS_RB_II.Checked)
		{
			sheet.Cells[4, 4] = "有限寿命";
		}
		else if (TS_RB_III.Checked)
		{
			sheet.Cells[4, 4] = "静载荷";
		}
		if (TS_RB_Cool.Checked)
		{
			sheet.Cells[4, 6] = "冷卷";
		}
		else
		{
			sheet.Cells[4, 6] = "热卷";
		}
		sheet.Cells[4, 8] = TS_CB_Head.Text;
		sheet.Cells[5, 2] = TS_DB_dd.Text;
		sheet.Cells[5, 4] = TS_DB_D.Text;
		sheet.Cells[5, 6] = TS_DB_D1.Text;
		sheet.Cells[5, 8] = TS_DB_D2.Text;
		sheet.Cells[6, 2] = TS_DB_n.Text;
		sheet.Cells[6, 4] = TS_DB_t.Text;
		sheet.Cells[6, 6] = TS_DB_Delta.Text;
		sheet.Cells[6, 8] = TS_DB_Alpha.Text;
		sheet.Cells[7, 2] = TS_DB_C.Text;
		sheet.Cells[7, 4] = TS_DB_K.Text;
		sheet.Cells[7, 6] = TS_DB_H0.Text;
		sheet.Cells[7, 8] = TS_DB_L.Text;
		sheet.Cells[8, 2] = TS_DB_R1.Text;
		sheet.Cells[8, 4] = TS_DB_R2.Text;
		sheet.Cells[8, 6] = TS_DB_R3.Text;
		sheet.Cells[8, 8] = TS_DB_Lc.Text;
		sheet.Cells[9, 2] = TS_DB_L1.Text;
		sheet.Cells[9, 4] = TS_DB_L2.Text;
		sheet.Cells[9, 6] = TS_DB_L3.Text;
		sheet.Cells[9, 8] = TS_DB_Lb.Text;
		sheet.Cells[10, 2] = TS_DB_AlphaW.Text;
		// As with the life type, D10 is left unchanged when neither twist-direction button is
		// checked.
		if (TS_RB_S.Checked)
		{
			sheet.Cells[10, 4] = "顺扭";
		}
		else if (TS_RB_Ni.Checked)
		{
			sheet.Cells[10, 4] = "逆扭";
		}
		sheet.Cells[11, 2] = TS_DB_T1.Text;
		sheet.Cells[11, 4] = TS_DB_Fai1.Text;
		sheet.Cells[11, 6] = TS_DB_Alpha1.Text;
		sheet.Cells[11, 8] = TS_DB_Alpha0.Text;
		sheet.Cells[12, 2] = TS_DB_T2.Text;
		sheet.Cells[12, 4] = TS_DB_Fai2.Text;
		sheet.Cells[12, 6] = TS_DB_Alpha2.Text;
		sheet.Cells[12, 8] = TS_DB_FaiH.Text;
		sheet.Cells[13, 2] = TS_DB_Ts.Text;
		sheet.Cells[13, 4] = TS_DB_FaiS.Text;
		sheet.Cells[13, 6] = TS_DB_AlphaS.Text;
		sheet.Cells[13, 8] = TS_TB_Rw.Text;
		sheet.Cells[14, 2] = TS_DB_Tj.Text;
		sheet.Cells[14, 4] = TS_DB_FaiJ.Text;
		sheet.Cells[14, 6] = TS_DB_AlphaJ.Text;
		sheet.Cells[14, 8] = TS_DB_Kt.Text;
		sheet.Cells[15, 2] = TS_DB_E.Text;
		sheet.Cells[15, 4] = TS_CB_Rm_LMH.Text;
		sheet.Cells[15, 6] = TS_DB_Tp.Text;
		sheet.Cells[16, 2] = TS_DB_SigmaP.Text;
		sheet.Cells[16, 4] = TS_DB_SigmaS.Text;
		sheet.Cells[16, 6] = TS_DB_SigmaJ.Text;
		sheet.Cells[17, 2] = TS_DB_Sigma1.Text;
		sheet.Cells[17, 4] = TS_DB_Gama1.Text;
		sheet.Cells[17, 6] = TS_DB_Gama.Text;
		sheet.Cells[18, 2] = TS_DB_Sigma2.Text;
		sheet.Cells[18, 4] = TS_DB_Gama2.Text;
		sheet.Cells[18, 6] = TS_DB_W2.Text;
		sheet.Cells[19, 2] = TS_TB_Sj.Text;
		sheet.Cells[19, 4] = TS_TB_St.Text;
		sheet.Cells[19, 6] = TS_TB_Lf.Text;
		sheet.Cells[20, 2] = TS_DB_Dn.Text;
		sheet.Cells[20, 4] = TS_DB_Dg.Text;
		sheet.Cells[21, 2] = TS_DB_Rou.Text;
		sheet.Cells[21, 4] = TS_DB_S.Text;
		sheet.Cells[21, 6] = TS_DB_V.Text;
		sheet.Cells[21, 8] = TS_DB_m.Text;
	}

	/// <summary>
	/// Opens Excel, prepares the workbook, fills it, lets the user choose where to save, and then
	/// closes Excel whatever the outcome of the save.
	/// </summary>
	private void TS_B_Report_Click(object sender, EventArgs e)
	{
		Cursor = Cursors.WaitCursor;
		// Nothing is created when IsExcelApp reports false, so no Excel process is started.
		if (!IsExcelApp())
		{
			return;
		}
		Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();
		// Turning alerts off stops Excel from showing its own prompts, such as an overwrite
		// confirmation during SaveAs.
		application.DisplayAlerts = false;
		Workbook workbook;
		Worksheet val;
		string text = System.Windows.Forms.Application.StartupPath + "/扭转弹簧计算.xlsx";
		// An existing workbook in the startup folder acts as a template: its formatting and labels
		// are kept, and only the data cells are overwritten.
		if (File.Exists(text))
		{
			workbook = application.Workbooks.Open(text);
			val = (Worksheet)workbook.Sheets[1];
		}
		else
		{
			workbook = application.Workbooks.Add();
			val = (Worksheet)workbook.Sheets[1];
			val.Name = "扭转弹簧计算";
			val.PageSetup.Orientation = XlPageOrientation.xlLandscape;
			val.PageSetup.CenterHorizontally = true;
			val.PageSetup.LeftMargin = 36.0;
			val.PageSetup.RightMargin = 36.0;
			val.Cells.VerticalAlignment = 2;
			val.Cells.HorizontalAlignment = 2;
			((_Worksheet)val).Range["B:B", Type.Missing].HorizontalAlignment = 4;
			((_Worksheet)val).Range["D:D", Type.Missing].HorizontalAlignment = 4;
			((_Worksheet)val).Range["F:F", Type.Missing].HorizontalAlignment = 4;
			((_Worksheet)val).Range["H:H", Type.Missing].HorizontalAlignment = 4;
			val.Cells.Font.Name = "宋体";
			val.Cells.Font.Size = 12;
			((_Worksheet)val).Range["A:A", Type.Missing].Font.Bold = true;
			((_Worksheet)val).Range["C:C", Type.Missing].Font.Bold = true;
			((_Worksheet)val).Range["E:E", Type.Missing].Font.Bold = true;
			((_Worksheet)val).Range["G:G", Type.Missing].Font.Bold = true;
			val.Columns["A:A", Type.Missing].ColumnWidth = 16.5;
			val.Columns["B:B", Type.Missing].ColumnWidth = 22;
			val.Columns["C:C", Type.Missing].ColumnWidth = 17;
			val.Columns["D:D", Type.Missing].ColumnWidth = 22;
			val.Columns["E:E", Type.Missing].ColumnWidth = 17;
			val.Columns["F:F", Type.Missing].ColumnWidth = 12;
			val.Columns["G:G", Type.Missing].ColumnWidth = 15;
			val.Columns["H:H", Type.Missing].ColumnWidth = 12;
			val.Rows[1, Type.Missing].RowHeight = 36;
			// Rows 2 through 21 get the same height; the loop's upper bound is exclusive.
			for (int num = 2; num < 22; num++)
			{
				val.Rows[num, Type.Missing].RowHeight = 21;
			}
			((_Worksheet)val).Range["A2:H20", Type.Missing].Borders.Weight = XlBorderWeight.xlThin;
			((_Worksheet)val).Range["A1:H1", Type.Missing].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
			((_Worksheet)val).Range["A2:H2", Type.Missing].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
			((_Worksheet)val).Range["A4:H4", Type.Missing].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
			((_Worksheet)val).Range["A10:H10", Type.Missing].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
			((_Worksheet)val).Range["A14:H14", Type.Missing].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
			((_Worksheet)val).Range["A18:H18", Type.Missing].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
			((_Worksheet)val).Range["A20:H20", Type.Missing].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
			((_Worksheet)val).Range["A21:H21", Type.Missing].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
			((_Worksheet)val).Range["A1:H1", Type.Missing].Interior.Color = Color.FromArgb(142, 169, 219);
			((_Worksheet)val).Range["A2:H2", Type.Missing].Interior.Color = Color.FromArgb(226, 239, 218);
			((_Worksheet)val).Range["A3:H4", Type.Missing].Interior.Color = Color.FromArgb(198, 224, 180);
			((_Worksheet)val).Range["A5:H10", Type.Missing].Interior.Color = Color.FromArgb(169, 208, 142);
			((_Worksheet)val).Range["A11:H14", Type.Missing].Interior.Color = Color.FromArgb(248, 203, 173);
			((_Worksheet)val).Range["A15:H18", Type.Missing].Interior.Color = Color.FromArgb(244, 176, 132);
			((_Worksheet)val).Range["A19:H20", Type.Missing].Interior.Color = Color.FromArgb(189, 215, 238);
			((_Worksheet)val).Range["A21:H21", Type.Missing].Interior.Color = Color.FromArgb(155, 194, 230);
			// Labels are written only for a newly built sheet; a template workbook is expected to
			// contain them already.
			TS_WriteLabel_Excel(ref val);
		}
		TS_WriteData_Excel(ref val);
		SaveFileDialog saveFileDialog = new SaveFileDialog();
		saveFileDialog.Title = "保存";
		saveFileDialog.InitialDirectory = System.Windows.Forms.Application.StartupPath;
		saveFileDialog.FileName = "扭转弹簧计算.xlsx";
		saveFileDialog.Filter = "Excel 工作薄(*.xlsx)|*.xlsx";
		if (saveFileDialog.ShowDialog() == DialogResult.OK)
		{
			// A failed save, for example because the file is open elsewhere or access is denied,
			// shows a message and continues, so Excel is still closed below.
			try
			{
				((_Workbook)workbook).SaveAs(saveFileDialog.FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlNoChange);
			}
			catch
			{
				MessageBox.Show("文件保存失败，该文件已被占用或无权限。", "错误");
			}
		}
		((_Workbook)workbook).Close(Type.Missing, Type.Missing, Type.Missing);
		// Clearing the COM references and forcing a collection helps the Excel process exit once
		// Quit has run.
		workbook = null;
		application.Quit();
		application = null;
		GC.Collect();
		Cursor = Cursors.Default;
	}

	/// <summary>
	/// Shows the spring dimension picture in its own window; the extra 6 and 28 pixels leave room
	/// for the window frame and title bar.
	/// </summary>
	private void TS1_PB1_Click(object sender, EventArgs e)
	{
		Form val = new 窗体_显示图片();
		val.Text = "扭转弹簧尺寸";
		val.Size = new System.Drawing.Size(TS1_PB1.Image.Width + 6, TS1_PB1.Image.Height + 28);
		((窗体_显示图片)val).PictureBox1.Image = TS1_PB1.Image;
		val.Show();
		// The window is positioned after Show, once it exists on screen.
		SetFormPosion(ref val);
		val.Activate();
	}

	/// <summary>
	/// Shows the fatigue-limit chart together with a fixed annotation image from resources.
	/// </summary>
	private void TS1_PB2_Click(object sender, EventArgs e)
	{
		Form val = new 窗体_螺旋弹簧疲劳极限();
		val.Text = "扭转弹簧疲劳极限图";
		((窗体_螺旋弹簧疲劳极限)val).PictureBox1.Image = TS1_PB2.Image;
		((窗体_螺旋弹簧疲劳极限)val).PictureBox2.Image = 机械设计.Properties.Resources.扭转弹簧疲劳极限图注释;
		val.Show();
		SetFormPosion(ref val);
		val.Activate();
	}

	private void TS_PB_Head_Click(object sender, EventArgs e)
	{
		Form val = new 窗体_显示图片();
		val.Text = "扭转弹簧端部型式";
		val.Size = new System.Drawing.Size(TS_PB_Head.Image.Width + 6, TS_PB_Head.Image.Height + 28);
		((窗体_显示图片)val).PictureBox1.Image = TS_PB_Head.Image;
		val.Show();
		SetFormPosion(ref val);
		val.Activate();
	}

	/// <summary>
	/// Hand-finish mode forces tp to 0 and locks the field, also removing it from the tab order.
	/// Clearing the option unlocks it but keeps the current value. BS1_Reset runs in both cases.
	/// </summary>
	private void BS1_RB_HF_CheckedChanged(object sender, EventArgs e)
	{
		if (BS1_RB_HF.Checked)
		{
			BS1_DB_tp.Value = 0.0;
			BS1_DB_tp.ReadOnly = true;
			BS1_DB_tp.TabStop = false;
		}
		else
		{
			BS1_DB_tp.ReadOnly = false;
			BS1_DB_tp.TabStop = true;
		}
		BS1_Reset();
	}

	/// <summary>
	/// SelectedIndex indexes parallel material tables, so the combo box items must be in the same
	/// order as those tables. SigmaS depends on both the material and the level combo box.
	/// </summary>
	private void BS1_CB_Material_SelectedIndexChanged(object sender, EventArgs e)
	{
		BS1_DB_E.Value = 材料数据.BS_Material_E[BS1_CB_Material.SelectedIndex];
		BS1_DB_Nu.Value = 材料数据.BS_Material_Nu[BS1_CB_Material.SelectedIndex];
		BS1_DB_SigmaS.Value = 材料数据.FindBS_SigmaS(BS1_CB_Material.SelectedIndex, BS1_CB_SigmaS_LMH.SelectedIndex);
		BS1_DB_Rou.Value = 材料数据.BS_Material_Rou[BS1_CB_Material.SelectedIndex];
	}

	/// <summary>
	/// Recomputes SigmaS from the same pair of indexes, so it stays current whichever of the two
	/// combo boxes changes.
	/// </summary>
	private void BS1_CB_SigmaS_LMH_SelectedIndexChanged(object sender, EventArgs e)
	{
		BS1_DB_SigmaS.Value = 材料数据.FindBS_SigmaS(BS1_CB_Material.SelectedIndex, BS1_CB_SigmaS_LMH.SelectedIndex);
	}
}
