/*
 * Holds one shared colour pair. Get_Color copies it from a form and SetColor paints a CheckBox
 * with it, so a box painted before any Get_Color gets the system control colours. Registry_Get
 * reads three registration values.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace 机械设计
{
    /// <summary>
    /// 窗体公用的颜色设置与注册信息。
    /// </summary>
    static class COM
    {
        private static Color BackColor = SystemColors.Control, ForeColor = SystemColors.ControlText;

        public static void Get_Color(Form form)
        {
            BackColor = form.BackColor;
            ForeColor = form.ForeColor;
        }

        public static void SetColor(CheckBox box)
        {
            box.BackColor = BackColor;
            box.ForeColor = ForeColor;
        }

        /// <summary>
        /// 单位名称、负责人、设计人：读自程序的注册表项，没有时为空。
        /// </summary>
        public static Dictionary<string, object> Registry_Get()
        {
            var row = new Dictionary<string, object>();
            // A missing key gives null, which key?. passes on; ?? then stores an empty string for
            // it or for a missing value, so all three names are always present.
            using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\" + 窗体_Form1.SoftName))
                foreach (string name in new[] { "A1_Name", "A2_Dean", "A3_Designer" })
                    row[name] = key?.GetValue(name) ?? "";
            return row;
        }
    }
}
