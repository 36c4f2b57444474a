/*
 * Designs or checks a helical extension spring, reading its inputs from the shared ES_Parameters
 * object Para and writing every result back into it. Calculation is the entry point: it scales G
 * and E by Kt, runs Check_Para, and takes dH0 off the working lengths. TryCalc then repeats a
 * sizing pass until wire diameter d, mean diameter D and coil count n settle. After that,
 * Calculation works out free length H0, wire length L, the load and length points, the strength
 * figures and the warnings. Warnings only append to Para.INFO, and a false return stops the run.
 * The order is fixed: h and the loads must be valid before TryCalc, and every length must be final
 * before dH0 is added back.
 */
using System;
using System.Linq;

namespace 机械设计 {
    public class ExtensionSpring : HelicalSpring {
        /// <summary>
        /// Inputs and results share this one object, so each method sees the values written by the
        /// methods that ran before it.
        /// </summary>
        public ES_Parameters Para; // 弹簧基本参数

        /// <summary>
        /// Only keeps the parameter object; nothing is computed until Calculation is called.
        /// </summary>
        public ExtensionSpring(ES_Parameters para) {
            Para = para;
        }

        // 输入参数正确性检查
        private bool Check_Para() {
            // When a pair is out of order it is passed to Const.Swap, so later code can treat
            // index 1 as the lower value and index 2 as the upper one.
            if (Para.F1 > Para.F2) { Const.Swap( ref Para.F1, ref Para.F2 ); }
            if (Para.H1 > Para.H2) { Const.Swap( ref Para.H1, ref Para.H2 ); }

            // A stroke h given together with working lengths must match H2 - H1 within 0.001. For
            // example, H1 = 50, H2 = 80 and h = 30.0005 passes, but h = 31 is rejected.
            if (Para.h > 0) {
                if ((Para.H1 > 0 || Para.H2 > 0) && Math.Abs(Para.h - (Para.H2 - Para.H1)) > 0.001) {
                    Para.INFO += "输入行程与由工作长度计算的行程不一致。" + Environment.NewLine;
                    return false;
                }
            } else if (Para.H1 > 0 || Para.H2 > 0) {
                // With no stroke given, h comes from the lengths. If only H2 = 80 is set, H1 stays
                // 0 and h becomes 80.
                Para.h = Para.H2 - Para.H1;
            }
            // Cold-coiled end types 6 and 7 need an inactive coil count for their side, type 7
            // also needs the end mean diameter De, and type 8 needs a hook radius. The right end
            // is checked the same way with nr and Rr.
            if (Para.isCool) {
                if (6 == Para.Head_L) {
                    if (0 == Para.nl) {
                        Para.INFO += "请输入左无效圈数。" + Environment.NewLine;
                        return false;
                    }
                } else if (7 == Para.Head_L) {
                    if (0 == Para.nl) {
                        Para.INFO += "请输入左无效圈数。" + Environment.NewLine;
                        return false;
                    }
                    if (0 == Para.De) {
                        Para.INFO += "请输入末端中径。" + Environment.NewLine;
                        return false;
                    }
                } else if (8 == Para.Head_L) {
                    if (0 == Para.Rl) {
                        Para.INFO += "请输入左圆钩半径。" + Environment.NewLine;
                        return false;
                    }
                }
                if (6 == Para.Head_R) {
                    if (0 == Para.nr) {
                        Para.INFO += "请输入右无效圈数。" + Environment.NewLine;
                        return false;
                    }
                } else if (7 == Para.Head_R) {
                    if (0 == Para.nr) {
                        Para.INFO += "请输入右无效圈数。" + Environment.NewLine;
                        return false;
                    }
                    if (0 == Para.De) {
                        Para.INFO += "请输入末端中径。" + Environment.NewLine;
                        return false;
                    }
                } else if (8 == Para.Head_R) {
                    if (0 == Para.Rr) {
                        Para.INFO += "请输入右圆钩半径。" + Environment.NewLine;
                        return false;
                    }
                }
            }

            // Applies only when both diameters are given; a zero value means "to be designed" and
            // skips this check.
            if (Para.d > 0 && Para.D > 0 && Para.D <= Para.d) {
                Para.INFO += "弹簧中径D应大于钢丝直径d。" + Environment.NewLine;
                return false;
            }
            // With d, D and n all known, the load and stroke checks are skipped and Fp is left
            // unset here. TryCalc calls Clc_Fp for it, and Calculation recomputes it from the
            // geometry.
            if (Para.d > 0 && Para.D > 0 && Para.n > 0) { return true; } // 弹簧材料，弹簧本体几何参数已知

            if (0 == Para.F1 && 0 == Para.F2) {
                Para.INFO += "请输入载荷。" + Environment.NewLine;
                return false;
            }

            // The initial tension F0 may not exceed any working load that is given.
            if (Para.isF0 && Para.F0 > 0) {
                if (Para.F1 > 0 && Para.F0 > Para.F1) {
                    Para.INFO += "载荷F1不能小于载荷F0。" + Environment.NewLine;
                    return false;
                }
                if (Para.F2 > 0 && Para.F0 > Para.F2) {
                    Para.INFO += "载荷F2不能小于载荷F0。" + Environment.NewLine;
                    return false;
                }
            }
            if (Para.h > 0) {
                // Fp is the rate over the stroke. When F1 is absent, the stroke is measured from
                // F0. For example, F0 = 10, F2 = 70, h = 30 gives Fp = 2; F1 = 40, F2 = 100, h =
                // 30 also gives 2.
                Para.Fp = Para.F1 > 0 ? (Para.F2 - Para.F1) / Para.h : (Para.F2 - Para.F0) / Para.h;
                return true;
            }
            Para.INFO += "请输入行程。" + Environment.NewLine;
            return false;
        }

        // 圈数n圆整
        // isRound:n是否圆整到GB优先数系
        public static void Spring_n_Round(ref double n, bool isRound) {
            // When isRound is set and n is positive, n is snapped by Const.Nearest against
            // Series_n_ES. Values above the last series entry are rounded to a whole number
            // instead, using Math.Round's default to-even rule, so 12.5 gives 12. In every other
            // case, including n <= 0, n is rounded to two decimals, so 7.456 gives 7.46.
            if (isRound && n > 0) {
                if (n > 弹簧参数.Series_n_ES.Last())
                    n = Math.Round( n );
                else
                    Const.Nearest( ref n, ref 弹簧参数.Series_n_ES, true );
            } else {
                n = Math.Round( n, 2 );
            }
        }

        // 计算Fp
        public void Clc_Fp(double d, double D) {
            // Uses the d and D passed in, not those in Para, so TryCalc can pass its working
            // values. Para.h must be positive: a zero h gives an infinite or NaN rate instead of
            // an exception.
            double _F0;

            if (Para.isF0 && 0 == Para.F0 && d > 0 && D > 0) { //输入d,D时，需要指定F0
                // If an initial tension is wanted but none was given, a temporary F0 is estimated
                // from pi*d^4*G/(8*ESP0K*D^2). It is held only in _F0 and never written to
                // Para.F0.
                _F0 = Math.PI * Math.Pow( d, 4d ) * Para.G / (8 * 弹簧参数.ESP0K * Math.Pow( D, 2 ));
            } else {
                _F0 = Para.F0;
            }

            Para.Fp = Para.F1 > 0 ? (Para.F2 - Para.F1) / Para.h : (Para.F2 - _F0) / Para.h;
        }

        // 计算有效圈n
        public double Add_Head_n(double n) {
            // Adds the per-end coil allowances, taken from nH_Cool or nH_Hot and indexed by Head_L
            // and Head_R. Sub_Head_n does the reverse. With table entries a and b, n becomes n + a
            // + b and Sub_Head_n gives n back. A non-positive n, or isHead false, passes through
            // unchanged.
            if (Para.isHead && n > 0) {
                if (Para.isCool) {
                    return n + 弹簧参数.nH_Cool[Para.Head_L] + 弹簧参数.nH_Cool[Para.Head_R];
                }
                return n + 弹簧参数.nH_Hot[Para.Head_L] + 弹簧参数.nH_Hot[Para.Head_R];
            } else {
                return n;
            }
        }
        public double Sub_Head_n(double n) {
            if (Para.isHead && n > 0) {
                return Para.isCool ? n - 弹簧参数.nH_Cool[Para.Head_L] - 弹簧参数.nH_Cool[Para.Head_R] : n - 弹簧参数.nH_Hot[Para.Head_L] - 弹簧参数.nH_Hot[Para.Head_R];
            } else {
                return n;
            }
        }

        /// <summary>
        /// 尝试设计是否满足弹簧强度要求
        /// </summary>
        private bool TryCalc(double F) {
            // The outer loop runs up to HelicalSpring_Calc_num passes. Each pass reloads Rm and
            // TaoP for the current d, because the material strength depends on wire diameter. It
            // then picks a branch by which of Para.D, Para.d and Para.n were supplied. d, D and n
            // are local working copies and reach Para only after the loop succeeds.
            int num = 0;
            bool isDone = false;
            double d1 = 0, D1 = 0, n0 = 0, n1 = 0, d = Para.d, D = Para.D, n = Add_Head_n(Para.n);
            do {
                //推荐τ，由E类查表（参考冷卷圆柱螺旋弹簧设计）
                //表3-7 c.1型的TaoP（tao_p）
                Para.Rm = 材料数据.FindRm( Para.isCool, Para.Material, Para.Brand, Para.Hard, d, Para.Rm_LMH ) * Para.Ks;
                Para.TaoP = Para.Rm * 材料数据.FindTaoP( Para.isCool, "ES", Para.LoadType, Para.Material, Para.Brand, Para.TaoP_LMH );

                //曲度系数
                double _C = 参数设置.C0;
                double _K = Calc_K( _C, Para.SpringType, Para.SectionShape );

                if (Para.D > 0) {
                    Spring_D_Round( ref D, Para.Round_D, Para.Round_D_Y ); //有的时候弹簧中径是内径或外径，不能一味的取平均值
                    if (Para.d > 0) {
                        Spring_d_Round( ref d, Para.Round_d, Para.Round_d_Y );
                        // With all three values known there is nothing to solve. n is only rounded
                        // with its end coils added, and the loop ends in a single pass.
                        if (Para.n > 0) {
                            Spring_n_Round( ref Para.n, Para.Round_n );
                            n = Add_Head_n( Para.n );

                            Clc_Fp( d, D );
                            isDone = true;
                            break;
                        } else {
                            Clc_Fp( d, D );
                            // n comes from the rate formula n = G*d^4/(8*Fp*D^3). For example, G =
                            // 79000, d = 2, D = 16 and Fp = 2 gives 1264000/65536 = 19.29. Head
                            // coils are removed before rounding, so only the active part is
                            // rounded, and then added back.
                            n = Para.G * Math.Pow( d, 4d ) / (8 * Para.Fp * Math.Pow( D, 3d ));
                            n1 = Sub_Head_n( n );
                            Spring_n_Round( ref n1, Para.Round_n );
                            n = Add_Head_n( n1 );
                        }
                    } else if (Para.n > 0) {
                        Spring_n_Round( ref Para.n, Para.Round_n );
                        n = Add_Head_n( Para.n );

                        double temp1 = 0, temp2 = 0;
                        // d is solved from d = (8*D^3*n*Fp/G)^(1/4). Clc_Fp can depend on d
                        // through the estimated F0, so d and Fp are iterated together until d
                        // moves less than 0.01. temp2 starts at 0, so at least two passes run
                        // unless d is below 0.01.
                        do {
                            Clc_Fp( d, D );
                            d = Math.Pow( (8 * Math.Pow( D, 3 ) * n * Para.Fp) / Para.G, 0.25 );

                            temp1 = temp2;
                            temp2 = d;
                        } while (Math.Abs( temp2 - temp1 ) >= 0.01);
                        Spring_d_Round( ref d, Para.Round_d, Para.Round_d_Y );
                    } else {
                        // Only D is known, so d is sized for strength: d =
                        // cbrt(8*K*F*D/(pi*TaoP*dx)). The result is rounded, C is refreshed from
                        // it and K recomputed. The loop ends only when Set_C returns the same C as
                        // the previous pass.
                        double temp1 = 0, temp2 = _C;
                        do {
                            d = Math.Pow( 8 * _K * F * D / (Math.PI * Para.TaoP * 参数设置.HelicalSpring_Calc_dx), 1d / 3 );

                            Spring_d_Round( ref d, Para.Round_d, Para.Round_d_Y );
                            Set_C( ref _C, d, Para.SectionShape );

                            if (_C == temp2) { break; }

                            temp1 = temp2;
                            temp2 = _C;

                            _K = Calc_K( _C, Para.SpringType, Para.SectionShape );
                        } while (true);

                        Clc_Fp( d, D );
                        n = Para.G * Math.Pow( d, 4d ) / (8 * Para.Fp * Math.Pow( D, 3d ));
                        n1 = Sub_Head_n( n );
                        Spring_n_Round( ref n1, Para.Round_n );
                        n = Add_Head_n( n1 );
                    }
                } else if (Para.d > 0) {
                    Spring_d_Round( ref d, Para.Round_d, Para.Round_d_Y );
                    if (Para.n > 0) {
                        Spring_n_Round( ref Para.n, Para.Round_n );
                        n = Add_Head_n( Para.n );

                        double temp1 = 0, temp2 = 0;
                        do {
                            Clc_Fp( d, D );
                            // Same idea as the d solve above, but here D = cbrt(G*d^4/(8*Fp*n)) is
                            // iterated until it moves less than HelicalSpring_Calc_Derro. Fp is
                            // then refreshed for the rounded D.
                            D = Math.Pow( Para.G * Math.Pow( d, 4 ) / (8 * Para.Fp * n), 1d / 3 );

                            temp1 = temp2;
                            temp2 = D;
                        } while (Math.Abs( temp2 - temp1 ) >= 参数设置.HelicalSpring_Calc_Derro);
                        Spring_D_Round( ref D, Para.Round_D, Para.Round_D_Y );
                        Clc_Fp( d, D );
                    } else {
                        // C is reset before Set_C so that it is chosen from d alone. D then
                        // follows as C*d.
                        _C = 0;
                        Set_C( ref _C, d, Para.SectionShape );

                        D = _C * d;
                        Spring_D_Round( ref D, Para.Round_D, Para.Round_D_Y );

                        Clc_Fp( d, D );
                        n = Para.G * Math.Pow( d, 4d ) / (8 * Para.Fp * Math.Pow( D, 3d ));
                        n1 = Sub_Head_n( n );
                        Spring_n_Round( ref n1, Para.Round_n );
                        n = Add_Head_n( n1 );
                    }
                } else {
                    double temp1 = 0, temp2 = _C;
                    do {
                        // Neither diameter is known, so D = C*d is substituted into the strength
                        // formula, giving d = sqrt(8*K*C*F/(pi*TaoP*dx)). C and K are refined in
                        // the same loop as in the D-only branch.
                        d = Math.Sqrt( 8 * _K * _C * F / (Math.PI * Para.TaoP * 参数设置.HelicalSpring_Calc_dx) );

                        Spring_d_Round( ref d, Para.Round_d, Para.Round_d_Y );
                        Set_C( ref _C, d, Para.SectionShape );

                        if (_C == temp2) { break; }

                        temp1 = temp2;
                        temp2 = _C;

                        _K = Calc_K( _C, Para.SpringType, Para.SectionShape );
                    } while (true);

                    if (Para.n > 0) {
                        Spring_n_Round( ref Para.n, Para.Round_n );
                        n = Add_Head_n( Para.n );

                        double temp11 = 0, temp22 = 0;
                        do {
                            Clc_Fp( d, D );
                            D = Math.Pow( Para.G * Math.Pow( d, 4 ) / (8 * Para.Fp * n), 1d / 3 );

                            temp11 = temp22;
                            temp22 = D;
                        } while (Math.Abs( temp22 - temp11 ) >= 参数设置.HelicalSpring_Calc_Derro);
                        Spring_D_Round( ref D, Para.Round_D, Para.Round_D_Y );
                        Clc_Fp( d, D );
                    } else {
                        D = _C * d;
                        Spring_D_Round( ref D, Para.Round_D, Para.Round_D_Y );

                        Clc_Fp( d, D );
                        n = Para.G * Math.Pow( d, 4d ) / (8 * Para.Fp * Math.Pow( D, 3d ));
                        n1 = Sub_Head_n( n );
                        Spring_n_Round( ref n1, Para.Round_n );
                        n = Add_Head_n( n1 );
                    }
                };

                // Converged once d, D and total n each change by less than
                // HelicalSpring_Calc_Derro from the previous pass. num > 0 makes sure a previous
                // pass exists before comparing.
                if (num > 0 && (Math.Abs( d1 - d ) < 参数设置.HelicalSpring_Calc_Derro) && (Math.Abs( D1 - D ) < 参数设置.HelicalSpring_Calc_Derro) && (Math.Abs( n0 - n ) < 参数设置.HelicalSpring_Calc_Derro)) {
                    isDone = true;
                    break;
                }

                d1 = d;
                D1 = D;
                n0 = n;
                ++num;
            } while (num != 参数设置.HelicalSpring_Calc_num);
            // Running out of passes shows a message box and leaves Para's geometry untouched.
            if (!isDone) {
                System.Windows.Forms.MessageBox.Show( string.Format( "迭代达到最大次数{0:F0}，计算失败！！！", 参数设置.HelicalSpring_Calc_num ), "警告" );
                return false;
            }

            Para.D = D;
            Para.d = d;

            Spring_D_Round( ref Para.D, Para.Round_D, Para.Round_D_Y );
            Spring_d_Round( ref Para.d, Para.Round_d, Para.Round_d_Y );

            // Para.n stores only the active coils, so head coils are subtracted before the final
            // rounding.
            n1 = Sub_Head_n( n );
            Spring_n_Round( ref n1, Para.Round_n );
            Para.n = n1;

            // Rm and TaoP are reloaded so they match the final wire diameter.
            Para.Rm = 材料数据.FindRm( Para.isCool, Para.Material, Para.Brand, Para.Hard, d, Para.Rm_LMH ) * Para.Ks;
            Para.TaoP = Para.Rm * 材料数据.FindTaoP( Para.isCool, "ES", Para.LoadType, Para.Material, Para.Brand, Para.TaoP_LMH );

            return true;
        }

        // 计算
        public bool Calculation() {
            // Scaled in place on every call, before any formula reads G or E.
            Para.G *= Para.Kt;
            Para.E *= Para.Kt;

            // 检查参数是否正确
            if (!Check_Para()) { return false; }

            if (Para.H1 > 0) {
                // Lengths are worked without dH0 and it is added back at the end to every length
                // that is set then.
                Para.H1 -= Para.dH0;
            }
            if (Para.H2 > 0) {
                Para.H2 -= Para.dH0;
            }
            if (Para.Ha > 0) {
                Para.Ha -= Para.dH0;
            }
            // lamdaF inflates F2 into the design load. It is used only by the strength-based
            // sizing of d in TryCalc.
            double F00 = Para.F2 * 参数设置.lamdaF;

            if (!TryCalc( F00 )) { return false; }

            // Derived geometry: inner diameter D - d, outer diameter D + d, pitch t = d + Delta,
            // and helix angle atan(t/(pi*D)) in degrees. For d = 2, D = 16 and Delta = 0, t = 2
            // and Alpha is about 2.28°.
            Para.C = Para.D / Para.d;
            Para.K = Calc_K( Para.C, Para.SpringType, Para.SectionShape );
            Para.D1 = Para.D - Para.d;
            Para.D2 = Para.D + Para.d;
            Para.t = Para.d + Para.Delta;
            Para.Alpha = Const.Rad2Deg( Math.Atan( Para.t / (Math.PI * Para.D) ) );
            double _n = Add_Head_n( Para.n );
            // Fp is recomputed from the final rounded geometry, with head coils counted. This
            // replaces the stroke-based rate used during sizing. Fdp equals G*d^4/(8*D^3), the
            // rate of a single coil.
            Para.Fp = Para.G * Math.Pow( Para.d, 4d ) / (8 * Math.Pow( Para.D, 3d ) * _n);
            Para.Fdp = Para.Fp * _n;

            // 含钩拉簧尺寸检查
            if (Para.isCool) {
                // These are warnings only. The second check tests both nl and nr whenever either
                // end is type 7. Its quantity is the same one under the square roots in the
                // free-length formulas, so a failing check there gives NaN.
                if (7 == Para.Head_L || 7 == Para.Head_R) {
                    if (Para.De >= Para.D) {
                        Para.INFO += "弹簧末端中径应小于弹簧中径。" + Environment.NewLine;
                    }
                }
                if (7 == Para.Head_L || 7 == Para.Head_R) {
                    if (Para.nl * Para.d < (Para.D - Para.De) / 2 || Para.nr * Para.d < (Para.D - Para.De) / 2) {
                        Para.INFO += "弹簧末端中径和无效圈数与弹簧中径不匹配，请减小无效圈数或减小末端中径。" + Environment.NewLine;
                    }
                }
                // A type 8 hook with no radius given defaults to half the inner diameter.
                if (8 == Para.Head_L && 0 == Para.Rl) {
                    Para.Rl = Para.D1 / 2;
                }
                if (8 == Para.Head_R && 0 == Para.Rr) {
                    Para.Rr = Para.D1 / 2;
                }
            }

            // 计算
            if (Para.isCool) {
                // The free length is the close-wound body n*d plus a left-end allowance, and the
                // right-end switch then adds its own allowance. Types 6 and 7 also add their
                // inactive coils to n1. For example, types 0/0 with n = 10, d = 2 and D1 = 14 give
                // 20 + 2 + 7 + 7 = 36.
                switch (Para.Head_L) {
                case 0:
                    Para.n1 = Para.n;
                    Para.H0 = Para.n * Para.d + Para.d + Para.D1 / 2;
                    break;
                case 1:
                    Para.n1 = Para.n;
                    Para.H0 = Para.n * Para.d + Para.D1 / 2 + Para.Ll;
                    break;
                case 2:
                    Para.n1 = Para.n;
                    Para.H0 = Para.n * Para.d + Para.d + Para.D1;
                    break;
                case 3:
                    Para.n1 = Para.n;
                    Para.H0 = Para.n * Para.d + Para.D1 / 2 + Para.Ll;
                    break;
                case 4:
                    Para.n1 = Para.n;
                    Para.H0 = Para.n * Para.d + Para.D1;
                    break;
                case 5:
                    Para.n1 = Para.n;
                    Para.H0 = Para.n * Para.d + Para.d + 0.25 * Para.d + Para.D1;
                    break;
                case 6:
                    Para.n1 = Para.n + Para.nl;
                    Para.H0 = Para.n * Para.d + (Para.nl + 0.5) * Para.d + Para.Ll;
                    break;
                case 7:
                    Para.n1 = Para.n + Para.nl;
                    Para.H0 = Para.n * Para.d + 0.5 * Para.d + Math.Sqrt( Math.Pow( Para.nl * Para.d, 2 ) - Math.Pow( (Para.D - Para.De) / 2, 2 ) ) + Para.Ll;
                    break;
                case 8:
                    Para.n1 = Para.n;
                    Para.H0 = Para.n * Para.d + Para.Ll + Para.Rl;
                    break;
                }
                switch (Para.Head_R) {
                case 0:
                    Para.H0 += Para.D1 / 2;
                    break;
                case 1:
                    Para.H0 += Para.D1 / 2 + Para.Lr;
                    break;
                case 2:
                    Para.H0 += Para.D1;
                    break;
                case 3:
                    Para.H0 += Para.D1 / 2 + Para.Lr;
                    break;
                case 4:
                    Para.H0 += Para.D1;
                    break;
                case 5:
                    Para.H0 += 0.25 * Para.d + Para.D1;
                    break;
                case 6:
                    Para.n1 += Para.nr;
                    Para.H0 += (Para.nr + 0.5) * Para.d + Para.Lr;
                    break;
                case 7:
                    Para.n1 += Para.nr;
                    Para.H0 += 0.5 * Para.d + Math.Sqrt( Math.Pow( Para.nr * Para.d, 2 ) - Math.Pow( (Para.D - Para.De) / 2, 2 ) ) + Para.Lr;
                    break;
                case 8:
                    Para.H0 += Para.Lr + Para.Rr;
                    break;
                }
            } else {
                // Hot-coiled springs cover only end types 0 to 2. Any other value leaves n1 and H0
                // as they were before this call.
                switch (Para.Head_L) {
                case 0:
                    Para.n1 = Para.n;
                    Para.H0 = Para.n * Para.d + Para.d + Para.D1 / 2;
                    break;
                case 1:
                    Para.n1 = Para.n;
                    Para.H0 = Para.n * Para.d + Para.d + Para.D1;
                    break;
                case 2:
                    Para.n1 = Para.n;
                    Para.H0 = Para.n * Para.d + Para.d + 0.25 * Para.d + Para.D1;
                    break;
                }
                switch (Para.Head_R) {
                case 0:
                    Para.H0 += Para.D1 / 2;
                    break;
                case 1:
                    Para.H0 += Para.D1;
                    break;
                case 2:
                    Para.H0 += 0.25 * Para.d + Para.D1;
                    break;
                }
            }

            // Without initial tension the coils sit Delta apart, so the free length grows by
            // Delta*n1. For example, Delta = 0.5 and n1 = 10 add 5.
            if (!Para.isF0) {
                Para.H0 += Para.Delta * Para.n1;
            }

            if (Para.isCool) {
                switch (Para.Head_L) {
                case 0:
                    // Wire length: each coil unrolls to pi*D/cos(Alpha), and each end adds its
                    // loop length. For end types 3 and 4 a quarter turn is added on each side.
                    Para.L = Math.PI * Para.D * Para.n1 / Math.Cos( Const.Deg2Rad( Para.Alpha ) ) + Math.PI * Para.D / 2;
                    break;
                case 1:
                    Para.L = Math.PI * Para.D * Para.n1 / Math.Cos( Const.Deg2Rad( Para.Alpha ) ) + Math.PI * Para.D / 2 + Para.Ll;
                    break;
                case 2:
                    Para.L = Math.PI * Para.D * Para.n1 / Math.Cos( Const.Deg2Rad( Para.Alpha ) ) + Math.PI * Para.D;
                    break;
                case 3:
                    Para.L = Math.PI * Para.D * (Para.n1 + 0.25) / Math.Cos( Const.Deg2Rad( Para.Alpha ) ) + Math.PI * Para.D / 2 + Para.Ll;
                    break;
                case 4:
                    Para.L = Math.PI * Para.D * (Para.n1 + 0.25) / Math.Cos( Const.Deg2Rad( Para.Alpha ) ) + Math.PI * Para.D;
                    break;
                case 5:
                    Para.L = Math.PI * Para.D * Para.n1 / Math.Cos( Const.Deg2Rad( Para.Alpha ) ) + Para.D + (270d / 360) * Math.PI * Para.D;
                    break;
                case 6:
                    // Type 6 adds nothing beyond the coils, because its inactive coils are already
                    // counted in n1. For the same reason the right-end switch leaves type 6 to its
                    // default case.
                    Para.L = Math.PI * Para.D * Para.n1 / Math.Cos( Const.Deg2Rad( Para.Alpha ) );
                    break;
                case 7:
                    Para.L = Math.PI * Para.D * Para.n1 / Math.Cos( Const.Deg2Rad( Para.Alpha ) ) + (Para.nl * Para.De + Para.De - Para.D);
                    break;
                case 8:
                    Para.L = Math.PI * Para.D * Para.n1 / Math.Cos( Const.Deg2Rad( Para.Alpha ) ) + Para.Ll + Math.PI * (2 * Para.Rl + Para.d);
                    break;
                default:
                    break;
                }
                switch (Para.Head_R) {
                case 0:
                    Para.L += Math.PI * Para.D / 2;
                    break;
                case 1:
                    Para.L += Math.PI * Para.D / 2 + Para.Lr;
                    break;
                case 2:
                    Para.L += Math.PI * Para.D;
                    break;
                case 3:
                    Para.L += Math.PI * Para.D * 0.25 / Math.Cos( Const.Deg2Rad( Para.Alpha ) ) + Math.PI * Para.D / 2 + Para.Lr;
                    break;
                case 4:
                    Para.L += Math.PI * Para.D * 0.25 / Math.Cos( Const.Deg2Rad( Para.Alpha ) ) + Math.PI * Para.D;
                    break;
                case 5:
                    Para.L += Para.D + (270d / 360) * Math.PI * Para.D;
                    break;
                case 7:
                    Para.L += Para.nr * Para.De + Para.De - Para.D;
                    break;
                case 8:
                    Para.L += Para.Lr + Math.PI * (2 * Para.Rr + Para.d);
                    break;
                default:
                    break;
                }
            } else {
                switch (Para.Head_L) {
                case 0:
                    Para.L = Math.PI * Para.D * Para.n1 / Math.Cos( Const.Deg2Rad( Para.Alpha ) ) + Math.PI * Para.D / 2;
                    break;
                case 1:
                    Para.L = Math.PI * Para.D * Para.n1 / Math.Cos( Const.Deg2Rad( Para.Alpha ) ) + Math.PI * Para.D;
                    break;
                case 2:
                    Para.L = Math.PI * Para.D * Para.n1 / Math.Cos( Const.Deg2Rad( Para.Alpha ) ) + Para.D + Math.PI * Para.D;
                    break;
                }
                switch (Para.Head_R) {
                case 0:
                    Para.L += Math.PI * Para.D / 2;
                    break;
                case 1:
                    Para.L += Math.PI * Para.D;
                    break;
                case 2:
                    Para.L += Para.D + Math.PI * Para.D;
                    break;
                }
            }

            // When initial tension is used, F0 is backed out from any working length beyond H0.
            // For example, F1 = 40, Fp = 2, H1 = 50 and H0 = 36 give F0 = 40 - 28 = 12. Otherwise,
            // for F2, F0 comes from the stroke. Failing both, and only if no F0 was given, the
            // ESP0K formula is used. With C = D/d, that formula equals the one in Clc_Fp.
            if (Para.isF0) {
                if (Para.F1 > 0) {
                    if (Para.H1 > Para.H0) {
                        Para.F0 = Para.F1 - Para.Fp * (Para.H1 - Para.H0);
                    } else if (Para.F2 > 0) {
                        if (Para.H2 > Para.H0) {
                            Para.F0 = Para.F2 - Para.Fp * (Para.H2 - Para.H0);
                        } else if (0 == Para.F0) {
                            Para.F0 = Math.Round( Math.PI * Math.Pow( Para.d, 3 ) * Para.G / (8 * 弹簧参数.ESP0K * Para.D * Para.C), 2 );
                        }
                    } else if (0 == Para.F0) {
                        Para.F0 = Math.Round( Math.PI * Math.Pow( Para.d, 3 ) * Para.G / (8 * 弹簧参数.ESP0K * Para.D * Para.C), 2 );
                    }
                } else if (Para.F2 > 0) {
                    if (Para.H2 > Para.H0) {
                        Para.F0 = Para.F2 - Para.Fp * (Para.H2 - Para.H0);
                    } else if (Para.h > 0) {
                        Para.F0 = Para.F2 - Para.Fp * Para.h;
                    } else if (0 == Para.F0) {
                        Para.F0 = Math.Round( Math.PI * Math.Pow( Para.d, 3 ) * Para.G / (8 * 弹簧参数.ESP0K * Para.D * Para.C), 2 );
                    }
                } else if (0 == Para.F0) {
                    Para.F0 = Math.Round( Math.PI * Math.Pow( Para.d, 3 ) * Para.G / (8 * 弹簧参数.ESP0K * Para.D * Para.C), 2 );
                }
            }

            // Each load point is filled from its length when the length lies beyond H0, or else
            // from its load. Otherwise the bad inputs are zeroed with a warning. H2 needs a strict
            // >, while H1 and Ha accept equality. When F0 is also 0, a zero F1 or Fa therefore
            // resolves to the length H0.
            if (Para.H2 > Para.H0) {
                Para.S2 = Para.H2 - Para.H0;
                Para.F2 = Para.F0 + Para.S2 * Para.Fp;
            } else if (Para.F2 > Para.F0) {
                Para.S2 = (Para.F2 - Para.F0) / Para.Fp;
                Para.H2 = Para.H0 + Para.S2;
            } else {
                if (0 < Para.H2) {
                    Para.H2 = 0;
                    Para.INFO += "最大载荷长度H2应大于自由长度H0。" + Environment.NewLine;
                }
                if (0 < Para.F2) {
                    Para.F2 = 0;
                    Para.INFO += "最大载荷F2应大于初拉力F0。" + Environment.NewLine;
                }
            }
            if (Para.H1 >= Para.H0) {
                Para.S1 = Para.H1 - Para.H0;
                Para.F1 = Para.F0 + Para.S1 * Para.Fp;
            } else if (Para.F1 >= Para.F0) {
                Para.S1 = (Para.F1 - Para.F0) / Para.Fp;
                Para.H1 = Para.H0 + Para.S1;
            } else {
                if (0 < Para.H1) {
                    Para.H1 = 0;
                    Para.INFO += "最小载荷长度H1应大于自由长度H0。" + Environment.NewLine;
                }
                if (0 < Para.F1) {
                    Para.F1 = 0;
                    Para.INFO += "最小载荷F1应大于初拉力F0。" + Environment.NewLine;
                }
            }
            if (Para.Ha >= Para.H0) {
                Para.Sa = Para.Ha - Para.H0;
                Para.Fa = Para.F0 + Para.Sa * Para.Fp;
            } else if (Para.Fa >= Para.F0) {
                Para.Sa = (Para.Fa - Para.F0) / Para.Fp;
                Para.Ha = Para.H0 + Para.Sa;
            } else {
                if (0 < Para.Ha) {
                    Para.Ha = 0;
                    Para.INFO += "任意载荷长度Ha应大于自由长度H0。" + Environment.NewLine;
                }
                if (0 < Para.Fa) {
                    Para.Fa = 0;
                    Para.INFO += "任意载荷Fa应大于初拉力F0。" + Environment.NewLine;
                }
            }

            // The stroke is rebuilt from the final deflections and replaces any input h.
            Para.h = Para.S2 - Para.S1;

            //d钢丝直径圆整到标准值，推荐τs，(由Rm查表)
            Para.TaoS = 材料数据.FindTaoS( Para.isCool, "ES", Para.Material, Para.Brand, Para.d, Para.TaoP_LMH ) * Para.Rm;
            //Fs(最大变形时)
            Para.Fs = Math.PI * Para.TaoS * Math.Pow( Para.d, 3d ) / (8 * Para.K * Para.D);
            //Ss(最大变形量)
            Para.Ss = (Para.Fs - Para.F0) / Para.Fp;
            //Hs(最大变形长度)
            Para.Hs = Para.H0 + Para.Ss;
            // The three load types set TaoJ to 1.67, 1.25 or 1.12 times TaoP. Any other LoadType
            // value leaves TaoJ and Fj unchanged.
            switch (Para.LoadType) {
            case 3:
                Para.TaoJ = 1.67 * Para.TaoP;
                Para.Fj = 0;
                break;
            case 2:
                Para.TaoJ = 1.25 * Para.TaoP;
                Para.Fj = 1.25 * Para.F2;
                break;
            case 1:
                Para.TaoJ = 1.12 * Para.TaoP;
                Para.Fj = Para.F2;
                break;
            }
            // Fj = 0, as for load type 3, reports no test deflection or length.
            if (Para.Fj > 0) {
                Para.Sj = (Para.Fj - Para.F0) / Para.Fp;
                Para.Hj = Para.H0 + Para.Sj;
            } else {
                Para.Sj = 0;
                Para.Hj = 0;
            }

            // W2 is the work between F0 and F2, the trapezoid (F2 + F0)*S2/2. S is the wire
            // cross-section, V = S*L and m = V*Rou/1000. For d = 2, S is about 3.1416.
            Para.W2 = (Para.F2 + Para.F0) * Para.S2 / 2;
            Para.S = Math.PI * Math.Pow( Para.d, 2d ) / 4;
            Para.V = Para.S * Para.L / 1;
            Para.m = Para.V * Para.Rou / 1000;

            // 强度校核
            Strength_Check();
            // 检查参数是否合理
            Check();
            // 材料检查
            Para.INFO += Check_d( Para.isCool, Para.Material, Para.Brand, Para.Hard, Para.d );

            // Lengths are restored only after every check and formula has used the reduced values.
            // H1, H2, Ha and Hj are shifted only when positive, so cleared values stay 0.
            Para.H0 += Para.dH0;
            Para.Hs += Para.dH0;
            if (Para.Hj > 0) {
                Para.Hj += Para.dH0;
            }

            if (Para.H1 > 0) {
                Para.H1 += Para.dH0;
            }
            if (Para.H2 > 0) {
                Para.H2 += Para.dH0;
            }
            if (Para.Ha > 0) {
                Para.Ha += Para.dH0;
            }

            return true;
        }
        // 计算tao
        private double Cal_Tao(double F) {
            // tau = 8*K*D*F/(pi*d^3), using Para's final K, D and d, so it is valid only after
            // Calculation has set them. For example, K = 1.1, D = 16, F = 70 and d = 2 give
            // 9856/25.13, about 392.2.
            return (8 * Para.K * Para.D * F) / (Math.PI * Math.Pow( Para.d, 3d ));
        }

        // 强度校核
        private void Strength_Check() {
            // Tao0 is computed only when initial tension is used, and TaoA only for a positive Fa.
            // Both are done before the early return, so they are still filled when F1 and F2 were
            // cleared.
            if (Para.isF0) {
                Para.Tao0 = Cal_Tao( Para.F0 );
                Para.Gama0 = Para.Tao0 / Para.Rm;
            }
            if (Para.Fa > 0) {
                Para.TaoA = Cal_Tao( Para.Fa );
                Para.GamaA = Para.TaoA / Para.Rm;
            }

            if (0 == Para.F2 && 0 == Para.F1) { return; }

            Para.Tao2 = Cal_Tao( Para.F2 );
            Para.Gama2 = Para.Tao2 / Para.Rm;

            // The fatigue check runs only with both loads. The minimum safety factor (TaoM +
            // 0.75*Tao1)/Tao2 is compared with 参数设置.Smin, and the result is written into Sp for
            // display.
            if (Para.F1 > 0) {
                Para.TaoM = 材料数据.FindTao0( Para.isCool, Para.Cycle, Para.Material, Para.Brand, Para.Rm, Para.TaoP );
                Para.Tao1 = Cal_Tao( Para.F1 );
                Para.Gama1 = Para.Tao1 / Para.Rm;

                //疲劳寿命
                Para.Life = CalcLife(Para.Gama1, Para.Gama2);

                Para.Gama = Para.Tao1 / Para.Tao2;
                double _Smin = (Para.TaoM + 0.75 * Para.Tao1) / Para.Tao2;
                if (_Smin >= 参数设置.Smin) {
                    Para.Sp = string.Format( "满足:{0:F2}>", _Smin ) + 参数设置.SRw;
                } else {
                    Para.Sp = string.Format( "不满足:{0:F2}<", _Smin ) + 参数设置.SRw;
                    Para.INFO += "疲劳安全系数不满足，解决方法：a）同时增大簧丝直径d和弹簧中径D；b）减小H2或F2；c）使用更高强度的材料。" + Environment.NewLine;
                }
            }
            double _TaoS = 材料数据.FindTaoS( Para.isCool, "ES", Para.Material, Para.Brand, Para.d, Para.TaoP_LMH ) * Para.Rm;
            double _Sj1;
            // The static factor uses Tao2. It falls back to Tao1 only when F2 is 0, which past the
            // early return means F1 > 0, so Tao1 has been computed.
            if (Para.F2 > 0) {
                _Sj1 = _TaoS / Para.Tao2;
            } else {
                _Sj1 = _TaoS / Para.Tao1;
            }
            if (_Sj1 >= 参数设置.Smin) {
                Para.Sj1 = string.Format( "满足:{0:F2}>", _Sj1 ) + 参数设置.SRw;
            } else {
                Para.Sj1 = string.Format( "不满足:{0:F2}<", _Sj1 ) + 参数设置.SRw;
                Para.INFO += "静安全系数不满足，解决方法：a）同时增大簧丝直径d和弹簧中径D；b）减小H2或F2；c）使用更高强度的材料。" + Environment.NewLine;
            }

            // The extra σ/τ factors are reported only when all four of R1 to R4 are positive,
            // since they appear in the denominators.
            if (Para.R1 > 0 && Para.R2 > 0 && Para.R3 > 0 && Para.R4 > 0) {
                //σ
                double _Sgm = (0.5 * Para.Rm) / ((16 * Para.F2 * Para.D * Para.R1) / (Math.PI * Math.Pow( Para.d, 3 ) * Para.R2));
                //τ
                double _Sgt = Para.TaoP / ((8 * Para.F2 * Para.D * Para.R3) / (Math.PI * Math.Pow( Para.d, 3 ) * Para.R4));
                Para.Sg = string.Format( "Sσ={0:F2},Sτ={1:F2}", _Sgm, _Sgt );
            }
        }

        // 参数检查
        private void Check() {
            // Warnings only; none of them changes a result.
            if (Para.n < 3) {
                Para.INFO += "为避免载荷偏心引起过大的附加力，有效圈数n一般不少于3圈，最少不少于2圈。" + Environment.NewLine;
            }
            if (Para.F2 > 0) {
                // The load ratios to Fs are rounded half away from zero to two places before the
                // 0.2 to 0.8 test. Without F1, only the F2 ratio is tested, against both bounds.
                double _Rw_1 = Math.Round(Para.F1 / Para.Fs, 2, MidpointRounding.AwayFromZero);
                double _Rw_2 = Math.Round(Para.F2 / Para.Fs, 2, MidpointRounding.AwayFromZero);
                Para.Rw = string.Format( "{0:F2}～{1:F2}", _Rw_1, _Rw_2 );
                if (Para.F1 > 0) {
                    if (_Rw_1 < 0.2 || _Rw_2 > 0.8) {
                        Para.INFO += "弹簧工作时不在稳定范围：0.2Fs<F1<F2<0.8Fs。" + Environment.NewLine;
                    }
                } else {
                    if (_Rw_2 < 0.2 || _Rw_2 > 0.8) {
                        Para.INFO += "弹簧工作时不在稳定范围：0.2Fs<F1<F2<0.8Fs。" + Environment.NewLine;
                    }
                }
            }
            // Check_C returns an empty string when the index passes, and only a non-empty message
            // is appended.
            string _Tmp = Check_C( Para.d, Para.C, Para.SectionShape );
            if (_Tmp.Length > 0) {
                Para.INFO += _Tmp + Environment.NewLine;
            }
        }
    }
}
