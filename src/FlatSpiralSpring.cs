using System;
using System.Windows.Forms;

namespace 机械设计
{
    /// <summary>
    /// 平面蜗卷弹簧 计算
    /// </summary>
    public class FlatSpiralSpring
    {
        /// <summary>
        /// 参数输入
        /// </summary>
        public FSS_Parameters Para;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="para">参数</param>
        public FlatSpiralSpring(FSS_Parameters para)
        {
            // Only stores the parameter object; nothing is checked or computed until Calculation
            // is called.
            Para = para;
        }

        /// <summary>
        /// 检查参数是否足够
        /// </summary>
        /// <returns>充足返回true，不充足返回false</returns>
        private bool Check_Para()
        {
            #region 宽度

            // Type 5 is exempt because Calc5 sets b itself from the computed h and the ratio held
            // in Fai1. A failure here appends to INFO and returns before any type-specific test.
            if (Para.b <= 0 && Para.SpringType != 5)//非游丝
            {
                Para.INFO += "请输入宽度b。" + Environment.NewLine;
                return false;
            }

            #endregion

            // Each branch returns false at the first gap it finds. A SpringType outside 0–5
            // matches no case and passes. Field meanings vary by type: the prompts show Fai1
            // holding a rate B in type 4 and a width-to-thickness ratio in type 5, and R1/R being
            // asked for as diameters D1/D2 in type 5.
            switch (Para.SpringType)
            {
                case 0:
                    #region 专用/潘帝索

                    //保证T1 < T2
                    if (Para.T1 > Para.T2)
                    {
                        // The swaps run before any test and change the stored values, so later
                        // steps can treat T1 and Fai1 as the lower pair; e.g. T1=5, T2=3 becomes
                        // T1=3, T2=5.
                        Const.Swap(ref Para.T1, ref Para.T2);
                    }
                    //保证Fai1 < Fai2
                    if (Para.Fai1 > Para.Fai2)
                    {
                        Const.Swap(ref Para.Fai1, ref Para.Fai2);
                    }

                    // With h, R1, R and t all positive, Calc0 computes the geometry directly and
                    // needs only one of T2 or Fai2. Otherwise it sizes the spring from load and
                    // deflection, so both T2 and Fai2 are required.
                    if (Para.h > 0 && Para.R1 > 0 && Para.R > 0 && Para.t > 0)
            {
                if (Para.T2 <= 0 && Para.Fai2 <= 0)
                {
                    Para.INFO += "请输入最大扭矩T2。" + Environment.NewLine;
                    return false;
                }
            }
            else
            {
                if (Para.T2 <= 0)
                {
                    Para.INFO += "请输入最大扭矩T2。" + Environment.NewLine;
                    return false;
                }
                if (Para.Fai2 <= 0)//同时取两个，将采用第一个
                {
                    // The prompt wording follows n_Fai: 1 asks for a turn count, 2 or 3 for an
                    // angle. Any other n_Fai still returns false, only without a message.
                    switch (Para.n_Fai)
                    {
                        case 1:
                            Para.INFO += "请输入最大转数n2。" + Environment.NewLine;
                            break;
                        case 2:
                        case 3:
                            Para.INFO += "请输入最大变形角ψ2。" + Environment.NewLine;
                            break;
                    }
                    return false;
                }
            }

                    #endregion
                    break;
                case 1:
                    #region 电表游丝

                    //保证T1 < T2
                    if (Para.T1 > Para.T2)
                    {
                        Const.Swap(ref Para.T1, ref Para.T2);
                    }
                    // Type 1 needs T2, ng and T1. T1 matters because Calc1's length formula
                    // divides by T2 − T1.
                    if (Para.T2 <= 0)
                    {
                        Para.INFO += "请输入最大扭矩T2。" + Environment.NewLine;
                        return false;
                    }
                    if (Para.ng <= 0)//同时取两个，将采用第一个
                    {
                        switch (Para.n_Fai)
                        {
                            case 1:
                                Para.INFO += "请输入工作转数ng。" + Environment.NewLine;
                                break;
                            case 2:
                            case 3:
                                Para.INFO += "请输入工作变形角ψg。" + Environment.NewLine;
                                break;
                        }
                        return false;
                    }
                    if (Para.T1 <= 0)
                    {
                        Para.INFO += "请输入最小扭矩T1。" + Environment.NewLine;
                        return false;
                    }

                    #endregion
                    break;
                case 2:
                    #region 长筒游丝

                    // Types 2 and 3 fail only when none of h, R and T2 is positive. Any single one
                    // lets Calc2 or Calc3 derive the others.
                    if (Para.h <= 0 && Para.R <= 0 && Para.T2 <= 0)
            {
                Para.INFO += "请输入参数。" + Environment.NewLine;
                return false;
            }

                    #endregion
                    break;
                case 3:
                    #region 短圈游丝

                    // Same rule as type 2, here for Calc3.
                    if (Para.h <= 0 && Para.R <= 0 && Para.T2 <= 0)
            {
                Para.INFO += "请输入参数。" + Environment.NewLine;
                return false;
            }

                    #endregion
                    break;
                case 4:
                    #region 表用，钟用，仪表

                    // Type 4 needs T2, the change value held in l_h, the rate in Fai1, and at
                    // least one of ng or R, because Calc4 builds R from ng when R is absent.
                    if (Para.b <= 0)
            {
                Para.INFO += "请输入宽度b。" + Environment.NewLine;
                return false;
            }
            if (Para.T2 <= 0)
            {
                Para.INFO += "请输入最大扭矩T2。" + Environment.NewLine;
                return false;
            }
            if (Para.l_h <= 0)
            {
                if (Para.n_Fai == 1)
                {
                    Para.INFO += "请输入变动转数nb。" + Environment.NewLine;
                }
                else
                {
                    Para.INFO += "请输入变动角ψb。" + Environment.NewLine;
                }
                return false;
            }
            if (Para.Fai1 <= 0)
            {
                Para.INFO += "请输入变动率B。" + Environment.NewLine;
                return false;
            }
            if (Para.ng <= 0 && Para.R <= 0)
            {
                Para.INFO += "请输入工作转数ng或簧盒内直径D2。" + Environment.NewLine;
                return false;
            }

                    #endregion
                    break;
                case 5:
                    #region 游丝类

                    // Type 5 checks the five inputs Calc5 uses to build length and thickness: T1,
                    // the ratio in Fai1, R1, R and nz. T2 and Fai2 are optional there.
                    if (Para.T1 <= 0)
            {
                Para.INFO += "请输入初扭矩T90°。" + Environment.NewLine;
                return false;
            }
            if (Para.Fai1 <= 0)
            {
                Para.INFO += "请输入宽厚比b/h。" + Environment.NewLine;
                return false;
            }
            if (Para.R1 <= 0)
            {
                Para.INFO += "请输入游丝内径D1。" + Environment.NewLine;
                return false;
            }
            if (Para.R <= 0)
            {
                Para.INFO += "请输入游丝外径D2。" + Environment.NewLine;
                return false;
            }
            if (Para.nz <= 0)
            {
                Para.INFO += "请输入游丝圈数n。" + Environment.NewLine;
                return false;
            }

                    #endregion
                    break;
            }

            // Only the presence of positive values is tested here, not whether they agree with
            // each other.
            return true;
        }

        /// <summary>
        /// 对厚度h圆化
        /// </summary>
        private void Round_h()
        {
            // With Round_h set, h and the table 材料数据.FSS_Material_h go to Const.Nearest, which
            // writes back into h by reference. Otherwise h is raised to the next 0.001, e.g.
            // 0.12341 becomes 0.124, so this branch does not reduce h.
            if (Para.Round_h)//圆整h
            {
                Const.Nearest(ref Para.h, ref 材料数据.FSS_Material_h, true);
            }
            else
            {
                //取三位小数
                Para.h = Math.Ceiling(Para.h * 1000) / 1000;
            }
        }

        /// <summary>
        /// 对厚度h圆化，选择稍小的
        /// </summary>
        private void Round_h_Smaller()
        {
            // Used by Calc2 and Calc3 after h was solved from R; their stress Sigma2 is
            // proportional to h, so a smaller h lowers it. With Round_h set, h takes the Smaller
            // value from Const.Find_Smaller_Larger. Otherwise Math.Round to two decimals can go
            // either way: 0.1234 gives 0.12 but 0.128 gives 0.13.
            if (Para.Round_h)//圆整h
            {
                double Smaller = 0, Larger = 0;
                Const.Find_Smaller_Larger(Para.h, ref 材料数据.FSS_Material_h, ref Smaller, ref Larger);
                Para.h = Smaller;
            }
            else
            {
                Para.h = Math.Round(Para.h, 2);
            }
        }

        /// <summary>
        /// 计算截面惯性矩与截面系数
        /// </summary>
        private void CalcI_Z()
        {
            if (Para.SectionShape)//扁簧
            {
                Para.I = Para.b * Math.Pow(Para.h, 3.0) / 12.0;
                Para.Z = Para.b * Math.Pow(Para.h, 2.0) / 6.0;
            }
            else//圆簧
            {
                Para.I = Math.PI * Math.Pow(Para.h, 4.0) / 64.0;
                Para.Z = Math.PI * Math.Pow(Para.h, 3.0) / 32.0;
            }
        }

        /// <summary>
        /// 计算
        /// </summary>
        /// <returns>参数足够返回true，参数不足返回false</returns>
        public bool Calculation()
        {
            // E is scaled in place before validation, so the product stays in Para even when
            // Check_Para fails, and each further call on the same Para multiplies by Kt again.
            // Every Calc method reads this scaled E.
            Para.E *= Para.Kt;//使用Kt修正

            if (!Check_Para())
            {
                return false;
            }

            #region 计算分发

            // One Calc method runs for types 0–5. Another type passes Check_Para and reaches Check
            // and pricing with no type-specific results.
            switch (Para.SpringType)
            {
                case 0: Calc0(); break;
                case 1: Calc1(); break;
                case 2: Calc2(); break;
                case 3: Calc3(); break;
                case 4: Calc4(); break;
                case 5: Calc5(); break;
            }

            #endregion

            //检查部分参数是否合理
            Check();

            #region 价格计算

            // Material price is the unit price times m/1000; e.g. unit 80 and m=25 gives 2.0. m is
            // written by Calc0, Calc1 and Calc4, while the other types leave the incoming m as it
            // was.
            Para.Price_Material = Para.Price_Material_Uint * Para.m / 1000;
            Para.Price_Spring = Para.Price_Material + Para.Price_Processing + Para.Price_Others;

            #endregion

            // True only means the inputs were sufficient; design warnings sit in INFO and do not
            // change the return value.
            return true;
        }

        /// <summary>
        /// 专用摆轮游丝/潘帝索表游丝
        /// </summary>
        private void Calc0()
        {
            #region 处理角度

            // The formulas below work in radians. n_Fai 1 and 2 are converted with the Const
            // helpers and reverted near the end; n_Fai 3 values are used as entered.
            switch (Para.n_Fai)
            {
                case 1:
                    Para.Fai1 = Const.Revolution2Rad(Para.Fai1);
                    Para.Fai2 = Const.Revolution2Rad(Para.Fai2);
                    break;
                case 2:
                    Para.Fai1 = Const.Deg2Rad(Para.Fai1);
                    Para.Fai2 = Const.Deg2Rad(Para.Fai2);
                    break;
            }

            #endregion

            double WLj = 0;//弯曲柔性系数
            double CSj = 0;//侧向刚性系数
            // SpringSubType true gives factors 1.0/1.0, false 1.25/2.0. WLj scales the length term
            // in each torque–angle relation below; CSj scales each stress and the thickness solved
            // from stress.
            if (Para.SpringSubType)//标准
            {
                WLj = 1.0;
                CSj = 1.0;
            }
            else//特殊
            {
                WLj = 1.25;
                CSj = 2.0;
            }

            #region h、D1、D2、t、T2必须都有

            // Direct branch: the geometry is complete, so the working length follows from annulus
            // area over pitch, e.g. R=5, R1=1, t=0.2 gives Lg = π·24/0.2 ≈ 377. When both Fai2 and
            // T2 are given, Fai2 wins and T2 is computed from T = E·I·φ/(WLj·Lg).
            if (Para.h > 0 && Para.R1 > 0 && Para.R > 0 && Para.t > 0
                && (Para.T2 > 0 || Para.Fai2 > 0))//h、D1、D2、t均有1个或2个有
            {
                CalcI_Z();
                Para.Lg = Math.PI * (Math.Pow(Para.R, 2.0) - Math.Pow(Para.R1, 2.0)) / Para.t;

                if (Para.Fai2 > 0)
                {
                    Para.T2 = Para.E * Para.I * Para.Fai2 / (WLj * Para.Lg);
                }
                else if (Para.T2 > 0)
                {
                    Para.Fai2 = WLj * Para.Lg * Para.T2 / (Para.E * Para.I);
                }
            }

            #endregion

            else if (Para.T2 > 0 && Para.Fai2 > 0)//最少T2和φ2都有
            {
                #region 缺失h

                //缺失h
                if (Para.h <= 0)
                {
                    //初始化
                    int flg = 0;
                    // Sizing branch, which needs both T2 and Fai2. With h absent, h and strength
                    // are solved together: FSS_FindRm takes the current h, [σp] follows from Rm,
                    // and h is recomputed from T2 and [σp]. This repeats until two successive
                    // values differ by less than 参数设置.HelicalSpring_Calc_Derro. The first lookup
                    // uses the non-positive h held on entry.
                    double last_h = 0;
                    double i_h = Para.h;

                    while (true)
                    {
                        Para.Rm = 材料数据.FSS_FindRm(Para.SpringType, Para.Material, Para.Brand, Para.Hard, i_h, Para.Rm_LMH) * Para.Ks;
                        Para.SigmaP = 材料数据.FSS_FindSigmaP(Para.LoadType, Para.SigmaP_LMH) * Para.Rm;//计算[σp]

                        if (Para.SectionShape)//扁簧
                        {
                            i_h = Math.Sqrt(6 * CSj * Para.T2 / (Para.b * Para.SigmaP));
                        }
                        else//圆簧
                        {
                            i_h = Math.Pow(32 * CSj * Para.T2 / (Math.PI * Para.SigmaP), 1.0 / 3);
                        }

                        // flg > 0 skips the convergence test on the first pass, where last_h is
                        // only the 0 placeholder. Reaching 参数设置.HelicalSpring_Calc_num passes
                        // shows a warning box.
                        if (flg > 0 && Math.Abs(last_h - i_h) < 参数设置.HelicalSpring_Calc_Derro)
                        {
                            break;
                        }
                        else//继续寻找
                        {
                            last_h = i_h;
                            flg++;

                            if (flg == 参数设置.HelicalSpring_Calc_num)
                            {
                                MessageBox.Show(string.Format("迭代达到最大次数{0:F0}，计算失败！！！", 参数设置.HelicalSpring_Calc_num), "警告");
                            }
                        }
                    }

                    Para.h = i_h;
                }

                #endregion

                Round_h();//对厚度圆化
                CalcI_Z();//此时h已有，可算出I及Z

                Para.Lg = Para.E * Para.I * Para.Fai2 / (WLj * Para.T2);

                #region 缺失rmin、rmax、Lg

                //缺失rmin
                if (Para.R1 <= 0)
                {
                    // R1 is offered between 8h and 15h; e.g. h=0.1 gives 0.8 and 1.5. The bounds
                    // go to 窗体交换数据.D1/D2 and D3 is cleared before the modal 窗体_交互 opens. If D3 is
                    // still 0 afterwards, no value was chosen and the midpoint 1.15 is used.
                    double R1_Min = Math.Round(8 * Para.h, 2);
                    double R1_Max = Math.Round(15 * Para.h, 2);
                    窗体交换数据.D1 = R1_Min;
                    窗体交换数据.D2 = R1_Max;
                    窗体交换数据.D3 = 0;

                    窗体_交互 窗体_交互1 = new 窗体_交互();
                    窗体_交互1.ShowDialog();

                    if (窗体交换数据.D3 == 0)
                    {
                        Para.R1 = Math.Round((R1_Min + R1_Max) / 2, 2);//rmin，通常取rmin=（8~15）h
                    }
                    else
                    {
                        Para.R1 = 窗体交换数据.D3;
                    }
                }

                //缺失rmax
                if (Para.R <= 0)
                {
                    // R is Lg = Fai2·(R+R1)/2 solved for R, with Fai2 in radians; e.g. Lg=100,
                    // Fai2=20, R1=1 gives R = 10 − 1 = 9.
                    Para.R = Math.Round(2.0 * Para.Lg / Para.Fai2 - Para.R1, 2);//算出最大半径
                }

                //缺失t
                if (Para.t <= 0)
                {
                    // t is back-solved from the same annulus relation as the direct branch, so R,
                    // R1, t and Lg agree before rounding.
                    Para.t = Math.Round(Math.PI * (Math.Pow(Para.R, 2.0) - Math.Pow(Para.R1, 2.0)) / Para.Lg, 2);//反算出螺距
                }

                // Lg and T2 are recomputed from the rounded R, R1 and t, so the stored torque
                // matches the geometry actually reported rather than the pre-rounding targets.
                Para.Lg = Math.PI * (Math.Pow(Para.R, 2.0) - Math.Pow(Para.R1, 2.0)) / Para.t;
                Para.T2 = Para.E * Para.I * Para.Fai2 / (WLj * Para.Lg);//反算出扭矩算出工作长度

                #endregion
            }

            // Turn count is the radial span over pitch; R=5, R1=1, t=0.2 gives 20. It is not
            // rounded, so a fractional count can result.
            Para.nz = (Para.R - Para.R1) / Para.t;//自由圈数

            // Rm and [σp] are looked up again at the final h, since loop values came from the
            // unrounded h. Sj is rounded to two decimals before the Sj<1 test below.
            Para.Rm = 材料数据.FSS_FindRm(Para.SpringType, Para.Material, Para.Brand, Para.Hard, Para.h, Para.Rm_LMH) * Para.Ks;
            Para.SigmaP = 材料数据.FSS_FindSigmaP(Para.LoadType, Para.SigmaP_LMH) * Para.Rm;//计算[σp]
            Para.Sigma2 = CSj * Para.T2 / Para.Z;//计算σjx
            Para.Sj = Math.Round(Para.SigmaP / Para.Sigma2, 2);//计算Sj

            // The lower point mirrors the upper one: Fai1 given yields T1, else T1 yields Fai1.
            // Fai1 was converted to radians along with Fai2.
            if (Para.Fai1 > 0)
            {
                Para.T1 = Para.E * Para.I * Para.Fai1 / (WLj * Para.Lg);
            }
            else if (Para.T1 > 0)
            {
                Para.Fai1 = WLj * Para.Lg * Para.T1 / (Para.E * Para.I);
            }

            Para.Sigma1 = CSj * Para.T1 / Para.Z;

            // Ld is not computed in this type, so L adds whatever end length was entered.
            Para.L = Para.Lg + Para.Ld;//计算L

            // Twice each radius is shifted by half a pitch in opposite directions; e.g. R1=1, R=5,
            // t=0.2 gives D1=2.1 and D2=9.9.
            Para.D1 = 2 * Para.R1 + Para.t / 2;//计算D1
            Para.D2 = 2 * Para.R - Para.t / 2;//计算D2

            Para.S = Para.b * Para.h;//计算截面积S
            Para.V = Para.S * Para.L;//计算体积V
            Para.m = Para.Rou * Para.V / 1000;//计算质量m

            #region 恢复角度

            // Angles are reverted before Tp, so Tp = T2/Fai2 is per the caller's angle unit; e.g.
            // T2=10 at Fai2 = 2 turns gives Tp=5.
            switch (Para.n_Fai)
            {
                case 1:
                    Para.Fai1 = Const.Rad2Revolution(Para.Fai1);
                    Para.Fai2 = Const.Rad2Revolution(Para.Fai2);
                    break;
                case 2:
                    Para.Fai1 = Const.Rad2Deg(Para.Fai1);
                    Para.Fai2 = Const.Rad2Deg(Para.Fai2);
                    break;
            }

            #endregion

            Para.Tp = Para.T2 / Para.Fai2;//计算刚性系数

            // These checks only add warnings to INFO; the computed values stay as they are.
            if (Para.t <= Para.h)
            {
                Para.INFO += "节距t应大于厚度h，请增大外半径R。" + Environment.NewLine;
            }

            if (Para.nz < 3)
            {
                Para.INFO += "自由圈数n0<3，计算误差较大。" + Environment.NewLine;
            }

            if (Para.Sj < 1)
            {
                Para.INFO += "安全系数应大于1。" + Environment.NewLine;
            }
        }

        /// <summary>
        /// 电表/电度表游丝
        /// </summary>
        private void Calc1()
        {
            #region 处理角度

            // Calc1 works in turns. ng entered in degrees (2) or radians (3) is converted to
            // revolutions and reverted after the results are computed; n_Fai 1 values are used as
            // entered.
            switch (Para.n_Fai)
            {
                case 2:
                    Para.ng = Const.Deg2Revolution(Para.ng);
                    break;
                case 3:
                    Para.ng = Const.Rad2Revolution(Para.ng);
                    break;
            }

            #endregion

            // InitialStress selects between two formula sets for h, Lg and the turn counts. With
            // true assigned here, the pre-stressed (预应力) set applies.
            bool InitialStress = true;//改为预应力，2016-5-1，各资料，通常为永久回弹游丝

            // kk3 = T2/K3 feeds the thickness, stress and torque formulas below.
            double kk3 = Para.T2 / Para.K3;
            double Beta;
            double l1, l2;

            #region 计算h（无h）

            //缺失h
            if (Para.h <= 0)
            {
                //初始化
                int Calc_num = 0;
                double Last_h;
                Last_h = 0;
                double C_h;
                C_h = Para.h;

                // Same fixed-point scheme as Calc0, but h is taken straight from Rm rather than
                // [σp]. A flat section uses h = √(kk3/(0.225·b·Rm)), a round one the cube root of
                // 32·kk3/(π·Rm).
                while (true)
                {
                    Para.Rm = 材料数据.FSS_FindRm(Para.SpringType, Para.Material, Para.Brand, Para.Hard, C_h, Para.Rm_LMH) * Para.Ks;
                    Para.SigmaP = 材料数据.FSS_FindSigmaP(Para.LoadType, Para.SigmaP_LMH) * Para.Rm;//计算[σp]

                    if (Para.SectionShape)//扁簧
                    {
                        if (InitialStress)//预应力
                        {
                            C_h = Math.Sqrt(kk3 / (0.225 * Para.b * Para.Rm));//h
                        }
                        else//放松
                        {
                            C_h = Math.Sqrt(6 * kk3 / (Para.b * Para.Rm));//h
                        }
                    }
                    else//圆簧
                    {
                        C_h = Math.Pow(32 * kk3 / (Math.PI * Para.Rm), 1.0 / 3);//h
                    }

                    if (Calc_num > 0 && Math.Abs(Last_h - C_h) < 参数设置.HelicalSpring_Calc_Derro)
                    {
                        break;
                    }
                    else//继续寻找
                    {
                        Last_h = C_h;
                        Calc_num++;

                        if (Calc_num == 参数设置.HelicalSpring_Calc_num)
                        {
                            MessageBox.Show(string.Format("迭代达到最大次数{0:F0}，计算失败！！！", 参数设置.HelicalSpring_Calc_num), "警告");
                        }
                    }
                }

                Para.h = C_h;
            }

            #endregion

            Round_h();//对厚度圆化
            CalcI_Z();//此时h已有，可算出I及Z

            // The default R1 is 30h rounded to two decimals, e.g. h=0.05 gives 1.5; the later
            // warning fires when R1 < 25h, which this default meets.
            if (Para.R1 <= 0)
            {
                Para.R1 = Math.Round(30 * Para.h, 2);
            }

            Beta = 0.84;//材料弹性模量系数

            if (InitialStress)//预应力
            {
                // Working length depends on ng, T2 and the torque drop T2−T1. Because Check_Para
                // ordered T1 ≤ T2, the denominator is not negative; equal torques make it zero and
                // the double division gives an infinite Lg.
                Para.Lg = Para.E * Para.h * Para.ng * Para.T2 / (0.43 * Para.Rm * (Para.T2 - Para.T1));//工作长度，公式1
            }
            else//放松
            {
                Para.Lg = 2 * Math.PI * Para.E * Para.I * Para.ng / (Para.K3 * Beta * Para.Z * Para.Rm);//工作长度
            }

            // End allowances scale with R1: R1=3 gives l1 = 14.14 and l2 = 7.54, so Ld = 21.68 and
            // L = Lg + Ld.
            l1 = Math.Round(1.5 * Math.PI * Para.R1, 2);//缠绕于心轴上长度
            l2 = Math.Round(0.8 * Math.PI * Para.R1, 2);//自由端到游丝片附近
            Para.Ld = l1 + l2;//自由端长度
            Para.L = Para.Lg + Para.Ld;//总长度

            #region 缺失外径R（无R）

            if (Para.R <= 0)
            {
                // The default R satisfies R² = R1² + 8·Lg·h/π. D1² below adds half that area term
                // to R1², and D2² removes it from R². So with a defaulted R, D1 and D2 come out
                // equal apart from rounding.
                Para.R = Math.Round(Math.Sqrt(8 * Para.Lg * Para.h / Math.PI + Para.R1 * Para.R1), 2);
            }

            #endregion

            Para.D1 = Math.Sqrt(4 * Para.Lg * Para.h / Math.PI + Para.R1 * Para.R1);//计算D1
            Para.D2 = Math.Sqrt(Para.R * Para.R - 4 * Para.Lg * Para.h / Math.PI);//计算D2

            #region 计算角度Fai2

            if (InitialStress)//预应力
            {
                // Fai2, ns, nz and Fai1 are counts in turns: Fai2 = (D1−R1)/(2h), ns =
                // (R−D2)/(2h), nz subtracts the stretch dL from Fai2, and Fai1 is Fai2 less the
                // working turns ng.
                Para.Fai2 = (Para.D1 - Para.R1) / (2.0 * Para.h);//末端角
                Para.ns = (Para.R - Para.D2) / (2 * Para.h);//松卷圈数

                double dL = 0.43 * Para.Rm * Para.Lg / (Para.E * Para.h);//伸长

                Para.nz = Para.Fai2 - dL;//夹紧圈数

                Para.Fai1 = Para.Fai2 - Para.ng;//初始角
            }
            else
            {
                Para.Fai2 = (Para.D1 - Para.R1) / (2.0 * Para.h);//末端角
                Para.ns = (Para.R - Para.D2) / (2 * Para.h);//松卷圈数
                Para.nz = Para.Fai2 - (Para.K3 * Para.Z * Para.Rm * Para.Lg / (2 * Math.PI * Para.E * Para.I));//夹紧圈数

                Para.ng = Beta * (Para.Fai2 - Para.ns);//工作圈数
                Para.Fai1 = Para.Fai2 - Para.ng;//初始角

                Para.T1 = Para.T2 - Para.ng * kk3 / (Para.Fai2 - Para.nz);//最小扭矩
            }
            #endregion

            #region 参数计算

            // Rm and [σp] are refreshed at the final rounded h. Sj here divides Rm itself, not
            // [σp], by Sigma2 = kk3/(0.225·b·h²), and it is not rounded.
            Para.Rm = 材料数据.FSS_FindRm(Para.SpringType, Para.Material, Para.Brand, Para.Hard, Para.h, Para.Rm_LMH) * Para.Ks;
            Para.SigmaP = 材料数据.FSS_FindSigmaP(Para.LoadType, Para.SigmaP_LMH) * Para.Rm;//计算[σp]
            Para.Sigma2 = kk3 / (0.225 * Para.b * Para.h * Para.h);//计算σjx

            Para.Sj = Para.Rm / Para.Sigma2;//计算Sj

            Para.S = Para.b * Para.h;//计算截面积S
            Para.V = Para.S * Para.L;//计算体积V
            Para.m = Para.Rou * Para.V / 1000;//计算质量m

            #region 恢复角度

            // Only ng is converted back; Fai1, Fai2, ns and nz stay in turns whatever n_Fai is.
            switch (Para.n_Fai)
            {
                case 2:
                    Para.ng = Const.Revolution2Deg(Para.ng);
                    break;
                case 3:
                    Para.ng = Const.Revolution2Rad(Para.ng);
                    break;
            }

            #endregion

            #endregion

            #region 检查是否算对

            //扭矩变动率
            double Tb = Para.T1 / Para.T2;

            // Tb = T1/T2 outside 0.5–0.71 only adds a warning; e.g. T1=3, T2=5 gives 0.6 and
            // passes.
            if (Tb < 0.5 || Tb > 0.71)
            {
                Para.INFO += "最小扭矩T1不在推荐范围（0.5～0.71）T2，计算误差大。" + Environment.NewLine;
            }

            if (Para.R1 < 25 * Para.h)
            {
                Para.INFO += "心轴直径d1一般应≥25h。" + Environment.NewLine;
            }

            if (Para.ns <= Para.nz)
            {
                Para.INFO += "松卷圈数ns应大于自由圈数nz，请增大心轴直径d1。" + Environment.NewLine;
            }

            // l_h is overwritten with Lg/h and then checked against 3000–7000; e.g. Lg=300, h=0.08
            // gives 3750.
            Para.l_h = Para.Lg / Para.h;

            if (Para.l_h < 3000 || Para.l_h > 7000)
            {
                Para.INFO += "一般取l/h=3000～7000，最大不得超过15000。" + Environment.NewLine;
            }

            if (Para.Sj < 1)
            {
                Para.INFO += "安全系数应大于1。" + Environment.NewLine;
            }

            #endregion
        }

        /// <summary>
        /// 长筒游丝
        /// </summary>
        private void Calc2()
        {
            // Calc2 has two paths depending on whether h was entered. With h, it is rounded first
            // and an absent R is derived, either from T2 via R² = E·b·h³/(6.6·T2) or from R =
            // E·h/[σp]. The second puts the stress E·h/R at exactly [σp] before R is rounded.
            if (Para.h > 0)
            {
                Round_h();

                #region 2015-12-16 游丝丝杆计算

                if (Para.R <= 0)
                {
                    if (Para.T2 > 0)
                    {
                        Para.R = Math.Round(Math.Sqrt(Para.E * Para.b * Math.Pow(Para.h, 3) / (6.6 * Para.T2)), 2);
                    }
                    else
                    {
                        Para.Rm = 材料数据.FSS_FindRm(Para.SpringType, Para.Material, Para.Brand, Para.Hard, Para.h, Para.Rm_LMH) * Para.Ks;
                        Para.SigmaP = 材料数据.FSS_FindSigmaP(Para.LoadType, Para.SigmaP_LMH) * Para.Rm;//计算[σp]
                        Para.R = Math.Round(Para.E * Para.h / Para.SigmaP, 2);
                    }
                }

                #endregion
            }
            else
            {
                #region 2015-12-17 游丝丝杆计算

                // Without h but with R: a positive T2 gives h by inverting the torque relation,
                // for a flat section only. Otherwise h is iterated from h = R·[σp]/E, since [σp]
                // follows h through the Rm lookup. Round_h_Smaller then rounds the result.
                if (Para.R > 0)
                {
                    if (Para.T2 > 0)
                    {
                        if (Para.SectionShape)//扁簧
                        {
                            Para.h = Math.Pow(6.6 * Para.R * Para.R * Para.T2 / (Para.E * Para.b), 1.0 / 3);
                        }
                    }
                    else
                    {
                        //初始化
                        int flg = 0;
                        double last_h = 0;
                        double ii_h = Para.h;

                        while (true)
                        {
                            Para.Rm = 材料数据.FSS_FindRm(Para.SpringType, Para.Material, Para.Brand, Para.Hard, ii_h, Para.Rm_LMH) * Para.Ks;
                            Para.SigmaP = 材料数据.FSS_FindSigmaP(Para.LoadType, Para.SigmaP_LMH) * Para.Rm;//计算[σp]

                            if (Para.SectionShape)//扁簧
                            {
                                ii_h = Para.R * Para.SigmaP / Para.E;
                            }

                            if (flg > 0 && Math.Abs(last_h - ii_h) < 参数设置.HelicalSpring_Calc_Derro)
                            {
                                break;
                            }
                            else//继续寻找
                            {
                                last_h = ii_h;
                                flg++;

                                // In this loop, reaching the limit also leaves the loop, keeping
                                // the last estimate.
                                if (flg == 参数设置.HelicalSpring_Calc_num)
                                {
                                    MessageBox.Show(string.Format("迭代达到最大次数{0:F0}，计算失败！！！", 参数设置.HelicalSpring_Calc_num), "警告");
                                    break;
                                }
                            }
                        }

                        Para.h = ii_h;
                    }

                    Round_h_Smaller();
                }
                else if (Para.T2 > 0)
                {
                    //初始化
                    int flg = 0;
                    // Only T2 given: h is iterated from h = 6.6·E·T2/(b·[σp]²), which is R =
                    // E·h/[σp] substituted into T2 = E·b·h³/(6.6·R²). R then follows from the
                    // rounded h.
                    double last_h = 0;
                    double i_h = Para.h;

                    while (true)
                    {
                        Para.Rm = 材料数据.FSS_FindRm(Para.SpringType, Para.Material, Para.Brand, Para.Hard, i_h, Para.Rm_LMH) * Para.Ks;
                        Para.SigmaP = 材料数据.FSS_FindSigmaP(Para.LoadType, Para.SigmaP_LMH) * Para.Rm;//计算[σp]

                        if (Para.SectionShape)//扁簧
                        {
                            i_h = 6.6 * Para.E * Para.T2 / (Para.b * Para.SigmaP * Para.SigmaP);
                        }

                        if (flg > 0 && Math.Abs(last_h - i_h) < 参数设置.HelicalSpring_Calc_Derro)
                        {
                            break;
                        }
                        else//继续寻找
                        {
                            last_h = i_h;
                            flg++;

                            if (flg == 参数设置.HelicalSpring_Calc_num)
                            {
                                MessageBox.Show(string.Format("迭代达到最大次数{0:F0}，计算失败！！！", 参数设置.HelicalSpring_Calc_num), "警告");
                            }
                        }
                    }

                    Para.h = i_h;
                    Round_h();
                    Para.R = Math.Round(Math.Sqrt(Para.E * Para.b * Math.Pow(Para.h, 3) / (6.6 * Para.T2)), 2);
                }

                #endregion
            }

            #region 参数计算

            // Final values use the rounded h and R: Sigma2 = E·h/R, and Sj = [σp]/Sigma2 rounded
            // to two decimals. T2 is recomputed and replaces any entered value; e.g. E=200000,
            // b=1, h=0.1, R=10 gives Sigma2 = 2000 and T2 = 200/660 ≈ 0.303.
            Para.Rm = 材料数据.FSS_FindRm(Para.SpringType, Para.Material, Para.Brand, Para.Hard, Para.h, Para.Rm_LMH) * Para.Ks;
            Para.SigmaP = 材料数据.FSS_FindSigmaP(Para.LoadType, Para.SigmaP_LMH) * Para.Rm;//计算[σp]

            Para.Sigma2 = Para.E * Para.h / Para.R;//计算σmax
            Para.Sj = Math.Round(Para.SigmaP / Para.Sigma2, 2);//计算Sj

            Para.T2 = Para.E * Para.b * Math.Pow(Para.h, 3) / (6.6 * Para.R * Para.R);

            #endregion

            if (Para.Sj < 1)
            {
                Para.INFO += "安全系数应大于1。" + Environment.NewLine;
            }
        }

        /// <summary>
        /// 短圈游丝
        /// </summary>
        private void Calc3()
        {
            double DaoHe;

            // Calc3 keeps R1 = 1.6·R throughout; each branch fixes R or R1 and derives the other.
            // With h entered and rounded, R gives R1 directly and T2 gives R1 =
            // 6.76·E·b·h³/(12·T2). Otherwise R1 = 2.6·E·h/[σp], which puts Sigma2 at [σp] before
            // rounding.
            if (Para.h > 0)
            {
                Round_h();

                #region 2015-12-16 游丝丝杆计算

                if (Para.R > 0)
                {
                    Para.R1 = Math.Round(1.6 * Para.R, 2);
                }
                else if (Para.T2 > 0)
                {
                    Para.R1 = Math.Round(6.76 * Para.E * Para.b * Math.Pow(Para.h, 3) / (12 * Para.T2), 2);
                    Para.R = Math.Round(Para.R1 / 1.6, 2);
                }
                else
                {
                    Para.Rm = 材料数据.FSS_FindRm(Para.SpringType, Para.Material, Para.Brand, Para.Hard, Para.h, Para.Rm_LMH) * Para.Ks;
                    Para.SigmaP = 材料数据.FSS_FindSigmaP(Para.LoadType, Para.SigmaP_LMH) * Para.Rm;//计算[σp]
                    Para.R1 = Math.Round(2.6 * Para.E * Para.h / Para.SigmaP, 2);
                    Para.R = Math.Round(Para.R1 / 1.6, 2);
                }

                #endregion
            }
            else
            {
                #region 2015-12-17 游丝丝杆计算

                // Without h but with R, R1 comes first. h then comes either from inverting the T2
                // relation (flat section) or from iterating h = R1·[σp]/(2.6·E) as [σp] follows h.
                // Round_h_Smaller follows, and reaching the iteration limit leaves the loop with
                // the last estimate.
                if (Para.R > 0)
                {
                    Para.R1 = Math.Round(1.6 * Para.R, 2);

                    if (Para.T2 > 0)
                    {
                        if (Para.SectionShape)//扁簧
                        {
                            Para.h = Math.Pow(12 * Para.R1 * Para.T2 / (6.76 * Para.E * Para.b), 1.0 / 3);
                        }
                    }
                    else
                    {
                        //初始化
                        int flg = 0;
                        double last_h = 0;
                        double ii_h = Para.h;

                        while (true)
                        {
                            Para.Rm = 材料数据.FSS_FindRm(Para.SpringType, Para.Material, Para.Brand, Para.Hard, ii_h, Para.Rm_LMH) * Para.Ks;
                            Para.SigmaP = 材料数据.FSS_FindSigmaP(Para.LoadType, Para.SigmaP_LMH) * Para.Rm;//计算[σp]

                            if (Para.SectionShape)//扁簧
                            {
                                ii_h = Para.R1 * Para.SigmaP / (2.6 * Para.E);
                            }

                            if (flg > 0 && Math.Abs(last_h - ii_h) < 参数设置.HelicalSpring_Calc_Derro)
                            {
                                break;
                            }
                            else//继续寻找
                            {
                                last_h = ii_h;
                                flg++;

                                if (flg == 参数设置.HelicalSpring_Calc_num)
                                {
                                    MessageBox.Show(string.Format("迭代达到最大次数{0:F0}，计算失败！！！", 参数设置.HelicalSpring_Calc_num), "警告");
                                    break;
                                }
                            }
                        }

                        Para.h = ii_h;
                    }

                    Round_h_Smaller();
                }
                else if (Para.T2 > 0)
                {
                    //初始化
                    int flg = 0;
                    // Only T2 given: h is iterated from h = √(12·T2/(2.6·b·[σp])). R1 and R then
                    // follow from the rounded h, as in the h-entered branch.
                    double last_h = 0;
                    double i_h = Para.h;

                    while (true)
                    {
                        Para.Rm = 材料数据.FSS_FindRm(Para.SpringType, Para.Material, Para.Brand, Para.Hard, i_h, Para.Rm_LMH) * Para.Ks;
                        Para.SigmaP = 材料数据.FSS_FindSigmaP(Para.LoadType, Para.SigmaP_LMH) * Para.Rm;//计算[σp]

                        if (Para.SectionShape)//扁簧
                        {
                            i_h = Math.Sqrt(12 * Para.T2 / (2.6 * Para.b * Para.SigmaP));
                        }

                        if (flg > 0 && Math.Abs(last_h - i_h) < 参数设置.HelicalSpring_Calc_Derro)
                        {
                            break;
                        }
                        else//继续寻找
                        {
                            last_h = i_h;
                            flg++;

                            if (flg == 参数设置.HelicalSpring_Calc_num)
                            {
                                MessageBox.Show(string.Format("迭代达到最大次数{0:F0}，计算失败！！！", 参数设置.HelicalSpring_Calc_num), "警告");
                            }
                        }
                    }

                    Para.h = i_h;
                    Round_h();
                    Para.R1 = Math.Round(6.76 * Para.E * Para.b * Math.Pow(Para.h, 3) / (12 * Para.T2), 2);
                    Para.R = Math.Round(Para.R1 / 1.6, 2);
                }

                #endregion
            }

            #region 参数计算

            // DaoHe sums both curvatures; with R1 = 1.6·R it equals 1.625/R, e.g. R=2 gives 0.5 +
            // 0.3125 = 0.8125. Then R1·DaoHe² = 4.225/R = 6.76/R1, so the T2 below reduces to the
            // formula that sized R1.
            DaoHe = 1.0 / Para.R + 1.0 / Para.R1;//计算曲率之和
            Para.Rm = 材料数据.FSS_FindRm(Para.SpringType, Para.Material, Para.Brand, Para.Hard, Para.h, Para.Rm_LMH) * Para.Ks;
            Para.SigmaP = 材料数据.FSS_FindSigmaP(Para.LoadType, Para.SigmaP_LMH) * Para.Rm;//计算[σp]

            // Stress and Sj use the final h, and T2 is recomputed from the rounded geometry,
            // replacing any entered value.
            Para.Sigma2 = Para.E * Para.h * DaoHe;//计算σmax
            Para.Sj = Math.Round(Para.SigmaP / Para.Sigma2, 2);//计算Sj

            Para.T2 = Para.E * Para.b * Math.Pow(Para.h, 3) * Para.R1 * Math.Pow(DaoHe, 2) / 12;

            #endregion

            if (Para.Sj < 1)
            {
                Para.INFO += "安全系数应大于1。" + Environment.NewLine;
            }
        }

        /// <summary>
        /// 表用/钟用/仪表游丝
        /// </summary>
        private void Calc4()
        {
            #region 处理角度

            // ng and the change value in l_h are converted to turns for n_Fai 2 or 3. They are
            // reverted at the end together with Fai2.
            switch (Para.n_Fai)
            {
                case 2:
                    Para.ng = Const.Deg2Revolution(Para.ng);
                    Para.l_h = Const.Deg2Revolution(Para.l_h);
                    break;
                case 3:
                    Para.ng = Const.Rad2Revolution(Para.ng);
                    Para.l_h = Const.Rad2Revolution(Para.l_h);
                    break;
            }

            #endregion

            double l1, l2;
            double a, b;//平均角a=Fai2
            double l_h;//扭矩变动率

            #region 计算h（无h）

            //缺失h
            if (Para.h <= 0)
            {
                //初始化
                int Calc_num = 0;
                double Last_h = 0;
                double C_h = Para.h;

                // h is iterated against Rm directly, with no [σp] factor: flat h = √(6·T2/(b·Rm)),
                // round the cube root of 32·T2/(π·Rm).
                while (true)
                {
                    Para.Rm = 材料数据.FSS_FindRm(Para.SpringType, Para.Material, Para.Brand, Para.Hard, C_h, Para.Rm_LMH) * Para.Ks;

                    if (Para.SectionShape)//扁簧
                    {
                        C_h = Math.Sqrt(6 * Para.T2 / (Para.b * Para.Rm));//h
                    }
                    else//圆簧
                    {
                        C_h = Math.Pow(32 * Para.T2 / (Math.PI * Para.Rm), 1.0 / 3);//h
                    }

                    if (Calc_num > 0 && Math.Abs(Last_h - C_h) < 参数设置.HelicalSpring_Calc_Derro)
                    {
                        break;
                    }
                    else//继续寻找
                    {
                        Last_h = C_h;
                        Calc_num++;

                        if (Calc_num == 参数设置.HelicalSpring_Calc_num)
                        {
                            MessageBox.Show(string.Format("迭代达到最大次数{0:F0}，计算失败！！！", 参数设置.HelicalSpring_Calc_num), "警告");
                        }
                    }
                }

                Para.h = C_h;
            }

            #endregion

            Round_h();//对厚度圆化
            CalcI_Z();//此时h已有，可算出I及Z

            // The default R1 is 30h rounded to two decimals, as in Calc1.
            if (Para.R1 <= 0)
            {
                Para.R1 = Math.Round(30 * Para.h, 2);
            }

            #region 缺失rmin、rmax

            // The locals a and b are separate from Para.b: a is a mean angle in turns and b =
            // 0.9·a is taken as the achieved working turns.
            a = 0; b = 0;

            //缺失rmax
            if (Para.R <= 0)
            {
                // An absent R is built from ng: a = ng/0.81, S1 = a·h + R1/2, R = 2·(√(2·(S1² −
                // (R1/2)²)) + S1). E.g. ng=5, h=0.2, R1=6 gives a ≈ 6.173, S1 ≈ 4.235 and R ≈
                // 16.92.
                a = Para.ng / 0.81;
                b = 0.9 * a;
                double R3 = Para.R1 / 2;
                double S1 = a * Para.h + R3;//螺线中心到支点
                Para.R = Math.Round(2 * (Math.Sqrt(2 * (S1 * S1 - R3 * R3)) + S1), 2);//最大半径
            }

            // a is recomputed from R and R1 in every case. For the example above it returns about
            // 6.17, matching ng/0.81 up to the rounding of R.
            a = (Math.Sqrt((Para.R * Para.R + Para.R1 * Para.R1) / 2.0) -
                (Para.R + Para.R1) / 2) / Para.h;//螺线平均角，a=φ2
            b = 0.9 * a;

            // Lg is rounded up to a whole unit; e.g. R=16.92, R1=6, h=0.2 gives π·250.29/1.6 ≈
            // 491.4, so 492.
            Para.Lg = Math.Ceiling(Math.PI * (Para.R * Para.R - Para.R1 * Para.R1) / (8.0 * Para.h));//计算Lg

            // The achieved rate π·b·h·E/(Lg·Para.l_h) is compared with the requested rate held in
            // Fai1. If it is larger, Lg grows to the length that meets the rate (rounded up) and a
            // is recomputed from the new Lg; INFO records which case applied.
            l_h = Math.PI * b * Para.h * Para.E / (Para.Lg * Para.l_h);

            if (l_h > Para.Fai1)
            {
                Para.Lg = Math.Ceiling(Math.PI * b * Para.h * Para.E / (Para.Fai1 * Para.l_h));//计算Lg

                Para.INFO += "该发条为非标准带盒发条。" + Environment.NewLine;

                a = (Math.Sqrt(Para.h * Para.Lg / Math.PI + (Para.R1 * Para.R1) / 4.0) + Math.Sqrt((Para.R * Para.R) / 4.0 - Para.h * Para.Lg / Math.PI) -
                      (Para.R + Para.R1) / 2) / Para.h;
            }
            else
            {
                Para.INFO += "该发条为标准带盒发条。" + Environment.NewLine;
            }

            // Fai2 stores a in turns. b and the rate are recomputed from the final a and Lg, so
            // they reflect any lengthening above.
            Para.Fai2 = a;

            b = 0.9 * a;

            l_h = Math.PI * b * Para.h * Para.E / (Para.Lg * Para.l_h);

            // l1 = 1.25·π·R1 and l2 is half of l1, each rounded to two decimals; R1=6 gives 23.56
            // and 11.78.
            l1 = Math.Round(1.25 * Math.PI * Para.R1, 2);
            l2 = Math.Round(0.5 * l1, 2);//自由端到游丝片附近
            Para.Ld = l1 + l2;//自由端长度
            Para.L = Para.Lg + Para.Ld;//总长度

            Para.D1 = Math.Sqrt(4 * Para.Lg * Para.h / Math.PI + Para.R1 * Para.R1);//计算D1
            Para.D2 = Math.Sqrt(Para.R * Para.R - 4 * Para.Lg * Para.h / Math.PI);//计算D2

            #endregion

            #region 参数计算

            // Sigma2 = 6·T2/(Para.b·h²); e.g. T2=10, b=2, h=0.2 gives 750. Sj is Rm over it, not
            // rounded.
            Para.Rm = 材料数据.FSS_FindRm(Para.SpringType, Para.Material, Para.Brand, Para.Hard, Para.h, Para.Rm_LMH) * Para.Ks;

            Para.Sigma2 = 6 * Para.T2 / (Para.b * Para.h * Para.h);//计算σmax
            Para.Sj = Para.Rm / Para.Sigma2;//计算Sj

            Para.S = Para.b * Para.h;//计算截面积S
            Para.V = Para.S * Para.L;//计算体积V
            Para.m = Para.Rou * Para.V / 1000;//计算质量m

            #endregion

            #region 检查是否算对

            if (Para.R1 < 25 * Para.h)
            {
                Para.INFO += "心轴直径d1一般应≥25h。" + Environment.NewLine;
            }

            // Both warnings compare achieved values with the entered ones before those inputs are
            // overwritten. Afterwards ng holds the achieved b and Fai1 the achieved rate, no
            // longer the requested targets.
            if (b < Para.ng)
            {
                Para.INFO += "实际工作转数小于给定工作转数。" + Environment.NewLine;
            }

            Para.ng = b;

            if (l_h > Para.Fai1)
            {
                Para.INFO += "实际扭矩变动率大于给定扭矩变动率。" + Environment.NewLine;
            }

            Para.Fai1 = l_h;

            if (Para.Sj < 1)
            {
                Para.INFO += "安全系数应大于1。" + Environment.NewLine;
            }

            #endregion

            #region 计算T1值

            // _T1 is a text range of 0.5–0.71 times T2 with three decimals; e.g. T2=10 gives
            // 5.000～7.100.
            Para._T1 = string.Format("{0:F3}～{1:F3}", 0.5 * Para.T2, 0.71 * Para.T2);

            #endregion

            #region 恢复角度

            // Reverts ng and l_h, and converts Fai2, computed in turns, to the caller's unit.
            switch (Para.n_Fai)
            {
                case 2:
                    Para.ng = Const.Revolution2Deg(Para.ng);
                    Para.l_h = Const.Revolution2Deg(Para.l_h);
                    Para.Fai2 = Const.Revolution2Deg(Para.Fai2);
                    break;
                case 3:
                    Para.ng = Const.Revolution2Rad(Para.ng);
                    Para.l_h = Const.Revolution2Rad(Para.l_h);
                    Para.Fai2 = Const.Revolution2Rad(Para.Fai2);
                    break;
            }

            #endregion
        }

        /// <summary>
        /// 游丝类
        /// </summary>
        private void Calc5()
        {
            #region 处理角度

            // Fai2 is brought to radians for n_Fai 1 or 2 and reverted after the torque step. Fai1
            // is not converted, since this type uses it as the ratio the Check_Para prompt names.
            switch (Para.n_Fai)
            {
                case 1:
                    Para.Fai2 = Const.Revolution2Rad(Para.Fai2);
                    break;
                case 2:
                    Para.Fai2 = Const.Deg2Rad(Para.Fai2);
                    break;
            }

            #endregion

            #region 计算

            // Lg is π times the mean of R1 and R times nz, rounded up; e.g. R1=2, R=6, nz=8 gives
            // π·4·8 ≈ 100.5, so 101. L adds the entered Ld.
            Para.Lg = Math.Ceiling((Para.R1 + Para.R) * Math.PI * Para.nz / 2);
            Para.L = Para.Lg + Para.Ld;
            // h is the fourth root of 24·Lg·T1/(Fai1·E·π). b is then the rounded h times Fai1,
            // raised to the next 0.01; e.g. h=0.05 and Fai1=8 give b=0.40. b must be set before
            // CalcI_Z, which reads it.
            Para.h = Math.Pow(24 * Para.Lg * Para.T1 / (Para.Fai1 * Para.E * Math.PI), 1.0 / 4);
            Round_h();//圆化h
            Para.b = Math.Ceiling(Para.h * Para.Fai1 * 100) / 100;
            CalcI_Z();//此时h已有，可算出I及Z

            // As in Calc0, an entered Fai2 takes priority over T2; the other follows from T =
            // E·I·φ/Lg, here without a WLj factor.
            if (Para.Fai2 > 0)
            {
                Para.T2 = Para.E * Para.I * Para.Fai2 / Para.Lg;
            }
            else if (Para.T2 > 0)
            {
                Para.Fai2 = Para.T2 * Para.Lg / (Para.E * Para.I);
            }

            // t is the radial span over 2·nz. Tp = t/h is tested against 3 below, and l_h = Lg/h
            // against the length-ratio minima.
            Para.t = (Para.R - Para.R1) / (2 * Para.nz);
            Para.Tp = Para.t / Para.h;
            Para.l_h = Para.Lg / Para.h;
            Para.Rm = 材料数据.FSS_FindRm(Para.SpringType, Para.Material, Para.Brand, Para.Hard, Para.h, Para.Rm_LMH) * Para.Ks;

            Para.Sigma2 = Para.T2 / Para.Z;//计算σmax
            Para.Sj = Para.Rm / Para.Sigma2;//计算Sj
            // l_h3 = 5·π·E/Rm is the length-ratio minimum for materials without a fixed value
            // below; FixedType 1 uses a third of it.
            double l_h3 = 5 * Math.PI * Para.E / Para.Rm;

            switch (Para.n_Fai)
            {
                case 1:
                    Para.Fai2 = Const.Rad2Revolution(Para.Fai2);
                    break;
                case 2:
                    Para.Fai2 = Const.Rad2Deg(Para.Fai2);
                    break;
            }

            #endregion

            #region 检查各种情况

            // FixedType 0, 1 and 2 each have their own recommended ranges for the ratio in Fai1
            // and for nz; other values skip this check.
            switch (Para.FixedType)
            {
                case 0:
                    if (Para.Fai1 < 8 || Para.Fai1 > 15)
                    {
                        Para.INFO += "宽厚比应为：8≤b/h≤15。" + Environment.NewLine;
                    }
                    if (Para.nz < 5 || Para.nz > 10)
                    {
                        Para.INFO += "游丝圈数应为：5≤n≤10。" + Environment.NewLine;
                    }
                    break;
                case 1:
                    if (Para.Fai1 < 4 || Para.Fai1 > 8)
                    {
                        Para.INFO += "宽厚比应为：4≤b/h≤8。" + Environment.NewLine;
                    }
                    if (Para.nz < 10 || Para.nz > 14)
                    {
                        Para.INFO += "游丝圈数应为：10≤n≤14。" + Environment.NewLine;
                    }
                    break;
                case 2:
                    if (Math.Abs(Para.Fai1 - 3.5) > 0.35)
                    {
                        Para.INFO += "宽厚比应为：b/h=3.5。" + Environment.NewLine;
                    }
                    if (Math.Abs(Para.nz - 14) > 2)
                    {
                        Para.INFO += "游丝圈数n应为14左右。" + Environment.NewLine;
                    }
                    break;
            }

            // Materials 8, 10 and 11 have fixed minima. Under FixedType 1 these are about a third
            // of the others (666, 500, 833 against 2000, 1500, 2500); any other material uses
            // l_h3.
            if (Para.FixedType == 1)
            {
                switch (Para.Material)
                {
                    case 8:
                        if (Para.l_h <= 666)
                        {
                            Para.INFO += "长厚比应为：l/h＞2000/3。" + Environment.NewLine;
                        }
                        break;
                    case 10:
                        if (Para.l_h <= 500)
                        {
                            Para.INFO += "长厚比应为：l/h＞1500/3。" + Environment.NewLine;
                        }
                        break;
                    case 11:
                        if (Para.l_h <= 833)
                        {
                            Para.INFO += "长厚比应为：l/h＞2500/3。" + Environment.NewLine;
                        }
                        break;
                    default:
                        if (Para.l_h <= l_h3 / 3)
                        {
                            Para.INFO += string.Format("长厚比应为：l/h＞{0:F0}", l_h3 / 3) + Environment.NewLine;
                        }
                        break;
                }
            }
            else
            {
                switch (Para.Material)
                {
                    case 8:
                        if (Para.l_h <= 2000)
                        {
                            Para.INFO += "长厚比应为：l/h＞2000。" + Environment.NewLine;
                        }
                        break;
                    case 10:
                        if (Para.l_h <= 1500)
                        {
                            Para.INFO += "长厚比应为：l/h＞1500。" + Environment.NewLine;
                        }
                        break;
                    case 11:
                        if (Para.l_h <= 2500)
                        {
                            Para.INFO += "长厚比应为：l/h＞2500。" + Environment.NewLine;
                        }
                        break;
                    default:
                        if (Para.l_h <= l_h3)
                        {
                            Para.INFO += string.Format("长厚比应为：l/h＞{0:F0}", l_h3) + Environment.NewLine;
                        }
                        break;
                }
            }

            if (Para.Tp < 3)
            {
                Para.INFO += "螺距系数一般为：S≥3，否则易碰圈。" + Environment.NewLine;
            }

            // The minimum Sj is 2 when SpringSubType is true and 3 otherwise. Only the lower bound
            // is tested, though the messages quote a range.
            if (Para.SpringSubType)
            {
                if (Para.Sj < 2)
                {
                    Para.INFO += "安全系数应为：2≤Sj≤2.5。" + Environment.NewLine;
                }
            }
            else
            {
                if (Para.Sj < 3)
                {
                    Para.INFO += "安全系数应为：3≤Sj≤4。" + Environment.NewLine;
                }
            }

            #endregion
        }

        /// <summary>
        /// 检查各项参数是否正确
        /// </summary>
        private void Check()
        {
            // Only warns and never changes h; it runs after the type calculation, so it sees the
            // final rounded h. Type 4 checks materials 0–2 against fixed ranges, and other types
            // check by Material and, for some, Brand or Hard. Material or Brand codes with no
            // case, such as material 6, get no check.
            switch (Para.SpringType)
            {
                case 4:
                    switch (Para.Material)
                    {
                        case 0:
                            if (Para.h < 0.1 || Para.h > 0.25)
                            {
                                Para.INFO += "材料厚度超出标准规定范围。" + Environment.NewLine;
                            }
                            break;
                        case 1:
                            if (Para.h < 0.25 || Para.h > 0.4)
                            {
                                Para.INFO += "材料厚度超出标准规定范围。" + Environment.NewLine;
                            }
                            break;
                        case 2:
                            if (Para.h < 0.4 || Para.h > 0.8)
                            {
                                Para.INFO += "材料厚度超出标准规定范围。" + Environment.NewLine;
                            }
                            break;
                    }
                    break;
                default:
                    switch (Para.Material)
                    {
                        case 0:
                            if (Para.h > 1.6)
                            {
                                Para.INFO += "材料厚度超出标准规定范围。" + Environment.NewLine;
                            }
                            break;
                        case 1:
                            // For material 1, brand 0 accepts h up to 1.5 and brand 1 only above
                            // 1.5; brands 2–6 share 0.1–3.
                            switch (Para.Brand)
                            {
                                case 0:
                                    if (Para.h > 1.5)
                                    {
                                        Para.INFO += "材料厚度超出标准规定范围。" + Environment.NewLine;
                                    }
                                    break;
                                case 1:
                                    if (Para.h <= 1.5)
                                    {
                                        Para.INFO += "材料厚度超出标准规定范围。" + Environment.NewLine;
                                    }
                                    break;
                                case 2:
                                    if (Para.h < 0.1 || Para.h > 3)
                                    {
                                        Para.INFO += "材料厚度超出标准规定范围。" + Environment.NewLine;
                                    }
                                    break;
                                case 3:
                                    if (Para.h < 0.1 || Para.h > 3)
                                    {
                                        Para.INFO += "材料厚度超出标准规定范围。" + Environment.NewLine;
                                    }
                                    break;
                                case 4:
                                    if (Para.h < 0.1 || Para.h > 3)
                                    {
                                        Para.INFO += "材料厚度超出标准规定范围。" + Environment.NewLine;
                                    }
                                    break;
                                case 5:
                                    if (Para.h < 0.1 || Para.h > 3)
                                    {
                                        Para.INFO += "材料厚度超出标准规定范围。" + Environment.NewLine;
                                    }
                                    break;
                                case 6:
                                    if (Para.h < 0.1 || Para.h > 3)
                                    {
                                        Para.INFO += "材料厚度超出标准规定范围。" + Environment.NewLine;
                                    }
                                    break;
                            }
                            break;
                        case 2:
                            // Material 2 splits by brand parity: even brands accept h below 3, odd
                            // brands 3 to 15.
                            if (Para.Brand % 2 == 0)
                            {
                                if (Para.h >= 3)
                                {
                                    Para.INFO += "材料厚度超出标准规定范围。" + Environment.NewLine;
                                }
                            }
                            else
                            {
                                if (Para.h < 3 || Para.h > 15)
                                {
                                    Para.INFO += "材料厚度超出标准规定范围。" + Environment.NewLine;
                                }
                            }
                            break;
                        case 3:
                            if (Para.h > 1.5)
                            {
                                Para.INFO += "材料厚度超出标准规定范围。" + Environment.NewLine;
                            }
                            break;
                        case 4:
                            // Material 4 groups brands: below 5 and 11 accept 0.6–6, 5–7 accept
                            // 1.0–6, and 8–10 accept 1–3.
                            if (Para.Brand < 5 || Para.Brand == 11)
                            {
                                if (Para.h < 0.6 || Para.h > 6)
                                {
                                    Para.INFO += "材料厚度超出标准规定范围。" + Environment.NewLine;
                                }
                            }
                            else if (4 < Para.Brand && Para.Brand < 8)
                            {
                                if (Para.h < 1.0 || Para.h > 6)
                                {
                                    Para.INFO += "材料厚度超出标准规定范围。" + Environment.NewLine;
                                }
                            }
                            else if (7 < Para.Brand && Para.Brand < 11)
                            {
                                if (Para.h < 1 || Para.h > 3)
                                {
                                    Para.INFO += "材料厚度超出标准规定范围。" + Environment.NewLine;
                                }
                            }
                            break;
                        case 5:
                            if (Para.h < 0.1 || Para.h > 2.5)
                            {
                                Para.INFO += "材料厚度超出标准规定范围。" + Environment.NewLine;
                            }
                            break;
                        case 7:
                            // Material 7 widens the upper limit from 1.0 to 2.5 when Hard is not
                            // 0.
                            if (Para.Hard == 0)
                            {
                                if (Para.h < 0.2 || Para.h > 1.0)
                                {
                                    Para.INFO += "材料厚度超出标准规定范围。" + Environment.NewLine;
                                }
                            }
                            else
                            {
                                if (Para.h < 0.2 || Para.h > 2.5)
                                {
                                    Para.INFO += "材料厚度超出标准规定范围。" + Environment.NewLine;
                                }
                            }
                            break;
                    }
                    break;
            }
        }
    }
}
