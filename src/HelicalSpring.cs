/*
 * Sizing helpers for helical springs: they round mean diameter D, wire diameter d and free height
 * H0 to the preferred series held in 弹簧参数, keep or check the spring index C against wire-size
 * bands, compute the curvature factor K and invert K·C³ back to C, turn two fatigue factors into a
 * life text, and check wire diameter against per-material limits. The rounding methods are public
 * static and change their argument through ref; the rest are instance members for subclasses. D is
 * pushed downward (floor, or the series entry below) and d upward (ceiling, or the series entry
 * above). Calc_C calls Calc_K and CalcLife calls CalcB, and all four are virtual, so overriding
 * one changes the other's result. The check methods return an empty string when they have nothing
 * to report.
 */
using System;
using System.Linq;

namespace 机械设计
{
    /// <summary>
    /// 螺旋弹簧抽象类
    /// </summary>
    public abstract class HelicalSpring
    {
        #region 圆整D
        /// <summary>
        /// 圆整D
        /// </summary>
        /// <param name="D">直径</param>
        /// <param name="isRound">是否圆整</param>
        /// <param name="isFirst">优先组</param>
        public static void Spring_D_Round(ref double D, bool isRound, bool isFirst)
        {
            // When isRound is false, D is truncated, not rounded, to three decimals: 12.3459
            // becomes 12.345.
            if (isRound)
            {
                // Values outside the series bypass the table: below the first entry D is truncated
                // to three decimals, and above the last entry to a whole number (312.8 becomes
                // 312). Both bounds come from Series_D, even when isFirst selects Series_D1.
                if (D < 弹簧参数.Series_D[0]) D = Math.Floor(D * 1000) / 1000;
                else if (D > 弹簧参数.Series_D.Last()) D = Math.Floor(D);
                else if (isFirst) Round_D1(ref D);
                else Round_D(ref D);
            }
            else D = Math.Floor(D * 1000) / 1000;
        }
        /// <summary>
        /// Rounds D down to a Series_D entry and relies on the array being sorted ascending.
        /// </summary>
        private static void Round_D(ref double D)
        {
            for (int i = 0; i < 弹簧参数.Series_D.Length; i++)
            {
                // An exact match leaves D as it is.
                if (D == 弹簧参数.Series_D[i])
                {
                    return;
                }
                if (D < 弹簧参数.Series_D[i])
                {
                    // The first entry greater than D ends the search, and D takes the entry just
                    // below it. With neighbouring entries 20 and 22, D=21.7 becomes 20. If no
                    // entry is greater than or equal to D, the loop ends and D is unchanged.
                    D = 弹簧参数.Series_D[i - 1];
                    return;
                }
            }
        }
        /// <summary>
        /// Runs the same downward search as Round_D, but over Series_D1, the set used when isFirst
        /// is true.
        /// </summary>
        private static void Round_D1(ref double D)
        {
            for (int i = 0; i < 弹簧参数.Series_D1.Length; i++)
            {
                if (D == 弹簧参数.Series_D1[i])
                {
                    return;
                }
                if (D < 弹簧参数.Series_D1[i])
                {
                    D = 弹簧参数.Series_D1[i - 1];
                    return;
                }
            }
        }

        #endregion

        #region 圆整d
        /// <summary>
        /// 圆整d
        /// </summary>
        /// <param name="d">线径</param>
        /// <param name="isRound">是否圆整</param>
        /// <param name="isFirst">优先组</param>
        public static void Spring_d_Round(ref double d, bool isRound, bool isFirst)
        {
            // d uses ceiling where D uses floor. Unrounded or too-small values go up to the next
            // thousandth, so 0.1231 becomes 0.124, and values above the last series entry go up to
            // the next whole number.
            if (isRound)
            {
                if (d < 弹簧参数.Series_d[0]) d = Math.Ceiling(d * 1000) / 1000;
                else if (d > 弹簧参数.Series_d.Last()) d = Math.Ceiling(d);
                else if (isFirst) Round_d1(ref d);
                else Round_d(ref d);
            }
            else d = Math.Ceiling(d * 1000) / 1000;
        }
        /// <summary>
        /// Rounds d up to the first Series_d entry that is greater than or equal to it, again
        /// assuming ascending order. With entries 1.0 and 1.2, d=1.05 becomes 1.2. If d exceeds
        /// every entry, it stays unchanged.
        /// </summary>
        private static void Round_d(ref double d)
        {
            for (int i = 0; i < 弹簧参数.Series_d.Length; i++)
            {
                if (d <= 弹簧参数.Series_d[i])
                {
                    d = 弹簧参数.Series_d[i];
                    return;
                }
            }
        }
        /// <summary>
        /// Runs the same upward search over Series_d1, used when isFirst is true.
        /// </summary>
        private static void Round_d1(ref double d)
        {
            for (int i = 0; i < 弹簧参数.Series_d1.Length; i++)
            {
                if (d <= 弹簧参数.Series_d1[i])
                {
                    d = 弹簧参数.Series_d1[i];
                    return;
                }
            }
        }

        #endregion

        #region 圆整自由高H0
        /// <summary>
        /// 圆整H0
        /// </summary>
        /// <param name="H0">自由高H0</param>
        /// <param name="isRound">是否圆整</param>
        public static void Spring_H0_Round(ref double H0, bool isRound)
        {
            // Out of range, H0 goes through Math.Round, which by default rounds midpoints to even
            // (12.5 becomes 12). Inside the range, the result is left to Const.Nearest, with the
            // series array passed by ref.
            if (isRound)
            {
                if (H0 > 弹簧参数.Series_H0.Last()) H0 = Math.Round(H0);
                else if (H0 < 弹簧参数.Series_H0[0]) H0 = Math.Round(H0, 1);
                else Const.Nearest(ref H0, ref 弹簧参数.Series_H0, true);
            }
            else H0 = Math.Round(H0, 3);
        }
        #endregion
        /// <summary>
        /// 设计类别
        /// </summary>
        /// <param name="N">循环次数</param>
        /// <returns></returns>
        private int Type(ulong N)
        {
            // Maps a cycle count to a category: below 10^4 gives 1, below 10^6 gives 2, above 10^7
            // gives 3.
            if (N < 1E4) return 1;
            if (N < 1E6) return 2;
            if (N > 1E7) return 3;
            // Counts from 10^6 up to and including 10^7 match no category and return -1.
            return -1;
        }
        /// <summary>
        /// 旋绕比
        /// </summary>
        /// <param name="C">旋绕比C</param>
        /// <param name="d">线径d</param>
        /// <param name="SectionShape">1=圆柱；2=方柱</param>
        protected void Set_C(ref double C, double d, int SectionShape)
        {
            // Keeps C when it lies inside the recommended band for the wire size, and otherwise
            // replaces it with a fixed value inside that band. An unknown SectionShape leaves C
            // untouched.
            switch (SectionShape)//截面形状
            {
                case 1://圆柱
                    // Below 0.2, C is forced to 12 whatever was passed in. Example: d=1.5 with
                    // C=11 falls in the 1.1–2.5 band; 11 exceeds 10, so C becomes 7.5, while C=9
                    // would be kept.
                    if (d < 0.2) C = 12;
                    else if (0.2 <= d && d <= 0.5)
                    {
                        if (C < 7 || C > 14) C = 10.5;
                    }
                    else if (0.5 < d && d <= 1.1)
                    {
                        if (C < 5 || C > 12) C = 8.5;
                    }
                    else if (1.1 < d && d <= 2.5)
                    {
                        if (C < 5 || C > 10) C = 7.5;
                    }
                    else if (2.5 < d && d <= 7)
                    {
                        if (C < 4 || C > 9) C = 6.5;
                    }
                    else if (7 < d && d <= 16)
                    {
                        if (C < 4 || C > 8) C = 6;
                    }
                    else if (d > 16)
                    {
                        if (C < 4 || C > 16) C = 10;
                    }
                    break;
                case 2://方柱
                    // The square section also forces 12 below 0.2, but its 0.2–0.5 band (4–7,
                    // default 5.5) is narrower than the round one.
                    if (d < 0.2) C = 12;
                    else if (0.2 <= d && d <= 0.5)
                    {
                        if (C < 4 || C > 7) C = 5.5;
                    }
                    else if (0.5 < d && d <= 1.1)
                    {
                        if (C < 5 || C > 12) C = 8.5;
                    }
                    else if (1.1 < d && d <= 2.5)
                    {
                        if (C < 5 || C > 10) C = 7.5;
                    }
                    else if (2.5 < d && d <= 7)
                    {
                        if (C < 4 || C > 9) C = 6.5;
                    }
                    else if (7 < d && d <= 18)
                    {
                        if (C < 4 || C > 8) C = 6;
                    }
                    else if (18 < d && d <= 50)
                    {
                        // The 18–50 band and the band above 50 use the same limits and the same
                        // default.
                        if (C < 4 || C > 6) C = 5;
                    }
                    else if (d > 50)
                    {
                        if (C < 4 || C > 6) C = 5;
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 检查旋绕比
        /// </summary>
        /// <param name="d">直径</param>
        /// <param name="C">旋绕比</param>
        /// <param name="SectionShape">截面形状:1=圆形，2=方形</param>
        /// <returns></returns>
        protected string Check_C(double d, double C, int SectionShape)
        {
            // Mirrors Set_C's bands but reports instead of changing C. It returns the message for
            // the band that contains d if C lies outside that band's range, else an empty string;
            // the bands do not overlap, so at most one applies.
            switch (SectionShape)
            {
                case 1://圆柱
                    // For a round section, d below 0.2 fits no band and yields an empty string,
                    // whereas Set_C forces C to 12 there.
                    if (0.2 <= d && d <= 0.5)
                    {
                        if (C < 7 || C > 14) return @"该线径d的推荐旋绕比C=(7～14)。";
                    }
                    if (0.5 < d && d <= 1.1)
                    {
                        if (C < 5 || C > 12) return @"该线径d的推荐旋绕比C=(5～12)。";
                    }
                    if (1.1 < d && d <= 2.5)
                    {
                        if (C < 5 || C > 10) return @"该线径d的推荐旋绕比C=(5～10)。";
                    }
                    if (2.5 < d && d <= 7)
                    {
                        if (C < 4 || C > 9) return @"该线径d的推荐旋绕比C=(4～9)。";
                    }
                    if (7 < d && d <= 16)
                    {
                        if (C < 4 || C > 8) return @"该线径d的推荐旋绕比C=(4～8)。";
                    }
                    if (d > 16)
                    {
                        if (C < 4 || C > 16) return @"该线径d的推荐旋绕比C=(4～16)。";
                    }
                    return "";
                case 2://方柱
                    // For a square section, C below 4 is reported before any band is checked, so
                    // this message wins even where a band message would also apply.
                    if (C < 4) return @"旋绕比C<4时制造困难，内应力过大，建议不要使用。";
                    if (0.2 <= d && d <= 0.5)
                    {
                        if (C < 4 || C > 7) return @"该边长a的推荐旋绕比C=(4～7)。";
                    }
                    if (0.5 < d && d <= 1.1)
                    {
                        if (C < 5 || C > 12) return @"该边长a的推荐旋绕比C=(5～12)。";
                    }
                    if (1.1 < d && d <= 2.5)
                    {
                        if (C < 5 || C > 10) return @"该边长a的推荐旋绕比C=(5～10)。";
                    }
                    if (2.5 < d && d <= 7)
                    {
                        if (C < 4 || C > 9) return @"该边长a的推荐旋绕比C=(4～9)。";
                    }
                    if (7 < d && d <= 18)
                    {
                        if (C < 4 || C > 8) return @"该边长a的推荐旋绕比C=(4～8)。";
                    }
                    if (18 < d && d <= 50)
                    {
                        if (C < 4 || C > 6) return @"该边长a的推荐旋绕比C=(4～6)。";
                    }
                    if (d > 50)
                    {
                        if (C < 4 || C > 6) return @"该边长a的推荐旋绕比C=(4～6)。";
                    }
                    return "";
                default:
                    return "";
            }
        }
        /// <summary>
        /// 曲度系数
        /// </summary>
        /// <param name="C">旋绕比C</param>
        /// <param name="SpringType">弹簧类型:1=冷成型；2=热成型</param>
        /// <param name="SectionShape">截面形状:1=圆形，2=方形</param>
        protected virtual double Calc_K(double C, int SpringType, int SectionShape)
        {
            // The round-section formula is the same for both spring types; only an unknown type or
            // shape returns 0. Example: C=5 gives 19/16 + 0.615/5 = 1.1875 + 0.123 = 1.3105.
            switch (SectionShape)
            {
                case 1://圆形
                    switch (SpringType)
                    {
                        case 1://冷成型
                            return (4 * C - 1) / (4 * C - 4) + 0.615 / C;
                        case 2://热成型
                            return (4 * C - 1) / (4 * C - 4) + 0.615 / C;
                        default:
                            return 0;
                    }
                case 2://方形
                    // The square section uses a series in 1/C regardless of SpringType. C=5 gives
                    // 1 + 0.24 + 0.0224 + 0.004 = 1.2664.
                    return 1 + 1.2 / C + 0.56 / Math.Pow(C, 2) + 0.5 / Math.Pow(C, 3);
                default:
                    return 0;
            }
        }
        /// <summary>
        /// 求KC**2/P3
        /// </summary>
        /// <param name="KC3">KC3</param>
        /// <param name="SpringType">弹簧类型:1=冷成型；2=热成型</param>
        /// <param name="SectionShape">截面形状:1=圆形，2=方形</param>
        /// <returns></returns>
        protected virtual double Calc_C(double KC3, int SpringType, int SectionShape)
        {
            // Inverts K·C³ numerically: it scans C in steps of 0.01 from 1.50 to just under 100
            // and stops at the first step whose K·C³ reaches KC3.
            double step = 0.01;
            double d = 100 / step;
            for (int i = 150; i < d; i++)
            {
                double C1 = i * step;
                double right = Calc_K(C1, SpringType, SectionShape) * C1 * C1 * C1;
                // Of this step and the previous one, the one whose K·C³ is closer to KC3 wins,
                // with ties going to the upper step. Example: if K·C³ is 95 at C=4.20 and 97 at
                // C=4.21, KC3=96.4 returns 4.21. If KC3 is already reached at C=1.50, the previous
                // step, 1.49, can be returned.
                if (right >= KC3)
                {
                    double C2 = C1 - step;
                    double left = Calc_K(C2, SpringType, SectionShape) * C2 * C2 * C2;
                    if (Math.Abs(KC3 - right) <= Math.Abs(KC3 - left))
                    {
                        return C1;
                    }
                    else
                    {
                        return C2;
                    }

                }
            }
            // 0 means KC3 was never reached in the scan. This includes the case where Calc_K
            // returns 0 for an unknown shape or type and KC3 is positive.
            return 0;
        }
        /// <summary>
        /// A threshold linear in Gama1: b + (1 − 140b/94)·Gama1. Example: b=0.3 gives 0.3 +
        /// 0.5532·Gama1.
        /// </summary>
        protected virtual double CalcB(double b, double Gama1)
        {
            return (1 - 140 * b / 94) * Gama1 + b;
        }
        /// <summary>
        /// 寿命
        /// </summary>
        /// <param name="Gama1">疲劳极限因数</param>
        /// <param name="Gama2">弯曲疲劳安全系数</param>
        /// <returns></returns>
        protected virtual string CalcLife(double Gama1, double Gama2)
        {
            // Eight thresholds, from b5 (smallest b) up to a0, bound the life bands. They rise
            // with b only while Gama1 is below 94/140 (about 0.671); at exactly that value they
            // all equal Gama1. The band order below therefore assumes a smaller Gama1.
            double b5 = CalcB(0.3, Gama1);
            double b4 = CalcB(0.325, Gama1);
            double b3 = CalcB(0.34785714285714286, Gama1);
            double b2 = CalcB(0.3625, Gama1);
            double b1 = CalcB(0.37414285714285717, Gama1);
            double b0 = CalcB(0.39, Gama1);
            double a1 = CalcB(0.42, Gama1);
            double a0 = CalcB(0.45, Gama1);
            double value;
            string s;
            // This test runs before any band. Any Gama2 above a0 gives the under-ten-thousand
            // text. For Gama1 >= 0, a0 = 0.45 + 0.3298·Gama1, which is
            // never below 0.45.
            if (Gama2 > a0) s = "<1万次(耐疲劳钢丝)";
            else if (Gama2 < b5) s = ">1千万次(耐疲劳钢丝)";
            else if (Gama2 <= b4)
            {
                // Interpolates linearly from 10 at b5 to 1 at b4, in units of millions. A Gama2
                // halfway between gives 5.5 and the text "5.5百万次". Only Gama2 equal to b5 reaches
                // 10, which is reworded as 1 in the next larger unit. Math.Round rounds midpoints
                // to even, and ToString uses the current culture's decimal separator.
                value = Math.Round((b4 - Gama2) / (b4 - b5) * 9d + 1, 2);
                if (value < 10) s = value.ToString() + "百万次(耐疲劳钢丝)"; else s = Math.Round(value / 10, 2).ToString() + "千万次(耐疲劳钢丝)";
            }
            else if (Gama2 <= b3)
            {
                value = Math.Round((b3 - Gama2) / (b3 - b4) * 9d + 1, 2);
                // Applies the same 10-to-1 scale over b4..b3, in hundreds of thousands.
                if (value < 10) s = value.ToString() + "十万次(耐疲劳钢丝)"; else s = Math.Round(value / 10, 2).ToString() + "百万次(耐疲劳钢丝)";
            }
            else if (Gama2 <= b2)
            {
                // Here the scale runs from 10 at b3 to 6 at b2, in ten-thousands, so Gama2 equal
                // to b3 is reported as "1十万次".
                value = Math.Round((b2 - Gama2) / (b2 - b3) * 4d + 6, 2);
                if (value < 10) s = value.ToString() + "万次(耐疲劳钢丝)"; else s = Math.Round(value / 10, 2).ToString() + "十万次(耐疲劳钢丝)";
            }
            else if (Gama2 <= b1)
            {
                // Each remaining band covers a fixed span of ten-thousands, falling as Gama2
                // rises: b2..b1 maps to 6..4, b1..b0 to 4..3, b0..a1 to 3..2, and a1..a0 to 2..1.
                value = Math.Round((b1 - Gama2) / (b1 - b2) * 2d + 4, 2);
                s = value.ToString() + "万次(耐疲劳钢丝)";
            }
            else if (Gama2 <= b0)
            {
                value = Math.Round((b0 - Gama2) / (b0 - b1) + 3, 2);
                s = value.ToString() + "万次(耐疲劳钢丝)";
            }
            else if (Gama2 <= a1)
            {
                value = Math.Round((a1 - Gama2) / (a1 - b0) + 2, 2);
                s = value.ToString() + "万次(耐疲劳钢丝)";
            }
            else if (Gama2 <= a0)
            {
                value = Math.Round((a0 - Gama2) / (a0 - a1) + 1, 2);
                s = value.ToString() + "万次(耐疲劳钢丝)";
            }
            else s = "<1万次(耐疲劳钢丝)";
            // The trailing else above is taken only when every comparison fails, for example when
            // Gama2 is NaN, and it also yields the under-ten-thousand text.
            return s;
        }
        /// <summary>
        /// 检查线径d
        /// </summary>
        /// <param name="isCool">是否冷成型</param>
        /// <param name="Material">材料种类</param>
        /// <param name="Brand">材料牌号</param>
        /// <param name="Hard">硬度</param>
        /// <param name="d">线径</param>
        /// <returns></returns>
        protected string Check_d(bool isCool, int Material, int Brand, int Hard, double d)
        {
            // Cold-formed wire gets a lower and an upper diameter limit per material, chosen by
            // Brand or, for material 9, by Hard. Each failure returns the message with a trailing
            // newline, so callers can concatenate several messages.
            if (isCool)
            {
                switch (Material)
                {
                    // Combinations of Material, Brand or Hard not listed here get no check and
                    // fall through to the empty result.
                    case 0:
                        switch (Brand)
                        {
                            case 0:
                                if (d < 1 || d > 10) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            case 1:
                                if (d < 0.3 || d > 13) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            case 2:
                                if (d < 0.3 || d > 13) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            case 3:
                                if (d < 0.08 || d > 13) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            case 4:
                                if (d < 0.05 || d > 13) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            default:
                                break;
                        }
                        break;
                    case 1:
                        switch (Brand)
                        {
                            case 0:
                                if (d < 0.1 || d > 7) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            case 1:
                                if (d < 0.1 || d > 7) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            case 2:
                                if (d < 1 || d > 7) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            default:
                                break;
                        }
                        break;
                    case 2:
                        // Material 2 splits on Brand ranges rather than exact values: below 8
                        // (negatives included) allows 0.5–17, 8 or 9 allows 8–17, and 10 or above
                        // allows 0.5–10.
                        if (Brand < 8)
                        {
                            if (d < 0.5 || d > 17) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                            break;
                        }
                        else if (Brand > 7 && Brand < 10)
                        {
                            if (d < 8 || d > 17) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                            break;
                        }
                        else
                        {
                            if (d < 0.5 || d > 10) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                            break;
                        }
                    case 3:
                        if (d < 0.5 || d > 14) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                        break;
                    case 4:
                        if (d < 0.2 || d > 10) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                        break;
                    case 5:
                        if (d < 0.2 || d > 12) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                        break;
                    case 6:
                        if (d < 0.2 || d > 10) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                        break;
                    case 7:
                        if (d < 0.2 || d > 6) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                        break;
                    case 8:
                        switch (Brand)
                        {
                            case 0:
                                if (d < 0.1 || d > 6) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            case 1:
                                if (d < 0.1 || d > 6) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            case 2:
                                if (d < 0.2 || d > 5) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            case 3:
                                if (d < 0.2 || d > 7) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            case 4:
                                if (d < 0.2 || d > 8) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            case 5:
                                if (d < 0.5 || d > 8) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            default:
                                break;
                        }
                        break;
                    case 9:
                        switch (Hard)
                        {
                            case 0:
                                if (d < 0.5 || d > 6) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            case 1:
                                if (d < 0.5 || d > 6) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            case 2:
                                if (d < 0.5 || d > 6) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            case 3:
                                if (d < 0.5 || d > 6) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            case 4:
                                if (d < 0.03 || d > 6) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            case 5:
                                if (d < 0.5 || d > 6) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            case 6:
                                if (d < 0.1 || d > 6) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            case 7:
                                if (d < 0.1 || d > 6) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            case 8:
                                if (d < 0.1 || d > 6) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            case 9:
                                if (d < 0.1 || d > 6) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                                break;
                            default:
                                break;
                        }
                        break;
                    case 10:
                        // Material 10 treats any Brand other than 1 as the 0.1–8.5 case.
                        if (Brand == 1)
                        {
                            if (d < 0.1 || d > 6) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                        }
                        else
                        {
                            if (d < 0.1 || d > 8.5) return @"材料直径超出标准规定范围。" + Environment.NewLine;
                        }
                        break;
                    case 11:
                        // Material 11's message wording differs from that of the other materials.
                        if (d < 0.025 || d > 21) return @"材料直径超出规定范围。" + Environment.NewLine;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Hot-formed wire has only an upper limit, so a zero or negative d passes.
                if (d > 120) return @"材料直径超出标准规定范围。" + Environment.NewLine;
            }
            // An empty string means every applicable limit was met or no limit applied.
            return "";
        }
    }
}
