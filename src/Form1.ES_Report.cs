/*
 * Exports the extension-spring results on this form to an Excel workbook and opens picture windows
 * for the spring diagrams. The report handler starts Excel. If a workbook file already sits next
 * to the executable it opens that file; otherwise it builds and formats a new sheet and calls
 * ES_WriteLabel_Excel. In both cases ES_WriteData_Excel then fills the value cells, the user picks
 * a save location, and Excel is closed. The picture handlers open viewer windows positioned by
 * SetFormPosion.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using 机械设计.Properties;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using System.IO;
using Application=System.Windows.Forms.Application;

namespace 机械设计
{
	public partial class 窗体_Form1 : Form
	{
		/// <summary>
		/// Copies the current text of the form's controls into fixed cells, mostly in value columns
		/// B, D, F and H across rows 2 to 22. It always overwrites these cells, so the cell map
		/// must stay in step with the layout built in ES_B_Report_Click and with the opened file.
		/// The ref sheet is only written through, never reassigned.
		/// </summary>
		private void ES_WriteData_Excel(ref Worksheet sheet)
		{
			sheet.Cells[2, 2] = ES_TB_No.Text;
			sheet.Cells[3, 2] = ES_CB_Material.Text + " " + ES_CB_Material_Brand.Text;
			// F3 is written only when the hardness box is visible; otherwise it keeps what the
			// opened workbook already holds, or stays empty in a new one.
			if (ES_CB_Material_Hard.Visible)
            {
				sheet.Cells[3, 6] = ES_CB_Material_Hard.Text;
			}
			// B4 always gets this fixed text, whatever the user entered.
			sheet.Cells[4, 2] = "右旋";
			// If none of the three radio buttons is checked, D4 is left untouched.
			if (ES_RB_I.Checked)
            {
				sheet.Cells[4, 4] = "无限寿命";
			}
			else if (ES_RB_II.Checked)
            {
				sheet.Cells[4, 4] = "有限寿命";
			}
			else if (ES_RB_III.Checked)
            {
				sheet.Cells[4, 4] = "静载荷";
			}
			// Any state other than ES_RB_Cool checked falls to the else branch.
			if (ES_RB_Cool.Checked)
            {
				sheet.Cells[4, 6] = "冷卷";
			}
			else
            {
				sheet.Cells[4, 6] = "热卷";
			}
			// The left and right end types are joined with a full-width comma into the single cell
			// H4.
			sheet.Cells[4, 8] = ES_CB_Head_L.Text + "，" + ES_CB_Head_R.Text;

			sheet.Cells[5, 2] = ES_DB_dd.Text;
			sheet.Cells[5, 4] = ES_DB_D.Text;
			sheet.Cells[5, 6] = ES_DB_D1.Text;
			sheet.Cells[5, 8] = ES_DB_D2.Text;
			sheet.Cells[6, 2] = ES_DB_n.Text;
			sheet.Cells[6, 4] = ES_DB_n1.Text;
			sheet.Cells[6, 6] = ES_DB_C.Text;
			sheet.Cells[6, 8] = ES_DB_K.Text;

			sheet.Cells[7,2] = ES_DB_t.Text;
			sheet.Cells[7,4] = ES_DB_Delta.Text;
			sheet.Cells[7,6] = ES_DB_Alpha.Text;
			sheet.Cells[7,8] = ES_DB_L.Text;
			sheet.Cells[8, 2] = ES_DB_Ll.Text;
			sheet.Cells[8, 4] = ES_DB_Lr.Text;
			sheet.Cells[8, 6] = ES_DB_Rl.Text;
			sheet.Cells[8, 8] = ES_DB_Rr.Text;

			sheet.Cells[9, 2] = ES_DB_R1.Text;
			sheet.Cells[9, 4] = ES_DB_R2.Text;
			sheet.Cells[9, 6] = ES_DB_R3.Text;
			sheet.Cells[9, 8] = ES_DB_R4.Text;
			sheet.Cells[10, 2] = ES_DB_nl.Text;
			sheet.Cells[10, 4] = ES_DB_nr.Text;
			sheet.Cells[10, 6] = ES_DB_De.Text;

			sheet.Cells[11, 2] = ES_DB_F0.Text;
			sheet.Cells[12, 2] = ES_DB_F1.Text;
			sheet.Cells[12, 4] = ES_DB_S1.Text;
			sheet.Cells[12, 6] = ES_DB_H1.Text;
			sheet.Cells[12, 8] = ES_DB_H0.Text;
			sheet.Cells[13, 2] = ES_DB_F2.Text;
			sheet.Cells[13, 4] = ES_DB_S2.Text;
			sheet.Cells[13, 6] = ES_DB_H2.Text;
			sheet.Cells[13, 8] = ES_DB_h.Text;
			sheet.Cells[14, 2] = ES_DB_Fs.Text;
			sheet.Cells[14, 4] = ES_DB_Ss.Text;
			sheet.Cells[14, 6] = ES_DB_Hs.Text;
			sheet.Cells[14, 8] = ES_TB_Rw.Text;
			sheet.Cells[15, 2] = ES_DB_Fj.Text;
			sheet.Cells[15, 4] = ES_DB_Sj.Text;
			sheet.Cells[15, 6] = ES_DB_Hj.Text;
			sheet.Cells[15, 8] = ES_DB_Kt.Text;
			sheet.Cells[16, 2] = ES_DB_G.Text;
			sheet.Cells[16, 4] = ES_DB_E.Text;
			sheet.Cells[16, 6] = ES_DB_Rm.Text;
			sheet.Cells[16, 8] = ES_DB_Fp.Text;

			sheet.Cells[17, 2] = ES_DB_TaoP.Text;
			sheet.Cells[17, 4] = ES_DB_TaoS.Text;
			sheet.Cells[17, 6] = ES_DB_Tao0.Text;
			sheet.Cells[17, 8] = ES_DB_Tao0.Text;
			sheet.Cells[18, 2] = ES_DB_Tao1.Text;
			sheet.Cells[18, 4] = ES_DB_Gama1.Text;
			sheet.Cells[18, 6] = ES_DB_Gama.Text;
			sheet.Cells[19, 2] = ES_DB_Tao2.Text;
			sheet.Cells[19, 4] = ES_DB_Gama2.Text;
			sheet.Cells[19, 6] = ES_DB_W2.Text;
			sheet.Cells[20, 2] = ES_TB_Sj.Text;
			sheet.Cells[20, 4] = ES_TB_Sp.Text;
			sheet.Cells[20, 6] = ES_TB_Lf.Text;
			sheet.Cells[21, 4] = ES_TB_Sg.Text;
			sheet.Cells[22, 2] = ES_DB_Rou.Text;
			sheet.Cells[22, 4] = ES_DB_S.Text;
			sheet.Cells[22, 6] = ES_DB_V.Text;
			sheet.Cells[22, 8] = ES_DB_m.Text;
		}

        /// <summary>
        /// Takes Excel through open or create, format, fill, save and close, showing a wait cursor
        /// while it works.
        /// </summary>
        private void ES_B_Report_Click(object sender, EventArgs e)
        {
			this.Cursor = Cursors.WaitCursor;

			// IsExcelApp gates the whole export; nothing is created when it returns false.
			if (!IsExcelApp()) return;

			// Excel is created from its interop type and driven late-bound through dynamic, so its
			// members are resolved at run time.
			dynamic excelApp = new Microsoft.Office.Interop.Excel.Application();
			// Suppresses Excel's prompts, such as the overwrite confirmation when SaveAs targets a
			// file that already exists.
			excelApp.DisplayAlerts = false;

			Workbook workbook;
			Worksheet sheet;
			// This file name matches the save dialog's default. Saving under the default name in
			// the startup folder therefore makes the next export open that saved workbook instead
			// of building a new one.
			string fileName = Application.StartupPath + "/拉伸弹簧计算.xlsx";
			if (System.IO.File.Exists(fileName))
			{
				workbook = excelApp.Workbooks.Open(fileName);
				// Excel sheet indexes start at 1, so this is the first sheet.
				sheet = (Worksheet)(workbook.Sheets[1]);
			}
			else
			{
				// A new workbook gets the full layout, with fonts, widths, borders and fills sized
				// to the A1:H22 grid that ES_WriteData_Excel fills.
				workbook = excelApp.Workbooks.Add();
				sheet = (Worksheet)(workbook.Sheets[1]);
				sheet.Name = "拉伸弹簧计算";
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

				sheet.Columns["A:A"].ColumnWidth = 14;
				sheet.Columns["B:B"].ColumnWidth = 22;
				sheet.Columns["C:C"].ColumnWidth = 16.5;
				sheet.Columns["D:D"].ColumnWidth = 22;
				sheet.Columns["E:E"].ColumnWidth = 15;
				sheet.Columns["F:F"].ColumnWidth = 12;
				sheet.Columns["G:G"].ColumnWidth = 15;
				sheet.Columns["H:H"].ColumnWidth = 12;

				sheet.Rows[1].RowHeight = 36;
				// The loop runs i = 2 through 22, matching the last data row 22.
				for (int i = 2; i < 23; i++)
					sheet.Rows[i].RowHeight = 21;

				// A thin grid covers all of A2:H22. The medium bottom edges that follow mark the
				// ends of the row groups (2, 3-4, 5-10, 11-15, 16-19, 20-21, 22), which match the
				// fill bands below.
				sheet.Range["A2:H22"].Borders.Weight = XlBorderWeight.xlThin;
				sheet.Range["A1:H1"].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
				sheet.Range["A2:H2"].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
				sheet.Range["A4:H4"].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
				sheet.Range["A10:H10"].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
				sheet.Range["A15:H15"].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
				sheet.Range["A19:H19"].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
				sheet.Range["A21:H21"].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
				sheet.Range["A22:H22"].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;

				sheet.Range["A1:H1"].Interior.Color = Color.FromArgb(142, 169, 219);
				sheet.Range["A2:H2"].Interior.Color = Color.FromArgb(226, 239, 218);
				sheet.Range["A3:H4"].Interior.Color = Color.FromArgb(198, 224, 180);
				sheet.Range["A5:H10"].Interior.Color = Color.FromArgb(169, 208, 142);
				sheet.Range["A11:H15"].Interior.Color = Color.FromArgb(248, 203, 173);
				sheet.Range["A16:H19"].Interior.Color = Color.FromArgb(244, 176, 132);
				sheet.Range["A20:H21"].Interior.Color = Color.FromArgb(189, 215, 238);
				sheet.Range["A22:H22"].Interior.Color = Color.FromArgb(155, 194, 230);

				ES_WriteLabel_Excel(ref sheet);
			}
			// Runs for both the opened and the newly built sheet, so fresh values always replace
			// any old ones.
			ES_WriteData_Excel(ref sheet);
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Title = "保存";
			saveFileDialog.InitialDirectory = Application.StartupPath;
			saveFileDialog.FileName = "拉伸弹簧计算.xlsx";
			saveFileDialog.Filter = "Excel 工作薄(*.xlsx)|*.xlsx";
			// Cancelling the dialog skips saving, but the workbook and Excel are still closed
			// below.
			if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				try {
					// Any exception from SaveAs is caught and reported with a message box, and
					// execution continues to the cleanup.
					workbook.SaveAs(saveFileDialog.FileName);
				}
				catch {
					System.Windows.Forms.MessageBox.Show("文件保存失败，该文件已被占用或无权限。", "错误");
				}
			}

			// Closing, quitting, dropping the references and forcing a collection release the COM
			// objects so the Excel process is not left running.
			workbook.Close();
			workbook = null;
			excelApp.Quit();
			excelApp = null;
			GC.Collect();

			this.Cursor = Cursors.Default;
		}

        private void ES1_PB1_Click(object sender, EventArgs e)
        {
            Form form = new 窗体_显示图片();
            form.Text = "拉伸弹簧尺寸";
            // The width is padded by 6 and the height by 28 to leave room for the window frame and
            // title bar around the image.
            form.Size = new Size(ES1_PB1.Image.Width + 6, ES1_PB1.Image.Height + 28);
            ((窗体_显示图片)form).PictureBox1.Image = ES1_PB1.Image;
            form.Show();
            // The viewer is positioned after Show, once it exists on screen.
            SetFormPosion(ref form);
            form.Activate();
        }

        private void ES1_PB2_Click(object sender, EventArgs e)
        {
            Form form = new 窗体_螺旋弹簧疲劳极限();
            form.Text = "拉伸弹簧疲劳极限图";
            ((窗体_螺旋弹簧疲劳极限)form).PictureBox1.Image = ES1_PB2.Image;
            ((窗体_螺旋弹簧疲劳极限)form).PictureBox2.Image = Resources.压缩_拉伸弹簧疲劳极限图注释;
            form.Show();
            SetFormPosion(ref form);
            form.Activate();
        }

        private void ES1_PB_Head_L_Click(object sender, EventArgs e)
        {
            Form form = new 窗体_显示图片();
            form.Text = "拉伸弹簧左端部型式";
            // Uses the same sizing as the other single-image viewers, based on the left end
            // picture.
            form.Size = new Size(ES1_PB_Head_L.Image.Width + 6, ES1_PB_Head_L.Image.Height + 28);
            ((窗体_显示图片)form).PictureBox1.Image = ES1_PB_Head_L.Image;
            form.Show();
            SetFormPosion(ref form);
            form.Activate();
        }

        private void ES1_PB_Head_R_Click(object sender, EventArgs e)
        {
            Form form = new 窗体_显示图片();
            form.Text = "拉伸弹簧右端部型式";
            // Same as the left end viewer, but for the right end picture.
            form.Size = new Size(ES1_PB_Head_R.Image.Width + 6, ES1_PB_Head_R.Image.Height + 28);
            ((窗体_显示图片)form).PictureBox1.Image = ES1_PB_Head_R.Image;
            form.Show();
            SetFormPosion(ref form);
            form.Activate();
        }

        private void ES_B_F0_Click(object sender, EventArgs e)
        {
			// The new form starts with DB_dd and DB_D copied from ES_DB_dd and ES_DB_D. Later
			// edits on either form do not update the other.
			窗体_初拉力 form = new 窗体_初拉力
			{
				DB_dd = { Value = ES_DB_dd.Value },
				DB_D = { Value = ES_DB_D.Value }
			};
			// Show(this) makes the new form owned by this one, so it stays above it and closes
			// along with it.
			form.Show(this);
			form.Activate();
		}
    }
}
