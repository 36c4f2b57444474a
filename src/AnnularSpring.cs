/*
 * Sizes and checks a spring of stacked inner and outer rings with tapered faces, reading and
 * writing everything on the AS_Parameters object given to the constructor. Calculation first
 * orders and validates inputs through Check_Para, fills missing ring sizes from D2, then resolves
 * whichever of F2, S2 and n is missing through the spring rate Fp. It then recomputes stresses for
 * the rounded load and fills heights, test values, energies, safety factors, volume and mass.
 * Warnings are appended to INFO, and a false return means the run stopped early.
 */
using System;
using System.Linq;

namespace 机械设计
{
    public class AnnularSpring
    {
        public AS_Parameters Para;

        public AnnularSpring(AS_Parameters para)
        {
            Para = para;
        }

        /// <summary>
        /// Swaps the F and S pairs into ascending order, then requires positive Beta and D2, adding
        /// one INFO line per missing value so both can be reported together.
        /// </summary>
        private bool Check_Para()
        {
            if (Para.F1 > Para.F2)
            {
                Const.Swap(ref Para.F1, ref Para.F2);
            }
            if (Para.S1 > Para.S2)
            {
                Const.Swap(ref Para.S1, ref Para.S2);
            }
            if (Para.Beta > 0 && Para.D2 > 0)
            {
                return true;
            }
            if (Para.Beta <= 0)
            {
                Para.INFO += "请输入圆锥斜角β。" + Environment.NewLine;
            }
            if (Para.D2 <= 0)
            {
                Para.INFO += "请输入外环外径D2。" + Environment.NewLine;
            }
            return false;
        }

        /// <summary>
        /// 计算
        /// </summary>
        public bool Calculation()
        {
            if (!Check_Para())
            {
                return false;
            }
            // Math.Tan takes radians, so Beta must be in radians; tanb enters every width,
            // diameter and rate term below.
            double tanb = Math.Tan(Para.Beta);
            //尺寸计算
            if (Para.hh <= 0)
            {
                // Missing sizes chain from D2 and are kept when supplied: D2 = 200 gives hh = 36,
                // b1 = 9, b2 = 11.7. A second run on the same object keeps these, since they are
                // no longer zero.
                Para.hh = Round(0.18 * Para.D2);
            }
            if (Para.b1 <= 0)
            {
                Para.b1 = Round(0.25 * Para.hh);
            }
            if (Para.b2 <= 0)
            {
                Para.b2 = Math.Round(1.3 * Para.b1, 1);
            }
            // a is the wide edge of each trapezoidal ring section and A its area; hh = 36, b2 =
            // 11.7, tanb = 0.25 give a2 = 16.2 and A2 = 421.2 + 81 = 502.2.
            Para.a2 = Para.b2 + Para.hh * tanb / 2;
            Para.a1 = Para.b1 + Para.hh * tanb / 2;
            Para.A2 = Para.hh * Para.b2 + Para.hh * Para.hh * tanb / 4;
            Para.A1 = Para.hh * Para.b1 + Para.hh * Para.hh * tanb / 4;
            // D1 and Delta0 satisfy D2 − D1 − 2(b2 + b1) = (hh − Delta0)·tanb: without D1 the gap
            // defaults to hh/4 and D1 is solved, otherwise Delta0 is solved and may come out zero
            // or negative.
            if (Para.D1 <= 0)
            {
                Para.Delta0 = 0.25 * Para.hh;
                Para.D1 = Math.Round(Para.D2 - 2 * (Para.b2 + Para.b1) - (Para.hh - Para.Delta0) * tanb, 2);
            }
            else
            {
                Para.Delta0 = Math.Round(Para.hh - (Para.D2 - Para.D1 - 2 * (Para.b2 + Para.b1)) / tanb, 2);
            }
            double tan_left = Math.Tan(Para.Beta + Para.Theta);
            double tan_right = Math.Tan(Para.Beta - Para.Theta);
            Para.D = (Para.D2 - 2 * Para.b2 + Para.D1 + 2 * Para.b1) / 2;
            Para.D02 = Para.D2 - 1.3 * Para.b2;
            Para.D01 = Para.D1 + 1.3 * Para.b1;
            //力学计算
            if (Para.F2 > 0)
            {
                Para.Sigma2 = Para.F2 / (Math.PI * Para.A2 * tan_left);
                Para.Sigma1 = Para.F2 / (Math.PI * Para.A1 * tan_left);
                Para.Gama2 = Para.Sigma2 * Para.D02 / (2 * Para.E);
                Para.Gama1 = Para.Sigma1 * Para.D01 / (2 * Para.E);
                Para.Sp = (Para.Gama2 + Para.Gama1) / tanb;
                if (Para.n > 0)
                {
                    // n becomes even and at least 2 using banker's rounding: n = 5 gives
                    // Round(2.5) = 2, so 4; n = 7 gives 8. S2 is then rederived from F2 and the
                    // rate.
                    Para.n = Math.Max(2, Math.Round(Para.n / 2) * 2);
                    Para.n0 = Para.n + 1;
                    Para.Fp = 2 * Math.PI * Para.E * tan_left * tanb / (Para.n * (Para.D02 / Para.A2 + Para.D01 / Para.A1));
                    Para.S2 = Para.F2 / Para.Fp;
                }
                else if (Para.S2 > 0)
                {
                    // Sp from the lines above sets n from S2: S2 = 10, Sp = 1.2 give Round(4.17)·2
                    // = 8, after which S2 is recomputed to fit the even n.
                    Para.n = Math.Max(2, Math.Round((Para.S2 / (2 * Para.Sp))) * 2);
                    Para.n0 = Para.n + 1;
                    Para.Fp = 2 * Math.PI * Para.E * tan_left * tanb / (Para.n * (Para.D02 / Para.A2 + Para.D01 / Para.A1));
                    Para.S2 = Para.F2 / Para.Fp;
                }
                else
                {
                    Para.INFO += "缺少参数。" + Environment.NewLine + "请输入最大变形S2或内外环对数n。" + Environment.NewLine;
                    return false;
                }
            }
            else if (Para.S2 > 0)
            {
                if (Para.n > 0)
                {
                    Para.n = Math.Max(2, Math.Round(Para.n / 2) * 2);
                    Para.n0 = Para.n + 1;
                    Para.Fp = 2 * Math.PI * Para.E * tan_left * tanb / (Para.n * (Para.D02 / Para.A2 + Para.D01 / Para.A1));
                    Para.F2 = Para.S2 * Para.Fp;
                }
                else
                {
                    Para.INFO += "缺少参数。" + Environment.NewLine + "请输入最大载荷F2或内外环对数n。" + Environment.NewLine;
                    return false;
                }
            }
            else
            {
                if (Para.n > 0)
                {
                    // With neither F2 nor S2, only Fp is set and n is used as entered, not made
                    // even.
                    Para.Fp = 2 * Math.PI * Para.E * tan_left * tanb / (Para.n * (Para.D02 / Para.A2 + Para.D01 / Para.A1));
                }
            }

            // Stresses and Sp are recomputed after rounding so they match the final F2, including
            // branches that never computed them.
            Para.S2 = Round2(Para.S2);
            Para.F2 = Round2(Para.F2);

            Para.Sigma2 = Para.F2 / (Math.PI * Para.A2 * tan_left);
            Para.Sigma1 = Para.F2 / (Math.PI * Para.A1 * tan_left);
            Para.Gama2 = Para.Sigma2 * Para.D02 / (2 * Para.E);
            Para.Gama1 = Para.Sigma1 * Para.D01 / (2 * Para.E);
            Para.Sp = (Para.Gama2 + Para.Gama1) / tanb;

            // Only a zero DeltaJ gets a default, max(1, D/100) with MachPre and max(1, D/50)
            // without (D = 150 gives 1.5 or 3); any other value is only checked and warned about.
            if (Para.DeltaJ == 0)
            {
                if (Para.MachPre)
                {
                    Para.DeltaJ = Math.Max(1, Para.D / 100);
                }
                else if (!Para.MachPre || Para.D >= 300)
                {
                    Para.DeltaJ = Math.Max(1, Para.D / 50);
                }
                Para.DeltaJ = Math.Round(Para.DeltaJ, 3);
            }
            else if (Para.DeltaJ < 1)
            {
                Para.INFO += "极限轴向间隙δj应大于1mm。" + Environment.NewLine;
            }
            else if ((!Para.MachPre || Para.D >= 300) && Para.DeltaJ < Para.D / 50)
            {
                Para.INFO += "加工精度较低或直径较大时，极限轴向间隙δj应大于D/50。" + Environment.NewLine;
            }
            else if (Para.DeltaJ < Para.D / 100)
            {
                Para.INFO += "加工精度较高时，极限轴向间隙δj应大于D/100。" + Environment.NewLine;
            }

            if (Para.F2 > 0)
            {
                Para.Delta2 = Para.Delta0 - 2 * Para.Sp;
                if (Para.Delta2 < Para.DeltaJ)
                {
                    Para.INFO += "加载后内外环间的最小轴向间隙δ2应大于极限轴向间隙δj，最差也应大于1mm。。" + Environment.NewLine;
                }
            }
            // Heights count n/2 pitches with and without the gap: n = 8, hh = 36, Delta0 = 9 give
            // H0 = 180 and Hb = 144.
            Para.H0 = Para.n * (Para.hh + Para.Delta0) / 2;
            Para.Hb = Para.n * Para.hh / 2;
            if (Para.F2 > 0)
            {
                Para.H2 = Para.H0 - Para.S2;
                if (Para.Hb < 4 * Para.S2)
                {
                    Para.INFO += "为保证弹簧的稳定性，应使并紧高度Hb≥4×S2。" + Environment.NewLine;
                }
            }

            // Ss is the deflection that closes the gaps to DeltaJ; Fs and the Rw range below are
            // measured against it.
            Para.Ss = Para.n * (Para.Delta0 - Para.DeltaJ) / 2;
            if (Para.Ss <= Para.S2 && Para.S2 > 0)
            {
                Para.INFO += "试验变形量Ss应大于最大变形量S2。" + Environment.NewLine;
            }
            Para.Fs = Round2(Para.Ss * Para.Fp);
            if (Para.Fs < Para.F2)
            {
                Para.INFO += "试验载荷Fs应大于最大载荷F2。" + Environment.NewLine;
            }

            if (Para.S1 > 0)
            {
                Para.F1 = Round2(Para.S1 * Para.Fp);
            }
            else if (Para.F1 > 0)
            {
                Para.S1 = Round2(Para.F1 / Para.Fp);
            }

            if (Para.S1 > 0)
            {
                Para.H1 = Para.H0 - Para.S1;
            }
            Para.FR = Round2(Para.F2 * tan_right / tan_left);
            Para.Sh = Para.S2 - Para.S1;
            if (Para.S1 > 0)
            {
                // S1 = 2, S2 = 6, Ss = 10 give "0.2～0.6"; without S1 the range starts at 0, and
                // with neither S1 nor S2 positive Rw is left untouched.
                Para.Rw = Math.Round(Para.S1 / Para.Ss, 2) + "～";
            }
            else if (Para.S2 > 0)
            {
                Para.Rw = "0～";
            }
            if (Para.S2 > 0)
            {
                Para.Rw += Math.Round(Para.S2 / Para.Ss, 2);
            }

            Para.W2 = Para.F2 * Para.S2 / 2000;
            // Fai is one minus the ratio used for FR, and W0 the share Fai of W2 = F2·S2/2000.
            Para.Fai = 1 - tan_right / tan_left;
            Para.W0 = Para.W2 * Para.Fai;

            Para.Sigma2max = Para.Sigma2 * (1 + 2 * Para.A2 / (Para.Nu * Para.D * (Para.hh - Para.Delta0) * (1 - Para.Miu * tanb)));
            if (Para.F2 > 0)
            {
                // The safety factor is the smaller ring ratio, rounded to two places and stored as
                // text; the test-load version below uses SigmaS for both rings and runs even when
                // F2 is zero.
                double Sj0 = Math.Round(Math.Min(Para.Sigma2p / Para.Sigma2max, Para.Sigma1p / Para.Sigma1), 2);
                if (Sj0 >= 1) { Para.Sj = string.Format("满足：{0:F2} >= 1", Sj0); }
                else { Para.Sj = string.Format("不满足：{0:F2} < 1", Sj0); Para.INFO += "最大工作载荷的静安全系数不满足。" + Environment.NewLine; }
            }
            Para.Sigma2S = Para.Fs / (Math.PI * Para.A2 * tan_left);
            Para.Sigma1S = Para.Fs / (Math.PI * Para.A1 * tan_left);
            Para.Sigma2maxS = Para.Sigma2S * (1 + 2 * Para.A2 / (Para.Nu * Para.D * (Para.hh - Para.Delta0) * (1 - Para.Miu * tanb)));
            double Sj = Math.Round(Math.Min(Para.SigmaS / Para.Sigma2maxS, Para.SigmaS / Para.Sigma1S), 2);
            if (Sj >= 1) { Para.SjS = string.Format("满足：{0:F2} >= 1", Sj); }
            else { Para.SjS = string.Format("不满足：{0:F2} < 1", Sj); Para.INFO += "试验载荷的静安全系数不满足。" + Environment.NewLine; }

            // For each ring, a full-height annulus minus a taper over half the height. The sum is
            // one ring pair, and the n cone pairs (with half rings at the ends) make n/2 of them.
            Para.V = Math.PI * (Math.Pow(Para.D2, 2) - Math.Pow(Para.D2 - 2 * Para.a2, 2)) * Para.hh / 4;
            Para.V += Math.PI * (Math.Pow(Para.D1 + 2 * Para.a1, 2) - Math.Pow(Para.D1, 2)) * Para.hh / 4;
            Para.V -= Math.PI * (Math.Pow(Para.D2 - 2 * Para.b2, 2) - Math.Pow(Para.D2 - 2 * Para.a2, 2)) * Para.hh / 8;
            Para.V -= Math.PI * (Math.Pow(Para.D1 + 2 * Para.a1, 2) - Math.Pow(Para.D1 + 2 * Para.b1, 2)) * Para.hh / 8;
            Para.V = Para.n * Para.V / 2;
            Para.m = Para.Rou * Para.V / 1000;
            return true;
        }

        /// <summary>
        /// The rounding step grows with size: 4.56 → 4.6, 36.4 → 36, 437 → 440, 1260 → 1300.
        /// </summary>
        private double Round(double value)
        {
            if (value <= 10)
            {
                return Math.Round(value, 1);
            }
            else if (value <= 200)
            {
                return Math.Round(value);
            }
            else if (value <= 1000)
            {
                return Math.Round(value / 10) * 10;
            }
            else
            {
                return Math.Round(value / 100) * 100;
            }
        }

        /// <summary>
        /// Used for loads and deflections: 12.34567 → 12.346, and 1234.5 → 1234 under banker's
        /// rounding.
        /// </summary>
        private double Round2(double value)
        {
            if (value <= 100)
            {
                return Math.Round(value, 3);
            }
            else
            {
                return Math.Round(value);
            }
        }
    }
}
