/*
 * Sizes a helical torsion spring and works out its operating data, reading inputs from the
 * parameter object given to the constructor and writing every result and message back into that
 * same object. Calculation is the entry point. It scales the modulus and lets Check_Para put the
 * loads in order and find the torque rate Tp. It then halves the values for the double-bodied form
 * (Head 3), lets TryCalc iterate d, D and n until they settle, and derives geometry, angles, limit
 * torques and mass. It then runs the strength, life, stability and range checks and converts
 * values back for output.
 */
using System;
using System.Windows.Forms;

namespace 机械设计
{
    /// <summary>
    /// Overrides Calc_K and CalcB from HelicalSpring. It relies on the base class for the rounding
    /// of d and D, Set_C, Check_C and Check_d.
    /// </summary>
    public class TorsionSpring : HelicalSpring
    {
        /// <summary>
        /// 扭转弹簧参数
        /// </summary>
        public TS_Parameters Para;

        /// <summary>
        /// 扭转弹簧参数
        /// </summary>
        /// <param name="para"></param>
        public TorsionSpring(TS_Parameters para)
        {
            // The object is kept by reference and changed in place: E, the loads, n and the angles
            // are all overwritten by Calculation. A second call on the same object starts from the
            // already altered values.
            Para = para;
        }

        /// <summary>
        /// 检查并转换参数
        /// </summary>
        /// <returns></returns>
        private bool Check_Para()
        {
            //直接矫正数据
            if (Para.T1 > Para.T2)
            { Const.Swap(ref Para.T1, ref Para.T2); }
            // After these swaps T1 ≤ T2 and Fai1 ≤ Fai2 hold for the rest of the method. The
            // stroke check and the Tp formulas depend on this order.
            if (Para.Fai1 > Para.Fai2)
            { Const.Swap(ref Para.Fai1, ref Para.Fai2); }

            //计算行程
            if (Para.FaiH > 0)
            {
                if (Para.Fai1 > 0 || Para.Fai2 > 0)
                {
                    // A given stroke must agree with Fai2 − Fai1 to within 0.001. For example,
                    // Fai1 = 10, Fai2 = 60 and FaiH = 45 is rejected.
                    if (Math.Abs(Para.FaiH - (Para.Fai2 - Para.Fai1)) > 0.001)
                    {
                        Para.INFO += "输入行程与由工作转角计算的行程不一致。" + Environment.NewLine;
                        return false;
                    }
                }
            }
            else
            {
                if (Para.Fai1 > 0 || Para.Fai2 > 0)
                {
                    // The stroke is only derived when at least one working angle is given.
                    // Otherwise FaiH stays 0 and the stroke check further down fails.
                    Para.FaiH = Math.Abs(Para.Fai1 - Para.Fai2);
                }
            }
            if (Para.d > 0 && Para.D > 0)
            {
                if (Para.D <= Para.d)
                {
                    Para.INFO += "弹簧中径D应大于钢丝直径d。" + Environment.NewLine;
                    return false;
                }
            }
            // With d, D and n all given nothing is solved, so Tp is not needed here; Calculation
            // derives it later from the geometry. Forces are still turned into torques below.
            bool dDnGiven = Para.d > 0 && Para.D > 0 && Para.n > 0;
            if (dDnGiven && Para.LoadInputType) { return true; }
            //载荷为扭矩，只需求出Tp
            if (Para.LoadInputType)
            {
                // Only the case where both torques are zero is rejected. A single nonzero torque
                // is enough to continue.
                if (Para.T1 == 0 && Para.T2 == 0)
                {
                    Para.INFO += "请输入扭矩。" + Environment.NewLine;
                    return false;
                }
                else
                {
                    if (Para.FaiH > 0)
                    {
                        // With no preload torque but a nonzero first angle, the rate comes from
                        // the end point alone. For example, T2 = 100 and Fai2 = 50 give Tp = 2
                        // rather than 100/(50 − Fai1).
                        if (Para.T1 == 0 && Para.Fai1 > 0)
                        {
                            Para.Tp = Para.T2 / Para.Fai2;
                            return true;
                        }
                        Para.Tp = (Para.T2 - Para.T1) / Para.FaiH;
                        return true;
                    }
                    else
                    {
                        Para.INFO += "请输入行程。" + Environment.NewLine;
                        return false;
                    }
                }
            }
            // Force input takes this path. When d, D and n are all given, zero loads are allowed,
            // because nothing has to be solved from them.
            if (Para.T1 == 0 && Para.T2 == 0 && !dDnGiven)
            {
                Para.INFO += "请输入载荷。" + Environment.NewLine;
                return false;
            }
            else
            {
                // Forces become torques by multiplying with the lever arm: D/2 for Head 2, R3 for
                // Head 3 and R1 otherwise. For example, F = 10 with R1 = 20 gives 200. Ta is
                // scaled with T1 and T2 so that all three stay in the same unit. Calculation
                // divides by the same arm at the end.
                if (Para.Head == 2)
                {
                    if (Para.D > 0)
                    {
                        Para.T1 *= Para.D / 2;
                        Para.T2 *= Para.D / 2;
                        Para.Ta *= Para.D / 2;
                    }
                    else
                    {
                        Para.INFO += "请输入弹簧中径D。" + Environment.NewLine;
                        return false;
                    }
                }
                else if (Para.Head == 3)
                {
                    if (Para.R3 > 0)
                    {
                        Para.T1 *= Para.R3;
                        Para.T2 *= Para.R3;
                        Para.Ta *= Para.R3;
                    }
                    else
                    {
                        Para.INFO += "请输入载荷位置R3。" + Environment.NewLine;
                        return false;
                    }
                }
                else
                {
                    if (Para.R1 > 0)
                    {
                        Para.T1 *= Para.R1;
                        Para.T2 *= Para.R1;
                        Para.Ta *= Para.R1;
                    }
                    else
                    {
                        Para.INFO += "请输入载荷位置R1。" + Environment.NewLine;
                        return false;
                    }
                }
            }
            //根据需求求变形刚度Tp
            if (dDnGiven) { return true; }
            // For force input the rate comes from the converted torques. For example, 200 and 600
            // over a 40° stroke give Tp = 10.
            if (Para.FaiH > 0)
            {
                Para.Tp = (Para.T2 - Para.T1) / Para.FaiH;
                return true;
            }
            else
            {
                Para.INFO += "请输入行程。" + Environment.NewLine;
                return false;
            }
        }

        #region   计算函数
        //计算K of C
        protected override double Calc_K(double C, int SpringType, int SectionShape)
        {
            // When TD is set, the stress correction is switched off. Otherwise K is the curvature
            // factor. For example, C = 6 gives 137/120 ≈ 1.142.
            if (Para.TD) { return 1; }
            return (4 * C * C - C - 1) / (4 * C * (C - 1));
        }

        //计算i of d D
        protected double Calc_n(double d, double D)
        {
            // Solves the rate relation used at the end of Calculation for n. Heads 1 and 2 use the
            // plain coil term. Head 3 adds ((R1+R2)/2 + R3)/3 for the legs, and all other heads
            // add (R1+R2)/3. Calc_d and Calc_D invert the same relation for the other unknown.
            if (Para.Head == 1 || Para.Head == 2)
            {
                return Math.PI * Para.E * Math.Pow(d, 4) / (11520 * Para.Tp * D);
            }
            else if (Para.Head == 3)
            {
                return ((Math.PI * Math.PI) * Para.E * Math.Pow(d, 4) / (11520 * Para.Tp) - (((Para.R1 + Para.R2) / 2) + Para.R3) / 3) / (Math.PI * D);
            }
            return ((Math.PI * Math.PI) * Para.E * Math.Pow(d, 4) / (11520 * Para.Tp) - (Para.R1 + Para.R2) / 3) / (Math.PI * D);
        }

        //计算d of D i
        protected double Calc_d(double D, double n)
        {
            if (Para.Head == 1 || Para.Head == 2)
            {
                // A fourth root, because Tp grows with d⁴. Doubling the required Tp·D·n raises d
                // by a factor of only about 1.19.
                return Math.Pow(11520 * Para.Tp * D * n / (Math.PI * Para.E), 0.25);
            }
            else if (Para.Head == 3)
            {
                return Math.Pow(11520 * Para.Tp * (Math.PI * D * n + (((Para.R1 + Para.R2) / 2) + Para.R3) / 3) / ((Math.PI * Math.PI) * Para.E), 0.25);
            }
            return Math.Pow(11520 * Para.Tp * (Math.PI * D * n + (Para.R1 + Para.R2) / 3) / ((Math.PI * Math.PI) * Para.E), 0.25);
        }

        //计算D of d i
        protected double Calc_D(double d, double n)
        {
            if (Para.Head == 1 || Para.Head == 2)
            {
                // Identical to the formula in Calc_n with the roles of D and n swapped, since the
                // coil term only contains their product.
                return Math.PI * Para.E * Math.Pow(d, 4) / (11520 * Para.Tp * n);
            }
            else if (Para.Head == 3)
            {
                return ((Math.PI * Math.PI) * Para.E * Math.Pow(d, 4) / (11520 * Para.Tp) - (((Para.R1 + Para.R2) / 2) + Para.R3) / 3) / (Math.PI * n);
            }
            return ((Math.PI * Math.PI) * Para.E * Math.Pow(d, 4) / (11520 * Para.Tp) - (Para.R1 + Para.R2) / 3) / (Math.PI * n);
        }
        #endregion

        #region   辅助函数
        public static void Spring_n_Round(ref double n, bool isRound)
        {
            // isRound is ignored here, so n is always kept to three decimals.
            n = Math.Round(n, 3);
        }

        public static void Spring_Alpha0_Round(ref double Alpha0, bool isRound)
        {
            // With rounding switched on, angles below 10 become whole degrees. Larger angles go to
            // the nearest multiple of the configured interval, and exactly half an interval rounds
            // up. For example, with an interval of 15, 52 has a remainder of 7 < 7.5 and becomes
            // 45, while 53 becomes 60.
            if (isRound)
            {
                if (Alpha0 < 10)
                {
                    Alpha0 = Math.Round(Alpha0);
                }
                else
                {
                    double value01 = Math.Floor(Alpha0 / 参数设置.TS_RoundAlpha0_间隔);
                    if ((Alpha0 - value01 * 参数设置.TS_RoundAlpha0_间隔) < 参数设置.TS_RoundAlpha0_间隔 / 2)
                    {
                        Alpha0 = value01 * 参数设置.TS_RoundAlpha0_间隔;
                    }
                    else
                    {
                        Alpha0 = (value01 + 1) * 参数设置.TS_RoundAlpha0_间隔;
                    }
                }
            }
            else
            {
                Alpha0 = Math.Round(Alpha0, 3);
            }
        }
        #endregion

        #region   尝试计算
        /// <summary>
        /// 尝试迭代计算
        /// </summary>
        /// <param name="T"></param>
        /// <returns></returns>
        private bool TryCalc(double T)
        {
            // Each pass re-reads Rm and SigmaP for the current d, and those feed back into d. The
            // loop therefore repeats until d, D and n each change by less than
            // HelicalSpring_Calc_Derro between two passes, or until the iteration cap is reached.
            int cnt = 0;
            double old_d = 0, old_D = 0, old_n = 0;
            double d, D, n;
            // The locals start from the inputs. The branches below test Para.D, Para.d and Para.n,
            // which still hold the user's values, so the same case is taken on every pass.
            d = Para.d; D = Para.D; n = Para.n;
            do
            {
                Para.Rm = 材料数据.FindRm(Para.isCool, Para.Material, Para.Brand, Para.Hard, d, Para.Rm_LMH) * Para.Ks;
                Para.SigmaP = Para.Rm * 材料数据.FindTaoP(Para.isCool, "TS", Para.LoadType, Para.Material, Para.Brand, Para.SigmaP_LMH);
                // C_ is reset to C0 on every outer pass, so each inner search for d starts from
                // the same index.
                double C_ = 参数设置.C0;    //循环用，防止无穷循环
                double K_ = Calc_K(C_, Para.SpringType, Para.SectionShape);
                if (Para.D > 0)
                {
                    Spring_D_Round(ref D, Para.Round_D, Para.Round_D_Y);
                    if (Para.d > 0)
                    {
                        Spring_d_Round(ref d, Para.Round_d, Para.Round_d_Y);
                        if (Para.n > 0)
                        {
                            Spring_n_Round(ref n, Para.Round_n);
                            // All three sizes given: they are only rounded, and the loop ends on
                            // the first pass without the convergence test.
                            break;
                        }
                        else
                        {
                            Para.C = D / d;
                            Para.K = Calc_K(Para.C, Para.SpringType, Para.SectionShape);
                            n = Calc_n(d, D);
                            Spring_n_Round(ref n, Para.Round_n);
                        }
                    }
                    else
                    {
                        if (Para.n > 0)
                        {
                            Spring_n_Round(ref n, Para.Round_n);
                            d = Calc_d(D, n);
                            Spring_d_Round(ref d, Para.Round_d, Para.Round_d_Y);
                        }
                        else
                        {
                            double cc = C_;
                            // Fixed-point search: d comes from the allowed stress at the design
                            // torque, Set_C updates the index for that d, and K is recomputed. The
                            // search stops once Set_C leaves C_ unchanged.
                            while (true)
                            {
                                d = Math.Pow(32 * K_ * T / (Math.PI * Para.SigmaP * 参数设置.HelicalSpring_Calc_dx), 1.0 / 3.0);
                                Spring_d_Round(ref d, Para.Round_d, Para.Round_d_Y);
                                Set_C(ref C_, d, Para.SectionShape);
                                if (cc == C_) { break; }
                                cc = C_;
                                K_ = Calc_K(C_, Para.SpringType, Para.SectionShape);
                            }
                            n = Calc_n(d, D);
                            Spring_n_Round(ref n, Para.Round_n);
                        }
                    }
                }
                else
                {
                    if (Para.d > 0)
                    {
                        Spring_d_Round(ref d, Para.Round_d, Para.Round_d_Y);
                        if (Para.n > 0)
                        {
                            Spring_n_Round(ref n, Para.Round_n);
                            D = Calc_D(d, n);
                            Spring_D_Round(ref D, Para.Round_D, Para.Round_D_Y);
                        }
                        else
                        {
                            // C_ is cleared before Set_C, so the index is chosen for this d alone
                            // and not kept from C0.
                            C_ = 0;
                            Set_C(ref C_, d, Para.SectionShape);
                            D = C_ * d;
                            Spring_D_Round(ref D, Para.Round_D, Para.Round_D_Y);
                            n = Calc_n(d, D);
                            Spring_n_Round(ref n, Para.Round_n);
                        }
                    }
                    else
                    {
                        double cc = C_;
                        while (true)
                        {
                            // Unlike the search with D given, this stress formula has no
                            // HelicalSpring_Calc_dx factor.
                            d = Math.Pow(32 * K_ * T / (Math.PI * Para.SigmaP), 1.0 / 3.0);
                            Spring_d_Round(ref d, Para.Round_d, Para.Round_d_Y);
                            Set_C(ref C_, d, Para.SectionShape);
                            if (cc == C_) { break; }
                            cc = C_;
                            K_ = Calc_K(C_, Para.SpringType, Para.SectionShape);
                        }
                        if (Para.n > 0)
                        {
                            Spring_n_Round(ref n, Para.Round_n);
                            D = Calc_D(d, n);
                            Spring_D_Round(ref D, Para.Round_D, Para.Round_D_Y);
                        }
                        else
                        {
                            D = C_ * d;
                            Spring_D_Round(ref D, Para.Round_D, Para.Round_D_Y);
                            n = Calc_n(d, D);
                            Spring_n_Round(ref n, Para.Round_n);
                        }
                    }
                }
                // The first pass only records its values, because there is nothing yet to compare
                // them with.
                if (cnt > 0)
                {
                    if (Math.Abs(old_d - d) < 参数设置.HelicalSpring_Calc_Derro
                        && Math.Abs(old_D - D) < 参数设置.HelicalSpring_Calc_Derro
                        && Math.Abs(old_n - n) < 参数设置.HelicalSpring_Calc_Derro)
                    {
                        break;
                    }
                }
                old_d = d; old_D = D; old_n = n;
                cnt++;
                // On reaching the cap a message box is shown and false is returned, so Para.d, D
                // and n keep their input values.
                if (cnt == 参数设置.HelicalSpring_Calc_num) { MessageBox.Show(string.Format("迭代达到最大次数{0:F0}，计算失败！！！", 参数设置.HelicalSpring_Calc_num), "警告"); return false; }
            } while (true);
            // The converged values are written back and rounded again. Rm and SigmaP are then
            // refreshed for the final d, because the values from the last pass were looked up
            // before d was last changed.
            Para.D = D; Para.d = d; Para.n = n;
            Spring_D_Round(ref Para.D, Para.Round_D, Para.Round_D_Y);
            Spring_d_Round(ref Para.d, Para.Round_d, Para.Round_d_Y);
            Spring_n_Round(ref Para.n, Para.Round_n);
            Para.Rm = 材料数据.FindRm(Para.isCool, Para.Material, Para.Brand, Para.Hard, d, Para.Rm_LMH) * Para.Ks;
            Para.SigmaP = Para.Rm * 材料数据.FindTaoP(Para.isCool, "TS", Para.LoadType, Para.Material, Para.Brand, Para.SigmaP_LMH);
            return true;
        }
        #endregion

        #region   工程计算
        public bool Calculation()
        {
            // E is scaled in place before Check_Para and TryCalc, and every rate formula reads the
            // scaled value.
            Para.E *= Para.Kt;

            //参数预处理
            if (!Check_Para()) { return false; }

            // The double-bodied spring is sized as one side: coils, torques and rate are halved
            // here and doubled again near the end. The strength, life, stability and coil checks
            // in between therefore see per-side values.
            if (Para.Head == 3) { Para.n /= 2; Para.T1 /= 2; Para.T2 /= 2; Para.Ta /= 2; Para.Tp /= 2; }
            // The design torque is the larger working torque times lamdaF. TryCalc uses it only
            // when d has to be found from stress.
            double T = Para.T2 * 参数设置.lamdaF;

            //迭代计算基本参数
            if (!TryCalc(T)) { return false; }

            //其他参数
            Para.D1 = Para.D - Para.d;
            // D1 and D2 are the inner and outer coil diameters, and t is the pitch, that is wire
            // diameter plus gap.
            Para.D2 = Para.D + Para.d;
            Para.t = Para.d + Para.Delta;
            Para.Alpha = Const.Rad2Deg(Math.Atan(Para.t / (Math.PI * Para.D)));
            Para.C = Para.D / Para.d;
            Para.K = Calc_K(Para.C, Para.SpringType, Para.SectionShape);
            double value01;
            if (Para.Head == 0 || Para.Head == 1 || Para.Head == 2)
            {
                // value01 is the part of a turn, in degrees, that is missing to reach a whole coil
                // count. For Heads 0–2, n = 5.3 gives (6 − 5.3)·360 = 252. For other heads the
                // count is measured from a half turn, so n = 5.3 gives (1 − 0.8)·360 = 72.
                value01 = (Math.Ceiling(Para.n) - Para.n) * 360;
            }
            else
            {
                value01 = (1 - ((Para.n - 0.5) - Math.Floor(Para.n - 0.5))) * 360;
            }
            if (Para.Alpha0 == 0)
            {
                // A zero Alpha0 means no free leg angle was given, so the angle implied by n is
                // used.
                Para.Alpha0 = value01;
            }
            Spring_Alpha0_Round(ref Para.Alpha0, Para.Round_Alpha0);
            // After Alpha0 is rounded, n is corrected so that coils and free angle still agree.
            // For example, value01 = 252 rounded to 255 lowers n by 3/360 ≈ 0.0083.
            Para.n += (value01 - Para.Alpha0) / 360;
            if (Para.Head == 3)
            {
                double cc1 = Math.Atan2(Para.R1, Para.D / 2);
                double cc2 = Math.Atan2(Para.R3, Para.D / 2);
                // The angle between the legs is 180° minus the angles at which each leg offset
                // (R1, and R3 or R2) is seen from the coil radius. For heads not listed here it is
                // 0.
                Para.AlphaW = Const.Rad2Deg(Math.PI - cc1 - cc2);
            }
            else if (Para.Head == 4 || Para.Head == 5)
            {
                double cc1 = Math.Atan2(Para.R1, Para.D / 2);
                double cc2 = Math.Atan2(Para.R2, Para.D / 2);
                Para.AlphaW = Const.Rad2Deg(Math.PI - cc1 - cc2);
            }
            else
            {
                Para.AlphaW = 0;
            }
            if (Para.Head == 1 || Para.Head == 2)
            {
                // Tp is recomputed from the final rounded geometry with the same relation that
                // Calc_n, Calc_d and Calc_D invert, so the value found by Check_Para is replaced.
                Para.Tp = Math.PI * Para.E * Math.Pow(Para.d, 4) / (11520 * Para.D * Para.n);
            }
            else if (Para.Head == 3)
            {
                Para.Tp = Math.Pow(Math.PI, 2) * Para.E * Math.Pow(Para.d, 4) / (11520 * (Math.PI * Para.D * Para.n + ((Para.R1 + Para.R2) / 2 + Para.R3) / 3));
            }
            else
            {
                Para.Tp = Math.Pow(Math.PI, 2) * Para.E * Math.Pow(Para.d, 4) / (11520 * (Math.PI * Para.D * Para.n + (Para.R1 + Para.R2) / 3));
            }
            Para.Tdp = Para.Tp * Para.n;
            if (Para.Head == 3)
            {
                // For Head 3, both halves, the connecting part Lc and the L3 legs spread over the
                // pitch add to the free length.
                Para.H0 = 2 * Para.n * Para.t + Para.d + Para.Lc + 2 * Para.L3 * Para.t / (Math.PI * Para.D);
            }
            else
            {
                Para.H0 = Para.n * Para.t + Para.d;
            }
            if (Para.Head == 3)
            {
                // Wire length is the unrolled helix, circumference times turns divided by the
                // cosine of the helix angle, plus the legs.
                Para.L = Math.PI * Para.D * 2 * Para.n / Math.Cos(Para.Alpha * Math.PI / 180) + Para.L1 + Para.L2 + 2 * Para.Lb + 2 * Para.L3 + Para.Lc;
            }
            else
            {
                Para.L = Math.PI * Para.D * Para.n / Math.Cos(Para.Alpha * Math.PI / 180) + Para.L1 + Para.L2 + 2 * Para.Lb;
            }
            // A given angle takes priority: its torque is recomputed from the new Tp. Otherwise a
            // given torque yields its angle. Values left at zero stay zero.
            if (Para.Fai1 > 0)
            {
                Para.T1 = Para.Fai1 * Para.Tp;
            }
            else if (Para.T1 > 0)
            {
                Para.Fai1 = Para.T1 / Para.Tp;
            }
            if (Para.Fai2 > 0)
            {
                Para.T2 = Para.Fai2 * Para.Tp;
            }
            else if (Para.T2 > 0)
            {
                Para.Fai2 = Para.T2 / Para.Tp;
            }
            if (Para.FaiA > 0)
            {
                Para.Ta = Para.FaiA * Para.Tp;
            }
            else if (Para.Ta > 0)
            {
                Para.FaiA = Para.Ta / Para.Tp;
            }
            // The stroke is recomputed from the final angles, so a derived or checked FaiH from
            // Check_Para does not survive.
            Para.FaiH = Para.Fai2 - Para.Fai1;
            if (Para.Fai1 > 0)
            {
                // TD decides the sign: angles are subtracted from Alpha0 when it is set and added
                // otherwise. An angle of zero leaves its Alpha field unchanged.
                if (Para.TD) { Para.Alpha1 = Para.Alpha0 - Para.Fai1; } else { Para.Alpha1 = Para.Alpha0 + Para.Fai1; }
            }
            if (Para.Fai2 > 0)
            {
                if (Para.TD) { Para.Alpha2 = Para.Alpha0 - Para.Fai2; } else { Para.Alpha2 = Para.Alpha0 + Para.Fai2; }
            }
            if (Para.FaiA > 0)
            {
                if (Para.TD) { Para.AlphaA = Para.Alpha0 - Para.FaiA; } else { Para.AlphaA = Para.Alpha0 + Para.FaiA; }
            }
            Para.SigmaS = 材料数据.FindTaoS(Para.isCool, "TS", Para.Material, Para.Brand, Para.d, Para.SigmaP_LMH) * Para.Rm;
            // Ts is the torque at which the bending stress 32·K·T/(π·d³) used in Strength_Check
            // reaches SigmaS. FaiS is the matching twist angle.
            Para.Ts = Math.PI * Math.Pow(Para.d, 3) * Para.SigmaS / (32 * Para.K);
            Para.FaiS = Para.Ts / Para.Tp;
            if (Para.TD) { Para.AlphaS = Para.Alpha0 - Para.FaiS; } else { Para.AlphaS = Para.Alpha0 + Para.FaiS; }
            // The limit stress depends on LoadType. Values other than 1, 2 and 3 leave SigmaJ
            // unchanged from before the call.
            switch (Para.LoadType)
            {
                case 3:
                    Para.SigmaJ = 0;
                    break;
                case 2:
                    Para.SigmaJ = 0.625 * Para.Rm;
                    break;
                case 1:
                    Para.SigmaJ = 0.8 * Para.Rm;
                    break;
            }
            Para.Tj = Math.PI * Math.Pow(Para.d, 3) * Para.SigmaJ / (32 * Para.K);
            Para.FaiJ = Para.Tj / Para.Tp;
            if (Para.TD) { Para.AlphaJ = Para.Alpha0 - Para.FaiJ; } else { Para.AlphaJ = Para.Alpha0 + Para.FaiJ; }
            // Energy stored at the working end point: the torque times the angle in radians,
            // halved.
            Para.W2 = Para.T2 * (Para.Fai2 * Math.PI / 180) / 2;
            Para.S = Math.PI * Math.Pow(Para.d, 2) / 4;
            Para.V = Para.S * Para.L;
            // The mass is the wire volume times Rou, scaled by 1/1000.
            Para.m = Para.V * Para.Rou / (1000);
            if (Para.TD)
            {
                // When TD is set, the inner diameter is first reduced by the amount by which the
                // coils tighten at FaiS, and 90% of the result is kept to two decimals.
                Para.Dg = Math.Round(0.9 * (Para.D1 - Para.FaiS * Para.D / (360 * Para.n)), 2);
            }
            else
            {
                Para.Dg = Math.Round(0.9 * Para.D1, 2);
            }
            if (Para.TD)
            {
                // The inner diameter after Fai2 winds in an extra Fai2/360 turns. For example, D =
                // 20, n = 5, Fai2 = 72 and d = 2 give 100/5.2 − 2 ≈ 17.23.
                Para.Dn = (Para.D * Para.n) / (Para.n + (Para.Fai2 / 360)) - Para.d;
            }
            else
            {
                Para.Dn = Para.D1;
            }
            // The checks run before the Head 3 values are doubled and before any conversion back
            // to forces. Their stresses, Nmin and coil warnings are therefore per side and in
            // torque.
            Strength_Check();
            CalcLife();
            Stability_Check();
            Check();
            Para.INFO += Check_d(Para.isCool, Para.Material, Para.Brand, Para.Hard, Para.d);

            //恢复参数
            if (Para.Head == 3)
            {
                Para.n *= 2; Para.T1 *= 2; Para.T2 *= 2; Para.Ta *= 2; Para.Tp *= 2; Para.Ts *= 2; Para.Tj *= 2; Para.W2 *= 2;
            }
            // A free angle of a full turn is shown as 0. The other absolute angles are shifted by
            // the same 360° so that their differences stay the same.
            if (Para.Alpha0 == 360)
            {
                Para.Alpha0 = 0;
                if (Para.Alpha1 != 0) { Para.Alpha1 -= 360; }
                if (Para.Alpha2 != 0) { Para.Alpha2 -= 360; }
                if (Para.AlphaA != 0) { Para.AlphaA -= 360; }
                Para.AlphaS -= 360;
                Para.AlphaJ -= 360;
            }
            // Torques go back to forces through D/2 for Head 2, R3 for Head 3 and R1 otherwise.
            if (!Para.LoadInputType)
            {
                if (Para.Head == 2)
                {
                    Para.T1 = Para.T1 / (Para.D / 2);
                    Para.T2 = Para.T2 / (Para.D / 2);
                    Para.Ta = Para.Ta / (Para.D / 2);
                    Para.Ts = Para.Ts / (Para.D / 2);
                    // Ts and Tj are turned into forces as well, so that all load results use the
                    // unit the user entered.
                    Para.Tj = Para.Tj / (Para.D / 2);
                }
                else if (Para.Head == 3)
                {
                    Para.T1 = Para.T1 / Para.R3;
                    Para.T2 = Para.T2 / Para.R3;
                    Para.Ta = Para.Ta / Para.R3;
                    Para.Ts = Para.Ts / Para.R3;
                    Para.Tj = Para.Tj / Para.R3;
                }
                else
                {
                    Para.T1 = Para.T1 / Para.R1;
                    Para.T2 = Para.T2 / Para.R1;
                    Para.Ta = Para.Ta / Para.R1;
                    Para.Ts = Para.Ts / Para.R1;
                    Para.Tj = Para.Tj / Para.R1;
                }
            }
            return true;
        }

        private void Strength_Check()
        {
            // Stresses use 32·K·T/(π·d³). Gama values are their ratios to Rm. For example, K =
            // 1.14, T = 1000 and d = 3 give about 13.8 per unit of torque.
            if (Para.Ta > 0)
            {
                Para.SigmaA = 32 * Para.K * Para.Ta / (Math.PI * Math.Pow(Para.d, 3));
                Para.GamaA = Para.SigmaA / Para.Rm;
            }
            // With no working torques only the Ta stress is set, and the safety factor is skipped.
            if (Para.T2 == 0 && Para.T1 == 0) { return; }
            Para.Sigma2 = 32 * Para.K * Para.T2 / (Math.PI * Math.Pow(Para.d, 3));
            Para.Gama2 = Para.Sigma2 / Para.Rm;
            if (Para.T1 > 0)
            {
                Para.Sigma1 = 32 * Para.K * Para.T1 / (Math.PI * Math.Pow(Para.d, 3));
                Para.Gama1 = Para.Sigma1 / Para.Rm;
                // Gama is only set when a preload exists. Without one, Gama1 keeps whatever value
                // it had before, and CalcLife reads that value.
                Para.Gama = Para.Sigma1 / Para.Sigma2;
            }

            // The static safety factor is the allowed stress SigmaS over the working stress
            // Sigma2, compared with the configured minimum Smin.
            double value01 = 材料数据.FindTaoS(Para.isCool, "TS", Para.Material, Para.Brand, Para.d, Para.SigmaP_LMH) * Para.Rm / Para.Sigma2;
            if (value01 >= 参数设置.Smin)
            {
                Para.Sj = string.Format("满足:{0:F2}>", value01) + 参数设置.SRw;
            }
            else
            {
                Para.Sj = string.Format("不满足:{0:F2}<", value01) + 参数设置.SRw;
                if (Para.LoadInputType)
                {
                    Para.INFO += "静安全系数不满足，解决方法：a）同时增大簧丝直径d和弹簧中径D；b）减小ψ2或T2；c）使用更高强度的材料。" + Environment.NewLine;
                }
                else
                {
                    Para.INFO += "静安全系数不满足，解决方法：a）同时增大簧丝直径d和弹簧中径D；b）减小ψ2或F2；c）使用更高强度的材料。" + Environment.NewLine;
                }
            }
        }

        protected override double CalcB(double b, double Gama1)
        {
            // Scales b by the preload ratio: Gama1 = 0 returns b, and Gama1 = 1 returns 1. Each
            // life threshold therefore rises as the stress range narrows.
            return (1 - b) * Gama1 + b;
        }

        protected void CalcLife()
        {
            double value00, value01, value02, value03, value04, value05, value06, value07;
            // The eight thresholds divide the working stress ratio Gama2 into life bands. A higher
            // Gama2 gives a shorter life.
            value00 = CalcB(0.48, Para.Gama1);
            value01 = CalcB(0.51125, Para.Gama1);
            value02 = CalcB(0.53625, Para.Gama1);
            value03 = CalcB(0.5625, Para.Gama1);
            value04 = CalcB(0.59, Para.Gama1);
            value05 = CalcB(0.619, Para.Gama1);
            value06 = CalcB(0.658, Para.Gama1);
            value07 = CalcB(0.7, Para.Gama1);
            double value10;
            if (Para.Gama2 > 0.7)
            {
                Para.Life = "<1万次(耐疲劳钢丝)";
                return;
            }
            if (Para.Gama2 < value00)
            {
                Para.Life = ">1千万次(耐疲劳钢丝)";
                return;
            }
            if (Para.Gama2 <= value01)
            {
                // Within a band the life is interpolated linearly. For example, with Gama1 = 0 and
                // Gama2 = 0.5: (0.51125 − 0.5)/0.03125·9 + 1 = 4.24 in the millions band. A result
                // of 10 is shown as 1 in the next decade.
                value10 = Math.Round((value01 - Para.Gama2) / (value01 - value00) * (10 - 1) + 1, 2);
                if (value10 < 10)
                {
                    Para.Life = value10.ToString() + "百万次(耐疲劳钢丝)";
                }
                else
                {
                    Para.Life = Math.Round(value10 / 10, 2).ToString() + "千万次(耐疲劳钢丝)";
                }
                return;
            }
            if (Para.Gama2 <= value02)
            {
                value10 = Math.Round((value02 - Para.Gama2) / (value02 - value01) * (10 - 1) + 1, 2);
                if (value10 < 10)
                {
                    Para.Life = value10.ToString() + "十万次(耐疲劳钢丝)";
                }
                else
                {
                    Para.Life = Math.Round(value10 / 10, 2).ToString() + "百万次(耐疲劳钢丝)";
                }
                return;
            }
            if (Para.Gama2 <= value03)
            {
                // In this band the scale starts at 5 and not at 1, so the low edge gives 50,000
                // cycles and the high edge gives 100,000.
                value10 = Math.Round((value03 - Para.Gama2) / (value03 - value02) * (10 - 5) + 5, 2);
                if (value10 < 10)
                {
                    Para.Life = value10.ToString() + "万次(耐疲劳钢丝)";
                }
                else
                {
                    Para.Life = Math.Round(value10 / 10, 2).ToString() + "十万次(耐疲劳钢丝)";
                }
                return;
            }
            if (Para.Gama2 <= value04)
            {
                // From here each band spans one step of ten thousand cycles: 4–5, 3–4, 2–3 and
                // 1–2, going down as Gama2 rises.
                value10 = Math.Round((value04 - Para.Gama2) / (value04 - value03) + 4, 2);
                Para.Life = value10.ToString() + "万次(耐疲劳钢丝)";
                return;
            }
            if (Para.Gama2 <= value05)
            {
                value10 = Math.Round((value05 - Para.Gama2) / (value05 - value04) + 3, 2);
                Para.Life = value10.ToString() + "万次(耐疲劳钢丝)";
                return;
            }
            if (Para.Gama2 <= value06)
            {
                value10 = Math.Round((value06 - Para.Gama2) / (value06 - value05) + 2, 2);
                Para.Life = value10.ToString() + "万次(耐疲劳钢丝)";
                return;
            }
            if (Para.Gama2 <= value07)
            {
                value10 = Math.Round((value07 - Para.Gama2) / (value07 - value06) + 1, 2);
                Para.Life = value10.ToString() + "万次(耐疲劳钢丝)";
                return;
            }
            Para.Life = "<1万次(耐疲劳钢丝)";
        }

        private void Stability_Check()
        {
            if (Para.AlphaJ < 123)
            {
                Para.St = "合格:Fj<123°";
                return;
            }
            // At or above 123° the minimum coil count grows with the fourth power of the angle.
            // For example, AlphaJ = 246.2 gives Nmin = 16, which n must exceed.
            double value01 = Math.Pow(Para.AlphaJ / 123.1, 4);
            if (value01 < Para.n)
            {
                Para.St = string.Format("合格:Nmin={0:F2}<n={1:F2}", value01, Para.n);
            }
            else
            {
                Para.St = string.Format("不合格:Nmin={0:F2}>n={1:F2}", value01, Para.n);
                Para.INFO += "稳定性不合格。" + Environment.NewLine;
            }
        }

        private void Check()
        {
            // For Head 3, n is still halved at this point, so the limit of 3 applies to each side.
            if (Para.Head == 3 && Para.n < 3)
            {
                Para.INFO += "为避免载荷偏心引起过大的附加力，平列双扭弹簧两边有效圈数n一般各不少于3圈，最少各不少于2圈。" + Environment.NewLine;
            }
            else if (Para.n < 3)
            {
                Para.INFO += "为避免载荷偏心引起过大的附加力，有效圈数n一般不少于3圈，最少不少于2圈。" + Environment.NewLine;
            }
            if (Para.T2 > 0)
            {
                // The working range is given as fractions of the limit torque Ts, rounded half
                // away from zero. Without a preload only T2/Ts is tested against both bounds.
                double value01 = Math.Round(Para.T1 / Para.Ts, 2, MidpointRounding.AwayFromZero);
                double value02 = Math.Round(Para.T2 / Para.Ts, 2, MidpointRounding.AwayFromZero);
                Para.Rw = string.Format("{0:F2}～{1:F2}", value01, value02);
                if (Para.T1 > 0)
                {
                    if (value01 < 0.2 || value02 > 0.8)
                    {
                        Para.INFO += "弹簧工作时不在稳定范围：0.2Ts<T1<T2<0.8Ts。" + Environment.NewLine;
                    }
                }
                else
                {
                    if (value02 < 0.2 || value02 > 0.8)
                    {
                        Para.INFO += "弹簧工作时不在稳定范围：0.2Ts<T1<T2<0.8Ts。" + Environment.NewLine;
                    }
                }
            }
            // Check_C returns an empty string when the index is acceptable, and a message is added
            // only otherwise.
            string result = Check_C(Para.d, Para.C, Para.SectionShape);
            if (result.Length > 0) { Para.INFO += result + Environment.NewLine; }
        }
        #endregion
    }
}
