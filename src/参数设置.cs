/*
 * Holds program-wide static settings and two helpers that choose a scale step from a span.
 * Interval_Sparse and Interval_Dense scan powers of ten from 1e-5 to 1e20. Each returns the first
 * step whose bracket contains the absolute span. Sparse allows about 10 steps per span and Dense
 * about 15.
 */
using System;

namespace 机械设计
{
    class 参数设置
    {
        /// 当前精度保留小数位数
        public static int doublePrecision= 5;
        public static
        bool AutoH0;
        public static
        double TS_RoundAlpha0_间隔=5;
        public static
        double C0 = 2;
        public static
        double C0_Rectangular = 2;
        /// 点载荷位置系数
        public static
        double lamdaF = 1;
        /// 端部载荷位置系数
        public static
        double lamda1 = 0.65;
        /// 结构系数
        public static
        double Alpha1 = 1;
        /// 摩擦系数
        public static
        double Fc_F2 = 0.8;
        /// 腹板厚度 mm
        public static
        double t2 = 2;
        /// 凸缘强度系数
        public static
        double Alpha2 = 5;
        /// 最小安全系数
        public static
        double Smin = 1.1;
        public static
        string SRw = "(1.1～1.3)";
        /// 有限差分法求解圆形截面弹簧弧度间隔
        public static
        double HelicalSpring_Calc_dx =0.8;
        /// 有限差分法求解圆形截面弹簧误差
        public static
        double HelicalSpring_Calc_Derro = 0.01;
        /// 有限差分法求解圆形截面弹簧计算次数
        public static
        double HelicalSpring_Calc_num = 1000;
        /// 弹簧旋绕比最小值
        public static
        double st_arc =0.00001;
        /// 弹簧弹簧节距算术平均偏差最小值
        public static
        double st_len =0.01;
        /// 最小载荷变化
        public static
        double st_F =0.01;
        public static
        int precision = 3;
        public static
        double[] BSZ_Precision = new double[] { 0.03, 0.05 ,0.1 };
        /// <summary>
        /// 计算图尺 系列
        /// </summary>
        public static
        double Interval_Sparse(double range)
        {
            // Taking the absolute value lets a span given as min minus max, which is negative,
            // pick the same step as max minus min.
            range = Math.Abs(range);
            // With range 0 the first check at i = -5 passes, so the smallest possible step is
            // 1e-6. Spans from 5*10^i up to 10^(i+1) fall through to the next decade. For example,
            // 7 returns 1.
            for (int i = -5; i < 21; i++)
            {
                double temp = Math.Pow(10, i);
                if (range <= temp)
                {
                    return (0.1 * temp);
                }
                if (range <= 2 * temp)
                {
                    return (0.2 * temp);
                }
                if (range <= 3 * temp)
                {
                    return (0.3 * temp);
                }
                // Example: range 4 fails the 1, 2 and 3 checks at i = 0 and returns 0.5, giving 8
                // steps.
                if (range <= 5 * temp)
                {
                    return (0.5 * temp);
                }
            }
            // Reached only for spans above 5e20 or NaN. Callers then get a step of 0.
            return 0;
        }
        /// <summary>
        /// 计算图尺 系列
        /// </summary>
        public static
        double Interval_Dense(double range)
        {
            range = Math.Abs(range);
            // Like Interval_Sparse, but its brackets are 1.5 times each step multiple, so a span
            // is split into at most 15 steps.
            for (int i = -5; i < 21; i++)
            {
                double temp = Math.Pow(10, i);
                if (range <= (1.5 * temp))
                {
                    return (0.1 * temp);
                }
                if (range <= (3 * temp))
                {
                    return (0.2 * temp);
                }
                if (range <= (4.5 * temp))
                {
                    return (0.3 * temp);
                }
                if (range <= (6 * temp))
                {
                    // Example: range 5 passes only from the 6 check at i = 0 and returns 0.4,
                    // giving 12.5 steps.
                    return (0.4 * temp);
                }
                if (range <= (7.5 * temp))
                {
                    return (0.5 * temp);
                }
                if (range <= (9 * temp))
                {
                    return (0.6 * temp);
                }
            }
            // Reached only for spans above 9e20 or NaN.
            return 0;
        }
        
    }
}
