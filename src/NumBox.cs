using System;
using System.Windows.Forms;

namespace 机械设计
{
    /// <summary>
    /// 数值框：Value 就是 Text 中的数，两者始终一致
    /// </summary>
    public class NumBox : TextBox
    {
        public enum NumBoxType { Double, Int, String }

        /// 输入类型，String 框显示结果文字（如“满足：1.23 >= 1”）
        public NumBoxType InputType { get; set; } = NumBoxType.Double;
        /// 是否允许输入负号
        public bool Sign { get; set; } = true;
        /// 显示的小数位数
        public int Decimals { get; set; } = 3;

        /// Text 中的数（不是数时为 0）；写入时按 Decimals（Int 为 0 位）四舍五入显示，0 显示为空
        public double Value
        {
            get { double.TryParse(Text, out double v); return v; }
            set { double v = Math.Round(value, InputType == NumBoxType.Int ? 0 : Decimals); Text = v == 0 ? "" : v.ToString(); }
        }

        /// 数字框只收数字、小数点（Int 除外）和负号（Sign 为 false 时除外）
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (InputType != NumBoxType.String && !char.IsControl(c) && !char.IsDigit(c) && !(c == '.' && InputType == NumBoxType.Double) && !(c == '-' && Sign))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
