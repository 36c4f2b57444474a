/*
 * Solves a spring model for one unknown among size (L or R), width b, thickness h, leaf count n,
 * load F and deflection Sy or Sx. It then derives working stress, limit load, limit deflection,
 * volume, stiffness and energy, storing every result back on the shared LS_Parameters object.
 * Calculation scales E by Kt, then Check_Para treats positive values as known, picks the missing
 * one and records it in CalType. Calculation then calls one CalN method chosen by Type, and that
 * method solves the unknown, looks up the allowable stress with the final h and fills the derived
 * outputs. Finally Calculation repeats the lookup, compares allowable stress to working stress,
 * and computes mass from volume.
 */
using System;
namespace 机械设计
{
    /// <summary>
    /// 板弹簧计算类
    /// </summary>
    public class LeafSpring
    {
        /// <summary>
        /// Para is both input and output: each solver reads its knowns from it and writes the
        /// unknown and all derived results into it, so the caller reads the results from this
        /// object after Calculation.
        /// </summary>
        public LS_Parameters Para;
        /// <summary>
        /// Code for the unknown chosen by Check_Para: 0 n, 1 L, 2 R, 3 b, 4 h, 5 F, 6 the
        /// deflections. It only has meaning after Check_Para has returned true, and each CalN
        /// method reads it to pick its switch branch.
        /// </summary>
        int CalType;

        /// <summary>
        /// Stores the parameters only; nothing is checked or computed until Calculation is called.
        /// </summary>
        public LeafSpring(LS_Parameters para)
        {
            Para = para;
        }
        /// <summary>
        /// 判断参数是否有足够的已知条件
        /// </summary>
        private bool Check_Para()
        {
            // A value counts as known only when it is greater than zero, so zero and negative
            // inputs both mean unknown. Within each Type and shape, the branches are tried in a
            // fixed order and the first whose knowns are all positive wins. If every value is
            // given, the earliest branch is taken and that quantity is recomputed: Type 0
            // rectangular with L, b, h, F and Sy all positive picks CalType 1 and overwrites L.
            switch (Para.Type)
            {
                // 椭圆板弹簧：0 无叠片，1 有叠片，
                case 0:
                // Types 0 and 1 share one rule set, with Sy as the deflection input. A round
                // section has no width, so b is never required there and CalType 3 is never chosen
                // for it.
                case 1:
                    //截面形状：False 圆形，True 矩形
                    if (Para.SectionShape)//矩形
                    {
                        // Five quantities take part (L, b, h, F, Sy), and exactly one may be
                        // missing; Sx is never an input for these types and is zeroed when the
                        // deflection is solved.
                        if (Para.b > 0 && Para.h > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 1;//已知求L
                        else if (Para.L > 0 && Para.h > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 3;//已知求b
                        else if (Para.L > 0 && Para.b > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 4;//已知求h
                        else if (Para.L > 0 && Para.b > 0 && Para.h > 0 && Para.Sy > 0)
                            CalType = 5;//已知求F
                        else if (Para.L > 0 && Para.b > 0 && Para.h > 0 && Para.F > 0)
                            CalType = 6;//已知求Sy和Sx
                        else
                        {
                            // Reached when two or more of the listed values are not positive. INFO
                            // is assigned here, not appended, so it replaces any earlier text.
                            Para.INFO = "只能有一个未知参数。";//只能有一个0值
                            return false;
                        }
                        return true;
                    }
                    else//圆形
                    {
                        // The round section drops b, leaving four quantities of which one may be
                        // missing.
                        if (Para.h > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 1;//已知求L
                        else if (Para.L > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 4;//已知求h
                        else if (Para.L > 0 && Para.h > 0 && Para.Sy > 0)
                            CalType = 5;//已知求F
                        else if (Para.L > 0 && Para.h > 0 && Para.F > 0)
                            CalType = 6;//已知求Sy和Sx
                        else
                        {
                            Para.INFO = "只能有一个未知参数。";
                            return false;
                        }
                        return true;
                    }
                // 椭圆板弹簧：2 无叠片且片数 n 已知,   
                case 2:
                    //截面形状：False 圆形，True 矩形
                    if (Para.SectionShape)//矩形
                    {
                        // Type 2 adds the leaf count n as a further known. CalType 0, which solves
                        // n, is offered only for this type, and only once L, b, h, F and Sy are
                        // all positive.
                        if (Para.b > 0 && Para.h > 0 && Para.n > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 1;//已知求L
                        else if (Para.L > 0 && Para.h > 0 && Para.n > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 3;//已知求b
                        else if (Para.L > 0 && Para.b > 0 && Para.n > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 4;//已知求h
                        else if (Para.L > 0 && Para.b > 0 && Para.h > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 0;//已知求n
                        else if (Para.L > 0 && Para.b > 0 && Para.h > 0 && Para.n > 0 && Para.Sy > 0)
                            CalType = 5;//已知求F
                        else if (Para.L > 0 && Para.b > 0 && Para.h > 0 && Para.n > 0 && Para.F > 0)
                            CalType = 6;//已知求Sy和Sx
                        else
                        {
                            Para.INFO = "只能有一个未知参数。";
                            return false;
                        }
                        return true;
                    }
                    else//圆形
                    {
                        // As for the rectangle, but without b; n is still required unless it is
                        // the unknown.
                        if (Para.h > 0 && Para.n > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 1;//已知求L
                        else if (Para.L > 0 && Para.n > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 4;//已知求h
                        else if (Para.L > 0 && Para.h > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 0;//已知求n
                        else if (Para.L > 0 && Para.h > 0 && Para.n > 0 && Para.Sy > 0)
                            CalType = 5;//已知求F
                        else if (Para.L > 0 && Para.h > 0 && Para.n > 0 && Para.F > 0)
                            CalType = 6;//已知求Sy和Sx
                        else
                        {
                            Para.INFO = "只能有一个未知参数。";
                            return false;
                        }
                        return true;
                    }
                // 抛物线板弹簧：3 无叠片且厚度恒定， 
                case 3:
                    //截面形状：False 圆形，True 矩形
                    if (Para.SectionShape)//矩形
                    {
                        // Type 3 accepts either deflection: each of the first four branches needs
                        // only one of Sy or Sx, because the solver derives the other from a fixed
                        // ratio. These are separate ifs with early returns rather than an else-if
                        // chain. So when the three sizes and F are present but both deflections
                        // are zero, control falls through to the next test.
                        if (Para.b > 0 && Para.h > 0 && Para.F > 0)
                        {
                            if (Para.Sy > 0 || Para.Sx > 0)
                            {
                                CalType = 2;//已知求R
                                return true;
                            }
                        }
                        if (Para.R > 0 && Para.h > 0 && Para.F > 0)
                        {
                            if (Para.Sy > 0 || Para.Sx > 0)
                            {
                                CalType = 3;//已知求b
                                return true;
                            }
                        }
                        if (Para.R > 0 && Para.b > 0 && Para.F > 0)
                        {
                            if (Para.Sy > 0 || Para.Sx > 0)
                            {
                                CalType = 4;//已知求h
                                return true;
                            }
                        }
                        if (Para.R > 0 && Para.b > 0 && Para.h > 0)
                        {
                            if (Para.Sy > 0 || Para.Sx > 0)
                            {
                                CalType = 5;//已知求F
                                return true;
                            }
                        }
                        // Reached only when no earlier branch returned. With R, b, h and F known
                        // and both deflections zero, this computes both deflections; had a
                        // deflection also been given, the CalType 2 branch would already have
                        // fired and R would be recomputed instead.
                        if (Para.R > 0 && Para.b > 0 && Para.h > 0 && Para.F > 0)
                        {
                            CalType = 6;//已知求Sy和Sx
                            return true;
                        }
                        // Reached when a size or F is missing, or when two or more values are
                        // missing at once.
                        Para.INFO = "只能有一个未知参数。";
                        return false;
                    }
                    else//圆形
                    {
                        // No width takes part, so only R, h, F and one of the two deflections are
                        // involved.
                        if (Para.h > 0 && Para.F > 0)
                        {
                            if (Para.Sy > 0 || Para.Sx > 0)
                            {
                                CalType = 2;//已知求R
                                return true;
                            }
                        }
                        if (Para.R > 0 && Para.F > 0)
                        {
                            if (Para.Sy > 0 || Para.Sx > 0)
                            {
                                CalType = 4;//已知求h
                                return true;
                            }
                        }
                        if (Para.R > 0 && Para.h > 0)
                        {
                            if (Para.Sy > 0 || Para.Sx > 0)
                            {
                                CalType = 5;//已知求F
                                return true;
                            }
                        }
                        if (Para.R > 0 && Para.h > 0 && Para.F > 0)
                        {
                            CalType = 6;//已知求Sy和Sx
                            return true;
                        }
                        Para.INFO = "只能有一个未知参数。";
                        return false;
                    }
                // 抛物线板弹簧：4 无叠片且截面尺寸 h 发生变化， 
                // 抛物线板弹簧：6 多叠片且截面尺寸 h 发生变化， 
                // 抛物线板弹簧：9 板簧卷耳自带后倾角为 α，      
                case 4:
                // Types 4, 6 and 9 share this rule set and take Sx alone as the deflection input.
                // Sy is never required for them, and their solvers set it to zero when the
                // deflection is the unknown.
                case 6:
                case 9:
                    //截面形状：False 圆形，True 矩形
                    if (Para.SectionShape)//矩形
                    {
                        // These types use R instead of L as the size input.
                        if (Para.b > 0 && Para.h > 0 && Para.F > 0 && Para.Sx > 0)
                            CalType = 2;//已知求R
                        else if (Para.R > 0 && Para.h > 0 && Para.F > 0 && Para.Sx > 0)
                            CalType = 3;//已知求b
                        else if (Para.R > 0 && Para.b > 0 && Para.F > 0 && Para.Sx > 0)
                            CalType = 4;//已知求h
                        else if (Para.R > 0 && Para.b > 0 && Para.h > 0 && Para.Sx > 0)
                            CalType = 5;//已知求F
                        else if (Para.R > 0 && Para.b > 0 && Para.h > 0 && Para.F > 0)
                            CalType = 6;//已知求Sx
                        else
                        {
                            Para.INFO = "只能有一个未知参数。";
                            return false;
                        }
                        return true;
                    }
                    else//圆形
                    {
                        if (Para.h > 0 && Para.F > 0 && Para.Sx > 0)
                            CalType = 2;//已知求R
                        else if (Para.R > 0 && Para.F > 0 && Para.Sx > 0)
                            CalType = 4;//已知求h
                        else if (Para.R > 0 && Para.h > 0 && Para.Sx > 0)
                            CalType = 5;//已知求F
                        else if (Para.R > 0 && Para.h > 0 && Para.F > 0)
                            CalType = 6;//已知求Sx
                        else
                        {
                            Para.INFO = "只能有一个未知参数。";
                            return false;
                        }
                        return true;
                    }
                // 抛物线板弹簧：5 无叠片且截面尺寸 b 发生变化， 
                // 抛物线板弹簧：8 板簧卷耳自带后倾角为 θ，      
                case 5:
                // Types 5 and 8 share this rule set with Sy as the deflection input; Calculation
                // sends both of them to Cal6.
                case 8:
                    //截面形状：False 圆形，True 矩形
                    if (Para.SectionShape)//矩形
                    {
                        if (Para.b > 0 && Para.h > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 2;//已知求R
                        else if (Para.R > 0 && Para.h > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 3;//已知求b
                        else if (Para.R > 0 && Para.b > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 4;//已知求h
                        else if (Para.R > 0 && Para.b > 0 && Para.h > 0 && Para.Sy > 0)
                            CalType = 5;//已知求F
                        else if (Para.R > 0 && Para.b > 0 && Para.h > 0 && Para.F > 0)
                            CalType = 6;//已知求Sy和Sx
                        else
                        {
                            Para.INFO = "只能有一个未知参数。";
                            return false;
                        }
                        return true;
                    }
                    else//圆形
                    {
                        if (Para.h > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 2;//已知求R
                        else if (Para.R > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 4;//已知求h
                        else if (Para.R > 0 && Para.h > 0 && Para.Sy > 0)
                            CalType = 5;//已知求F
                        else if (Para.R > 0 && Para.h > 0 && Para.F > 0)
                            CalType = 6;//已知求Sy和Sx
                        else
                        {
                            Para.INFO = "只能有一个未知参数。";
                            return false;
                        }
                        return true;
                    }
                // 渐伸线板弹簧：7
                case 7:
                    //截面形状：False 圆形，True 矩形
                    if (Para.SectionShape)//矩形
                    {
                        // Type 7 takes its size from L like the elliptic types, but uses Sx as its
                        // deflection input.
                        if (Para.b > 0 && Para.h > 0 && Para.F > 0 && Para.Sx > 0)
                            CalType = 1;//已知求L
                        else if (Para.L > 0 && Para.h > 0 && Para.F > 0 && Para.Sx > 0)
                            CalType = 3;//已知求b
                        else if (Para.L > 0 && Para.b > 0 && Para.F > 0 && Para.Sx > 0)
                            CalType = 4;//已知求h
                        else if (Para.L > 0 && Para.b > 0 && Para.h > 0 && Para.Sx > 0)
                            CalType = 5;//已知求F
                        else if (Para.L > 0 && Para.b > 0 && Para.h > 0 && Para.F > 0)
                            CalType = 6;//已知求Sx

                        else
                        {
                            Para.INFO = "只能有一个未知参数。";
                            return false;
                        }
                        return true;
                    }
                    else//圆形
                    {
                        if (Para.h > 0 && Para.F > 0 && Para.Sx > 0)
                            CalType = 1;//已知求L
                        else if (Para.L > 0 && Para.F > 0 && Para.Sx > 0)
                            CalType = 4;//已知求h
                        else if (Para.L > 0 && Para.h > 0 && Para.Sx > 0)
                            CalType = 5;//已知求F
                        else if (Para.L > 0 && Para.h > 0 && Para.F > 0)
                            CalType = 6;//已知求Sx
                        else
                        {
                            Para.INFO = "只能有一个未知参数。";
                            return false;
                        }
                        return true;
                    }
                // 圆形卷簧     Type=10
                case 10:
                    //截面形状：False 圆形，True 矩形
                    if (Para.SectionShape)//矩形
                    {
                        // Type 10 is the only model needing both L and R, because its Shape term
                        // combines them. Either one may be the unknown, and Cal11 then finds it by
                        // stepping through values rather than by a closed form.
                        if (Para.R > 0 && Para.b > 0 && Para.h > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 1;//已知求L
                        else if (Para.L > 0 && Para.b > 0 && Para.h > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 2;//已知求R
                        else if (Para.L > 0 && Para.R > 0 && Para.h > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 3;//已知求b
                        else if (Para.L > 0 && Para.R > 0 && Para.b > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 4;//已知求h
                        else if (Para.L > 0 && Para.R > 0 && Para.b > 0 && Para.h > 0 && Para.Sy > 0)
                            CalType = 5;//已知求F
                        else if (Para.L > 0 && Para.R > 0 && Para.b > 0 && Para.h > 0 && Para.F > 0)
                            CalType = 6;//已知求Sy

                        else
                        {
                            Para.INFO = "只能有一个未知参数。";
                            return false;
                        }
                        return true;
                    }
                    else//圆形
                    {
                        if (Para.R > 0 && Para.h > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 1;//已知求L
                        else if (Para.L > 0 && Para.h > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 2;//已知求R
                        else if (Para.L > 0 && Para.R > 0 && Para.F > 0 && Para.Sy > 0)
                            CalType = 4;//已知求h
                        else if (Para.L > 0 && Para.R > 0 && Para.h > 0 && Para.Sy > 0)
                            CalType = 5;//已知求F
                        else if (Para.L > 0 && Para.R > 0 && Para.h > 0 && Para.F > 0)
                            CalType = 6;//已知求Sy
                        else
                        {
                            Para.INFO = "只能有一个未知参数。";
                            return false;
                        }
                        return true;
                    }
            }
            // Reached only for a Type outside the listed cases, since every case returns on its
            // own; INFO is not written on this path.
            return false;
        }

        /// <summary>
        /// 主计算
        /// </summary>
        /// <returns> 计算成功与否 </returns>
        public bool Calculation()
        {
            // E is multiplied by Kt in place before the check and before any formula reads it, so
            // every solver uses the scaled modulus, and Para.E holds the scaled value afterwards.
            Para.E *= Para.Kt;
            // Check_Para must run before the dispatch because it sets CalType, which the CalN
            // methods read. On false nothing is solved, and INFO holds the reason whenever one was
            // written.
            if (!Check_Para())
                return false;				// 整理与检查输入参数
            // Types 5 and 8 both go to Cal6. Every CalN method reads the shared CalType to decide
            // which quantity it solves.
            switch (Para.Type)// 椭圆板弹簧：0 无叠片，1 有叠片，2 无叠片且片数 n 已知
            {
                case 0: Cal1(); break;
                case 1: Cal2(); break;
                case 2: Cal3(); break;
                case 3: Cal4(); break;   // 抛物线板弹簧：3 无叠片且厚度恒定
                case 4: Cal5(); break;   // 抛物线板弹簧：4 无叠片且截面尺寸 h 发生变化，
                case 5: Cal6(); break;   // 抛物线板弹簧：5 无叠片且截面尺寸 b 发生变化，
                case 6: Cal7(); break;   // 抛物线板弹簧：6 多叠片且截面尺寸 h 发生变化，
                case 7: Cal8(); break;   // 渐伸线板弹簧：7
                case 8: Cal6(); break;   // 抛物线板弹簧：8 板簧卷耳自带后倾角为 θ，
                case 9: Cal10(); break;  // 抛物线板弹簧：9 板簧卷耳自带后倾角为 α，
                case 10: Cal11(); break; // 圆形卷簧      
            }
            // The lookup runs again after the solver so it uses the final h, which case 4 of the
            // solver may just have produced; the result is scaled by Ks as in each CalN method.
            Para.SigmaP = 材料数据.LS_FindSigmaP(Para.LoadType, Para.Material, Para.Brand, Para.Hard, Para.h, Para.SigmaP_LMH) * Para.Ks;
            // ss is allowable stress over working stress. For example, SigmaP 800 and Sigma 640
            // give 1.25, so Sj reads 满足：1.25 >= 1. Both are doubles, so a zero Sigma gives
            // infinity or NaN instead of an exception, and NaN fails the >= test.
            double ss = Para.SigmaP / Para.Sigma;
            if (ss >= 1)
                Para.Sj = "满足：" + ss.ToString("F2") + " >= 1";
            else
            {
                Para.Sj = "不满足：" + ss.ToString("F2") + " < 1";
                // This appends to INFO and the method still returns true, so a failed safety
                // factor is reported as a warning, not as a failed calculation.
                Para.INFO += "静安全系数不满足。" + Environment.NewLine;
            }
            // m comes from the volume V set by the solver times Rou, divided by 1000. Each CalN
            // method sets V on both section shapes, so V is always fresh here.
            Para.m = Para.V * Para.Rou / 1000; // 板簧体积
            // true means a solution was computed, not that the safety check passed; callers read
            // Sj or INFO for that.
            return true;
        }

        /// <summary>
        /// 椭圆板弹簧：无叠片
        /// </summary>
        private void Cal1()
        {
            // Rectangular deflection follows Sy = 4 F L³ / (E b h³), and each case inverts it for
            // its unknown. With F 100, L 100, E 200000, b 20 and h 5, Sy = 4e8 / 5e8 = 0.8. No
            // case handles CalType 0 or 2, which Check_Para never sets for Types 0 and 1.
            switch (CalType) // 0~5为变量选择计算，6为描绘线计算
            {
                case 1:
                    // The round section swaps b h³/12 for π h⁴/64, so 4 / (b h³) becomes 64 / (3π
                    // h⁴).
                    if (Para.SectionShape)
                        Para.L = Math.Pow(Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sy / (4 * Para.F), 1.0 / 3.0);//计算L
                    else
                        Para.L = Math.Pow(3 * Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sy / (64 * Para.F), 1.0 / 3.0);
                    break;
                // There is no round branch, since Check_Para never chooses CalType 3 for a round
                // section, so b stays unchanged in that case.
                case 3:
                    if (Para.SectionShape)
                        Para.b = 4 * Math.Pow(Para.L, 3) * Para.F / (Para.E * Para.Sy * Math.Pow(Para.h, 3));//计算b
                    break;
                // The rectangle takes a cube root because stiffness goes with h³; the round
                // section takes a fourth root because its stiffness goes with h⁴.
                case 4:
                    if (Para.SectionShape)
                        Para.h = Math.Pow(4 * Math.Pow(Para.L, 3) * Para.F / (Para.E * Para.b * Para.Sy), 1.0 / 3.0);//计算h
                    else
                        Para.h = Math.Pow(64 * Math.Pow(Para.L, 3) * Para.F / (3 * Math.PI * Para.E * Para.Sy), 1.0 / 4.0);
                    break;
                case 5:
                    if (Para.SectionShape)
                        Para.F = Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sy / (4 * Math.Pow(Para.L, 3));//计算F
                    else
                        Para.F = 3 * Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sy / (64 * Math.Pow(Para.L, 3));
                    break;
                // Sx is zeroed because this model produces only the Sy deflection.
                case 6:
                    if (Para.SectionShape)
                    {
                        Para.Sy = 4 * Math.Pow(Para.L, 3) * Para.F / (Para.E * Para.b * Math.Pow(Para.h, 3));//已知求Sy(Sx=0)
                        Para.Sx = 0;
                    }
                    else
                    {
                        Para.Sy = 64 * Math.Pow(Para.L, 3) * Para.F / (3 * Math.PI * Para.E * Math.Pow(Para.h, 4));//已知求Sy(Sx=0)
                        Para.Sx = 0;
                    }
                    break;
            }
            // The lookup comes after the switch because it reads h, which case 4 may have just
            // solved. SigmaP must be set before Fc below uses it.
            Para.SigmaP = 材料数据.LS_FindSigmaP(Para.LoadType, Para.Material, Para.Brand, Para.Hard, Para.h, Para.SigmaP_LMH) * Para.Ks; //注意这个弯曲极限应力
            if (Para.SectionShape)
            {
                // Working stress is the moment F L over the section modulus b h²/6. With F 100, L
                // 100, b 20 and h 5 this gives 60000 / 500 = 120.
                Para.Sigma = 6 * Para.F * Para.L / (Para.b * Para.h * Para.h);//计算弯曲应力
                // Fc inverts the stress formula with SigmaP in place of Sigma, giving the load at
                // which the stress reaches the limit. Scy then feeds Fc through the same
                // deflection formula as Sy, so Scy / Sy equals Fc / F.
                Para.Fc = Para.b * Para.h * Para.h * Para.SigmaP / (6 * Para.L);//计算极限载荷
                Para.Scy = 4 * Para.Fc * Math.Pow(Para.L, 3) / (Para.E * Para.b * Math.Pow(Para.h, 3));//计算极限变形
                Para.V = Para.L * Para.b * Para.h;//计算板簧体积
            }
            else
            {
                // 0.1 h³ approximates the round section modulus π h³/32 ≈ 0.0982 h³, so the stress
                // it gives is about 2% below the value from π h³/32.
                Para.Sigma = Para.F * Para.L / (0.1 * Math.Pow(Para.h, 3));//计算弯曲应力
                Para.Fc = 0.1 * Math.Pow(Para.h, 3) * Para.SigmaP / (Para.L);//计算极限载荷
                Para.Scy = 64 * Para.Fc * Math.Pow(Para.L, 3) / (3 * Math.PI * Para.E * Math.Pow(Para.h, 4));//计算极限变形
                Para.V = Math.PI * Para.L * Para.h * Para.h / 4;//计算板簧体积
            }
            // Scx is zeroed because this model has no Sx deflection output.
            Para.Scx = 0;
            // Stiffness and energy treat the spring as linear: Fp = F / Sy and W = F·Sy / 2. With
            // F 100 and Sy 0.8 these are 125 and 40. A zero Sy gives an infinite or NaN stiffness
            // rather than an exception.
            Para.Fp = Para.F / Para.Sy; //计算刚度
            Para.W = Para.F * Para.Sy / 2;//计算能量
        }

        /// <summary>
        /// 椭圆板弹簧：有叠片
        /// </summary>
        private void Cal2()
        {
            // Same structure as Cal1, but the rectangular deflection is Sy = 6 F L³ / (E b h³).
            // Replacing b h³/12 with π h⁴/64 turns the factor into 32/π for the round section.
            switch (CalType) // 0~5为变量选择计算，6为描绘线计算
            {
                case 1:
                    if (Para.SectionShape)
                        Para.L = Math.Pow(Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sy / (6 * Para.F), 1.0 / 3.0);
                    else
                        Para.L = Math.Pow(Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sy / (32 * Para.F), 1.0 / 3.0);
                    break;
                case 3:
                    if (Para.SectionShape)
                        Para.b = 6 * Math.Pow(Para.L, 3) * Para.F / (Para.E * Para.Sy * Math.Pow(Para.h, 3));//计算b
                    break;
                case 4:
                    if (Para.SectionShape)
                        Para.h = Math.Pow(6 * Math.Pow(Para.L, 3) * Para.F / (Para.E * Para.b * Para.Sy), 1.0 / 3.0);//计算h
                    else
                        Para.h = Math.Pow(32 * Math.Pow(Para.L, 3) * Para.F / (Math.PI * Para.E * Para.Sy), 1.0 / 4.0);
                    break;
                case 5:
                    if (Para.SectionShape)
                        Para.F = Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sy / (6 * Math.Pow(Para.L, 3));//计算F
                    else
                        Para.F = Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sy / (32 * Math.Pow(Para.L, 3));
                    break;
                case 6:
                    if (Para.SectionShape)
                    {
                        Para.Sy = 6 * Math.Pow(Para.L, 3) * Para.F / (Para.E * Para.b * Math.Pow(Para.h, 3));//已知求Sy
                        Para.Sx = 0;
                    }
                    else
                    {
                        Para.Sy = 32 * Math.Pow(Para.L, 3) * Para.F / (Math.PI * Para.E * Math.Pow(Para.h, 4));//已知求Sy
                        Para.Sx = 0;
                    }
                    break;
            }
            Para.SigmaP = 材料数据.LS_FindSigmaP(Para.LoadType, Para.Material, Para.Brand, Para.Hard, Para.h, Para.SigmaP_LMH) * Para.Ks; //注意这个弯曲极限应力
            if (Para.SectionShape)
            {
                Para.Sigma = 6 * Para.F * Para.L / (Para.b * Para.h * Para.h);//计算弯曲应力
                Para.Fc = Para.b * Para.h * Para.h * Para.SigmaP / (6 * Para.L);//计算极限载荷
                // The limit deflection uses the same factor 6, so Scy / Sy equals Fc / F here too.
                Para.Scy = 6 * Para.Fc * Math.Pow(Para.L, 3) / (Para.E * Para.b * Math.Pow(Para.h, 3));//计算极限变形
                Para.V = Para.L * Para.b * Para.h;//计算板簧体积
            }
            else
            {
                Para.Sigma = Para.F * Para.L / (0.1 * Math.Pow(Para.h, 3));//计算弯曲应力
                Para.Fc = 0.1 * Math.Pow(Para.h, 3) * Para.SigmaP / (Para.L);//计算极限载荷
                Para.Scy = 32 * Para.Fc * Math.Pow(Para.L, 3) / (Math.PI * Para.E * Math.Pow(Para.h, 4));//计算极限变形
                Para.V = Math.PI * Para.L * Para.h * Para.h / 4;//计算板簧体积
            }
            Para.Scx = 0;
            Para.Fp = Para.F / Para.Sy; //计算刚度
            Para.W = Para.F * Para.Sy / 2;//计算能量
        }

        /// <summary>
        /// 椭圆板弹簧：无叠片且片数n已知
        /// </summary>
        private void Cal3()
        {
            // Like Cal2, but n leaves share the load, so n multiplies b h³ in the deflection, b h²
            // in the stress and the volume.
            switch (CalType) // 0~5为变量选择计算，6为描绘线计算
            {
                // Solving n can give a fraction, and nothing rounds it. Rectangular example: L
                // 100, F 100, E 200000, b 20, h 5 and Sy 0.8 give n = 6e8 / 4e8 = 1.5.
                case 0:
                    if (Para.SectionShape)
                        Para.n = 6 * Math.Pow(Para.L, 3) * Para.F / (Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sy);//计算n
                    else
                        Para.n = 32 * Math.Pow(Para.L, 3) * Para.F / (Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sy);
                    break;
                case 1:
                    if (Para.SectionShape)
                        Para.L = Math.Pow(Para.E * Para.b * Math.Pow(Para.h, 3) * Para.n * Para.Sy / (6 * Para.F), 1.0 / 3.0);
                    else
                        Para.L = Math.Pow(Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.n * Para.Sy / (32 * Para.F), 1.0 / 3.0);
                    break;
                case 3:
                    if (Para.SectionShape)
                        Para.b = 6 * Math.Pow(Para.L, 3) * Para.F / (Para.E * Para.n * Para.Sy * Math.Pow(Para.h, 3));//计算b
                    break;
                case 4:
                    if (Para.SectionShape)
                        Para.h = Math.Pow(6 * Math.Pow(Para.L, 3) * Para.F / (Para.E * Para.b * Para.n * Para.Sy), 1.0 / 3.0);//计算h
                    else
                        Para.h = Math.Pow(32 * Math.Pow(Para.L, 3) * Para.F / (Math.PI * Para.E * Para.n * Para.Sy), 1.0 / 4.0);
                    break;
                case 5:
                    if (Para.SectionShape)
                        Para.F = Para.E * Para.b * Math.Pow(Para.h, 3) * Para.n * Para.Sy / (6 * Math.Pow(Para.L, 3));//计算F
                    else
                        Para.F = Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.n * Para.Sy / (32 * Math.Pow(Para.L, 3));
                    break;
                case 6:
                    if (Para.SectionShape)
                    {
                        Para.Sy = 6 * Math.Pow(Para.L, 3) * Para.F / (Para.E * Para.b * Para.n * Math.Pow(Para.h, 3));//已知求Sy
                        Para.Sx = 0;
                    }
                    else
                    {
                        Para.Sy = 32 * Math.Pow(Para.L, 3) * Para.F / (Math.PI * Para.E * Para.n * Math.Pow(Para.h, 4));//已知求Sy
                        Para.Sx = 0;
                    }
                    break;
            }
            Para.SigmaP = 材料数据.LS_FindSigmaP(Para.LoadType, Para.Material, Para.Brand, Para.Hard, Para.h, Para.SigmaP_LMH) * Para.Ks; //注意这个弯曲极限应力
            if (Para.SectionShape)
            {
                // The stress divides by n because the n leaves together carry the moment F L.
                Para.Sigma = 6 * Para.F * Para.L / (Para.b * Para.h * Para.h * Para.n);//计算弯曲应力
                Para.Fc = Para.b * Para.h * Para.h * Para.n * Para.SigmaP / (6 * Para.L);//计算极限载荷
                Para.Scy = 6 * Para.Fc * Math.Pow(Para.L, 3) / (Para.E * Para.b * Math.Pow(Para.h, 3) * Para.n);//计算极限变形
                Para.V = Para.L * Para.b * Para.h * Para.n;//计算板簧体积
            }
            else
            {
                Para.Sigma = Para.F * Para.L / (0.1 * Math.Pow(Para.h, 3) * Para.n);//计算弯曲应力
                Para.Fc = 0.1 * Math.Pow(Para.h, 3) * Para.n * Para.SigmaP / (Para.L);//计算极限载荷
                Para.Scy = 32 * Para.Fc * Math.Pow(Para.L, 3) / (Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.n);//计算极限变形
                Para.V = Math.PI * Para.L * Para.h * Para.h * Para.n / 4;//计算板簧体积
            }
            Para.Scx = 0;
            Para.Fp = Para.F / Para.Sy; //计算刚度
            Para.W = Para.F * Para.Sy / 2;//计算能量
        }

        /// <summary>
        /// 抛物线板弹簧：无叠片且厚度恒定
        /// </summary>
        private void Cal4()
        {
            // Type 3 yields both deflections, in the fixed ratio Sy / Sx = 47/30 for both shapes
            // (47/5 over 6 for the rectangle, 752/15π over 32/π for the round). Each solving case
            // uses Sy when it is positive and otherwise Sx, solves the unknown from it, then
            // derives the other deflection from the solved value.
            switch (CalType) // 0~5为变量选择计算
            {
                // Rectangular example with E 200000, b 20, h 5 and F 100, so that E b h³ = 5e8: R
                // 100 gives Sy = 4.7e9 / 2.5e9 = 1.88 and Sx = 6e8 / 5e8 = 1.2, a ratio of 47/30.
                case 2:
                    if (Para.SectionShape)
                    {
                        // When both deflections are positive, Sy is used and the given Sx is
                        // overwritten by the value derived from it.
                        if (Para.Sy > 0)
                        {
                            Para.R = Math.Pow(5 * Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sy / (47 * Para.F), 1.0 / 3.0);//已知求R
                            Para.Sx = 6 * Math.Pow(Para.R, 3) * Para.F / (Para.E * Para.b * Math.Pow(Para.h, 3));//计算Sx
                        }
                        else
                        {
                            Para.R = Math.Pow(Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sx / (6 * Para.F), 1.0 / 3.0);//已知求R
                            Para.Sy = 47 * Math.Pow(Para.R, 3) * Para.F / (5 * Para.E * Para.b * Math.Pow(Para.h, 3));//计算Sy
                        }
                    }
                    else //圆截面
                    {
                        if (Para.Sy > 0)
                        {
                            // In the round forms, the value 752 / (15π)
                            // follows from 47 / (5 b h³) with b h³/12 swapped for π h⁴/64, and the
                            // Sx factor becomes 32/π.
                            Para.R = Math.Pow(15 * Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sy / (752 * Para.F), 1.0 / 3.0);//已知求R
                            Para.Sx = 32 * Math.Pow(Para.R, 3) * Para.F / (Math.PI * Para.E * Math.Pow(Para.h, 4));//计算Sx
                        }
                        else
                        {
                            Para.R = Math.Pow(Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sx / (32 * Para.F), 1.0 / 3.0);//已知求R
                            Para.Sy = 752 * Math.Pow(Para.R, 3) * Para.F / (15 * Math.PI * Para.E * Math.Pow(Para.h, 4));//计算Sy
                        }
                    }
                    break;
                case 3:
                    if (Para.SectionShape)
                    {
                        if (Para.Sy > 0)
                        {
                            Para.b = 47 * Math.Pow(Para.R, 3) * Para.F / (5 * Para.E * Para.Sy * Math.Pow(Para.h, 3));//已知求b
                            Para.Sx = 6 * Math.Pow(Para.R, 3) * Para.F / (Para.E * Para.b * Math.Pow(Para.h, 3));//计算Sx
                        }
                        else
                        {
                            Para.b = 6 * Math.Pow(Para.R, 3) * Para.F / (Para.E * Para.Sx * Math.Pow(Para.h, 3));//已知求b
                            Para.Sy = 47 * Math.Pow(Para.R, 3) * Para.F / (5 * Para.E * Para.b * Math.Pow(Para.h, 3));//计算Sy
                        }
                    }
                    //圆截面下这种情形无解，故而不写此处
                    break;
                case 4:
                    if (Para.SectionShape)
                    {
                        if (Para.Sy > 0)
                        {
                            Para.h = Math.Pow(47 * Math.Pow(Para.R, 3) * Para.F / (5 * Para.E * Para.b * Para.Sy), 1.0 / 3.0);//已知求h
                            Para.Sx = 6 * Math.Pow(Para.R, 3) * Para.F / (Para.E * Para.b * Math.Pow(Para.h, 3));//计算Sx
                        }
                        else
                        {
                            Para.h = Math.Pow(6 * Math.Pow(Para.R, 3) * Para.F / (Para.E * Para.b * Para.Sx), 1.0 / 3.0);//已知求h
                            Para.Sy = 47 * Math.Pow(Para.R, 3) * Para.F / (5 * Para.E * Para.b * Math.Pow(Para.h, 3));//计算Sy
                        }
                    }
                    else
                    {
                        if (Para.Sy > 0)
                        {
                            Para.h = Math.Pow(752 * Math.Pow(Para.R, 3) * Para.F / (15 * Math.PI * Para.E * Para.Sy), 1.0 / 4.0);//已知求h
                            Para.Sx = 32 * Math.Pow(Para.R, 3) * Para.F / (Math.PI * Para.E * Math.Pow(Para.h, 4));//计算Sx
                        }
                        else
                        {
                            Para.h = Math.Pow(32 * Math.Pow(Para.R, 3) * Para.F / (Math.PI * Para.E * Para.Sx), 1.0 / 4.0);//已知求h
                            Para.Sy = 752 * Math.Pow(Para.R, 3) * Para.F / (15 * Math.PI * Para.E * Math.Pow(Para.h, 4));//计算Sy
                        }
                    }
                    break;
                case 5:
                    if (Para.SectionShape)
                    {
                        if (Para.Sy > 0)
                        {
                            Para.F = 5 * Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sy / (47 * Math.Pow(Para.R, 3));//已知求F
                            Para.Sx = 6 * Math.Pow(Para.R, 3) * Para.F / (Para.E * Para.b * Math.Pow(Para.h, 3));//计算Sx
                        }
                        else
                        {
                            Para.F = Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sx / (6 * Math.Pow(Para.R, 3));//已知求F
                            Para.Sy = 47 * Math.Pow(Para.R, 3) * Para.F / (5 * Para.E * Para.b * Math.Pow(Para.h, 3));//计算Sy
                        }
                    }
                    else
                    {
                        if (Para.Sy > 0)
                        {
                            Para.F = 15 * Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sy / (752 * Math.Pow(Para.R, 3));//已知求F
                            Para.Sx = 32 * Math.Pow(Para.R, 3) * Para.F / (Math.PI * Para.E * Math.Pow(Para.h, 4));//计算Sx
                        }
                        else
                        {
                            Para.F = Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sx / (32 * Math.Pow(Para.R, 3));//已知求F
                            Para.Sy = 752 * Math.Pow(Para.R, 3) * Para.F / (15 * Math.PI * Para.E * Math.Pow(Para.h, 4));//计算Sy
                        }
                    }
                    break;
                // Both deflections come directly from R, b, h and F; neither one is read as an
                // input here.
                case 6:
                    if (Para.SectionShape)
                    {
                        Para.Sy = 47 * Math.Pow(Para.R, 3) * Para.F / (5 * Para.E * Para.b * Math.Pow(Para.h, 3));//已知求Sy
                        Para.Sx = 6 * Math.Pow(Para.R, 3) * Para.F / (Para.E * Para.b * Math.Pow(Para.h, 3));//已知求Sx
                    }
                    else
                    {
                        Para.Sy = 752 * Math.Pow(Para.R, 3) * Para.F / (15 * Math.PI * Para.E * Math.Pow(Para.h, 4));//已知求Sy
                        Para.Sx = 32 * Math.Pow(Para.R, 3) * Para.F / (Math.PI * Para.E * Math.Pow(Para.h, 4));//已知求Sx
                    }
                    break;
            }
            // Only h among this lookup's arguments can have changed in the switch above, so the
            // lookup comes after it.
            Para.SigmaP = 材料数据.LS_FindSigmaP(Para.LoadType, Para.Material, Para.Brand, Para.Hard, Para.h, Para.SigmaP_LMH) * Para.Ks; //注意这个弯曲极限应力
            if (Para.SectionShape)
            {
                // The stress here uses R as the lever arm where the elliptic models use L.
                Para.Sigma = 6 * Para.F * Para.R / (Para.b * Para.h * Para.h);//计算弯曲应力
                Para.Fc = Para.b * Para.h * Para.h * Para.SigmaP / (6 * Para.R);//计算极限载荷
                // Both limit deflections follow from Fc with the same factors as Sy and Sx, so Scy
                // / Scx is also 47/30.
                Para.Scy = 47 * Para.Fc * Math.Pow(Para.R, 3) / (5 * Para.E * Para.b * Math.Pow(Para.h, 3));//计算极限变形y
                Para.Scx = 6 * Para.Fc * Math.Pow(Para.R, 3) / (Para.E * Para.b * Math.Pow(Para.h, 3));//计算极限变形x
                // The volume is the arc length π R/2 times b h; the round form uses the area π
                // h²/4, giving π² R h²/8.
                Para.V = Math.PI * Para.R * Para.b * Para.h / 2;//计算板簧体积
            }
            else
            {
                Para.Sigma = Para.F * Para.R / (0.1 * Math.Pow(Para.h, 3));//计算弯曲应力
                Para.Fc = 0.1 * Math.Pow(Para.h, 3) * Para.SigmaP / (Para.R);//计算极限载荷
                Para.Scy = 752 * Para.Fc * Math.Pow(Para.R, 3) / (15 * Math.PI * Para.E * Math.Pow(Para.h, 4));//计算极限变形y
                Para.Scx = 32 * Para.Fc * Math.Pow(Para.R, 3) / (Math.PI * Para.E * Math.Pow(Para.h, 4));//计算极限变形x
                Para.V = Math.PI * Math.PI * Para.R * Para.h * Para.h / Math.Pow(2, 3);//计算板簧体积
            }
            Para.Fp = Para.F / Para.Sy; //计算刚度
            Para.W = Para.F * Para.Sy / 2;//计算能量
        }

        /// <summary>
        /// 抛物线板弹簧：无叠片且截面尺寸h发生变化
        /// </summary>
        private void Cal5()
        {
            // Type 4 uses Sx alone, with factor 4.27 for the rectangle. The round factor comes
            // from 4.27 / (b h³) with b h³/12 replaced by π h⁴/64: 4.27·64/12 gives 68.32/3 over π
            // h⁴, and 68.32 is 4.27·16.
            switch (CalType) // 0~5为变量选择计算
            {
                case 2:
                    if (Para.SectionShape)
                        Para.R = Math.Pow(Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sx / (4.27 * Para.F), 1.0 / 3.0);//已知求R
                    else
                        Para.R = Math.Pow(3 * Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sx / (68.32 * Para.F), 1.0 / 3.0);
                    break;
                case 3:
                    if (Para.SectionShape)
                        Para.b = 4.27 * Math.Pow(Para.R, 3) * Para.F / (Para.E * Para.Sx * Math.Pow(Para.h, 3));//已知求b
                    break;
                case 4:
                    if (Para.SectionShape)
                        Para.h = Math.Pow(4.27 * Math.Pow(Para.R, 3) * Para.F / (Para.E * Para.b * Para.Sx), 1.0 / 3.0);//已知求h
                    else
                        Para.h = Math.Pow(68.32 * Math.Pow(Para.R, 3) * Para.F / (3 * Math.PI * Para.E * Para.Sx), 1.0 / 4.0);
                    break;
                case 5:
                    if (Para.SectionShape)
                        Para.F = Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sx / (4.27 * Math.Pow(Para.R, 3));//已知求F
                    else
                        Para.F = 3 * Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sx / (68.32 * Math.Pow(Para.R, 3));
                    break;
                // Sy is zeroed: this model reports only the Sx deflection, and stiffness and
                // energy below use Sx.
                case 6:
                    if (Para.SectionShape)
                    {
                        Para.Sx = 4.27 * Math.Pow(Para.R, 3) * Para.F / (Para.E * Para.b * Math.Pow(Para.h, 3));//计算Sx
                        Para.Sy = 0;
                    }
                    else
                    {
                        Para.Sx = 68.32 * Math.Pow(Para.R, 3) * Para.F / (3 * Math.PI * Para.E * Math.Pow(Para.h, 4));//计算Sx
                        Para.Sy = 0;
                    }
                    break;
            }
            Para.SigmaP = 材料数据.LS_FindSigmaP(Para.LoadType, Para.Material, Para.Brand, Para.Hard, Para.h, Para.SigmaP_LMH) * Para.Ks; //注意这个弯曲极限应力
            if (Para.SectionShape)
            {
                Para.Sigma = 6 * Para.F * Para.R / (Para.b * Para.h * Para.h);//计算弯曲应力
                Para.Fc = Para.b * Para.h * Para.h * Para.SigmaP / (6 * Para.R);//计算极限载荷
                Para.Scx = 4.27 * Para.Fc * Math.Pow(Para.R, 3) / (Para.E * Para.b * Math.Pow(Para.h, 3));//计算极限变形
                Para.V = Math.PI * Para.R * Para.b * Para.h / 2;//计算板簧体积
            }
            else
            {
                Para.Sigma = Para.F * Para.R / (0.1 * Math.Pow(Para.h, 3));//计算弯曲应力
                Para.Fc = 0.1 * Math.Pow(Para.h, 3) * Para.SigmaP / (Para.R);//计算极限载荷
                Para.Scx = 68.32 * Para.Fc * Math.Pow(Para.R, 3) / (3 * Math.PI * Para.E * Math.Pow(Para.h, 4));//计算极限变形
                Para.V = Math.PI * Math.PI * Para.R * Para.h * Para.h / Math.Pow(2, 3);//计算板簧体积
            }
            Para.Scy = 0;
            // Stiffness and energy use Sx here, so a zero Sx gives an infinite or NaN stiffness.
            Para.Fp = Para.F / Para.Sx;//计算刚度
            Para.W = Para.F * Para.Sx / 2;//计算能量
        }

        /// <summary>
        /// 抛物线板弹簧：无叠片且截面尺寸b发生变化
        /// </summary>
        private void Cal6()
        {
            // Serves both Type 5 and Type 8 and uses Sy. The rectangular factor is 113/2, and the
            // round factor follows as (113/2)·64/12 = 904/3, so 904 is 113·8.
            switch (CalType) // 0~5为变量选择计算
            {
                case 2:
                    if (Para.SectionShape)
                        Para.R = Math.Pow(2 * Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sy / (113 * Para.F), 1.0 / 3.0);//已知求R
                    else
                        Para.R = Math.Pow(3 * Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sy / (904 * Para.F), 1.0 / 3.0);
                    break;
                case 3:
                    if (Para.SectionShape)
                        Para.b = 113 * Math.Pow(Para.R, 3) * Para.F / (2 * Para.E * Para.Sy * Math.Pow(Para.h, 3));//已知求b
                    break;
                case 4:
                    if (Para.SectionShape)
                        Para.h = Math.Pow(113 * Math.Pow(Para.R, 3) * Para.F / (2 * Para.E * Para.b * Para.Sy), 1.0 / 3.0);//已知求h
                    else
                        Para.h = Math.Pow(904 * Math.Pow(Para.R, 3) * Para.F / (3 * Math.PI * Para.E * Para.Sy), 1.0 / 4.0);
                    break;
                case 5:
                    if (Para.SectionShape)
                        Para.F = 2 * Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sy / (113 * Math.Pow(Para.R, 3));//已知求F
                    else
                        Para.F = 3 * Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sy / (904 * Math.Pow(Para.R, 3));
                    break;
                case 6:
                    if (Para.SectionShape)
                    {
                        Para.Sy = 113 * Math.Pow(Para.R, 3) * Para.F / (2 * Para.E * Para.b * Math.Pow(Para.h, 3));//计算Sy
                        Para.Sx = 0;
                    }
                    else
                    {
                        Para.Sy = 904 * Math.Pow(Para.R, 3) * Para.F / (3 * Math.PI * Para.E * Math.Pow(Para.h, 4));//计算Sy
                        Para.Sx = 0;
                    }
                    break;
            }
            Para.SigmaP = 材料数据.LS_FindSigmaP(Para.LoadType, Para.Material, Para.Brand, Para.Hard, Para.h, Para.SigmaP_LMH) * Para.Ks; //注意这个弯曲极限应力
            if (Para.SectionShape)
            {
                // The stress factor is 12 rather than 6, and Fc divides by 12 R to match, so Fc is
                // still the load at which Sigma equals SigmaP. The round side doubles F R over 0.1
                // h³ in the same way.
                Para.Sigma = 12 * Para.F * Para.R / (Para.b * Para.h * Para.h);//计算弯曲应力
                Para.Fc = Para.b * Para.h * Para.h * Para.SigmaP / (12 * Para.R);//计算极限载荷
                Para.Scy = 113 * Para.Fc * Math.Pow(Para.R, 3) / (2 * Para.E * Para.b * Math.Pow(Para.h, 3));//计算极限变形
                // The volume is π R b h, twice the Cal4 volume; the round form is π R times π
                // h²/4.
                Para.V = Math.PI * Para.R * Para.b * Para.h;//计算板簧体积
            }
            else
            {
                Para.Sigma = 2 * Para.F * Para.R / (0.1 * Math.Pow(Para.h, 3));//计算弯曲应力
                Para.Fc = 0.1 * Math.Pow(Para.h, 3) * Para.SigmaP / (2 * Para.R);//计算极限载荷
                Para.Scy = 904 * Para.Fc * Math.Pow(Para.R, 3) / (3 * Math.PI * Para.E * Math.Pow(Para.h, 4));//计算极限变形
                Para.V = Math.PI * Math.PI * Para.R * Para.h * Para.h / 4;//计算板簧体积
            }
            Para.Scx = 0;
            Para.Fp = Para.F / Para.Sy;//计算刚度
            Para.W = Para.F * Para.Sy / 2;//计算能量
        }

        /// <summary>
        /// 抛物线板弹簧：多叠片且截面尺寸h发生变化
        /// </summary>
        private void Cal7()
        {
            // Type 6 uses Sx with factor 18.8 for the rectangle. The round factor 300.8 is
            // 18.8·16, from 18.8·64/12 = 300.8/3 over π h⁴.
            switch (CalType) // 0~5为变量选择计算
            {
                case 2:
                    if (Para.SectionShape)
                        Para.R = Math.Pow(Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sx / (18.8 * Para.F), 1.0 / 3.0);//已知求R
                    else
                        Para.R = Math.Pow(3 * Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sx / (300.8 * Para.F), 1.0 / 3.0);
                    break;
                case 3:
                    if (Para.SectionShape)
                        Para.b = 18.8 * Math.Pow(Para.R, 3) * Para.F / (Para.E * Para.Sx * Math.Pow(Para.h, 3));//已知求b

                    break;
                case 4:
                    if (Para.SectionShape)
                        Para.h = Math.Pow(18.8 * Math.Pow(Para.R, 3) * Para.F / (Para.E * Para.b * Para.Sx), 1.0 / 3.0);//已知求h
                    else
                        Para.h = Math.Pow(300.8 * Math.Pow(Para.R, 3) * Para.F / (3 * Math.PI * Para.E * Para.Sx), 1.0 / 4.0);

                    break;
                case 5:
                    if (Para.SectionShape)
                        Para.F = Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sx / (18.8 * Math.Pow(Para.R, 3));//已知求F
                    else
                        Para.F = 3 * Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sx / (300.8 * Math.Pow(Para.R, 3));

                    break;
                case 6:
                    if (Para.SectionShape)
                    {
                        Para.Sx = 18.8 * Math.Pow(Para.R, 3) * Para.F / (Para.E * Para.b * Math.Pow(Para.h, 3));//已知求Sx
                        Para.Sy = 0;
                    }
                    else
                    {
                        Para.Sx = 300.8 * Math.Pow(Para.R, 3) * Para.F / (3 * Math.PI * Para.E * Math.Pow(Para.h, 4));//已知求Sx
                        Para.Sy = 0;
                    }
                    break;
            }
            Para.SigmaP = 材料数据.LS_FindSigmaP(Para.LoadType, Para.Material, Para.Brand, Para.Hard, Para.h, Para.SigmaP_LMH) * Para.Ks; //注意这个弯曲极限应力
            if (Para.SectionShape)
            {
                Para.Sigma = 6 * Para.F * Para.R / (Para.b * Para.h * Para.h);//计算弯曲应力
                Para.Fc = Para.b * Para.h * Para.h * Para.SigmaP / (6 * Para.R);//计算极限载荷
                Para.Scx = 18.8 * Para.Fc * Math.Pow(Para.R, 3) / (Para.E * Para.b * Math.Pow(Para.h, 3));//计算极限变形
                // The volume is π R b h; the round form is π R times π h²/4.
                Para.V = Math.PI * Para.R * Para.b * Para.h;//计算板簧体积
            }
            else
            {
                Para.Sigma = Para.F * Para.R / (0.1 * Math.Pow(Para.h, 3));//计算弯曲应力
                Para.Fc = 0.1 * Math.Pow(Para.h, 3) * Para.SigmaP / (Para.R);//计算极限载荷
                Para.Scx = 300.8 * Para.Fc * Math.Pow(Para.R, 3) / (3 * Math.PI * Para.E * Math.Pow(Para.h, 4));//计算极限变形
                Para.V = Math.PI * Math.PI * Para.R * Para.h * Para.h / 4;//计算板簧体积
            }
            Para.Scy = 0;
            Para.Fp = Para.F / Para.Sx;//计算刚度
            Para.W = Para.F * Para.Sx / 2;//计算能量
        }

        /// <summary>
        /// 渐伸线板弹簧
        /// </summary>
        private void Cal8()
        {
            // Type 7 uses L as its size and Sx as its deflection, with factor 18 for the
            // rectangle. The round factor follows from 18·64/12 = 96, giving 96/π over h⁴.
            switch (CalType) // 0~5为变量选择计算
            {
                case 1:
                    if (Para.SectionShape)
                        Para.L = Math.Pow(Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sx / (18 * Para.F), 1.0 / 3.0);//已知求L
                    else
                        Para.L = Math.Pow(Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sx / (96 * Para.F), 1.0 / 3.0);
                    break;
                case 3:
                    if (Para.SectionShape)
                        Para.b = 18 * Math.Pow(Para.L, 3) * Para.F / (Para.E * Para.Sx * Math.Pow(Para.h, 3));//已知求b
                    break;
                case 4:
                    if (Para.SectionShape)
                        Para.h = Math.Pow(18 * Math.Pow(Para.L, 3) * Para.F / (Para.E * Para.b * Para.Sx), 1.0 / 3.0);//已知求h
                    else
                        Para.h = Math.Pow(96 * Math.Pow(Para.L, 3) * Para.F / (Math.PI * Para.E * Para.Sx), 1.0 / 4.0);
                    break;
                case 5:
                    if (Para.SectionShape)
                        Para.F = Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sx / (18 * Math.Pow(Para.L, 3));//已知求F
                    else
                        Para.F = Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sx / (96 * Math.Pow(Para.L, 3));
                    break;
                case 6:
                    if (Para.SectionShape)
                    {
                        Para.Sx = 18 * Math.Pow(Para.L, 3) * Para.F / (Para.E * Para.b * Math.Pow(Para.h, 3));//已知求Sx
                        Para.Sy = 0;
                    }
                    else
                    {
                        Para.Sx = 96 * Math.Pow(Para.L, 3) * Para.F / (Math.PI * Para.E * Math.Pow(Para.h, 4));//已知求Sx
                        Para.Sy = 0;
                    }
                    break;
            }
            Para.SigmaP = 材料数据.LS_FindSigmaP(Para.LoadType, Para.Material, Para.Brand, Para.Hard, Para.h, Para.SigmaP_LMH) * Para.Ks; //注意这个弯曲极限应力
            if (Para.SectionShape)
            {
                Para.Sigma = 6 * Para.F * Para.L / (Para.b * Para.h * Para.h);//计算弯曲应力
                Para.Fc = Para.b * Para.h * Para.h * Para.SigmaP / (6 * Para.L);//计算极限载荷
                Para.Scx = 18 * Para.Fc * Math.Pow(Para.L, 3) / (Para.E * Para.b * Math.Pow(Para.h, 3));//计算极限变形
                Para.V = Para.L * Para.b * Para.h;//计算板簧体积
            }
            else
            {
                Para.Sigma = Para.F * Para.L / (0.1 * Math.Pow(Para.h, 3));//计算弯曲应力
                Para.Fc = 0.1 * Math.Pow(Para.h, 3) * Para.SigmaP / (Para.L);//计算极限载荷
                Para.Scx = 96 * Para.Fc * Math.Pow(Para.L, 3) / (Math.PI * Para.E * Math.Pow(Para.h, 4));//计算极限变形
                Para.V = Math.PI * Para.L * Para.h * Para.h / 4;//计算板簧体积
            }
            Para.Scy = 0;
            Para.Fp = Para.F / Para.Sx;//计算刚度
            Para.W = Para.F * Para.Sx / 2;//计算能量
        }

        /// <summary>
        /// 抛物线板弹簧：板簧卷耳自带后倾角
        /// </summary>
        private void Cal10()
        {
            // Type 9 uses Sx with factor 113; unlike Cal6 it is not halved. The round factor 1808
            // is 113·16, from 113·64/12 = 1808/3 over π h⁴.
            switch (CalType) // 0~5为变量选择计算
            {
                case 2:
                    if (Para.SectionShape)//矩形
                        Para.R = Math.Pow(Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sx / (113 * Para.F), 1.0 / 3.0);//已知求R
                    else//圆形
                        Para.R = Math.Pow(3 * Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sx / (1808 * Para.F), 1.0 / 3.0);
                    break;
                case 3:
                    if (Para.SectionShape)//矩形
                        Para.b = 113 * Math.Pow(Para.R, 3) * Para.F / (Para.E * Para.Sx * Math.Pow(Para.h, 3));//已知求b
                    break;
                case 4:
                    if (Para.SectionShape)//矩形
                        Para.h = Math.Pow(113 * Math.Pow(Para.R, 3) * Para.F / (Para.E * Para.b * Para.Sx), 1.0 / 3.0);//已知求h
                    else//圆形
                        Para.h = Math.Pow(1808 * Math.Pow(Para.R, 3) * Para.F / (3 * Math.PI * Para.E * Para.Sx), 1.0 / 4.0);
                    break;
                case 5:
                    if (Para.SectionShape)//矩形
                        Para.F = Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sx / (113 * Math.Pow(Para.R, 3));//已知求F
                    else//圆形
                        Para.F = 3 * Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sx / (1808 * Math.Pow(Para.R, 3));
                    break;
                case 6:
                    if (Para.SectionShape)//矩形
                    {
                        Para.Sx = 113 * Math.Pow(Para.R, 3) * Para.F / (Para.E * Para.b * Math.Pow(Para.h, 3));//已知求Sx
                        Para.Sy = 0;
                    }
                    else//圆形
                    {
                        Para.Sx = 1808 * Math.Pow(Para.R, 3) * Para.F / (3 * Math.PI * Para.E * Math.Pow(Para.h, 4));//已知求Sx
                        Para.Sy = 0;
                    }
                    break;
            }
            Para.SigmaP = 材料数据.LS_FindSigmaP(Para.LoadType, Para.Material, Para.Brand, Para.Hard, Para.h, Para.SigmaP_LMH) * Para.Ks; //注意这个弯曲极限应力
            if (Para.SectionShape)//矩形
            {
                // As in Cal6, the stress factor is 12 and Fc divides by 12 R, so Fc remains the
                // load at which Sigma reaches SigmaP.
                Para.Sigma = 12 * Para.F * Para.R / (Para.b * Para.h * Para.h);//计算弯曲应力
                Para.Fc = Para.b * Para.h * Para.h * Para.SigmaP / (12 * Para.R);//计算极限载荷
                Para.Scx = 113 * Para.Fc * Math.Pow(Para.R, 3) / (Para.E * Para.b * Math.Pow(Para.h, 3));//计算极限变形
                // The volume is 2 π R b h; the round form is 2 π R times π h²/4, which equals π² R
                // h²/2.
                Para.V = 2 * Math.PI * Para.R * Para.b * Para.h;//计算板簧体积
            }
            else//圆形
            {
                Para.Sigma = 2 * Para.F * Para.R / (0.1 * Math.Pow(Para.h, 3));//计算弯曲应力
                Para.Fc = 0.1 * Math.Pow(Para.h, 3) * Para.SigmaP / (2 * Para.R);//计算极限载荷
                Para.Scx = 1808 * Para.Fc * Math.Pow(Para.R, 3) / (3 * Math.PI * Para.E * Math.Pow(Para.h, 4));//计算极限变形
                Para.V = Math.PI * Math.PI * Para.R * Para.h * Para.h / 2;//计算板簧体积
            }
            Para.Scy = 0;
            Para.Fp = Para.F / Para.Sx;//计算刚度
            Para.W = Para.F * Para.Sx / 2;//计算能量
        }

        /// <summary>
        /// 圆形卷簧
        /// </summary>
        private void Cal11()
        {
            // Combines L and R into one term: L³/3 + R(π L²/2 + π R²/4 + 2 L R). It reads Para.L
            // and Para.R on every call, so the search loops below change its result as they step.
            // For L 10 and R 5 it gives 333.33 + 5·276.72 ≈ 1716.9.
            double Shape()
            {
                return Math.Pow(Para.L, 3) / 3 + Para.R * ((Math.PI * Math.Pow(Para.L, 2) / 2) + (Math.PI * Math.Pow(Para.R, 2) / 4) + (2 * Para.L * Para.R));
            }
            // Finds L with R fixed by stepping from 0.001 in steps of 0.001, computing the load
            // the current L would produce at the known Sy, and stopping once the gap to F stops
            // shrinking. Shape grows with L, so that load falls and the gap first shrinks then
            // grows. The result is the grid point nearest F, and the number of iterations grows
            // with L / 0.001.
            void Clc_L()
            {
                // Sy here holds a load, not a deflection: it is the force formula evaluated at the
                // current L.
                double Sy, D;
                // D0 starts at MaxValue so the first step is always accepted, which leaves L at
                // 0.001 or more.
                double D0 = double.MaxValue;
                // Any L the caller supplied is replaced before the first Shape call.
                Para.L = 0.001;
                while (true)
                {
                    if (Para.SectionShape)
                        Sy = Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sy / (24 * Shape());//计算Sy
                    else
                        Sy = Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sy / (128 * Shape());//计算Sy
                    D = Math.Abs(Para.F - Sy);
                    // Example: gaps 5, 3, 1, 2 at L = 0.001, 0.002, 0.003, 0.004 break the loop at
                    // 0.004, since 2 is not below 1. A NaN gap also fails the < test and ends the
                    // loop.
                    if (!(D < D0))
                        break;
                    D0 = D;
                    Para.L += 0.001;
                }
                // Steps back from the first step whose gap was not smaller, to the last step that
                // improved it.
                Para.L -= 0.001;
            }
            // The same stepping search on R with L fixed; Shape also grows with R, so the gap
            // again shrinks and then grows.
            void Clc_R()
            {
                double Sy, D;
                double D0 = double.MaxValue;
                Para.R = 0.001;
                while (true)
                {
                    if (Para.SectionShape)
                        Sy = Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sy / (24 * Shape());//计算Sy
                    else
                        Sy = Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sy / (128 * Shape());//计算Sy
                    D = Math.Abs(Para.F - Sy);
                    if (!(D < D0))
                        break;
                    D0 = D;
                    Para.R += 0.001;
                }
                Para.R -= 0.001;
            }
            // b, h, F and the deflection have closed forms because Shape depends only on L and R.
            // CalType 3 has only a rectangular branch, and Check_Para never chooses it for a round
            // Type 10.
            switch (CalType) // 0~5为变量选择计算
            {
                case 1: Clc_L(); break;
                case 2: Clc_R(); break;
                case 3:
                    if (Para.SectionShape)
                        Para.b = 24 * Shape() * Para.F / (Para.E * Para.Sy * Math.Pow(Para.h, 3));
                    break;
                // As elsewhere, the rectangle takes a cube root and the round section takes a
                // fourth root; 128/π comes from 24·64/12 = 128.
                case 4:
                    if (Para.SectionShape)
                        Para.h = Math.Pow(24 * Shape() * Para.F / (Para.E * Para.b * Para.Sy), 1.0 / 3.0);
                    else
                        Para.h = Math.Pow(128 * Shape() * Para.F / (Math.PI * Para.E * Para.Sy), 1.0 / 4.0);
                    break;
                case 5:
                    if (Para.SectionShape)
                        Para.F = Para.E * Para.b * Math.Pow(Para.h, 3) * Para.Sy / (24 * Shape());
                    else
                        Para.F = Math.PI * Para.E * Math.Pow(Para.h, 4) * Para.Sy / (128 * Shape());
                    break;
                // Sx is zeroed because this model reports only the Sy deflection.
                case 6:
                    if (Para.SectionShape)
                    {
                        Para.Sy = 24 * Shape() * Para.F / (Para.E * Para.b * Math.Pow(Para.h, 3));//已知求Sy
                        Para.Sx = 0;
                    }
                    else
                    {
                        Para.Sy = 128 * Shape() * Para.F / (Math.PI * Para.E * Math.Pow(Para.h, 4));//已知求Sy
                        Para.Sx = 0;
                    }
                    break;
            }
            Para.SigmaP = 材料数据.LS_FindSigmaP(Para.LoadType, Para.Material, Para.Brand, Para.Hard, Para.h, Para.SigmaP_LMH) * Para.Ks; //注意这个弯曲极限应力
            if (Para.SectionShape)
            {
                // The lever arm for stress and limit load is L + R.
                Para.Sigma = 6 * Para.F * (Para.L + Para.R) / (Para.b * Para.h * Para.h);//计算弯曲应力
                Para.Fc = Para.b * Para.h * Para.h * Para.SigmaP / (6 * (Para.L + Para.R));//计算极限载荷
                // The limit deflection uses the same Shape term as Sy, so Scy / Sy equals Fc / F.
                Para.Scy = 24 * Para.Fc * Shape() / (Para.E * Para.b * Math.Pow(Para.h, 3));//计算极限变形
                // The volume is the length π R + 2 L times the section b h; the round form uses π
                // h²/4.
                Para.V = ((Math.PI * Para.R) + (2 * Para.L)) * Para.b * Para.h;//计算板簧体积
            }
            else
            {
                Para.Sigma = Para.F * (Para.L + Para.R) / (0.1 * Math.Pow(Para.h, 3));//计算弯曲应力
                Para.Fc = 0.1 * Math.Pow(Para.h, 3) * Para.SigmaP / (Para.L + Para.R);//计算极限载荷
                Para.Scy = 128 * Para.Fc * Shape() / (Math.PI * Para.E * Math.Pow(Para.h, 4));//计算极限变形
                Para.V = (Math.PI * Para.R + 2 * Para.L) * Math.PI * Para.h * Para.h / 4;//计算板簧体积
            }
            Para.Scx = 0;
            // Stiffness and energy use Sy, so a zero Sy gives an infinite or NaN stiffness.
            Para.Fp = Para.F / Para.Sy;//计算刚度
            Para.W = Para.F * Para.Sy / 2; //计算能量
        }
    }
}
