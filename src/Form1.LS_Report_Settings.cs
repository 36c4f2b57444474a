/*
 * Exports the leaf-spring inputs and results from the form to an Excel workbook through Office
 * Interop, and saves the spring-design preferences to a text file and loads them back. The report
 * button either reuses a template workbook beside the executable or builds and styles a new sheet,
 * then fills in the values and asks where to save. Set_Write and Set_Read share one line layout (a
 * version line, section headings, then label/value lines split by tabs), so reading depends on
 * fixed line indexes that match the writing order. Leave handlers copy each preference into 参数设置,
 * and the read and default paths call them directly so those copies follow the controls.
 */
using System;
using System.Drawing;
using System.IO;
using System.Management;
using System.Media;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using ZXing;
using ZXing.QrCode;

namespace 机械设计
{
	public partial class 窗体_Form1 : Form
	{
		/// <summary>
		/// Copies control text into fixed cells: values go in columns B, D, F and H, next to the
		/// bold labels in A, C, E and G. These addresses must match the label positions in both the
		/// template file and a freshly built sheet.
		/// </summary>
		private void LS_WriteData_Excel(ref Worksheet sheet)
		{
			sheet.Cells[2, 2] = LS_CB_Type.Text;
			// If neither radio button is checked, F2 keeps whatever the sheet already holds.
			if (LS_RB_Rectangle.Checked)
			{
				sheet.Cells[2, 6] = "矩形";
			}
			else if (LS_RB_Circle.Checked)
			{
				sheet.Cells[2, 6] = "圆形";
			}
			sheet.Cells[3, 2] = LS_DB_L.Text;
			sheet.Cells[3, 4] = LS_DB_R.Text;
			sheet.Cells[3, 6] = LS_DB_b.Text;
			sheet.Cells[3, 8] = LS_DB_h.Text;
			sheet.Cells[4, 2] = LS_DB_n.Text;
			sheet.Cells[5, 2] = LS_DB_F.Text;
			sheet.Cells[5, 4] = LS_DB_Sy.Text;
			sheet.Cells[5, 6] = LS_DB_Sx.Text;
			sheet.Cells[6, 2] = LS_DB_Fc.Text;
			sheet.Cells[6, 4] = LS_DB_Scy.Text;
			sheet.Cells[6, 6] = LS_DB_Scx.Text;
			sheet.Cells[7, 2] = LS_DB_E.Text;
			sheet.Cells[7, 4] = LS_DB_SigmaP.Text;
			sheet.Cells[7, 6] = LS_DB_Sigma.Text;
			sheet.Cells[7, 8] = LS_DB_Fp.Text;
			sheet.Cells[8, 2] = LS_DB_W.Text;
			sheet.Cells[8, 4] = LS_DB_Sj.Text;
			sheet.Cells[9, 2] = LS_CB_Material.Text;
			sheet.Cells[9, 4] = LS_DB_Rou.Text;
			sheet.Cells[9, 6] = LS_DB_V.Text;
			sheet.Cells[9, 8] = LS_DB_m.Text;
		}

		private void LS_B_Report_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			// When IsExcelApp returns false, no Excel instance or workbook is created.
			if (!IsExcelApp())
			{
				return;
			}
			Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();
			// With alerts off, overwriting an existing file in SaveAs does not stop for a
			// confirmation prompt.
			application.DisplayAlerts = false;
			Worksheet sheet;
			Workbook workbook;

			// A template found next to the executable keeps its own formatting and labels, and
			// only the data cells are overwritten.
			var myPath = System.Windows.Forms.Application.StartupPath + "/片弹簧计算.xlsx";
			if (File.Exists(myPath))
			{
				workbook = application.Workbooks.Open(myPath);
				sheet = (Worksheet)workbook.Sheets[1];
			}
			else
			{
				workbook = application.Workbooks.Add();
				sheet = (Worksheet)workbook.Sheets[1];
				sheet.Name = "片弹簧计算";
				sheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;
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
				// Sets rows 2 through 12 to height 20, because the loop stops before 13.
				for (int i = 2; i < 13; i++)
				{
					sheet.Rows[i].RowHeight = 20;
				}
				// The thin grid covers the data area, and the medium bottom edges split it into
				// bands that match the fills below: header row 1, row 2, rows 3–4, 5–6, 7–8 and
				// row 9.
				sheet.Range["A2:H9"].Borders.Weight = XlBorderWeight.xlThin;
				sheet.Range["A1:H1"].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
				sheet.Range["A2:H2"].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
				sheet.Range["A4:H4"].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
				sheet.Range["A6:H6"].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
				sheet.Range["A8:H8"].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
				sheet.Range["A9:H9"].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
				sheet.Range["A1:H1"].Interior.Color = Color.FromArgb(142, 169, 219);
				sheet.Range["A2:H2"].Interior.Color = Color.FromArgb(198, 224, 180);
				sheet.Range["A3:H4"].Interior.Color = Color.FromArgb(169, 208, 142);
				sheet.Range["A5:H6"].Interior.Color = Color.FromArgb(248, 203, 173);
				sheet.Range["A7:H8"].Interior.Color = Color.FromArgb(244, 176, 132);
				sheet.Range["A9:H9"].Interior.Color = Color.FromArgb(155, 194, 230);
				// Labels are written only on a newly built sheet, because the template already has
				// them.
				LS_WriteLabel_Excel(ref sheet);
			}
			LS_WriteData_Excel(ref sheet);
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Title = "保存";
			saveFileDialog.InitialDirectory = System.Windows.Forms.Application.StartupPath;
			saveFileDialog.FileName = "片弹簧计算.xlsx";
			saveFileDialog.Filter = "Excel 工作薄(*.xlsx)|*.xlsx";
			// If the dialog is cancelled, nothing is saved, but the workbook is still closed and
			// Excel is still quit below.
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					workbook.SaveAs(saveFileDialog.FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
				}
				catch
				{
					// Any exception from SaveAs gets the same message, saying the file is in use
					// or permission is denied.
					MessageBox.Show("文件保存失败，该文件已被占用或无权限。", "错误");
				}
			}
			// Closing, quitting, dropping the references and calling GC.Collect all run on both
			// paths, so the runtime can release the COM objects and the Excel process can end.
			workbook.Close();
			workbook = null;
			application.Quit();
			application = null;
			GC.Collect();
			Cursor = Cursors.Default;
		}

		private void B_RegistrySoftware_Click(object sender, EventArgs e)
		{
			// Clears the registration flag, then opens the registration form without blocking,
			// owned by this form and given the button.
			RegistrySoftware = false;
			窗体_注册 form = new 窗体_注册(B_RegistrySoftware);
			form.Show(this);
		}

		private void Set_DB_RwMax_Leave(object sender, EventArgs e)
		{
			// Each Leave handler copies one control value into the matching 参数设置 field. Set_Read
			// and Set_B_Default_Click also call these handlers directly.
			参数设置.lamda1 = Set_DB_RwMax.Value;
		}

		private void Set_DB_Alpha1_Leave(object sender, EventArgs e)
		{
			参数设置.Alpha1 = Set_DB_Alpha1.Value;
		}

		private void Set_DB_Fc_F2_Leave(object sender, EventArgs e)
		{
			参数设置.Fc_F2 = Set_DB_Fc_F2.Value;
		}

		private void Set_DB_t2_Leave(object sender, EventArgs e)
		{
			参数设置.t2 = Set_DB_t2.Value;
		}

		private void Set_DB_Alpha2_Leave(object sender, EventArgs e)
		{
			参数设置.Alpha2 = Set_DB_Alpha2.Value;
		}

		private void Set_B_Default_Click(object sender, EventArgs e)
		{
			// Only some preferences are reset here. Alpha1, Fc_F2, t2, Alpha2 and CS_DB_a_b keep
			// their current values.
			CS_CB_AutoH0.Checked = false;
			CS_CB_AutoH0_CheckedChanged(null, null);
			Set_DB_RwMax.Value = 0.8;
			Set_DB_RwMax_Leave(null, null);
			TS_DB_RoundAlpha0.Value = 5.0;
			TS_DB_RoundAlpha0_Leave(null, null);
			// The three point counts have no Leave handler, so their values are kept only in the
			// controls.
			BS1_DB_DateNum.Value = 30.0;
			BS2_DB_DateNum.Value = 30.0;
			BS4_DB_DateNum.Value = 30.0;
		}

		private void Set_Write()
		{
			string text = SetFileVer + Environment.NewLine + "螺旋弹簧" + Environment.NewLine;
			text = text + "\t允许最大工作范围\t" + Set_DB_RwMax.Value + Environment.NewLine;
			text = text + "\t默认螺旋角1\t" + Set_DB_Alpha1.Value + Environment.NewLine;
			text = text + "\t大端开始触合载荷/工作载荷F2\t" + Set_DB_Fc_F2.Value + Environment.NewLine;
			text = text + "\t默认节距/簧丝直径\t" + Set_DB_t2.Value + Environment.NewLine;
			text = text + "\t默认螺旋角2\t" + Set_DB_Alpha2.Value + Environment.NewLine;
			text = text + "\t矩形截面默认宽厚比\t" + CS_DB_a_b.Value + Environment.NewLine;
			text = text + "\t扭转弹簧自由角度圆整间隔\t" + TS_DB_RoundAlpha0.Value + Environment.NewLine;
			text = text + "碟形弹簧" + Environment.NewLine;
			text = text + "\t单个碟簧曲线计算点数\t" + BS1_DB_DateNum.Value + Environment.NewLine;
			text = text + "\t组合碟簧曲线计算点数\t" + BS2_DB_DateNum.Value + Environment.NewLine;
			text = text + "\t开槽碟簧曲线计算点数\t" + BS4_DB_DateNum.Value + Environment.NewLine;
			// Replaces the whole file every time it runs.
			File.WriteAllText(SetFilePath, text);
		}

		private void Set_Read()
		{
			if (!File.Exists(SetFilePath))
			{
				// With no settings file, the defaults are applied and pushed into 参数设置.
				Set_B_Default_Click(null, null);
				return;
			}
			string[] array = File.ReadAllLines(SetFilePath);
			// On a version mismatch, the controls keep their designer values and no defaults are
			// applied.
			if (array[0] != SetFileVer)
			{
				return;
			}
			// The value is the text after the last tab. For "\t默认螺旋角1\t8.5", LastIndexOf returns
			// the index of the second tab, and adding one starts the substring at "8.5". A file
			// with too few lines or an unparsable number throws, and the remaining fields are not
			// read.
			int num = array[2].LastIndexOf("\t") + 1;
			string s = array[2].Substring(num);
			Set_DB_RwMax.Value = double.Parse(s);
			Set_DB_RwMax_Leave(null, null);
			num = array[3].LastIndexOf("\t") + 1;
			s = array[3].Substring(num);
			Set_DB_Alpha1.Value = double.Parse(s);
			Set_DB_Alpha1_Leave(null, null);
			num = array[4].LastIndexOf("\t") + 1;
			s = array[4].Substring(num);
			Set_DB_Fc_F2.Value = double.Parse(s);
			Set_DB_Fc_F2_Leave(null, null);
			num = array[5].LastIndexOf("\t") + 1;
			s = array[5].Substring(num);
			Set_DB_t2.Value = double.Parse(s);
			Set_DB_t2_Leave(null, null);
			num = array[6].LastIndexOf("\t") + 1;
			s = array[6].Substring(num);
			Set_DB_Alpha2.Value = double.Parse(s);
			Set_DB_Alpha2_Leave(null, null);
			num = array[7].LastIndexOf("\t") + 1;
			s = array[7].Substring(num);
			CS_DB_a_b.Value = double.Parse(s);
			num = array[8].LastIndexOf("\t") + 1;
			s = array[8].Substring(num);
			TS_DB_RoundAlpha0.Value = double.Parse(s);
			TS_DB_RoundAlpha0_Leave(null, null);
			num = array[10].LastIndexOf("\t") + 1;
			s = array[10].Substring(num);
			BS1_DB_DateNum.Value = double.Parse(s);
			num = array[11].LastIndexOf("\t") + 1;
			s = array[11].Substring(num);
			BS2_DB_DateNum.Value = double.Parse(s);
			num = array[12].LastIndexOf("\t") + 1;
			s = array[12].Substring(num);
			BS4_DB_DateNum.Value = double.Parse(s);
		}

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The settings are written on every close attempt, before any handler could cancel it.
			Set_Write();
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// Runs only while isTryAll is set and the registration form is not open. It repeats
			// the chosen registry check on each tick until the button text shows the registered
			// state, and then the timer stops.
			if (isTryAll && !isRegistryFormShow)
			{
				if (B_RegistrySoftware.Text != "软件已注册")
				{
					if (RegistryMethod)
					{
						MyRegistry();
					}
					else
					{
						MyRegistry1();
					}
				}
				else
				{
					timer1.Stop();
				}
			}
		}

		private void TreeView_Initialize()
		{
			// Builds two root topics, each with its child pages. Only the first root is expanded,
			// and its first child is selected when the form opens.
			TreeView.Nodes.Add("弹簧");
			TreeView.Nodes[0].Nodes.Add("弹簧设计");
			TreeView.Nodes[0].Nodes.Add("弹簧材料");
			TreeView.Nodes[0].Nodes[1].Nodes.Add("弹簧材料概述");
			TreeView.Nodes[0].Nodes[1].Nodes.Add("弹簧常用材料");
			TreeView.Nodes[0].Nodes[1].Nodes.Add("高温材料和温度影响");
			TreeView.Nodes[0].Nodes.Add("弹簧强化工艺");
			TreeView.Nodes[0].Nodes.Add("弹簧计算误差");
			TreeView.Nodes.Add("硬度与强度");
			TreeView.Nodes[1].Nodes.Add("碳钢及合金钢硬度与强度");
			TreeView.Nodes[1].Nodes.Add("低碳钢硬度与强度");
			TreeView.Nodes[0].Expand();
			TreeNode treeNode = TreeView.Nodes[0].Nodes[0];
			TreeView.SelectedNode = treeNode;
		}
	}
}
