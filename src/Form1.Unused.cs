// Second copies of 窗体_Form1 handlers, moved out of 窗体_Form1.cs. This file stays out of the build:
// each handler here either repeats the handler that the page's own file defines and the designer wires,
// or serves a control this window does not have, and calls code that exists nowhere (COM, X_Calc_Check,
// X_Try_All, tabChange, Registry_Status...).
using System;
using System.Windows.Forms;

namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {
        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The control is taken from sender, so one handler can serve several tab controls; the
            // cast throws if the handler is attached to anything but a TabControl.
            TabControl TAB = (TabControl)sender;
            TabPage TABPAGE = TAB.SelectedTab;
            // Passes on whichever page has just become selected.
            COM.label_VIP_Free_Control(TABPAGE);
        }

        private void MS_About_Click(object sender, EventArgs e)
        {
            // RichTextBox.LoadFile with only a path reads the file as RTF, so the file under the
            // code folder must hold RTF text or the call throws; the path is relative to the
            // program's start folder.
            About_RTB.LoadFile(Application.StartupPath + "\\code\\Mechanism_Design_17.txt"); //导入软件功能相关的信息
            // The page switch comes before the modal message box, so the About page is already
            // showing while the box waits to be closed.
            this.tabChange(tabPage_ABOUT);
            MessageBox.Show("如果您希望我们这个项目做的更好，\n请点击捐赠支持本项目。\n图片附件仅为我们表达谢意，\n如有侵权请留言联系我们删除。");
        }

         private void Set_Click(object sender, EventArgs e)
        {
            this.tabChange(tabPage_SET);
        }

        private void Set_B_Get_RegistryCode_Click(object sender, EventArgs e)    //获取注册码
        {
            try
            {
                // The copied text is the machine code with COM.KEY appended, and the same string
                // is shown in the message.
                string str = COM.MachineCode_Get() + COM.KEY;
                string message = "硬盘序列号\n" + str + "\n已复制到剪切板！";
                // Clipboard.SetText throws on a null or empty string and when another process
                // holds the clipboard; either case lands in the catch below with the generic
                // message.
                Clipboard.SetText(str);
                MessageBox.Show(message);
            }
            catch { MessageBox.Show("发生了未知的错误！"); }
        }

        private void Set_B_Registry_Click(object sender, EventArgs e)       //注册软件
        {
            #region
            /*
             * 未注册分为三种
             *       1.从未使用该软件
             *       2.注册码和软件不对应
             *          分两种情况：
             *              1）替换软件
             *              2）更换注册码
             *       3.注册码失效
             * 
             * 已注册分为两种
             *       1.已经注册
             *       2.将要再次注册
             * */
            #endregion
            Registry_Status(sender, e, 1);
        }

        private void SET_B_DefaultParameters_Click(object sender, EventArgs e)
        {
            try
            {
                // The success message shows only when Default_Parameters_Update returns without
                // throwing; any exception shows the failure message instead.
                Default_Parameters_Update();
                MessageBox.Show("恢复成功！");
            }
            catch { MessageBox.Show("恢复失败！"); }

        }

        private void CS_ALL_Click(object sender, EventArgs e)
        {
            #region CS设计计算
            // The flag is set before CS_Try_All runs so that the call sees it; nothing here sets
            // it back to false.
            this.isTryAll = true;
            CS_Try_All(sender, e);
            #endregion
        }

        private void CS_B_Calculation_Check_Click(object sender, EventArgs e)
        {
            try
            {
                // The catch drops the exception itself, so only the fixed page message reaches the
                // user; the other pages' check handlers work the same way.
                CS1_Check(sender, e); 
            }
            catch { MessageBox.Show("CS计算出错啦！"); }
        }

        private void CS_B_Clear_Click(object sender, EventArgs e)
        {
            // Clears only the output box and pictures; the inputs keep their values, unlike the
            // Reset handler below.
            this.CS1_RTB_INFO.Clear();
            this.CS1_PB1.Image = null;
            this.CS1_PB2.Image = null;
            this.CS1_PB_GS.Image = null;
        }

        private void CS_B_Report_Click(object sender, EventArgs e)
        {
            // Every page's report handler makes these three calls in this order, name, then page
            // data, then tip, all with the same tab page.
            COM.EasyToVIP_Name(this.tabPage_CS);
            COM.SetCalcUiData_CS();
            COM.EasyToVIP_Tip(this.tabPage_CS);
        }

        private void CS_B_Reset_Click(object sender, EventArgs e)
        {
            // CS1_Para_Get runs before ControlRecovery, so for any control recorded in StartState
            // the startup snapshot wins over whatever was set before it.
            CS1_Para_Get();
            ControlRecovery(tabPage_CS);
            this.CS1_RTB_INFO.Clear();

            this.CS1_PB1.Image = null;
            this.CS1_PB2.Image = null;
            this.CS1_PB_GS.Image = null;
        }

        private void CS_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses in each page's text boxes all go through the same COM.KeyPress_Paste
            // call.
            COM.KeyPress_Paste(sender, e);
        }

        private void ES_ALL_Click(object sender, EventArgs e)
        {
            #region ES设计计算
            // Same flag-then-run order as CS_ALL_Click.
            this.isTryAll = true;
            ES_Try_All(sender, e);
            #endregion
        }

        private void ES_B_Calculation_Check_Click(object sender, EventArgs e)
        {
            try
            {
                ES1_Check(sender, e);
            }
            catch { MessageBox.Show("ES计算出错啦！"); }
        }

        private void ES_B_Report_Click(object sender, EventArgs e)
        {
            COM.EasyToVIP_Name(this.tabPage_ES);
            COM.SetCalcUiData_ES();
            COM.EasyToVIP_Tip(this.tabPage_ES);
        }

        private void ES_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            COM.KeyPress_Paste(sender, e);
        }

        private void TS_ALL_Click(object sender, EventArgs e)
        {
            #region TS设计计算
            this.isTryAll = true;
            TS_Try_All(sender, e);
            #endregion
        }

        private void TS_B_Calculation_Check_Click(object sender, EventArgs e)
        {
            try
            {
                TS1_Check(sender, e);
            }
            catch { MessageBox.Show("TS计算出错啦！"); }
        }

        private void TS_B_Clear_Click(object sender, EventArgs e)
        {
            // Same clearing as CS_B_Clear_Click, with TS_PB_Head as the third picture.
            this.TS1_RTB_INFO.Clear();

            this.TS1_PB1.Image = null;
            this.TS1_PB2.Image = null;
            this.TS_PB_Head.Image = null;
        }

        private void TS_B_Report_Click(object sender, EventArgs e)
        {
            COM.EasyToVIP_Name(this.tabPage_TS);
            COM.SetCalcUiData_TS();
            COM.EasyToVIP_Tip(this.tabPage_TS);
        }

        private void TS_B_Reset_Click(object sender, EventArgs e)
        {
            TS_Para_Get();
            // If the D, dd or n boxes are in StartState, restoring their text raises TextChanged
            // and so reruns TS_Coupling during the reset.
            ControlRecovery(tabPage_TS);
            this.TS1_RTB_INFO.Clear();

            this.TS1_PB1.Image = null;
            this.TS1_PB2.Image = null;
            this.TS_PB_Head.Image = null;
        }

        private void TS_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            COM.KeyPress_Paste(sender, e);
        }

        private void TS_DB_D_TextChanged(object sender, EventArgs e)
        {
            // D, dd and n all route to TS_Coupling, so every text change in any of the three, down
            // to single keystrokes, recalculates it.
            TS_Coupling();
        }

        private void TS_DB_dd_TextChanged(object sender, EventArgs e)
        {
            TS_Coupling();
        }

        private void TS_DB_n_TextChanged(object sender, EventArgs e)
        {
            TS_Coupling();
        }

        private void LS_B_Calculation_Check_Click(object sender, EventArgs e)
        {
            try
            {
                LS_Calc_Check();
            }
            catch {MessageBox.Show("LS计算出错啦！"); }
        }

        private void LS_B_Clear_Click(object sender, EventArgs e)
        {
            LS_RTB_INFO.Clear();
            //picturebox
            this.LS_PB1.Image = null;
        }

        private void LS_B_Report_Click(object sender, EventArgs e)
        {
            COM.EasyToVIP_Name(this.tabPage_LS);
            COM.SetCalcUiData_LS();
            COM.EasyToVIP_Tip(this.tabPage_LS);
        }

        private void LS_B_Reset_Click(object sender, EventArgs e)
        {
            // Ori_Billow runs before ControlRecovery, the same order as the CS and TS resets.
            LS_Para.Ori_Billow();
            ControlRecovery(tabPage_LS);
            LS_RTB_INFO.Clear();
            this.LS_PB1.Image = null;
        }

        private void BS1_ALL_Click(object sender, EventArgs e)
        {
            this.BS1_ALL_Try();
        }

        private void BS1_B_Calculation_Check_Click(object sender, EventArgs e)
        {
            try
            { 
                this.BS1_Calc_Check();
            }
            catch
            { MessageBox.Show("BS1计算出错啦！"); }
        }

        private void BS1_B_Clear_Click(object sender, EventArgs e)
        {
            BS1_RTB_INFO.Clear();

            this.BS1_PB1.Image = null;
            this.BS1_PB2.Image = null;

            //this.Chart Layer
            BS1_Chart1.ChartAreas[0].CursorX.SelectionStart = BS1_Chart1.ChartAreas[0].CursorX.Position;
            // With the X selection collapsed to its cursor position above and the Y one below, the
            // axes return to fixed maxima of 10 and 20, the same values the reset handler uses.
            BS1_Chart1.ChartAreas[0].AxisX.Maximum = 10;
            BS1_Chart1.ChartAreas[0].AxisY.Maximum = 20;
            BS1_Chart1.ChartAreas[0].CursorY.SelectionStart = BS1_Chart1.ChartAreas[0].CursorY.Position;
        }

        private void BS1_B_Export_Click(object sender, EventArgs e)
        {
            #region Chart1数据导出
            try
            {
                // One Excel instance serves every series; each series gets its own workbook, which
                // is saved and closed before the next one starts.
                Microsoft.Office.Interop.Excel.Application ExcelApp = new Microsoft.Office.Interop.Excel.Application();
                for (int j = 0; j < BS1_Chart1.Series.Count; j++)
                {
                    //明细表

                    Microsoft.Office.Interop.Excel.Workbook ExcelWorkBook;
                    Microsoft.Office.Interop.Excel.Worksheet ExcelWorkSheet;
                    // Workbooks.Add with a file path creates a new workbook based on that template
                    // and leaves the template file unchanged.
                    ExcelWorkBook = ExcelApp.Workbooks.Add(COM.Application_Path + "\\code\\明细表.xlsx");
                    ExcelWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)ExcelWorkBook.Worksheets[1];
                    // Excel rejects sheet names over 31 characters or containing characters such
                    // as / or ?, so a long form name makes this throw and ends the export at the
                    // catch.
                    ExcelWorkSheet.Name = this.Name + "明细表";

                    Random randNum = new Random();
                    // Next(20000) returns 0 to 19999, so rand lies between 10000 and 29999; it
                    // goes into cell E1 and into the file name.
                    int rand = randNum.Next(20000)+10000;

                    ExcelWorkSheet.Cells[1, 5].value = rand;
                    ExcelWorkSheet.Cells[3, 1].value = "共有 " + DateTime.Now.ToString() + " 检验组";
                    // If this lookup throws, the export stops here for this series and all later
                    // ones.
                    ExcelWorkSheet.Cells[4, 3].value = COM.Registry_Get()["A3_Designer"].ToString();
                    ExcelWorkSheet.Cells[7, 1].value = "类型：" + BS1_Chart1.Series[j].Name;

                    for (int i = 0; i < BS1_Chart1.Series[j].Points.Count; i++)
                    {
                        Thread.Sleep(2);
                        // Point i goes to row 8 + i, so the first point lands in row 8 with
                        // sequence number 1; column 2 gets half the X value, e.g. an X of 3.0 is
                        // written as 1.5, and column 3 gets the first Y value.
                        ExcelWorkSheet.Cells[8 + i, 1].value = i + 1;    //序列
                        ExcelWorkSheet.Cells[8 + i, 2].value = BS1_Chart1.Series[j].Points[i].XValue / 2;   //变形量
                        ExcelWorkSheet.Cells[8 + i, 3].value = BS1_Chart1.Series[j].Points[i].YValues[0];  //载荷
                    }

                    Microsoft.Office.Interop.Excel.Window ExcelWindow = ExcelApp.ActiveWindow;
                    ExcelWindow.DisplayGridlines = false;
                    ExcelWindow.DisplayZeros = false;
                    ExcelApp.ScreenUpdating = true;

                    // The folder is created under the start folder on the first export and reused
                    // afterwards.
                    string savePath = Application.StartupPath + "\\BS1_ExportFiles";
                    DirectoryInfo dy = new DirectoryInfo(savePath);
                    if (!dy.Exists)
                    {
                        dy.Create();
                    }
                    // With rand 12345 and j 0, the file is 12345_碟形弹簧0类型明细表.xlsx; j keeps the
                    // files of one export apart.
                    string excelName = "\\" + rand + "_碟形弹簧" + j + "类型明细表" + ".xlsx";
                    ExcelWorkSheet.SaveAs(savePath + excelName);
                    // Closing each workbook after saving leaves only the Excel application open,
                    // and it is made visible once every series is done.
                    ExcelWorkBook.Close();
                }
                ExcelApp.Visible = true;
            }
            catch
            {
                // Any failure ends here, including a failure to create the Excel application;
                // workbooks already saved for earlier series stay on disk.
                MessageBox.Show("数据导出过程失败！");
            }
            #endregion
        }

        private void BS1_B_Report_Click(object sender, EventArgs e)
        {
            COM.EasyToVIP_Name(this.tabPage_BS);
            COM.SetCalcUiData_BS1();
            COM.EasyToVIP_Tip(this.tabPage_BS);
        }

        private void BS1_B_Reset_Click(object sender, EventArgs e)
        {
            BS1_Para.Ori_Billow();
            ControlRecovery(tabPage_BS);
            BS1_RTB_INFO.Clear();
            this.BS1_PB1.Image = null;
            this.BS1_PB2.Image = null;  
            // Resets the chart the same way BS1_B_Clear_Click does, after the parameters and
            // controls have been restored.
            BS1_Chart1.ChartAreas[0].CursorX.SelectionStart = BS1_Chart1.ChartAreas[0].CursorX.Position;
            BS1_Chart1.ChartAreas[0].AxisX.Maximum = 10;
            BS1_Chart1.ChartAreas[0].AxisY.Maximum = 20;
            BS1_Chart1.ChartAreas[0].CursorY.SelectionStart = BS1_Chart1.ChartAreas[0].CursorY.Position;
        }

        private void BS2_B_Calculation_Check_Click(object sender, EventArgs e)
        {
            try 
            {
                BS2_Calc_Check();
            }
            catch
            { MessageBox.Show("BS2计算出错啦！"); }
        }

        private void BS2_B_Clear_Click(object sender, EventArgs e)
        {
            this.BS2_RTB_INFO.Clear();
            this.BS2_PB1.Image = null;
            this.BS2_PB2.Image = null;
            this.BS2_PB3.Image = null;
            //this.Chart Layer
            BS2_Chart1.ChartAreas[0].CursorX.SelectionStart = BS2_Chart1.ChartAreas[0].CursorX.Position;
            BS2_Chart1.ChartAreas[0].AxisX.Maximum = 10;
            BS2_Chart1.ChartAreas[0].AxisY.Maximum = 20;
            BS2_Chart1.ChartAreas[0].CursorY.SelectionStart = BS2_Chart1.ChartAreas[0].CursorY.Position;
        }

        private void BS2_B_Export_Click(object sender, EventArgs e)
        {
            #region Chart1数据导出
            try
            {
                // Same steps as BS1_B_Export_Click, except the X value is written unhalved and the
                // files go to BS2_ExportFiles with 组合碟形弹簧 in their names.
                Microsoft.Office.Interop.Excel.Application ExcelApp = new Microsoft.Office.Interop.Excel.Application();
                for (int j = 0; j < BS2_Chart1.Series.Count; j++)
                {
                    //明细表

                    Microsoft.Office.Interop.Excel.Workbook ExcelWorkBook;
                    Microsoft.Office.Interop.Excel.Worksheet ExcelWorkSheet;
                    ExcelWorkBook = ExcelApp.Workbooks.Add(COM.Application_Path + "\\code\\明细表.xlsx");
                    ExcelWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)ExcelWorkBook.Worksheets[1];
                    ExcelWorkSheet.Name = this.Name + "明细表";

                    Random randNum = new Random();
                    int rand = randNum.Next(20000)+10000;

                    ExcelWorkSheet.Cells[1, 5].value = rand;
                    ExcelWorkSheet.Cells[3, 1].value = "共有 " + DateTime.Now.ToString() + " 检验组";
                    ExcelWorkSheet.Cells[4, 3].value = COM.Registry_Get()["A3_Designer"].ToString();
                    ExcelWorkSheet.Cells[7, 1].value = "类型：" + BS2_Chart1.Series[j].Name;

                    for (int i = 0; i < BS2_Chart1.Series[j].Points.Count; i++)
                    {
                        Thread.Sleep(2);
                        ExcelWorkSheet.Cells[8 + i, 1].value = i + 1;    //序列
                        ExcelWorkSheet.Cells[8 + i, 2].value = BS2_Chart1.Series[j].Points[i].XValue;   //变形量
                        ExcelWorkSheet.Cells[8 + i, 3].value = BS2_Chart1.Series[j].Points[i].YValues[0];  //载荷
                    }

                    Microsoft.Office.Interop.Excel.Window ExcelWindow = ExcelApp.ActiveWindow;
                    ExcelWindow.DisplayGridlines = false;
                    ExcelWindow.DisplayZeros = false;
                    ExcelApp.ScreenUpdating = true;

                    string savePath = Application.StartupPath + "\\BS2_ExportFiles";
                    DirectoryInfo dy = new DirectoryInfo(savePath);
                    if (!dy.Exists)
                    {
                        dy.Create();
                    }
                    string excelName = "\\" + rand + "_组合碟形弹簧" + j + "类型明细表" + ".xlsx";
                    ExcelWorkSheet.SaveAs(savePath + excelName);
                    ExcelWorkBook.Close();
                }
                ExcelApp.Visible = true;
            }
            catch
            {
                MessageBox.Show("数据导出过程失败！");
            }
            #endregion
        }

        private void BS2_B_Report_Click(object sender, EventArgs e)
        {
            COM.EasyToVIP_Name(this.tabPage_BS);
            COM.SetCalcUiData_BS2();
            COM.EasyToVIP_Tip(this.tabPage_BS);
        }

        private void BS2_B_Reset_Click(object sender, EventArgs e)
        {
            // Unlike the BS1 reset, no parameters are reloaded first; only the controls under
            // tabPage17 return to their startup state.
            ControlRecovery(tabPage17);
            BS2_RTB_INFO.Clear();
            this.BS2_PB1.Image = null;
            this.BS2_PB2.Image = null;
            this.BS2_PB3.Image = null;
            //this.Chart Layer
            BS2_Chart1.ChartAreas[0].CursorX.SelectionStart = BS2_Chart1.ChartAreas[0].CursorX.Position;
            BS2_Chart1.ChartAreas[0].AxisX.Maximum = 10;
            BS2_Chart1.ChartAreas[0].AxisY.Maximum = 20;
            BS2_Chart1.ChartAreas[0].CursorY.SelectionStart = BS2_Chart1.ChartAreas[0].CursorY.Position;
        }

        private void BS3_B_Calculation_Check_Click(object sender, EventArgs e)
        {
            // There is no try block here, so an exception from BS3_Calc_Check goes to the
            // application's unhandled-exception handling rather than to a message box;
            // WS_B_Calculation_Check_Click behaves the same way.
            BS3_Calc_Check();
        }

        private void BS4_B_Calculation_Check_Click(object sender, EventArgs e)
        {
            try
            {
                BS4_Calc_Check();
            }
            catch { MessageBox.Show("程序发生了问题，请联系我们。"); }
        }

        private void WS_B_Calculation_Check_Click(object sender, EventArgs e)
        {
            WS_Calc_Check();    
        }

        private void WS_B_Clear_Click(object sender, EventArgs e)
        {
            this.WS1_RTB_INFO.Clear();
            this.WS_PB1.Image = null;
        }

        private void WS_B_Report_Click(object sender, EventArgs e)
        {
            COM.EasyToVIP_Name(this.tabPage_WaveSpring);
            COM.SetCalcUiData_WS1();
            COM.EasyToVIP_Tip(this.tabPage_WaveSpring);
        }

        private void WS_B_Reset_Click(object sender, EventArgs e)
        {
            // Load_Billow receives the WS_DB_t control itself; it runs before ControlRecovery, so
            // recorded controls end up with their snapshot values.
            WS_Para.Load_Billow(WS_DB_t);
            ControlRecovery(tabPage_WaveSpring);
            this.WS1_RTB_INFO.Clear();
            this.WS_PB1.Image = null;
        }

        private void AS_B_Calculation_Check_Click(object sender, EventArgs e)
        {
            try
            {
                AS_Calc_Check();
            }
            catch
            {
                MessageBox.Show("AS计算出错啦！");
            }
            }

        private void AS_B_Clear_Click(object sender, EventArgs e)
        {
            this.AS_RTB_INFO.Clear();
            this.AS_PB1.Image = null;
            this.AS_PB2.Image = null;
        }

        private void AS_B_Report_Click(object sender, EventArgs e)
        {
            COM.EasyToVIP_Name(this.tabPage_AS);
            COM.SetCalcUiData_AS();
            COM.EasyToVIP_Tip(this.tabPage_AS);
        }

        private void AS_B_Reset_Click(object sender, EventArgs e)
        {
            // Load_AS gets the material shown at click time, because it is read before
            // ControlRecovery puts the combo box back to its startup selection.
            AS_Para.Load_AS(AS_CB_Material.Text);
            ControlRecovery(tabPage_AS);
            this.AS_RTB_INFO.Clear();
            this.AS_PB1.Image = null;
            this.AS_PB2.Image = null;
        }

        private void FSS_B_Calculation_Click(object sender, EventArgs e)
        {
            try
            { FSS_Calc_Check(); }
            catch
            {
            }
        }

        private void FSS_B_Clear_Click(object sender, EventArgs e)
        {
        }

        private void FSS_B_Reset_Click(object sender, EventArgs e)
        {
            FSS_Para.Load_FSS();
            // Only controls inside FSS_GB_SpringSubTyoe are restored; the other FSS inputs keep
            // their current values.
            ControlRecovery(FSS_GB_SpringSubTyoe);
            this.FSS_RTB_INFO.Clear();

            this.FSS_PB1.Image = null;
            this.FSS_PB2.Image = null;
        }
    }
}
