/*
 * Computes load, deflection, stresses, a load–deflection series and mass for a disc spring,
 * writing every result back into the BS_Parameters held in Para. Calculation is the only public
 * entry. It validates the inputs, with extra tp checks when Para.Head is true, then derives h, hp
 * and ratios and fills K1–K4 through CalcK. It then sets the shared factors temp1 and temp2, which
 * CalcF_By_S, CalcS_By_F and CalcSigma all read, so those helpers give meaningful results only
 * after that setup. A failed check appends text to Para.INFO and returns false before any result
 * is written.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 机械设计
{
    /// <summary>
    /// 碟形弹簧计算类
    /// </summary>
    public class BellevilleSpring
    {
        /// <summary>
        /// 碟形弹簧参数
        /// </summary>
        public BS_Parameters Para;

        /// <summary>
        /// 碟簧系数 K1~K4
        /// </summary>
        private double K1;
        private double K2;
        private double K3;
        private double K4;

        /// <summary>
        /// 计算用临时变量1~2
        /// </summary>
        private double temp1;
        private double temp2;

        /// <summary>
        /// 新建对象
        /// </summary>
        /// <param name="para">碟形弹簧参数</param>
        public BellevilleSpring(BS_Parameters para)
        {
            this.Para = para;
        }

        /// <summary>
        /// 检查碟形弹簧参数是否完整且符合逻辑。<br/>
        ///（不考虑摩擦的参数检查。）
        /// </summary>
        private bool Check_Para_HeadF()
        {
            // Relations between two values are tested only when both are positive, so zero values
            // fall through to the missing-parameter check; the first failure appends one message
            // and returns false.
            if (Para.D > 0 && Para.d > 0 && Para.D <= Para.d)
            {
                Para.INFO += "碟簧外径应大于碟簧内径。" + Environment.NewLine;
                return false;
            }
            if (Para.H0 > 0 && Para.t > 0 && Para.H0 <= Para.t)
            {
                Para.INFO += "自由高度应大于碟簧厚度。" + Environment.NewLine;
                return false;
            }
            // Only an exact zero counts as missing; negative values pass this test.
            if (Para.D == 0 || Para.d == 0 || Para.t == 0 || Para.H0 == 0 || Para.E == 0 || Para.Nu == 0 || Para.SigmaS == 0)
            {
                Para.INFO += "缺少参数。" + Environment.NewLine;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检查碟形弹簧参数是否完整且符合逻辑。<br/>
        ///（考虑摩擦的参数检查。）
        /// </summary>
        private bool Check_Para_HeadT()
        {
            // The basic checks run first, so tp is tested only on otherwise valid input; tp must
            // then be positive and below both t and H0.
            if (!Check_Para_HeadF()) return false;
            if (Para.tp <= 0)
            {
                Para.INFO += "减薄厚度应大于0。" + Environment.NewLine;
                return false;
            }
            if (Para.t > 0 && Para.t <= Para.tp)
            {
                Para.INFO += "碟簧厚度应大于减薄厚度。" + Environment.NewLine;
                return false;
            }
            if (Para.H0 > 0 && Para.H0 <= Para.tp)
            {
                Para.INFO += "自由高度应大于减薄厚度。" + Environment.NewLine;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 进行碟簧计算。
        /// </summary>
        public bool Calculation()
        {
            //读取摩擦情况，并对相关参数进行计算。
            if (Para.Head)
            {
                if (!Check_Para_HeadT()) { return false; }
                // With Head, hp uses tp instead of t; e.g. H0=3, t=2, tp=1.8 gives h=1 and hp=1.2.
                Para.h = Para.H0 - Para.t;
                Para.hp = Para.H0 - Para.tp;
                Para.hptp = Para.hp / Para.tp;
            }
            else
            {
                if (!Check_Para_HeadF()) { return false; }
                Para.h = Para.H0 - Para.t;
                // Setting tp equal to t lets the shared formulas below, written in tp and hp,
                // reduce to the plain t and h form.
                Para.hp = Para.h;
                Para.tp = Para.t;
            }

            //通用变形计算，以及相关参数计算。
            Para.S25 = 0.25 * Para.h;
            Para.S50 = 0.5 * Para.h;
            Para.S75 = 0.75 * Para.h;
            // The checks guarantee D > d, so C is above 1 and Math.Log(C) in CalcK is positive;
            // e.g. D=40, d=20 gives C=2.
            Para.C = Para.D / Para.d;
            Para.Dt = Para.D / Para.t;
            Para.ht = Para.h / Para.t;

            //通用载荷计算
            CalcK();

            // Must follow CalcK because both factors use K4 and K1.
            temp1 = 4 * Para.E * Math.Pow(Para.tp, 3) * K4 * K4;
            temp2 = (1 - Math.Pow(Para.Nu, 2)) * K1 * Math.Pow(Para.D, 2);

            // Fc is the flattened load; CalcF_By_S returns the same temp1*hp/temp2 for any S at or
            // beyond hp.
            Para.Fc = CalcF_By_S(Para.hp);
            Para.F25 = CalcF_By_S(Para.S25);
            Para.F50 = CalcF_By_S(Para.S50);
            Para.F75 = CalcF_By_S(Para.S75);

            //自定义变形/载荷计算
            if (Para.S > 0)
            {//输入变形
                // A given S takes precedence over a given F. Rounding both sides to
                // doublePrecision keeps tiny floating differences from rejecting S equal to hp. On
                // excess, S and F are cleared and Calculation still continues and returns true.
                if (Math.Round(Para.S, 参数设置.doublePrecision) > Math.Round(Para.hp, 参数设置.doublePrecision))
                {
                    Para.INFO += "指定变形超过了压平变形。" + Environment.NewLine;
                    Para.S = 0;
                    Para.F = 0;
                }
                else
                {
                    Para.F = CalcF_By_S(Para.S);
                }
            }
            else if (Para.F > 0)
            {
                Math.Round(Para.F, 参数设置.doublePrecision);
                Math.Round(Para.Fc, 参数设置.doublePrecision);
                //输入载荷
                if (Math.Round(Para.F, 参数设置.doublePrecision) > (Math.Round(Para.Fc, 参数设置.doublePrecision)))
                {
                    Para.INFO += "指定载荷超过了压平载荷。" + Environment.NewLine;
                    Para.S = 0;
                    Para.F = 0;
                }
                else
                {
                    // Writes the deflection matching F into Para.S by a stepping search.
                    CalcS_By_F();
                }
            }

            //生成数据序列
            double delta_S = Para.hp / Para.Data_Num;
            float S; float F;
            int P = Para.Data_Num + 1;
            Para.Data = new PointF[P];
            for (int i = 0; i < P; i++)
            {
                S = (float)Math.Round(i * delta_S, 参数设置.precision);
                // Rounding can push the last S slightly past hp, so it is clamped back.
                if (S > Para.hp) { S = (float)Para.hp; }
                F = (float)Math.Round(CalcF_By_S(S), 参数设置.precision);
                Para.Data[i] = new PointF(S, F);
            }

            //计算碟簧力矩 Fp，切应力 τmax(W)
            if (Para.S > 0)
            {//输入变形
                // S is positive here when it was given or derived from F within range; otherwise
                // S75 serves as the reference deflection below.
                Para.Fp = temp1 * (Math.Pow(K4, 2) * (Math.Pow(Para.hp / Para.tp, 2) - 3 * Para.hp * Para.S / Math.Pow(Para.tp, 2) + 3 * Math.Pow(Para.S / Para.tp, 2) / 2) + 1) / temp2;
                Para.W = 2 * Para.E * Math.Pow(Para.tp, 5) * Math.Pow(K4, 2) * Math.Pow(Para.S / Para.tp, 2) * (Math.Pow(K4, 2) * Math.Pow(Para.hp / Para.tp - Para.S / (2 * Para.tp), 2) + 1) / (temp2 * 1000);
            }
            else
            {//输出变形
                Para.Fp = temp1 * (Math.Pow(K4, 2) * (Math.Pow(Para.hp / Para.tp, 2) - 3 * Para.hp * Para.S75 / Math.Pow(Para.tp, 2) + 3 * Math.Pow(Para.S75 / Para.tp, 2) / 2) + 1) / temp2;
                Para.W = 2 * Para.E * Math.Pow(Para.tp, 5) * Math.Pow(K4, 2) * Math.Pow(Para.S75 / Para.tp, 2) * (Math.Pow(K4, 2) * Math.Pow(Para.hp / Para.tp - Para.S75 / (2 * Para.tp), 2) + 1) / (temp2 * 1000);
            }

            //计算碟簧自由变形最大应力
            CalcSigma(Para.h);
            // SigmaOM is copied now because the next CalcSigma call overwrites it; Sj divides
            // SigmaS by the magnitude of the stress at deflection h.
            Para.SigmaOM_h = Para.SigmaOM;
            Para.Sj = Para.SigmaS / Math.Abs(Para.SigmaOM_h);

            //计算指定变形下碟簧四位置应力
            if (Para.S > 0)
            {
                // Same choice as for Fp and W: the given or derived S, otherwise S75.
                CalcSigma(Para.S);
            }
            else
            {
                CalcSigma(Para.S75);
            }

            //计算碟簧质量
            Mass();

            return true;
        }

        /// <summary>
        /// 计算中间系数： K1、K2、K3、K4。
        /// </summary>
        private void CalcK()
        {
            // K1–K3 depend only on C.
            K1 = Math.Pow((Para.C - 1) / Para.C, 2) / (Math.PI * ((Para.C + 1) / (Para.C - 1) - 2 / Math.Log(Para.C)));
            K2 = 6 * ((Para.C - 1) / Math.Log(Para.C) - 1) / (Math.PI * Math.Log(Para.C));
            K3 = 3 * (Para.C - 1) / (Math.PI * Math.Log(Para.C));
            if (Para.Head)
            {
                // A is the tp/t ratio; the locals temp1 and temp2 hide the fields of the same
                // name, so this block leaves those fields untouched.
                double A = Para.tp / Para.t;
                double temp1 = Math.Pow(A, 2) / ((0.25 * Para.H0 / Para.t - A + 0.75) * (0.625 * Para.H0 / Para.t - A + 0.375));
                double temp2 = temp1 * (5 * Math.Pow(Para.H0 / Para.t - 1, 2) / 32 + 1) / Math.Pow(A, 3);
                K4 = Math.Sqrt(Math.Sqrt(Math.Pow(temp1 / 2, 2) + temp2) - temp1 / 2);
            }
            else
            {
                K4 = 1;
            }
        }

        /// <summary>
        /// 代入碟簧变形计算碟簧载荷。
        /// </summary>
        /// <param name="S">碟簧变形</param>
        /// <returns>对应的碟簧载荷</returns>
        private double CalcF_By_S(double S)
        {
            // Outside 0 < S < hp the load is fixed, so the curve never rises past the flattened
            // value.
            if (S <= 0) { return 0; }//碟簧无变形，载荷为0。
            if (S >= Para.hp) { return temp1 * Para.hp / temp2; }//碟簧压平，根据压平条件计算。
            // At S=hp the factor (hp/tp − S/tp) is zero, the bracket becomes 1 and the result
            // equals temp1*hp/temp2, matching the flattened branch above.
            double result = temp1 * S * (Math.Pow(K4, 2) * (Para.hp / Para.tp - S / Para.tp) * (Para.hp / Para.tp - S / (2 * Para.tp)) + 1) / temp2;
            return result;
        }

        /// <summary>
        /// 代入碟簧载荷计算碟簧变形。
        /// </summary>
        private void CalcS_By_F()
        {
            // F equal to Fc yields S=hp directly.
            if (Para.F <= 0) { Para.S = 0; return; }//碟簧无载荷，变形为0。
            if (Para.F >= Para.Fc) { Para.S = Para.hp; return; }//碟簧压平，根据压平条件计算。
            double delta_Em;
            double min_Em = double.MaxValue;
            Para.S = 0;
            // Scans upward in st_len steps while |F − F(S)| keeps shrinking. E.g. with
            // st_len=0.01, if the gap first stops shrinking at 0.44, the loop breaks and stepping
            // back leaves 0.43. Accuracy is one st_len.
            while (Para.S <= Para.hp)//在变形循环中，根据当前载荷与计算所得载荷的差值来约逼近目标载荷，差值最小时即为变形。
            {
                delta_Em = Math.Abs(Para.F - CalcF_By_S(Para.S));
                if (!(delta_Em < min_Em)) { break; }
                min_Em = delta_Em;
                Para.S += 参数设置.st_len;
            }
            Para.S -= 参数设置.st_len;
        }

        /// <summary>
        /// 根据碟簧变形计算碟簧四位置处应力情况。
        /// </summary>
        /// <param name="S">碟簧变形</param>
        private void CalcSigma(double S)
        {
            // Out-of-range S zeroes all five stresses rather than leaving values from an earlier
            // call.
            if (S <= 0 || Math.Round(S, 参数设置.doublePrecision) > Math.Round(Para.hp, 参数设置.doublePrecision))
            {
                Para.SigmaOM = 0;
                Para.Sigma1 = 0;
                Para.Sigma2 = 0;
                Para.Sigma3 = 0;
                Para.Sigma4 = 0;
                return;
            }
            // Unqualified temp1 and temp2 are these locals, while this.temp2 is the load
            // denominator from Calculation; Sigma3 and Sigma4 are further divided by C.
            double temp1 = -4 * Para.E * Para.tp * K4 * S;
            double temp2 = Para.hp / Para.tp - S / (2 * Para.tp);
            Para.SigmaOM = 3 * temp1 / (this.temp2 * Math.PI);
            Para.Sigma1 = temp1 * (K4 * K2 * temp2 + K3) / this.temp2;
            Para.Sigma2 = temp1 * (K4 * K2 * temp2 - K3) / this.temp2;
            Para.Sigma3 = temp1 * (K4 * (K2 - 2 * K3) * temp2 - K3) / (this.temp2 * Para.C);
            Para.Sigma4 = temp1 * (K4 * (K2 - 2 * K3) * temp2 + K3) / (this.temp2 * Para.C);
        }

        /// <summary>
        /// 计算碟簧总质量与碟簧单片质量。
        /// </summary>
        private void Mass()
        {
            // With Rou not positive, V and m are not assigned here.
            if (Para.Rou > 0)
            {
                //单片体积
                double Alpha = 参数设置.st_arc;
                double target = double.MaxValue;
                double result;

                if (Para.Head)
                {
                    // Steps Alpha from st_arc toward π/2 until the mismatch between the computed
                    // height and H0 stops shrinking, then steps back one, leaving the angle with
                    // the smallest mismatch.
                    while (Alpha <= Math.PI / 2)
                    {
                        result = Math.Abs((((Para.D - Para.d) / 2 + Para.tp / Math.Sin(Alpha) - 2 * Para.tp * Math.Sin(Alpha)) * Math.Tan(Alpha) - Para.H0));
                        if (!(result < target)) { break; }
                        target = result;
                        Alpha += 参数设置.st_arc;
                    }
                    Alpha -= 参数设置.st_arc;
                    // Volume from the found angle using tp; the branch below is the same with t.
                    Para.V = Math.PI * Para.tp * (Math.Pow(Para.D - Para.tp * Math.Sin(Alpha) / 2, 2) - Math.Pow(Para.d + Para.tp * Math.Sin(Alpha) / 2, 2)) / (4 * Math.Cos(Alpha));
                }
                else
                {
                    while (Alpha <= Math.PI / 2)
                    {
                        result = Math.Abs((((Para.D - Para.d) / 2 + Para.t / Math.Sin(Alpha) - 2 * Para.t * Math.Sin(Alpha)) * Math.Tan(Alpha) - Para.H0));
                        if (!(result < target)) { break; }
                        target = result;
                        Alpha += 参数设置.st_arc;
                    }
                    Alpha -= 参数设置.st_arc;
                    Para.V = Math.PI * Para.t * (Math.Pow(Para.D - Para.t * Math.Sin(Alpha) / 2, 2) - Math.Pow(Para.d + Para.t * Math.Sin(Alpha) / 2, 2)) / (4 * Math.Cos(Alpha));
                }

                // E.g. Rou=7.85 and V=1000 give m=7.85.
                Para.m = Para.Rou * Para.V / 1000;
            }
        }
    }
}
