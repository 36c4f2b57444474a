using System;

namespace 机械设计
{
    public class FilledCircleCharacteristic
    {
        /// <summary>
        /// 圆直径
        /// </summary>
        public double d;
        /// <summary>
        /// 圆对称轴的惯性矩
        /// </summary>
        public double I;
        /// <summary>
        /// 圆的极惯性矩
        /// </summary>
        public double Ip;
        /// <summary>
        /// 圆对称轴的抗弯截面系数
        /// </summary>
        public double W;
        /// <summary>
        /// 圆极惯性矩的抗扭截面系数
        /// </summary>
        public double Zt;

        public FilledCircleCharacteristic(double _d)
        {
            d = _d;

            // Worked case: d = 2 gives I = 0.785, Ip = 1.571, W = 0.785 and Zt = 1.571.
            I = Math.PI * Math.Pow(d, 4) / 64;
            Ip = 2 * I;

            W = Math.PI * Math.Pow(d, 3) / 32;
            Zt = 2 * W;
        }

        /// <summary>
        /// Inverts Ip = πd⁴/32 to get a diameter from a required polar moment. For example, Ip =
        /// 1.571 gives d = (32·1.571/π)^0.25 = 2. Works independently of the fields set by the
        /// constructor.
        /// </summary>
        public double Cal_d_By_Ip(double _Ip)
        {
            double result = Math.Pow(32 * _Ip / Math.PI, 0.25);
            return result;
        }
    }

    public class HollowCircleCharacteristic
    {
        /// <summary>
        /// 空心圆直径
        /// </summary>
        public double D;
        /// <summary>
        /// 空心圆直径
        /// </summary>
        public double d;
        /// <summary>
        /// 空心圆对称轴的惯性矩(圆m)
        /// </summary>
        public double I;
        /// <summary>
        /// 空心圆的极惯性矩(圆m)
        /// </summary>
        public double Ip;
        /// <summary>
        /// 空心圆对称轴的抗弯截面系数(圆m)
        /// </summary>
        public double W;
        /// <summary>
        /// 空心圆极惯性矩的抗扭截面系数(圆m)
        /// </summary>
        public double Zt;

        public HollowCircleCharacteristic(double _D, double _d)
        {
            D = _D;
            d = _d;

            I = Math.PI * (Math.Pow(D, 4) - Math.Pow(d, 4)) / 64;
            Ip = 2 * I;

            W = Math.PI * (Math.Pow(D, 4) - Math.Pow(d, 4)) / (32 * D);
            Zt = 2 * W;
        }
    }

    public class WaistCircleCharacteristic
    {
        /// <summary>
        /// 空心圆直径
        /// </summary>
        public double D;
        /// <summary>
        /// 实心直径
        /// </summary>
        public double d;
        /// <summary>
        /// 空心圆对称轴的惯性矩(圆m)
        /// </summary>
        public double ID;
        /// <summary>
        /// 实心圆对称轴的惯性矩(圆m)
        /// </summary>
        public double Id;
        /// <summary>
        /// 圆的极惯性矩(圆m)
        /// </summary>
        public double Ip;
        /// <summary>
        /// 空心圆对称轴的抗弯截面系数(圆m)
        /// </summary>
        public double WD;
        /// <summary>
        /// 实心圆对称轴的抗弯截面系数(圆m)
        /// </summary>
        public double Wd;
        /// <summary>
        /// 实心处圆极惯性矩的抗扭截面系数(圆m)
        /// </summary>
        public double Zt;

        public WaistCircleCharacteristic(double _D, double _d)
        {
            D = _D;
            d = _d;

            Ip = Math.PI * Math.Pow(D, 3) * Math.Pow(d, 3) / (16 * (Math.Pow(D, 2) + Math.Pow(d, 2)));
            Zt = Math.PI * D * Math.Pow(d, 2) / 16;
        }
    }

    public class RectangleCharacteristic
    {
        public double a;
        public double b;

        /// <summary>
        /// 对长度为a的轴求截面惯性矩, 前提是a>=b
        /// </summary>
        public double Ia;
        /// <summary>
        /// 对长度为b的轴求截面惯性矩, 前提是a>=b
        /// </summary>
        public double Ib;

        /// <summary>
        /// 对中心求, 截面极惯性矩
        /// </summary>
        public double Ip;
        /// <summary>
        /// 对长度为a的轴求截面抗弯截面系数, 前提是a>=b
        /// </summary>
        public double Wa;
        /// <summary>
        /// 对长度为b的轴求截面抗弯截面系数, 前提是a>=b
        /// </summary>
        public double Wb;
        /// <summary>
        /// 截面抗扭截面系数
        /// </summary>
        public double Zt;
        /// <summary>
        /// 形状系数Ip/W
        /// </summary>
        public double Gama;
        /// <summary>
        /// 应力系数
        /// </summary>
        public double Beta;

        public RectangleCharacteristic(double _a, double _b)
        {
            a = _a;
            b = _b;

            // The bending values use the caller's a and b in their original order, before any
            // swap, so Ia/Wa and Ib/Wb keep their meaning.
            Ia = a * Math.Pow(b, 3) / 12;
            Ib = b * Math.Pow(a, 3) / 12;

            Wa = a * Math.Pow(b, 2) / 6;
            Wb = b * Math.Pow(a, 2) / 6;

            // The swap acts on the parameter copies only. The fields a and b keep the caller's
            // values. From here on _a is the shorter side, so ab ≤ 1 and ba ≥ 1. Equal sides need
            // no swap.
            if (_a > _b)
            { //交换a,b, 使其符合标准, 以便使用下式计算
                Const.Swap(ref _a, ref _b);
            }

            double z, s;
            double ba = _b / _a;
            double ab = _a / _b;

            // Past a side ratio of 4 the ab⁵ term is dropped and one coefficient serves both Ip
            // and Zt. Worked case: sides 2 by 4 give ab = 0.5, z ≈ 0.229 and s ≈ 0.256. That makes
            // Ip ≈ 0.229·4·2³ ≈ 7.32 and Zt ≈ 0.256·4·2² ≈ 4.10.
            if (ba <= 4)
            { //以下是书中提供的公式
                z = (1 - 0.63 * ab + 0.052 * Math.Pow(ab, 5)) / 3;
                s = 1 / (3 + 1.8 * ab);
            }
            else
            {
                z = (1 - 0.63 * ab) / 3;
                s = z;
            }
            Ip = z * _b * Math.Pow(_a, 3);//计算对于中心的极惯性矩
            Zt = s * _b * Math.Pow(_a, 2);
            Gama = Math.PI * _b / (4 * z * _a);
            Beta = Math.Sqrt(ba) / (2 * s);
        }
    }

    public class EquilateralTriangleCharacteristic
    {
        public double a;
        /// <summary>
        /// 圆对称轴的惯性矩
        /// </summary>
        public double I;
        /// <summary>
        /// 圆的极惯性矩(三角m,转换之后侧视)
        /// </summary>
        public double Ip;
        /// <summary>
        /// 圆对称轴的抗弯截面系数(三角m,转换之后侧视)
        /// </summary>
        public double W;
        /// <summary>
        /// 圆极惯性矩的抗扭截面系数(三角m,转换之后侧视)
        /// </summary>
        public double Zt;

        public EquilateralTriangleCharacteristic(double _a)
        {
            a = _a;

            Ip = 0.0216 * Math.Pow(a, 4);
            Zt = 0.05 * Math.Pow(a, 3);
        }
    }

    public class FlatCharacteristic
    {
        public double a;
        public double b;
        public double r;
        /// <summary>
        /// 对长度为a的轴求截面惯性矩, 前提是a>=b
        /// </summary>
        public double Ia;
        /// <summary>
        /// 对长度为b的轴求截面惯性矩, 前提是a>=b
        /// </summary>
        public double Ib;

        /// <summary>
        /// 对中心求, 截面极惯性矩
        /// </summary>
        public double Ip;
        /// <summary>
        /// 对长度为a的轴求截面抗弯截面系数, 前提是a>=b
        /// </summary>
        public double Wa;
        /// <summary>
        /// 对长度为b的轴求截面抗弯截面系数, 前提是a>=b
        /// </summary>
        public double Wb;
        /// <summary>
        /// 截面抗扭截面系数
        /// </summary>
        public double Zt;

        public FlatCharacteristic(double _a, double _b, double _r)
        {
            a = _a;
            b = _b;
            r = _r;
            // c is the straight length between the two rounded ends. It stays non-negative only
            // while a ≥ 2r.
            double c = a - 2 * r;
            Ia = Math.PI * Math.Pow(r, 4) / 4 + c * Math.Pow(b, 3) / 12;
            Ib = Math.PI * Math.Pow(r, 4) / 4 + 4 * c * Math.Pow(r, 3) / 3 + Math.PI * Math.Pow(r, 2) * Math.Pow(c, 2) / 4 + r * Math.Pow(c, 3) / 6;
            // Ip is taken as the sum of the two axis moments, by the perpendicular-axis rule.
            Ip = Ia + Ib;
            Zt = 8 * Ip / (Math.PI * a * a * b);
        }
    }
}
