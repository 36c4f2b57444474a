/*
 * Copies the seven curve series shown in BS2_Chart1 into a new Excel workbook through Office
 * interop and lets the user save it as an .xlsx file. The click handler checks the chart, starts
 * Excel only if IsExcelApp() returns true, and formats one sheet. It then writes a header row and
 * one row per point, shows a save dialog, and closes Excel whether or not a file was written.
 * Column A holds each point's X value from series 0, and columns B to H hold the first Y value of
 * series 0 to 6.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Media;
using System.Management;
using System.Drawing.Drawing2D;
using Point = System.Drawing.Point;
using System.Drawing.Imaging;
using ZXing.QrCode;
using ZXing.Rendering;
using ZXing;
using ZXing.Common;
using QRCoder;
using ZXing.QrCode.Internal;
using System.Windows.Forms.DataVisualization.Charting;


namespace 机械设计
{
    public partial class 窗体_Form1 : System.Windows.Forms.Form
    {
        //导出数据
        private void BS2_B_Export_Click(object sender, System.EventArgs e)
        {
            int iLength = 0;
            // Exactly seven series are needed because columns B to H read series 0 through 6, and
            // any other count is reported as no data. The row count comes from series 0 alone, and
            // the other series are indexed with the same i.
            if (BS2_Chart1.Series.Count == 7)
            {
                iLength = BS2_Chart1.Series[0].Points.Count;
            }
            else
            {
                MessageBox.Show("无曲线数据!", "提示");
                return;
            }
            if (iLength > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                // When this check fails, the handler returns before any Excel object is created.
                if (IsExcelApp() == false)
                {
                    return;
                }
                //创建Excel
                Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.Application();
                // With alerts off, Excel shows no prompts of its own, such as an overwrite
                // confirmation during SaveAs.
                app.DisplayAlerts = false;
                Microsoft.Office.Interop.Excel.Workbook book = app.Workbooks.Add(System.Reflection.Missing.Value);
                // Interop sheet indexes start at 1, so this is the first sheet of the new
                // workbook.
                Microsoft.Office.Interop.Excel.Worksheet sheet = (Microsoft.Office.Interop.Excel.Worksheet)book.Sheets[1];
                sheet.Name = "单片碟簧曲线数据"; //设置sheet名
                sheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;
                sheet.PageSetup.CenterHorizontally = true;
                sheet.Cells.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                sheet.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                sheet.Cells.Font.Name = "宋体";
                sheet.Cells.Font.Size = 12;
                // Row 1 is the header row, and these settings override the centred alignment
                // applied to all cells just above.
                sheet.Range["1:1", System.Reflection.Missing.Value].HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlLeft;
                sheet.Range["1:1", System.Reflection.Missing.Value].Font.Bold = true;
                //设置列宽、行高
                sheet.Columns["A:A", System.Reflection.Missing.Value].ColumnWidth = 15;
                sheet.Columns["B:B", System.Reflection.Missing.Value].ColumnWidth = 15;
                sheet.Columns["C:C", System.Reflection.Missing.Value].ColumnWidth = 15;
                sheet.Columns["D:D", System.Reflection.Missing.Value].ColumnWidth = 15;
                sheet.Columns["E:E", System.Reflection.Missing.Value].ColumnWidth = 15;
                sheet.Columns["F:F", System.Reflection.Missing.Value].ColumnWidth = 15;
                sheet.Columns["G:G", System.Reflection.Missing.Value].ColumnWidth = 15;
                sheet.Columns["H:H", System.Reflection.Missing.Value].ColumnWidth = 15;
                sheet.Columns["I:I", System.Reflection.Missing.Value].ColumnWidth = 15;

                sheet.Rows[1, System.Reflection.Missing.Value].RowHeight = 20;
                for (int i = 2; i <= iLength; i++)
                {
                    sheet.Rows[i, System.Reflection.Missing.Value].RowHeight = 20;
                }
                //表头信息
                sheet.Cells[1, 1] = "变形量(mm)";
                sheet.Cells[1, 2] = "加载载荷(N)";
                sheet.Cells[1, 3] = "卸载载荷(N)";
                sheet.Cells[1, 4] = "应力σom(MPa)";
                // Characters(start, length) is 1-based. In "应力σom(MPa)", positions 3 to 10 are
                // "σom(MPa)" and get the Latin font, and positions 4 to 5 ("om") become subscript.
                sheet.Cells[1, 4].Characters(3, 8).Font.Name = "Times New Roman";
                sheet.Cells[1, 4].Characters(4, 2).Font.Subscript = true;
                // In "应力σⅠ(MPa)", Characters(3,7) covers "σⅠ(MPa)" and Characters(4,1) is the
                // single numeral "Ⅰ". The same offsets repeat for columns 6 to 8.
                sheet.Cells[1, 5] = "应力σⅠ(MPa)";
                sheet.Cells[1, 5].Characters(3, 7).Font.Name = "Times New Roman";
                sheet.Cells[1, 5].Characters(4, 1).Font.Subscript = true;
                sheet.Cells[1, 6] = "应力σⅡ(MPa)";
                sheet.Cells[1, 6].Characters(3, 7).Font.Name = "Times New Roman";
                sheet.Cells[1, 6].Characters(4, 1).Font.Subscript = true;
                sheet.Cells[1, 7] = "应力σⅢ(MPa)";
                sheet.Cells[1, 7].Characters(3, 7).Font.Name = "Times New Roman";
                sheet.Cells[1, 7].Characters(4, 1).Font.Subscript = true;
                sheet.Cells[1, 8] = "应力σⅣ(MPa)";
                sheet.Cells[1, 8].Characters(3, 7).Font.Name = "Times New Roman";
                sheet.Cells[1, 8].Characters(4, 1).Font.Subscript = true;
                // Point i goes to sheet row i+2, below the header. For example, 50 points fill
                // rows 2 to 51.
                for (int i = 0; i < iLength; i++)
                {
                    sheet.Cells[i + 2, 1] = BS2_Chart1.Series[0].Points[i].XValue;
                    sheet.Cells[i + 2, 2] = BS2_Chart1.Series[0].Points[i].YValues[0];
                    sheet.Cells[i + 2, 3] = BS2_Chart1.Series[1].Points[i].YValues[0];
                    sheet.Cells[i + 2, 4] = BS2_Chart1.Series[2].Points[i].YValues[0];
                    sheet.Cells[i + 2, 5] = BS2_Chart1.Series[3].Points[i].YValues[0];
                    sheet.Cells[i + 2, 6] = BS2_Chart1.Series[4].Points[i].YValues[0];
                    sheet.Cells[i + 2, 7] = BS2_Chart1.Series[5].Points[i].YValues[0];
                    sheet.Cells[i + 2, 8] = BS2_Chart1.Series[6].Points[i].YValues[0];
                }
                // The workbook is already filled when the dialog opens, so cancelling simply
                // discards it.
                SaveFileDialog sf = new SaveFileDialog();
                sf.Title = "导出曲线数据";
                sf.InitialDirectory = Application.StartupPath; //默认路径
                sf.FileName = "普通组合碟簧曲线数据.xlsx";
                sf.Filter = "Excel 工作薄(*.xlsx)|*.xlsx";
                if (sf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        // A locked file or missing permission throws here, and the catch reports
                        // it so that the cleanup below still runs.
                        book.SaveAs(sf.FileName);
                    }
                    catch
                    {
                        MessageBox.Show("文件保存失败，该文件已被占用或无权限。", "错误");
                    }
                }
                // Closing the workbook and quitting the Excel instance started above happen on
                // both the save and cancel paths. The references are dropped and a collection is
                // forced so the runtime wrappers around the COM objects can be released.
                book.Close();
                book = null;
                app.Quit();
                app = null;
                GC.Collect();
                this.Cursor = Cursors.Default;
            }
            else
            {
                // This is reached when the chart has seven series but series 0 holds no points.
                MessageBox.Show("无曲线数据!", "提示");
            }

        }

    }
}
