/*
 * Exports the compression-spring results shown on this form to an Excel worksheet through COM
 * interop, and opens helper windows with pictures and tables. A report click first checks that the
 * Excel interop type resolves and then starts Excel. It either opens a workbook stored beside the
 * executable, or builds and styles a new sheet and writes its labels. It then always fills the
 * values from the form's controls, offers a save dialog, and closes Excel. The other click
 * handlers create non-modal child forms, most of them placed with SetFormPosion after being shown.
 */
#pragma warning disable
using System;
using System.Reflection;
using System.Windows.Forms;

namespace 机械设计
{
    public partial class 窗体_Form1
    {
        #region 读数据到EXCEL数据表
        /// <summary>
        /// Copies control text into fixed cells of a sheet laid out as label/value pairs: labels in
        /// columns A, C, E and G, values in B, D, F and H, over rows 2 to 21. The same cells are
        /// written for an opened workbook and for a generated one, so the two layouts must agree.
        /// The sheet is passed by ref but never reassigned here.
        /// </summary>
        private void CS1_WriteData_Excel(ref Microsoft.Office.Interop.Excel.Worksheet sheet)
        {
            //条件
            sheet.Cells[2, 2] = CS_TB_No.Text;
            sheet.Cells[3, 2] = CS_CB_Material.Text + " " + CS_CB_Material_Brand.Text;
            // F3 is written only while the hardness box is visible; otherwise the cell keeps
            // whatever the sheet already held, which is empty on a generated sheet.
            if (CS_CB_Material_Hard.Visible == true)
            {
                sheet.Cells[3, 6] = CS_CB_Material_Hard.Text;
            }

            

            sheet.Cells[3, 8] = "右旋";
            // If none of the three load-type buttons is checked, B4 is left untouched.
            if (CS_RB_I.Checked == true)
            {
                sheet.Cells[4, 2] = "无限寿命";
            }
            else if (CS_RB_II.Checked == true)
            {
                sheet.Cells[4, 2] = "有限寿命";
            }
            else if(CS_RB_III.Checked == true)
            {
                sheet.Cells[4, 2] = "静载荷";
            }
            
            // Any state other than the cool button being checked reports hot coiling, so D4 is
            // always written.
            if(CS_RB_Cool.Checked == true)
            {
                sheet.Cells[4, 4] = "冷卷";
            }
            else
            {
                sheet.Cells[4, 4] = "热卷";
            }
            
            if (CS_RB_Circle.Checked == true)
            {
                sheet.Cells[4, 6] = "圆形";
            }
            else if(CS_RB_Rectangle.Checked == true)
            {
                sheet.Cells[4, 6] = "矩形";
            }
            else if(CS_RB_Flat.Checked == true)
            {
                sheet.Cells[4, 6] = "扁形";
            }
            
            sheet.Cells[4, 8] = CS_CB_Head.Text;
            

            //计算
            if (CS_RB_Circle.Checked == true)
            {
                sheet.Cells[5, 2] = CS_DB_dd.Text;
            }
            else if(CS_RB_Rectangle.Checked == true)
            {
                sheet.Cells[5, 2] = CS_DB_dd.Text + "/" + CS_DB_b.Text;
            }
            else if(CS_RB_Flat.Checked == true)
            {
                sheet.Cells[5, 2] = CS_DB_dd.Text + "/" + CS_DB_b.Text;
            }
            // Everything from here on is written as text copied straight from the controls, with
            // no parsing or rounding.
            sheet.Cells[5, 4] = CS_DB_D.Text;
            sheet.Cells[5, 6] = CS_DB_D1.Text;
            sheet.Cells[5, 8] = CS_DB_D2.Text;

            sheet.Cells[6, 2] = CS_DB_n.Text;
            sheet.Cells[6, 4] = CS_DB_nz.Text;
            sheet.Cells[6, 6] = CS_DB_n1.Text;

            sheet.Cells[7, 2] = CS_DB_t.Text;
            sheet.Cells[7, 4] = CS_DB_Delta1.Text;
            sheet.Cells[7, 6] = CS_DB_Alpha.Text;
            sheet.Cells[7, 8] = CS_DB_L.Text;

            sheet.Cells[8, 2] = CS_DB_C.Text;
            sheet.Cells[8, 4] = CS_DB_K.Text;
            sheet.Cells[8, 6] = CS_DB_Db.Text;
            

            sheet.Cells[9, 2] = CS_DB_F1.Text;
            sheet.Cells[9, 4] = CS_DB_S1.Text;
            sheet.Cells[9, 6] = CS_DB_H1.Text;
            sheet.Cells[9, 8] = CS_DB_H0.Text;
            
            sheet.Cells[10, 2] = CS_DB_F2.Text;
            sheet.Cells[10, 4] = CS_DB_S2.Text;
            sheet.Cells[10, 6] = CS_DB_H2.Text;
            sheet.Cells[10, 8] = CS_DB_h.Text;
            
            sheet.Cells[11, 2] = CS_DB_Fs.Text;
            sheet.Cells[11, 4] = CS_DB_Ss.Text;
            sheet.Cells[11, 6] = CS_DB_Hs.Text;
            sheet.Cells[11, 8] = CS_TB_Rw.Text;
            sheet.Cells[12, 2] = CS_DB_Fc.Text;
            sheet.Cells[12, 4] = CS_DB_Sc.Text;
            sheet.Cells[12, 6] = CS_DB_Hc.Text;
            sheet.Cells[12, 8] = CS_DB_Fp.Text;

            sheet.Cells[13, 2] = CS_DB_Fb.Text;
            sheet.Cells[13, 4] = CS_DB_Sb.Text;
            sheet.Cells[13, 6] = CS_DB_Hb.Text;

            sheet.Cells[14, 2] = CS_DB_G.Text;
            sheet.Cells[14, 4] = CS_DB_E.Text;
            sheet.Cells[14, 6] = CS_DB_Rm.Text;
            sheet.Cells[14, 8] = CS_DB_Kt.Text;

            sheet.Cells[15, 2] = CS_DB_TaoP.Text;
            sheet.Cells[15, 4] = CS_DB_TaoS.Text;
            sheet.Cells[15, 6] = CS_DB_TaoC.Text;

            sheet.Cells[16, 2] = CS_DB_Tao1.Text;
            sheet.Cells[16, 4] = CS_DB_Gama1.Text;
            sheet.Cells[16, 6] = CS_DB_Gama.Text;

            sheet.Cells[17, 2] = CS_DB_Tao2.Text;
            sheet.Cells[17, 4] = CS_DB_Gama2.Text;
            sheet.Cells[17, 6] = CS_DB_W2.Text;


            sheet.Cells[18, 2] = CS_TB_Sj.Text;
            sheet.Cells[18, 4] = CS_TB_Sp.Text;
            sheet.Cells[18, 6] = CS_TB_Lf.Text;
            

            sheet.Cells[19, 2] = CS_CB_Speed.Text;
            sheet.Cells[19, 4] = CS_DB_fc1.Text;
            sheet.Cells[19, 6] = CS_DB_fr.Text;
            sheet.Cells[19, 8] = CS_TB_Resonance.Text;
            sheet.Cells[20, 2] = CS_CB_Install.Text;
            sheet.Cells[20, 4] = CS_TB_Stability.Text;

            
            // Row 21 is the last row; it matches the A2:H21 range that the report handler borders
            // and colours.
            sheet.Cells[21, 2] = CS_DB_Rou.Text;
            sheet.Cells[21, 4] = CS_DB_S.Text;
            sheet.Cells[21, 6] = CS_DB_V.Text;
            sheet.Cells[21, 8] = CS_DB_m.Text;
        }
        #endregion

        #region 事件处理
            #region 判读是否已安装Microsoft Excel组件
        /// <summary>
        /// Only checks that Excel's Application type can be loaded on this machine. On failure the message
        /// is shown here, and the caller must reset the cursor.
        /// </summary>
        private bool IsExcelApp()
        {
            // The assembly-qualified name makes Type.GetType search for the interop assembly by
            // name. The call returns null when the type cannot be found, which is the only failure
            // tested here.
            Type et = Type.GetType("Microsoft.Office.Interop.Excel.Application, Microsoft.Office.Interop.Excel");
            if (et == null)
            {
                System.Windows.Forms.MessageBox.Show("本机没有安装Excel。", "缺少Excel提示");
                return false;
            }
            return true;
        }
        #endregion
            #region 生成报表
        /// <summary>
        /// The wait cursor is set before anything else, so each exit path must restore it: the
        /// early return and the end of the handler both do.
        /// </summary>
        private void CS_B_Report_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            if (!IsExcelApp())
            {
                this.Cursor = Cursors.Default;
                return;
            }

            // 启动Excel应用程序  
            Microsoft.Office.Interop.Excel.Application ea;
            // Creating the Application object starts an Excel process through COM. Turning alerts
            // off also lets the later SaveAs overwrite an existing file without a prompt.
            ea = new Microsoft.Office.Interop.Excel.Application();
            ea.DisplayAlerts = false;      //不弹提示框

            Microsoft.Office.Interop.Excel.Workbook wb;
            Microsoft.Office.Interop.Excel.Worksheet sheet;
            // A workbook with this name in the startup folder is used as a ready-made template. In
            // that branch no styling or labels are written, so the file must already carry them in
            // the label columns.
            string UrlBook = System.Windows.Forms.Application.StartupPath + "/压缩弹簧计算.xlsx";

            if (System.IO.File.Exists(UrlBook))
            {
                wb = ea.Workbooks.Open(UrlBook, Missing.Value, Missing.Value, Missing.Value,
                Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

                // Excel's Sheets collection is 1-based, so index 1 is the first sheet.
                sheet = wb.Sheets[1];
            }
            else
            {
                //建立工作簿
                wb = ea.Workbooks.Add(Missing.Value);

                #region 建立工作表，并设置页面样式
                // A new workbook is styled from scratch: landscape and centred printing,
                // alignment, fonts, widths and heights, borders and fills, then labels.
                sheet = wb.Sheets[1];            //获取sheet表
                sheet.Name = "压缩弹簧计算";         //工作簿名称

                sheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;
                sheet.PageSetup.CenterHorizontally = true;

                sheet.Cells.VerticalAlignment = 2;
                sheet.Cells.HorizontalAlignment = 2;
                // The value columns B, D, F and H get a different horizontal alignment from the
                // rest of the sheet.
                sheet.get_Range("B:B", Missing.Value).HorizontalAlignment = 4;
                sheet.get_Range("D:D", Missing.Value).HorizontalAlignment = 4;
                sheet.get_Range("F:F", Missing.Value).HorizontalAlignment = 4;
                sheet.get_Range("H:H", Missing.Value).HorizontalAlignment = 4;

                //字体大小和类型，标签要加粗
                sheet.Cells.Font.Name = "宋体";
                sheet.Cells.Font.Size = 12;

                // Bold is applied to the label columns A, C, E and G, the columns
                // CS1_WriteData_Excel never writes.
                sheet.get_Range("A:A", Missing.Value).Font.Bold = true;
                sheet.get_Range("C:C", Missing.Value).Font.Bold = true;
                sheet.get_Range("E:E", Missing.Value).Font.Bold = true;
                sheet.get_Range("G:G", Missing.Value).Font.Bold = true;

                //设置各列的宽度,已确保文字显示完全
                sheet.Columns["A:A", Missing.Value].ColumnWidth = 14;
                sheet.Columns["B:B", Missing.Value].ColumnWidth = 22;
                sheet.Columns["C:C", Missing.Value].ColumnWidth = 16.5;
                sheet.Columns["D:D", Missing.Value].ColumnWidth = 22;
                sheet.Columns["E:E", Missing.Value].ColumnWidth = 15;
                sheet.Columns["F:F", Missing.Value].ColumnWidth = 12;
                sheet.Columns["G:G", Missing.Value].ColumnWidth = 15;
                sheet.Columns["H:H", Missing.Value].ColumnWidth = 12;
                //在Excel中标题Title占第1行，所以高度设置从第1行开始，
                sheet.Rows[1, Missing.Value].RowHeight = 36;
                // The upper bound is exclusive, so rows 2 through 21 (20 rows) get the body
                // height, matching the last data row.
                for (int i = 2; i < 22; i++)
                {
                    sheet.Rows[i, Missing.Value].RowHeight = 21;
                }
                #endregion

                #region 填充边框

                // A thin grid covers the body. The medium bottom edges below rows 1, 2, 4, 8, 13,
                // 17, 20 and 21 separate the same row groups that the fills below colour.
                sheet.get_Range("A2:H21", Missing.Value).Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                sheet.get_Range("A1:H1", Missing.Value).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
                sheet.get_Range("A2:H2", Missing.Value).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
                sheet.get_Range("A4:H4", Missing.Value).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
                sheet.get_Range("A8:H8", Missing.Value).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
                sheet.get_Range("A13:H13", Missing.Value).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
                sheet.get_Range("A17:H17", Missing.Value).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
                sheet.get_Range("A20:H20", Missing.Value).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
                sheet.get_Range("A21:H21", Missing.Value).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;

                #endregion

                #region 填充背景色
                // The colour bands are rows 1, 2, 3–4, 5–8, 9–13, 14–17, 18–20 and 21, each a
                // different shade.
                sheet.get_Range("A1:H1", Missing.Value).Interior.Color = System.Drawing.Color.FromArgb(142, 169, 219);
                sheet.get_Range("A2:H2", Missing.Value).Interior.Color = System.Drawing.Color.FromArgb(226, 239, 218);

                sheet.get_Range("A3:H4", Missing.Value).Interior.Color = System.Drawing.Color.FromArgb(198, 224, 180);
                sheet.get_Range("A5:H8", Missing.Value).Interior.Color = System.Drawing.Color.FromArgb(169, 208, 142);
                sheet.get_Range("A9:H13", Missing.Value).Interior.Color = System.Drawing.Color.FromArgb(248, 203, 173);
                sheet.get_Range("A14:H17", Missing.Value).Interior.Color = System.Drawing.Color.FromArgb(244, 176, 132);
                sheet.get_Range("A18:H20", Missing.Value).Interior.Color = System.Drawing.Color.FromArgb(189, 215, 238);
                
                sheet.get_Range("A21:H21", Missing.Value).Interior.Color = System.Drawing.Color.FromArgb(155, 194, 230);
                #endregion

                #region 写入标识

                #region 计算
                // Labels are written only for a generated sheet; an opened workbook keeps its own.
                CS1_WriteLabel_Excel(ref sheet);  //写入标签
                #endregion

                #endregion
            }

            #region 写入数据

            // Values are written in both branches, after any styling, so they take on the formats
            // set above.
            CS1_WriteData_Excel(ref sheet);
          
            #endregion

            #region 输出文件

            // The dialog suggests the workbook's file name in the startup folder.
            SaveFileDialog Save_File_Dialog = new SaveFileDialog();
            Save_File_Dialog.Title = "保存";
            Save_File_Dialog.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            Save_File_Dialog.FileName = "压缩弹簧计算.xlsx";
            Save_File_Dialog.Filter = "Excel 工作薄(*.xlsx)|*.xlsx";

            // Cancelling skips the save but still runs the cleanup below, so Excel is closed
            // either way.
            if (Save_File_Dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Any exception from SaveAs ends in the same message, and the workbook is
                    // still closed afterwards.
                    wb.SaveAs(Save_File_Dialog.FileName, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("文件保存失败，该文件已被占用或无权限。", "错误");
                }
            }

            // Closing the workbook, quitting Excel and dropping both references lets the garbage
            // collector release the COM wrappers.
            wb.Close(Missing.Value, Missing.Value, Missing.Value);           //关闭Excel文件，释放内存
            wb = null;                                                        //赋空值
            ea.Quit();
            ea = null;
            // A forced collection finalizes the wrappers for the references just set to null.
            GC.Collect();

            this.Cursor = Cursors.Default;
            #endregion

        }

        #endregion
            #region 显示压并弹簧尺寸图
        /// <summary>
        /// Each click opens a new non-modal picture window. It is sized to the image plus 6 pixels
        /// of width and 28 of height; a 400×300 image gives a 406×328 window. It is positioned
        /// after Show and then brought to the front.
        /// </summary>
        private void CS1_PB1_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form f_dialog = new 窗体_显示图片();
            f_dialog.Text = "压缩弹簧尺寸";
            f_dialog.Size = new System.Drawing.Size(CS1_PB1.Image.Width + 6, CS1_PB1.Image.Height + 28);          //禁用窗体大小调整是设置
            ((窗体_显示图片)f_dialog).PictureBox1.Image = CS1_PB1.Image;
            f_dialog.Show();
            SetFormPosion(ref f_dialog);
            f_dialog.Activate();
        }
        #endregion
            #region 显示压缩弹簧疲劳极限图
        /// <summary>
        /// Shows the fatigue-limit picture next to a fixed annotation image from the resources. No
        /// size is set here, so the form keeps its designed size.
        /// </summary>
        private void CS1_PB2_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form f_dialog = new 窗体_螺旋弹簧疲劳极限();
            f_dialog.Text = "压缩弹簧疲劳极限图";
            ((窗体_螺旋弹簧疲劳极限)f_dialog).PictureBox1.Image = CS1_PB2.Image;
            ((窗体_螺旋弹簧疲劳极限)f_dialog).PictureBox2.Image = Properties.Resources.压缩_拉伸弹簧疲劳极限图注释;
            f_dialog.Show();
            SetFormPosion(ref f_dialog);
            f_dialog.Activate();
        }
        #endregion
            #region 显示压缩弹簧端部型式
        /// <summary>
        /// Follows the same pattern as the dimension picture, using the end-type image for the size
        /// and content.
        /// </summary>
        private void CS1_PB_Head_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form f_dialog = new 窗体_显示图片();
            f_dialog.Text = "压缩弹簧端部型式";
            f_dialog.Size = new System.Drawing.Size(CS1_PB_Head.Image.Width + 6, CS1_PB_Head.Image.Height + 28);          //禁用窗体大小调整是设置
            ((窗体_显示图片)f_dialog).PictureBox1.Image = CS1_PB_Head.Image;
            f_dialog.Show();
            SetFormPosion(ref f_dialog);
            f_dialog.Activate();
        }
        #endregion

            #region 显示材料特性
        /// <summary>
        /// Unlike the other handlers, this window is not passed to SetFormPosion, so it appears
        /// wherever the form's own start settings place it.
        /// </summary>
        private void CS_B_Material_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form dialog = new 窗体_材料特性();
            dialog.Show();
            dialog.Activate();
        }
        #endregion
        
            #region 温度修正系数
        /// <summary>
        /// Opens the temperature-coefficient window non-modally, positions it, then activates it.
        /// </summary>
        private void CS_B_Kt_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form f_dialog = new 窗体_温度修正系数();
            f_dialog.Show();
            SetFormPosion(ref f_dialog);
            f_dialog.Activate();
        }
            #endregion
        #endregion
    }
}
