/*
 * Sizes a wave spring from a partial set of inputs held in one shared WS_Parameters object,
 * filling in whichever of geometry, turn count, thickness, wave height, loads and heights were
 * left unset. Calculation is the only public entry point. It normalises the inputs and solves the
 * unknowns in TryCal. It then recomputes stiffness from geometry and derives working heights and
 * loads, developed length, mass, stresses, the solid state, the test load, safety factors, a life
 * estimate and range checks. Every helper reads and writes Para directly, so the order of calls in
 * Calculation matters: each step consumes fields set by earlier ones. Problems are reported by
 * appending lines to Para.INFO, and a false return means the run stopped early.
 */
using System;
using static System.Math;
using static 机械设计.Const;
using static 机械设计.材料数据;

namespace 机械设计
{
    public class WaveSpring
    {
        //波形弹簧基础类
        public WS_Parameters Para;//参数对象
        /// <summary>
        /// 波形弹簧对象
        /// </summary>
        /// <param name="para"></param>
        public WaveSpring(WS_Parameters para)
        {
            // The object is held by reference and modified in place; every computed value and
            // every message ends up in it.
            Para = para;
        }

        /// <summary>
        /// Normalises Nw, sets K, orders the two load/height pairs and rejects impossible heights;
        /// on failure it returns false with a line added to INFO. Cal_K has to come after the Nw
        /// rounding because its bands assume Nw is an integer or a half-integer.
        /// </summary>
        private bool Check_Para()
        {
            if (Para.StructuralType < 4)//宽幅单向、双向、交错弹簧波数通常取整数
            {
                // Math.Round without a mode rounds halves to even, so 2.5 becomes 2 and 3.5
                // becomes 4.
                Para.Nw = Round(Para.Nw);
            }
            else//其它结构的波数取半整数
            {
                // Floor plus one half turns any input into a half-integer, e.g. 4.9 → 4.5 and 5 →
                // 5.5; an input of 0 becomes 0.5 and passes the check below.
                Para.Nw = Floor(Para.Nw) + 0.5;
            }
            // For types below 4 an input such as 0.4 rounds to 0 and is rejected here.
            if (Para.Nw <= 0){Para.INFO += "请输入波数Nw。" + Environment.NewLine;return false;}
            Cal_K();
            // Swap is called when F1 exceeds F2, matching the convention F1 ≤ F2 behind the
            // two-point rate (F2 − F1)/(H1 − H2) in TryCal.
            if (Para.F1 > Para.F2) {Swap(ref Para.F1,ref Para.F2);}
            // Heights follow the opposite order, H1 ≥ H2. The call also fires when only H1 was
            // entered, moving the lone height into H2, which TryCal and Check treat as the primary
            // working point.
            if (Para.H1>0 && Para.H2>0 && Para.H1<Para.H2 || Para.H1 > 0 && Para.H2==0){Swap(ref Para.H1, ref Para.H2);}//接触前高度，应大于压缩后高度
            // n1 may still be zero here when n is to be solved later; the bound is then zero and
            // neither height check can fail.
            if (Para.H1 > 0 && Para.H1 < Para.t * Para.n1){ Para.INFO += "工作高度应大于材料厚度t×总圈数n1。" + Environment.NewLine; return false; }
            if (Para.H2 > 0 && Para.H2 < Para.t * Para.n1) { Para.INFO += "工作高度应大于材料厚度t×总圈数n1。" + Environment.NewLine; return false; }
            return true;
        }

        /// <summary>
        /// Spring rate from the current geometry, t, Nw, E and K. For section 0, types 0–2 share
        /// one formula and type 3 multiplies it by n; types 4–6 use the K-based formula divided by
        /// n, so doubling n halves the rate. Section 1 uses the developed length L instead of
        /// diameters, with a separate t⁴ form when Nw ≤ 1. An unknown type or shape gives NaN,
        /// which then carries into every value derived from Fp.
        /// </summary>
        private double Cal_Fp()
        {
            //计算弹簧刚度
            switch (Para.SectionShape)
            {
                case 0://圆截面
                    switch (Para.StructuralType)
                    {
                        case 0://宽幅单项带锁底
                            return 16 * Para.E * Para.b * Pow(Para.t, 3) * Pow(Para.Nw, 4) * Para.D1 / (Pow(PI * Para.D, 3) * Para.D2);
                        case 1://宽幅单项
                            return 16 * Para.E * Para.b * Pow(Para.t, 3) * Pow(Para.Nw, 4) * Para.D1 / (Pow(PI * Para.D, 3) * Para.D2);
                        case 2:
                            return 16 * Para.E * Para.b * Pow(Para.t, 3) * Pow(Para.Nw, 4) * Para.D1 / (Pow(PI * Para.D, 3) * Para.D2);
                        case 3:
                            return Para.n * 16 * Para.E * Para.b * Pow(Para.t, 3) * Pow(Para.Nw, 4) * Para.D1 / (Pow(PI * Para.D, 3) * Para.D2);
                        case 4:
                            return Para.E * Para.b * Pow(Para.t, 3) * Pow(Para.Nw, 4) * Para.D2 / (Para.n * Para.K * Pow(Para.D, 3) * Para.D1);
                        case 5:
                            return Para.E * Para.b * Pow(Para.t, 3) * Pow(Para.Nw, 4) * Para.D2 / (Para.n * Para.K * Pow(Para.D, 3) * Para.D1);
                        case 6:
                            return Para.E * Para.b * Pow(Para.t, 3) * Pow(Para.Nw, 4) * Para.D2 / (Para.n * Para.K * Pow(Para.D, 3) * Para.D1);
                        default:
                            return double.NaN;
                    }
                case 1://扁平线截面
                    if (Para.Nw > 1)
                    {
                        return 16 * Para.E * Para.b * Pow(Para.t, 3) * Pow(Para.Nw, 4) / Pow(Para.L, 3);
                    }
                    else
                    {
                        return 4 * Para.E * Para.b * Pow(Para.t, 4) / Pow(Para.L, 3);
                    }
                default:
                    return double.NaN;
            }
        }

        /// <summary>
        /// Rate of a single element. For types 0–2 it uses the K-based formula without n, type 3
        /// multiplies by n and types 4–5 divide by n. Type 6 has no case and yields NaN. The
        /// flat-section branch is the same as in Cal_Fp.
        /// </summary>
        private double Cal_Fp1()
        {
            switch (Para.SectionShape)//计算1个弹簧刚度
            {
                case 0:
                    switch (Para.StructuralType)
                    {
                        case 0://宽幅单项带锁底
                            return Para.E * Para.b * Pow(Para.t, 3) * Pow(Para.Nw, 4) * Para.D2 / (Para.K * Pow(Para.D, 3) * Para.D1);
                        case 1://宽幅单项
                            return Para.E * Para.b * Pow(Para.t, 3) * Pow(Para.Nw, 4) * Para.D2 / (Para.K * Pow(Para.D, 3) * Para.D1);
                        case 2:
                            return Para.E * Para.b * Pow(Para.t, 3) * Pow(Para.Nw, 4) * Para.D2 / (Para.K * Pow(Para.D, 3) * Para.D1);
                        case 3:
                            return Para.n * Para.E * Para.b * Pow(Para.t, 3) * Pow(Para.Nw, 4) * Para.D2 / (Para.K * Pow(Para.D, 3) * Para.D1);
                        case 4:
                            return Para.E * Para.b * Pow(Para.t, 3) * Pow(Para.Nw, 4) * Para.D2 / (Para.n * Para.K * Pow(Para.D, 3) * Para.D1);
                        case 5:
                            return Para.E * Para.b * Pow(Para.t, 3) * Pow(Para.Nw, 4) * Para.D2 / (Para.n * Para.K * Pow(Para.D, 3) * Para.D1);
                        default:
                            return double.NaN;
                    }
                case 1:
                    if (Para.Nw > 1)
                    {
                        return 16 * Para.E * Para.b * Pow(Para.t, 3) * Pow(Para.Nw, 4) / Pow(Para.L, 3);
                    }
                    else
                    {
                        return 4 * Para.E * Para.b * Pow(Para.t, 4) / Pow(Para.L, 3);
                    }
                default:
                    return double.NaN;
            }
        }


        /// <summary>
        /// Wide types 0–3 use the sin(π/(2Nw)) formula, with type 3 scaled by n; narrow types 4–6
        /// use 4b(tNw)²σ/(3πD). SectionShape is not consulted, and a type outside 0–6 returns 0.
        /// </summary>
        private double Cal_F(double Sigma)
        {
            //已知应力计算载荷
            switch (Para.StructuralType)
            {
                case 0://宽幅单项带锁底波形弹簧
                    // Load for a given stress. For every type this is the inverse of
                    // Cal_Sigma. Cal_Fs uses it to turn the test stress into a test load.
                    return 2 * Para.b * Pow(Para.t, 2) * Para.Nw * Sigma / (3 * Para.D * Sin(PI / (2 * Para.Nw)));
                case 1://宽幅单项波形弹簧
                    return 2 * Para.b * Pow(Para.t, 2) * Para.Nw * Sigma / (3 * Para.D * Sin(PI / (2 * Para.Nw)));
                case 2://宽幅双向波形弹簧
                    return 2 * Para.b * Pow(Para.t, 2) * Para.Nw * Sigma / (3 * Para.D * Sin(PI / (2 * Para.Nw)));
                case 3://宽幅交错组合波形弹簧
                    return Para.n * 2 * Para.b * Pow(Para.t, 2) * Para.Nw * Sigma / (3 * Para.D * Sin(PI / (2 * Para.Nw)));

                case 4://窄幅单向波形弹簧
                    return 4 * Para.b * Pow(Para.t * Para.Nw, 2) * Sigma / (3 * PI * Para.D);
                case 5://窄幅双向波形弹簧
                    return 4 * Para.b * Pow(Para.t * Para.Nw, 2) * Sigma / (3 * PI * Para.D);
                case 6://窄幅组合波形弹簧
                    return 4 * Para.b * Pow(Para.t * Para.Nw, 2) * Sigma / (3 * PI * Para.D);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Per-element load for a stress. Every type uses the narrow-band formula and only type 3
        /// is scaled by n; Cal_Sigma1 is its exact inverse, case by case.
        /// </summary>
        private double Cal_F1(double Sigma)
        {
            //已知应力计算1个弹簧件受到的载荷
            switch (Para.StructuralType)
            {
                case 0://宽幅单项带锁底波形弹簧
                    return 4 * Para.b * Pow(Para.t * Para.Nw, 2) * Sigma / (3 * PI * Para.D);
                case 1://宽幅单项波形弹簧
                    return 4 * Para.b * Pow(Para.t * Para.Nw, 2) * Sigma / (3 * PI * Para.D);
                case 2://宽幅双向波形弹簧
                    return 4 * Para.b * Pow(Para.t * Para.Nw, 2) * Sigma / (3 * PI * Para.D);

                case 3://宽幅交错组合波形弹簧
                    return Para.n * 4 * Para.b * Pow(Para.t * Para.Nw, 2) * Sigma / (3 * PI * Para.D);

                case 4://窄幅单向波形弹簧
                    return 4 * Para.b * Pow(Para.t * Para.Nw, 2) * Sigma / (3 * PI * Para.D);
                case 5://窄幅双向波形弹簧
                    return 4 * Para.b * Pow(Para.t * Para.Nw, 2) * Sigma / (3 * PI * Para.D);
                case 6://窄幅组合波形弹簧
                    return 4 * Para.b * Pow(Para.t * Para.Nw, 2) * Sigma / (3 * PI * Para.D);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Bending stress for load F. For wide types the sine term shrinks as Nw grows: Nw = 4
        /// gives sin(π/8) ≈ 0.383, so σ = 3·F·D·0.383/(8·b·t²). Section 1 uses the beam form
        /// 3FL/(2bt²). An unknown type or shape returns 0, which later checks read as zero stress.
        /// </summary>
        private double Cal_Sigma(double F)
        {
            //已知载荷计算应力
            switch (Para.SectionShape)
            {
                case 0:
                    switch (Para.StructuralType)
                    {
                        case 0://宽幅单项带锁底波形弹簧
                            return 3 * F * Para.D * Sin(PI / (2 * Para.Nw)) / (2 * Para.b * Pow(Para.t, 2) * Para.Nw);
                        case 1://宽幅单项波形弹簧
                            return 3 * F * Para.D * Sin(PI / (2 * Para.Nw)) / (2 * Para.b * Pow(Para.t, 2) * Para.Nw);
                        case 2://宽幅双向波形弹簧
                            return 3 * F * Para.D * Sin(PI / (2 * Para.Nw)) / (2 * Para.b * Pow(Para.t, 2) * Para.Nw);
                        case 3://宽幅交错组合波形弹簧
                            return 3 * F * Para.D * Sin(PI / (2 * Para.Nw)) / (Para.n * 2 * Para.b * Pow(Para.t, 2) * Para.Nw);

                        case 4://窄幅单向波形弹簧
                            return 3 * PI * Para.D * F / (4 * Para.b * Pow(Para.t * Para.Nw, 2));
                        case 5://窄幅双向波形弹簧
                            return 3 * PI * Para.D * F / (4 * Para.b * Pow(Para.t * Para.Nw, 2));
                        case 6://窄幅组合波形弹簧
                            return 3 * PI * Para.D * F / (4 * Para.b * Pow(Para.t * Para.Nw, 2));
                        default:
                            return 0;
                    }
                case 1:
                    return 3 * F * Para.L / (2 * Para.b * Pow(Para.t, 2));
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Per-element stress using the narrow-band formula for every type, with only type 3
        /// divided by n.
        /// </summary>
        private double Cal_Sigma1(double F)
        {
            //已知载荷计算应力
            switch (Para.SectionShape)
            {
                case 0:
                    switch (Para.StructuralType)
                    {
                        case 0://宽幅单项带锁底波形弹簧
                            return 3 * PI * Para.D * F / (4 * Para.b * Pow(Para.t * Para.Nw, 2));
                        case 1://宽幅单项波形弹簧
                            return 3 * PI * Para.D * F / (4 * Para.b * Pow(Para.t * Para.Nw, 2));
                        case 2://宽幅双向波形弹簧
                            return 3 * PI * Para.D * F / (4 * Para.b * Pow(Para.t * Para.Nw, 2));
                        case 3://宽幅交错组合波形弹簧
                            return 3 * PI * Para.D * F / (Para.n * 4 * Para.b * Pow(Para.t * Para.Nw, 2));

                        case 4://窄幅单向波形弹簧
                            return 3 * PI * Para.D * F / (4 * Para.b * Pow(Para.t * Para.Nw, 2));
                        case 5://窄幅双向波形弹簧
                            return 3 * PI * Para.D * F / (4 * Para.b * Pow(Para.t * Para.Nw, 2));
                        case 6://窄幅组合波形弹簧
                            return 3 * PI * Para.D * F / (4 * Para.b * Pow(Para.t * Para.Nw, 2));
                        default:
                            return 0;
                    }
                case 1:
                    return 3 * F * Para.L / (2 * Para.b * Pow(Para.t, 2));
                default:
                    return 0;
            }
        }

        //计算弹簧直径
        private void Cal_D1()
        {
            // Finds the inner diameter D1 for a known outer D2 and target rate Fp. It steps D1
            // down from D2 in 0.01 steps, updating D and b each time, until the mismatch |Cal_Fp −
            // Fp| stops falling. The last step is then undone, so D1 sits at the first minimum
            // found. Example: mismatches of 40, 25, 10 and 12 over four steps leave D1 at D2 −
            // 0.03.
            Para.D1 = Para.D2;
            double AddD1 = 0.01;
            // Starting at MaxValue accepts the first step. If Cal_Fp yields NaN, the comparison
            // fails at once and D1 returns to D2 with b = 0.
            double Last = double.MaxValue;
            double Fp0 = 0;
            bool Flag = true;
            do
            {
                Para.D1 -= AddD1;
                Para.D = (Para.D2 + Para.D1) / 2;
                Para.b = (Para.D2 - Para.D1) / 2;
                Fp0 = Abs(Cal_Fp() - Para.Fp);
                if (Fp0 < Last)
                {
                    Last = Fp0;
                }
                else
                {
                    Flag = false;
                    Para.D1 += AddD1;
                    Para.D = (Para.D2 + Para.D1) / 2;
                    Para.b = (Para.D2 - Para.D1) / 2;
                    break;
                }
            }
            while (Flag);
        }

        private void Cal_D2()
        {
            // Mirror of Cal_D1: steps D2 up from D1 in 0.01 increments and keeps the last value
            // before |Cal_Fp − Fp| stops decreasing, so the result has a resolution of 0.01 in the
            // diameter units held in Para.
            Para.D2 = Para.D1;
            double AddD = 0.01;
            double Last = double.MaxValue;
            double Fp0 = 0;
            bool Flag = true;
            do
            {
                Para.D2 += AddD;
                Para.D = (Para.D2 + Para.D1) / 2;
                Para.b = (Para.D2 - Para.D1) / 2;
                Fp0 = Abs(Cal_Fp() - Para.Fp);
                if (Fp0 < Last)
                {
                    Last = Fp0;
                }
                else
                {
                    Flag = false;
                    Para.D2 -= AddD;
                    Para.D = (Para.D2 + Para.D1) / 2;
                    Para.b = (Para.D2 - Para.D1) / 2;
                    break;
                }
            }
            while (Flag);
        }

        //计算系数K
        private void Cal_K()
        {
            // Piecewise K by wave count. Because Check_Para leaves Nw an integer or half-integer,
            // no value falls between 9.5 and 10, so the last test covers the rest; e.g. Nw = 7
            // gives 2.3 and Nw = 12 gives 2.13.
            if (Para.Nw <= 4){Para.K = 3.88;return;}
            if (Para.Nw <= 6.5){ Para.K = 2.9; return;}
            if (Para.Nw <= 9.5){Para.K = 2.3;return;}
            if (Para.Nw >= 10){Para.K = 2.13;}
        }
        //计算叠并波圈数或扇区数nz
        private void Cal_nz()
        {
            // nz is nonzero only for types 5 (2) and 6 (1); other listed types get 0, and a type
            // outside 0–6 leaves the field unchanged. Cal_H0, Cal_Hw, Cal_L and the n1 sum in
            // TryCal read it, so it must run before TryCal, as it does in Calculation.
            switch (Para.StructuralType)
            {
                case 0:
                    Para.nz = 0; break;
                case 1:
                    Para.nz = 0; break;
                case 2:
                    Para.nz = 0; break;
                case 3:
                    Para.nz = 0; break;

                case 4:
                    Para.nz = 0; break;
                case 5:
                    Para.nz = 2; break;
                case 6:
                    Para.nz = 1; break;
            }
        }
        //计算自由高度
        private void Cal_H0(int mode)
        {
            // Free height H0, rounded to 3 decimals. Mode 1 adds the deflection S2 to H2, mode 2
            // adds S1 to H1, and mode 3 builds it from the wave height Hw per type. For a
            // SectionShape other than 0, H0 is left as it was.
            switch (Para.SectionShape)
            {
                case 0:
                    switch (mode)
                    {
                        case 1:
                            Para.H0 = Round(Para.H2 + Para.S2, 3);
                            break;
                        case 2:
                            Para.H0 = Round(Para.H1 + Para.S1, 3);
                            break;
                        case 3:
                            switch (Para.StructuralType)
                            {
                                case 0:
                                    Para.H0 = Round(2 * Para.t + Para.Hw, 3);
                                    break;
                                case 1:
                                    Para.H0 = Round(1 * Para.t + Para.Hw, 3);
                                    break;
                                case 2:
                                    Para.H0 = Round(1 * Para.t + Para.Hw, 3);
                                    break;
                                case 3:
                                    Para.H0 = Round((Para.n + 0) * Para.t + Para.Hw, 3);
                                    break;

                                case 4:
                                    Para.H0 = Round(Para.n * (Para.t + Para.Hw), 3);
                                    break;
                                case 5:
                                    // Example: n = 3, t = 0.5, Hw = 1.5 and nz = 2 give 3·(0.5 +
                                    // 1.5) + 2·0.5 = 7.
                                    Para.H0 = Round(Para.n * (Para.t + Para.Hw) + Para.nz * Para.t, 3);
                                    break;
                                case 6:
                                    Para.H0 = Round(Para.n * (Para.t + Para.Hw) + Para.nz * Para.t, 3);
                                    break;
                                default:
                                    Para.H0 = 0;
                                    break;
                            }
                            break;
                    }
                    break;
                default:
                    break;
            }
        }
        //计算波高
        private void Cal_Hw()
        {
            // Inverse of Cal_H0 mode 3 per type, so a round trip returns the same Hw within the
            // 3-decimal rounding: H0 = 7 for type 5 with n = 3, t = 0.5 and nz = 2 gives (7 − 1)/3
            // − 0.5 = 1.5.
            switch (Para.SectionShape)
            {
                case 0:
                    switch (Para.StructuralType)
                    {
                        case 0:
                            Para.Hw = Round(Para.H0 - 2 * Para.t, 3);
                            break;
                        case 1:
                            Para.Hw = Round(Para.H0 - 1 * Para.t, 3);
                            break;
                        case 2:
                            Para.Hw = Round(Para.H0 - 1 * Para.t, 3);
                            break;
                        case 3:
                            Para.Hw = Round(Para.H0 - (Para.n + 0) * Para.t, 3);
                            break;

                        case 4:
                            Para.Hw = Round((Para.H0 - Para.nz * Para.t) / Para.n - Para.t, 3);
                            break;
                        case 5:
                            Para.Hw = Round((Para.H0 - Para.nz * Para.t) / Para.n - Para.t, 3);
                            break;
                        case 6:
                            Para.Hw = Round((Para.H0 - Para.nz * Para.t) / Para.n - Para.t, 3);
                            break;
                        default:
                            Para.Hw = 0;
                            break;
                    }
                    break;
                default:
                    break;
            }
        }


        //波形弹簧计算-尝试
        private bool TryCal()
        {
            
            // Picks a solving path from which inputs are positive. With n and both diameters
            // known, a known t leads either to H0 from Hw, or to Fp from geometry and H0 from one
            // load/height pair; an unknown t is solved from the two-point rate. With n known but a
            // diameter missing, the missing diameter is searched for. With n unknown, n is solved
            // from full data. Any other mix appends a message and returns false.
            if (Para.n > 0){//固有圈数非零
                if (Para.D2 > 0 && Para.D1 > 0){
                    Para.D = (Para.D2 + Para.D1) / 2;
                    Para.b = (Para.D2 - Para.D1) / 2;//计算宽幅
                    if (Para.t > 0){
                        // Without Hw the rate comes from geometry, so F2/Fp gives S2 and H0 = H2 +
                        // S2, and Hw then follows from Cal_Hw. F2 is used in preference to F1 when
                        // both are given.
                        if (Para.Hw <= 0){//先求F'
                            Para.Fp = Cal_Fp();
                            if (Para.F2 > 0)//压到接触则有F2
                            {
                                Para.S2 = Para.F2 / Para.Fp;
                                if (Para.H2>0){Cal_H0(1);Cal_Hw();}
                                else {Para.INFO += "请输入波高Hw或工作高度H2。" + Environment.NewLine;return false;}
                            }
                            else if (Para.F1 > 0)
                            {
                                Para.S1 = Para.F1 / Para.Fp;
                                if (Para.H1 > 0){Cal_H0(2);Cal_Hw();}
                                else {Para.INFO += "请输入波高Hw或工作高度H1。" + Environment.NewLine; return false;}
                            }
                            else{Para.INFO += "缺少计算参数，不能确定弹簧刚度。" + Environment.NewLine; return false;}
                        }else{ Cal_H0(3); }
                    }
                    else if( Para.Hw > 0 && Para.F1>0 && Para.H1>0 && Para.F2 > 0 && Para.H2 > 0)
                    {
                        // Two-point rate: F1 = 100 at H1 = 8 and F2 = 300 at H2 = 6 give Fp =
                        // 200/2 = 100. Equal heights make the division by zero yield an infinite
                        // or NaN rate.
                        Para.Fp = (Para.F2 - Para.F1) / (Para.H1 - Para.H2);
                        if (Para.StructuralType<4)
                        {
                            // Solves t as the cube root of the rate expression rearranged for t³,
                            // then rounds to 3 decimals. Types below 4 use the type-3 form with n,
                            // and the rest use the K form. Cal_H0(3) on the next step needs this
                            // t.
                            Para.t = Round(Pow(Para.Fp * Pow(PI * Para.D, 3) * Para.D2 / (Para.n * 16 * Para.E * Para.b * Pow(Para.Nw, 4) * Para.D1), 1.0 / 3.0), 3);
                        }
                        else
                        {
                            Para.t = Round(Pow(Para.Fp * Para.n * Para.K* Pow(Para.D, 3) * Para.D1 / (Para.E * Para.b * Pow(Para.Nw, 4) * Para.D2), 1.0 / 3.0), 3);
                        }
                        Cal_H0(3);
                    }
                    else {Para.INFO += "缺少计算参数，不能确定弹簧刚度。" + Environment.NewLine;return false;}
                }
                else if (Para.t > 0 && Para.Hw > 0 && Para.F1 > 0 && Para.H1 > 0 && Para.F2 > 0 && Para.H2 > 0)
                {
                    // Without both diameters, the rate comes from the two points and H0 from Hw;
                    // the known diameter then anchors the search for the other.
                    Para.Fp = (Para.F2 - Para.F1) / (Para.H1 - Para.H2);
                    Cal_H0(3);
                    if (Para.D2 > 0){
                        Cal_D1();
                    }
                    else if (Para.D1 > 0){
                        Cal_D2();
                    }
                    else {Para.INFO += "缺少计算参数，不能确定弹簧刚度。" + Environment.NewLine;return false;}
                }
                else{Para.INFO += "缺少计算参数，不能确定弹簧刚度。" + Environment.NewLine; return false;}
            }
            else if (Para.D2 > 0 && Para.D1 > 0 && Para.t > 0 && Para.Hw > 0 && Para.F1 > 0 && Para.H1 > 0 && Para.F2 > 0 && Para.H2 > 0)
            {
                // n unknown: the rate comes from the two points, and n comes from the stiffness
                // formula solved for n and rounded to a whole number.
                Para.D = (Para.D2 + Para.D1) / 2;
                Para.b = (Para.D2 - Para.D1) / 2;
                Para.Fp = (Para.F2 - Para.F1) / (Para.H1 - Para.H2);
                if (Para.StructuralType < 4)
                {
                    Para.n = Round(Para.Fp * Pow(PI * Para.D, 3) * Para.D2 / (16 * Para.E * Para.b * Pow(Para.t, 3) * Pow(Para.Nw, 4) * Para.D1));
                }
                else
                {
                    Para.n = Round(Para.E * Para.b * Pow(Para.t, 3) * Pow(Para.Nw, 4) * Para.D2 / (Para.Fp * Para.K * Pow(Para.D, 3) * Para.D1));
                }
                // Types 0–4 take n1 = n; types 5 and 6 add the nz overlap turns, and the two
                // remaining branches compute the same sum.
                if (Para.StructuralType < 5){Para.n1 = Para.n;}//总圈数
                else if (Para.StructuralType < 6) { Para.n1 = Para.n + Para.nz;}
                else { Para.n1 = Para.n + Para.nz; }
                Cal_H0(3);
            }
            else {Para.INFO += "缺少计算参数，不能确定弹簧刚度。" + Environment.NewLine;return false;}
            return true;
        }
        /// <summary>
        /// Returns true without computing anything, so for SectionShape 1 the values of D, b, L, H0
        /// and the other inputs reach the later steps exactly as entered.
        /// </summary>
        private bool Cal_CircularLine()
        {
            return true;
        }
        /// <summary>
        /// Arc-length integrand sqrt(1 + y′²) for the wave y = (Hw/2)·sin(2·Nw·x/D), whose slope is
        /// (Nw·Hw/D)·cos(2·Nw·x/D); x runs along the mean circumference.
        /// </summary>
        private double Fun(double x,double D)
        {
            return Pow(1 + Pow(Para.Nw * Para.Hw / D * Cos(2 * Para.Nw * x / D), 2), 0.5);
        }
        /// <summary>
        /// Composite Simpson over n panels of width h, each using its two ends and its midpoint.
        /// Midpoints weigh 4, shared interior ends 2 and the outer ends 1, all multiplied by h/6.
        /// </summary>
        private double Simpson(double D,double a,double b, int n=20)
        {
            double h = (b - a) / n;
            double Sum1 = Fun(a + 0.5 * h,D);
            double Sum2 = 0;
            for (int i = 1; i < n; i++)
            {
                Sum1+= Fun(a + i * h + 0.5 * h,D);
                Sum2+= Fun(a + i * h,D);
            }
            return h / 6 * (Fun(a,D) + 4 * Sum1 + 2 * Sum2 + Fun(b,D));
        }
        //以下是一个自适应的Simpson积分

        private double Adaptive_simpson(double D, double a, double b, double eps = 1e-6)
        {
            // Estimates the integral with one Simpson panel (S1) and with two half panels (S). If
            // the two differ by at most 15·eps, it returns S plus (S − S1)/15 as a Richardson
            // correction. Otherwise it recurses on each half with the same eps, so the tolerance
            // is not split between the halves.
            double c = a + (b - a) / 2;
            double S1= (Fun(a,D) + 4 * Fun(c,D) + Fun(b,D)) * (b - a) / 6;
            double Sum1 = Fun((a + c) / 2,D);
            double Sum2 = Fun(c,D);
            double Sum3 = Fun((c + b) / 2,D);
            double S = (Fun(a,D) + 4 * Sum1 + 2 * Sum2 + 4 * Sum3 + Fun(b,D)) * (b - a) / 12;
            if (Abs(S1 - S) <= 15 * eps)
                return S + (S - S1) / 15;
            else
                return Adaptive_simpson(D,a, c, eps) + Adaptive_simpson(D ,c, b, eps);
        }
        private void Cal_L()
        {
            // Integrates one half wave, from 0 to πD/(2Nw); 2Nw of them span the mean
            // circumference πD, giving the developed length of one turn. Example: Hw = 0 makes Fun
            // equal 1 everywhere, so lp = πD/(2Nw) and L = πD.
            double lp = Adaptive_simpson(Para.D,0, PI * Para.D / (2 * Para.Nw), 1e-6);
            Para.L = 2 * Para.Nw * lp ;//板材展开长度
            switch (Para.SectionShape)
            {
                case 0:
                    switch (Para.StructuralType)
                    {
                        case 0:
                            // Types 0 and 1 scale the length by Beta/360 of a turn, lengthening
                            // type 0 and shortening type 1; type 2 keeps one turn.
                            Para.L *= 1 + Para.Beta / 360;
                            break;
                        case 1:
                            Para.L *= 1 - Para.Beta / 360;
                            break;
                        case 2:
                            break;
                        case 3:
                            Para.L *= Para.n;
                            break;

                        case 4:
                            Para.L *= Para.n;
                            break;
                        case 5:
                            // Types 5 and 6 add nz flat rings of length πD each to the n waved
                            // turns.
                            Para.L = Para.L * Para.n + Para.nz * PI * Para.D;//nz视为叠并扇区数
                            break;
                        case 6:
                            Para.L = Para.L * Para.n + Para.nz * PI * Para.D;
                            break;
                        default:
                            Para.L = 0;
                            break;
                    }
                    break;
                default:
                    break;
            }
        }
        //求压并应力
        private void Cal_Fb()
        {
            // Solid state: Hb is the stacked material thickness, Sb = H0 − Hb is the travel to
            // solid, Fb is the load there at constant rate Fp, and SigmaB is its stress. Example:
            // the default case with n1 = 3 and t = 0.5 gives Hb = 2, so H0 = 6 leaves Sb = 4.
            switch (Para.StructuralType)
            {
                case 0:
                    Para.Hb = 2 * Para.t;//压并高度
                    break;
                case 1:
                    Para.Hb = Para.t;
                    break;
                case 2:
                    Para.Hb = Para.t;
                    break;
                default:
                    Para.Hb = (Para.n1 + 1) * Para.t;
                    break;
            }
            Para.Sb = Para.H0 - Para.Hb;//压并变形量
            Para.Fb = Para.Sb * Para.Fp;//压并载荷
            Para.SigmaB = Cal_Sigma(Para.Fb);//压并应力

            if (Para.StructuralType >= 3)
            {
                // For types 3 and above, each half wave is modelled as a circular arc with chord
                // Lw and rise f = Hw/2. R is that arc's radius from the chord–sagitta relation,
                // and Alpha is its half angle in degrees; both feed the approximate mounting
                // diameter Db.
                double Lw = PI * Para.D / (2 * Para.Nw);
                double f = Para.Hw / 2;
                double R = (4 * f * f + Lw * Lw) / (8 * f);
                double Alpha = Asin(Lw / (2 * R)) * 180 / PI;
                Para.Db = 0.02222 * R * Para.Nw * Alpha + Para.b;//计算安装直径近似解
            }
        }
        //计算实验应力
        private void Cal_Fs()
        {
            // Converts the allowable test stress (0.8·Rm, set in Calculation) into a test load.
            // Below the solid load, the test height follows linearly; otherwise every test value
            // is clamped to the solid values and a note is added. Cal_Fb must run first to supply
            // Fb, Sb, Hb and SigmaB.
            Para.SigmaS = Para.SigmaSP;//施加的试验应力
            Para.Fs = Cal_F(Para.SigmaS);
            if (Para.Fs < Para.Fb)
            {
                Para.Ss = Para.Fs / Para.Fp;
                Para.Hs = Para.H0 - Para.Ss;
            }
            else
            {
                Para.Fs = Para.Fb;
                Para.Ss = Para.Sb;
                Para.Hs = Para.Hb;
                Para.SigmaS = Para.SigmaB;
                Para.INFO += "许用试验应力计算的试验载荷Fs超过压并载荷Fb。" + Environment.NewLine;
            }
        }

        /// <summary>
        /// Safety ratios are stored as strings such as "满足:1.50&gt;1". The static ratio is
        /// Rm/Sigma2; when LoadType is false, a fatigue ratio SigmaSP/Sigma2 is added, which here
        /// equals 0.8 of the static ratio since Calculation sets SigmaSP = 0.8·Rm. Example: Rm =
        /// 1500 and Sigma2 = 1000 give 1.50 and 1.20.
        /// </summary>
        private void Strength_Check()
        {
            //安全许用检查
            if (Para.F2 > 0)
            {
                if (Para.LoadType)
                {
                    double Sj = (Para.Rm) / Para.Sigma2;
                    if (Sj >= 1){Para.Sj1 = $"满足:{Sj:f2}>"+1;}
                    else{Para.Sj1 = $"不满足:{Sj:f2}<" + 1;Para.INFO += "静安全系数不满足。" + Environment.NewLine;}
                }
                else
                {
                    double Sj = (Para.Rm) / Para.Sigma2;
                    if (Sj >= 1){Para.Sj1 = $"满足:{Sj:f2}>" + 1;}
                    else{Para.Sj1 = $"不满足:{Sj:f2}<" + 1;Para.INFO += "静安全系数不满足。" + Environment.NewLine;}

                    double Sp = Para.SigmaSP / Para.Sigma2;
                    if (Sp >= 1){Para.Sp = $"满足:{Sp:f2}>" + 1;}
                    else { Para.Sp = $"不满足:{Sp:f2}<" + 1; Para.INFO += "疲劳安全系数不满足。" + Environment.NewLine; }
                }
            }
            //寿命估算
            if (Para.F2 > 0 && Para.F1 > 0)
            {
                // Life is estimated from the stress ratio Gama, interpolated linearly inside each
                // band. The bands join up: 0.6 gives 10×10^4, and the next band starts at 1×10^5.
                // Example: Rm = 1500, Sigma1 = 500 and Sigma2 = 1000 give Gama = 0.5, in the
                // 0.49–0.55 band, so 5 + 2.5·0.01/0.06 ≈ 5.42×10^4.
                Para.Gama = (Para.Rm - Para.Sigma2) / (Para.Rm - Para.Sigma1);
                if (Para.Gama < 0.4){Para.Life = "<3×10^4";}
                else if (Para.Gama <= 0.49){double life = 3 + 2 * (Para.Gama - 0.40) / (0.49 - 0.4);Para.Life = $"≈{life:f2}×10^4";}
                else if (Para.Gama <= 0.55){double life = 5 + 2.5 * (Para.Gama - 0.49) / (0.55 - 0.49);Para.Life = $"≈{life:f2}×10^4";}
                else if (Para.Gama <= 0.6){double life = 7.5 + 2.5 * (Para.Gama - 0.55) / (0.6 - 0.55);Para.Life = $"≈{life:f2}×10^4";}
                else if (Para.Gama <= 0.67){double life = 1 + 1 * (Para.Gama - 0.6) / (0.67 - 0.6);Para.Life = $"≈{life:f2}×10^5";}
                else if (Para.Gama <= 0.70){double life = 2 + 8 * (Para.Gama - 0.67) / (0.70 - 0.67);Para.Life = $"≈{life:f2}×10^5";}
                else{Para.Life = ">1×10^6";}
            }
            // This check runs even when no working load was given.
            if (Para.SigmaB > Para.Rm) { Para.INFO += "压并应力超过了抗拉强度。" + Environment.NewLine; }
        }
        //型式设计的F1→F2~H1→H2移动
        private void Check()
        {
            // The spring index C = D/b is judged only for types 0, 3, 4 and 5.
            if ((Para.StructuralType == 0)||(Para.StructuralType == 3) || (Para.StructuralType == 4) || (Para.StructuralType == 5))
            {
                if (Para.C < 10) { Para.INFO += "旋绕比C=D/b宜不小于10。" + Environment.NewLine; }
            }
            if (Para.F2 > 0)
            {
                // Working loads are expressed as fractions of the test load Fs, rounded half away
                // from zero to 2 places. Example: Fs = 100, F1 = 20 and F2 = 60 give "0.20～0.60",
                // inside the 0.15–0.70 band. Without F1 only the F2 ratio is tested.
                double minF_ = Round(Para.F1 / Para.Fs, 2, MidpointRounding.AwayFromZero);
                double maxF_ = Round(Para.F2 / Para.Fs, 2, MidpointRounding.AwayFromZero);
                Para.Rw = $"{minF_:f2}～{maxF_:f2}";
                if(Para.F1 > 0){
                    if (minF_ < 0.15 || maxF_ > 0.70) { Para.INFO += "工作时不在稳定范围：0.15Fs<F1<F2<0.7Fs，刚度线性度不好。" + Environment.NewLine;}
                }
                else{ 
                    if ( maxF_ < 0.15 || maxF_ > 0.70) { Para.INFO += "工作时不在稳定范围：0.15Fs<F1<F2<0.7Fs，刚度线性度不好。" + Environment.NewLine;}
                }
                
            }
        }

        /// <summary>
        /// 波形弹簧计算方法
        /// </summary>
        /// <returns>成功返回true</returns>
        public bool Calculation()
        {
            //计算前检查数据，确定波数
            if (!Check_Para()) {return false;}
            //修饰系数
            Para.E *= Para.Kt; //计算叠并波圈数或扇区数nz
            // Runs after E is scaled by Kt and before TryCal, whose height formulas and n1 sum
            // read nz.
            Cal_nz();
            //计算前准备
            bool OK = false;
            // Only SectionShape 0 and 1 are solved; any other value fails without adding a line to
            // INFO.
            switch (Para.SectionShape){
                case 0:
                    OK = TryCal();
                    break;
                case 1:
                    OK = Cal_CircularLine();
                    break;
                default:
                    OK = false;
                    break;
            }
            //尝试计算判断能不能开始
            if (!OK){return false;}
            // C is computed from the final D and b; Check reads it.
            Para.C = Para.D / Para.b;
            //计算刚度
            Para.Fp = Cal_Fp();
            // An entered height takes precedence over an entered load: H1 > 0 recomputes F1 from
            // it, and F1 sets H1 only when H1 is not positive. The second point and the a point
            // below follow the same rule.
            if (Para.H1 > 0){
                Para.S1 = Para.H0 - Para.H1;
                Para.F1 = Para.S1 * Para.Fp;
            }
            else if (Para.F1 > 0){
                Para.S1 = Para.F1 / Para.Fp;
                Para.H1 = Para.H0 - Para.S1;
            }
            if (Para.H2 > 0){
                Para.S2 = Para.H0 - Para.H2;
                Para.F2 = Para.S2 * Para.Fp;
            }
            else if (Para.F2 > 0){
                Para.S2 = Para.F2 / Para.Fp;
                Para.H2 = Para.H0 - Para.S2;
            }

            if (Para.Ha > 0){
                Para.Sa = Para.H0 - Para.Ha;
                Para.Fa = Para.Sa * Para.Fp;
            }
            else if (Para.Fa > 0){
                Para.Sa = Para.Fa / Para.Fp;
                Para.Ha = Para.H0 - Para.Sa;
            }
            //计算行程
            if(Para.H1>0 && Para.H2 > 0){ Para.h = Para.H1 - Para.H2;}

            Cal_L();//计算弹簧板展开长度
            Para.S = Para.b * Para.t;//计算截面积
            Para.V = Para.S * Para.L;//弹簧材料的体积
            Para.m = Para.Rou * Para.V / 1000;//弹簧质量
            // Energy stored at the second point under the linear rate, ½·F2·S2; e.g. F2 = 300 with
            // S2 = 3 gives 450.
            Para.W2 = Para.F2 * Para.S2 / 2;//弹簧加载位置储存的能量
            //查取材料性能
            Para.Rm =WS_FindRm("WS",Para.Material,Para.Brand,Para.Hard,Para.t,Para.Rm_LMH) * Para.Ks;
            //试验应力
            Para.SigmaSP = 0.8 * Para.Rm;
            //计算3个应力
            Para.Sigma1 = Cal_Sigma(Para.F1); Para.Sigma2 = Cal_Sigma(Para.F2);
            Para.SigmaA = Cal_Sigma(Para.Fa);
            // Order matters: Cal_Fb sets the solid values Cal_Fs clamps to, and Cal_Fs sets the Fs
            // that Check divides by. Strength_Check reads Rm, SigmaSP, Sigma1, Sigma2 and SigmaB
            // set above.
            Cal_Fb();
            Cal_Fs();
            Strength_Check();
            Check();
            // A true result means the calculation finished; failed checks in Strength_Check and
            // Check only add lines to INFO.
            return true;
        }
    }
}
