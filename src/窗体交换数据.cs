/*
 * Static fields: one shared copy, kept until something overwrites it.
 */
namespace 机械设计
{
    /// <summary>
    /// 计算类与窗体_交互对话框之间传递数据：D1、D2为推荐范围的下限与上限，D3为用户确认的值（0表示未确认）。
    /// </summary>
    internal static class 窗体交换数据
    {
        public static double D1, D2, D3;
    }
}
