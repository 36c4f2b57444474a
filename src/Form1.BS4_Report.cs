/*
 * Exports the slotted disc spring calculation from the form to an Excel workbook. Clicking the
 * report button starts Excel through COM and opens the template workbook beside the executable, or
 * builds and formats a new sheet when that template is missing. Either way BS4_WriteData_Excel
 * then copies the current control values into fixed cells. The user picks where to save, and the
 * workbook and Excel are closed afterwards. Because values always go to the same cells, they line
 * up with the layout built here and with the labels BS4_WriteLabel_Excel writes.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.Drawing;

namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {
        /// <summary>
        /// Copies form values into rows 2 to 14, using only columns B, D, F and H; the bold columns
        /// A, C, E and G are left for labels. The sheet is taken by ref but never reassigned here.
        /// </summary>
        void BS4_WriteData_Excel(ref Microsoft.Office.Interop.Excel.Worksheet sheet)
        {
            // Cell addresses are [row, column], so [2, 2] is B2; each row holds up to four values.
            sheet.Cells[2, 2] = BS4_DB_D.Text;
            sheet.Cells[2, 4] = BS4_DB_Dm.Text;
            sheet.Cells[2, 6] = BS4_DB_dd.Text;
            sheet.Cells[2, 8] = BS4_DB_t.Text;

            sheet.Cells[3, 2] = BS4_DB_b1.Text;
            sheet.Cells[3, 4] = BS4_DB_b2.Text;
            sheet.Cells[3, 6] = BS4_DB_L.Text;
            sheet.Cells[3, 8] = BS4_DB_H.Text;

            sheet.Cells[4, 2] = BS4_DB_L0.Text;
            sheet.Cells[4, 4] = BS4_DB_Z.Text;

            sheet.Cells[5, 2] = BS4_DB_Ddd.Text;
            sheet.Cells[5, 4] = BS4_DB_DDm.Text;
            sheet.Cells[5, 6] = BS4_DB_Dt.Text;
            sheet.Cells[5, 8] = BS4_DB_Ht.Text;

            sheet.Cells[6, 2] = BS4_DB_S25.Text;
            sheet.Cells[6, 4] = BS4_DB_F25.Text;
            // Column F of rows 6 to 11 holds BS4_DB_L0 minus that row's S value. It is written
            // only when S is positive and left empty otherwise, so unfilled rows stay blank. For
            // example, L0 = 5.0 and S25 = 0.8 gives 4.2.
            sheet.Cells[6, 6] = BS4_DB_S25.Value > 0.0D ? (BS4_DB_L0.Value - BS4_DB_S25.Value).ToString() : "";

            sheet.Cells[7, 2] = BS4_DB_S50.Text;
            sheet.Cells[7, 4] = BS4_DB_F50.Text;
            sheet.Cells[7, 6] = BS4_DB_S50.Value > 0.0D ? (BS4_DB_L0.Value - BS4_DB_S50.Value).ToString() : "";

            sheet.Cells[8, 2] = BS4_DB_S75.Text;
            sheet.Cells[8, 4] = BS4_DB_F75.Text;
            sheet.Cells[8, 6] = BS4_DB_S75.Value > 0.0D ? (BS4_DB_L0.Value - BS4_DB_S75.Value).ToString() : "";

            sheet.Cells[9, 2] = BS4_DB_Sc.Text;
            sheet.Cells[9, 4] = BS4_DB_Fc.Text;
            sheet.Cells[9, 6] = BS4_DB_Sc.Value > 0.0D ? (BS4_DB_L0.Value - BS4_DB_Sc.Value).ToString() : "";

            sheet.Cells[10, 2] = BS4_DB_S1.Text;
            sheet.Cells[10, 4] = BS4_DB_F1.Text;
            sheet.Cells[10, 6] = BS4_DB_S1.Value > 0.0D ? (BS4_DB_L0.Value - BS4_DB_S1.Value).ToString() : "";
            sheet.Cells[10, 8] = BS4_DB_hh.Text;

            sheet.Cells[11, 2] = BS4_DB_S2.Text;
            sheet.Cells[11, 4] = BS4_DB_F2.Text;
            sheet.Cells[11, 6] = BS4_DB_S2.Value > 0.0D ? (BS4_DB_L0.Value - BS4_DB_S2.Value).ToString() : "";
            // Unlike its neighbours, this cell comes from the BS4_TB_Rw control.
            sheet.Cells[11, 8] = BS4_TB_Rw.Text;

            sheet.Cells[12, 2] = BS4_DB_E.Text;
            sheet.Cells[12, 4] = BS4_DB_Nu.Text;
            sheet.Cells[12, 6] = BS4_DB_SigmaS.Text;
            sheet.Cells[12, 8] = BS4_DB_Sigma.Text;

            sheet.Cells[13, 2] = BS4_DB_Fp.Text;
            sheet.Cells[13, 4] = BS4_DB_W2.Text;
            sheet.Cells[13, 6] = BS4_DB_SigmaC.Text;

            // Text of the material combo box, not a numeric value.
            sheet.Cells[14, 2] = BS4_CB_Material.Text;
            sheet.Cells[14, 4] = BS4_DB_Rou.Text;
            sheet.Cells[14, 6] = BS4_DB_V.Text;
            sheet.Cells[14, 8] = BS4_DB_m.Text;
        }

        /// <summary>
        /// Builds the Excel report. The wait cursor shown at the start is restored at the end of
        /// the method.
        /// </summary>
        private void BS4_B_Report_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // When IsExcelApp returns false, the method returns before any Excel object is
            // created.
            if (!IsExcelApp()) return;

            Microsoft.Office.Interop.Excel.Application xls = new Microsoft.Office.Interop.Excel.Application();
            // Turns off Excel prompts, so SaveAs and Close run without asking the user.
            xls.DisplayAlerts = false;
            Microsoft.Office.Interop.Excel.Workbook wBook;
            Microsoft.Office.Interop.Excel.Worksheet wSheet;
            // Template path in the application's startup folder. If a workbook already exists
            // there, its layout is reused and only the values are overwritten.
            string filepath = System.Windows.Forms.Application.StartupPath + "/" + "开槽碟簧计算" + ".xlsx";

            if (File.Exists(filepath))
            {
                // Writes go to the first sheet of the existing workbook. Its formatting and labels
                // are taken as they are.
                wBook = xls.Workbooks.Open(filepath);
                wSheet = (Microsoft.Office.Interop.Excel.Worksheet)wBook.Sheets[1];
            }
            else
            {
                // No template exists, so a new workbook is created and its first sheet is laid out
                // from scratch: landscape, centred, with value columns and label columns set
                // apart.
                wBook = xls.Workbooks.Add(Type.Missing);
                wSheet = (Microsoft.Office.Interop.Excel.Worksheet)wBook.Sheets[1];
                wSheet.Name = "开槽碟簧计算";
                wSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;	 //设定横向
                wSheet.PageSetup.CenterHorizontally = true;
                wSheet.Cells.VerticalAlignment = 2;
                wSheet.Cells.HorizontalAlignment = 2;
                wSheet.Range["B:B", Type.Missing].HorizontalAlignment = 4;
                wSheet.Range["D:D", Type.Missing].HorizontalAlignment = 4;
                wSheet.Range["F:F", Type.Missing].HorizontalAlignment = 4;
                wSheet.Range["H:H", Type.Missing].HorizontalAlignment = 4;
                wSheet.Cells.Font.Name = "宋体";
                wSheet.Cells.Font.Size = 12;

                wSheet.Range["A:A", Type.Missing].Font.Bold = true;
                wSheet.Range["C:C", Type.Missing].Font.Bold = true;
                wSheet.Range["E:E", Type.Missing].Font.Bold = true;
                wSheet.Range["G:G", Type.Missing].Font.Bold = true;

                // Label columns get width 14.5 and value columns get width 15, matching the
                // A/C/E/G and B/D/F/H split used by the data writer.
                wSheet.Columns["A:A", Type.Missing].ColumnWidth = 14.50;
                wSheet.Columns["B:B", Type.Missing].ColumnWidth = 15;
                wSheet.Columns["C:C", Type.Missing].ColumnWidth = 14.50;
                wSheet.Columns["D:D", Type.Missing].ColumnWidth = 15;
                wSheet.Columns["E:E", Type.Missing].ColumnWidth = 14.50;
                wSheet.Columns["F:F", Type.Missing].ColumnWidth = 15;
                wSheet.Columns["G:G", Type.Missing].ColumnWidth = 14.50;
                wSheet.Columns["H:H", Type.Missing].ColumnWidth = 15;


                wSheet.Rows[1, Type.Missing].RowHeight = 36;
                // Row 1 is the taller title row, and rows 2 to 14 get height 20, covering every
                // row the data writer fills.
                for (int i = 2; i < 15; i++)
                {
                    wSheet.Rows[i, Type.Missing].RowHeight = 20;
                }
                wSheet.Range["A2:H14", Type.Missing].Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                // Medium bottom borders under rows 1, 5, 11, 13 and 14 split the table into the
                // same bands that the fill colours below mark.
                wSheet.Range["A1:H1", Type.Missing].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
                wSheet.Range["A5:H5", Type.Missing].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
                wSheet.Range["A11:H11", Type.Missing].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
                wSheet.Range["A13:H13", Type.Missing].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
                wSheet.Range["A14:H14", Type.Missing].Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
                wSheet.Range["A1:H1", Type.Missing].Interior.Color = ColorTranslator.ToOle(Color.FromArgb(142, 169, 219));
                wSheet.Range["A2:H5", Type.Missing].Interior.Color = ColorTranslator.ToOle(Color.FromArgb(169, 208, 142));
                wSheet.Range["A6:H11", Type.Missing].Interior.Color = ColorTranslator.ToOle(Color.FromArgb(248, 203, 173));
                wSheet.Range["A12:H13", Type.Missing].Interior.Color = ColorTranslator.ToOle(Color.FromArgb(244, 176, 132));
                wSheet.Range["A14:H14", Type.Missing].Interior.Color = ColorTranslator.ToOle(Color.FromArgb(155, 194, 230));
                // Labels are written only for a newly built sheet. An existing template is
                // expected to hold them already.
                BS4_WriteLabel_Excel(ref wSheet);
            }

            // Runs in both branches, so the current form values always replace the values in the
            // sheet.
            BS4_WriteData_Excel(ref wSheet);
            // 保存

            SaveFileDialog SFD = new SaveFileDialog();
            SFD.Title = "保存";
            SFD.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            SFD.FileName = "开槽碟簧计算" + ".xlsx"; //默认文件名
            SFD.Filter = "Excel 工作薄(*.xlsx)|*.xlsx";

            if (SFD.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The save goes to the path the user chose, so the template at the startup
                    // path is not changed by this step. Any exception is reported as a locked file
                    // or missing permission.
                    wBook.SaveAs(SFD.FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                }
                catch
                {
                    MessageBox.Show("文件保存失败，该文件已被占用或无权限。", "错误");
                }
            }

            // Closing and quitting also run when the dialog is cancelled, so nothing is saved in
            // that case.
            wBook.Close(Type.Missing, Type.Missing, Type.Missing);
            wBook = null;
            xls.Quit();
            xls = null;
            // Drops the references and forces a collection, so the released COM wrappers can be
            // reclaimed.
            GC.Collect();
            this.Cursor = Cursors.Default;
        }
    }
}
