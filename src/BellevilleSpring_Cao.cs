/*
 * Computes load, deflection and stress of a disc spring whose conical ring between D and Dm is
 * joined to Z tongues reaching in to d, the ring following a non-linear law and the tongues
 * bending linearly. Calculation validates inputs, derives H and the shape ratios, runs CalcK, then
 * evaluates key points, the working points, safety factor, plot data and mass, writing all into
 * the BSC_Parameters object. Every helper reads K1–K3 or C, so CalcK has to run first; inverse
 * relations are found by stepping S1 up from zero in steps of 参数设置.st_len.
 */
using System;

namespace 机械设计
{
    public class BellevilleSpring_Cao
    {
        public BSC_Parameters Para;

        /// <summary>
        /// Set only by CalcK; before it runs these hold zero or a previous run's values.
        /// </summary>
        private double K1;

        private double K2;

        private double K3;

        private double C;

        public BellevilleSpring_Cao(BSC_Parameters para)
        {
            Para = para;
        }

        /// <summary>
        /// Stops at the first problem: any zero field, then D &gt; Dm &gt; d, L0 &gt; t, and b1
        /// below d·sin(π/Z), the chord of diameter d across one of Z sectors (d = 40, Z = 6 allow
        /// b1 &lt; 20). Negative values pass the zero test.
        /// </summary>
        private bool Check_Para()
        {
            if (Para.D == 0 || Para.Dm == 0 || Para.d == 0 || Para.t == 0 || Para.L0 == 0 ||
                Para.b1 == 0 || Para.Z == 0 || Para.E == 0 || Para.Nu == 0 || Para.SigmaS == 0)
            {
                Para.INFO += "缺少参数。" + Environment.NewLine;
                return false;
            }
            if (Para.D <= Para.Dm)
            {
                Para.INFO += "碟簧外径应大于开槽直径。" + Environment.NewLine;
                return false;
            }
            if (Para.D <= Para.d)
            {
                Para.INFO += "碟簧外径应大于碟簧内径。" + Environment.NewLine;
                return false;
            }
            if (Para.Dm <= Para.d)
            {
                Para.INFO += "开槽直径应大于碟簧内径。" + Environment.NewLine;
                return false;
            }
            if (Para.L0 <= Para.t)
            {
                Para.INFO += "自由高度应大于碟簧厚度。" + Environment.NewLine;
                return false;
            }
            if (Para.d * Math.Sin(Math.PI / Para.Z) <= Para.b1)
            {
                Para.INFO += "由d、Z计算的值应大于b1。" + Environment.NewLine;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 碟簧计算
        /// </summary>
        public bool Calculation()
        {
            if (!Check_Para())
            {
                return false;
            }

            // H is the share of the rise L over the ring from D to Dm: D = 100, Dm = 60, d = 40, L
            // = 3 give H = 3·40/60 = 2.
            Para.b2 = (Para.Dm / Para.d) * Para.b1;
            Para.L = Para.L0 - Para.t;
            Para.H = (1 - (Para.Dm / Para.D)) * Para.L / (1 - (Para.d / Para.D));
            Para.Dd = Para.D / Para.d;
            Para.DDm = Para.D / Para.Dm;
            Para.Dt = Para.D / Para.t;
            Para.Ht = Para.H / Para.t;
            Para.b1b2 = Para.b1 / Para.b2;

            CalcK();

            // Loads and total deflections at quarters of the ring deflection up to H, the
            // flattened state; Sc is the deflection limit used below.
            Para.F25 = CalcF_By_S1(0.25 * Para.H);
            Para.F50 = CalcF_By_S1(0.50 * Para.H);
            Para.F75 = CalcF_By_S1(0.75 * Para.H);
            Para.Fc = CalcF_By_S1(Para.H);
            Para.S25 = CalcS_By_S1(0.25 * Para.H);
            Para.S50 = CalcS_By_S1(0.50 * Para.H);
            Para.S75 = CalcS_By_S1(0.75 * Para.H);
            Para.Sc = CalcS_By_S1(Para.H);

            //载荷变形量从小到大
            if (Para.S1 > Para.S2)
            {
                double temp = Para.S1;
                Para.S1 = Para.S2;
                Para.S2 = temp;
            }
            if (Para.F1 > Para.F2)
            {
                double temp = Para.F1;
                Para.F1 = Para.F2;
                Para.F2 = temp;
            }

            // A positive S1 wins over F1, and anything past the flat state is clamped to (Sc, Fc)
            // with a warning; S2 and F2 follow the same rule.
            if (Para.S1 > 0)
            {
                if (Para.S1 <= Para.Sc)
                {
                    Para.F1 = CalcF_By_S(Para.S1);
                }
                else
                {
                    Para.INFO += "最小变形应小于压平变形。" + Environment.NewLine;
                    Para.F1 = Para.Fc;
                    Para.S1 = Para.Sc;
                }
            }
            else if (Para.F1 > 0)
            {
                if (Para.F1 <= Para.Fc)
                {
                    Para.S1 = CalcS_By_F(Para.F1);
                }
                else
                {
                    Para.INFO += "最小载荷应小于压平载荷。" + Environment.NewLine;
                    Para.F1 = Para.Fc;
                    Para.S1 = Para.Sc;
                }
            }

            if (Para.S2 > 0)
            {
                if (Para.S2 <= Para.Sc)
                {
                    Para.F2 = CalcF_By_S(Para.S2);
                }
                else
                {
                    Para.INFO += "最大变形应小于压平变形。" + Environment.NewLine;
                    Para.F2 = Para.Fc;
                    Para.S2 = Para.Sc;
                }
            }
            else if (Para.F2 > 0)
            {
                if (Para.F2 <= Para.Fc)
                {
                    Para.S2 = CalcS_By_F(Para.F2);
                }
                else
                {
                    Para.INFO += "最大载荷应小于压平载荷。" + Environment.NewLine;
                    Para.F2 = Para.Fc;
                    Para.S2 = Para.Sc;
                }
            }

            if (Para.S2 > 0)
            {
                Para.hh = Para.S2 - Para.S1;
                Para.Rw = string.Format("{0:F2}～{1:F2}", Para.S1 / Para.Sc, Para.S2 / Para.Sc);
            }
            else
            {
                Para.hh = 0;
                Para.Rw = "";
            }

            // Without F2 the stress falls back to the flat-state value, as SigmaC always does, so
            // Sj ignores the working point.
            if (Para.F2 > 0)
            {
                Para.Sigma = CalcSigma_By_F(Para.F2);
            }
            else
            {
                Para.Sigma = CalcSigma_By_S1(Para.H);
            }

            Para.SigmaC = CalcSigma_By_S1(Para.H);
            Para.Sj = Para.SigmaS / Para.SigmaC;

            if (Para.F2 > 0)
            {
                // Secant rate, left unchanged when F2 is not positive.
                Para.Fp = Para.F2 / Para.S2;
            }

            //绘制数据
            double delta = Para.H / Para.Data_Num;
            // Data_Num + 1 points run from S1 = 0 to H; the float product can land just above H at
            // the end, hence the clamp. Row 0 pairs total deflection with load, row 1 with stress.
            int Count = Para.Data_Num + 1;
            Para.Data = new System.Drawing.PointF[2, Count];
            for (int i = 0; i < Count; i++)
            {
                float S = (float)(i * delta);
                if (S > Para.H)
                {
                    S = (float)Para.H;
                }
                float S1 = (float)Math.Round(CalcS_By_S1(S), 参数设置.precision);
                Para.Data[0, i] = new System.Drawing.PointF(S1, (float)Math.Round(CalcF_By_S1(S), 参数设置.precision));
                Para.Data[1, i] = new System.Drawing.PointF(S1, (float)Math.Round(CalcSigma_By_S1(S), 参数设置.precision));
            }

            Mass();
            return true;
        }

        /// <summary>
        /// 计算K
        /// </summary>
        private void CalcK()
        {
            // Check_Para ensures D > Dm, so DDm > 1 and both Log(DDm) and DDm − 1 are nonzero.
            K1 = 2 * Math.PI * Math.Pow(Para.DDm, 2) * Math.Log(Para.DDm) / 3 / Math.Pow(Para.DDm - 1, 2);
            K2 = 2 * Math.Pow(Para.DDm, 2) / (Para.DDm - 1);
            K3 = 2 - 2 * ((1 / Math.Log(Para.DDm)) - 1 / (Para.DDm - 1));

            // Linear interpolation between the first entry not above b1b2 and the one before it.
            // If no entry matches, C keeps its previous value.
            for (int i = 0; i < 弹簧参数.BSC_b1b2.Length; i++)
            {
                if (Para.b1b2 >= 弹簧参数.BSC_b1b2[i])
                {
                    C = i == 0 ? 弹簧参数.BSC_C[0] : (弹簧参数.BSC_C[i - 1] - 弹簧参数.BSC_C[i]) * (Para.b1b2 - 弹簧参数.BSC_b1b2[i])
                        / (弹簧参数.BSC_b1b2[i - 1] - 弹簧参数.BSC_b1b2[i]) + 弹簧参数.BSC_C[i];
                    break;
                }
            }
        }
        /// <summary>
        /// 通过变形计算载荷
        /// </summary>
        private double CalcF_By_S1(double S1)
        {
            // At S1 = H the term Ht − S1/t is zero, so Fc equals the leading factor times H; at S1
            // = 0 the load is 0.
            return Para.E * Math.Pow(Para.t, 3) * K1 * (1 - Para.Dm / Para.D)
                / ((1 - Math.Pow(Para.Nu, 2)) * Math.Pow(Para.D, 2) * (1 - Para.d / Para.D))
                * S1 * (1 + (Para.Ht - S1 / Para.t) * (Para.Ht - S1 / (2 * Para.t)));
        }
        /// <summary>
        /// Linear in F, scaled by C and shared by Z tongues of width b2.
        /// </summary>
        private double CalcS2_By_F(double F)
        {
            return C * Math.Pow(Para.Dm - Para.d, 3) * (1 - Math.Pow(Para.Nu, 2)) * F
                / (2 * Para.E * Math.Pow(Para.t, 3) * Para.b2 * Para.Z);
        }

        /// <summary>
        /// 通过内层变形计算变形
        /// </summary>
        private double CalcS_By_S1(double S1)
        {
            // Ring deflection is scaled by (D − d)/(D − Dm), 1.5 in the example above, plus the
            // tongue deflection at the same load.
            return (1 - Para.d / Para.D) * S1 / (1 - Para.Dm / Para.D) + CalcS2_By_F(CalcF_By_S1(S1));
        }
        /// <summary>
        /// Steps S1 up while the load error falls and steps back once it rises, returning the grid
        /// point at the first local minimum from zero. If the error still falls past H, the result
        /// is clamped to H.
        /// </summary>
        private double CalcS1_By_F(double F)
        {
            double S1 = 0;
            double left;
            double k = Para.E * Math.Pow(Para.t, 3) * K1 * (1 - Para.Dm / Para.D)
                / ((1 - Math.Pow(Para.Nu, 2)) * Math.Pow(Para.D, 2) * (1 - Para.d / Para.D));
            double min = double.MaxValue;
            while (S1 <= Para.H)
            {
                left = Math.Abs(F - k * S1 * (1 + (Para.Ht - S1 / Para.t) * (Para.Ht - S1 / (2 * Para.t))));
                if (left < min)
                {
                    min = left;
                    S1 += 参数设置.st_len;
                }
                else
                {
                    break;
                }
            }
            S1 -= 参数设置.st_len;
            if (S1 > Para.H)
            {
                S1 = Para.H;
            }
            return S1;
        }

        /// <summary>
        /// 通过载荷计算变形
        /// </summary>
        private double CalcS_By_F(double F)
        {
            return (1 - Para.d / Para.D) * CalcS1_By_F(F) / (1 - Para.Dm / Para.D) + CalcS2_By_F(F);
        }

        /// <summary>
        /// 通过总变形计算内层变形
        /// </summary>
        private double CalcS1_By_S(double S)
        {
            // Same search on total deflection, but each step calls CalcS_By_F and so a full inner
            // search, making cost grow with the square of H/st_len; the result is not clamped to
            // H.
            double S1 = 0;
            double left;
            double min = double.MaxValue;
            while (S1 <= Para.H)
            {
                left = Math.Abs(S - CalcS_By_F(CalcF_By_S1(S1)));
                if (left < min)
                {
                    min = left;
                    S1 += 参数设置.st_len;
                }
                else
                {
                    break;
                }
            }
            S1 -= 参数设置.st_len;
            return S1;
        }

        /// <summary>
        /// 通过总变形计算载荷
        /// </summary>
        private double CalcF_By_S(double S)
        {
            return CalcF_By_S1(CalcS1_By_S(S));
        }

        /// <summary>
        /// 通过内层变形计算应力
        /// </summary>
        private double CalcSigma_By_S1(double S1)
        {
            // Zero or negative deflection gives zero stress; CalcSigma_By_F does the same for
            // load.
            if (S1 <= 0)
            {
                return 0;
            }
            return Para.E * Para.t * Para.Dm * K2 / ((1 - Math.Pow(Para.Nu, 2)) * Math.Pow(Para.D, 3))
                * S1 * (1 + K3 * (Para.Ht - S1 / (2 * Para.t)));
        }

        /// <summary>
        /// 通过载荷计算应力
        /// </summary>
        private double CalcSigma_By_F(double F) //通过载荷
        {
            if (F <= 0)
            {
                return 0;
            }
            return CalcSigma_By_S1(CalcS1_By_F(F));
        }

        /// <summary>
        /// 计算质量
        /// </summary>
        private void Mass()
        {
            if (Para.Rou > 0)
            {
                // ra is the cone angle of rise L over (D − d)/2; Math.Asin gives NaN when 2L
                // exceeds D − d.
                double ra = Math.Asin(2 * Para.L / (Para.D - Para.d));
                double r = Para.D / 2;
                double r1 = Para.Dm / 2;
                // The ring is an inclined annulus of thickness t, widened by 1/cos(ra); each
                // tongue is a trapezoid with sides b1, b2 and length (Dm − d)/2.
                Para.V = Math.PI * Para.t * (Math.Pow(r, 2) - Math.Pow(r1, 2)) / Math.Cos(ra);
                Para.V += Para.Z * Para.t * (Para.b1 + Para.b2) * (Para.Dm - Para.d) / 4;
            }
            // Computed even for Rou ≤ 0, when V keeps any previous value.
            Para.m = Para.Rou * Para.V / 1000;
        }
    }
}
