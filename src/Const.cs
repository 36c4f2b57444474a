/*
 * Converts among degrees, radians and revolutions, and works on an ascending series: Nearest snaps
 * a value onto it, Find_Smaller_Larger brackets a value, and Step picks a round spacing for curve
 * data.
 */
using System;

namespace 机械设计
{
    /// <summary>
    /// 常用换算与数列查找
    /// </summary>
    internal static class Const
    {
        public static double Deg2Rad(double deg) { return deg * Math.PI / 180; }
        public static double Rad2Deg(double rad) { return rad * 180 / Math.PI; }
        public static double Revolution2Rad(double rev) { return rev * 2 * Math.PI; }
        public static double Rad2Revolution(double rad) { return rad / (2 * Math.PI); }
        public static double Revolution2Deg(double rev) { return rev * 360; }
        public static double Deg2Revolution(double deg) { return deg / 360; }

        public static void Swap(ref double a, ref double b)
        {
            double temp = a;
            a = b;
            b = temp;
        }

        /// <summary>
        /// 把x圆整到升序数列series中最近的值；超出数列范围时取首值或末值。
        /// isUp：x正好在两值中间时，true取大值，false取小值。
        /// </summary>
        public static void Nearest(ref double x, ref double[] series, bool isUp)
        {
            // series must hold at least one value; series[0] throws on an empty array.
            if (x <= series[0]) { x = series[0]; return; }
            for (int i = 1; i < series.Length; i++)
            {
                if (x <= series[i])
                {
                    double dl = x - series[i - 1], du = series[i] - x;
                    // With series {10, 12, 16}: x = 13 gives dl = 1 and du = 3, so 12; x = 14
                    // gives dl = du = 2, so 16 when isUp and 12 otherwise.
                    x = du < dl || (du == dl && isUp) ? series[i] : series[i - 1];
                    return;
                }
            }
            x = series[series.Length - 1];
        }

        /// <summary>
        /// 升序数列series中比x小的最大值smaller与比x大的最小值larger；没有时取首值或末值。
        /// </summary>
        public static void Find_Smaller_Larger(double x, ref double[] series, ref double smaller, ref double larger)
        {
            // Values equal to x are skipped. With {1, 2, 3}: x = 2 gives 1 and 3; x = 0.5 gives 1
            // for both, since no value is smaller.
            smaller = series[0];
            larger = series[series.Length - 1];
            foreach (double v in series)
            {
                if (v < x) smaller = v;
                else if (v > x) { larger = v; break; }
            }
        }

        /// <summary>
        /// 特性曲线数据的间距：取1、2、5×10^k中使Sb分成不多于10段的最小值，如Sb=23.5得5。
        /// </summary>
        public static double Step(double Sb)
        {
            double raw = Sb / 10;
            // Sb = 150: raw = 15, mag = 10, r = 1.5, so 20. Sb = 0 gives 0, because every test on
            // the NaN ratio fails and 10 × 0 is returned; a negative Sb gives NaN.
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double r = raw / mag;
            return (r <= 1 ? 1 : r <= 2 ? 2 : r <= 5 ? 5 : 10) * mag;
        }
    }
}
