/*
 * Holds two static strings on the partial form class, shared across every instance.
 */
using System.IO.Ports;
using System.Windows.Forms;
using ZXing;
using System.Drawing.Printing;
using System.Management;
using System.Windows.Forms.DataVisualization.Charting;

namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {
        public static string SoftName = "ZRS";//软件名称
        /// <summary>
        /// Starts empty until some code assigns it.
        /// </summary>
        public static string CodeFilePath = "";
    }
}
