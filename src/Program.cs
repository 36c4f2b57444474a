/*
 * Turns on visual styles and default text rendering, then runs 窗体_Form1 as the main window until
 * it closes.
 */
using System;
using System.Windows.Forms;

namespace 机械设计
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new 窗体_Form1());
        }
    }
}
