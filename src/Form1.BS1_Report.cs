/*
 * Exports the values shown in the form's controls to an Excel worksheet through COM interop. The
 * click handler opens Excel, reuses the workbook stored in the program's startup folder if it
 * exists, and otherwise formats a new sheet and has BS1_WriteLabel_Excel write the labels.
 * BS1_WriteData_Excel then fills the data cells in either case. The user picks a save location,
 * and Excel is closed whether or not the workbook was saved.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace 机械设计
{
    public partial class 窗体_Form1
    {


































        /// <summary>
        /// Its Text goes into cell (12, 2) of the report alongside the other value fields.
        /// </summary>
        private ComboBoxEx BS1_CB_Material;

        /// <summary>
        /// Writes each value to a fixed cell in rows 2 to 12, using only the even columns B, D, F
        /// and H. This grid must stay in step with the formatted range A2:H12 and the bold label
        /// columns A, C, E and G set up in the click handler.
        /// </summary>
        private void BS1_WriteData_Excel(ref Microsoft.Office.Interop.Excel.Worksheet sheet)
        {
            sheet.Cells[2, 2] = BS1_DB_D.Text;
            sheet.Cells[2, 4] = BS1_DB_dd.Text;
            sheet.Cells[2, 6] = BS1_DB_t.Text;
            sheet.Cells[2, 8] = BS1_DB_tp.Text;
            sheet.Cells[3, 2] = BS1_DB_H0.Text;
            sheet.Cells[3, 4] = BS1_DB_h.Text;
            sheet.Cells[3, 6] = BS1_DB_hp.Text;
            sheet.Cells[3, 8] = BS1_DB_Fc.Text;
            sheet.Cells[4, 2] = BS1_DB_C.Text;
            sheet.Cells[4, 4] = BS1_DB_Dt.Text;
            sheet.Cells[4, 6] = BS1_DB_ht.Text;
            sheet.Cells[4, 8] = BS1_DB_hptp.Text;
            sheet.Cells[5, 2] = BS1_DB_S25.Text;
            sheet.Cells[5, 4] = BS1_DB_F25.Text;
            // Column F of rows 5 to 8 is derived rather than copied: it is H0 minus that row's
            // deflection, for example H0 = 4 and S25 = 1 gives "3". A deflection of zero or less
            // leaves the cell blank.
            sheet.Cells[5, 6] = BS1_DB_S25.Value > 0 ? (BS1_DB_H0.Value - BS1_DB_S25.Value).ToString() : "";
            sheet.Cells[6, 2] = BS1_DB_S50.Text;
            sheet.Cells[6, 4] = BS1_DB_F50.Text;
            sheet.Cells[6, 6] = BS1_DB_S50.Value > 0 ? (BS1_DB_H0.Value - BS1_DB_S50.Value).ToString() : "";
            sheet.Cells[7, 2] = BS1_DB_S75.Text;
            sheet.Cells[7, 4] = BS1_DB_F75.Text;
            sheet.Cells[7, 6] = BS1_DB_S75.Value > 0 ? (BS1_DB_H0.Value - BS1_DB_S75.Value).ToString() : "";
            sheet.Cells[8, 2] = BS1_DB_S.Text;
            sheet.Cells[8, 4] = BS1_DB_F.Text;
            sheet.Cells[8, 6] = BS1_DB_S.Value > 0 ? (BS1_DB_H0.Value - BS1_DB_S.Value).ToString() : "";
            sheet.Cells[9, 2] = BS1_DB_E.Text;
            sheet.Cells[9, 4] = BS1_DB_Nu.Text;
            sheet.Cells[9, 6] = BS1_DB_SigmaS.Text;
            sheet.Cells[9, 8] = BS1_DB_Fp.Text;
            sheet.Cells[10, 2] = BS1_DB_Sigma1.Text;
            sheet.Cells[10, 4] = BS1_DB_Sigma2.Text;
            sheet.Cells[10, 6] = BS1_DB_Sigma3.Text;
            sheet.Cells[10, 8] = BS1_DB_Sigma4.Text;
            sheet.Cells[11, 2] = BS1_DB_SigmaOM.Text;
            sheet.Cells[11, 4] = BS1_DB_W.Text;
            sheet.Cells[11, 6] = BS1_DB_SigmaOM_h.Text;
            sheet.Cells[12, 2] = BS1_CB_Material.Text;
            sheet.Cells[12, 4] = BS1_DB_Rou.Text;
            sheet.Cells[12, 6] = BS1_DB_V.Text;
            sheet.Cells[12, 8] = BS1_DB_m.Text;
        }

        private void BS1_B_Report_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on through the whole export, and each exit path below has to
            // reset it.
            Cursor = Cursors.WaitCursor;
            // If this check fails, the handler just restores the cursor and does nothing else.
            if (!IsExcelApp())
            {
                Cursor = Cursors.Default;
                return;
            }
            // A missing Excel installation would fail here. That is why the check above has to
            // pass first.
            Excel.Application application = new Excel.Application();
            // Stops Excel from showing its own prompts, such as the confirmation when SaveAs would
            // overwrite an existing file.
            application.DisplayAlerts = false;
            // An existing workbook at this path acts as a template: its first sheet keeps its own
            // layout and labels, and only the data cells are overwritten.
            string text = System.Windows.Forms.Application.StartupPath + "/单片碟簧计算.xlsx";
            Excel.Workbook workbook;
            Excel.Worksheet sheet;
            if (File.Exists(text))
            {
                workbook = application.Workbooks.Open(text);
                sheet = (Excel.Worksheet)workbook.Sheets[1];
            }
            else
            {
                // With no template, a fresh sheet is built from scratch so the report has the same
                // layout either way.
                workbook = application.Workbooks.Add();
                sheet = (Excel.Worksheet)workbook.Sheets[1];
                sheet.Name = "单片碟簧计算";
                sheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;
                sheet.PageSetup.CenterHorizontally = true;
                sheet.Cells.VerticalAlignment = 2;
                sheet.Cells.HorizontalAlignment = 2;
                // The value columns get a different horizontal alignment from the rest of the
                // sheet.
                sheet.Range["B:B"].HorizontalAlignment = 4;
                sheet.Range["D:D"].HorizontalAlignment = 4;
                sheet.Range["F:F"].HorizontalAlignment = 4;
                sheet.Range["H:H"].HorizontalAlignment = 4;
                sheet.Cells.Font.Name = "宋体";
                sheet.Cells.Font.Size = 12;
                // The label columns are shown in bold.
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

                // Sets the height of rows 2 through 12, which are the rows BS1_WriteData_Excel
                // fills.
                for (int i = 2; i < 13; i++)
                {
                    sheet.Rows[i].RowHeight = 20;
                }
                sheet.Range["A2:H12"].Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                // The medium bottom borders split the sheet into bands: row 1, rows 2–4, 5–8, 9–11
                // and 12. The fill colours below use the same bands.
                sheet.Range["A1:H1"].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
                sheet.Range["A4:H4"].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
                sheet.Range["A8:H8"].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
                sheet.Range["A11:H11"].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
                sheet.Range["A12:H12"].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
                sheet.Range["A1:H1"].Interior.Color = Color.FromArgb(142, 169, 219);
                sheet.Range["A2:H4"].Interior.Color = Color.FromArgb(169, 208, 142);
                sheet.Range["A5:H8"].Interior.Color = Color.FromArgb(248, 203, 173);
                sheet.Range["A9:H11"].Interior.Color = Color.FromArgb(244, 176, 132);
                sheet.Range["A12:H12"].Interior.Color = Color.FromArgb(155, 194, 230);
                // Labels are written only on a newly built sheet, because a template already
                // contains them.
                BS1_WriteLabel_Excel(ref sheet);
            }
            // Data is written whether the sheet came from the template or was just built.
            BS1_WriteData_Excel(ref sheet);
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "保存";
            saveFileDialog.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            saveFileDialog.FileName = "单片碟簧计算.xlsx";
            saveFileDialog.Filter = "Excel 工作薄(*.xlsx)|*.xlsx";
            // If the user cancels, nothing is saved, but the workbook and Excel are still closed
            // below.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    ((Excel._Workbook)workbook).SaveAs(saveFileDialog.FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                }
                catch
                {
                    // Any exception from SaveAs, such as a locked file or missing permission, ends
                    // up here as a message, and the handler then goes on to clean up.
                    MessageBox.Show("文件保存失败，该文件已被占用或无权限。", "错误");
                }
            }
            ((Excel._Workbook)workbook).Close(Type.Missing, Type.Missing, Type.Missing);
            // Dropping the references and forcing a collection lets the runtime release its COM
            // objects, so the Excel process started above can exit.
            workbook = null;
            application.Quit();
            application = null;
            GC.Collect();
            Cursor = Cursors.Default;
        }
    }
}
