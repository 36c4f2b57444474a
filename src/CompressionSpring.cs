/*
 * Sizes a helical spring from the loads, lengths and partial geometry held in Para, then derives
 * its free length, working points, load–deflection data and a series of checks, writing the
 * results and messages back into Para. Calculation scales G and E by Kt and dispatches on
 * SpringType to Calculation_Cylinder (type 1, where deflection is F/Fp) or to Calculation_Conical
 * (type 2, where load, deflection and stress go through a radius Ri that is found numerically).
 * Each path runs Check_Para, then a TryCalc_* loop that settles d, D and n until they stop
 * changing, then end turns, H0, working loads and lengths, and finally strength, stability,
 * resonance and advisory checks. Helpers pass most of their results through Para fields, so they
 * must run in the order the two paths use. Inverse relations are mostly solved by coarse-to-fine
 * stepping searches: each scans with a fixed step until the target is passed, backs off one step,
 * and repeats with a tenth of the step.
 */
using System;
using System.Linq;

namespace 机械设计
{
    /// <summary>
    /// 压缩弹簧
    /// </summary>
    public class CompressionSpring : HelicalSpring
    {
        /// <summary>
        /// Inputs and outputs share this object: methods read and overwrite its fields directly
        /// instead of passing values, so a field written by one step is the input of the next.
        /// Problems are reported by appending lines to Para.INFO, each ended with
        /// Environment.NewLine, and not by exceptions.
        /// </summary>
        public CS_Parameters Para;

        /// <summary>
        /// Only keeps the parameter object; nothing is checked or computed until Calculation runs.
        /// </summary>
        public CompressionSpring(CS_Parameters para)
        {
            this.Para = para;
        }

        /// <summary>
        /// 参数检查
        /// </summary>
        /// <returns></returns>
        private bool Check_Para()
        {
            #region 数值修正
            // Normalizes the inputs, then decides whether enough is known to size the spring. The
            // steps must stay in this order: loads and lengths are ordered first so later tests
            // can treat F2 as the larger load and H2 as the shorter length, then the stroke h is
            // reconciled, then D is compared with d, and only then does the shape switch decide.
            // F1 and F2 go to Const.Swap only when F1 is the larger.
            if (Para.F1 > Para.F2)
            {
                Const.Swap(ref Para.F1, ref Para.F2);
            }

            // && binds tighter than ||, so the pair is exchanged either when both lengths are
            // given with H1 the shorter, or when only H1 is given; e.g. H1 = 40, H2 = 0 becomes H1
            // = 0, H2 = 40, so a single positive length is handled as H2. Afterwards H1 ≥ H2
            // whenever both are positive.
            if (Para.H1 > 0 && Para.H2 > 0 && Para.H1 < Para.H2 || Para.H1 > 0 && Para.H2 == 0)
            {
                Const.Swap(ref Para.H1, ref Para.H2);
            }

            // A given stroke must agree with the two lengths when both exist; when only H2 exists
            // it fixes H0 = H2 + h instead, e.g. H2 = 30, h = 10 gives H0 = 40, overwriting any H0
            // entered. Otherwise h is kept as entered.
            if (Para.h > 0)
            {
                if (Para.H2 > 0 && Para.H1 > 0)
                {
                    // Agreement is tested to 0.001: H1 = 50 and H2 = 35 accept h = 15.0005 but
                    // reject h = 16, which ends the check with false.
                    if (Math.Abs(Para.h - (Para.H1 - Para.H2)) > 0.001)
                    {
                        Para.INFO += "输入行程与由工作长度计算的行程不一致。" + Environment.NewLine;
                        return false;
                    }
                }
                else
                {
                    if (Para.H2 > 0)
                    {
                        Para.H0 = Para.H2 + Para.h;
                    }
                }
            }
            else
            {
                // Without a stroke, h is derived from the lengths: H1 − H2 when H1 is the longer,
                // otherwise H0 − H2 when H0 exceeds H2; e.g. H1 = 0, H0 = 60, H2 = 45 give h = 15.
                // With no positive H2, h stays as entered.
                if (Para.H2 > 0)
                {
                    if (Para.H1 > Para.H2)
                    {
                        Para.h = Para.H1 - Para.H2;
                    }
                    else if (Para.H0 > Para.H2)
                    {
                        Para.h = Para.H0 - Para.H2;
                    }
                }
            }

            // D not above d ends the check with false for any SectionShape; only shapes 1 to 3 add
            // a message, each worded for its own section.
            if (Para.d > 0 && Para.D > 0 && Para.D <= Para.d)
            {
                switch (Para.SectionShape)
                {
                    case 1:
                        Para.INFO += "弹簧中径D应大于簧丝直径d。" + Environment.NewLine;
                        break;
                    case 2:
                        Para.INFO += "弹簧中径D应大于簧丝边长a。" + Environment.NewLine;
                        break;
                    case 3:
                        Para.INFO += "弹簧中径D应大于簧丝边长a。" + Environment.NewLine;
                        break;
                }
                return false;
            }
            #endregion

            // A shape passes at once when its full geometry is given (d, D and n, plus b for shape
            // 2). Otherwise the rate must come from loads and stroke: with both loads zero, or
            // with loads but no positive h, the check fails with a message.
            switch (Para.SectionShape)
            {
                case 1:
                    if (Para.d > 0 && Para.D > 0 && Para.n > 0)
                    {
                        return true;
                    }
                    else if (0 == Para.F1 && 0 == Para.F2)
                    {
                        Para.INFO += "请输入载荷或几何参数。" + Environment.NewLine;
                        return false;
                    }
                    else
                    {
                        // Fp is the load change per unit stroke: F1 = 100, F2 = 300, h = 20 give
                        // Fp = 10. Because the loads were ordered above, Fp is not negative when h
                        // is positive.
                        if (Para.h > 0)
                        {
                            Para.Fp = (Para.F2 - Para.F1) / Para.h;
                            return true;
                        }
                        else
                        {
                            Para.INFO += "请输入行程h或几何参数。" + Environment.NewLine;
                            return false;
                        }
                    }
                case 2:
                    if (Para.d > 0 && Para.b > 0 && Para.D > 0 && Para.n > 0)
                    {
                        return true;
                    }
                    else if (0 == Para.F1 && 0 == Para.F2)
                    {
                        Para.INFO += "请输入载荷。" + Environment.NewLine;
                        return false;
                    }
                    else
                    {
                        if (Para.h > 0)
                        {
                            Para.Fp = (Para.F2 - Para.F1) / Para.h;
                            return true;
                        }
                        else
                        {
                            Para.INFO += "请输入行程h。" + Environment.NewLine;
                            return false;
                        }
                    }
                // Shape 3 returns false here, so both calculation paths stop for it at this check;
                // unknown shape values fall through to false as well.
                case 3:
                    return false;
            }
            return false;
        }

        /// <summary>
        /// 工作圈数n修正
        /// </summary>
        /// <param name="n"></param>
        /// <param name="isRound"></param>
        public static void Spring_n_Round(ref double n, bool isRound)
        {
            // With isRound set and n positive, values above the last entry of 弹簧参数.Series_n_CS
            // become whole numbers with Math.Round, which rounds halves to even (12.5 gives 12),
            // while smaller values are handed with the series to Const.Nearest. With isRound set,
            // n ≤ 0 is left untouched. Without isRound, n is only cut to two decimals, e.g. 7.456
            // becomes 7.46.
            if (isRound)
            {
                if (n > 0)
                {
                    if (n > 弹簧参数.Series_n_CS.Last())
                    {
                        n = Math.Round(n);
                    }
                    else
                    {
                        Const.Nearest(ref n, ref 弹簧参数.Series_n_CS, true);
                    }
                }
            }
            else
            {
                n = Math.Round(n, 2);
            }
        }

        /// <summary>
        /// 剖面特性
        /// </summary>
        private void CrossSectionCharacteristic(double d, double b, double r)
        {
            // Copies the section properties of the current SectionShape into Para: shape 1 uses d
            // only and gives Ia and Ib the same value, shape 2 uses d and b, shape 3 uses d, b and
            // r. For any other shape Ia, Ib, Ip and Zt keep their previous values. This must run
            // before any formula that reads Para.Ip or Para.Zt.
            switch (Para.SectionShape)
            {
                case 1:
                    FilledCircleCharacteristic filledCircleCharacteristic = new FilledCircleCharacteristic(d);
                    this.Para.Ia = filledCircleCharacteristic.I;
                    this.Para.Ib = filledCircleCharacteristic.I;
                    this.Para.Ip = filledCircleCharacteristic.Ip;
                    this.Para.Zt = filledCircleCharacteristic.Zt;
                    break;
                case 2:
                    RectangleCharacteristic rectangleCharacteristic = new RectangleCharacteristic(d, b);
                    this.Para.Ia = rectangleCharacteristic.Ia;
                    this.Para.Ib = rectangleCharacteristic.Ib;
                    this.Para.Ip = rectangleCharacteristic.Ip;
                    this.Para.Zt = rectangleCharacteristic.Zt;
                    break;
                case 3:
                    FlatCharacteristic flatCharacteristic = new FlatCharacteristic(d, b, r);
                    this.Para.Ia = flatCharacteristic.Ia;
                    this.Para.Ib = flatCharacteristic.Ib;
                    this.Para.Ip = flatCharacteristic.Ip;
                    this.Para.Zt = flatCharacteristic.Zt;
                    break;
            }
        }

        /// <summary>
        /// 弹簧旋绕比计算
        /// </summary>
        /// <param name="R"></param>
        /// <returns></returns>
        private double Calc_C(double R = 0.0)
        {
            // Type 1 returns D/d, e.g. 30/4 = 7.5. Type 2 returns 2R/d for the radius the caller
            // passes, e.g. R = 20, d = 4 give 10; with the default R = 0 it is 0. Any other
            // SpringType gives 0. The result feeds Calc_K.
            switch (this.Para.SpringType)
            {
                case 1:
                    return this.Para.D / this.Para.d;
                case 2:
                    return 2.0 * R / this.Para.d;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// 计算簧丝直径d
        /// </summary>
        /// <param name="Ip"></param>
        /// <returns></returns>
        private double Cal_d_By_Ip(double Ip)
        {
            // Finds the d1 whose polar value, with b and r held at Para.b and Para.r, is nearest
            // Ip by scanning upward from 0 in steps of 0.01 while the error keeps falling. The
            // scan stops at the first sample that is not better than the previous one, so it
            // returns the end of the first falling run of errors.
            double d_result = 0.0;

            double d1 = 0.0, step = 0.01, derro = double.MaxValue, derro1;
            bool flag = true;
            do
            {
                double Ip1 = 0.0;
                switch (this.Para.SectionShape)
                {
                    // Shape 1 leaves on the first pass: FilledCircleCharacteristic.Cal_d_By_Ip
                    // gives the answer directly and no scanning happens.
                    case 1:
                        FilledCircleCharacteristic filledCircleCharacteristic = new FilledCircleCharacteristic(d1);
                        return filledCircleCharacteristic.Cal_d_By_Ip(Ip);
                    case 2:
                        Ip1 = new RectangleCharacteristic(d1, this.Para.b).Ip;
                        break;
                    case 3:
                        Ip1 = new FlatCharacteristic(d1, this.Para.b, this.Para.r).Ip;
                        break;
                }

                // An improving sample records its error and then advances d1, so when the loop
                // ends d1 sits on the first non-improving sample. For an unknown shape Ip1 stays
                // 0, the error is |Ip| on every pass, and the result is 0.
                derro1 = Math.Abs(Ip1 - Ip);
                if (derro1 < derro)
                {
                    derro = derro1;
                    d1 += step;
                }
                else
                {
                    flag = false;
                }
            } while (flag);

            // Stepping back once returns the last improving sample: if samples at 1.20 and 1.21
            // improve and 1.22 does not, the result is 1.21.
            d_result = d1 - step;
            return d_result;
        }

        /// <summary>
        /// 计算截面宽b
        /// </summary>
        /// <param name="Ip"></param>
        /// <returns></returns>
        private double Cal_b_By_Ip(double Ip)
        {
            // Same scan as Cal_d_By_Ip but over the second rectangular dimension with d fixed at
            // Para.d. Here d1 is advanced before it is tested, so the first sample is 0.01, the
            // loop ends on the first non-improving sample, and the smallest possible result is
            // 0.01.
            double d1 = 0.0, step = 0.01, derro = double.MaxValue, derro1;
            bool flag = true;
            do
            {
                d1 += step;
                derro1 = Math.Abs(new RectangleCharacteristic(this.Para.d, d1).Ip - Ip);
                if (derro1 < derro)
                {
                    derro = derro1;
                }
                else
                {
                    flag = false;
                }
            } while (flag);

            return d1 - step;
        }

        /// <summary>
        /// 计算截面高d和宽b
        /// </summary>
        /// <param name="d"></param>
        /// <param name="b"></param>
        /// <param name="Ip"></param>
        private void Cal_d_b_By_Ip(ref double d, ref double b, double Ip)
        {
            // Solves both rectangular dimensions at a fixed proportion: b rises by 0.01 and d is
            // set to b·a_b on every pass, e.g. a_b = 2 and b = 1.20 give d = 2.40, until the polar
            // value stops approaching Ip. Both are then lowered by one step from the first
            // non-improving sample.
            b = 0.0;
            double step = 0.01, derro = double.MaxValue, derro1;
            bool flag = true;
            do
            {
                b += step;
                d = b * this.Para.a_b;
                derro1 = Math.Abs(new RectangleCharacteristic(d, b).Ip - Ip);
                if (derro1 < derro)
                {
                    derro = derro1;
                }
                else
                {
                    flag = false;
                }
            } while (flag);

            d -= step;
            b -= step;
        }

        /// <summary>
        /// 计算簧丝直径d
        /// </summary>
        /// <param name="Zt"></param>
        /// <returns></returns>
        private double Cal_d_By_Zt(double Zt, bool isd)
        {
            // Scans d1 upward from 0.01 in steps of 0.01, with Para.b and Para.r held, until Zt of
            // the current shape stops approaching the target, and returns the last improving
            // sample. For an unknown shape Zt1 stays 0, the error never changes and 0.01 is
            // returned.
            double d1 = 0.0, step = 0.01, derro = double.MaxValue, derro1;
            bool flag = true;
            do
            {
                d1 += step;
                double Zt1 = 0.0;
                switch (this.Para.SectionShape)
                {
                    case 1:
                        Zt1 = new FilledCircleCharacteristic(d1).Zt;
                        break;
                    case 2:
                        Zt1 = new RectangleCharacteristic(d1, this.Para.b).Zt;
                        break;
                    case 3:
                        Zt1 = new FlatCharacteristic(d1, this.Para.b, this.Para.r).Zt;
                        break;
                }
                // With isd the sample is Zt1/d1, so callers can pass a target that already has d
                // divided out. The rectangular and conical solvers use this when D is unknown:
                // K·F·C/(2·TaoP·dx), with C standing for D/d, equals K·F·D/(2·TaoP·dx)/d, which
                // lets C replace the missing D.
                if (isd)
                {
                    derro1 = Math.Abs(Zt1 / d1 - Zt);
                }
                else
                {
                    derro1 = Math.Abs(Zt1 - Zt);
                }
                if (derro1 < derro)
                {
                    derro = derro1;
                }
                else
                {
                    flag = false;
                }
            } while (flag);

            return d1 - step;
        }

        /// <summary>
        /// 计算截面宽b
        /// </summary>
        /// <param name="Zt"></param>
        /// <param name="isd"></param>
        /// <returns></returns>
        private double Cal_b_By_Zt(double Zt, bool isd)
        {
            // Rectangular-only counterpart of Cal_d_By_Zt that varies the second dimension with d
            // fixed at Para.d; with isd the sample is divided by that fixed d. The first sample is
            // 0.01 and the result is the last improving one.
            double d1 = 0.0, step = 0.01, derro = double.MaxValue;
            double derro1 = 0.0;
            bool flag = true;
            do
            {
                d1 += step;
                var RectangleCharacteristic = new RectangleCharacteristic(this.Para.d, d1);
                if (isd)
                {
                    derro1 = Math.Abs(RectangleCharacteristic.Zt / this.Para.d - Zt);
                }
                else
                {
                    derro1 = Math.Abs(RectangleCharacteristic.Zt - Zt);
                }
                if (derro1 < derro)
                {
                    derro = derro1;
                }
                else
                {
                    flag = false;
                }
            } while (flag);

            return d1 = d1 - step;
        }

        /// <summary>
        /// 计算截面高d和宽b
        /// </summary>
        /// <param name="d"></param>
        /// <param name="b"></param>
        /// <param name="Zt"></param>
        /// <param name="isd"></param>
        private void Cal_d_b_By_Zt(ref double d, ref double b, double Zt, bool isd)
        {
            // Varies b in steps of 0.01 with d kept at b·a_b, as Cal_d_b_By_Ip does, but matches
            // Zt; with isd the sample is divided by the current d, which changes on every pass.
            // Both outputs are lowered by one step from the first non-improving sample.
            b = 0.0;
            double step = 0.01, derro = double.MaxValue;
            double derro1;
            bool flag = true;
            do
            {
                b += step;
                d = b * this.Para.a_b;
                var RectangleCharacteristic = new RectangleCharacteristic(d, b);
                if (isd)
                {
                    derro1 = Math.Abs(RectangleCharacteristic.Zt / d - Zt);
                }
                else
                {
                    derro1 = Math.Abs(RectangleCharacteristic.Zt - Zt);
                }
                if (derro1 < derro)
                {
                    derro = derro1;
                }
                else
                {
                    flag = false;
                }
            } while (flag);

            d -= step;
            b -= step;
        }

        /// <summary>
        /// 判断弹簧子类型并计算dp
        /// </summary>
        private void Cal_SpringSubType2()
        {
            // Compares D − Db with n·d. When it is at least n·d the flag is set and dp is 0;
            // otherwise dp = d·√(1 − ((D − Db)/(n·d))²). Example: d = 4, n = 5, D = 30, Db = 20
            // give 10 < 20, ratio 0.5 and dp ≈ 3.464; with D = 50 the difference 30 ≥ 20 sets the
            // flag. dp feeds Cal_F_By_Ri, Cal_S_By_F and the Hz and Hb formulas, so this must run
            // before them.
            if (this.Para.D - this.Para.Db >= this.Para.n * this.Para.d)
            {
                this.Para.SpringSubType2 = true;
                this.Para.dp = 0;
            }
            else
            {
                this.Para.SpringSubType2 = false;
                this.Para.dp = this.Para.d * Math.Sqrt(1 - Math.Pow((this.Para.D - this.Para.Db) / (this.Para.n * this.Para.d), 2));
            }
        }

        /// <summary>
        /// 变节距比值计算
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        private double Cal_Ri_By_R1(double i)
        {
            // Radius at turn position i counted from the Db end: subtype 1 grows linearly from Db
            // at i = 0 to D at i = n; subtype 2 grows as Db·e^(2π·i·mp), which reaches D at i = n
            // when mp comes from Cal_t_Alpha_Delta_L. Example subtype 1, Db = 20, D = 30, n = 5, i
            // = 2.5: 25. Other subtypes give 0.
            switch (this.Para.SpringSubType)
            {
                case 1:
                    return this.Para.Db + (this.Para.D - this.Para.Db) * i / this.Para.n;
                case 2:
                    return this.Para.Db * Math.Exp(2 * Math.PI * i * this.Para.mp);
            }

            return 0.0;
        }
        private double Cal_Ri_By_R2(double i)
        {
            // Mirror of Cal_Ri_By_R1 counted from the D end: subtype 1 falls linearly from D to
            // Db, subtype 2 as D·e^(−2π·i·mp). With the numbers above, i = 1 gives 28.
            switch (this.Para.SpringSubType)
            {
                case 1:
                    return this.Para.D - (this.Para.D - this.Para.Db) * i / this.Para.n;
                case 2:
                    return this.Para.D * Math.Exp(-2 * Math.PI * i * this.Para.mp);
            }

            return 0.0;
        }

        /// <summary>
        /// 计算匝数比
        /// </summary>
        /// <param name="Ri"></param>
        /// <returns></returns>
        private double Cal_i_By_Ri(double Ri)
        {
            // Inverse of Cal_Ri_By_R2: the turn position, counted from the D end, at which the
            // radius equals Ri. Subtype 1 with D = 30, Db = 20, n = 5 turns Ri = 28 into 5·2/10 =
            // 1, and Ri = Db gives n for both subtypes. Both formulas divide by a term that is
            // zero when D equals Db.
            switch (this.Para.SpringSubType)
            {
                case 1:
                    return this.Para.n * (this.Para.D - Ri) / (this.Para.D - this.Para.Db);
                case 2:
                    return -this.Para.n * Math.Log(Ri / this.Para.D) / Math.Log(this.Para.D / this.Para.Db);
            }

            return 0.0;
        }

        /// <summary>
        /// 计算节距
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        private double Cal_Hi(double i)
        {
            // Axial height from the D end to turn position i. Subtype 1 is simply i·t. Subtype 2
            // combines Ri from Cal_Ri_By_R2 with Alpha, so Cal_t_Alpha_Delta_L sets Alpha before
            // it builds the per-turn table tt from these heights.
            switch (this.Para.SpringSubType)
            {
                case 1:
                    return i * this.Para.t;
                case 2:
                    double Ri = Cal_Ri_By_R2(i);
                    // The 1e-11 inside the logarithm covers i = 0, where Ri = D and the log of 1
                    // would be 0: the numerator is then 0 as well, so the height comes out 0
                    // instead of NaN.
                    return 2 * Math.PI * (i * (this.Para.D - Ri) * Math.Sin(Const.Deg2Rad(this.Para.Alpha))) / Math.Log(this.Para.D / Ri + 0.00000000001);
            }

            return 0.0;
        }

        /// <summary>
        /// 正常区域载荷
        /// </summary>
        /// <param name="Ri"></param>
        /// <returns></returns>
        private double Cal_F_By_Ri(double Ri)
        {
            // Load that the type-2 formulas assign to radius Ri. Radii below Db return
            // double.MaxValue and radii above D return 0, which bounds the walks in Cal_Ri_By_F.
            // Cal_Fc_Fb_Fs evaluates it at D to get Fc and at Db to get Fb.
            if (Ri < this.Para.Db)
            {
                return double.MaxValue;
            }
            else if (Ri > this.Para.D)
            {
                return 0;
            }

            // Subtype 1 uses G·Ip·(t − dp)/(2π·Ri³); subtype 2 uses G·Ip·(H0p/Ln −
            // dp/(2π·Ri))/Ri². t, H0p, Ln and dp must be current, so Cal_SpringSubType2 and
            // Cal_t_Alpha_Delta_L run first. Any other subtype gives 0.
            switch (this.Para.SpringSubType)
            {
                case 1:
                    double delta = this.Para.t - this.Para.dp;
                    return this.Para.G * this.Para.Ip * delta / (2 * Math.PI * Math.Pow(Ri, 3));
                case 2:
                    double temp = this.Para.H0p / this.Para.Ln - this.Para.dp / (2 * Math.PI * Ri);
                    return this.Para.G * this.Para.Ip * temp / Math.Pow(Ri, 2);
            }

            return 0.0;
        }

        /// <summary>
        /// 计算Ri
        /// </summary>
        /// <param name="F"></param>
        /// <param name="Ri"></param>
        /// <param name="Step"></param>
        /// <returns></returns>
        private double Cal_Ri_By_F(double F, double Ri, double Step)
        {
            // Walks Ri downward by Step while the load at Ri is at most F, and returns Ri + Step,
            // the last sample that did not exceed F. The walk ends at the latest once Ri drops
            // below Db, where Cal_F_By_Ri returns double.MaxValue.
            bool flag = true;
            while (flag)
            {
                double F1 = Cal_F_By_Ri(Ri);
                if (F1 > F || F1 == -1)
                {
                    flag = false;
                }
                else
                {
                    Ri -= Step;
                }
            }
            return Ri + Step;
        }
        private double Cal_Ri_By_F(double F)
        {
            // Loads at or below Fc map to D, and loads at or above Fb, or NaN, map to Db, so the
            // stepped search only runs strictly between them. Fc and Fb must already be set by
            // Cal_Fc_Fb_Fs or Cal_H0.
            if (F <= this.Para.Fc)
            {
                return this.Para.D;
            }
            else if (F >= this.Para.Fb || double.IsNaN(F))
            {
                return this.Para.Db;
            }

            // Each stage restarts from the previous result with a tenth of the step, from 10000
            // down to 0.001. Example D = 30, Db = 20 and a load crossing at Ri ≈ 23.4567, with
            // load falling as Ri grows: the stages return 10000, 1000, 100, 30, 24, 23.5, 23.46
            // and finally about 23.457, within 0.001 above the crossing.
            double Ri = Cal_Ri_By_F(F, 100000, 10000);
            Ri = Cal_Ri_By_F(F, Ri, 1000);
            Ri = Cal_Ri_By_F(F, Ri, 100);
            Ri = Cal_Ri_By_F(F, Ri, 10);
            Ri = Cal_Ri_By_F(F, Ri, 1);
            Ri = Cal_Ri_By_F(F, Ri, 0.1);
            Ri = Cal_Ri_By_F(F, Ri, 0.01);
            Ri = Cal_Ri_By_F(F, Ri, 0.001);

            return Ri;
        }

        /// <summary>
        /// 计算变形
        /// </summary>
        /// <param name="F"></param>
        /// <returns></returns>
        private double Cal_S_By_F(double F)
        {
            // Deflection under load F. Type 1 is linear, F/Fp, e.g. 200/10 = 20. Type 2 has three
            // regions: up to Fc a closed formula covers the whole spring, above Fb −1 is returned
            // as a sentinel, and in between the radius Ri reached by F and its turn position i
            // split the result into two parts.
            switch (this.Para.SpringType)
            {
                case 1:
                    return F / this.Para.Fp;
                case 2:
                    double result;

                    // Subtype 1: π·n·F·(D² + Db²)·(D + Db)/(2·G·Ip); subtype 2: F·(D³ −
                    // Db³)/(3·mp·G·Ip). Both are linear in F, so this region has a constant rate.
                    // Other subtypes give 0.
                    if (F <= this.Para.Fc)
                    {
                        result = 0.0;
                        switch (this.Para.SpringSubType)
                        {
                            case 1:
                                result = Math.PI * this.Para.n * F * (Math.Pow(this.Para.D, 2) + Math.Pow(this.Para.Db, 2)) * (this.Para.D + this.Para.Db) / (this.Para.G * this.Para.Ip * 2);
                                break;
                            case 2:
                                result = F * (Math.Pow(this.Para.D, 3) - Math.Pow(this.Para.Db, 3)) / (3 * this.Para.mp * this.Para.G * this.Para.Ip);
                                break;
                        }
                        return result;
                    }
                    else if (F > this.Para.Fb)
                    {
                        // −1 is the value Cal_F_By_S tests for to end its upward walk;
                        // Cal_Fc_Fb_Fs, which stores a deflection for Fs, replaces it when Fs
                        // exceeds Fb.
                        return -1;
                    }

                    // Between Fc and Fb, result1 applies the closed formula from Ri down to Db,
                    // with n − i turns for subtype 1 or the Ri³ term for subtype 2, and result2
                    // adds the part for the first i turns: i·(t − dp) for subtype 1 and an
                    // exponential term in i for subtype 2.
                    double Ri = Cal_Ri_By_F(F);
                    double i = Cal_i_By_Ri(Ri);

                    double result1 = 0.0;
                    double result2 = 0.0;
                    switch (this.Para.SpringSubType)
                    {
                        case 1:
                            result1 = Math.PI * (this.Para.n - i) * F * (Math.Pow(Ri, 2) + Math.Pow(this.Para.Db, 2)) * (Ri + this.Para.Db) / (this.Para.G * this.Para.Ip * 2);
                            result2 = i * (this.Para.t - this.Para.dp);
                            break;
                        case 2:
                            result1 = F * (Math.Pow(Ri, 3) - Math.Pow(this.Para.Db, 3)) / (3 * this.Para.mp * this.Para.G * this.Para.Ip);
                            double temp = -this.Para.H0p / this.Para.Ln * this.Para.D / this.Para.mp;
                            result2 = temp * Math.Exp(-2 * Math.PI * i * this.Para.mp) - this.Para.dp * i - temp;
                            break;
                    }

                    return result1 + result2;
            }

            return 0.0;
        }

        /// <summary>
        /// 计算载荷
        /// </summary>
        /// <param name="S"></param>
        /// <param name="F"></param>
        /// <param name="Step"></param>
        /// <returns></returns>
        private double Cal_F_By_S(double S, double F, double Step)
        {
            // Walks F upward by Step until the deflection exceeds S or the −1 sentinel appears,
            // and returns F − Step, the last load whose deflection did not exceed S. With S = 0
            // and F = 0 the first sample passes and the next fails, so 0 is returned.
            bool flag = true;
            while (flag)
            {
                double S1 = Cal_S_By_F(F);
                if (S1 > S || S1 == -1)
                {
                    flag = false;
                }
                else
                {
                    F += Step;
                }
            }
            return F - Step;
        }
        private double Cal_F_By_S(double S)
        {
            // Stages start at 0 with step 10000 and end with 0.001, each restarting from the
            // previous result. Example type 1 with Fp = 10 and S = 12.3456: the stages return 0,
            // 0, 100, 120, 123, 123.4, 123.45 and about 123.456, so the load is approached from
            // below to within 0.001.
            double F = Cal_F_By_S(S, 0.0, 10000);
            F = Cal_F_By_S(S, F, 1000);
            F = Cal_F_By_S(S, F, 100);
            F = Cal_F_By_S(S, F, 10);
            F = Cal_F_By_S(S, F, 1);
            F = Cal_F_By_S(S, F, 0.1);
            F = Cal_F_By_S(S, F, 0.01);
            F = Cal_F_By_S(S, F, 0.001);

            return F;
        }

        /// <summary>
        /// 计算应力
        /// </summary>
        /// <param name="F"></param>
        /// <returns></returns>
        private double Cal_Tao(double F)
        {
            // Stress for load F. Type 1 uses the stored K: K·F·D/(2·Zt), e.g. K = 1.2, F = 500, D
            // = 30, Zt = 40 give 225.
            switch (this.Para.SpringType)
            {
                case 1:
                    return this.Para.K * F * this.Para.D / (2 * this.Para.Zt);
                case 2:
                    double result;

                    // Type 2 takes K afresh from Calc_C at the relevant radius, D up to Fc or the
                    // Ri found by Cal_Ri_By_F between Fc and Fb, and uses F·R/Zt without the
                    // factor 2. Loads above Fb return −1, the sentinel Cal_F_By_Tao stops on.
                    if (F <= this.Para.Fc)
                    {
                        result = Calc_K(Calc_C(this.Para.D), Para.SpringType, Para.SectionShape) * F * this.Para.D / this.Para.Zt;
                        return result;
                    }
                    else if (F > this.Para.Fb)
                    {
                        return -1;
                    }

                    double Ri = Cal_Ri_By_F(F);
                    result = Calc_K(Calc_C(Ri), Para.SpringType, Para.SectionShape) * F * Ri / this.Para.Zt;
                    return result;
            }
            return -1;
        }

        /// <summary>
        /// 计算载荷
        /// </summary>
        /// <param name="Tao"></param>
        /// <param name="F"></param>
        /// <param name="Step"></param>
        /// <returns></returns>
        private double Cal_F_By_Tao(double Tao, double F, double Step)
        {
            // Walks F upward by Step until the stress exceeds Tao or the −1 sentinel appears, and
            // returns the last load whose stress did not exceed Tao.
            bool flag = true;
            while (flag)
            {
                double Tao1 = Cal_Tao(F);
                if (Tao1 > Tao || Tao1 == -1)
                {
                    flag = false;
                }
                else
                {
                    F += Step;
                }
            }

            return F - Step;
        }
        private double Cal_F_By_Tao(double Tao)
        {
            // Inverse of Cal_Tao. Type 1 is closed form, 2·Zt·Tao/(K·D): Tao = 225 with the
            // numbers above gives 500 again. Type 2 reads TaoC, TaoB and Fb, so Cal_Fc_Fb_Fs sets
            // them before it asks for Fs.
            switch (this.Para.SpringType)
            {
                case 1:
                    return 2 * this.Para.Zt * Tao / (this.Para.K * this.Para.D);
                case 2:
                    double result, C;
                    // Up to TaoC the constant-radius formula is inverted directly; the local named
                    // C holds the K value here. At or above TaoB the answer is Fb.
                    if (Tao <= this.Para.TaoC)
                    {
                        C = Calc_K(Calc_C(this.Para.D), Para.SpringType, Para.SectionShape);
                        result = this.Para.Zt * Tao / (C * this.Para.D);
                        return result;
                    }
                    else if (Tao >= this.Para.TaoB)
                    {
                        return this.Para.Fb;
                    }
                    // Between TaoC and TaoB the load comes from twelve stepped stages, steps 1e8
                    // down to 0.001, each starting from the previous result; every sample calls
                    // Cal_Tao, which runs its own eight-stage radius search, so this branch is
                    // costly.
                    result = Cal_F_By_Tao(Tao, 0, 100000000);
                    result = Cal_F_By_Tao(Tao, result, 10000000);
                    result = Cal_F_By_Tao(Tao, result, 1000000);
                    result = Cal_F_By_Tao(Tao, result, 100000);
                    result = Cal_F_By_Tao(Tao, result, 10000);
                    result = Cal_F_By_Tao(Tao, result, 1000);
                    result = Cal_F_By_Tao(Tao, result, 100);
                    result = Cal_F_By_Tao(Tao, result, 10);
                    result = Cal_F_By_Tao(Tao, result, 1);
                    result = Cal_F_By_Tao(Tao, result, 0.1);
                    result = Cal_F_By_Tao(Tao, result, 0.01);
                    result = Cal_F_By_Tao(Tao, result, 0.001);
                    return result;
            }
            return -1;
        }

        /// <summary>
        /// 计算压并载荷和试验载荷
        /// </summary>
        private void Cal_Fc_Fb_Fs()
        {
            // Type 1 is left alone here; Calculation_Cylinder computes its Fc, Fs and related
            // values itself. Type 2 needs current t, H0p, Ln, mp, dp, Ip, Zt and Hb, so
            // Cal_SpringSubType2, Cal_n1_Hb_Hz and Cal_t_Alpha_Delta_L must run first.
            switch (this.Para.SpringType)
            {
                case 1:

                    break;
                case 2:
                    // Fc is the formula load at radius D and Fb at Db; their stresses TaoC and
                    // TaoB follow, and this order is needed because Cal_Tao and Cal_F_By_Tao
                    // compare against Fc, Fb, TaoC and TaoB.
                    this.Para.Fc = Cal_F_By_Ri(this.Para.D);
                    this.Para.Fb = Cal_F_By_Ri(this.Para.Db);
                    this.Para.TaoC = Cal_Tao(this.Para.Fc);
                    this.Para.TaoB = Cal_Tao(this.Para.Fb);

                    // TaoS is the factor from 材料数据.FindTaoS, looked up by isCool, material, brand,
                    // d and TaoP_LMH, multiplied by Rm, so Rm must already be set.
                    this.Para.TaoS = 材料数据.FindTaoS(this.Para.isCool, "CS", this.Para.Material, this.Para.Brand, this.Para.d, this.Para.TaoP_LMH) * this.Para.Rm;
                    switch (this.Para.SpringSubType)
                    {
                        case 1:
                            this.Para.Fs = Cal_F_By_Tao(this.Para.TaoS);
                            break;
                        case 2:
                            // For subtype 2 with the flag from Cal_SpringSubType2 set, Fs is
                            // (Zt·TaoS/D)²·Fc; otherwise it comes from the stepped inversion of
                            // Cal_Tao.
                            if (this.Para.SpringSubType2)
                            {
                                this.Para.Fs = Math.Pow(this.Para.Zt * this.Para.TaoS / this.Para.D, 2) * this.Para.Fc;
                            }
                            else
                            {
                                this.Para.Fs = Cal_F_By_Tao(this.Para.TaoS);
                            }
                            break;
                    }
                    // Hc = H0 − Sc and Sb = H0 − Hb; Ss is computed before the clamp below and can
                    // be the −1 sentinel when Fs exceeds Fb.
                    this.Para.Sc = Cal_S_By_F(this.Para.Fc);
                    this.Para.Hc = this.Para.H0 - this.Para.Sc;
                    this.Para.Sb = this.Para.H0 - this.Para.Hb;
                    this.Para.Ss = Cal_S_By_F(this.Para.Fs);
                    this.Para.Hs = this.Para.H0 - this.Para.Ss;
                    // A test load above Fb, or NaN, is replaced by the Hb point: e.g. Fs = 900
                    // with Fb = 700 stores Fs = 700, Ss = Sb and Hs = Hb.
                    if (this.Para.Fs > this.Para.Fb || double.IsNaN(this.Para.Fs))
                    {
                        this.Para.Fs = this.Para.Fb;
                        this.Para.Ss = this.Para.Sb;
                        this.Para.Hs = this.Para.Hb;
                    }
                    break;
            }
        }

        /// <summary>
        /// 计算半圈数nm
        /// </summary>
        private void Cal_nm()
        {
            // Sets nz and nm from Head for the current SpringType and SectionShape, then n1. Type
            // 1 shape 3 sets neither; type 1 shape 1 has one Head table for isCool true and
            // another, with Heads up to 11, otherwise; shape 2 accepts Heads 0 to 6. Cases that
            // assign only nm leave nz at its previous value, and Head values outside a table leave
            // both unchanged.
            switch (Para.SpringType)
            {
                case 1:
                    switch (Para.SectionShape)
                    {
                        case 3:
                            break;
                        case 1:
                            // The break inside this if leaves the whole SectionShape switch, so
                            // the second Head table below applies only when isCool is false.
                            if (Para.isCool)
                            {
                                switch (Para.Head)
                                {
                                    case 0:
                                        Para.nz = 0;
                                        Para.nm = 0;
                                        break;
                                    case 1:
                                        Para.nz = 0;
                                        Para.nm = 0.25;
                                        break;
                                    case 2:
                                        Para.nz = 0;
                                        Para.nm = 0.5;
                                        break;
                                    case 3:
                                        Para.nz = 0;
                                        Para.nm = 0.75;
                                        break;
                                    case 4:
                                        Para.nm = 0;
                                        break;
                                    case 5:
                                        Para.nm = 0.5;
                                        break;
                                    case 6:
                                        Para.nm = 0.75;
                                        break;
                                }
                                break;
                            }
                            switch (Para.Head)
                            {
                                case 0:
                                    Para.nz = 0;
                                    Para.nm = 0;
                                    break;
                                case 1:
                                    Para.nz = 0;
                                    Para.nm = 0.25;
                                    break;
                                case 2:
                                    Para.nz = 0;
                                    Para.nm = 0.5;
                                    break;
                                case 3:
                                    Para.nz = 0;
                                    Para.nm = 0.75;
                                    break;
                                case 4:
                                    Para.nz = 0;
                                    Para.nm = 0.25;
                                    break;
                                case 5:
                                    Para.nz = 0;
                                    Para.nm = 0.5;
                                    break;
                                case 6:
                                    Para.nz = 0;
                                    Para.nm = 0.75;
                                    break;
                                case 7:
                                    Para.nm = 0;
                                    break;
                                case 8:
                                    Para.nm = 0.5;
                                    break;
                                case 9:
                                    Para.nm = 0.75;
                                    break;
                                case 10:
                                    Para.nm = 0.5;
                                    break;
                                case 11:
                                    Para.nm = 0.75;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case 2:
                            switch (Para.Head)
                            {
                                case 0:
                                    Para.nz = 0;
                                    Para.nm = 0;
                                    break;
                                case 1:
                                    Para.nz = 0;
                                    Para.nm = 0.25;
                                    break;
                                case 2:
                                    Para.nz = 0;
                                    Para.nm = 0.5;
                                    break;
                                case 3:
                                    Para.nz = 0;
                                    Para.nm = 0.75;
                                    break;
                                case 4:
                                    Para.nm = 0;
                                    break;
                                case 5:
                                    Para.nm = 0.5;
                                    break;
                                case 6:
                                    Para.nm = 0.75;
                                    break;
                                default:
                                    break;
                            }
                            break;
                    }
                    break;
                case 2:
                    // Both type-2 branches assign the same pairs: nz = 0 for Head 0 and nz = 1 for
                    // Heads 1 to 6, with nm 0, 0.5 or 0.75.
                    if (Para.SpringSubType2)
                    {
                        switch (Para.Head)
                        {
                            case 0:
                                Para.nz = 0;
                                Para.nm = 0;
                                break;
                            case 1:
                                Para.nz = 1;
                                Para.nm = 0;
                                break;
                            case 2:
                                Para.nz = 1;
                                Para.nm = 0.5;
                                break;
                            case 3:
                                Para.nz = 1;
                                Para.nm = 0.75;
                                break;
                            case 4:
                                Para.nz = 1;
                                Para.nm = 0;
                                break;
                            case 5:
                                Para.nz = 1;
                                Para.nm = 0.5;
                                break;
                            case 6:
                                Para.nz = 1;
                                Para.nm = 0.75;
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        switch (Para.Head)
                        {
                            case 0:
                                Para.nz = 0;
                                Para.nm = 0;
                                break;
                            case 1:
                                Para.nz = 1;
                                Para.nm = 0;
                                break;
                            case 2:
                                Para.nz = 1;
                                Para.nm = 0.5;
                                break;
                            case 3:
                                Para.nz = 1;
                                Para.nm = 0.75;
                                break;
                            case 4:
                                Para.nz = 1;
                                Para.nm = 0;
                                break;
                            case 5:
                                Para.nz = 1;
                                Para.nm = 0.5;
                                break;
                            case 6:
                                Para.nz = 1;
                                Para.nm = 0.75;
                                break;
                        }
                    }
                    break;
            }
            // n1 adds nz at each end to n: n = 6.5 with nz = 1 gives 8.5, the value whose fraction
            // Check inspects.
            this.Para.n1 = this.Para.n + 2.0 * this.Para.nz;
        }

        /// <summary>
        /// 计算n1、Hb、Hz
        /// </summary>
        private void Cal_n1_Hb_Hz()
        {
            // Cal_nm runs first so Hz uses the current nz and nm. For type 1, shape 3 leaves Hz
            // and Hb unchanged.
            this.Cal_nm();
            switch (this.Para.SpringType)
            {
                case 1:
                    switch (this.Para.SectionShape)
                    {
                        case 1:
                            // Hz = (nz − nm)·d and Hb = n·d + d + 2·Hz: n = 8, d = 4, nz = 0, nm =
                            // 0.5 give Hz = −2 and Hb = 32 + 4 − 4 = 32.
                            this.Para.Hz = (this.Para.nz - this.Para.nm) * this.Para.d;
                            this.Para.Hb = this.Para.n * this.Para.d + this.Para.d + 2 * this.Para.Hz;
                            break;
                        case 2:
                            this.Para.Hz = (this.Para.nz - this.Para.nm) * this.Para.b;
                            this.Para.Hb = this.Para.n * this.Para.b + this.Para.b + 2 * this.Para.Hz;
                            break;
                        case 3:
                            break;
                    }
                    // Lz = 2·nz·π·D; Cal_t_Alpha_Delta_L adds it to Ln to give L.
                    this.Para.Lz = 2 * this.Para.nz * Math.PI * this.Para.D;
                    break;
                case 2:
                    // With the flag set Hb does not depend on n, Hb = d + 2·Hz, and Heads 0, 4, 5
                    // and 6 use Hz = 0.
                    if (this.Para.SpringSubType2)
                    {
                        switch (this.Para.Head)
                        {
                            case 0:
                                this.Para.Hz = 0;
                                break;
                            case 1:
                                this.Para.Hz = (this.Para.nz - this.Para.nm) * this.Para.d;
                                break;
                            case 2:
                                this.Para.Hz = (this.Para.nz - this.Para.nm) * this.Para.d;
                                break;
                            case 3:
                                this.Para.Hz = (this.Para.nz - this.Para.nm) * this.Para.d;
                                break;
                            case 4:
                                this.Para.Hz = 0;
                                break;
                            case 5:
                                this.Para.Hz = 0;
                                break;
                            case 6:
                                this.Para.Hz = 0;
                                break;
                        }
                        this.Para.Hb = this.Para.d + 2 * this.Para.Hz;
                        this.Para.Lz = 2 * this.Para.nz * Math.PI * (this.Para.D + this.Para.Db);
                    }
                    else
                    {
                        switch (this.Para.Head)
                        {
                            case 0:
                                this.Para.Hz = 0;
                                break;
                            case 1:
                                this.Para.Hz = (this.Para.nz - this.Para.nm) * this.Para.d;
                                break;
                            case 2:
                                this.Para.Hz = (this.Para.nz - this.Para.nm) * this.Para.d;
                                break;
                            case 3:
                                this.Para.Hz = (this.Para.nz - this.Para.nm) * this.Para.d;
                                break;
                            case 4:
                                this.Para.Hz = this.Para.nz * this.Para.dp;
                                break;
                            case 5:
                                this.Para.Hz = this.Para.nz * this.Para.dp - Math.Min(this.Para.nm * this.Para.d, this.Para.dp);
                                break;
                            case 6:
                                this.Para.Hz = this.Para.nz * this.Para.dp - Math.Min(this.Para.nm * this.Para.d, this.Para.dp);
                                break;
                        }
                        // Without the flag each of the n turns adds dp: dp ≈ 3.464, n = 5, d = 4
                        // and Head 0 give Hb ≈ 17.32 + 4 = 21.32, so Cal_SpringSubType2 must have
                        // set dp. Lz here uses both D and Db.
                        this.Para.Hb = this.Para.n * this.Para.dp + this.Para.d + 2 * this.Para.Hz;
                        this.Para.Lz = 2 * this.Para.nz * Math.PI * (this.Para.D + this.Para.Db);
                    }
                    break;
            }
        }

        /// <summary>
        /// 计算弹簧自由长度H0
        /// </summary>
        /// <param name="isH1"></param>
        /// <param name="isH2"></param>
        /// <returns></returns>
        private bool Cal_H0(ref bool isH1, ref bool isH2)
        {
            // Chooses H0, rounds it with Spring_H0_Round and returns true, or shows a MessageBox
            // and returns false when the type-1 iteration runs out. isH1 and isH2 record whether
            // H0 was derived from H1 or H2; Cal_F_H uses them to decide which of a load and a
            // length to recompute. S1, S2, Fp and Hb must already be set.
            double lamda1;
            bool flag = true;
            switch (this.Para.SpringType)
            {
                case 1:
                    // lamda1 = 1 when the user fixed H0 (AutoH0 off and H0 > 0); otherwise
                    // 参数设置.lamda1 is used.
                    if (!参数设置.AutoH0 && this.Para.H0 > 0)
                    {
                        lamda1 = 1;
                    }
                    else
                    {
                        lamda1 = 参数设置.lamda1;
                    }
                    // H0 is kept only when it leaves room for S2/lamda1 above Hb, and H0 = 0
                    // enters this branch whenever Hb + S2/lamda1 is positive. Example: Hb = 32, S2
                    // = 20, lamda1 = 0.8 require H0 ≥ 57.
                    if (this.Para.H0 < this.Para.Hb + this.Para.S2 / lamda1)
                    {
                        // H2 is the first source: H0 = H2 + S2, e.g. 50 + 20 = 70. Without S2, H0
                        // = Hb + (H2 − Hb)/(1 − lamda1); H2 = 50, Hb = 32, lamda1 = 0.8 give 32 +
                        // 18/0.2 = 122.
                        if (this.Para.H2 > this.Para.Hb)
                        {
                            if (this.Para.S2 > 0)
                            {
                                this.Para.H0 = this.Para.H2 + this.Para.S2;
                                isH2 = true;
                                this.Para.INFO += "使用H2计算的H0。" + Environment.NewLine;
                            }
                            else
                            {
                                this.Para.H0 = this.Para.Hb + (this.Para.H2 - this.Para.Hb) / (1 - lamda1);
                                isH2 = true;
                                this.Para.INFO += "使用H2计算的H0。" + Environment.NewLine;
                            }
                        }
                        else if (this.Para.H1 > this.Para.Hb)
                        {
                            // H1 is the next source: H0 = H1 + S1, or without S1, H0 = Hb + (H1 −
                            // Hb)/lamda1, e.g. H1 = 60, Hb = 32, lamda1 = 0.8 give 67.
                            if (this.Para.S1 > 0)
                            {
                                this.Para.H0 = this.Para.H1 + this.Para.S1;
                                isH1 = true;
                                this.Para.INFO += "使用H1计算的H0。" + Environment.NewLine;
                            }
                            else
                            {
                                this.Para.H0 = this.Para.Hb + (this.Para.H1 - this.Para.Hb) / lamda1;
                                isH1 = true;
                                this.Para.INFO += "使用H1计算的H0。" + Environment.NewLine;
                            }
                        }
                        else
                        {
                            // With no usable length but a load F2, lamda2 starts at 参数设置.lamda1
                            // and drops by 0.01 per pass, lengthening H0 = Hb + S2/lamda2; every
                            // pass recomputes Sb, Fb, TaoS, Fs, t and Alpha from the rounded H0.
                            // Example Hb = 32, S2 = 20: lamda2 = 0.80 gives 57 and 0.79 about
                            // 57.32 before rounding.
                            if (this.Para.F2 > 0)
                            {
                                int Num = 0;
                                double lamda2 = 参数设置.lamda1;
                                do
                                {
                                    this.Para.H0 = this.Para.Hb + this.Para.S2 / lamda2;
                                    HelicalSpring.Spring_H0_Round(ref this.Para.H0, this.Para.Round_H0);
                                    this.Para.Sb = this.Para.H0 - this.Para.Hb;
                                    this.Para.Fb = this.Para.Sb * this.Para.Fp;
                                    this.Para.TaoS = 材料数据.FindTaoS(this.Para.isCool, "CS", this.Para.Material, this.Para.Brand, this.Para.d, this.Para.TaoP_LMH) * this.Para.Rm;
                                    this.Para.Fs = Cal_F_By_Tao(this.Para.TaoS);
                                    Cal_t_Alpha_Delta_L();
                                    // A candidate is accepted only when Fb exceeds Fs, Alpha
                                    // exceeds 5 and t exceeds 0.28·D; H0 is rounded again before
                                    // returning.
                                    if (this.Para.Fb > this.Para.Fs && this.Para.Alpha > 5 && this.Para.t > 0.28 * this.Para.D)
                                    {
                                        HelicalSpring.Spring_H0_Round(ref this.Para.H0, this.Para.Round_H0);
                                        return true;
                                    }
                                    lamda2 -= 0.01;
                                    Num++;
                                } while (Num != 参数设置.HelicalSpring_Calc_num);
                                // After HelicalSpring_Calc_num passes without an accepted
                                // candidate, a modal MessageBox reports the failure and false
                                // stops the calculation.
                                System.Windows.Forms.MessageBox.Show(string.Format("自由长度计算迭代达到最大次数{0:F0}，计算失败！！！", 参数设置.HelicalSpring_Calc_num), "警告");
                                return false;
                            }
                            // With neither length nor F2, H0 follows from a pitch set by the angle
                            // 参数设置.Alpha1: t = tan(Alpha1)·π·D, then H0 = t·n + d + 2·(nz − nm)·d
                            // for shape 1. Example: a tangent of 0.1 and D = 30 give t ≈ 9.42; n =
                            // 8, d = 4, nz − nm = −0.5 give H0 ≈ 75.4 + 4 − 4 = 75.4. Shape 3
                            // leaves H0 unchanged.
                            this.Para.t = Math.Tan(Const.Deg2Rad(参数设置.Alpha1)) * Math.PI * this.Para.D;
                            switch (this.Para.SectionShape)
                            {
                                case 3:
                                    break;
                                case 1:
                                    this.Para.H0 = this.Para.t * this.Para.n + this.Para.d + 2 * (this.Para.nz - this.Para.nm) * this.Para.d;
                                    break;
                                case 2:
                                    this.Para.H0 = this.Para.t * this.Para.n + this.Para.b + 2 * (this.Para.nz - this.Para.nm) * this.Para.b;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    break;
                case 2:
                    if (!参数设置.AutoH0 && this.Para.H0 > 0)
                    {
                        lamda1 = 1;
                    }
                    else
                    {
                        lamda1 = 参数设置.Fc_F2;
                    }

                    // An H0 longer than both H1 and H2, which holds for any positive H0 when
                    // neither length is given, is kept when t exceeds dp for subtype 1, or
                    // 2π·Db·tan(Alpha) exceeds dp for subtype 2; flag then becomes false and the
                    // search below is skipped. Geometry, Fc and Fb are refreshed first because
                    // these tests read t and Alpha.
                    if (this.Para.H0 > this.Para.H1 && this.Para.H0 > this.Para.H2)
                    {
                        Cal_t_Alpha_Delta_L();
                        this.Para.Fc = Cal_F_By_Ri(this.Para.D);
                        this.Para.Fb = Cal_F_By_Ri(this.Para.Db);
                        double S2 = Cal_F_By_S(this.Para.H0 - this.Para.H2);
                        switch (this.Para.SpringSubType)
                        {
                            case 1:
                                if (this.Para.t > this.Para.dp)
                                {
                                    flag = false;
                                }
                                break;
                            case 2:
                                if (2 * Math.PI * this.Para.Db * Math.Tan(Const.Deg2Rad(this.Para.Alpha)) > this.Para.dp)
                                {
                                    flag = false;
                                }
                                break;
                        }
                    }

                    // Searches upward from the current H0 in steps of 参数设置.st_len, refreshing
                    // geometry, Fc and Fb on each pass; the branch taken depends on what is known:
                    // a usable H2, only F2, or neither.
                    if (flag)
                    {
                        this.Para.H0 += 参数设置.st_len;

                        double temp;
                        double derro = double.MaxValue;
                        bool flag2 = true;
                        while (flag2)
                        {
                            // With H2 above Hb, H0 is first grown past H2. Then, with F2 given, H0
                            // grows while |H0 − (H2 + S2)| keeps shrinking; without F2, H0 grows
                            // while Fc divided by the load at deflection H0 − H2 stays above
                            // 参数设置.Fc_F2.
                            if (this.Para.H2 > this.Para.Hb)
                            {
                                if (this.Para.H0 > this.Para.H2)
                                {
                                    Cal_t_Alpha_Delta_L();
                                    this.Para.Fc = Cal_F_By_Ri(this.Para.D);
                                    this.Para.Fb = Cal_F_By_Ri(this.Para.Db);
                                    if (this.Para.F2 > 0)
                                    {
                                        this.Para.S2 = Cal_S_By_F(this.Para.F2);
                                        temp = Math.Abs(this.Para.H0 - (this.Para.H2 + this.Para.S2));
                                        if (temp < derro)
                                        {
                                            derro = temp;
                                            this.Para.H0 += 参数设置.st_len;
                                        }
                                        else
                                        {
                                            flag2 = false;
                                            isH2 = true;
                                            this.Para.INFO += "使用H2计算的H0。" + Environment.NewLine;
                                        }
                                    }
                                    else
                                    {
                                        double F2 = Cal_F_By_S(this.Para.H0 - this.Para.H2);
                                        if ((this.Para.Fc / F2) > 参数设置.Fc_F2)
                                        {
                                            this.Para.H0 += 参数设置.st_len;
                                        }
                                        else
                                        {
                                            flag2 = false;
                                            isH2 = true;
                                            this.Para.INFO += "使用H2计算的H0。" + Environment.NewLine;
                                        }
                                    }
                                }
                                else
                                {
                                    this.Para.H0 += 参数设置.st_len;
                                }
                            }
                            else if (this.Para.F2 > 0)
                            {
                                // With only F2, H0 grows while Fc/F2 exceeds 参数设置.Fc_F2, e.g. a
                                // setting of 0.5 with F2 = 400 stops once Fc ≤ 200.
                                Cal_t_Alpha_Delta_L();
                                this.Para.Fc = Cal_F_By_Ri(this.Para.D);
                                this.Para.Fb = Cal_F_By_Ri(this.Para.Db);
                                if ((this.Para.Fc / this.Para.F2) > 参数设置.Fc_F2)
                                {
                                    this.Para.H0 += 参数设置.st_len;
                                }
                                else
                                {
                                    flag2 = false;
                                    isH2 = true;
                                    this.Para.INFO += "使用H2计算的H0。" + Environment.NewLine;
                                }
                            }
                            else
                            {
                                // With neither H2 nor F2 the pitch comes from settings: t = t2·d
                                // for subtype 1, or Alpha = Alpha2 with H0p = sin(Alpha)·Ln for
                                // subtype 2, and H0 = H0p + 2·Hz + d reverses the H0p formula of
                                // Cal_t_Alpha_Delta_L. This branch returns directly, so the
                                // step-back below does not apply to it.
                                switch (this.Para.SpringSubType)
                                {
                                    case 1:
                                        this.Para.t = 参数设置.t2 * this.Para.d;
                                        this.Para.H0p = this.Para.t * this.Para.n;
                                        break;
                                    case 2:
                                        this.Para.Alpha = 参数设置.Alpha2;
                                        this.Para.H0p = Math.Sin(Const.Deg2Rad(this.Para.Alpha)) * this.Para.Ln;
                                        break;
                                }
                                this.Para.H0 = this.Para.H0p + 2 * this.Para.Hz + this.Para.d;
                                HelicalSpring.Spring_H0_Round(ref this.Para.H0, this.Para.Round_H0);
                                return true;
                            }
                        }
                        // Every loop ends on the first H0 that fails its condition, so one st_len
                        // is taken back; e.g. st_len = 0.5 and a stop at 80.5 leave 80.
                        this.Para.H0 -= 参数设置.st_len;
                    }
                    break;
                default:
                    break;
            }

            // Every path that reaches here rounds H0 with Spring_H0_Round and Round_H0 before
            // returning true.
            HelicalSpring.Spring_H0_Round(ref this.Para.H0, this.Para.Round_H0);
            return true;
        }

        /// <summary>
        /// 计算载荷和长度
        /// </summary>
        /// <param name="isH1"></param>
        /// <param name="isH2"></param>
        private void Cal_F_H(ref bool isH1, ref bool isH2)
        {
            // Reconciles each working point (1, 2 and a) between its length and its load, with F =
            // S·Fp for type 1 and Cal_F_By_S or Cal_S_By_F for type 2. A length from Hb up to
            // below H0 fixes the load; a length below Hb falls back to a positive load below Fb,
            // else the length is cleared; a length at or above H0 is cleared; with no length a
            // load below Fb fixes the length. Each cleared value becomes 0 and adds a message.
            switch (this.Para.SpringType)
            {
                case 1:
                    // For points 1 and 2, type 1 applies these rules only when H0 exceeds Hb + S2;
                    // otherwise the flags from Cal_H0 decide which side is recomputed.
                    if (this.Para.H0 > this.Para.Hb + this.Para.S2)
                    {
                        if (this.Para.H1 > 0)
                        {
                            if (this.Para.H1 < this.Para.Hb)
                            {
                                if (this.Para.F1 > 0)
                                {
                                    if (this.Para.F1 < this.Para.Fb)
                                    {
                                        this.Para.S1 = this.Para.F1 / this.Para.Fp;
                                        this.Para.H1 = this.Para.H0 - this.Para.S1;
                                    }
                                    else
                                    {
                                        this.Para.F1 = 0;
                                        this.Para.INFO += "载荷F1应小于压并载荷Fb。" + Environment.NewLine;
                                    }
                                }
                                else
                                {
                                    this.Para.H1 = 0;
                                    this.Para.INFO += "长度H1应大于压并长度Hb。" + Environment.NewLine;
                                }
                            }
                            else if (this.Para.H1 < this.Para.H0)
                            {
                                // Example: H0 = 70, H1 = 60, Fp = 10 give S1 = 10 and F1 = 100.
                                this.Para.S1 = this.Para.H0 - this.Para.H1;
                                this.Para.F1 = this.Para.S1 * this.Para.Fp;
                            }
                            else
                            {
                                this.Para.H1 = 0;
                                this.Para.INFO += "长度H1应小于自由长度H0。" + Environment.NewLine;
                            }
                        }
                        else
                        {
                            if (this.Para.F1 > 0)
                            {
                                if (this.Para.F1 < this.Para.Fb)
                                {
                                    this.Para.S1 = this.Para.F1 / this.Para.Fp;
                                    this.Para.H1 = this.Para.H0 - this.Para.S1;
                                }
                                else
                                {
                                    this.Para.F1 = 0;
                                    this.Para.INFO += "载荷F1应小于压并载荷Fb。" + Environment.NewLine;
                                }
                            }
                        }

                        if (this.Para.H2 > 0)
                        {
                            if (this.Para.H2 < this.Para.Hb)
                            {
                                if (this.Para.F2 > 0)
                                {
                                    if (this.Para.F2 < this.Para.Fb)
                                    {
                                        this.Para.S2 = this.Para.F2 / this.Para.Fp;
                                        this.Para.H2 = this.Para.H0 - this.Para.S2;
                                    }
                                    else
                                    {
                                        this.Para.F2 = 0;
                                        this.Para.INFO += "载荷F2应小于压并载荷Fb。" + Environment.NewLine;
                                    }
                                }
                                else
                                {
                                    this.Para.H2 = 0;
                                    this.Para.INFO += "长度H2应大于压并长度Hb。" + Environment.NewLine;
                                }
                            }
                            else if (this.Para.H2 < this.Para.H0)
                            {
                                this.Para.S2 = this.Para.H0 - this.Para.H2;
                                this.Para.F2 = this.Para.S2 * this.Para.Fp;
                            }
                            else
                            {
                                this.Para.H2 = 0;
                                this.Para.INFO += "载荷长度H2应小于自由长度H0。" + Environment.NewLine;
                            }
                        }
                        else
                        {
                            if (this.Para.F2 > 0)
                            {
                                if (this.Para.F2 < this.Para.Fb)
                                {
                                    this.Para.S2 = this.Para.F2 / this.Para.Fp;
                                    this.Para.H2 = this.Para.H0 - this.Para.S2;
                                }
                                else
                                {
                                    this.Para.F2 = 0;
                                    this.Para.INFO += "载荷F2应小于压并载荷Fb。" + Environment.NewLine;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Here H0 does not exceed Hb + S2. Unless F1 and H1 are both zero, F1 is
                        // recomputed from H1 when H0 came from H1 or H2, otherwise H1 from S1, and
                        // S1 is then reset to H0 − H1; point 2 is handled with the same flags.
                        if (0 == this.Para.F1 && 0 == this.Para.H1)
                        {
                            this.Para.F1 = 0;
                            this.Para.S1 = 0;
                            this.Para.H1 = 0;
                        }
                        else
                        {
                            if (isH2)
                            {
                                this.Para.F1 = (this.Para.H0 - this.Para.H1) * this.Para.Fp;
                            }
                            else if (isH1)
                            {
                                this.Para.F1 = (this.Para.H0 - this.Para.H1) * this.Para.Fp;
                            }
                            else
                            {
                                this.Para.H1 = this.Para.H0 - this.Para.S1;
                            }
                            this.Para.S1 = this.Para.H0 - this.Para.H1;
                        }

                        if (0 == this.Para.F2 && 0 == this.Para.H2)
                        {
                            this.Para.F2 = 0;
                            this.Para.S2 = 0;
                            this.Para.H2 = 0;
                        }
                        else
                        {
                            if (isH2)
                            {
                                this.Para.F2 = (this.Para.H0 - this.Para.H2) * this.Para.Fp;
                            }
                            else if (isH1)
                            {
                                if (this.Para.F2 > this.Para.Fb)
                                {
                                    this.Para.H2 = this.Para.H0 - this.Para.S2;
                                }
                                else
                                {
                                    this.Para.F2 = 0;
                                    this.Para.H2 = 0;
                                    this.Para.INFO += "载荷F2应大于压并载荷Fb。" + Environment.NewLine;
                                }
                            }
                            else
                            {
                                this.Para.H2 = this.Para.H0 - this.Para.S2;
                            }
                            this.Para.S2 = this.Para.H0 - this.Para.H2;
                        }
                    }
                    // Point a follows the per-point rules for both types and is handled after
                    // points 1 and 2.
                    if (this.Para.Ha > 0)
                    {
                        if (this.Para.Ha < this.Para.Hb)
                        {
                            if (this.Para.Fa > 0)
                            {
                                if (this.Para.Fa < this.Para.Fb)
                                {
                                    this.Para.Sa = this.Para.Fa / this.Para.Fp;
                                    this.Para.Ha = this.Para.H0 - this.Para.Sa;
                                }
                                else
                                {
                                    this.Para.Fa = 0;
                                    this.Para.INFO += "载荷Fa应小于压并载荷Fb。" + Environment.NewLine;
                                }
                            }
                            else
                            {
                                this.Para.Ha = 0;
                                this.Para.INFO += "长度Ha应大于压并长度Hb。" + Environment.NewLine;
                            }
                        }
                        else if (this.Para.Ha < this.Para.H0)
                        {
                            this.Para.Sa = this.Para.H0 - this.Para.Ha;
                            this.Para.Fa = this.Para.Sa * this.Para.Fp;
                        }
                        else
                        {
                            this.Para.Ha = 0;
                            this.Para.INFO += "长度Ha应小于自由长度H0。" + Environment.NewLine;
                        }
                    }
                    else
                    {
                        if (this.Para.Fa > 0)
                        {
                            if (this.Para.Fa < this.Para.Fb)
                            {
                                this.Para.Sa = this.Para.Fa / this.Para.Fp;
                                this.Para.Ha = this.Para.H0 - this.Para.Sa;
                            }
                            else
                            {
                                this.Para.Fa = 0;
                                this.Para.INFO += "载荷Fa应小于压并载荷Fb。" + Environment.NewLine;
                            }
                        }
                    }
                    break;
                case 2:
                    // Type 2 uses the same per-point rules without the outer H0 test, with the
                    // numeric Cal_S_By_F and Cal_F_By_S in place of division and multiplication by
                    // Fp.
                    if (this.Para.H1 > 0)
                    {
                        if (this.Para.H1 < this.Para.Hb)
                        {
                            if (this.Para.F1 > 0)
                            {
                                if (this.Para.F1 < this.Para.Fb)
                                {
                                    this.Para.S1 = Cal_S_By_F(this.Para.F1);
                                    this.Para.H1 = this.Para.H0 - this.Para.S1;
                                }
                                else
                                {
                                    this.Para.F1 = 0;
                                    this.Para.INFO += "载荷F1应小于压并载荷Fb。" + Environment.NewLine;
                                }
                            }
                            else
                            {
                                this.Para.H1 = 0;
                                this.Para.INFO += "长度H1应大于压并长度Hb。" + Environment.NewLine;
                            }
                        }
                        else if (this.Para.H1 < this.Para.H0)
                        {
                            this.Para.S1 = this.Para.H0 - this.Para.H1;
                            this.Para.F1 = Cal_F_By_S(this.Para.S1);
                        }
                        else
                        {
                            this.Para.H1 = 0;
                            this.Para.INFO += "长度H1应小于自由长度H0。" + Environment.NewLine;
                        }
                    }
                    else
                    {
                        if (this.Para.F1 > 0)
                        {
                            if (this.Para.F1 < this.Para.Fb)
                            {
                                this.Para.S1 = Cal_S_By_F(this.Para.F1);
                                this.Para.H1 = this.Para.H0 - this.Para.S1;
                            }
                            else
                            {
                                this.Para.F1 = 0;
                                this.Para.INFO += "载荷F1应小于压并载荷Fb。" + Environment.NewLine;
                            }
                        }
                    }

                    if (this.Para.H2 > 0)
                    {
                        if (this.Para.H2 < this.Para.Hb)
                        {
                            if (this.Para.F2 > 0)
                            {
                                if (this.Para.F2 < this.Para.Fb)
                                {
                                    this.Para.S2 = Cal_S_By_F(this.Para.F2);
                                    this.Para.H2 = this.Para.H0 - this.Para.S2;
                                }
                                else
                                {
                                    this.Para.F2 = 0;
                                    this.Para.INFO += "载荷F2应小于压并载荷Fb。" + Environment.NewLine;
                                }
                            }
                            else
                            {
                                this.Para.H2 = 0;
                                this.Para.INFO += "长度H2应大于压并长度Hb。" + Environment.NewLine;
                            }
                        }
                        else if (this.Para.H2 < this.Para.H0)
                        {
                            this.Para.S2 = this.Para.H0 - this.Para.H2;
                            this.Para.F2 = Cal_F_By_S(this.Para.S2);
                        }
                        else
                        {
                            this.Para.H2 = 0;
                            this.Para.INFO += "载荷长度H2应小于自由长度H0。" + Environment.NewLine;
                        }
                    }
                    else
                    {
                        if (this.Para.F2 > 0)
                        {
                            if (this.Para.F2 < this.Para.Fb)
                            {
                                this.Para.S2 = Cal_S_By_F(this.Para.F2);
                                this.Para.H2 = this.Para.H0 - this.Para.S2;
                            }
                            else
                            {
                                this.Para.F2 = 0;
                                this.Para.INFO += "载荷F2应小于压并载荷Fb。" + Environment.NewLine;
                            }
                        }
                    }
                    if (this.Para.Ha > 0)
                    {
                        if (this.Para.Ha < this.Para.Hb)
                        {
                            if (this.Para.Fa > 0)
                            {
                                if (this.Para.Fa < this.Para.Fb)
                                {
                                    this.Para.Sa = Cal_S_By_F(this.Para.Fa);
                                    this.Para.Ha = this.Para.H0 - this.Para.Sa;
                                }
                                else
                                {
                                    this.Para.Fa = 0;
                                    this.Para.INFO += "载荷Fa应小于压并载荷Fb。" + Environment.NewLine;
                                }
                            }
                            else
                            {
                                this.Para.Ha = 0;
                                this.Para.INFO += "长度Ha应大于压并长度Hb。" + Environment.NewLine;
                            }
                        }
                        else if (this.Para.Ha < this.Para.H0)
                        {
                            this.Para.Sa = this.Para.H0 - this.Para.Ha;
                            this.Para.Fa = Cal_F_By_S(this.Para.Sa);
                        }
                        else
                        {
                            this.Para.Ha = 0;
                            this.Para.INFO += "长度Ha应小于自由长度H0。" + Environment.NewLine;
                        }
                    }
                    else
                    {
                        if (this.Para.Fa > 0)
                        {
                            if (this.Para.Fa < this.Para.Fb)
                            {
                                this.Para.Sa = Cal_S_By_F(this.Para.Fa);
                                this.Para.Ha = this.Para.H0 - this.Para.Sa;
                            }
                            else
                            {
                                this.Para.Fa = 0;
                                this.Para.INFO += "载荷Fa应小于压并载荷Fb。" + Environment.NewLine;
                            }
                        }
                    }
                    break;
            }
            // Stroke h = S2 − S1 when S2 is the larger: S1 = 10, S2 = 25 give 15. Otherwise a
            // positive S1 becomes h, e.g. S1 = 12 with S2 = 0; if neither holds, h keeps its
            // value.
            if (this.Para.S2 > this.Para.S1)
            {
                this.Para.h = this.Para.S2 - this.Para.S1;
            }
            else
            {
                if (this.Para.S1 > 0)
                {
                    this.Para.h = this.Para.S1;
                }
            }
        }

        /// <summary>
        /// 生成弹簧特性曲线的数据
        /// </summary>
        private void Cal_S_F_Fp_Tao()
        {
            // Fills DataS, DataF, DataFp and DataTao, the curve data Cal_W integrates, for type 2
            // only; Sb ≤ 0 returns at once, and type 1 leaves the arrays unchanged though Step is
            // still set. Sb, Fc, Fb, TaoC and TaoB must already be current because each sample
            // calls Cal_F_By_S and Cal_Tao.
            if (this.Para.Sb <= 0)
            {
                return;
            }
            // Samples sit at multiples of the spacing from Const.Step(Sb): NUM = ⌊Sb/Step⌋ + 1
            // points from 0 to (NUM − 1)·Step.
            this.Para.Step = Const.Step(this.Para.Sb);
            int NUM = (int)Math.Floor(this.Para.Sb / this.Para.Step) + 1;
            switch (this.Para.SpringType)
            {
                case 1:

                    break;
                case 2:
                    // When Sb is not on the grid one more element holds Sb itself: Sb = 10.5 and
                    // Step = 1 give eleven samples 0 to 10 plus 10.5, twelve elements, while Sb =
                    // 10 gives exactly eleven. Values are rounded to 参数设置.precision and stored as
                    // float.
                    if (this.Para.Sb > (NUM - 1) * this.Para.Step)
                    {
                        this.Para.DataS = new float[NUM + 1];
                        this.Para.DataF = new float[NUM + 1];
                        this.Para.DataFp = new float[NUM + 1];
                        this.Para.DataTao = new float[NUM + 1];
                        for (int i = 0; i < NUM; i++)
                        {
                            this.Para.DataS[i] = (float)Math.Round(i * this.Para.Step, 参数设置.precision);
                            this.Para.DataF[i] = (float)Math.Round(Cal_F_By_S(this.Para.DataS[i]), 参数设置.precision);
                            this.Para.DataFp[i] = (float)Math.Round(this.Para.DataF[i] / this.Para.DataS[i], 参数设置.precision);
                            this.Para.DataTao[i] = (float)Math.Round(Cal_Tao(this.Para.DataF[i]), 参数设置.precision);
                        }
                        this.Para.DataS[NUM] = (float)Math.Round(this.Para.Sb, 参数设置.precision);
                        this.Para.DataF[NUM] = (float)Math.Round(Cal_F_By_S(this.Para.DataS[NUM]), 参数设置.precision);
                        this.Para.DataFp[NUM] = (float)Math.Round(this.Para.DataF[NUM] / this.Para.DataS[NUM], 参数设置.precision);
                        this.Para.DataTao[NUM] = (float)Math.Round(Cal_Tao(this.Para.DataF[NUM]), 参数设置.precision);
                    }
                    else
                    {
                        this.Para.DataS = new float[NUM];
                        this.Para.DataF = new float[NUM];
                        this.Para.DataFp = new float[NUM];
                        this.Para.DataTao = new float[NUM];

                        for (int i = 0; i < NUM; i++)
                        {
                            this.Para.DataS[i] = (float)Math.Round(i * this.Para.Step, 参数设置.precision);
                            this.Para.DataF[i] = (float)Math.Round(Cal_F_By_S(this.Para.DataS[i]), 参数设置.precision);
                            this.Para.DataFp[i] = (float)Math.Round(this.Para.DataF[i] / this.Para.DataS[i], 参数设置.precision);
                            this.Para.DataTao[i] = (float)Math.Round(Cal_Tao(this.Para.DataF[i]), 参数设置.precision);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 计算螺旋角、节距、展开长度
        /// </summary>
        private void Cal_t_Alpha_Delta_L()
        {
            // Derives pitch, helix angle, gap and developed length from H0, Hz, d, n and D; it
            // must follow Cal_n1_Hb_Hz and every change of H0.
            switch (this.Para.SpringType)
            {
                case 1:
                    // Type 1 example: H0 = 70, Hz = −2, d = 4, n = 8 give t = 70/8 = 8.75; D = 30
                    // gives Alpha = atan(8.75/94.25) ≈ 5.30°, Delta = 4.75, and with S2 = 20,
                    // Delta1 = 4.75 − 2.5 = 2.25.
                    this.Para.t = (this.Para.H0 - 2 * this.Para.Hz - this.Para.d) / this.Para.n;
                    this.Para.Alpha = Const.Rad2Deg(Math.Atan(this.Para.t / (Math.PI * this.Para.D)));
                    if (this.Para.SectionShape == 1)
                    {
                        this.Para.Delta = this.Para.t - this.Para.d;
                    }
                    else
                    {
                        this.Para.Delta = this.Para.t - this.Para.b;
                    }
                    this.Para.Delta1 = this.Para.Delta - this.Para.S2 / this.Para.n;
                    // Ln = π·D·n/cos(Alpha), about 753.98/0.9957 ≈ 757.2 with the numbers above; L
                    // adds Lz from Cal_n1_Hb_Hz.
                    this.Para.Ln = Math.PI * this.Para.D * this.Para.n / Math.Cos(Const.Deg2Rad(this.Para.Alpha));
                    this.Para.L = this.Para.Ln + this.Para.Lz;
                    break;
                case 2:
                    double Alpha_ =0;
                    switch (this.Para.SpringSubType)
                    {
                        case 1:
                            // Subtype 1 has a constant pitch t = H0p/n; Alpha2 and Alpha1 are
                            // atan(t/(2π·R)) at D and at Db, Alpha takes Alpha1, and Ln uses their
                            // mean angle with π·(D + Db) per turn.
                            this.Para.H0p = this.Para.H0 - 2 * this.Para.Hz - this.Para.d;
                            this.Para.t = this.Para.H0p / this.Para.n;
                            this.Para.Alpha2 = Const.Rad2Deg(Math.Atan(this.Para.t / (2 * Math.PI * this.Para.D)));
                            this.Para.Alpha1 = Const.Rad2Deg(Math.Atan(this.Para.t / (2 * Math.PI * this.Para.Db)));
                            this.Para.Alpha = this.Para.Alpha1;
                            Alpha_ = (this.Para.Alpha2 + this.Para.Alpha1) / 2;
                            this.Para.Ln = this.Para.n * Math.PI * (this.Para.D + this.Para.Db) / Math.Cos(Const.Deg2Rad(Alpha_));
                            break;
                        case 2:
                            // Subtype 2: mp = ln(D/Db)/(2π·n) makes D·e^(−2π·n·mp) equal Db; D =
                            // 30, Db = 20, n = 5 give mp ≈ 0.01291 and Ln = (D − Db)/mp ≈ 775.
                            // Alpha = asin(H0p/Ln) is NaN when H0p exceeds Ln.
                            this.Para.mp = Math.Log(this.Para.D / this.Para.Db) / (2 * Math.PI * this.Para.n);
                            this.Para.Ln = (this.Para.D - this.Para.Db) / this.Para.mp;
                            this.Para.H0p = this.Para.H0 - 2 * this.Para.Hz - this.Para.d;
                            this.Para.Alpha = Const.Rad2Deg(Math.Asin(this.Para.H0p / this.Para.Ln));

                            // tt holds the height of each whole turn as differences of Cal_Hi; n =
                            // 5.5 gives num = 5, six heights and five entries, so a trailing
                            // fraction of a turn gets no entry. Alpha is set before this loop
                            // because Cal_Hi reads it.
                            int num = (int)Math.Floor(this.Para.n);
                            this.Para.tt = new double[num];
                            double[] Hi_ = new double[num + 1];
                            for (int i = 0; i <= num; i++)
                            {
                                Hi_[i] = Cal_Hi(i);
                            }

                            for (int i = 1; i <= num; i++)
                            {
                                this.Para.tt[i - 1] = Hi_[i] - Hi_[i - 1];
                            }
                            break;
                    }
                    this.Para.L = this.Para.Ln + this.Para.Lz;
                    break;
            }
        }

        /// <summary>
        /// 计算能量W
        /// </summary>
        /// <param name="F"></param>
        /// <returns></returns>
        private double Cal_W(double F)
        {
            // Area under the load–deflection curve up to F. Type 1 is the triangle F·S/2: F = 200,
            // Fp = 10 give S = 20 and W = 2000. Type 2 uses the same triangle up to Fc.
            switch (this.Para.SpringType)
            {
                case 1:
                    return F * Cal_S_By_F(F) / 2;
                case 2:
                    if (F <= this.Para.Fc)
                    {
                        return F * Cal_S_By_F(F) / 2;

                    }
                    // Above Fc the triangle up to Fc is followed by trapezoids over the curve
                    // data, starting at index round(Sc/Step) + 1; e.g. Sc = 3.4 and Step = 1 start
                    // at index 4, adding (DataF[4] + DataF[3])/2·Step. Cal_S_F_Fp_Tao must
                    // therefore have filled DataF and Step.
                    double result = this.Para.Fc * this.Para.Sc / 2;
                    int index = (int)Math.Round(this.Para.Sc / this.Para.Step) + 1;
                    while (true)
                    {
                        // Summation stops at the first sample whose load exceeds F, or at the end
                        // of the array, so the area runs to the last grid point at or below F.
                        if (index > this.Para.DataF.Count() - 1 || this.Para.DataF[index] > F)
                        {
                            return result;
                        }

                        double temp = (this.Para.DataF[index] + this.Para.DataF[index - 1]) / 2;
                        result += temp * this.Para.Step;
                        index += 1;
                    }
            }
            return 0.0;
        }

        /// <summary>
        /// 计算面积S、体积V
        /// </summary>
        private void Cal_S_V_m()
        {
            // Section area S, then V = S·L and m = V·Rou/1000: d = 4 gives S ≈ 12.57, and L ≈
            // 757.2 gives V ≈ 9515. Shape 3 keeps the previous S, and L must come from
            // Cal_t_Alpha_Delta_L first.
            switch (this.Para.SectionShape)
            {
                case 1:
                    this.Para.S = Math.PI * Math.Pow(this.Para.d, 2) / 4;
                    break;
                case 2:
                    this.Para.S = this.Para.d * this.Para.b;
                    break;
                case 3:
                    break;
            }
            this.Para.V = this.Para.S * this.Para.L;
            this.Para.m = this.Para.V * this.Para.Rou / 1000;
        }

        /// <summary>
        /// 强度验算
        /// </summary>
        private void Strength_Check()
        {
            // Stores the stress of each positive working load and its ratio to Rm, then writes the
            // fatigue text Sp, only when F1 and F2 are both positive, and the static text Sj1;
            // each failure adds a message whose advice depends on SpringType and SectionShape.
            // Zero or negative loads leave their stress fields untouched.
            if (this.Para.F1 > 0)
            {
                this.Para.Tao1 = Cal_Tao(this.Para.F1);
                this.Para.Gama1 = this.Para.Tao1 / this.Para.Rm;
            }
            if (this.Para.Fa > 0)
            {
                this.Para.TaoA = Cal_Tao(this.Para.Fa);
                this.Para.GamaA = this.Para.TaoA / this.Para.Rm;
            }
            if (this.Para.F2 > 0)
            {
                this.Para.Tao2 = Cal_Tao(this.Para.F2);
                this.Para.Gama2 = this.Para.Tao2 / this.Para.Rm;
                if (this.Para.F1 > 0)
                {
                    // TaoM is looked up by isCool, Cycle, material, brand, Rm and TaoP; Life comes
                    // from CalcLife on the two ratios, and Gama is Tao1/Tao2.
                    this.Para.TaoM = 材料数据.FindTao0(this.Para.isCool, this.Para.Cycle, this.Para.Material, this.Para.Brand, this.Para.Rm, this.Para.TaoP);
                    this.Para.Life = this.CalcLife(this.Para.Gama1, this.Para.Gama2);
                    this.Para.Gama = Para.Tao1 / Para.Tao2;
                    // Smin = (TaoM + 0.75·Tao1)/Tao2 is compared with 参数设置.Smin: TaoM = 300, Tao1
                    // = 200, Tao2 = 500 give 0.9. The text joins the value with 参数设置.SRw.
                    double Smin = (this.Para.TaoM + 0.75 * this.Para.Tao1) / this.Para.Tao2;
                    if (Smin >= 参数设置.Smin)
                    {
                        this.Para.Sp = string.Format("满足:{0:F2}>", Smin) + 参数设置.SRw;
                    }
                    else
                    {
                        this.Para.Sp = string.Format("不满足:{0:F2}<", Smin) + 参数设置.SRw;
                        switch (Para.SpringType)
                        {
                            case 1:
                                switch (Para.SectionShape)
                                {
                                    case 1:
                                        Para.INFO += "疲劳安全系数不满足，解决方法：a）同时增大簧丝直径d和弹簧中径D；b）增大H2或减小F2；c）减小H1或增大F1；d）使用更高强度的材料。" + Environment.NewLine; ;
                                        break;
                                    case 2:
                                        Para.INFO += "疲劳安全系数不满足，解决方法：a）同时增大簧丝边长a、b和弹簧中径D；b）增大H2或减小F2；c）减小H1或增大F1；d）使用更高强度的材料。" + Environment.NewLine; ;
                                        break;
                                    case 3:
                                        Para.INFO += "疲劳安全系数不满足，解决方法：a）同时增大簧丝边长a、b和弹簧中径D；b）增大H2或减小F2；c）减小H1或增大F1；d）使用更高强度的材料。" + Environment.NewLine; ;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case 2:
                                switch (Para.SectionShape)
                                {
                                    case 1:
                                        Para.INFO += "疲劳安全系数不满足，解决方法：a）同时增大簧丝直径d和小端半径R1、大端半径R2；b）增大H2或减小F2；c）减小H1或增大F1；d）使用更高强度的材料。" + Environment.NewLine; ;
                                        break;
                                    case 2:
                                        Para.INFO += "疲劳安全系数不满足，解决方法：a）同时增大簧丝边长a、b和小端半径R1、大端半径R2；b）增大H2或减小F2；c）减小H1或增大F1；d）使用更高强度的材料。" + Environment.NewLine; ;
                                        break;
                                    case 3:
                                        Para.INFO += "疲劳安全系数不满足，解决方法：a）同时增大簧丝边长a、b和小端半径R1、大端半径R2；b）增大H2或减小F2；c）减小H1或增大F1；d）使用更高强度的材料。" + Environment.NewLine; ;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                        }
                    }
                }
            }
            if (this.Para.F2 > 0)
            {
                // The static factor SF = TaoS/Tao2, e.g. 600/500 = 1.2, meets the same threshold;
                // without F2 the branch below uses Tao1, and with neither load Sj1 is not written.
                double SF = this.Para.TaoS / this.Para.Tao2;
                if (SF >= 参数设置.Smin)
                {
                    this.Para.Sj1 = string.Format("满足:{0:F2}>", SF) + 参数设置.SRw;
                }
                else
                {
                    this.Para.Sj1 = string.Format("不满足:{0:F2}<", SF) + 参数设置.SRw;
                    switch (Para.SpringType)
                    {
                        case 1:
                            switch (Para.SectionShape)
                            {
                                case 1:
                                    Para.INFO += "静安全系数不满足，解决方法：a）同时增大簧丝直径d和弹簧中径D；b）增大H2或减小F2；c）使用更高强度的材料。" + Environment.NewLine; ;
                                    break;
                                case 2:
                                    Para.INFO += "静安全系数不满足，解决方法：a）同时增大簧丝边长a、b和弹簧中径D；b）增大H2或减小F2；c）使用更高强度的材料。" + Environment.NewLine; ;
                                    break;
                                case 3:
                                    Para.INFO += "静安全系数不满足，解决方法：a）同时增大簧丝边长a、b和弹簧中径D；b）增大H2或减小F2；c）使用更高强度的材料。" + Environment.NewLine; ;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case 2:
                            switch (Para.SectionShape)
                            {
                                case 1:
                                    Para.INFO += "静安全系数不满足，解决方法：a）同时增大簧丝直径d和小端半径R1、大端半径R2；b）增大H2或减小F2；c）使用更高强度的材料。" + Environment.NewLine; ;
                                    break;
                                case 2:
                                    Para.INFO += "静安全系数不满足，解决方法：a）同时增大簧丝边长a、b和小端半径R1、大端半径R2；b）增大H2或减小F2；c）使用更高强度的材料。" + Environment.NewLine; ;
                                    break;
                                case 3:
                                    Para.INFO += "静安全系数不满足，解决方法：a）同时增大簧丝边长a、b和小端半径R1、大端半径R2；b）增大H2或减小F2；c）使用更高强度的材料。" + Environment.NewLine; ;
                                    break;
                                default:
                                    break;
                            }
                            break;
                    }
                }
            }
            else if (this.Para.F1 > 0)
            {
                double SF = this.Para.TaoS / this.Para.Tao1;
                if (SF >= 参数设置.Smin)
                {
                    this.Para.Sj1 = string.Format("满足:{0:F2}>", SF) + 参数设置.SRw;
                }
                else
                {
                    this.Para.Sj1 = string.Format("不满足:{0:F2}<", SF) + 参数设置.SRw;
                    switch ( Para.SpringType)
                    {
                        case 1:
                            switch (Para.SectionShape)
                            {
                                case 1:
                                    Para.INFO += "静安全系数不满足，解决方法：a）同时增大簧丝直径d和弹簧中径D；b）增大H1或减小F1；c）使用更高强度的材料。" + Environment.NewLine; ;
                                    break;
                                case 2:
                                    Para.INFO += "静安全系数不满足，解决方法：a）同时增大簧丝边长a、b和弹簧中径D；b）增大H1或减小F1；c）使用更高强度的材料。" + Environment.NewLine; ;
                                    break;
                                case 3:
                                    Para.INFO += "静安全系数不满足，解决方法：a）同时增大簧丝边长a、b和弹簧中径D；b）增大H1或减小F1；c）使用更高强度的材料。" + Environment.NewLine; ;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case 2:
                            switch (Para.SectionShape)
                            {
                                case 1:
                                    Para.INFO += "静安全系数不满足，解决方法：a）同时增大簧丝直径d和小端半径R1、大端半径R2；b）增大H1或减小F1；c）使用更高强度的材料。" + Environment.NewLine; ;
                                    break;
                                case 2:
                                    Para.INFO += "静安全系数不满足，解决方法：a）同时增大簧丝边长a、b和小端半径R1、大端半径R2；b）增大H1或减小F1；c）使用更高强度的材料。" + Environment.NewLine; ;
                                    break;
                                case 3:
                                    Para.INFO += "静安全系数不满足，解决方法：a）同时增大簧丝边长a、b和小端半径R1、大端半径R2；b）增大H1或减小F1；c）使用更高强度的材料。" + Environment.NewLine; ;
                                    break;
                                default:
                                    break;
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 稳定性计算
        /// </summary>
        private void Stability_Check()
        {
            // Only type 1 is checked; type 2 leaves Stability unchanged. H0/D must exceed 0.4,
            // otherwise the result is marked as failed and a message added.
            switch (Para.SpringType)
            {
                case 1:
                    double H0D = Para.H0 / Para.D;
                    if (H0D > 0.4)
                    {
                        double mu = 0.0;
                        // mu follows Install: 0 gives 0.5, 1 gives 0.7, 2 gives 1; any other value
                        // leaves mu at 0.
                        switch (this.Para.Install)
                        {
                            case 0:
                                mu = 0.5;
                                break;
                            case 1:
                                mu = 0.7;
                                break;
                            case 2:
                                mu = 1;
                                break;
                        }

                        double GIp_EIa = this.Para.G * this.Para.Ip / (this.Para.E * this.Para.Ia);
                        double GIp_EIb = this.Para.G * this.Para.Ip / (this.Para.E * this.Para.Ib);

                        // Limiting ratio π·√((2 − G·Ip/(E·Ib))/(1 + G·Ip/(E·Ia)))/mu, so Ia, Ib,
                        // Ip, G and E must be current. Example: both G·Ip/(E·I) ratios 0.77 and mu
                        // = 0.5 give π·√(1.23/1.77)/0.5 ≈ 5.24, and an H0/D up to that passes.
                        double temp = Math.PI * Math.Pow((2 - GIp_EIb) / (1 + GIp_EIa), 0.5) / mu;
                        if (H0D <= temp)
                        {
                            this.Para.Stability = string.Format("合格:H0/D={0:F2}<{1:F1}", H0D, temp);
                        }
                        else
                        {
                            // Above the limit a critical load is computed from Fp·H0
                            // (Math.Acos(−1) is π) and compared with F2; this local Fc leaves
                            // Para.Fc untouched.
                            double Fc = (1 - Math.Sqrt(1 - Math.Pow(Math.Acos(-1) / (mu * H0D), 2) * (2 - GIp_EIb) / (1 + GIp_EIa))) / (2 - GIp_EIb) * this.Para.Fp * this.Para.H0;
                            if (Fc > this.Para.F2)
                            {
                                this.Para.Stability = string.Format("合格:Fc={0:F2}>F2", Fc, this.Para.F2);
                            }
                            else
                            {
                                this.Para.Stability = "不合格,可改变安装方式或设置导杆和导套";
                                this.Para.INFO += "稳定性不合格，可设置导杆或导套。" + Environment.NewLine;
                            }
                        }
                    }
                    else
                    {
                        this.Para.Stability = "不合格,高径比应大于0.4";
                        this.Para.INFO += "稳定性不合格，弹簧特性不准确,高径比应大于0.4。" + Environment.NewLine;
                    }
                    break;
            }
        }
        
        /// <summary>
        /// 共振验算
        /// </summary>
        private void Resonance_Check()
        {
            // Type 1 only. The mass uses L0 = π·D·n/cos(Alpha), without Lz, times S and Rou/1000;
            // the first fc1 depends on Install, with Install 2 giving 0.
            switch (this.Para.SpringType)
            {
                case 1:
                    double L0 = Math.PI * this.Para.D * this.Para.n / Math.Cos(Const.Deg2Rad(this.Para.Alpha));
                    double mass = this.Para.S * L0 * this.Para.Rou / 1000;
                    switch (this.Para.Install)
                    {
                        case 0:
                            this.Para.fc1 = Math.Sqrt(this.Para.Fp * 1000000 / mass) / 2;
                            break;
                        case 1:
                            this.Para.fc1 = Math.Sqrt(this.Para.Fp * 1000000 / mass) / 4;
                            break;
                        case 2:
                            this.Para.fc1 = 0;
                            break;
                    }
                    // Speed 0 replaces fc1 by √(Fp·9800/F2)/(2π) and passes when fc1 ≤ 0.5·fr;
                    // Speed 1 keeps the Install-based fc1 and passes when fc1 > 10·fr, e.g. fc1 =
                    // 500, fr = 40 passes since 500 > 400. With fr ≤ 0 no verdict is written.
                    switch (this.Para.Speed)
                    {
                        case 0:
                            this.Para.fc1 = Math.Sqrt(this.Para.Fp * 9800 / this.Para.F2) / (2 * Math.PI);
                            if (this.Para.fr > 0)
                            {
                                if (this.Para.fc1 <= 0.5 * this.Para.fr)
                                {
                                    this.Para.Resonance = "合格";
                                }
                                else
                                {
                                    this.Para.Resonance = "不合格";
                                    this.Para.INFO += "共振验算不合格。" + Environment.NewLine;
                                }
                            }
                            break;
                        case 1:
                            if (this.Para.fr > 0)
                            {
                                if (this.Para.fc1 > 10 * this.Para.fr)
                                {
                                    this.Para.Resonance = "合格";
                                }
                                else
                                {
                                    this.Para.Resonance = "不合格";
                                    this.Para.INFO += "共振验算不合格。" + Environment.NewLine;
                                }
                            }
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// 检查
        /// </summary>
        private void Check()
        {
            // Adds advisory lines to INFO; apart from Rw, which it writes, nothing here changes a
            // result or stops the calculation. Shape 2 warns for a b/d ratio between 1 and 4
            // exclusive, or a d/b ratio above 4.
            if (this.Para.SectionShape == 2)
            {
                if (this.Para.b > this.Para.d && this.Para.b / this.Para.d < 4)
                {
                    this.Para.INFO += string.Format("b/a={0:F2}<4时制造困难，内应力过大，建议不要使用。", this.Para.b / this.Para.d) + Environment.NewLine;
                }
                else if (this.Para.d > this.Para.b && this.Para.d / this.Para.b > 4)
                {
                    this.Para.INFO += string.Format("a/b={0:F2}>4时制造困难，内应力过大，建议不要使用。", this.Para.d / this.Para.b) + Environment.NewLine;
                }
            }
            if (this.Para.n < 3)
            {
                this.Para.INFO += "为避免载荷偏心引起过大的附加力，有效圈数n一般不少于3圈，最少不少于2圈。" + Environment.NewLine;
            }
            // The fraction of n1 in hundredths must be 0, 25, 50 or 75: n1 = 8.5 gives 50 and
            // passes, 8.3 gives 30 and warns.
            int half = (int)Math.Round((Para.n1 - Math.Truncate(Para.n1)) * 100.0);
            switch (half)
            {
                case 0:
                    break;
                case 25:
                    break;
                case 50:
                    break;
                case 75:
                    break;
                default:
                    this.Para.INFO += "总圈数n1的尾数宜为1/4、1/2或整圈，推荐采用1/2圈。" + Environment.NewLine;
                    break;
            }
            if (this.Para.F2 > 0)
            {
                // Rw shows Tao1/TaoS and Tao2/TaoS rounded half away from zero to two places, e.g.
                // 180/600 and 480/600 give 0.30～0.80. With F1 the low end is tested on the first
                // ratio and the high end on the second; without F1 only the second ratio is tested
                // against both limits.
                double a = Math.Round(this.Para.Tao1 / this.Para.TaoS,2,MidpointRounding.AwayFromZero);
                double b = Math.Round(this.Para.Tao2 / this.Para.TaoS,2,MidpointRounding.AwayFromZero);
                this.Para.Rw = string.Format("{0:F2}～{1:F2}", a,b);
                if (this.Para.F1 > 0)
                {
                    if (a < 0.2 || b > 0.8)
                    {
                        this.Para.INFO += "工作时不在稳定范围：0.2Fs<F1<F2<0.8Fs。" + Environment.NewLine;
                    }
                }
                else
                {
                    if (b < 0.2 || b > 0.8)
                    {
                        this.Para.INFO += "工作时不在稳定范围：0.2Fs<F1<F2<0.8Fs。" + Environment.NewLine;
                    }
                }
            }

            string Cstr = null;
            switch (this.Para.SpringType)
            {
                case 1:
                    // Type 1 rules: Check_C's text for C, Alpha between 5° and 9°, t between
                    // 0.28·D and 0.5·D, t not below d (or b), and Delta1 at least a tenth of d (or
                    // b).
                    Cstr = Check_C(this.Para.d, this.Para.C, Para.SectionShape);
                    if (Cstr.Length > 0)
                    {
                        this.Para.INFO +=  Cstr + Environment.NewLine;
                    }
                    if (this.Para.Alpha < 5 || this.Para.Alpha > 9)
                    {
                        this.Para.INFO += "推荐螺旋角α=(5°～9°)，α>9°时计算误差较大。" + Environment.NewLine;
                    }
                    if (this.Para.t < 0.28 * this.Para.D || this.Para.t > 0.50 * this.Para.D)
                    {
                        this.Para.INFO += "推荐节距t=(0.28～0.5)D。" + Environment.NewLine;
                    }
                    if (this.Para.t < this.Para.d)
                    {
                        switch (this.Para.SectionShape)
                        {
                            case 1:
                                this.Para.INFO += "推荐节距t≥d。" + Environment.NewLine;
                                break;
                            case 2:
                                this.Para.INFO += "推荐节距t≥b。" + Environment.NewLine;
                                break;
                            case 3:
                                this.Para.INFO += "推荐节距t≥b。" + Environment.NewLine;
                                break;
                        }
                    }
                    switch (this.Para.SectionShape)
                    {
                        case 1:
                            if (this.Para.Delta1 < 0.1 * this.Para.d)
                            {
                                this.Para.INFO += "推荐余隙δ1≥0.1d。" + Environment.NewLine;
                            }
                            break;
                        case 2:
                            if (this.Para.Delta1 < 0.1 * this.Para.b)
                            {
                                this.Para.INFO += "推荐余隙δ1≥0.1b。" + Environment.NewLine;
                            }
                            break;
                        case 3:
                            if (this.Para.Delta1 < 0.1 * this.Para.b)
                            {
                                this.Para.INFO += "推荐余隙δ1≥0.1b。" + Environment.NewLine;
                            }
                            break;
                    }
                    // Fb not above Fs adds a message and returns from the checks.
                    if (this.Para.Fb <= this.Para.Fs)
                    {
                        this.Para.INFO += "压并载荷应大于试验载荷，解决办法：增加自由长度。" + Environment.NewLine;
                        return;
                    }
                    break;
                case 2:
                    // Type 2 only tests Alpha1, the angle at Db, against 8°.
                    if (this.Para.Alpha1 > 8)
                    {
                        this.Para.INFO += "一般小端螺旋角α≤(6°～8°)，解决方法：减小节距t。" + Environment.NewLine;
                    }
                    break;
            }
        }

        /// <summary>
        /// 圆柱形
        /// </summary>
        /// <param name="F"></param>
        /// <returns></returns>
        private bool TryCalc_Cylinder_Circular(double F)
        {
            #region 初算

            // Iterates d, D and n for a round section until a pass moves none of them by
            // 参数设置.HelicalSpring_Calc_Derro or more. The tests on Para.D, Para.d and Para.n read
            // the caller's inputs, so the same branch runs on every pass while the locals d, D and
            // n carry the iterated values. F is the sizing load and Fp the rate from Check_Para.
            int num = 0;
            double num1 = 0, num2 = 0, num3 = 0;
            double d = this.Para.d, D = this.Para.D, n = this.Para.n;
            do
            {
                // Rm and TaoP depend on d, so they are looked up again on every pass: Rm from
                // 材料数据.FindRm scaled by Ks, TaoP as Rm times the 材料数据.FindTaoP factor.
                this.Para.Rm = 材料数据.FindRm(this.Para.isCool, this.Para.Material, this.Para.Brand, this.Para.Hard, d, this.Para.Rm_LMH) * this.Para.Ks;
                this.Para.TaoP = this.Para.Rm * 材料数据.FindTaoP(this.Para.isCool, "CS", this.Para.LoadType, this.Para.Material, this.Para.Brand, this.Para.TaoP_LMH);
                
                // C restarts from 参数设置.C0 on every pass and K follows from Calc_K.
                double C = 参数设置.C0;
                double K = Calc_K(C, Para.SpringType, Para.SectionShape);

                if (this.Para.D > 0)
                {
                    HelicalSpring.Spring_D_Round(ref D, this.Para.Round_D, this.Para.Round_D_Y);
                    if (this.Para.d > 0)
                    {
                        HelicalSpring.Spring_d_Round(ref d, this.Para.Round_d, this.Para.Round_d_Y);
                        if (this.Para.n > 0)
                        {
                            Spring_n_Round(ref n, this.Para.Round_n);
                            // All three given: they are rounded and the loop is left at once,
                            // before any convergence test.
                            break;
                        }
                        else
                        {
                            // n = G·d⁴/(8·Fp·D³): G = 79000, d = 4, Fp = 10, D = 30 give
                            // 20224000/2160000 ≈ 9.36 before rounding.
                            n = this.Para.G * Math.Pow(d, 4) / (8 * this.Para.Fp * Math.Pow(D, 3));
                            Spring_n_Round(ref n, this.Para.Round_n);
                        }
                    }
                    else
                    {
                        if (this.Para.n > 0)
                        {
                            Spring_n_Round(ref n, this.Para.Round_n);
                            // With n known, d = (8·D³·n·Fp/G)^(1/4) rearranges the same relation.
                            d = Math.Pow(8 * Math.Pow(D, 3) * this.Para.n * this.Para.Fp / this.Para.G, 1.0 / 4.0);
                            HelicalSpring.Spring_d_Round(ref d, this.Para.Round_d, this.Para.Round_d_Y);
                        }
                        else
                        {
                            double C0 = C;
                            do
                            {
                                // Only D known: d = (8·K·F·D/(π·TaoP·dx))^(1/3) with dx =
                                // 参数设置.HelicalSpring_Calc_dx; after rounding, Set_C yields a C for
                                // d, and the loop repeats with its K until C comes back exactly
                                // unchanged.
                                d = Math.Pow(8 * K * F * D / (Math.PI * this.Para.TaoP * 参数设置.HelicalSpring_Calc_dx), 1.0 / 3.0);
                                HelicalSpring.Spring_d_Round(ref d, this.Para.Round_d, this.Para.Round_d_Y);
                                Set_C(ref C, d, Para.SectionShape);
                                if (C == C0)
                                {
                                    break;
                                }
                                else
                                {
                                    C0 = C;
                                    K = Calc_K(C, Para.SpringType, Para.SectionShape);
                                }
                            }
                            while (true);

                            n = this.Para.G * Math.Pow(d, 4) / (8 * this.Para.Fp * Math.Pow(D, 3));
                            Spring_n_Round(ref n, this.Para.Round_n);
                        }
                    }
                }
                else
                {
                    if (this.Para.d > 0)
                    {
                        HelicalSpring.Spring_d_Round(ref d, this.Para.Round_d, this.Para.Round_d_Y);
                        if (this.Para.n > 0)
                        {
                            Spring_n_Round(ref n, this.Para.Round_n);
                            // D = (G·d⁴/(8·Fp·n))^(1/3) rearranges the rate relation for D.
                            D = Math.Pow(this.Para.G * Math.Pow(d, 4) / (8 * this.Para.Fp * n), 1.0 / 3.0);
                            HelicalSpring.Spring_D_Round(ref D, this.Para.Round_D, this.Para.Round_D_Y);
                        }
                        else
                        {
                            // Only d known: Set_C, starting from C = 0, gives the C for d, D =
                            // C·d, and n then follows from the rate.
                            C = 0.0;
                            Set_C(ref C, d, Para.SectionShape);
                            D = C * d;
                            HelicalSpring.Spring_D_Round(ref D, this.Para.Round_D, this.Para.Round_D_Y);
                            n = this.Para.G * Math.Pow(d, 4) / (8 * this.Para.Fp * Math.Pow(D, 3));
                            Spring_n_Round(ref n, this.Para.Round_n);
                            // Fewer than three turns are raised to n = 3 and D is recomputed for
                            // that n; e.g. a computed 2.1 becomes 3 with the smaller D =
                            // (G·d⁴/(24·Fp))^(1/3).
                            if (n < 3)
                            {
                                n = 3;
                                D = Math.Pow(this.Para.G * Math.Pow(d, 4) / (8 * this.Para.Fp * n), 1.0 / 3.0);
                                HelicalSpring.Spring_D_Round(ref D, this.Para.Round_D, this.Para.Round_D_Y);
                            }
                        }
                    }
                    else
                    {
                        double C0 = C;
                        do
                        {
                            // Nothing known: with D missing, d² = 8·K·C·F/(π·TaoP·dx) uses C in
                            // place of D/d, iterated until C settles; D then follows from n if
                            // given, or D = C·d.
                            d = Math.Sqrt(8 * K * C * F / (Math.PI * this.Para.TaoP * 参数设置.HelicalSpring_Calc_dx));
                            HelicalSpring.Spring_d_Round(ref d, this.Para.Round_d, this.Para.Round_d_Y);
                            Set_C(ref C, d, Para.SectionShape);
                            if (C == C0)
                            {
                                break;
                            }
                            else
                            {
                                C0 = C;
                                K = Calc_K(C, Para.SpringType, Para.SectionShape);
                            }
                        }
                        while (true);

                        if (this.Para.n > 0)
                        {
                            Spring_n_Round(ref n, this.Para.Round_n);
                            D = Math.Pow(this.Para.G * Math.Pow(d, 4) / (8 * this.Para.Fp * n), 1.0 / 3.0);
                            HelicalSpring.Spring_D_Round(ref D, this.Para.Round_D, this.Para.Round_D_Y);
                        }
                        else
                        {
                            D = C * d;
                            HelicalSpring.Spring_D_Round(ref D, this.Para.Round_D, this.Para.Round_D_Y);
                            n = this.Para.G * Math.Pow(d, 4) / (8 * this.Para.Fp * Math.Pow(D, 3));
                            Spring_n_Round(ref n, this.Para.Round_n);
                            if (n < 3)
                            {
                                n = 3;
                                D = Math.Pow(this.Para.G * Math.Pow(d, 4) / (8 * this.Para.Fp * n), 1.0 / 3.0);
                                HelicalSpring.Spring_D_Round(ref D, this.Para.Round_D, this.Para.Round_D_Y);
                            }
                        }
                    }
                }
                
                // Convergence needs at least one earlier pass: d, D and n must each move less than
                // 参数设置.HelicalSpring_Calc_Derro since the previous pass.
                if (num > 0 && Math.Abs(num1 - d) < 参数设置.HelicalSpring_Calc_Derro 
                    && Math.Abs(num2 - D) < 参数设置.HelicalSpring_Calc_Derro 
                    && Math.Abs(num3 - n) < 参数设置.HelicalSpring_Calc_Derro)
                {
                    break;
                }

                num1 = d;
                num2 = D;
                num3 = n;
                num += 1;

            } while (num != 参数设置.HelicalSpring_Calc_num);

            // Reaching HelicalSpring_Calc_num passes shows a modal MessageBox and returns false; a
            // converged pass or the all-known exit leaves num below that limit.
            if (num == 参数设置.HelicalSpring_Calc_num)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("迭代达到最大次数{0:F0}，计算失败！！！", 参数设置.HelicalSpring_Calc_num), "警告");
                return false;
            }
            #endregion

            // Results go into Para and are rounded once more; Rm and TaoP are then refreshed for
            // the final d so later stress checks use them.
            this.Para.D = D;
            this.Para.d = d;
            this.Para.n = n;

            HelicalSpring.Spring_D_Round(ref this.Para.D, this.Para.Round_D, this.Para.Round_D_Y);
            HelicalSpring.Spring_d_Round(ref this.Para.d, this.Para.Round_d, this.Para.Round_d_Y);
            Spring_n_Round(ref this.Para.n, this.Para.Round_n);

            this.Para.Rm = 材料数据.FindRm(this.Para.isCool, this.Para.Material, this.Para.Brand, this.Para.Hard, this.Para.d, this.Para.Rm_LMH) * this.Para.Ks;
            this.Para.TaoP = this.Para.Rm * 材料数据.FindTaoP(this.Para.isCool, "CS", this.Para.LoadType, this.Para.Material, this.Para.Brand, this.Para.TaoP_LMH);
            return true;
        }
        private bool TryCalc_Cylinder_Rectangular(double F)
        {
            #region 初算

            // Rectangular counterpart of TryCalc_Cylinder_Circular with a fourth unknown b. d and
            // b go through Spring_d_Round with both flags false, and the rate uses the section's
            // Ip: n = 4·G·Ip/(π·Fp·D³).
            int num = 0;
            double num1 = 0, num2 = 0, num3 = 0, num4 = 0;
            double d = this.Para.d, b = this.Para.b, D = this.Para.D, n = this.Para.n;
            double temp = 0;
            do
            {
                // Material values are looked up with the smaller of d and b.
                temp = Math.Min(d, b);
                this.Para.Rm = 材料数据.FindRm(this.Para.isCool, this.Para.Material, this.Para.Brand, this.Para.Hard,temp, this.Para.Rm_LMH) * this.Para.Ks;
                this.Para.TaoP = this.Para.Rm * 材料数据.FindTaoP(this.Para.isCool, "CS", this.Para.LoadType, this.Para.Material, this.Para.Brand, this.Para.TaoP_LMH);
                
                double C = 参数设置.C0;
                double K = Calc_K(C, Para.SpringType, Para.SectionShape);

                if (this.Para.D > 0)
                {
                    HelicalSpring.Spring_D_Round(ref D, this.Para.Round_D, this.Para.Round_D_Y);
                    if (this.Para.d > 0 && this.Para.b > 0)
                    {
                        HelicalSpring.Spring_d_Round(ref d, false, false);
                        HelicalSpring.Spring_d_Round(ref b, false, false);
                        if (this.Para.n > 0)
                        {
                            Spring_n_Round(ref n, this.Para.Round_n);
                            break;
                        }
                        else
                        {
                            CrossSectionCharacteristic(d, b, 0.0);
                            // CrossSectionCharacteristic sets Ip first: G = 79000, Ip = 100, Fp =
                            // 10, D = 30 give n = 31600000/848230 ≈ 37.25.
                            n = 4 * this.Para.G * this.Para.Ip / (Math.PI * this.Para.Fp * Math.Pow(D, 3));
                            Spring_n_Round(ref n, this.Para.Round_n);
                        }
                    }
                    else
                    {
                        if (this.Para.n > 0)
                        {
                            Spring_n_Round(ref n, this.Para.Round_n);
                            // With n known, the required Ip = π·Fp·D³·n/(4·G) is turned into
                            // whichever of d and b is missing, or into both at the ratio a_b.
                            double tempIp = Math.PI * this.Para.Fp * Math.Pow(D, 3) * this.Para.n / (4 * this.Para.G);
                            if (this.Para.d > 0)
                            {
                                b = Cal_b_By_Ip(tempIp);
                            }
                            else if (this.Para.b > 0)
                            {
                                d = Cal_d_By_Ip(tempIp);
                            }
                            else
                            {
                                Cal_d_b_By_Ip(ref d, ref b, tempIp);
                            }
                            HelicalSpring.Spring_d_Round(ref d, false, false);
                            HelicalSpring.Spring_d_Round(ref b, false, false);
                        }
                        else
                        {
                            double C0 = C;
                            do
                            {
                                // With D known, the target Zt = K·F·D/(2·TaoP·dx) is solved for
                                // the missing dimension or dimensions, repeating until Set_C
                                // leaves C unchanged.
                                double temp1 = K * F * D / (2 * this.Para.TaoP * 参数设置.HelicalSpring_Calc_dx);
                                if (this.Para.d > 0)
                                {
                                    b = Cal_b_By_Zt(temp1,false);
                                }
                                else if (this.Para.b > 0)
                                {
                                    d = Cal_d_By_Zt(temp1, false);
                                }
                                else
                                {
                                    Cal_d_b_By_Zt(ref d, ref b, temp1, false);
                                }
                                HelicalSpring.Spring_d_Round(ref d, false, false);
                                HelicalSpring.Spring_d_Round(ref b, false, false);
                                Set_C(ref C, d, Para.SectionShape);
                                if (C == C0)
                                {
                                    break;
                                }
                                else
                                {
                                    C0 = C;
                                    K = Calc_K(C, Para.SpringType, Para.SectionShape);
                                }
                            }
                            while (true);

                            CrossSectionCharacteristic(d, b, 0.0);
                            n = 4 * this.Para.G * this.Para.Ip / (Math.PI * this.Para.Fp * Math.Pow(D, 3));
                            Spring_n_Round(ref n, this.Para.Round_n);
                        }
                    }
                }
                else
                {
                    if (this.Para.d > 0 && this.Para.b > 0)
                    {
                        HelicalSpring.Spring_d_Round(ref d, false, false);
                        HelicalSpring.Spring_d_Round(ref b, false, false);
                        CrossSectionCharacteristic(d, b, 0.0);
                        if (this.Para.n > 0)
                        {
                            Spring_n_Round(ref n, this.Para.Round_n);
                            D = Math.Pow(4 * this.Para.G * this.Para.Ip / (Math.PI * this.Para.Fp * n), 1.0 / 3.0);
                            HelicalSpring.Spring_D_Round(ref D, this.Para.Round_D, this.Para.Round_D_Y);
                        }
                        else
                        {
                            C = 0.0;
                            Set_C(ref C, d, Para.SectionShape);
                            D = C * d;
                            HelicalSpring.Spring_D_Round(ref D, this.Para.Round_D, this.Para.Round_D_Y);
                            n = 4 * this.Para.G * this.Para.Ip / (Math.PI * this.Para.Fp * Math.Pow(D, 3));
                            Spring_n_Round(ref n, this.Para.Round_n);
                            if (n < 3)
                            {
                                n = 3;
                                D = Math.Pow(4 * this.Para.G * this.Para.Ip / (Math.PI * this.Para.Fp * n), 1.0 / 3.0);
                                HelicalSpring.Spring_D_Round(ref D, this.Para.Round_D, this.Para.Round_D_Y);
                            }
                        }
                    }
                    else
                    {
                        double C0 = C;
                        do
                        {
                            // With D unknown the target is divided through by d (isd = true) so
                            // that C can stand in for D/d.
                            double temp1 = K * F * C / (2 * this.Para.TaoP * 参数设置.HelicalSpring_Calc_dx);
                            if (this.Para.d > 0)
                            {
                                b = Cal_b_By_Zt(temp1,true);
                            }
                            else if (this.Para.b > 0)
                            {
                                d = Cal_d_By_Zt(temp1,true);
                            }
                            else
                            {
                                Cal_d_b_By_Zt(ref d, ref b, temp1, true);
                            }
                            HelicalSpring.Spring_d_Round(ref d, false, false);
                            HelicalSpring.Spring_d_Round(ref b, false, false);
                            Set_C(ref C, d, Para.SectionShape);
                            if (C == C0)
                            {
                                break;
                            }
                            else
                            {
                                C0 = C;
                                K = Calc_K(C, Para.SpringType, Para.SectionShape);
                            }
                        }
                        while (true);

                        CrossSectionCharacteristic(d, b, 0.0);
                        if (this.Para.n > 0)
                        {
                            Spring_n_Round(ref n, this.Para.Round_n);
                            D = Math.Pow(4 * this.Para.G * this.Para.Ip / (Math.PI * this.Para.Fp * n), 1.0 / 3.0);
                            HelicalSpring.Spring_D_Round(ref D, this.Para.Round_D, this.Para.Round_D_Y);
                        }
                        else
                        {
                            D = C * d;
                            HelicalSpring.Spring_D_Round(ref D, this.Para.Round_D, this.Para.Round_D_Y);
                            n = 4 * this.Para.G * this.Para.Ip / (Math.PI * this.Para.Fp * Math.Pow(D, 3));
                            Spring_n_Round(ref n, this.Para.Round_n);
                            if (n < 3)
                            {
                                n = 3;
                                D = Math.Pow(4 * this.Para.G * this.Para.Ip / (Math.PI * this.Para.Fp * n), 1.0 / 3.0);
                                HelicalSpring.Spring_D_Round(ref D, this.Para.Round_D, this.Para.Round_D_Y);
                            }
                        }
                    }
                }

                // Converged only when d, b, D and n all moved less than the tolerance since the
                // previous pass.
                if (num > 0 && Math.Abs(num1 - d) < 参数设置.HelicalSpring_Calc_Derro 
                    && Math.Abs(num2 - b) < 参数设置.HelicalSpring_Calc_Derro 
                    && Math.Abs(num3 - D) < 参数设置.HelicalSpring_Calc_Derro 
                    && Math.Abs(num4 - n) < 参数设置.HelicalSpring_Calc_Derro)
                {
                    break;
                }

                num1 = d;
                num2 = b;
                num3 = D;
                num4 = n;
                num += 1;

            } while (num != 参数设置.HelicalSpring_Calc_num);

            if (num == 参数设置.HelicalSpring_Calc_num)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("迭代达到最大次数{0:F0}，计算失败！！！", 参数设置.HelicalSpring_Calc_num), "警告");
                return false;
            }
            #endregion

            this.Para.D = D;
            this.Para.d = d;
            this.Para.b = b;
            this.Para.n = n;

            HelicalSpring.Spring_D_Round(ref this.Para.D, this.Para.Round_D, this.Para.Round_D_Y);
            HelicalSpring.Spring_d_Round(ref this.Para.d, false, false);
            HelicalSpring.Spring_d_Round(ref this.Para.b, false, false);
            Spring_n_Round(ref this.Para.n, this.Para.Round_n); 
            
            // Rm and TaoP are refreshed from the smaller final dimension.
            temp = Math.Min(this.Para.d, this.Para.b);
            this.Para.Rm = 材料数据.FindRm(this.Para.isCool, this.Para.Material, this.Para.Brand, this.Para.Hard,temp, this.Para.Rm_LMH) * this.Para.Ks;
            this.Para.TaoP = this.Para.Rm * 材料数据.FindTaoP(this.Para.isCool, "CS", this.Para.LoadType, this.Para.Material, this.Para.Brand, this.Para.TaoP_LMH);
            return true;
        }
        /// <summary>
        /// 圆柱计算
        /// </summary>
        private bool Calculation_Cylinder()
        {
            // Type-1 path. Order matters: geometry is settled first, then C, K, section properties
            // and the actual Fp, then end turns, H0, working points and pitch, then Fs, Fc and the
            // Db value, and finally energy, mass and checks.
            if (!Check_Para())
            {
                return false;
            }
            // The sizing load is F2 times 参数设置.lamdaF, e.g. 300·1.2 = 360.
            double F = this.Para.F2 * 参数设置.lamdaF;
            bool isCalc;
            switch (this.Para.SectionShape)
            {
                case 1:
                    isCalc = this.TryCalc_Cylinder_Circular(F);
                    break;
                case 2:
                    isCalc = this.TryCalc_Cylinder_Rectangular(F);
                    break;
                case 3:
                    // Shape 3 shares the rectangular solver.
                    isCalc = this.TryCalc_Cylinder_Rectangular(F);
                    break;
                default:
                    isCalc = false;
                    break;
            }
            if (!isCalc)
            {
                return false;
            }

            this.Para.C = Calc_C();
            this.Para.K = Calc_K(this.Para.C, Para.SpringType, Para.SectionShape);

            // D1 = D − d and D2 = D + d: 30 and 4 give 26 and 34.
            this.Para.D1 = this.Para.D - this.Para.d;
            this.Para.D2 = this.Para.D + this.Para.d;

            this.CrossSectionCharacteristic(this.Para.d, this.Para.b, this.Para.r);
            // Fp is recomputed from the rounded geometry, replacing the value Check_Para derived,
            // and S1 and S2 follow from it: F2 = 300 and Fp = 9.5 give S2 ≈ 31.58.
            this.Para.Fp = 4 * this.Para.G * this.Para.Ip / (Math.PI * this.Para.n * Math.Pow(this.Para.D, 3));
            this.Para.S1 = this.Para.F1 / this.Para.Fp;
            this.Para.S2 = this.Para.F2 / this.Para.Fp;
            // Hb and Hz need the final n, d and b, and Cal_H0 reads Hb and S2.
            this.Cal_n1_Hb_Hz();

            bool isH1 = false, isH2 = false;
            isCalc = Cal_H0(ref isH1, ref isH2);
            if (!isCalc)
            {
                return false;
            }

            // Sb and Fb follow from H0: H0 = 70, Hb = 32, Fp = 10 give Sb = 38 and Fb = 380.
            // Cal_F_H reads Fb, and the pitch is computed after it so that Delta1 uses the final
            // S2.
            this.Para.Sb = this.Para.H0 - this.Para.Hb;
            this.Para.Fb = this.Para.Sb * this.Para.Fp;
            this.Cal_F_H(ref isH1, ref isH2);
            this.Cal_t_Alpha_Delta_L();

            // TaoS is keyed on d for round sections and on the smaller of d and b otherwise.
            if (this.Para.SectionShape == 1)
            {
                this.Para.TaoS = 材料数据.FindTaoS(this.Para.isCool, "CS", this.Para.Material, this.Para.Brand, this.Para.d, this.Para.TaoP_LMH) * this.Para.Rm;
            }
            else
            {
                double temp = Math.Min(this.Para.d, this.Para.b);
                this.Para.TaoS = 材料数据.FindTaoS(this.Para.isCool, "CS", this.Para.Material, this.Para.Brand, temp, this.Para.TaoP_LMH) * this.Para.Rm;
            }
            // When TaoS exceeds the stress at Fb, the test point becomes the Hb point: Fs = Fb, Ss
            // = Sb, Hs = Hb; otherwise Ss = Fs/Fp.
            this.Para.Fs = Cal_F_By_Tao(this.Para.TaoS);
            this.Para.TaoB = Cal_Tao(this.Para.Fb);

            if (this.Para.TaoS > this.Para.TaoB)
            {
                this.Para.Fs = this.Para.Fb;
                this.Para.Ss = this.Para.Sb;
                this.Para.Hs = this.Para.Hb;
            }
            else
            {
                this.Para.Ss = this.Para.Fs / this.Para.Fp;
                this.Para.Hs = this.Para.H0 - this.Para.Ss;
            }
            // TaoC is TaoP times a factor chosen by LoadType 1, 2 or 3; other LoadType values and
            // shape 3 leave TaoC as it was. It is then capped at TaoB so that the linear type-1 Fc
            // cannot exceed Fb.
            switch (Para.SectionShape)
            {
                case 1:
                    switch (this.Para.LoadType)
                    {
                        case 3:
                            this.Para.TaoC = 1.67 * this.Para.TaoP;
                            break;
                        case 2:
                            this.Para.TaoC = 1.25 * this.Para.TaoP;
                            break;
                        case 1:
                            this.Para.TaoC = 1.12 * this.Para.TaoP;
                            break;
                    }
                    break;
                case 2:
                    switch (this.Para.LoadType)
                    {
                        case 3:
                            this.Para.TaoC = 1.67 * this.Para.TaoP;
                            break;
                        case 2:
                            this.Para.TaoC = 1.26 * this.Para.TaoP;
                            break;
                        case 1:
                            this.Para.TaoC = 1.12 * this.Para.TaoP;
                            break;
                    }
                    break;
                case 3:
                    break;
            }
            if (this.Para.TaoC > this.Para.TaoB)
            {
                this.Para.TaoC = this.Para.TaoB;
            }
            // Fc and its deflection follow from TaoC; a non-positive Fc sets Sc and Hc to 0.
            this.Para.Fc = Cal_F_By_Tao(this.Para.TaoC);
            if (this.Para.Fc > 0)
            {
                this.Para.Sc = this.Para.Fc / this.Para.Fp;
                this.Para.Hc = this.Para.H0 - this.Para.Sc;
            }
            else
            {
                this.Para.Sc = 0;
                this.Para.Hc = 0;
            }
            // Db is computed from D2, t, d and D, with one formula for Install 0 and another for
            // other values: D2 = 34, t = 8.75, d = 4, D = 30 with Install 0 give 34 +
            // 0.05·60.56/30 ≈ 34.10.
            if (this.Para.Install == 0)
            {
                this.Para.Db = this.Para.D2 + 0.05 * (Math.Pow(this.Para.t, 2) - Math.Pow(this.Para.d, 2)) / this.Para.D;
            }
            else
            {
                this.Para.Db = this.Para.D2 + 0.1 * (Math.Pow(this.Para.t, 2) - 0.8 * this.Para.t * this.Para.d - 0.2 * Math.Pow(this.Para.d, 2)) / this.Para.D;
            }
            // Energy at F2, then area, volume and mass, which need L, then the checks that append
            // to INFO, and for round sections the Check_d text.
            this.Para.W2 = Cal_W(this.Para.F2);

            Cal_S_V_m();
            Strength_Check();
            Stability_Check();
            Resonance_Check();
            Check();

            if (Para.SectionShape == 1)
            {
                this.Para.INFO += Check_d(this.Para.isCool, this.Para.Material, this.Para.Brand, this.Para.Hard, this.Para.d);
            }
            return true;
        }
       
        /// <summary>
        /// 计算n
        /// </summary>
        /// <param name="R1"></param>
        /// <param name="R2"></param>
        /// <param name="n"></param>
        /// <param name="Step"></param>
        /// <returns></returns>
        private double Cal_n(double R1, double R2, double n, double Step)
        {
            // One stage of the search for n on the conical path: each trial writes Para.n and
            // reruns the type-2 chain (dp, end turns, pitch, Fc, Fb and Fs), then compares the
            // secant rate F2/S(F2) with the target Fp. Para therefore holds the state of the last
            // trial on return, not the state for the returned n.
            bool flag = true;
            while (flag)
            {
                this.Para.n = n;
                Cal_SpringSubType2();
                Cal_n1_Hb_Hz();
                Cal_t_Alpha_Delta_L();
                Cal_Fc_Fb_Fs();
                // n grows while the secant rate stays at or above Fp, and the value before the
                // first drop below Fp is returned.
                if (this.Para.F2 / Cal_S_By_F(this.Para.F2) < this.Para.Fp)
                {
                    flag = false;
                }
                else
                {
                    n += Step;
                }
            }
            return n - Step;
        }

        /// <summary>
        /// 根据极限载荷计算工作圈数
        /// </summary>
        /// <param name="R1"></param>
        /// <param name="R2"></param>
        /// <returns></returns>
        private double Calc_n(double R1, double R2)
        {
            // Stages start from about 0 with steps 100, 10, 1, 0.1 and 0.01. Example with the rate
            // falling below Fp between n = 7.23 and 7.24: the stages return about 0, 0, 7, 7.2 and
            // 7.23.
            double n = Cal_n(R1, R2, 0.000000000001, 100);
            n = Cal_n(R1, R2, n, 10);
            n = Cal_n(R1, R2, n, 1);
            n = Cal_n(R1, R2, n, 0.1);
            n = Cal_n(R1, R2, n, 0.01);
            return n;
        }

        /// <summary>
        /// 计算Ip
        /// </summary>
        /// <param name="R1"></param>
        /// <param name="R2"></param>
        /// <param name="Ip"></param>
        /// <param name="Step"></param>
        /// <returns></returns>
        private double Cal_Ip(double R1, double R2, double Ip, double Step)
        {
            // One stage of the search for Ip: each trial sets Para.Ip, derives Para.d from it,
            // reruns the type-2 chain and stops when the secant rate F2/S(F2) exceeds Fp. It
            // returns the current Ip without stepping back when H0p is not positive, or when Fc is
            // not positive for a nonzero Ip.
            bool flag = true;
            while (flag)
            {
                this.Para.Ip = Ip;
                this.Para.d = Cal_d_By_Ip(Ip);
                Cal_SpringSubType2();
                Cal_n1_Hb_Hz();
                Cal_t_Alpha_Delta_L();
                if (this.Para.H0p <= 0)
                {
                    return Ip;
                }
                Cal_Fc_Fb_Fs();
                if (this.Para.Fc <= 0 && Ip != 0)
                {
                    return Ip;
                }
                if (this.Para.F2 / Cal_S_By_F(this.Para.F2) > this.Para.Fp)
                {
                    flag = false;
                }
                else
                {
                    Ip += Step;
                }
            }
            return Ip - Step;
        }

        private double Calc_d(double R1, double R2)
        {
            // Eighteen stages with steps from 1e14 down to 0.001, then the final Ip is turned into
            // d by Cal_d_By_Ip; Para.Ip, Para.d and the geometry fields keep the values of the
            // last trial.
            double Ip = Cal_Ip(R1, R2, 0, 100000000000000.0);
            Ip = Cal_Ip(R1, R2, Ip, 10000000000000.0);
            Ip = Cal_Ip(R1, R2, Ip, 1000000000000.0);
            Ip = Cal_Ip(R1, R2, Ip, 100000000000.0);
            Ip = Cal_Ip(R1, R2, Ip, 10000000000.0);
            Ip = Cal_Ip(R1, R2, Ip, 1000000000.0);
            Ip = Cal_Ip(R1, R2, Ip, 100000000.0);
            Ip = Cal_Ip(R1, R2, Ip, 10000000.0);
            Ip = Cal_Ip(R1, R2, Ip, 1000000.0);
            Ip = Cal_Ip(R1, R2, Ip, 100000.0);
            Ip = Cal_Ip(R1, R2, Ip, 10000.0);
            Ip = Cal_Ip(R1, R2, Ip, 1000.0);
            Ip = Cal_Ip(R1, R2, Ip, 100.0);
            Ip = Cal_Ip(R1, R2, Ip, 10.0);
            Ip = Cal_Ip(R1, R2, Ip, 1.0);
            Ip = Cal_Ip(R1, R2, Ip, 0.1);
            Ip = Cal_Ip(R1, R2, Ip, 0.01);
            Ip = Cal_Ip(R1, R2, Ip, 0.001);

            return Cal_d_By_Ip(Ip);
        }

        private bool TryCalc_Conical_Circular(double F)
        {
            #region 初算
            // Iterates d, Db, D and n for a round conical section. With D and Db known, n comes
            // from Calc_n and d from Calc_d or from a strength target; otherwise the rate relation
            // 4·G·Ip/(π·Fp·D³) gives D or n. b is passed to CrossSectionCharacteristic, but shape
            // 1 reads only d.
            int num = 0;
            double num1 = 0, num2 = 0, num3 = 0, num4 = 0;
            double d = this.Para.d, b = this.Para.b, Db = this.Para.Db, D = this.Para.D, n = this.Para.n;
            do
            {
                this.Para.Rm = 材料数据.FindRm(this.Para.isCool, this.Para.Material, this.Para.Brand, this.Para.Hard,d, this.Para.Rm_LMH) * this.Para.Ks;
                this.Para.TaoP = this.Para.Rm * 材料数据.FindTaoP(this.Para.isCool, "CS", this.Para.LoadType, this.Para.Material, this.Para.Brand, this.Para.TaoP_LMH);
                
                double C = 参数设置.C0;
                double K = Calc_K(C, Para.SpringType, Para.SectionShape);

                if (this.Para.D > 0 && this.Para.Db > 0)
                {
                    HelicalSpring.Spring_D_Round(ref D, this.Para.Round_D, this.Para.Round_D_Y);
                    HelicalSpring.Spring_D_Round(ref Db, this.Para.Round_D, this.Para.Round_D_Y);
                    if (this.Para.d > 0)
                    {
                        HelicalSpring.Spring_d_Round(ref d, false, false);
                        if (this.Para.n > 0)
                        {
                            Spring_n_Round(ref n, this.Para.Round_n);
                            break;
                        }
                        else
                        {
                            // Calc_n and Calc_d rewrite Para.n, Para.d, Para.Ip and the geometry
                            // fields while they search.
                            CrossSectionCharacteristic(d, b, 0.0);
                            n = Calc_n(Db, D);
                            Spring_n_Round(ref n, this.Para.Round_n);
                        }
                    }
                    else
                    {
                        if (this.Para.n > 0)
                        {
                            Spring_n_Round(ref n, this.Para.Round_n);
                            d = Calc_d(Db, D);
                            HelicalSpring.Spring_d_Round(ref d, false, false);
                        }
                        else
                        {
                            double C0 = C;
                            do
                            {
                                // The target Zt = K·F·D/(TaoP·dx), without the factor 2 of the
                                // cylinder path, is solved for d and iterated until Set_C leaves C
                                // unchanged.
                                double temp = K * F * D / (this.Para.TaoP * 参数设置.HelicalSpring_Calc_dx);
                                d = Cal_d_By_Zt(temp,false);
                                HelicalSpring.Spring_d_Round(ref d, false, false);
                                Set_C(ref C, d, Para.SectionShape);
                                if (C == C0)
                                {
                                    break;
                                }
                                else
                                {
                                    C0 = C;
                                    K = Calc_K(C, Para.SpringType, Para.SectionShape);
                                }
                            }
                            while (true);
                            CrossSectionCharacteristic(d, b, 0.0);
                            n = Calc_n(Db, D);
                            Spring_n_Round(ref n, this.Para.Round_n);
                        }
                    }
                }
                else
                {
                    if (this.Para.d > 0 && this.Para.b > 0)
                    {
                        HelicalSpring.Spring_d_Round(ref d, false, false);
                        HelicalSpring.Spring_d_Round(ref b, false, false);
                        CrossSectionCharacteristic(d, b, 0.0);
                        if (this.Para.n > 0)
                        {
                            Spring_n_Round(ref n, this.Para.Round_n);
                            D = Math.Pow(4 * this.Para.G * this.Para.Ip / (Math.PI * this.Para.Fp * n), 1.0 / 3.0);
                            HelicalSpring.Spring_D_Round(ref D, this.Para.Round_D, this.Para.Round_D_Y);
                        }
                        else
                        {
                            C = 0;
                            Set_C(ref C, d, Para.SectionShape);
                            D = C * d;
                            HelicalSpring.Spring_D_Round(ref D, this.Para.Round_D, this.Para.Round_D_Y);
                            n = 4 * this.Para.G * this.Para.Ip / (Math.PI * this.Para.Fp * Math.Pow(D, 3));
                            Spring_n_Round(ref n, this.Para.Round_n);
                            if (n < 3)
                            {
                                n = 3;
                                D = Math.Pow(4 * this.Para.G * this.Para.Ip / (Math.PI * this.Para.Fp * n), 1.0 / 3.0);
                                HelicalSpring.Spring_D_Round(ref D, this.Para.Round_D, this.Para.Round_D_Y);
                            }
                        }
                    }
                    else
                    {
                        double C0 = C;
                        // D is set to 0.1 before the loop, which does not read D because C stands
                        // in for D/d with isd = true.
                        D = 0.1;
                        do
                        {
                            double temp = K * F * C / (2 * this.Para.TaoP * 参数设置.HelicalSpring_Calc_dx);
                            if (this.Para.d > 0)
                            {
                                b = Cal_b_By_Zt(temp,true);
                            }
                            else if (this.Para.b > 0)
                            {
                                d = Cal_d_By_Zt(temp, true);
                            }
                            else
                            {
                                Cal_d_b_By_Zt(ref d, ref b, temp, true);
                            }
                            HelicalSpring.Spring_d_Round(ref d, false, false);
                            HelicalSpring.Spring_d_Round(ref b, false, false);
                            Set_C(ref C, d, Para.SectionShape);
                            if (C == C0)
                            {
                                break;
                            }
                            else
                            {
                                C0 = C;
                                K = Calc_K(C, Para.SpringType, Para.SectionShape);
                            }
                        }
                        while (true);
                        CrossSectionCharacteristic(d, b, 0.0);
                        if (this.Para.n > 0)
                        {
                            Spring_n_Round(ref n, this.Para.Round_n);
                            D = Math.Pow(4 * this.Para.G * this.Para.Ip / (Math.PI * this.Para.Fp * n), 1.0 / 3.0);
                            HelicalSpring.Spring_D_Round(ref D, this.Para.Round_D, this.Para.Round_D_Y);
                        }
                        else
                        {
                            D = C * d;
                            HelicalSpring.Spring_D_Round(ref D, this.Para.Round_D, this.Para.Round_D_Y);
                            n = 4 * this.Para.G * this.Para.Ip / (Math.PI * this.Para.Fp * Math.Pow(D, 3));
                            Spring_n_Round(ref n, this.Para.Round_n);
                            if (n < 3)
                            {
                                n = 3;
                                D = Math.Pow(4 * this.Para.G * this.Para.Ip / (Math.PI * this.Para.Fp * n), 1.0 / 3.0);
                                HelicalSpring.Spring_D_Round(ref D, this.Para.Round_D, this.Para.Round_D_Y);
                            }
                        }
                    }
                }

                // Converged when d, Db, D and n each move less than the tolerance; Db changes in
                // this loop only through rounding.
                if (num > 0 && Math.Abs(num1 - d) < 参数设置.HelicalSpring_Calc_Derro 
                    && Math.Abs(num2 - Db) < 参数设置.HelicalSpring_Calc_Derro 
                    && Math.Abs(num3 - D) < 参数设置.HelicalSpring_Calc_Derro 
                    && Math.Abs(num4 - n) < 参数设置.HelicalSpring_Calc_Derro)
                {
                    break;
                }

                num1 = d;
                num2 = Db;
                num3 = D;
                num4 = n;
                num += 1;

            } while (num != 参数设置.HelicalSpring_Calc_num);

            if (num == 参数设置.HelicalSpring_Calc_num)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("迭代达到最大次数{0:F0}，计算失败！！！", 参数设置.HelicalSpring_Calc_num), "警告");
                return false;
            }
            #endregion

            // Final values are rounded, and Rm and TaoP refreshed for the final d.
            this.Para.D = D;
            this.Para.Db = Db;
            this.Para.d = d;
            this.Para.n = n;

            HelicalSpring.Spring_D_Round(ref this.Para.D, this.Para.Round_D, this.Para.Round_D_Y);
            HelicalSpring.Spring_D_Round(ref this.Para.Db, this.Para.Round_D, this.Para.Round_D_Y);
            HelicalSpring.Spring_d_Round(ref this.Para.d, false, false);
            Spring_n_Round(ref this.Para.n, this.Para.Round_n);

            this.Para.Rm = 材料数据.FindRm(this.Para.isCool, this.Para.Material, this.Para.Brand, this.Para.Hard, this.Para.d, this.Para.Rm_LMH) * this.Para.Ks;
            this.Para.TaoP = this.Para.Rm * 材料数据.FindTaoP(this.Para.isCool, "CS", this.Para.LoadType, this.Para.Material, this.Para.Brand, this.Para.TaoP_LMH);
            return true;
        }
        /// <summary>
        /// 圆锥计算
        /// </summary>
        public bool Calculation_Conical()
        {
            // Type-2 path, public unlike the cylinder path. Only SectionShape 1 has a solver;
            // shapes 2 and 3 return false.
            if (!Check_Para())
            {
                return false;
            }
            double F = this.Para.F2 * 参数设置.lamdaF;
            bool isCalc;
            switch (this.Para.SectionShape)
            {
                case 1:
                    isCalc = this.TryCalc_Conical_Circular(F);
                    break;
                case 2:
                    isCalc = false;
                    break;
                case 3:
                    isCalc = false;
                    break;
                default:
                    isCalc = false;
                    break;
            }

            if (!isCalc)
            {
                return false;
            }

            // Order matters: dp and the flag, section properties, end turns and Hb, then H0, pitch
            // and Ln, then Fc, Fb and Fs, then working points, then the curve arrays that Cal_W
            // reads.
            this.Cal_SpringSubType2();
            this.CrossSectionCharacteristic(this.Para.d, this.Para.b, this.Para.r);
            this.Cal_n1_Hb_Hz();

            bool isH1 = false, isH2 = false;
            isCalc = Cal_H0(ref isH1, ref isH2);
            if (!isCalc)
            {
                return false;
            }
            this.Cal_t_Alpha_Delta_L();
            this.Cal_Fc_Fb_Fs();
            this.Cal_F_H(ref isH1, ref isH2);
            this.Cal_S_F_Fp_Tao();
            // Delta1 is replaced here by 2·atan((D − Db)/H0p) in degrees: D = 30, Db = 20, H0p =
            // 40 give 2·14.04 ≈ 28.07°.
            this.Para.Delta1 = Const.Rad2Deg(2 * Math.Atan((this.Para.D - this.Para.Db) / this.Para.H0p));
            //依据最大内径锥近似确定附件尺寸
            this.Para.D1 = this.Para.Db + Cal_Ri_By_R1(0.5) - this.Para.d;
            // D1 and D2 add the radius at half a turn from each end: subtype 1 with Db = 20, D =
            // 30, n = 5, d = 4 gives D1 = 20 + 21 − 4 = 37 and D2 = 30 + 29 + 4 = 63.
            this.Para.D2 = this.Para.D + Cal_Ri_By_R2(0.5) + this.Para.d;
            // C is taken at Db as 2·Db/d, e.g. 2·20/4 = 10.
            this.Para.C = Calc_C(this.Para.Db);
            // With F2 given, Fp becomes the secant rate F2/S2 of the final working point.
            if (this.Para.F2 > 0)
            {
                this.Para.Fp = this.Para.F2 / this.Para.S2;
            }
            this.Para.W2 = this.Cal_W(this.Para.F2);
            this.Cal_S_V_m();
            // Stability_Check and Resonance_Check act only for type 1, so on this path they leave
            // their results unchanged.
            this.Strength_Check();
            this.Stability_Check();
            this.Resonance_Check();
            this.Check();
            if (Para.SectionShape == 1)
            {
                this.Para.INFO += Check_d(this.Para.isCool, this.Para.Material, this.Para.Brand, this.Para.Hard, this.Para.d);
            }

            return true;
        }

        /// <summary>
        /// 设计计算
        /// </summary>
        public bool Calculation()
        {
            // G and E are scaled by Kt in place, e.g. G = 79000 and Kt = 0.95 give 75050; a second
            // Calculation on the same Para multiplies again.
            this.Para.G = this.Para.G * this.Para.Kt;
            this.Para.E = this.Para.E * this.Para.Kt;
            // SpringType 1 and 2 select the two paths; any other value returns false after the
            // scaling above.
            switch (this.Para.SpringType)
            {
                case 1:
                    return this.Calculation_Cylinder();
                case 2:
                    return this.Calculation_Conical();
            }
            return false;
        }
    }
}
