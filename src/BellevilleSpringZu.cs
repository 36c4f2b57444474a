/*
 * Sizes and evaluates a stack of disc springs in which n springs multiply the load and i groups
 * multiply the deflection, building on the single-spring results from BellevilleSpring.
 * Calculation first tidies the load and deflection inputs. It then either searches the spring
 * tables in 弹簧参数 for a size, n and i that meet the working load F2 and deflection S2, or takes the
 * given size and fills in a missing n or i. CalcPara then writes stack heights, loads, stresses,
 * energy, a life estimate and load/stress curves into Para. K1–K4, temp1, temp2 and Sigma are
 * shared working state: CalcK must run after Para.BS_Para changes and Friction after Para.n
 * changes, before CalcF_By_S, CalcS_By_F or CalcSigma read them.
 */
using System;

namespace 机械设计
{
    public class BellevilleSpringZu
    {
        /// <summary>
        /// Input and output record at once: the methods below read the request from it and
        /// overwrite fields such as F1, S1, n, i and BS_Para with corrected or computed values.
        /// </summary>
        public BSZ_Parameters Para;

        /// <summary>
        /// Shape factors set by CalcK from Para.BS_Para; K4 is 1 unless the spring has the Head
        /// flag, and all four are read by the load, deflection, stress and energy formulas.
        /// </summary>
        private double K1 = 0;
        private double K2 = 0;
        private double K3 = 0;
        private double K4 = 0;
        /// <summary>
        /// temp1 holds 4·E·tp³·K4² and temp2 holds (1−Nu²)·K1·D², both set by CalcK; the force and
        /// stress formulas divide by temp2, so values left over from an earlier BS_Para give wrong
        /// results.
        /// </summary>
        private double temp1 = 0;
        private double temp2 = 0;
        /// <summary>
        /// Five stresses from the last CalcSigma call; index 0 is later copied to Para.SigmaOM and
        /// indexes 1–4 to Para.Sigma1–Sigma4, and each CalcSigma call overwrites the previous set.
        /// </summary>
        private double[] Sigma = new double[5] { 0, 0, 0, 0, 0 };

        /// <summary>
        /// Only stores the parameter object; nothing is computed until Calculation is called.
        /// </summary>
        public BellevilleSpringZu(BSZ_Parameters para)
        {
            this.Para = para;
        }

        /// <summary>
        /// Normalises the working points before any sizing: a lone lower value is promoted to the
        /// upper slot, and reversed pairs are swapped so that index 1 holds the smaller and index 2
        /// the larger value.
        /// </summary>
        private void Check_Para()
        {
            //如果没有自定义变形，并且只提供了压平负荷，那么提供的压平负荷就是极限负荷，其他的0
            //如果没有自定义负荷，并且只提供了压平变形，那么提供的压平变形就是极限变形，其他的0
            if (Para.F2 == 0 && Para.S2 == 0)
            {
                // Example: F1 = 500, F2 = 0, S2 = 0 becomes F1 = 0, F2 = 500; S1 moves to S2 in
                // the same way, independently of the force.
                if (Para.F1 > 0)
                {
                    Para.F2 = Para.F1;
                    Para.F1 = 0;
                }
                if (Para.S1 > 0)
                {
                    Para.S2 = Para.S1;
                    Para.S1 = 0;
                }
            }
            //如果下限的负荷大于了上限的负荷，那么互换
            //如果下限的变形大于了上限的变形，那么互换
            if (Para.F1 > 0 && Para.F2 > 0 && Para.F1 > Para.F2)
            {
                // Swaps only when both values are positive, so a zero (not given) is never moved
                // into the upper slot; e.g. F1 = 800, F2 = 500 becomes 500 and 800.
                double temp = Para.F1;
                Para.F1 = Para.F2;
                Para.F2 = temp;
            }
            if (Para.S1 > 0 && Para.S2 > 0 && Para.S1 > Para.S2)
            {
                double temp = Para.S1;
                Para.S1 = Para.S2;
                Para.S2 = temp;
            }
        }

        /// <summary>
        /// Accepts a candidate when the stack force computed at S2 is within the given relative
        /// tolerance of F2; e.g. F2 = 1000 and a computed 1025 give 0.025, which passes the default
        /// 0.03. n, fl and the CalcK values of the current candidate must already be set.
        /// </summary>
        private bool PrecisionQualified(double Precision = 0.03)
        {
            if (Math.Abs(CalcF_By_S(Para.S2, true) - Para.F2) / Para.F2 <= Precision)
            {
                return true;
            }
            return false;
        }

        //自动计算碟簧大小1
        //先确定以D为基准的尺寸，这样碟簧高度尽量小，这样碟簧的变形量会大
        private bool AutoSize1(double[] D, double[] d, double[] t, double[] tp, double[] H0, double DMax, double dMax, int n, int m)
        {
            // Takes the first candidate that fits. The outer loop widens the tolerance step by
            // step through 参数设置.BSZ_Precision; each pass walks the size table from its last entry
            // back to the first, trying the three thickness variants stored for each size at k*3,
            // k*3+1 and k*3+2 of t, tp and H0. A candidate must fit within DMax and dMax, compute,
            // need at most n parallel springs and m groups, have a deflection ratio of 0.4–0.75
            // and meet the tolerance.
            double ratio = 0;
            bool flag1 = false;
            bool flag2 = false;
            int num = D.Length;
            for (int i = 0; i < 参数设置.BSZ_Precision.Length; i++)
            {
                for (int j = 0; j < num; j++)
                {
                    // k runs from num−1 down to 0, so the scan starts at the end of the tables.
                    int k = num - j - 1;
                    Para.BS_Para.D = D[k];
                    Para.BS_Para.d = d[k];
                    // Calculation turns non-positive limits into double.MaxValue, so in that case
                    // no size is skipped here.
                    if (Para.BS_Para.D > DMax || Para.BS_Para.d > dMax)
                    {
                        continue;
                    }
                    for (int m1 = 0; m1 < 3; m1++)
                    {
                        Para.BS_Para.t = t[k * 3 + m1];
                        Para.BS_Para.tp = tp[k * 3 + m1];
                        // When Head is requested and a variant has no tp, the remaining variants
                        // of this size are dropped; if it is already the first variant, flag1 is
                        // set, which ends the whole search and the method returns false.
                        if (Para.Head && tp[k * 3 + m1] <= 0)//要求所有都是带孔碟簧
                        {
                            if (m1 == 0)//本来就没有孔
                            {
                                flag1 = true;//直接跳出
                                break;
                            }
                            break;
                        }
                        // Head follows from tp for each candidate, replacing whatever value
                        // BS_Para held from an earlier one.
                        if (Para.BS_Para.tp > 0) //压平时碟簧中心厚度>0
                        {
                            Para.BS_Para.Head = true;
                        }
                        else
                        {
                            Para.BS_Para.Head = false;
                        }
                        Para.BS_Para.H0 = H0[k * 3 + m1];
                        // The single-spring values read below, such as F75, come from bs.Para
                        // after this call; a candidate whose calculation fails is skipped.
                        BellevilleSpring bs = new BellevilleSpring(Para.BS_Para);
                        if (!bs.Calculation())
                        {
                            continue;
                        }
                        // Parallel count chosen so each spring carries at most 1.15·F75 at F2;
                        // e.g. F2 = 10000, F75 = 3000 gives 10000/3450 ≈ 2.9, so n = 3.
                        Para.n = (int)Math.Ceiling(Para.F2 / (bs.Para.F75 * 1.15));//根据载荷计算碟簧片数
                        // Friction depends on n, so it runs right after n changes and before
                        // CalcS_By_F below uses fl.
                        Friction();//计算摩擦系数
                        if (Para.n > n)
                        {
                            continue;//超过叠合数跳出
                        }
                        // Only now does the candidate become Para.BS_Para, and CalcK refreshes the
                        // factors that CalcS_By_F and PrecisionQualified read.
                        Para.BS_Para = bs.Para;
                        CalcK();
                        // With SingleBellevilleSpring = true CalcS_By_F gives the deflection of
                        // one group at F2; the group count is how many such deflections cover S2,
                        // e.g. S2 = 6 and 0.7 per group gives ceil(8.57) = 9.
                        Para.i = (int)Math.Ceiling(Para.S2 / CalcS_By_F(Para.F2, true, true));//根据变形计算碟簧对合数
                        if (Para.i > m)
                        {
                            continue;//超过对合数跳出
                        }
                        // Required deflection over the sum of BS_Para.h across i groups; e.g. S2 =
                        // 6, h = 1, i = 9 gives 0.67, inside the accepted 0.4–0.75 band.
                        ratio = Para.S2 / (Para.BS_Para.h * Para.i);//按给定的负荷计算碟簧压缩比
                        if (!(ratio >= 0.4 && ratio <= 0.75))
                        {
                            continue;
                        }
                        if (!PrecisionQualified(参数设置.BSZ_Precision[i]))
                        {
                            continue;
                        }
                        // flag2 marks success and flag1 stops both loops, so the first passing
                        // candidate wins.
                        flag2 = true;
                        flag1 = true;
                        break;
                    }
                    if (flag1)
                    {
                        break;
                    }
                }
                if (flag1)
                {
                    break;
                }
            }
            return flag2;
        }

        /// <summary>
        /// Same first-fit search as AutoSize1 for tables that hold one thickness variant per size,
        /// so t, tp and H0 are indexed by k directly.
        /// </summary>
        private bool AutoSize2(double[] D, double[] d, double[] t, double[] tp, double[] H0, double DMax, double dMax, int n, int m)
        {
            double ratio = 0;
            bool flag = false;
            int num = D.Length;
            for (int i = 0; i < 参数设置.BSZ_Precision.Length; i++)
            {
                for (int j = 0; j < num; j++)
                {
                    int k = num - j - 1;
                    Para.BS_Para.D = D[k];
                    Para.BS_Para.d = d[k];
                    if (Para.BS_Para.D > DMax || Para.BS_Para.d > dMax)
                    {
                        continue;
                    }
                    Para.BS_Para.t = t[k];
                    Para.BS_Para.tp = tp[k];
                    // Here a size without tp when Head is requested ends the table scan for the
                    // current tolerance only; the next BSZ_Precision entry starts a new scan from
                    // the end of the table.
                    if (Para.Head && tp[k] <= 0)//要求所有都是带孔碟簧
                    {
                        break;//直接跳出
                    }
                    if (Para.BS_Para.tp > 0) //压平时碟簧中心厚度>0
                    {
                        Para.BS_Para.Head = true;
                    }
                    else
                    {
                        Para.BS_Para.Head = false;
                    }
                    Para.BS_Para.H0 = H0[k];
                    BellevilleSpring bs = new BellevilleSpring(Para.BS_Para);
                    if (!bs.Calculation())
                    {
                        continue;
                    }
                    Para.n = (int)Math.Ceiling(Para.F2 / (bs.Para.F75 * 1.15));//根据载荷计算碟簧片数
                    Friction();//计算摩擦系数
                    if (Para.n > n)
                    {
                        continue;//超过叠合数跳出
                    }
                    Para.BS_Para = bs.Para;
                    CalcK();
                    Para.i = (int)Math.Ceiling(Para.S2 / CalcS_By_F(Para.F2, true, true));//根据变形计算碟簧对合数
                    if (Para.i > m)
                    {
                        continue;//超过对合数跳出
                    }
                    ratio = Para.S2 / (Para.BS_Para.h * Para.i);//按给定的负荷计算碟簧压缩比
                    if (!(ratio >= 0.4 && ratio <= 0.75))
                    {
                        continue;
                    }
                    if (!PrecisionQualified(参数设置.BSZ_Precision[i]))
                    {
                        continue;
                    }
                    flag = true;
                    break;
                }
                if (flag)
                {
                    break;
                }
            }
            return flag;
        }

        /// <summary>
        /// Variant of AutoSize1 that does not stop at the first fit: it collects every candidate
        /// passing the current tolerance, then keeps the one with the largest deflection ratio. A
        /// wider tolerance is tried only when the tighter one produced no candidate at all.
        /// </summary>
        private bool AutoSize11(double[] D, double[] d, double[] t, double[] tp, double[] H0, double DMax, double dMax, int n, int m)
        {
            // PList and RatioList are parallel lists: entry k of each belongs to the same
            // candidate.
            System.Collections.Generic.List<BS_Parameters> PList = new System.Collections.Generic.List<BS_Parameters>();
            System.Collections.Generic.List<double> RatioList = new System.Collections.Generic.List<double>();

            double ratio = 0;
            bool flag1 = false;
            int num = D.Length;
            for (int i = 0; i < 参数设置.BSZ_Precision.Length; i++)
            {
                for (int j = 0; j < num; j++)
                {
                    int k = num - j - 1;
                    Para.BS_Para.D = D[k];
                    Para.BS_Para.d = d[k];
                    if (Para.BS_Para.D > DMax || Para.BS_Para.d > dMax)
                    {
                        continue;
                    }
                    for (int m1 = 0; m1 < 3; m1++)
                    {
                        Para.BS_Para.t = t[k * 3 + m1];
                        Para.BS_Para.tp = tp[k * 3 + m1];
                        if (Para.Head && tp[k * 3 + m1] <= 0)//要求所有都是带孔碟簧
                        {
                            if (m1 == 0)//本来就没有孔
                            {
                                // flag1 ends the scan of sizes for this pass.
                                flag1 = true;//直接跳出
                                break;
                            }
                            break;
                        }
                        if (Para.BS_Para.tp > 0) //压平时碟簧中心厚度>0
                        {
                            Para.BS_Para.Head = true;
                        }
                        else
                        {
                            Para.BS_Para.Head = false;
                        }
                        Para.BS_Para.H0 = H0[k * 3 + m1];
                        BellevilleSpring bs = new BellevilleSpring(Para.BS_Para);
                        if (!bs.Calculation())
                        {
                            continue;
                        }
                        Para.n = (int)Math.Ceiling(Para.F2 / (bs.Para.F75 * 1.15));//根据载荷计算碟簧片数
                        Friction();//计算摩擦系数
                        if (Para.n > n)
                        {
                            continue;//超过叠合数跳出
                        }
                        Para.BS_Para = bs.Para;
                        CalcK();
                        Para.i = (int)Math.Ceiling(Para.S2 / CalcS_By_F(Para.F2, true, true));//根据变形计算碟簧对合数
                        if (Para.i > m)
                        {
                            continue;//超过对合数跳出
                        }
                        ratio = Para.S2 / (Para.BS_Para.h * Para.i);//按给定的负荷计算碟簧压缩比
                        if (!(ratio >= 0.4 && ratio <= 0.75))
                        {
                            continue;
                        }
                        if (!PrecisionQualified(参数设置.BSZ_Precision[i]))
                        {
                            continue;
                        }
                        // A passing candidate does not stop the loops; every remaining variant and
                        // size is still tried at this tolerance.
                        PList.Add(bs.Para);
                        RatioList.Add(ratio);
                    }
                    if (flag1)
                    {
                        break;
                    }
                }
                // Stop widening the tolerance once this pass found anything.
                if (PList.Count > 0)
                {
                    break;
                }
            }
            //查比例最大的
            if (RatioList.Count > 0)
            {
                // Strict > keeps the earliest candidate on equal ratios; starting from 0 is enough
                // because every stored ratio is at least 0.4.
                double maxratio = 0;
                int maxi = 0;
                for (int i = 0; i < RatioList.Count; i++)
                {
                    if (RatioList[i] > maxratio)
                    {
                        maxratio = RatioList[i];
                        maxi = i;
                    }
                }
                // Para.n, the friction factors, the K values and Para.i were last set for
                // whichever candidate was tried last, so they are recomputed for the chosen one in
                // the same order as in the loop.
                Para.BS_Para = PList[maxi];
                Para.n = (int)Math.Ceiling(Para.F2 / (Para.BS_Para.F75 * 1.15));//根据载荷计算碟簧片数
                Friction();//计算摩擦系数
                CalcK();
                Para.i = (int)Math.Ceiling(Para.S2 / CalcS_By_F(Para.F2, true, true));//根据变形计算碟簧对合数
                return true;
            }
            return false;
        }

        /// <summary>
        /// One-variant-per-size form of AutoSize11: same collection and largest-ratio choice, with
        /// t, tp and H0 indexed by k as in AutoSize2.
        /// </summary>
        private bool AutoSize21(double[] D, double[] d, double[] t, double[] tp, double[] H0, double DMax, double dMax, int n, int m)
        {
            System.Collections.Generic.List<BS_Parameters> PList = new System.Collections.Generic.List<BS_Parameters>();
            System.Collections.Generic.List<double> RatioList = new System.Collections.Generic.List<double>();

            double ratio = 0;
            int num = D.Length;
            for (int i = 0; i < 参数设置.BSZ_Precision.Length; i++)
            {
                for (int j = 0; j < num; j++)
                {
                    int k = num - j - 1;
                    Para.BS_Para.D = D[k];
                    Para.BS_Para.d = d[k];
                    if (Para.BS_Para.D > DMax || Para.BS_Para.d > dMax)
                    {
                        continue;
                    }
                    Para.BS_Para.t = t[k];
                    Para.BS_Para.tp = tp[k];
                    // A size without tp when Head is requested ends this tolerance pass's scan, as
                    // in AutoSize2.
                    if (Para.Head && tp[k] <= 0)//要求所有都是带孔碟簧
                    {
                        break;
                    }
                    if (Para.BS_Para.tp > 0) //压平时碟簧中心厚度>0
                    {
                        Para.BS_Para.Head = true;
                    }
                    else
                    {
                        Para.BS_Para.Head = false;
                    }
                    Para.BS_Para.H0 = H0[k];

                    BellevilleSpring bs = new BellevilleSpring(Para.BS_Para);
                    if (!bs.Calculation())
                    {
                        continue;
                    }
                    Para.n = (int)Math.Ceiling(Para.F2 / (bs.Para.F75 * 1.15));//根据载荷计算碟簧片数
                    Friction();//计算摩擦系数
                    if (Para.n > n)
                    {
                        continue;//超过叠合数跳出
                    }
                    Para.BS_Para = bs.Para;
                    CalcK();
                    Para.i = (int)Math.Ceiling(Para.S2 / CalcS_By_F(Para.F2, true, true));//根据变形计算碟簧对合数
                    if (Para.i > m)
                    {
                        continue;//超过对合数跳出
                    }
                    ratio = Para.S2 / (Para.BS_Para.h * Para.i);//按给定的负荷计算碟簧压缩比
                    if (!(ratio >= 0.4 && ratio <= 0.75))
                    {
                        continue;
                    }
                    if (!PrecisionQualified(参数设置.BSZ_Precision[i]))
                    {
                        continue;
                    }
                    PList.Add(bs.Para);
                    RatioList.Add(ratio);
                }
                if (PList.Count > 0)
                {
                    break;
                }
            }
            //查比例最大的
            if (RatioList.Count > 0)
            {
                double maxratio = 0;
                int maxi = 0;
                for (int i = 0; i < RatioList.Count; i++)
                {
                    if (RatioList[i] > maxratio)
                    {
                        maxratio = RatioList[i];
                        maxi = i;
                    }
                }
                Para.BS_Para = PList[maxi];
                Para.n = (int)Math.Ceiling(Para.F2 / (Para.BS_Para.F75 * 1.15));//根据载荷计算碟簧片数
                Friction();//计算摩擦系数
                CalcK();
                Para.i = (int)Math.Ceiling(Para.S2 / CalcS_By_F(Para.F2, true, true));//根据变形计算碟簧对合数
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false with a message in Para.INFO when inputs are missing, no table size fits,
        /// the series cannot be sized automatically or the single spring fails; otherwise returns
        /// CalcPara's result.
        /// </summary>
        public bool Calculation()
        {
            // Check_Para must come first so F2 and S2 hold the working point the checks and sizing
            // below rely on; Friction then starts from any n already given.
            Check_Para();
            Friction();
            if (Para.AutoSize == true)
            {
                #region 自动计算初值
                // Automatic sizing needs both the upper load and the upper deflection, since n is
                // derived from F2 and i from S2.
                if (0 == Para.F2 || 0 == Para.S2)
                {
                    Para.INFO += "缺少工作参数。" + Environment.NewLine;
                    return false;
                }
                // Any given D and d act as upper limits for the search; zero or negative means no
                // limit.
                double D = Para.BS_Para.D, d = Para.BS_Para.d;
                if (D <= 0)
                {
                    D = double.MaxValue;
                }
                if (d <= 0)
                {
                    d = double.MaxValue;
                }
                // m is the largest allowed group count i and n the largest parallel count; user
                // values above zero replace the defaults of 20 and 10 named in the failure
                // message.
                int m = 20;
                if (Para.i > 0)
                {
                    m = Para.i;
                }
                int n = 10;
                if (Para.n > 0)
                {
                    n = Para.n;
                }
                #endregion
                // Method true uses AutoSize11/21, which keep the candidate with the largest
                // deflection ratio; false uses AutoSize1/2, which take the first candidate found.
                if (Para.Method)//先计算载荷
                {
                    // Series 0 and 1 pass tables with three thickness variants per size; Series 3,
                    // 4 and 5 share the ABC diameters with the A, B or C thickness tables of one
                    // variant per size. Any other value, 2 included, is rejected as a custom
                    // series.
                    if (Para.Series == 0)
                    {
                        if (!AutoSize11(弹簧参数.BS_SeriesABC_D, 弹簧参数.BS_SeriesABC_d, 弹簧参数.BS_SeriesABC_t, 弹簧参数.BS_SeriesABC_tp, 弹簧参数.BS_SeriesABC_H0, D, d, n, m))
                        {
                            Para.INFO += "没有找到合适的碟簧。" + Environment.NewLine + "请尝试更改最大叠合数n（默认10）和对合数i（默认20）。" + Environment.NewLine;
                            return false;
                        }
                    }
                    else if (Para.Series == 1)
                    {
                        if (!AutoSize11(弹簧参数.BS_SeriesF_D, 弹簧参数.BS_SeriesF_d, 弹簧参数.BS_SeriesF_t, 弹簧参数.BS_SeriesF_tp, 弹簧参数.BS_SeriesF_H0, D, d, n, m))
                        {
                            Para.INFO += "没有找到合适的碟簧。" + Environment.NewLine + "请尝试更改最大叠合数n（默认10）和对合数i（默认20）。" + Environment.NewLine;
                            return false;
                        }
                    }
                    else if (Para.Series == 3)
                    {
                        if (!AutoSize21(弹簧参数.BS_SeriesABC_D, 弹簧参数.BS_SeriesABC_d, 弹簧参数.BS_SeriesA_t, 弹簧参数.BS_SeriesA_tp, 弹簧参数.BS_SeriesA_H0, D, d, n, m))
                        {
                            Para.INFO += "没有找到合适的碟簧。" + Environment.NewLine + "请尝试更改最大叠合数n（默认10）和对合数i（默认20）。" + Environment.NewLine;
                            return false;
                        }
                    }
                    else if (Para.Series == 4)
                    {
                        if (!AutoSize21(弹簧参数.BS_SeriesABC_D, 弹簧参数.BS_SeriesABC_d, 弹簧参数.BS_SeriesB_t, 弹簧参数.BS_SeriesB_tp, 弹簧参数.BS_SeriesB_H0, D, d, n, m))
                        {
                            Para.INFO += "没有找到合适的碟簧。" + Environment.NewLine + "请尝试更改最大叠合数n（默认10）和对合数i（默认20）。" + Environment.NewLine;
                            return false;
                        }
                    }
                    else if (Para.Series == 5)
                    {
                        if (!AutoSize21(弹簧参数.BS_SeriesABC_D, 弹簧参数.BS_SeriesABC_d, 弹簧参数.BS_SeriesC_t, 弹簧参数.BS_SeriesC_tp, 弹簧参数.BS_SeriesC_H0, D, d, n, m))
                        {
                            Para.INFO += "没有找到合适的碟簧。" + Environment.NewLine + "请尝试更改最大叠合数n（默认10）和对合数i（默认20）。" + Environment.NewLine;
                            return false;
                        }
                    }
                    else
                    {
                        Para.INFO += "自定义碟簧系列不能执行自动计算碟簧尺寸。" + Environment.NewLine;
                        return false;
                    }
                }
                else
                {
                    if (Para.Series == 0)
                    {
                        if (!AutoSize1(弹簧参数.BS_SeriesABC_D, 弹簧参数.BS_SeriesABC_d, 弹簧参数.BS_SeriesABC_t, 弹簧参数.BS_SeriesABC_tp, 弹簧参数.BS_SeriesABC_H0, D, d, n, m))
                        {
                            Para.INFO += "没有找到合适的碟簧。" + Environment.NewLine + "请尝试更改最大叠合数n（默认10）和对合数i（默认20）。" + Environment.NewLine;
                            return false;
                        }
                    }
                    else if (Para.Series == 1)
                    {
                        if (!AutoSize1(弹簧参数.BS_SeriesF_D, 弹簧参数.BS_SeriesF_d, 弹簧参数.BS_SeriesF_t, 弹簧参数.BS_SeriesF_tp, 弹簧参数.BS_SeriesF_H0, D, d, n, m))
                        {
                            Para.INFO += "没有找到合适的碟簧。" + Environment.NewLine + "请尝试更改最大叠合数n（默认10）和对合数i（默认20）。" + Environment.NewLine;
                            return false;
                        }
                    }
                    else if (Para.Series == 3)
                    {
                        if (!AutoSize2(弹簧参数.BS_SeriesABC_D, 弹簧参数.BS_SeriesABC_d, 弹簧参数.BS_SeriesA_t, 弹簧参数.BS_SeriesA_tp, 弹簧参数.BS_SeriesA_H0, D, d, n, m))
                        {
                            Para.INFO += "没有找到合适的碟簧。" + Environment.NewLine + "请尝试更改最大叠合数n（默认10）和对合数i（默认20）。" + Environment.NewLine;
                            return false;
                        }
                    }
                    else if (Para.Series == 4)
                    {
                        if (!AutoSize2(弹簧参数.BS_SeriesABC_D, 弹簧参数.BS_SeriesABC_d, 弹簧参数.BS_SeriesB_t, 弹簧参数.BS_SeriesB_tp, 弹簧参数.BS_SeriesB_H0, D, d, n, m))
                        {
                            Para.INFO += "没有找到合适的碟簧。" + Environment.NewLine + "请尝试更改最大叠合数n（默认10）和对合数i（默认20）。" + Environment.NewLine;
                            return false;
                        }
                    }
                    else if (Para.Series == 5)
                    {
                        if (!AutoSize2(弹簧参数.BS_SeriesABC_D, 弹簧参数.BS_SeriesABC_d, 弹簧参数.BS_SeriesC_t, 弹簧参数.BS_SeriesC_tp, 弹簧参数.BS_SeriesC_H0, D, d, n, m))
                        {
                            Para.INFO += "没有找到合适的碟簧。" + Environment.NewLine + "请尝试更改最大叠合数n（默认10）和对合数i（默认20）。" + Environment.NewLine;
                            return false;
                        }
                    }
                    else
                    {
                        Para.INFO += "自定义碟簧系列不能执行自动计算碟簧尺寸。" + Environment.NewLine;
                        return false;
                    }
                }
            }
            else
            {
                // Manual sizing: the given single-spring dimensions are computed as they stand.
                BellevilleSpring bs = new BellevilleSpring(Para.BS_Para);
                if (bs.Calculation())
                {
                    Para.BS_Para = bs.Para;
                    CalcK();//计算K1~K4的值
                }
                else
                {
                    // INFO is replaced, not appended to, with the single spring's messages.
                    Para.INFO = bs.Para.INFO;
                    return false;
                }
                // Whichever of n and i is zero is worked out here.
                if (Para.n == 0 || Para.i == 0)
                {
                    // Both working values are needed because n comes from F2 and i from S2; a
                    // nonzero n or i already given is kept.
                    if (0 == Para.F2 || 0 == Para.S2)
                    {
                        Para.INFO += "缺少工作参数。" + Environment.NewLine;
                        return false;
                    }
                    if (Para.n == 0)
                    {
                        Para.n = (int)Math.Ceiling(Para.F2 / (Para.BS_Para.F75 * 1.15));//根据载荷计算碟簧片数
                    }
                    // Friction and CalcK run between the two steps so the i computation uses the
                    // fl of the new n.
                    Friction();//计算摩擦系数
                    CalcK();
                    if (Para.i == 0)
                    {
                        Para.i = (int)Math.Ceiling(Para.S2 / CalcS_By_F(Para.F2, true, true));//根据变形计算碟簧对合数
                    }
                }
            }
            // Both paths reach CalcPara with Para.BS_Para, n and i set.
            return CalcPara();
        }

        /// <summary>
        /// Turns the chosen spring, n and i into stack results. For each working point a given
        /// deflection wins: the load is recomputed from S, and only when S is absent is S found
        /// from F. It always returns true; problems are reported only in Para.INFO.
        /// </summary>
        private bool CalcPara()
        {
            Para.num = Para.n * Para.i;//碟簧片数
            // Each group is one free height plus n−1 thicknesses, and i groups stack; e.g. H0 = 4,
            // t = 2, n = 2, i = 5 gives 5·(4 + 2) = 30.
            Para.Hz = Para.i * (Para.BS_Para.H0 + (Para.n - 1) * Para.BS_Para.t);//组合高度
            Para.hp = Para.BS_Para.hp * Para.i;//压平变形

            // Refreshed so the K values and fl match the final spring and n before any force below
            // is computed.
            CalcK();//计算K1~K4
            Friction();//计算摩擦系数

            // Stack flattening load: the single-spring load times n, with fl adding the loading
            // friction.
            Para.Fc = Para.BS_Para.Fc * Para.n * Para.fl;//压平负荷//负荷计算时需要计入摩擦系数
            if (Para.S2 > 0)
            {
                //变形大于压平变形
                if (Math.Round(Para.S2, 参数设置.doublePrecision) > Math.Round(Para.hp, 参数设置.doublePrecision))
                {
                    Para.INFO += "输入最大变形超过了压平变形。" + Environment.NewLine;
                    Para.S2 = 0;
                    Para.F2 = 0;
                }
                else//按变形计算
                {
                    // F2 is overwritten even when given, so it always matches S2.
                    Para.F2 = CalcF_By_S(Para.S2, true);
                }
            }
            else if (Para.F2 > 0)
            {
                //负荷大于压平负荷
                if (Math.Round(Para.F2, 参数设置.doublePrecision) > Math.Round(Para.Fc, 参数设置.doublePrecision))
                {
                    Para.INFO += "输入最大载荷超过了压平载荷。" + Environment.NewLine;
                    Para.S2 = 0;
                    Para.F2 = 0;
                }
                else//按负荷计算
                {
                    Para.S2 = CalcS_By_F(Para.F2, true);
                }
            }
            // Lower working point handled the same way, independently of the upper one.
            if (Para.S1 > 0)
            {
                //变形大于压平变形
                if (Math.Round(Para.S1, 参数设置.doublePrecision) > Math.Round(Para.hp, 参数设置.doublePrecision))
                {
                    Para.INFO += "输入最小变形超过了压平变形。" + Environment.NewLine;
                    Para.S1 = 0;
                    Para.F1 = 0;
                }
                else//按变形计算
                {
                    Para.F1 = CalcF_By_S(Para.S1, true);
                }
            }
            else if (Para.F1 > 0)
            {
                //负荷大于压平负荷
                if (Math.Round(Para.F1, 参数设置.doublePrecision) > Math.Round(Para.Fc, 参数设置.doublePrecision))
                {
                    Para.INFO += "输入最小载荷超过了压平载荷。" + Environment.NewLine;
                    Para.S1 = 0;
                    Para.F1 = 0;
                }
                else//按负荷计算
                {
                    Para.S1 = CalcS_By_F(Para.F1, true);
                }
            }
            // Working heights are the free stack height minus the deflection, or 0 when that point
            // is not set.
            Para.H1 = Para.S1 > 0 ? Para.Hz - Para.S1 : 0;//最小工作高度
            Para.H2 = Para.S2 > 0 ? Para.Hz - Para.S2 : 0;//最大工作高度
            if (Para.S2 > 0)
            {
                Para.h = Para.S2 - Para.S1;//工作行程=S2-S1
                // Ratios of deflection to i·BS_Para.h, rounded to two decimals with halves away
                // from zero; e.g. S1 = 1.5, S2 = 6, h = 1, i = 9 gives 0.17 and 0.67, shown as
                // 0.17～0.67.
                double r1 = Math.Round(Para.S1 / (Para.BS_Para.h * Para.i), 2, MidpointRounding.AwayFromZero);
                double r2 = Math.Round(Para.S2 / (Para.BS_Para.h * Para.i), 2, MidpointRounding.AwayFromZero);
                Para.Rw = string.Format("{0:F2}～{1:F2}", r1, r2);
                // With a lower point both ends are checked against 0.15–0.75; without one only r2
                // is checked against both bounds.
                if (Para.S1 > 0)
                {
                    if (r1 < 0.15 || r2 > 0.75)
                    {
                        Para.INFO += "弹簧工作时不在稳定范围：0.15h₀<S1,S2<0.75h₀。" + Environment.NewLine;
                    }
                }
                else
                {
                    if (r2 < 0.15 || r2 > 0.75)
                    {
                        Para.INFO += "弹簧工作时不在稳定范围：0.15h₀<S1,S2<0.75h₀。" + Environment.NewLine;
                    }
                }
            }
            if (Para.S2 > 0)
            {
                // Fp and the per-group deflection BS_Para.S are updated only when S2 is set;
                // otherwise BS_Para.S keeps its earlier value, which W2 below still uses.
                Para.Fp = Para.BS_Para.Fp * Para.n * Para.fl / Para.i;//最大负荷
                Para.BS_Para.S = Para.S2 / Para.i;
            }
            //变形能计入摩擦系数
            double Es = Para.num * Para.fl;
            // Energy of one spring at BS_Para.S from the same K4, tp, hp and temp2 terms as the
            // load formula, then scaled by Es, the spring count times the loading friction factor.
            Para.W2 = 2 * Para.BS_Para.E * Math.Pow(Para.BS_Para.tp, 5) * Math.Pow(K4, 2) * Math.Pow(Para.BS_Para.S / Para.BS_Para.tp, 2) * (Math.Pow(K4, 2) * Math.Pow(Para.BS_Para.hp / Para.BS_Para.tp - Para.BS_Para.S / (2 * Para.BS_Para.tp), 2) + 1) / (temp2 * 1000);
            Para.W2 *= Es;
            Para.SigmaOM_h = Para.BS_Para.SigmaOM_h;
            Para.Sj = Para.BS_Para.Sj;

            // CalcLife runs before the CalcSigma(S2) below because it calls CalcSigma itself and
            // would otherwise overwrite the Sigma values copied out next.
            CalcLife();
            CalcSigma(Para.S2);
            Para.SigmaOM = Sigma[0];
            Para.Sigma1 = Sigma[1];
            Para.Sigma2 = Sigma[2];
            Para.Sigma3 = Sigma[3];
            Para.Sigma4 = Sigma[4];
            //其他物理量
            Para.V = Para.num * Para.BS_Para.V;//体积
            Para.m = Para.num * Para.BS_Para.m;//重量
            // The first breakpoint in BS_Delta_FenDuan not below the diameter selects the BS_Delta
            // entry; diameters above 250 get no recommended value. The inner text assigns Delta
            // and the outer text appends to it, so this order matters.
            if (Para.BS_Para.d <= 250)
            {
                for (int i = 0; i <= 弹簧参数.BS_Delta_FenDuan.Length; i++)
                {
                    if (Para.BS_Para.d <= 弹簧参数.BS_Delta_FenDuan[i])
                    {
                        Para.Delta = "内:" + 弹簧参数.BS_Delta[i];
                        break;
                    }
                }
            }
            else
            {
                Para.Delta = "内:无推荐值";
            }

            if (Para.BS_Para.D <= 250)
            {
                for (int i = 0; i <= 弹簧参数.BS_Delta_FenDuan.Length; i++)
                {
                    if (Para.BS_Para.D <= 弹簧参数.BS_Delta_FenDuan[i])
                    {
                        Para.Delta += "；外:" + 弹簧参数.BS_Delta[i];
                        break;
                    }
                }
            }
            else
            {
                Para.Delta += "；外:无推荐值";
            }

            // Curve data uses Data_Num equal deflection steps from 0 to the stack hp; e.g. hp = 5
            // and Data_Num = 10 give 11 points at 0, 0.5, …, 5.
            double kk = Para.hp / Para.Data_Num;//按变形平均计算数据
            int num = Para.Data_Num + 1;
            // Row 0 is the loading force, row 1 the unloading force using ful, rows 2–6 the five
            // Sigma values, each plotted against deflection.
            Para.Data = new System.Drawing.PointF[7, num];
            float df = 0;
            for (int i = 0; i < num; i++)
            {
                // Rounding to 参数设置.precision can push a step past hp, so it is clamped and no
                // point lies beyond flattening.
                df = (float)Math.Round(i * kk, 参数设置.precision);
                if (df > Para.hp)
                {
                    df = (float)Para.hp;
                }
                Para.Data[0, i] = new System.Drawing.PointF((float)df, (float)Math.Round(CalcF_By_S(df, true), 参数设置.precision));
                Para.Data[1, i] = new System.Drawing.PointF((float)df, (float)Math.Round(CalcF_By_S(df, false), 参数设置.precision));
                // CalcSigma overwrites Sigma on every step, which is why the Para stress fields
                // were copied out beforehand.
                CalcSigma(df);
                Para.Data[2, i] = new System.Drawing.PointF((float)df, (float)Math.Round(Sigma[0], 参数设置.precision));
                Para.Data[3, i] = new System.Drawing.PointF((float)df, (float)Math.Round(Sigma[1], 参数设置.precision));
                Para.Data[4, i] = new System.Drawing.PointF((float)df, (float)Math.Round(Sigma[2], 参数设置.precision));
                Para.Data[5, i] = new System.Drawing.PointF((float)df, (float)Math.Round(Sigma[3], 参数设置.precision));
                Para.Data[6, i] = new System.Drawing.PointF((float)df, (float)Math.Round(Sigma[4], 参数设置.precision));
            }
            return true;
        }

        /// <summary>
        /// K1–K3 depend only on BS_Para.C. For springs with the Head flag K4² is the positive root
        /// of x² + temp·x − temp2 = 0 built from delt = tp/t and H0/t; other springs use K4 = 1.
        /// Results are cached in fields and must be refreshed whenever Para.BS_Para changes.
        /// </summary>
        private void CalcK()//计算K1--K4
        {
            K1 = Math.Pow((Para.BS_Para.C - 1) / Para.BS_Para.C, 2) / (Math.PI * ((Para.BS_Para.C + 1) / (Para.BS_Para.C - 1) - 2 / Math.Log(Para.BS_Para.C)));
            K2 = 6 * ((Para.BS_Para.C - 1) / Math.Log(Para.BS_Para.C) - 1) / (Math.PI * Math.Log(Para.BS_Para.C));
            K3 = 3 * (Para.BS_Para.C - 1) / (Math.PI * Math.Log(Para.BS_Para.C));
            if (Para.BS_Para.Head)//带孔碟簧
            {
                double delt = Para.BS_Para.tp / Para.BS_Para.t;
                // This local temp2 is separate from the temp2 field set at the end of the method.
                double temp = Math.Pow(delt, 2) / ((0.25 * Para.BS_Para.H0 / Para.BS_Para.t - delt + 0.75) * (0.625 * Para.BS_Para.H0 / Para.BS_Para.t - delt + 0.375));
                double temp2 = temp * ((5 * Math.Pow(Para.BS_Para.H0 / Para.BS_Para.t - 1, 2)) / 32 + 1) / Math.Pow(delt, 3);
                K4 = Math.Sqrt(Math.Sqrt(Math.Pow(temp / 2, 2) + temp2) - temp / 2);
            }
            else
            {
                K4 = 1;
            }

            // Numerator and denominator shared by CalcF_By_S, CalcS_By_F, CalcSigma and the W2
            // energy term.
            temp1 = 4 * Para.BS_Para.E * Math.Pow(Para.BS_Para.tp, 3) * Math.Pow(K4, 2);//临时变量1

            temp2 = (1 - Math.Pow(Para.BS_Para.Nu, 2)) * K1 * Math.Pow(Para.BS_Para.D, 2);//临时变量2
        }

        /// <summary>
        /// Stresses for a stack deflection: S is divided by i to get one group's deflection, and n
        /// does not enter because parallel springs share the same deflection. Zero or negative S
        /// gives all zeros.
        /// </summary>
        private void CalcSigma(double S)
        {
            if (S <= 0)
            {
                Sigma[0] = 0;
                Sigma[1] = 0;
                Sigma[2] = 0;
                Sigma[3] = 0;
                Sigma[4] = 0;
                return;
            }
            S /= Para.i;

            // The local temp1 and temp2 shadow the fields; this.temp2 still refers to the CalcK
            // denominator.
            double temp1 = -4 * Para.BS_Para.E * Para.BS_Para.tp * K4 * S;
            double temp2 = Para.BS_Para.hp / Para.BS_Para.tp - S / (2 * Para.BS_Para.tp);
            // Sigma[0] is linear in S; Sigma[1]–[4] add or subtract K3 to the K4·K2 term, and the
            // last two also divide by C.
            Sigma[0] = 3 * temp1 / (this.temp2 * Math.PI);
            Sigma[1] = temp1 * (K4 * K2 * temp2 + K3) / this.temp2;
            Sigma[2] = temp1 * (K4 * K2 * temp2 - K3) / this.temp2;
            Sigma[3] = temp1 * (K4 * (K2 - 2 * K3) * temp2 - K3) / (this.temp2 * Para.BS_Para.C);
            Sigma[4] = temp1 * (K4 * (K2 - 2 * K3) * temp2 + K3) / (this.temp2 * Para.BS_Para.C);
        }

        /// <summary>
        /// 计算碟簧负荷
        /// </summary>
        /// <param name="S">碟簧变形</param>
        /// <param name="Direct">并联碟簧负荷计算方向</param>
        private double CalcF_By_S(double S, bool Direct = true)
        {
            // Stack load for a stack deflection S. At or beyond hp·i it returns the flattening
            // load Fc·n·fl, using fl whatever Direct is; otherwise S is reduced to one group, the
            // single-spring formula applied and the result scaled by n and by fl (Direct) or ful.
            if (S <= 0)
            {
                return 0;
            }
            if (Math.Round(S, 参数设置.doublePrecision) >= Math.Round(Para.BS_Para.hp * Para.i, 参数设置.doublePrecision))
            {
                return Para.BS_Para.Fc * Para.n * Para.fl;
            }
            S /= Para.i;

            double F = temp1 * S * (Math.Pow(K4, 2) * (Para.BS_Para.hp / Para.BS_Para.tp - S / Para.BS_Para.tp) * (Para.BS_Para.hp / Para.BS_Para.tp - S / (2 * Para.BS_Para.tp)) + 1) / temp2;
            if (Direct)
            {
                return F * Para.n * Para.fl;
            }
            return F * Para.n * Para.ful;
        }

        /// <summary>
        /// Inverts the load formula numerically. F is reduced to one spring by dividing by n·fl or
        /// n·ful, then S steps up from 0 in 参数设置.st_len increments while the gap between F and the
        /// computed load keeps shrinking; the first step where it stops shrinking ends the search
        /// and one step is taken back. The result is multiplied by i unless SingleBellevilleSpring
        /// is true.
        /// </summary>
        private double CalcS_By_F(double F, bool Direct = true, bool SingleBellevilleSpring = false)
        {
            double S = 0;
            if (F <= 0)
            {
                return 0;
            }
            // Loads at or above the stack flattening load return the full flat deflection, per
            // group or for the whole stack.
            if (Math.Round(F, 参数设置.doublePrecision) >= Math.Round(Para.BS_Para.Fc * Para.n * Para.fl, 参数设置.doublePrecision))
            {
                if (SingleBellevilleSpring)
                {
                    return Para.BS_Para.hp;
                }
                return Para.BS_Para.hp * Para.i;
            }
            if (Direct)
            {
                F /= Para.n * Para.fl;
            }
            else
            {
                F /= Para.n * Para.ful;
            }
            double C = 0, min = double.MaxValue;
            // Example: with st_len = 0.01, if the gap is smallest at S = 0.73 it first fails to
            // shrink at 0.74, the loop stops there and the step back returns 0.73. If S passes hp
            // first, the step back returns the last value checked.
            while (S <= Para.BS_Para.hp)
            {
                C = Math.Abs(F - temp1 * S * (Math.Pow(K4, 2) * (Para.BS_Para.hp / Para.BS_Para.tp - S / Para.BS_Para.tp) * (Para.BS_Para.hp / Para.BS_Para.tp - S / (2 * Para.BS_Para.tp)) + 1) / temp2);
                if (!(C < min))
                {
                    break;
                }
                else
                {
                    min = C;
                    S += 参数设置.st_len;
                }
            }
            S -= 参数设置.st_len;
            if (SingleBellevilleSpring)
            {
                return S;
            }
            return S * Para.i;
        }

        /// <summary>
        /// Loading factor fl = 1/(1 − fM·(n−1) − fR) and unloading factor ful = 1/(1 + fM·(n−1) +
        /// fR); e.g. fM = 0.02, fR = 0.03, n = 3 gives fl = 1/0.93 ≈ 1.075 and ful = 1/1.07 ≈
        /// 0.935. With n not yet set (≤ 0) both are 1. Must be rerun whenever Para.n changes.
        /// </summary>
        private void Friction()//计算摩擦系数
        {
            if (Para.n <= 0)
            {
                Para.fl = 1;
                Para.ful = 1;
            }
            else
            {
                Para.fl = 1.0 / (1.0 - Para.fM * (Para.n - 1) - Para.fR);
                Para.ful = 1.0 / (1.0 + Para.fM * (Para.n - 1) + Para.fR);
            }
        }

        /// <summary>
        /// Straight line k·SigmaMin + b, used by CalcLife for the limit lines of its life chart.
        /// </summary>
        private double CalcB(double k, double b, double SigmaMin)
        {
            return k * SigmaMin + b;
        }

        /// <summary>
        /// Estimates life from Sigma[2] and Sigma[3] at the lower and upper working deflections, so
        /// both S1 and S2 must be positive; otherwise Para.Lf is left untouched. For each stress,
        /// three limit lines in its value at S1, with coefficients chosen by thickness band, bound
        /// its value at S2, and the smaller of the two estimates goes to Para.Lf followed by both
        /// minimum stresses.
        /// </summary>
        private void CalcLife()
        {
            if (Para.S2 > 0 && Para.S1 > 0)
            {

                CalcSigma(Para.S1);
                double SigmaMin1 = Sigma[2];
                double SigmaMin2 = Sigma[3];
                CalcSigma(Para.S2);
                double SigmaMax1 = Sigma[2];
                double SigmaMax2 = Sigma[3];
                double SigmaMax_min1_A = 0, SigmaMax_mid1_A = 0, SigmaMax_max1_A = 0;
                double SigmaMax_min2_B = 0, SigmaMax_mid2_B = 0, SigmaMax_max2_B = 0;
                double SigmaMax = 0;
                // Thickness bands t < 1.25, 1.25 ≤ t ≤ 6 and 6 < t ≤ 16 each have their own
                // ceiling and line coefficients; above 16 nothing is set and only the minimum
                // stresses are reported.
                if (Para.BS_Para.t < 1.25)
                {
                    SigmaMax = 131;
                    SigmaMax_min1_A = CalcB((SigmaMax - 75.44) / 110.5, 754.4, SigmaMin1);
                    SigmaMax_mid1_A = CalcB((SigmaMax - 85) / 89, 850, SigmaMin1);
                    SigmaMax_max1_A = CalcB((SigmaMax - 98.3) / 65, 983, SigmaMin1);
                    SigmaMax_min2_B = CalcB((SigmaMax - 75.44) / 110.5, 754.4, SigmaMin2);
                    SigmaMax_mid2_B = CalcB((SigmaMax - 85) / 89, 850, SigmaMin2);
                    SigmaMax_max2_B = CalcB((SigmaMax - 98.3) / 65, 983, SigmaMin2);
                }
                else if (Para.BS_Para.t >= 1.25 && Para.BS_Para.t <= 6)
                {
                    SigmaMax = 124;
                    SigmaMax_min1_A = CalcB((SigmaMax - 71.86) / 107.7, 718.6, SigmaMin1);
                    SigmaMax_mid1_A = CalcB((SigmaMax - 82.3) / 84.6, 823, SigmaMin1);
                    SigmaMax_max1_A = CalcB((SigmaMax - 96) / 60.2, 960, SigmaMin1);
                    SigmaMax_min2_B = CalcB((SigmaMax - 71.86) / 107.7, 718.6, SigmaMin2);
                    SigmaMax_mid2_B = CalcB((SigmaMax - 82.3) / 84.6, 823, SigmaMin2);
                    SigmaMax_max2_B = CalcB((SigmaMax - 96) / 60.2, 960, SigmaMin2);
                }
                else if (Para.BS_Para.t > 6 && Para.BS_Para.t <= 16)
                {
                    SigmaMax = 122.6;
                    SigmaMax_min1_A = CalcB((SigmaMax - 71.5) / 105.5, 715, SigmaMin1);
                    SigmaMax_mid1_A = CalcB((SigmaMax - 78.4) / 94, 784, SigmaMin1);
                    SigmaMax_max1_A = CalcB((SigmaMax - 82.1) / 83.2, 821, SigmaMin1);
                    SigmaMax_min2_B = CalcB((SigmaMax - 71.5) / 105.5, 715, SigmaMin2);
                    SigmaMax_mid2_B = CalcB((SigmaMax - 78.4) / 94, 784, SigmaMin2);
                    SigmaMax_max2_B = CalcB((SigmaMax - 82.1) / 83.2, 821, SigmaMin2);
                }
                // The ceiling is multiplied by 10 only after the line slopes above have used its
                // unscaled value.
                SigmaMax *= 10;

                if (Para.BS_Para.t <= 16)
                {
                    //max1
                    double temp1 = 0, temp2 = 0;
                    // Above the ceiling or above the max line gives 10000; below the min line
                    // gives 1000·10000; in between the life is interpolated between the lines.
                    if (SigmaMax1 > SigmaMax)
                    {
                        temp1 = 10000;
                    }
                    else if (SigmaMax1 < SigmaMax_min1_A)
                    {
                        temp1 = 1000 * 10000;
                    }
                    else if (SigmaMax1 <= SigmaMax_mid1_A)
                    {
                        // Between the min and mid lines the factor runs from 20 at the min line to
                        // 5 at the mid line, times 100000; e.g. halfway gives 12.5, so 1250000.
                        temp1 = Math.Round((SigmaMax_mid1_A - SigmaMax1) / (SigmaMax_mid1_A - SigmaMax_min1_A) * 15 + 5, 2) * 100000;
                    }
                    else if (SigmaMax1 <= SigmaMax_max1_A)
                    {
                        // Between the mid and max lines it runs from 5 down to 1, that is 500000
                        // to 100000.
                        temp1 = Math.Round((SigmaMax_max1_A - SigmaMax1) / (SigmaMax_max1_A - SigmaMax_mid1_A) * 4 + 1, 2) * 100000;
                    }
                    else
                    {
                        temp1 = 10000;
                    }
                    //max2
                    if (SigmaMax2 > SigmaMax)
                    {
                        temp2 = 10000;
                    }
                    else if (SigmaMax2 < SigmaMax_min2_B)
                    {
                        temp2 = 1000 * 10000;
                    }
                    else if (SigmaMax2 <= SigmaMax_mid2_B)
                    {
                        temp2 = Math.Round((SigmaMax_mid2_B - SigmaMax2) / (SigmaMax_mid2_B - SigmaMax_min2_B) * 15 + 5, 2) * 100000;
                    }
                    else if (SigmaMax2 <= SigmaMax_max2_B)
                    {
                        temp2 = Math.Round((SigmaMax_max2_B - SigmaMax2) / (SigmaMax_max2_B - SigmaMax_mid2_B) * 4 + 1, 2) * 100000;
                    }
                    else
                    {
                        temp2 = 10000;
                    }
                    // The shorter of the two estimates governs.
                    if (temp1 <= temp2)
                    {
                        // 10001 and 9999999 separate the two fixed codes from interpolated values;
                        // the bound texts are appended with += while numeric results replace Lf,
                        // e.g. 1250000 becomes "1.25E6,".
                        if (temp1 < 10001)
                        {
                            Para.Lf += "<1E5,";
                        }
                        else if (temp1 > 9999999)
                        {
                            Para.Lf += ">2E6,";
                        }
                        else
                        {
                            if (temp1 < 1000000)
                            {
                                Para.Lf = Math.Round(temp1 / 100000, 2) + "E5,";
                            }
                            else
                            {
                                Para.Lf = Math.Round(temp1 / 1000000, 2) + "E6,";
                            }
                        }

                    }
                    else
                    {
                        if (temp2 < 10001)
                        {
                            Para.Lf += "<1E5,";
                        }
                        else if (temp2 > 9999999)
                        {
                            Para.Lf += ">2E6,";
                        }
                        else
                        {
                            if (temp2 < 1000000)
                            {
                                Para.Lf = Math.Round(temp2 / 100000, 2) + "E5,";
                            }
                            else
                            {
                                Para.Lf = Math.Round(temp2 / 1000000, 2) + "E6,";
                            }
                        }
                    }
                }
                // The rounded minimum stresses are appended whenever S1 and S2 are positive, even
                // when the thickness band gave no life estimate.
                Para.Lf += "σⅡmin:" + Math.Round(SigmaMin1, 1) + ",σⅢmin:" + Math.Round(SigmaMin2, 1);
            }
        }
    }
}
