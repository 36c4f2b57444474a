/*
 * Part of the main form: it exports the BS1 chart's single curve to a new Excel workbook, opens
 * the BS1 pictures in separate viewer windows, and drives the BS2 input panel. The BS2 handlers
 * work as a chain. The series radio buttons and the auto-size box decide which size controls are
 * shown and editable. Reset1 then reselects the first D entry, which fills d, t, tp and H0 from
 * the 弹簧参数 tables through the two combo handlers. BS2_Colletion finally copies every input into
 * the shared BSZ_Para object, so it must run after these handlers have settled the controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Office.Interop.Excel;

namespace 机械设计
{
    public partial class 窗体_Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes the points of the only chart series to a new Excel sheet and lets the user save
        /// it. It shows the no-data message both when the chart has other than exactly one series
        /// and when that series has no points.
        /// </summary>
        private void BS1_B_Export_Click(object sender, EventArgs e)
        {
            int n = 0;

            if (BS1_Chart1.Series.Count == 1) 
                n = BS1_Chart1.Series[0].Points.Count;
            else
            {
                System.Windows.Forms.MessageBox.Show("无曲线数据!", "提示");
                return;
            }
            
            if (n > 0)
            {
                // The wait cursor is restored on both exits below: when IsExcelApp returns false
                // and after Excel has been shut down.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (!IsExcelApp())
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }
                Microsoft.Office.Interop.Excel.Application oXL = new Microsoft.Office.Interop.Excel.Application(); 
                // With alerts off, Excel does not stop to ask about overwriting a file in SaveAs
                // or about discarding the unsaved workbook in Close.
                oXL.DisplayAlerts = false;
                Microsoft.Office.Interop.Excel.Workbook workbookData = oXL.Workbooks.Add(Type.Missing);
                Microsoft.Office.Interop.Excel.Worksheet worksheetData = (Microsoft.Office.Interop.Excel.Worksheet)workbookData.Sheets[1];
                worksheetData.Name = "单片碟簧曲线数据";
                worksheetData.PageSetup.Orientation = XlPageOrientation.xlLandscape; //横向打印模式
                worksheetData.PageSetup.CenterHorizontally = true;        //横向居中
                worksheetData.Cells.VerticalAlignment = 2;       //垂直居中
                worksheetData.Cells.HorizontalAlignment = 4;  //水平靠右
                worksheetData.Cells.Font.Name = "宋体";
                worksheetData.Cells.Font.Size = 12;
                // Row 1 holds the two column headers. It gets its own alignment code and bold on
                // top of the sheet-wide settings above.
                worksheetData.get_Range("1:1", Type.Missing).HorizontalAlignment = 3;
                worksheetData.get_Range("1:1", Type.Missing).Font.Bold = true;

                worksheetData.Columns["A:A", Type.Missing].ColumnWidth = 15;
                worksheetData.Columns["B:B", Type.Missing].ColumnWidth = 15;

                worksheetData.Rows[1, Type.Missing].RowHeight = 20;
                for (int i = 2; i <= n; i++)
                {
                    worksheetData.Rows[i, Type.Missing].RowHeight = 20;
                }

                worksheetData.Cells[1, 1] = "变形量(mm)";
                worksheetData.Cells[1, 2] = "载荷(N)";

                // Point i goes to row i + 2, below the header. With 3 points, the data fills rows
                // 2 to 4, with the X value in column A and the Y values in column B.
                for (int i = 0; i < n; i++)
                {
                    worksheetData.Cells[i + 2, 1] = BS1_Chart1.Series[0].Points[i].XValue;
                    worksheetData.Cells[i + 2, 2] = BS1_Chart1.Series[0].Points[i].YValues;
                }

                SaveFileDialog s = new SaveFileDialog();
                s.Title = "导出曲线数据";
                s.InitialDirectory = System.Windows.Forms.Application.StartupPath;
                s.FileName = "单片碟簧曲线数据.xlsx";
                s.Filter = "Excel 工作薄(*.xlsx)|*.xlsx";
                if (s.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        workbookData.SaveAs(s.FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("文件保存失败，该文件已被占用或无权限。", "错误");
                    }
                }
                // Runs whether the dialog was accepted, cancelled or the save failed. The workbook
                // is always closed and Excel quit, so no Excel instance is left running after the
                // export.
                workbookData.Close(Type.Missing, Type.Missing, Type.Missing);
                workbookData = null;
                oXL.Quit();
                oXL = null;
                // Dropping the references and forcing a collection lets the COM wrappers for the
                // workbook and application be finalized, so the Excel process can end.
                GC.Collect();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            else
                System.Windows.Forms.MessageBox.Show("无曲线数据!", "提示");
        }

        /// <summary>
        /// Opens a new viewer window on each click, showing the same Image object as BS1_PB1. The
        /// window is sized to the image plus small fixed margins, and it is positioned by
        /// SetFormPosion only after Show, then brought to the front.
        /// </summary>
        private void BS1_PB1_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form frm = new 窗体_显示图片();
            frm.Text = "碟簧参数";
            frm.Size = new Size(BS1_PB1.Image.Width + 6, BS1_PB1.Image.Height + 28);
            ((窗体_显示图片)frm).PictureBox1.Image = BS1_PB1.Image;

            frm.Show();
            this.SetFormPosion(ref frm);
            frm.Activate();
        }

        /// <summary>
        /// Same as BS1_PB1_Click, but for the BS1_PB2 image and its caption.
        /// </summary>
        private void BS1_PB2_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form frm = new 窗体_显示图片();
            frm.Text = "碟簧特性";
            frm.Size = new Size(BS1_PB2.Image.Width + 6, BS1_PB2.Image.Height + 28);
            ((窗体_显示图片)frm).PictureBox1.Image = BS1_PB2.Image;

            frm.Show();
            this.SetFormPosion(ref frm);
            frm.Activate();
        }


        /// <summary>
        /// Clears the size inputs of the current mode and every BS2 result field and chart. In the
        /// table-driven modes it reselects the first D entry instead of zeroing. Because the mode
        /// handler has just cleared and refilled BS2_CB_D, its index is -1 at that point, so
        /// setting it to 0 raises BS2_CB_D_SelectedIndexChanged and refills d, t, tp and H0 from
        /// the tables.
        /// </summary>
        private void Reset1()
        {
            if (BS2_CB_AutoSize.Checked)
            {
                BS2_DB_D.Value = 0d;
                BS2_DB_dd.Value = 0d;
                BS2_DB_t.Value = 0d;
                BS2_DB_tp.Value = 0d;
                BS2_DB_H0.Value = 0d;
            }
            else
            {
                if (BS2_RB_ABC.Checked || BS2_RB_F.Checked)
                {
                    BS2_CB_D.SelectedIndex = 0;
                    BS2_CB_t.SelectedIndex = 0;
                }
                else if (BS2_RB_Z.Checked)
                {
                    BS2_DB_D.Value = 0d;
                    BS2_DB_t.Value = 0d;
                    BS2_DB_dd.Value = 0d;
                    BS2_DB_tp.Value = 0d;
                    BS2_DB_H0.Value = 0d;
                }
                else BS2_CB_D.SelectedIndex = 0;
            }
            BS2_DB_Hz.Value = 0d;
            BS2_DB_hp.Value = 0d;
            BS2_DB_Fc.Value = 0d;
            BS2_DB_H1.Value = 0d;
            BS2_DB_H2.Value = 0d;
            BS2_DB_h.Value = 0d;
            BS2_TB_Rw.Text = "";
            BS2_DB_Fp.Value = 0d;
            BS2_DB_W2.Value = 0d;
            BS2_DB_SigmaOM.Value = 0d;
            BS2_DB_Sigma1.Value = 0d;
            BS2_DB_Sigma2.Value = 0d;
            BS2_DB_Sigma3.Value = 0d;
            BS2_DB_Sigma4.Value = 0d;
            BS2_DB_SigmaOM_h.Value = 0d;
            BS2_TB_Lf.Text = "";
            BS2_DB_V.Value = 0d;
            BS2_DB_m.Value = 0d;
            BS2_TB_Delta.Text = "";

            // Removing the areas, series and legends leaves the chart empty until a new
            // calculation rebuilds it.
            BS2_Chart1.ChartAreas.Clear();
            BS2_Chart1.Series.Clear();
            BS2_Chart1.Legends.Clear();
        }

        /// <summary>
        /// Rebuilds the size controls for the selected series and the auto-size state, then resets
        /// the inputs. It reads all six radio buttons and the auto-size box, so it gives the same
        /// result whichever of them changed.
        /// </summary>
        private void BS2_RB_ABC_CheckedChanged(object sender, EventArgs e)
        {
            if (BS2_CB_AutoSize.Checked)
            {
                // Auto-size is not combined with series Z. Unchecking it and returning skips
                // Reset1 in this pass.
                if(BS2_RB_Z.Checked)
                {
                    BS2_CB_AutoSize.Checked = false;
                    return;
                }
                else
                {
                    // In auto-size mode D and t are numeric boxes and only d can be typed. t, tp
                    // and H0 stay read-only and start at zero.
                    BS2_CB_D.Visible = false;
                    BS2_CB_t.Visible = false;
                    BS2_DB_D.Visible = true;
                    BS2_DB_t.Visible = true;
                    BS2_DB_t.ReadOnly = true;
                    BS2_DB_dd.ReadOnly = false;
                    BS2_DB_tp.ReadOnly = true;
                    BS2_DB_H0.ReadOnly = true;

                    BS2_DB_D.Value = 0d;
                    BS2_DB_t.Value = 0d;
                    BS2_DB_dd.Value = 0d;
                    BS2_DB_tp.Value = 0d;
                    BS2_DB_H0.Value = 0d;
                }
            }
            else
            {
                if (BS2_RB_ABC.Checked)
                {
                    // ABC and F choose both D and t from lists, so the numeric D and t boxes are
                    // hidden. Clearing and refilling the D list sets its selection to -1, which
                    // Reset1 relies on.
                    BS2_CB_D.Visible = true;
                    BS2_CB_t.Visible = true;
                    BS2_DB_D.Visible = false;
                    BS2_DB_t.Visible = false;
                    BS2_DB_dd.ReadOnly = true;
                    BS2_DB_tp.ReadOnly = true;
                    BS2_DB_H0.ReadOnly = true;

                    BS2_CB_D.Items.Clear();
                    BS2_CB_D.Items.AddRange(弹簧参数.BS_SeriesABC_D_Str);
                }
                else if (BS2_RB_F.Checked)
                {
                    BS2_CB_D.Visible = true;
                    BS2_CB_t.Visible = true;
                    BS2_DB_D.Visible = false;
                    BS2_DB_t.Visible = false;
                    BS2_DB_dd.ReadOnly = true;
                    BS2_DB_tp.ReadOnly = true;
                    BS2_DB_H0.ReadOnly = true;

                    BS2_CB_D.Items.Clear();
                    BS2_CB_D.Items.AddRange(弹簧参数.BS_SeriesABC_D_Str);
                }
                else if (BS2_RB_Z.Checked)
                {
                    // Series Z is fully manual. t, d and H0 become editable, and tp's editability
                    // is left to the head checkbox handler.
                    BS2_CB_D.Visible = false;
                    BS2_CB_t.Visible = false;
                    BS2_DB_D.Visible = true;
                    BS2_DB_t.Visible = true;
                    BS2_DB_t.ReadOnly = false;
                    // Called after the Z radio is already checked, because that handler does
                    // nothing unless Z is checked.
                    BS2_CB_Head_CheckedChanged(null, null);
                    BS2_DB_dd.ReadOnly = false;
                    BS2_DB_H0.ReadOnly = false;

                    BS2_DB_D.Value = 0d;
                    BS2_DB_t.Value = 0d;
                    BS2_DB_dd.Value = 0d;
                    BS2_DB_tp.Value = 0d;
                    BS2_DB_H0.Value = 0d;
                }
                else if (BS2_RB_A.Checked)
                {
                    // The A, B and C series pick D from a list, and t appears as a read-only
                    // number taken from the per-series table.
                    BS2_CB_D.Visible = true;
                    BS2_CB_t.Visible = false;
                    BS2_DB_D.Visible = false;
                    BS2_DB_t.Visible = true;
                    BS2_DB_t.ReadOnly = true;
                    BS2_DB_dd.ReadOnly = true;
                    BS2_DB_tp.ReadOnly = true;
                    BS2_DB_H0.ReadOnly = true;

                    BS2_CB_D.Items.Clear();
                    BS2_CB_D.Items.AddRange(弹簧参数.BS_SeriesABC_D_Str);
                }
                else if (BS2_RB_B.Checked)
                {
                    BS2_CB_D.Visible = true;
                    BS2_CB_t.Visible = false;
                    BS2_DB_D.Visible = false;
                    BS2_DB_t.Visible = true;
                    BS2_DB_t.ReadOnly = true;
                    BS2_DB_dd.ReadOnly = true;
                    BS2_DB_tp.ReadOnly = true;
                    BS2_DB_H0.ReadOnly = true;

                    BS2_CB_D.Items.Clear();
                    BS2_CB_D.Items.AddRange(弹簧参数.BS_SeriesABC_D_Str);
                }
                else if(BS2_RB_C.Checked)
                {
                    BS2_CB_D.Visible = true;
                    BS2_CB_t.Visible = false;
                    BS2_DB_D.Visible = false;
                    BS2_DB_t.Visible = true;
                    BS2_DB_t.ReadOnly = true;
                    BS2_DB_dd.ReadOnly = true;
                    BS2_DB_tp.ReadOnly = true;
                    BS2_DB_H0.ReadOnly = true;

                    BS2_CB_D.Items.Clear();
                    BS2_CB_D.Items.AddRange(弹簧参数.BS_SeriesABC_D_Str);
                }
            }

            Reset1();
        }

        /// <summary>
        /// In series Z only, tp can be typed exactly when the head box is checked. In every other
        /// mode tp's read-only state is left to the series handler. Sender and e are unused, so
        /// passing nulls is fine.
        /// </summary>
        private void BS2_CB_Head_CheckedChanged(object sender, EventArgs e)
        {
            if (!BS2_RB_Z.Checked)
            {
                return;
            }
            if (BS2_CB_Head.Checked)
            {
                BS2_DB_tp.ReadOnly = false;
            }
            else
            {
                BS2_DB_tp.ReadOnly = true;
            }
        }

        /// <summary>
        /// Fills the dependent size fields when a D entry is chosen. It does nothing while the list
        /// has no selection (index -1 after Items.Clear) or in auto-size mode.
        /// </summary>
        private void BS2_CB_D_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BS2_CB_D.SelectedIndex >= 0)
            {
                if (!BS2_CB_AutoSize.Checked)
                {
                    if (BS2_RB_F.Checked)
                    {
                        BS2_DB_dd.Value = 弹簧参数.BS_SeriesF_d[BS2_CB_D.SelectedIndex];

                        // The F tables list three thicknesses per D, stored back to back. For D
                        // index 2, the options are entries 6, 7 and 8. They are staged in the
                        // shared BSZ_CB_t_List array, which must hold at least three strings.
                        BSZ_CB_t_List[0] = 弹簧参数.BS_SeriesF_t[BS2_CB_D.SelectedIndex * 3].ToString();
                        BSZ_CB_t_List[1] = 弹簧参数.BS_SeriesF_t[BS2_CB_D.SelectedIndex * 3 + 1].ToString();
                        BSZ_CB_t_List[2] = 弹簧参数.BS_SeriesF_t[BS2_CB_D.SelectedIndex * 3 + 2].ToString();
                        BS2_CB_t.Items.Clear();
                        BS2_CB_t.Items.AddRange(BSZ_CB_t_List);
                        // Selecting the first thickness raises BS2_CB_t_SelectedIndexChanged,
                        // which then fills tp and H0.
                        BS2_CB_t.SelectedIndex = 0;
                    }
                    else if (BS2_RB_ABC.Checked)
                    {
                        BS2_DB_dd.Value = 弹簧参数.BS_SeriesABC_d[BS2_CB_D.SelectedIndex];

                        BSZ_CB_t_List[0] = 弹簧参数.BS_SeriesABC_t[BS2_CB_D.SelectedIndex * 3].ToString();
                        BSZ_CB_t_List[1] = 弹簧参数.BS_SeriesABC_t[BS2_CB_D.SelectedIndex * 3 + 1].ToString();
                        BSZ_CB_t_List[2] = 弹簧参数.BS_SeriesABC_t[BS2_CB_D.SelectedIndex * 3 + 2].ToString();
                        BS2_CB_t.Items.Clear();
                        BS2_CB_t.Items.AddRange(BSZ_CB_t_List);
                        BS2_CB_t.SelectedIndex = 0;
                    }
                    else if(BS2_RB_A.Checked)
                    {
                        // In A, B and C there is one thickness per D, so t, tp and H0 are read
                        // directly at the D index from that series' tables.
                        BS2_DB_dd.Value = 弹簧参数.BS_SeriesABC_d[BS2_CB_D.SelectedIndex];
                        BS2_DB_t.Value = 弹簧参数.BS_SeriesA_t[BS2_CB_D.SelectedIndex];
                        BS2_DB_tp.Value = 弹簧参数.BS_SeriesA_tp[BS2_CB_D.SelectedIndex];
                        BS2_DB_H0.Value = 弹簧参数.BS_SeriesA_H0[BS2_CB_D.SelectedIndex];
                    }
                    else if (BS2_RB_B.Checked)
                    {
                        BS2_DB_dd.Value = 弹簧参数.BS_SeriesABC_d[BS2_CB_D.SelectedIndex];
                        BS2_DB_t.Value = 弹簧参数.BS_SeriesB_t[BS2_CB_D.SelectedIndex];
                        BS2_DB_tp.Value = 弹簧参数.BS_SeriesB_tp[BS2_CB_D.SelectedIndex];
                        BS2_DB_H0.Value = 弹簧参数.BS_SeriesB_H0[BS2_CB_D.SelectedIndex];
                    }
                    else if (BS2_RB_C.Checked)
                    {
                        BS2_DB_dd.Value = 弹簧参数.BS_SeriesABC_d[BS2_CB_D.SelectedIndex];
                        BS2_DB_t.Value = 弹簧参数.BS_SeriesC_t[BS2_CB_D.SelectedIndex];
                        BS2_DB_tp.Value = 弹簧参数.BS_SeriesC_tp[BS2_CB_D.SelectedIndex];
                        BS2_DB_H0.Value = 弹簧参数.BS_SeriesC_H0[BS2_CB_D.SelectedIndex];
                    }
                }
            }
        }

        /// <summary>
        /// Looks up tp and H0 for the chosen D and t pair in the flat ABC or F tables, at index D *
        /// 3 + t. For D index 2 and the second thickness (index 1), this reads entry 7. Only these
        /// two series use a thickness list.
        /// </summary>
        private void BS2_CB_t_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BS2_CB_D.SelectedIndex >= 0 && BS2_CB_t.SelectedIndex >= 0)
            {
                if (!BS2_CB_AutoSize.Checked)
                {
                    if (BS2_RB_ABC.Checked)
                    {
                        BS2_DB_tp.Value = 弹簧参数.BS_SeriesABC_tp[BS2_CB_D.SelectedIndex * 3 + BS2_CB_t.SelectedIndex];
                        BS2_DB_H0.Value = 弹簧参数.BS_SeriesABC_H0[BS2_CB_D.SelectedIndex * 3 + BS2_CB_t.SelectedIndex];
                    }
                    else if (BS2_RB_F.Checked)
                    {
                        BS2_DB_tp.Value = 弹簧参数.BS_SeriesF_tp[BS2_CB_D.SelectedIndex * 3 + BS2_CB_t.SelectedIndex];
                        BS2_DB_H0.Value = 弹簧参数.BS_SeriesF_H0[BS2_CB_D.SelectedIndex * 3 + BS2_CB_t.SelectedIndex];
                    }
                }
            }
        }

        /// <summary>
        /// Loads E, Nu and density for the chosen material straight from the 材料数据 tables. SigmaS
        /// also depends on the BS2_CB_SigmaS_LMH choice, so it comes from FindBS_SigmaS with both
        /// indexes.
        /// </summary>
        private void BS2_CB_Material_SelectedIndexChanged(object sender, EventArgs e)
        {
            BS2_DB_E.Value = 材料数据.BS_Material_E[BS2_CB_Material.SelectedIndex];
            BS2_DB_Nu.Value = 材料数据.BS_Material_Nu[BS2_CB_Material.SelectedIndex];
            BS2_DB_SigmaS.Value = 材料数据.FindBS_SigmaS(BS2_CB_Material.SelectedIndex, BS2_CB_SigmaS_LMH.SelectedIndex);
            BS2_DB_Rou.Value = 材料数据.BS_Material_Rou[BS2_CB_Material.SelectedIndex];
        }

        /// <summary>
        /// Changing only the SigmaS level refreshes SigmaS and leaves E, Nu and density untouched.
        /// </summary>
        private void BS2_CB_SigmaS_LMH_SelectedIndexChanged(object sender, EventArgs e)
        {
            BS2_DB_SigmaS.Value = 材料数据.FindBS_SigmaS(BS2_CB_Material.SelectedIndex, BS2_CB_SigmaS_LMH.SelectedIndex);
        }

        /// <summary>
        /// Copies every BS2 input into BSZ_Para for the calculation. Series codes are ABC 0, F 1, Z
        /// 2, A 3, B 4 and C 5.
        /// </summary>
        private void BS2_Colletion()
        {
            if (BS2_RB_Method1.Checked)
                BSZ_Para.Method = true;
            else
                BSZ_Para.Method = false;

            BSZ_Para.AutoSize = BS2_CB_AutoSize.Checked;

            if (BS2_CB_AutoSize.Checked)
            {
                if (BS2_RB_ABC.Checked) BSZ_Para.Series = 0;
                else if (BS2_RB_F.Checked) BSZ_Para.Series = 1;
                else if (BS2_RB_Z.Checked) BSZ_Para.Series = 2;
                else if (BS2_RB_A.Checked) BSZ_Para.Series = 3;
                else if (BS2_RB_B.Checked) BSZ_Para.Series = 4;
                else if (BS2_RB_C.Checked) BSZ_Para.Series = 5;

                // In auto-size mode only D and d are taken, plus t, tp, H0 and the head flag when
                // Z is checked. In the other series, BS_Para's t, tp and H0 keep their earlier
                // values.
                BSZ_Para.BS_Para.D = BS2_DB_D.Value;
                BSZ_Para.BS_Para.d = BS2_DB_dd.Value;
                if (BS2_RB_Z.Checked)
                {
                    BSZ_Para.BS_Para.t = BS2_DB_t.Value;
                    BSZ_Para.BS_Para.tp = BS2_DB_tp.Value;
                    if (BS2_DB_tp.Value == 0) BSZ_Para.BS_Para.Head = false;
                    else BSZ_Para.BS_Para.Head = true;
                    BSZ_Para.BS_Para.H0 = BS2_DB_H0.Value;
                }
            }
            else
            {
                if (BS2_RB_ABC.Checked)
                {
                    BSZ_Para.Series = 0;
                    // The list-driven D and t values are parsed from the combo text, so that text
                    // must be a number that double.Parse accepts. Otherwise it throws a
                    // FormatException.
                    BSZ_Para.BS_Para.D = double.Parse(BS2_CB_D.Text);
                    BSZ_Para.BS_Para.t = double.Parse(BS2_CB_t.Text);
                }
                else if (BS2_RB_F.Checked)
                {
                    BSZ_Para.Series = 1;
                    BSZ_Para.BS_Para.D = double.Parse(BS2_CB_D.Text);
                    BSZ_Para.BS_Para.t = double.Parse(BS2_CB_t.Text);
                }
                else if (BS2_RB_Z.Checked)
                {
                    BSZ_Para.Series = 2;
                    BSZ_Para.BS_Para.D = BS2_DB_D.Value;
                    BSZ_Para.BS_Para.t = BS2_DB_t.Value;
                }
                else if (BS2_RB_A.Checked)
                {
                    BSZ_Para.Series = 3;
                    BSZ_Para.BS_Para.D = double.Parse(BS2_CB_D.Text);
                    BSZ_Para.BS_Para.t = BS2_DB_t.Value;
                }
                else if (BS2_RB_B.Checked)
                {
                    BSZ_Para.Series = 4;
                    BSZ_Para.BS_Para.D = double.Parse(BS2_CB_D.Text);
                    BSZ_Para.BS_Para.t = BS2_DB_t.Value;
                }
                else if (BS2_RB_C.Checked)
                {
                    BSZ_Para.Series = 5;
                    BSZ_Para.BS_Para.D = double.Parse(BS2_CB_D.Text);
                    BSZ_Para.BS_Para.t = BS2_DB_t.Value;
                }
                BSZ_Para.BS_Para.d = BS2_DB_dd.Value;
                BSZ_Para.BS_Para.tp = BS2_DB_tp.Value;
                // The head flag is derived from tp here: any positive tp means a head, and zero or
                // less means none.
                if (BS2_DB_tp.Value <= 0) BSZ_Para.BS_Para.Head = false;
                else BSZ_Para.BS_Para.Head = true;
                BSZ_Para.BS_Para.H0 = BS2_DB_H0.Value;
            }
            // In series Z the head checkbox overrides the tp rule above. For example, tp = 0.5
            // with the box unchecked still gives Head = false. This works only because it runs
            // after the branches.
            if (BS2_RB_Z.Checked)
            {
                if (BS2_CB_Head.Checked) BSZ_Para.BS_Para.Head = true;
                else BSZ_Para.BS_Para.Head = false;
            }
            // BSZ_Para.Head is a separate flag from BS_Para.Head and always follows the checkbox,
            // in every mode.
            if (BS2_CB_Head.Checked) BSZ_Para.Head = true;
            else BSZ_Para.Head = false;

            // The casts to int drop any fractional part of n, i and the data count boxes.
            BSZ_Para.n = (int)BS2_DB_n.Value;
            BSZ_Para.i = (int)BS2_DB_i.Value;

            BSZ_Para.BS_Para.E = BS2_DB_E.Value;
            BSZ_Para.BS_Para.Nu = BS2_DB_Nu.Value;
            BSZ_Para.BS_Para.SigmaS = BS2_DB_SigmaS.Value;
            BSZ_Para.Data_Num = (int)BS2_DB_DateNum.Value;
            BSZ_Para.BS_Para.Rou = BS2_DB_Rou.Value;
            // The last six values are copied as entered, with no check on range or order between
            // F1 and F2 or between S1 and S2.
            BSZ_Para.F1 = BS2_DB_F1.Value;
            BSZ_Para.F2 = BS2_DB_F2.Value;
            BSZ_Para.S1 = BS2_DB_S1.Value;
            BSZ_Para.S2 = BS2_DB_S2.Value;
            BSZ_Para.fM = BS2_DB_fM.Value;
            BSZ_Para.fR = BS2_DB_fR.Value;
        }
    }
}
