/*
 * Holds the event handlers for the annular-spring page, plus the Excel export and image pop-ups of
 * the slotted disc spring page. To calculate, the code copies the input boxes into AS_Para, hands
 * it to AnnularSpring, and on success writes the returned Para back into the boxes. Choosing a
 * material or changing a radio button cascades: material values are loaded, then the allowable
 * stresses and friction factor are set, then the friction angle is derived from the friction
 * factor. Reset rebuilds the page from AS_Para, so it shows the inputs of the last calculation.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using static System.Math;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace 机械设计
{
    public partial class 窗体_Form1
    {
        #region Windows Form 设计器生成的代码
        /// <summary>
        /// Writes the chart's points to a new Excel workbook with columns for deflection, load and
        /// stress, then lets the user save it.
        /// </summary>
        private void BS4_B_Export_Click(object sender, System.EventArgs e)//导出曲线数据
        {
            int n = 0;//最大行数
            //求最大行号，非表头
            if(BS4_Chart1.Series.Count == 2)
                n = BS4_Chart1.Series[0].Points.Count;
            else
            {
                MessageBox.Show("无曲线数据!", "提示");
                return;
            }
            if(n > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                if (IsExcelApp() == false) return;
                Microsoft.Office.Interop.Excel.Application Myapp = new Microsoft.Office.Interop.Excel.Application();
                // Excel members are set through a dynamic reference, so the calls are resolved at
                // run time.
                dynamic myApp = Myapp;
                myApp.DisplayAlerts = false;
                //建立工作簿
                Microsoft.Office.Interop.Excel.Workbook myworkbook;
                dynamic myWorkbook = myworkbook = myApp.Workbooks.Add();//工作簿增加一页
                Microsoft.Office.Interop.Excel.Worksheet myworksheet = myWorkbook.Sheets[(object)1];//定义工作页并且为第1页
                dynamic mySheet = myworksheet;
                mySheet.Name = "开槽碟簧曲线数据";//sheet的名字
                mySheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;//纸张旋度
                mySheet.PageSetup.CenterHorizontally = true;
                mySheet.Cells.VerticalAlignment = 2;//垂直按中
                mySheet.Cells.HorizontalAlignment = 4;
                mySheet.Cells.Font.Name = "宋体";//字体
                mySheet.Cells.Font.Size = 12;

                //设置表头
                mySheet["1:1"].HorizontalAlignment = 3;//第一行居中
                mySheet["1:1"].Font.Bold = true;
                mySheet.Columns["A:A"].ColumnWidth = 15;
                mySheet.Columns["B:B"].ColumnWidth = 15;
                mySheet.Columns["C:C"].ColumnWidth = 15;
                mySheet.Rows[1].RowHeight = 20;
                for (int k = 2; k <= n; k++)
                {
                    mySheet.Rows[k].RowHeight = 20;
                }
                //写标题
                mySheet.Cells[1, 1] = "变形量(mm)";
                mySheet.Cells[1, 2] = "载荷(N)";
                mySheet.Cells[1, 3] = "应力(MPa)";
                //写入内容
                for (int i = 0; i < n; i++)
                {
                    // Row 1 holds the headers, so point i goes to row i + 2. For example, the
                    // first point (i = 0) lands in row 2.
                    mySheet.Cells[i + 2, 1] = BS4_Chart1.Series[0].Points[i].XValue;
                    mySheet.Cells[i + 2, 2] = BS4_Chart1.Series[0].Points[i].YValues[0];
                    mySheet.Cells[i + 2, 3] = BS4_Chart1.Series[1].Points[i].YValues[0];
                }
                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.Title = "导出曲线数据";
                saveFile.InitialDirectory = Application.StartupPath;
                saveFile.FileName = "开槽碟簧曲线数据.xlsx";
                saveFile.Filter = "Excel 工作薄(*.xlsx)|*.xlsx";
                // If the dialog is cancelled, the workbook is still closed without saving, and
                // Excel is shut down below.
                if(saveFile.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // A save error, for example a file locked by another program, is reported
                        // in a message box and is not rethrown, so the cleanup below still runs.
                        myWorkbook.SaveAs(saveFile.FileName);
                    }
                    catch
                    {
                        MessageBox.Show("文件保存失败，该文件已被占用或无权限。", "错误");
                    }
                }
                // Closing the workbook, quitting Excel and dropping the references before
                // GC.Collect lets the COM objects be released, so the Excel process can end.
                myWorkbook.Close();
                myWorkbook = null;
                myApp.Quit();
                myApp = null;
                GC.Collect();
                this.Cursor = Cursors.Default;
            }
            else
            {
                MessageBox.Show("无曲线数据!", "提示");
            }
        }

        private void BS4_PB1_Click(object sender, System.EventArgs e)//显示外形图
        {
            System.Windows.Forms.Form form = new 窗体_显示图片();
            form.Text = "开槽碟簧尺寸";
            // The window is sized to the image plus fixed margins, so the picture is shown at its
            // natural size.
            form.Size = new Size(BS4_PB1.Image.Width + 6, BS4_PB1.Image.Height + 28);
            (form as 窗体_显示图片).PictureBox1.Image = BS4_PB1.Image;
            form.Show();
            // The window is positioned only after Show, then brought to the front.
            SetFormPosion(ref form);
            form.Activate();
        }

        private void BS4_PB2_Click(object sender, System.EventArgs e)//显示特性曲线
        {
            System.Windows.Forms.Form form = new 窗体_显示图片();
            form.Text = "开槽碟簧特性曲线";
            form.Size = new Size(BS4_PB2.Image.Width + 6, BS4_PB2.Image.Height + 28);
            (form as 窗体_显示图片).PictureBox1.Image = BS4_PB2.Image;
            form.Show();
            SetFormPosion(ref form);
            form.Activate();
        }

        /// <summary>
        /// SelectedIndex is used directly as the index into the material arrays, so their order
        /// must match the combo box items. Afterwards the stress/friction handler is called to
        /// refresh the values that depend on the material choice.
        /// </summary>
        private void AS_CB_Material_SelectedIndexChanged(object sender, System.EventArgs e)//选择材料后，更新材料参数
        {
            AS_DB_SigmaS.Value = 材料数据.AS_Material_SigmaS[AS_CB_Material.SelectedIndex];
            AS_DB_E.Value = 材料数据.AS_Material_E[AS_CB_Material.SelectedIndex];
            AS_DB_Nu.Value = 材料数据.AS_Material_Nu[AS_CB_Material.SelectedIndex];
            AS_DB_Rou.Value = 材料数据.AS_Material_Rou[AS_CB_Material.SelectedIndex];
            AS_RB_SMYB_CheckedChanged(null,null);
        }

        /// <summary>
        /// A flattened spring always uses stress row 0, whatever the precision. Otherwise high
        /// precision uses row 2 and low precision uses row 1. The friction factor depends only on
        /// the precision choice, and the friction angle is then recomputed from it.
        /// </summary>
        private void AS_RB_SMYB_CheckedChanged(object sender, System.EventArgs e)//切换是不是压扁，更新许用应力
        {
            if(AS_RB_SMYB.Checked)//压扁弹簧
            {
                AS_DB_Sigma2p.Value = 材料数据.FindAS_SigmaS_Outer(0);
                AS_DB_Sigma1p.Value = 材料数据.FindAS_SigmaS_Inner(0);
            }
            else if(AS_RB_HighPrecision.Checked)
            {
                AS_DB_Sigma2p.Value = 材料数据.FindAS_SigmaS_Outer(2);
                AS_DB_Sigma1p.Value = 材料数据.FindAS_SigmaS_Inner(2);
            }
            else
            {
                AS_DB_Sigma2p.Value = 材料数据.FindAS_SigmaS_Outer(1);
                AS_DB_Sigma1p.Value = 材料数据.FindAS_SigmaS_Inner(1);
            }
            //更新摩擦因数
            if(AS_RB_HighPrecision.Checked)
            {
                AS_DB_Miu.Value = 0.123;
            }
            else
            {
                AS_DB_Miu.Value = 0.16;
            }
            AS_DB_Miu_Leave(null,null);
        }

        /// <summary>
        /// The friction angle is derived as atan(μ) in degrees. For example, μ = 0.16 gives 0.1587
        /// rad, about 9.09°, and μ = 0.123 gives about 7.01°. Any exception from reading the box is
        /// swallowed, which leaves the angle unchanged.
        /// </summary>
        private void AS_DB_Miu_Leave(object sender, System.EventArgs e)
        {
            try
            {
                AS_DB_Theta.Value = Atan(AS_DB_Miu.Value) * 180 / PI;
            }
            catch { }
        }  
        
        /// <summary>
        /// Reads every input box into AS_Para. The two angles, Beta and Theta, are entered in
        /// degrees and stored in radians (value × π / 180), and the material is stored as its combo
        /// index so that reset can select it again.
        /// </summary>
        private void AS_Colletion()//采集数据
        {
            AS_Para.Type = AS_RB_SMYB.Checked;
            AS_Para.MachPre = AS_RB_HighPrecision.Checked;
            AS_Para.Beta = AS_DB_Beta.Value * PI / 180.0;
            AS_Para.D2 = AS_DB_D2.Value;
            AS_Para.D1 = AS_DB_D1.Value;
            AS_Para.hh = AS_DB_hh.Value;
            AS_Para.n = AS_DB_n.Value;
            AS_Para.b1 = AS_DB_b1.Value;
            AS_Para.b2 = AS_DB_b2.Value;
            AS_Para.DeltaJ = AS_DB_DeltaJ.Value;
            AS_Para.S1 = AS_DB_S1.Value;
            AS_Para.S2 = AS_DB_S2.Value;
            AS_Para.F1 = AS_DB_F1.Value;
            AS_Para.F2 = AS_DB_F2.Value;
            AS_Para.Miu = AS_DB_Miu.Value;
            AS_Para.Theta = AS_DB_Theta.Value * PI / 180.0;
            AS_Para.SigmaS = AS_DB_SigmaS.Value;
            AS_Para.Sigma2p = AS_DB_Sigma2p.Value;
            AS_Para.Sigma1p = AS_DB_Sigma1p.Value;
            AS_Para.E = AS_DB_E.Value;
            AS_Para.Nu = AS_DB_Nu.Value;
            AS_Para.Rou = AS_DB_Rou.Value;
            AS_Para.Material = AS_CB_Material.SelectedIndex;

        }

        /// <summary>
        /// Copies the calculated geometry, loads, stresses and volume back into the boxes, with
        /// Beta turned back into degrees. Rw, Sj and SjS are text results, so they go to Text
        /// rather than Value.
        /// </summary>
        private void AS_BackPara(ref AS_Parameters Para)//计算完成后，回复数据到界面
        {
            AS_DB_Beta.Value = Para.Beta * 180 / PI;
            AS_DB_D2.Value = Para.D2;
            AS_DB_hh.Value = Para.hh;
            AS_DB_n.Value = Para.n;
            AS_DB_n0.Value = Para.n0;
            AS_DB_D1.Value = Para.D1;
            AS_DB_Delta0.Value = Para.Delta0;
            AS_DB_Delta2.Value = Para.Delta2;
            AS_DB_H0.Value = Para.H0;
            AS_DB_Hb.Value = Para.Hb;
            AS_DB_b1.Value = Para.b1;
            AS_DB_b2.Value = Para.b2;
            AS_DB_a2.Value = Para.a2;
            AS_DB_a1.Value = Para.a1;
            AS_DB_D.Value = Para.D;
            AS_DB_DeltaJ.Value = Para.DeltaJ;
            AS_DB_Gama2.Value = Para.Gama2;
            AS_DB_Gama1.Value = Para.Gama1;
            AS_DB_Sp.Value = Para.Sp;
            AS_DB_S1.Value = Para.S1;
            AS_DB_S2.Value = Para.S2;
            AS_DB_Ss.Value = Para.Ss;
            AS_DB_F1.Value = Para.F1;
            AS_DB_F2.Value = Para.F2;
            AS_DB_Fs.Value = Para.Fs;
            AS_DB_H1.Value = Para.H1;
            AS_DB_H2.Value = Para.H2;
            AS_DB_FR.Value = Para.FR;
            AS_DB_Sh.Value = Para.Sh;
            AS_DB_Rw.Text = Para.Rw;
            AS_DB_Fp.Value = Para.Fp;
            AS_DB_Fai.Value = Para.Fai;
            AS_DB_W2.Value = Para.W2;
            AS_DB_W0.Value = Para.W0;
            AS_DB_Sigma1.Value = Para.Sigma1;
            AS_DB_Sigma2max.Value = Para.Sigma2max;
            AS_DB_Sj.Text = Para.Sj;
            AS_DB_Sigma1S.Value = Para.Sigma1S;
            AS_DB_Sigma2maxS.Value = Para.Sigma2maxS;
            AS_DB_SjS.Text = Para.SjS;
            AS_DB_V.Value = Para.V;
            // Mass is kept in grams. Above 1000 g it is shown in kilograms and the label changes
            // to match; for example, 2500 g is shown as 2.5 kg.
            if (Para.m > 1000.0)
            {
                AS_L_m.Text = "质量      m(kg)";
                AS_DB_m.Value = Para.m / 1000.0;
            }
            else
            {
                AS_L_m.Text = "质量       m(g)";
                AS_DB_m.Value = Para.m;
            }
            AS_RTB_INFO.Text = Para.INFO;
        }

        /// <summary>
        /// AS_Para is refreshed on every run, even when the calculation then fails. In that case
        /// only the INFO message is shown and the earlier results stay in place, while Reset is
        /// enabled only after a success.
        /// </summary>
        private void AS_B_Calculation_Click(object sender, System.EventArgs e)//计算
        {
            this.Cursor = Cursors.WaitCursor;
            AS_Colletion();
            AnnularSpring AS1 = new AnnularSpring(AS_Para);
            if(AS1.Calculation())
            {
                AS_BackPara(ref AS1.Para);
                AS_B_Reset.Enabled = true;
            }
            else
            {
                AS_RTB_INFO.Text = AS1.Para.INFO;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Restores the input boxes and radio buttons from the values captured at the last
        /// calculation, and clears every derived result to 0 or an empty string. The label goes
        /// back to grams.
        /// </summary>
        private void AS_B_Reset_Click(object sender, System.EventArgs e)//重置数据
        {
            if(AS_Para.Type)
            {
                AS_RB_SMYB.Checked = true;
            }
            else
            {
                AS_RB_SMD.Checked = true;
            }
            if(AS_Para.MachPre)
            {
                AS_RB_HighPrecision.Checked = true;
            }
            else
            {
                AS_RB_LowPrecision.Checked = true;
            }
            AS_DB_Beta.Value = AS_Para.Beta * 180 / PI;
            AS_DB_D2.Value = AS_Para.D2;
            AS_DB_D1.Value = AS_Para.D1;
            AS_DB_hh.Value = AS_Para.hh;
            AS_DB_n.Value = AS_Para.n;
            AS_DB_n0.Value = 0;
            AS_DB_Delta0.Value = 0;
            AS_DB_Delta2.Value = 0;
            AS_DB_DeltaJ.Value = AS_Para.DeltaJ;
            AS_DB_H0.Value = 0;
            AS_DB_Hb.Value = 0;
            AS_DB_b1.Value = AS_Para.b1;
            AS_DB_b2.Value = AS_Para.b2;
            AS_DB_a2.Value = 0;
            AS_DB_a1.Value = 0;
            AS_DB_D.Value = 0;
            AS_DB_Gama2.Value = 0;
            AS_DB_Gama1.Value = 0;
            AS_DB_Sp.Value = 0;
            AS_DB_S1.Value = AS_Para.S1;
            AS_DB_S2.Value = AS_Para.S2;
            AS_DB_Ss.Value = 0;
            AS_DB_F1.Value = AS_Para.F1;
            AS_DB_F2.Value = AS_Para.F2;
            AS_DB_Fs.Value = 0;
            AS_DB_H1.Value = 0;
            AS_DB_H2.Value = 0;
            AS_DB_FR.Value = 0;
            AS_DB_Sh.Value = 0;
            AS_DB_Rw.Text = "";
            AS_DB_Miu.Value = AS_Para.Miu;
            AS_CB_Material.SelectedIndex = AS_Para.Material;
            // E, Nu, the allowable stresses and density are written after the material index, so
            // the values from AS_Para stand even if changing the selection reloads them from the
            // material table.
            AS_DB_E.Value = AS_Para.E;
            AS_DB_Nu.Value = AS_Para.Nu;
            AS_DB_Sigma2p.Value = AS_Para.Sigma2p;
            AS_DB_Sigma1p.Value = AS_Para.Sigma1p;
            AS_DB_Fp.Value = 0;
            AS_DB_Fai.Value = 0;
            AS_DB_W2.Value = 0;
            AS_DB_W0.Value = 0;
            AS_DB_Sigma1.Value = 0;
            AS_DB_Sigma2max.Value = 0;
            AS_DB_Sj.Text = "";
            AS_DB_Sigma1S.Value = 0;
            AS_DB_Sigma2maxS.Value = 0;
            AS_DB_SjS.Text = "";
            AS_DB_Rou.Value = AS_Para.Rou;
            AS_DB_V.Value = 0;
            AS_L_m.Text = "质量       m(g)";
            AS_DB_m.Value = 0;
            AS_DB_Ss.Value=0;
            AS_RTB_INFO.Text = "";
        }

        /// <summary>
        /// Runs reset first to clear all results, then zeroes the main geometric and load inputs.
        /// Beta goes back to 14, in degrees since the box shows degrees.
        /// </summary>
        private void AS_B_Clear_Click(object sender, System.EventArgs e)//清空
        {
            AS_B_Reset_Click(null, null);
            AS_DB_Beta.Value = 14;
            AS_DB_D2.Value = 0;
            AS_DB_D1.Value = 0;
            AS_DB_DeltaJ.Value = 0;
            AS_DB_hh.Value = 0;
            AS_DB_n.Value = 0;
            AS_DB_b1.Value = 0;
            AS_DB_b2.Value = 0;
            AS_DB_S1.Value = 0;
            AS_DB_S2.Value = 0;
            AS_DB_F1.Value = 0;
            AS_DB_F2.Value = 0;
        }

        private void AS_B_Report_Click(object sender, System.EventArgs e)//打印报告
        {
		}

        /// <summary>
        /// Same pop-up behaviour as the disc spring images, showing the annular spring dimension
        /// drawing.
        /// </summary>
        private void AS_PB1_Click(object sender, System.EventArgs e)//显示外形图
        {
            System.Windows.Forms.Form form = new 窗体_显示图片();
            form.Text = "环形弹簧尺寸";
            form.Size = new Size(AS_PB1.Image.Width + 6, AS_PB1.Image.Height + 28);
            (form as 窗体_显示图片).PictureBox1.Image = AS_PB1.Image;
            form.Show();
            SetFormPosion(ref form);
            form.Activate();
        }

        /// <summary>
        /// Shows the annular spring characteristic-curve image in a separate window sized to the
        /// picture.
        /// </summary>
        private void AS_PB2_Click(object sender, System.EventArgs e)//显示特性曲线
        {
            System.Windows.Forms.Form form = new 窗体_显示图片();
            form.Text = "环形弹簧特性曲线";
            form.Size = new Size(AS_PB2.Image.Width + 6, AS_PB2.Image.Height + 28);
            (form as 窗体_显示图片).PictureBox1.Image = AS_PB2.Image;
            form.Show();
            SetFormPosion(ref form);
            form.Activate();
        }
        #endregion
    }
}
