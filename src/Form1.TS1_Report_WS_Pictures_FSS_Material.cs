/*
 * Turns form results into an Excel report, opens picture windows, and refreshes FSS material
 * values. The report handler checks IsExcelApp and starts Excel. It then either opens a workbook
 * stored beside the executable or builds and styles a new sheet and calls TS1_WriteLabel_Excel. In
 * both cases TS1_WriteData_Excel fills the values before the user picks a save path. The picture
 * handlers each build a 窗体_显示图片, set its image, show it, position it with SetFormPosion and
 * activate it. FSS_SetMaterialPro reads E, then Rm and SigmaP, then Rou from 材料数据, using the
 * current combo box indices.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using 机械设计.Properties;

namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {
        /// <summary>
        /// Writes the calculated values into the fixed report cells. Values go in columns B, D, F
        /// and H of rows 2 to 20, beside the bold label columns, so any cell move must match the
        /// labels written by TS1_WriteLabel_Excel.
        /// </summary>
        private void TS1_WriteData_Excel(ref Microsoft.Office.Interop.Excel.Worksheet sheet)
        {
            // Material and brand are joined with one space in B2. F2 is written only while the
            // hardness combo is visible; otherwise the cell keeps whatever the opened or new sheet
            // already holds.
            sheet.Cells[2, 2] = TS_CB_Material.Text + " " + TS_CB_Material_Brand.Text;
            if (TS_CB_Material_Hard.Visible)
            {
                sheet.Cells[2, 6] = TS_CB_Material_Hard.Text;
            }
            // B3 always gets the same fixed text, whatever the inputs.
            sheet.Cells[3, 2] = "右旋";
            // D3 takes one of three fixed texts from the TS_RB_I/II/III radio buttons. If none is
            // checked, the cell is left unchanged.
            if (TS_RB_I.Checked)
            {
                sheet.Cells[3, 4] = "无限寿命";
            }
            else if (TS_RB_II.Checked)
            {
                sheet.Cells[3, 4] = "有限寿命";
            }
            else if (TS_RB_III.Checked)
            {
                sheet.Cells[3, 4] = "静载荷";
            }
            // Any state other than TS_RB_Cool checked falls to the else branch, so F3 is written
            // on every call.
            if (TS_RB_Cool.Checked)
            {
                sheet.Cells[3, 6] = "冷卷";
            }
            else
            {
                sheet.Cells[3, 6] = "热卷";
            }
            sheet.Cells[3, 8] = TS_CB_Head.Text;
            // Each value is copied from the control's Text property, so the report shows what the
            // form currently displays; nothing is recalculated here.
            sheet.Cells[4, 2] = TS_DB_dd.Text;
            sheet.Cells[4, 4] = TS_DB_D.Text;
            sheet.Cells[4, 6] = TS_DB_D1.Text;
            sheet.Cells[4, 8] = TS_DB_D2.Text;
            sheet.Cells[5, 2] = TS_DB_n.Text;
            sheet.Cells[5, 4] = TS_DB_t.Text;
            sheet.Cells[5, 6] = TS_DB_Delta.Text;
            sheet.Cells[5, 8] = TS_DB_Alpha.Text;
            sheet.Cells[6, 2] = TS_DB_C.Text;
            sheet.Cells[6, 4] = TS_DB_K.Text;
            sheet.Cells[6, 6] = TS_DB_H0.Text;
            sheet.Cells[6, 8] = TS_DB_L.Text;
            sheet.Cells[7, 2] = TS_DB_R1.Text;
            sheet.Cells[7, 4] = TS_DB_R2.Text;
            sheet.Cells[7, 6] = TS_DB_R3.Text;
            sheet.Cells[7, 8] = TS_DB_Lc.Text;
            sheet.Cells[8, 2] = TS_DB_L1.Text;
            sheet.Cells[8, 4] = TS_DB_L2.Text;
            sheet.Cells[8, 6] = TS_DB_L3.Text;
            sheet.Cells[8, 8] = TS_DB_Lb.Text;
            sheet.Cells[9, 2] = TS_DB_AlphaW.Text;
            // D9 is written only when TS_RB_S or TS_RB_Ni is checked. With neither checked, the
            // earlier cell content stays.
            if (TS_RB_S.Checked)
            {
                sheet.Cells[9, 4] = "顺扭";
            }
            else if (TS_RB_Ni.Checked)
            {
                sheet.Cells[9, 4] = "逆扭";
            }
            sheet.Cells[10, 2] = TS_DB_T1.Text;
            sheet.Cells[10, 4] = TS_DB_Fai1.Text;
            sheet.Cells[10, 6] = TS_DB_Alpha1.Text;
            sheet.Cells[10, 8] = TS_DB_Alpha0.Text;
            sheet.Cells[11, 2] = TS_DB_T2.Text;
            sheet.Cells[11, 4] = TS_DB_Fai2.Text;
            sheet.Cells[11, 6] = TS_DB_Alpha2.Text;
            sheet.Cells[11, 8] = TS_DB_FaiH.Text;
            sheet.Cells[12, 2] = TS_DB_Ts.Text;
            sheet.Cells[12, 4] = TS_DB_FaiS.Text;
            sheet.Cells[12, 6] = TS_DB_AlphaS.Text;
            sheet.Cells[12, 8] = TS_TB_Rw.Text;
            sheet.Cells[13, 2] = TS_DB_Tj.Text;
            sheet.Cells[13, 4] = TS_DB_FaiJ.Text;
            sheet.Cells[13, 6] = TS_DB_AlphaJ.Text;
            sheet.Cells[13, 8] = TS_DB_Kt.Text;
            sheet.Cells[14, 2] = TS_DB_E.Text;
            // From row 14 on, column H is left unused, and row 19 fills only B and D. The label
            // layout must leave those cells unused too.
            sheet.Cells[14, 4] = TS_CB_Rm_LMH.Text;
            sheet.Cells[14, 6] = TS_DB_Tp.Text;
            sheet.Cells[15, 2] = TS_DB_SigmaP.Text;
            sheet.Cells[15, 4] = TS_DB_SigmaS.Text;
            sheet.Cells[15, 6] = TS_DB_SigmaJ.Text;
            sheet.Cells[16, 2] = TS_DB_Sigma1.Text;
            sheet.Cells[16, 4] = TS_DB_Gama1.Text;
            sheet.Cells[16, 6] = TS_DB_Gama.Text;
            sheet.Cells[17, 2] = TS_DB_Sigma2.Text;
            sheet.Cells[17, 4] = TS_DB_Gama2.Text;
            sheet.Cells[17, 6] = TS_DB_W2.Text;
            sheet.Cells[18, 2] = TS_TB_Sj.Text;
            sheet.Cells[18, 4] = TS_TB_St.Text;
            sheet.Cells[18, 6] = TS_TB_Lf.Text;
            sheet.Cells[19, 2] = TS_DB_Dn.Text;
            sheet.Cells[19, 4] = TS_DB_Dg.Text;
            sheet.Cells[20, 2] = TS_DB_Rou.Text;
            sheet.Cells[20, 4] = TS_DB_S.Text;
            sheet.Cells[20, 6] = TS_DB_V.Text;
            sheet.Cells[20, 8] = TS_DB_m.Text;
        }

        private void TS1_B_Report_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            // When IsExcelApp returns false, the handler stops before any Excel object is created.
            if (!IsExcelApp())
            {
                return;
            }
            Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();
            // Turning alerts off keeps Excel from prompting, for example when SaveAs overwrites an
            // existing file.
            application.DisplayAlerts = false;
            Microsoft.Office.Interop.Excel.Workbook workbook;
            Microsoft.Office.Interop.Excel.Worksheet sheet;
            // If this file exists, its layout and labels are used as they stand and only the data
            // cells are rewritten. Otherwise a new workbook is built and styled below.
            string text = System.Windows.Forms.Application.StartupPath + "/扭转弹簧计算.xlsx";
            if (File.Exists(text))
            {
                workbook = application.Workbooks.Open(text);
                sheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[1];
            }
            else
            {
                workbook = application.Workbooks.Add();
                sheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[1];
                sheet.Name = "扭转弹簧计算";
                sheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;
                sheet.PageSetup.CenterHorizontally = true;
                sheet.PageSetup.LeftMargin = 36.0;
                sheet.PageSetup.RightMargin = 36.0;
                sheet.Cells.VerticalAlignment = 2;
                // The value columns B, D, F and H get a different horizontal alignment from the
                // rest of the sheet.
                sheet.Cells.HorizontalAlignment = 2;
                sheet.get_Range("B:B").HorizontalAlignment = 4;
                sheet.get_Range("D:D").HorizontalAlignment = 4;
                sheet.get_Range("F:F").HorizontalAlignment = 4;
                sheet.get_Range("H:H").HorizontalAlignment = 4;
                sheet.Cells.Font.Name = "宋体";
                sheet.Cells.Font.Size = 12;
                // Bold columns A, C, E and G hold the labels that pair with the value column to
                // their right.
                sheet.get_Range("A:A").Font.Bold = true;
                sheet.get_Range("C:C").Font.Bold = true;
                sheet.get_Range("E:E").Font.Bold = true;
                sheet.get_Range("G:G").Font.Bold = true;
                sheet.Columns["A:A"].ColumnWidth = 16.5;
                sheet.Columns["B:B"].ColumnWidth = 22.0;
                sheet.Columns["C:C"].ColumnWidth = 17.0;
                sheet.Columns["D:D"].ColumnWidth = 22.0;
                sheet.Columns["E:E"].ColumnWidth = 17.0;
                sheet.Columns["F:F"].ColumnWidth = 12.0;
                sheet.Columns["G:G"].ColumnWidth = 15.0;
                sheet.Columns["H:H"].ColumnWidth = 12.0;
                sheet.Rows[1].RowHeight = 36.0;
                // With i < 21, rows 2 through 20 get height 20, matching the A2:H20 data area. Row
                // 1 keeps its taller height of 36.
                for (int i = 2; i < 21; i++)
                {
                    sheet.Rows[i].RowHeight = 20.0;
                }
                sheet.get_Range("A2:H20").Borders.Weight = XlBorderWeight.xlThin;
                // Medium bottom borders after rows 1, 3, 9, 13, 17, 19 and 20 mark the same group
                // boundaries as the colour bands set below.
                sheet.get_Range("A1:H1").Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
                sheet.get_Range("A3:H3").Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
                sheet.get_Range("A9:H9").Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
                sheet.get_Range("A13:H13").Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
                sheet.get_Range("A17:H17").Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
                sheet.get_Range("A19:H19").Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
                sheet.get_Range("A20:H20").Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
                sheet.get_Range("A1:H1").Interior.Color = Color.FromArgb(142, 169, 219);
                sheet.get_Range("A2:H3").Interior.Color = Color.FromArgb(198, 224, 180);
                sheet.get_Range("A4:H9").Interior.Color = Color.FromArgb(169, 208, 142);
                sheet.get_Range("A10:H13").Interior.Color = Color.FromArgb(248, 203, 173);
                sheet.get_Range("A14:H17").Interior.Color = Color.FromArgb(244, 176, 132);
                sheet.get_Range("A18:H19").Interior.Color = Color.FromArgb(189, 215, 238);
                sheet.get_Range("A20:H20").Interior.Color = Color.FromArgb(155, 194, 230);
                // Labels are written only into a newly built sheet. An opened file must already
                // carry labels in the cells next to those TS1_WriteData_Excel fills.
                TS1_WriteLabel_Excel(ref sheet);
            }
            // Data is written in both branches, so a stored file gets fresh values on every
            // export.
            TS1_WriteData_Excel(ref sheet);
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "保存";
            saveFileDialog.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            saveFileDialog.FileName = "扭转弹簧计算.xlsx";
            saveFileDialog.Filter = "Excel 工作薄(*.xlsx)|*.xlsx";
            // If the dialog is cancelled, nothing is saved and the workbook is still closed below.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Any exception from SaveAs is caught and reported in a message box; control
                    // then continues to the close and quit steps.
                    workbook.SaveAs(saveFileDialog.FileName, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, XlSaveAsAccessMode.xlNoChange, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                }
                catch
                {
                    MessageBox.Show("文件保存失败，该文件已被占用或无权限。", "错误");
                }
            }
            // The workbook is closed and Excel quit whether or not saving succeeded. Clearing the
            // references and calling GC.Collect lets the runtime release the COM wrappers so the
            // Excel process can end.
            workbook.Close(System.Type.Missing, System.Type.Missing, System.Type.Missing);
            workbook = null;
            application.Quit();
            application = null;
            GC.Collect();
            base.Cursor = Cursors.Default;
        }

        private void WS_PB1_Click(object sender, EventArgs e)
        {
            Form form = new 窗体_显示图片();
            form.Text = "波形弹簧尺寸";
            // The window is the image size plus 6 wide and 28 high for its frame; a 400 × 300
            // image gives a 406 × 328 window.
            form.Size = new Size(WS_PB1.Image.Width + 6, WS_PB1.Image.Height + 28);
            ((窗体_显示图片)form).PictureBox1.Image = WS_PB1.Image;
            // The form is shown before SetFormPosion moves it, and is activated last.
            form.Show();
            SetFormPosion(ref form);
            form.Activate();
        }

        private void WS_L_Nw_Click(object sender, EventArgs e)
        {
            Form form = new 窗体_显示图片();
            form.Text = "波形弹簧的波数与刚度系数关系";
            // This window uses a fixed 966 × 128 size rather than one derived from the image.
            form.Size = new Size(966, 128);
            ((窗体_显示图片)form).PictureBox1.Image = Resources.波形弹簧_波数_刚度系数;
            form.Show();
            SetFormPosion(ref form);
            form.Activate();
        }

        /// <summary>
        /// Rm is the table value scaled by FSS_DB_Ks, e.g. 1500 × 0.9 = 1350. SigmaP is a factor of
        /// that Rm, so Rm must be set first.
        /// </summary>
        private void Set_FSS_SigmaB_And_SigmaP()
        {
            // The lookup uses the spring type, material, brand and hardness indices, the value of
            // FSS_DB_h and the FSS_CB_Rm_LMH choice.
            FSS_DB_Rm.Value = 材料数据.FSS_FindRm(FSS_CB_SpringType.SelectedIndex, FSS_CB_Material.SelectedIndex, FSS_CB_Material_Brand.SelectedIndex, FSS_CB_Material_Hard.SelectedIndex, FSS_DB_h.Value, FSS_CB_Rm_LMH.SelectedIndex) * FSS_DB_Ks.Value;
            // When the spring type index is 4, SigmaP is not recalculated and keeps its previous
            // value.
            if (FSS_CB_SpringType.SelectedIndex != 4)
            {
                FSS_DB_SigmaP.Value = 材料数据.FSS_FindSigmaP(FSS_CB_LoadType.SelectedIndex, FSS_CB_SigmaP_LMH.SelectedIndex) * FSS_DB_Rm.Value;
            }
        }

        private void FSS_SetMaterialPro()
        {
            // E is read first, then Rm and SigmaP, then Rou. Every lookup uses the current combo
            // selections, so this must run after they change to stay in step.
            FSS_DB_E.Value = 材料数据.FSS_FindE(FSS_CB_SpringType.SelectedIndex, FSS_CB_Material.SelectedIndex, FSS_CB_Material_Brand.SelectedIndex, FSS_CB_Material_Hard.SelectedIndex);
            Set_FSS_SigmaB_And_SigmaP();
            // The Rou lookup uses spring type, material and brand only; hardness is not passed.
            FSS_DB_Rou.Value = 材料数据.FSS_FindRou(FSS_CB_SpringType.SelectedIndex, FSS_CB_Material.SelectedIndex, FSS_CB_Material_Brand.SelectedIndex);
        }
    }
}
