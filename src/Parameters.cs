/*
 * Defines plain mutable value types that each hold one spring or spring-part design case as public
 * fields: geometry, material choices, loads, deflections, heights, stresses, safety factors and
 * report text. Nothing inside the structs links one field to another, so a derived value only
 * changes when something writes it. Five of them have a small loader that empties INFO, and two
 * loaders also take one input: a thickness from a NumBox, or a material position from the
 * AS_MaterialType table. Assigning a struct copies every field, but arrays such as tt, DataS or
 * the PointF tables are references, so copies share their contents. Until they are assigned,
 * numbers are 0, bools false, and strings and arrays null.
 */
using System.Drawing;


namespace 机械设计
{
    /// <summary>
    /// Carries one design case for the spring kinds coded in SpringType, with geometry, coil
    /// counts, loads F0 to Fs, deflections, heights, stresses, material data and text results side
    /// by side. No field updates when another changes: derived ones such as D1, D2, S or m keep
    /// their old values until they are written again.
    /// </summary>
    public struct ES_Parameters
    {
        public bool Doc;                                                                //圈径比过小
        /// <summary>
        /// Plain int code; the default 0 matches neither listed code, so a fresh instance has no
        /// usable load type until one is assigned.
        /// </summary>
        public int LoadType;                                                            //1、拉伸载荷  2、扭转载荷
        /// <summary>
        /// Codes start at 1, so the default 0 fits none of the three listed spring types.
        /// </summary>
        public int SpringType;                                                          //1、等节距直扭簧  2、等节距勾环型扭簧  3、复合等节距复扭转簧
        /// <summary>
        /// The value is the option number, not the section count, so code that needs 4 or 6 has to
        /// map 1 or 2 to it rather than use it directly.
        /// </summary>
        public int SpringSubType;                                                       //4节型或6节型：1、4；2、6   
        /// <summary>
        /// An int here, while LS_Parameters and FSS_Parameters hold their section shape as a bool,
        /// so the value can't be copied between those structs unchanged.
        /// </summary>
        public int SectionShape;                                                        //弹簧材料横截面形状   1：圆形，2：长方形
        /// <summary>
        /// Defaults to false, so an unset instance counts as not cold-wound.
        /// </summary>
        public bool isCool;                                                             //是否采用冷绕工艺绕制弹簧（选中为冷绕）
        /// <summary>
        /// Decides how the entered value is read: when true it is the load kept in F0, and when
        /// false the entered value is a stiffness rather than F0.
        /// </summary>
        public bool isF0;                                                               //输入F0/ns的值的类型：true为输入受力F0   false为输入刚度系数ns
        /// <summary>
        /// Head_L and Head_R are two independent ints, so their values can differ; both default to
        /// 0.
        /// </summary>
        public int Head_L;
        public int Head_R;
        /// <summary>
        /// Ia, Ib, Ip and Zt are stored, not computed, so changing d, b or SectionShape leaves
        /// these four at their old values.
        /// </summary>
        public double Ia;                                                               //横截面轴惯性矩
        public double Ib;                                                               //截面极性矩
        public double Ip;                                                               //截面极性惯性矩
        public double Zt;                                                               //抗扭截面模量

        //主要几何尺寸参数
        public double d;                                                                //材料直径
        /// <summary>
        /// Second section size, used alongside d in the rectangular case; a round section needs d
        /// alone.
        /// </summary>
        public double b;                                                                //矩形材料的宽度(截面宽度)
        public double r;                                                                //材料中心线螺旋升角
        /// <summary>
        /// D, D1 and D2 are independent fields. For round wire the usual relation is D1 = D − d and
        /// D2 = D + d, so D = 20 and d = 2 give 18 and 22, but nothing here enforces it.
        /// </summary>
        public double D;                                                                //弹簧平均直径
        public double D1;                                                               //弹簧的内径
        public double D2;                                                               //弹簧的外径
        public double t;                                                                //弹簧节距
        /// <summary>
        /// Held in degrees, so it must be multiplied by π/180 before use in Math.Sin or Math.Cos;
        /// 30 becomes about 0.5236 rad.
        /// </summary>
        public double Alpha;                                                            //弹簧锥角（单位：度）
        /// <summary>
        /// Stroke in millimetres; lengths in other units need converting before they are stored
        /// beside it.
        /// </summary>
        public double Delta;                                                            //工作行程（mm）

        //圈数参数
        public double n;                                                                //圈数
        /// <summary>
        /// Kept apart from n, so the stated and actual coil counts can differ; nothing here keeps
        /// them in step.
        /// </summary>
        public double n1;                                                               //实际圈数

        //等径弹簧
        public double Ll, Lr, nl, nr, Rl, Rr, De, L;                                    //变径几何数据

        //日式弹簧
        public double  R1,  R2,  R3,  R4;                                                   // 圈半径

        //弹簧的六态受力
        public double F0;                                                                //弹簧初始变形载荷
        /// <summary>
        /// These loads are doubles, while Rw below is text, so the two can't be compared without
        /// parsing.
        /// </summary>
        public double F1, F2, Fa, Fj, Fs;                                                   //弹簧六态受力

        /// <summary>
        /// A string, so it can hold formatted text; it defaults to null, not an empty string.
        /// </summary>
        public string Rw;                                                                //工作极限载荷（N）

        //弹簧的六态变形量
        public double S1, S2, Sa, Ss, Sj;   
        //曲度系数
        public double Kt;                               

        //弹簧的六态轴向长度/高度
        public double H0, dH0, H1, H2, Ha, Hs, Hj;                                      //弹簧实际自由高度、自由高度偏差、每节自由高度
        
        /// <summary>
        /// A double on the same length scale as the deflections; it stays 0 until assigned.
        /// </summary>
        public double h;                                                                //弹簧工作极限载荷下的压缩量？hp
        
        //材料的力学参数
        public double G,E, Rm, Ks;

        //切变应力值
        public double TaoP, TaoM, TaoS, TaoJ, Tao0, Tao1, Tao2, TaoA;

        //旋绕比                 
        public double Gama0, Gama1, Gama2, GamaA, Gama;

        //弹簧的允许载荷
        public double Fp, Fdp;

        //稳定性计算时的临界载荷系数
        public double C;
        //稳定性系数
        public double K;

        //弹簧的真实自振频率
        public double W2;

        //疲劳强度预期寿命
        public int Cycle;

        /// <summary>
        /// Like Rw, these four results are strings ready for display, not numbers, and each one
        /// starts as null.
        /// </summary>
        public string Sp;                                                               //疲劳强度极限载荷（N）
        public string Sj1;                                                              //节距变化量（mm）
        public string Sg;                                                               //轴向间隙变形量
        public string Life;                                                             //疲劳寿命

        //工具变量
        public int Material;
        /// <summary>
        /// Brand and Hard are int codes chosen together with Material; each is 0 when nothing has
        /// been chosen.
        /// </summary>
        public int Brand;
        public int Hard;
        /// <summary>
        /// Holds a grade code only. The numeric strength itself lives in Rm, so the two disagree if
        /// only one of them is updated.
        /// </summary>
        public int Rm_LMH;
        /// <summary>
        /// The same kind of grade code, paired by name with TaoP rather than Rm.
        /// </summary>
        public int TaoP_LMH;
        public double S;                                                                //全变形量
        /// <summary>
        /// Mass is volume times density, so V and Rou must use matching units; 1000 mm³ at 0.00785
        /// g/mm³ gives 7.85 g.
        /// </summary>
        public double V;                                                                //体积
        public double Rou;                                                              //密度
        public double m;                                                                //克重
        /// <summary>
        /// Six independent rounding switches, all false by default; D and d each have a second _Y
        /// switch of their own.
        /// </summary>
        public bool Round_D, Round_D_Y, Round_d, Round_d_Y, Round_H0, Round_n;
        public bool isHead;
        /// <summary>
        /// ES_Parameters has no reset method, unlike WS, BS, LS, FSS and AS, so a new instance's
        /// report is null rather than empty.
        /// </summary>
        public string INFO;                                                             //报告单
    }


    /// <summary>
    /// Holds one disc-spring case: ring diameters, thickness, stack counts n and nz, loads,
    /// deflections, heights, stresses, safety factors and report text. Its one method loads the
    /// thickness and empties the report, and leaves every other field as it was.
    /// </summary>
    public struct WS_Parameters
    {
        public bool Doc;                                                                //圈径比过小
        /// <summary>
        /// Declared as bool, so it holds only true or false, not the numbered values that
        /// ES_Parameters keeps in its int LoadType.
        /// </summary>
        public bool LoadType;                                                           //1、拉伸载荷  2、扭转载荷
        public int StructuralType;                                                      // 1：单环形不开口型 , 2：单环形开口型
        /// <summary>
        /// An int here, whereas LS_Parameters and FSS_Parameters hold section shape as a bool.
        /// </summary>
        public int SectionShape;                                                        //弹簧材料横截面形状   0：圆形，1：长方形
        public int Material;                                                            //材料类型：1-碳素弹簧钢，2-不锈钢，3-特殊高强材料
        public int Brand;                                                               // 材料牌号
        public int Hard;                                                                //材料硬度
        public int Rm_LMH;                                                              // 抗拉强度选择(L,M,H)
        public double E;                                                                //弹性模量(Mpa)
        public double Rm;                                                               // 抗拉强度极限Rm的值(Mpa)
        public double Ks;                                                               //安全系数
        public double Kt;                                                               //曲度系数Kt
        public double SigmaSP;                                                          //疲劳安全系数
        public double S;                                                                // 全变形量
        public double V;                                                                //体积
        public double Rou;                                                              //密度
        public double m;                                                                //克重
        /// <summary>
        /// The diameters are independent fields. The middle diameter of a ring is (D1 + D2)/2, so
        /// 20 and 40 give 30, but nothing here recomputes it.
        /// </summary>
        public double D;                                                                //碟簧中径
        public double D1;                                                               //碟簧平均内径
        public double D2;                                                               //碟簧平均外径
        public double Db;                                                               //碟簧支承面中径
        /// <summary>
        /// For a ring, width is (D2 − D1)/2; with 20 and 40 that is 10. The field itself is set
        /// separately.
        /// </summary>
        public double b;                                                                //碟簧环宽度
        public double t;                                                                //碟簧厚度
        /// <summary>
        /// A unitless ratio; following the note beside it, 0.6 over 1.5 gives 0.4.
        /// </summary>
        public double C;                                                                // 碟簧邻边比（h/t）
        public double Nw;                                                               //碟簧工作极限载荷下压并量
        public double Hw;                                                               // 碟簧工作高度
        public double Beta;                                                             // 碟簧工作极限载荷下内径处环形截面旋转角
        /// <summary>
        /// A double rather than an int. n1 does not follow n or nz until it is written.
        /// </summary>
        public double n;                                                                //碟簧片数
        public double nz;                                                               // 碟簧组合时同向叠合组数
        public double n1;                                                               //碟簧数量， n1=n*nz;
        /// <summary>
        /// Following the note, F2 = 300 and F1 = 200 give K = 1.5; K is not recomputed when either
        /// load changes.
        /// </summary>
        public double K;                                                                // //碟簧的压缩压力比K=F2/F1
        public double L;                                                                // 单簧片上负荷端面线长度
        public double Fp;                                                               // 碟簧实际工作极限载荷
        public double F1;                                                               //碟簧最大工作载荷
        public double F2;                                                               //碟簧最小工作载荷
        public double Fa;                                                               //碟簧工作载荷下的平均载荷
        public double Fs;                                                               //单环形开口式挡板碟簧拉伸至平齐时所需要的载荷
        public double Fb;                                                               //碟簧压平载荷
        /// <summary>
        /// Text, unlike the numeric Fp above, so the two can show different things if only one is
        /// updated.
        /// </summary>
        public string Rw;                                                               //碟簧工作极限载荷
        public double W2;                                                               //碟簧的实际自振频率
        public double S1;                                                               //碟簧的最小工作压缩量
        public double S2;                                                               //碟簧的最大工作压缩量
        public double Sa;                                                               //碟簧的工作平均压缩量
        public double Ss;                                                               //挡块型碟簧拉伸至平板状时内缘位移量
        public double Sb;                                                               //碟簧压平时的变形量
        public double H0;                                                               // 碟簧片的自由高度
        public double H1;                                                               //碟簧最小工作高度
        public double H2;                                                               //碟簧最大工作高度
        public double Ha;                                                               //碟簧平均工作高度
        public double Hs;                                                               //挡块型碟簧拉伸至平板状时外缘高度
        public double Hb;                                                               //碟簧压平时的高度
        public double h;                                                                //碟簧工作极限载荷下的压缩量
        public double SigmaS;                                                           //碟簧的切变应力
        public double Sigma1;                                                           //碟簧工作极限载荷下的最大应力
        public double Sigma2;                                                           //碟簧最小工作载荷下的应力值
        public double SigmaA;                                                           //碟簧平均工作载荷下的应力值
        public double SigmaB;                                                           //碟簧压平载荷下的应力值
        public double Gama1;                                                            //碟簧的工作安全系数
        public double Gama2;                                                            //碟簧的抗弯屈服安全系数
        public double GamaA;                                                            //碟簧的疲劳强度安全系数
        public double Gama;                                                             //碟簧静强度的实际安全系数
        public string Sp;                                                               //碟簧疲劳强度极限载荷
        public string Sj1;                                                              //碟簧的静强度相当应力
        public string Life;                                                             // 碟簧的疲劳寿命

        /// <summary>
        /// The Load_Billow method right after this field writes this.t because its parameter is
        /// also named t; without the qualifier the assignment would only change the parameter. As a
        /// struct method, it changes only the instance it is called on, so calling it on a copy,
        /// such as the value returned by a property getter, leaves the stored struct untouched.
        /// </summary>
        public string INFO;

        //载入界面初始状态：厚度取自界面，报告单为空
        public void Load_Billow(NumBox t) { this.t = t.Value; INFO = ""; }
    }

    /// <summary>
    /// Wraps a BS_Parameters value in BS_Para together with its own series, count, load, stress and
    /// text fields and a 2-D PointF table. Assigning a BSZ_Parameters copies the nested struct as
    /// well, but both copies still refer to the same Data arrays.
    /// </summary>
    public struct BSZ_Parameters
    {
        /// <summary>
        /// Embedded by value: after var p = x.BS_Para, editing p does not change x until p is
        /// assigned back.
        /// </summary>
        public BS_Parameters BS_Para;
        public int Series;
        /// <summary>
        /// A two-way switch that is false by default.
        /// </summary>
        public bool Method;
        public int num;
        public int n;
        public int i;
        public double Hz;
        public double hp;
        public double Fc;
        public double S1;
        public double S2;
        public double H1;
        public double H2;
        public double h;
        public string Rw;
        public double F1;
        public double F2;
        public double fM;
        public double fR;
        public bool AutoSize;
        public bool Head;
        public double fl;
        public double ful;
        public double Fp;
        public double W2;
        public double SigmaOM_h;
        public double SigmaOM;
        public double Sigma1;
        public double Sigma2;
        public double Sigma3;
        public double Sigma4;
        public double Sj;//切变应力
        /// <summary>
        /// Lf, Rw and Delta are strings in this struct, and Delta is a string here but a double in
        /// ES, CS and TS.
        /// </summary>
        public string Lf;
        public double V;                                                                //体积
        public double m;                                                                //克重
        public string Delta;
        /// <summary>
        /// A rectangular 2-D array, null until created, whose sizes are fixed once it is allocated.
        /// Data_Num is a separate int, and nothing here ties it to those sizes.
        /// </summary>
        public PointF[,] Data;
        public int Data_Num;
        /// <summary>
        /// There is no reset method here, so INFO stays null until assigned; BS_Para.INFO is a
        /// separate string.
        /// </summary>
        public string INFO;
    }

    /// <summary>
    /// Holds one case with outer diameter, wire size, pitch and heights, deflections S25, S50 and
    /// S75 with loads F25, F50 and F75, material constants, stresses, and a 1-D PointF series.
    /// </summary>
    public struct BS_Parameters
    {
        public bool Head;
        public double D;                                                                //弹簧外径D
        public double d;                                                                //材料直径d
        public double t;                                                                //有效节距t
        public double tp;                                                               //v形簧与v形簧高度
        public double H0;                                                               //自由高度H0
        public double C;                                                                //=0.41×π(D-d)233/[(d-0.43)℃t×10-3]
        public double Dt;
        public double ht;
        public double h;
        public double hptp;
        public double hp;
        public double Fc;
        /// <summary>
        /// Paired by suffix with F25, F50 and F75 on the next line; each pair is stored
        /// independently.
        /// </summary>
        public double S25, S50, S75;
        public double F25, F50, F75;
        public double S, F;
        public double E;
        public double Nu;
        public double SigmaS;
        public double Fp;
        public double W;
        public double SigmaOM_h;
        public double SigmaOM;
        public double Sigma1, Sigma2, Sigma3, Sigma4;
        public int Material;
        public double Rou;
        public double V;                                                                //体积
        public double m;
        public double Sj;//切变应力
        /// <summary>
        /// One-dimensional, unlike the 2-D BSZ_Parameters.Data. Copies of the struct share this
        /// array.
        /// </summary>
        public PointF[] Data;
        public int Data_Num;

        /// <summary>
        /// Load_Billow, right after this field, sets only INFO to an empty string; numeric fields
        /// and Data keep their values, so it does not clear an earlier calculation.
        /// </summary>
        public string INFO;

        //载入界面初始状态：报告单为空
        public void Load_Billow() { INFO = ""; }
    }

    /// <summary>
    /// The largest struct: a helical spring case with geometry, coil counts, the pitch array tt,
    /// load states F1 to Fb with matching deflections, heights and stresses, safety factors,
    /// vibration and stability text, and four float arrays of process data.
    /// </summary>
    public struct CS_Parameters
    {
        public bool Doc;
        public int LoadType;
        public int SpringType;
        public int SpringSubType;
        /// <summary>
        /// A bool beside the int SpringSubType, so it adds a separate two-way choice.
        /// </summary>
        public bool SpringSubType2;
        public int SectionShape;
        public bool isCool;
        /// <summary>
        /// A single end code here, whereas ES_Parameters keeps Head_L and Head_R apart.
        /// </summary>
        public int Head;
        public double Ia, Ib, Ip, Zt;//横截面轴惯性距Ia ，截面极性矩Ib ，截面极性惯性矩Ip， 抗扭截面模量Zt
        public int Material;                                                            //材料类型：1-碳素弹簧钢，2-不锈钢，3-特殊高强材料
        public int Brand;                                                               // 材料牌号
        public int Hard;                                                                //材料硬度
        public int Rm_LMH;                                                              // 抗拉强度选择(L,M,H)
        public int TaoP_LMH;
        public double G;                                                                //剪切模量(Mpa)
        public double E;                                                                //弹性模量(Mpa)
        public double Rm;                                                               // 抗拉强度极限Rm的值(Mpa)
        public double Ks;                                                               //安全系数
        public double Kt;                                                               //曲度系数Kt
        public double TaoP;
        public double TaoM;
        public double S;
        public double V;
        public double Rou;
        public double m;

        public double d;                                                                //弹簧材料直径
        public double dp;                                                               //弹簧材料虚拟直径d'=d+2体mm）
        public double b;                                                                //矩形材料的宽度(截面宽度)
        public double r;                                                                //材料中心线螺旋升角
        public double D;                                                                //弹簧外径（实测值）
        public double D1;                                                               //弹簧内径(mm)
        public double D2;                                                               //弹簧外径
        public double Db;                                                               //弹簧中径
        public double n;                                                                //弹簧总圈数(两端支承、中部有效圈)
        /// <summary>
        /// The note limits this to 0.5–2 coils, but nothing in the struct enforces that range; any
        /// double can be stored.
        /// </summary>
        public double nz;                                                               //支承圈数(圈)   0.5--2
        public double nm;                                                               //压紧端面与支承圈接触点为计算原点的计算圈数
        /// <summary>
        /// Not recomputed here: with n = 10 and nz = 1.5, the noted formula gives 11.5, but only
        /// once something writes it.
        /// </summary>
        public double n1;                                                               //弹簧实际圈数  n1=n+nz
        public double mp;                                                               //支承圈修正系数
        public double t;                                                                //节距（mm）
        /// <summary>
        /// A reference array that is null until allocated. Struct copies share it, so changing one
        /// element through a copy also changes the original.
        /// </summary>
        public double []tt;                                                             //圆柱螺旋弹簧节距数组
        public double Delta;                                                            //弹簧的工作极限变形量（mm）
        /// <summary>
        /// All three angles are in radians, unlike ES_Parameters.Alpha, which is in degrees; 90° is
        /// about 1.5708 here.
        /// </summary>
        public double Alpha,Alpha1,Alpha2;                                                          //弹簧旋绕角（弧度）、闭并角（弧度）、工作极限载荷下螺旋角度（弧度）
        public double L;                                                                //钢丝展开长度(mm)
        public double Ln;                                                               //一端支承圈对应节距数(圈)
        public double Lz;                                                               //单端支撑圈长度(mm)
        public double Delta1;                                                            //考虑螺旋升角时的变形量
        /// <summary>
        /// Spring index, the mean diameter divided by the wire size: Db = 20 and d = 2 give C = 10.
        /// </summary>
        public double C;                                                                //旋绕比
        /// <summary>
        /// Separate from Kt above, so the two can hold different values.
        /// </summary>
        public double K;                                                                //曲度系数
        //主要负荷参数
        public double F1;                                                               //弹簧最小工作载荷
        public double F2;                                                               //弹簧最大工作载荷
        public double Fa;                                                               //弹簧工作载荷
        public double Fc;                                                               //弹簧初载荷
        public double Fs;                                                               //弹簧边缘载荷
        public double Fb;                                                               //弹簧压平载荷
        public double S1;                                                               //弹簧最小工作载荷下的变形
        public double S2;                                                               //弹簧最大工作载荷下的变形
        public double Sa;                                                               //弹簧工作位置变形量
        public double Sc;                                                               //弹簧初位置变形量
        public double Ss;                                                               //弹簧边缘载荷下的变形
        public double Sb;                                                               //弹簧压平载荷下的变形
        public double Hz;                                                               //弹簧自由高度（mm）
        public double H0;                                                               //弹簧实际自由高度（mm）
        public double H0p;
        public double H1;                                                               //弹簧受最小工作载荷时的高度（mm）
        public double H2;                                                               //弹簧受最大工作载荷时的高度（mm）
        public double Ha;                                                               //弹簧工作位置高度
        public double Hc;                                                               //弹簧初位置高度
        public double Hs;                                                               //弹簧边缘载荷下的高度（mm）
        public double Hb;                                                               //弹簧压平下的高度（mm）
        public double Tao1;                                                             //弹簧受最小工作载荷时产生的应力值（MPa）
        public double Tao2;                                                             //弹簧受最大工作载荷时产生的应力值（MPa）
        public double TaoA;                                                             //弹簧受工作载荷时产生的应力值（MPa）
        public double TaoC;                                                             //弹簧受初载荷时产生的应力值（MPa）
        public double TaoS;                                                             //弹簧边缘载荷时产生的应力值（MPa）
        public double TaoB;                                                             //弹簧压平载荷时产生的应力值（MPa）
        public double Gama1;                                                            //工作极限载荷下工作安全系数
        public double Gama2;                                                            //工作极限载荷下屈服安全系数
        public double GamaA;                                                            //工作极限载荷下疲劳强度安全系数
        public double Gama;                                                             //载荷
        public double Fp;                                                               //弹簧实际工作极限载荷
        public double h;                                                                //弹簧工作极限载荷下的压缩量（压并量）
        public string Rw;                                                               //工作极限载荷（N）
        public double W2;                                                               //弹簧真实自振频率
        /// <summary>
        /// An int count whose note gives the unit as ten thousand cycles, so 100 stands for one
        /// million cycles.
        /// </summary>
        public int Cycle;                                                                //疲劳强度预期寿命（万次 循环次数），压缩弹簧最大轴向载荷位最大应力时的应力值，安装变化应力为恒定。拉伸弹簧正反。
        public string Sp;                                                               //疲劳强度极限载荷（N）
        public string Sj1;                                                              //节距变化量（mm）
        public int Speed;                                                               // 工作频率（1/S）
        public double fc1;                                                              //弹簧自振频率（Hz）
        public double fr;                                                               // 共基频率（Hz）
        public string Resonance;                                                        //共振状态
        public int Install;                                                             //安装状态
        public string Stability;                                                        //稳定性要求 
        public string Life;                                                             //疲劳强度预期寿命（万次 循环次数），压缩弹簧最大轴向载荷位最大应力时的应力值，安装变化应力为恒定。拉伸弹簧正反。
        /// <summary>
        /// The same six independent rounding switches as in ES_Parameters, all false by default.
        /// </summary>
        public bool Round_D, Round_D_Y, Round_d, Round_d_Y, Round_H0, Round_n;
        //计算过程数据
        public double a_b;
        public double Step;
        /// <summary>
        /// DataS, DataF, DataFp and DataTao are separate arrays, each null until allocated, and
        /// nothing keeps their lengths equal. A float holds about seven significant digits, fewer
        /// than the double fields beside it.
        /// </summary>
        public float[] DataS;
        public float[] DataF;
        public float[] DataFp;
        public float[] DataTao;

        /// <summary>
        /// There is no reset method here, so the report starts as null.
        /// </summary>
        public string INFO;
    }

    /// <summary>
    /// Holds a torsion spring case: section and coil geometry, segment lengths L1 to L, torques T1
    /// to Ts with matching angle fields, bending stresses, safety factors and result strings.
    /// </summary>
    public struct TS_Parameters
    {
        //标记
        public bool Doc;                                                                //圈径比过小
        public int LoadType;                                                            //1、拉伸载荷  2、扭转载荷
        public int SpringType;                                                          //1、拉伸回转型扭簧  2、扭转缠绕型
        /// <summary>
        /// Codes start at 0 here, unlike the 1-based SpringType above, so the default 0 already
        /// selects the first listed case.
        /// </summary>
        public int SpringSubType;                                                       //0、单腿内侧受载  1、两腿以下部分受载扭簧
                                                                                        //2、两腿以上部分受载扭簧
        public int SectionShape;                                                        //弹簧材料横截面形状   0：圆形，1：长方形
        public bool isCool;                                                             //是否采用冷绕工艺绕制弹簧（选中为冷绕）
        public bool TD;
        /// <summary>
        /// The default 0 selects the first listed end style, so an unset instance looks the same as
        /// an explicit choice of that style.
        /// </summary>
        public int Head;                                                                //弹簧两端钩环样式   0：两端斜钩环  1：两端内勾环  2：两端外钩环

        /// <summary>
        /// The same four section-property names as ES_Parameters, held as independent doubles that
        /// do not follow d or b.
        /// </summary>
        public double Ia, Ib, Ip, Zt;
        //主要几何尺寸参数
        public double d;                                                                //材料直径
        public double b;                                                                //矩形材料的宽度(截面宽度)
        public double r;                                                                //材料中心线螺旋升角
        public double D;                                                                //弹簧平均直径
        public double D1;                                                               //弹簧的内径
        public double D2;                                                               //弹簧的外径
        public double Dn;                                                               //弹簧有效直径
        public double t;                                                                //弹簧节距
        public double Alpha;                                                            //弹簧锥角（单位：度）
        public double Delta;                                                            //工作行程（mm）
        public double H0;                                                               //自由高度

        /// <summary>
        /// In radians, while Alpha above is in degrees; 180° corresponds to π, about 3.1416, here.
        /// </summary>
        public double Alpha0;                                                           //弹簧旋绕角/钩环角（弧度）
        public double AlphaW;                                                           //工作极限载荷下的螺旋角（弧度）
        public double n;                                                                //圈数

        //下式为弹簧自由长度计算所需的参数
        public double R1, R2, R3;                                                       // 中间节距处、L2、L3各段一圈的平均曲率半径
        /// <summary>
        /// L sits beside L1 to L3, Lc and Lb as its own field; nothing adds the segments into it
        /// automatically.
        /// </summary>
        public double L1, L2, L3, Lc, Lb, L;

        //工况ⅠⅡ下的载荷转角、切应力
        public bool LoadInputType;                                                      //是否使用扭矩
        /// <summary>
        /// The suffixes 1, 2, A, S and J recur across T, Alpha, Fai and Sigma, so each state can be
        /// matched by letter; Fai also has an extra H.
        /// </summary>
        public double T1, T2, Ta, Tj, Ts;                                               //弹簧工况ⅠⅡ下的载荷  变形角度
        public double Alpha1, Alpha2, AlphaA, AlphaS, AlphaJ;                           //弹簧工况ⅠⅡ下的转速
        public double Kt;                                                               //曲度系数Kt
        /// <summary>
        /// Angles in radians: 90° is about 1.571 rad, and a value must be multiplied by 180/π to
        /// show it in degrees.
        /// </summary>
        public double Fai1, Fai2, FaiA, FaiS, FaiJ, FaiH;                               //弹簧工况ⅠⅡ下的角度（rad）

        //材料力学参数
        public double Rm;                                                               //抗拉强度
        public double Ks;                                                               //安全系数
        public double SigmaP;                                                           //工作极限载荷下弹簧的弯曲应力
        public double SigmaM;                                                           //工况ⅠⅡ下的切应力
        public double SigmaJ, SigmaS;                                                   //节距消失以及中间节距逐渐消失是产生的弯曲应力
        public double Sigma1, Sigma2, SigmaA;                                           //工况ⅠⅡⅢ下变形量S
        public double Gama1, Gama2, GamaA, Gama;                                        //旋绕比

        public double E;                                                                //弹性模量(Mpa)

        public double Tp;                                                               //工作极限弯矩
        public double Tdp;                                                              //弹簧许用弯矩
        public double C;                                                                //旋绕比
        public double K;                                                                //稳定性系数
        public double W2;                                                               //弹簧真实自振频率（Hz）
        /// <summary>
        /// Text here, whereas BSZ and BS hold Sj as a double.
        /// </summary>
        public string Sj;                                                               //节距变化量（mm）
        public string St;                                                               //疲劳强度计算
        public string Life;                                                             // 疲劳强度预期寿命（万次 循环次数）
        public string Rw;                                                               // 工作极限载荷
        
        public double Dg;                                                               //工作极限载荷下的内径
        //下列参数用于程序运行和输出计算表
        public int Material;                                                            //材料类型：1-碳素弹簧钢，2-不锈钢，3-特殊高强材料
        public int Brand;                                                               // 材料牌号
        public int Hard;                                                                //材料硬度
        public int Rm_LMH;                                                              // 抗拉强度选择(L,M,H)
        public int SigmaP_LMH;                                                          //抗弯强度选择（L,M,H）
        public double S;                                                                //全变形量
        public double V;                                                                //体积
        public double Rou;                                                              //密度
        public double m;                                                                //克重
        /// <summary>
        /// The last switch targets Alpha0 rather than H0, unlike the ES and CS sets.
        /// </summary>
        public bool Round_D, Round_D_Y, Round_d, Round_d_Y, Round_Alpha0, Round_n;
        public string INFO;
    }


    /// <summary>
    /// Holds a leaf-spring case: span L, eye radius R, leaf width b and thickness h, leaf count n,
    /// working and initial loads, deflections and end movements, limit load, frequency and fatigue
    /// text.
    /// </summary>
    public struct LS_Parameters
    {
        public int Type;                                                                //板簧类型
        //载荷类型标记
        public bool LoadType;                                                           //1、单向载荷  2、双向载荷
        /// <summary>
        /// Declared as bool, so the 0/1 codes in the note map to false/true.
        /// </summary>
        public bool SectionShape;                                                       //弹簧材料横截面形状   0：圆形，1：长方形
        
        public int Material;                                                            //材料类型：1-碳素弹簧钢，2-不锈钢，3-特殊高强材料
        public int Brand;                                                               // 材料牌号
        public int Hard;                                                                //材料硬度
        public int SigmaP_LMH;                                                          //抗弯强度选择（L,M,H）
        public double E;                                                                //弹性模量(Mpa)
        public double Ks;                                                               //安全系数
        public double Kt;                                                               //曲度系数Kt
        public double SigmaP;                                                           //工作极限载荷下板簧的弯曲应力
        public double Sigma;
        public double Rou;                                                              //密度
        public double V;                                                                //体积
        public double m;                                                                 //克重

        public double L;                                                                // 板簧肩部负荷作用点间的长度
        public double R;                                                                //主板簧卷耳内径
        public double b;                                                                //板簧的宽度
        public double h;                                                                //板簧片的厚度
        /// <summary>
        /// Leaf count stored as a double, so it can carry a fractional value.
        /// </summary>
        public double n;                                                                //簧片数
        public double F;                                                                //工作载荷
        public double Fc;                                                               //初载荷（经预压后的初始位置上施加的载荷）

        public double Sy;                                                               //工作载荷下的弯曲变形
        public double Sx;                                                               //主簧片端部伸起或收缩的量
        public double Scy;                                                              //板簧经初压后在初载荷下的弯曲变形
        public double Scx;                                                              //板簧经初压后在初载荷下主簧片端头的位移
        public double Fp;                                                               //板簧实际工作极限载荷
        public double W;                                                                //板簧真实自振频率
        public string Sj;                                                               // 板簧疲劳强度
        public string INFO;

        /// <summary>
        /// Empties only the report text; numeric results from an earlier run remain. As a struct
        /// method, it changes just the instance it is called on.
        /// </summary>
        public void Load_Billow() { INFO = ""; }
    }

    public struct FSS_Parameters
    {
                                                                                        //主要性能参数
        public bool SectionShape;                                                       //弹簧材料横截面形状   1：矩形截面 0:圆形截面
        public int Material;                                                            //材料类型：1-碳素弹簧钢，2-不锈钢，3-特殊高强材料
        public int Brand;                                                               // 材料牌号
        public int Hard;                                                                //材料硬度
        public int Rm_LMH;                                                              // 抗拉强度选择(L,M,H)
        public int SigmaP_LMH;                                                          //抗弯强度选择（L,M,H）
        public double E;                                                                //弹性模量(Mpa)
        public double Ks;                                                               //安全系数
        public double Kt,Rm,SigmaP;                                                     //曲度系数Kt
        public double Sigma1,Sigma2;
        public double Sj;
        public double Rou;                                                              //密度
        public double S;                                                                // 全变形量
        public double V;                                                                //体积
        public double m;                                                                //克重

        public int SpringType;                                                          //弹簧类型（扭簧、压簧，拉伸...）
        public int LoadType;//载荷类型
        public bool SpringSubType;                                                      //弹簧子类型（可理解为一个弹簧类型，只不过新增了几个图形表示）
        public int FixedType;                                                           //固定端不同形状
        public double K3;                                                               //安全系数？
        public int n_Fai;                                                               //弹簧角度数（转折槽数）
        public double ng;
        public double T1, T2, Fai1, Fai2;                                               //弹簧角度
                                                                                        //主要几何尺寸
        public double b, h, I, Z;                                                       //矩形截面宽度b，高度h，截面惯性矩I=bh3/12，截面模量Z=2I/h
        public double Ld, Lg, L;                                                        //弯扭力臂Ld，倾斜部分长度Lg   
        public double Tp;                                                               //弹簧工作极限载荷下弯扭力矩
        public double nz;                                                               //弹簧工作极限载荷下有效圈数
        public double ns;                                                               //弹簧自由状态下有效圈数
        public double R1, R;                                                            //凸理论半径R1，凹理论半径R
        public double t;                                                                //内板和外板接触部位的高度
        /// <summary>
        /// Following the note, D2 = D1 + 2t + 2h, so D1 = 50, t = 3 and h = 2 give 60; the struct
        /// does not compute it.
        /// </summary>
        public double D1, D2;                                                           //外径D2=D1+2t+2h(矩形截面)

        public double l_h;                                                              //焊接变形长度
        public bool Round_h;
        //计算材料成本使用
        public double Price_Material_Uint;
        /// <summary>
        /// The price fields are plain doubles; Price_Spring is not formed from the others inside
        /// this struct.
        /// </summary>
        public double Price_Material;
        public double Price_Processing;
        public double Price_Others;
        public double Price_Spring;                                               // 弹簧单件市场报价
        /// <summary>
        /// Null until created, and shared between struct copies.
        /// </summary>
        public PointF[,] Data; //绘图用

        public string INFO;
        /// <summary>
        /// A string kept beside the double T1; the two are not linked.
        /// </summary>
        public string _T1;

        /// <summary>
        /// Unlike WS_Parameters.Load_Billow, takes no input and only replaces INFO with an empty
        /// string.
        /// </summary>
        public void Load_FSS() { INFO = ""; }
    }

    /// <summary>
    /// Holds one case with many fields packed several to a line: geometry, loads, deflections,
    /// stress variants, frequencies and result strings. Its one method turns a material name into
    /// its position in 材料数据.AS_MaterialType and empties the report.
    /// </summary>
    public struct AS_Parameters
    {
        /// <summary>
        /// Two independent bools, both false by default.
        /// </summary>
        public bool Type, MachPre;
        public int Material;
        public double A1, A2, a1, a2, Beta, D, D01, D02, D1, D2, Delta0, Delta2, DeltaJ, E, F1, F2, FR, Fai, Fp, Fs;
        public double Gama1, Gama2, H0, H1, H2, Hb, hh, Miu, n, n0, Nu, Rou, S1, S2, Sh;
        public double Sigma1, Sigma1S, Sigma1p, Sigma2, Sigma2S, Sigma2max, Sigma2maxS, Sigma2p, SigmaS, Sp, Ss, Theta, V, W0, W2, b1, b2, m;
        /// <summary>
        /// Load_AS, just after this line, uses Array.IndexOf on 材料数据.AS_MaterialType. Material gets
        /// the zero-based position of the first equal entry, so a name equal to the third entry
        /// gives 2. A name not in the array gives -1, which is not a valid index, and a null array
        /// makes IndexOf throw ArgumentNullException.
        /// </summary>
        public string Rw, Sj, SjS, INFO;

        //材料：界面所示材料在 材料数据.AS_MaterialType 中的序号
        public void Load_AS(string material) { Material = System.Array.IndexOf(材料数据.AS_MaterialType, material); INFO = ""; }
    }

    /// <summary>
    /// A flat case with diameters, pitch, lengths, heights, loads F25, F50 and F75 with deflections
    /// S25, S50 and S75, material constants, stresses, a 2-D PointF table and text results. It has
    /// no method, so INFO starts as null.
    /// </summary>
    public struct BSC_Parameters
    {
        /// <summary>
        /// b1b2 is its own field next to b1 and b2, not a value computed from them.
        /// </summary>
        public double D, Dm, d, Z, t, L0, L, H, Ht, Dd, DDm, Dt, b1, b2, b1b2;
        public double F1, F2, F25, F50, F75, Fc, S1, S2, S25, S50, S75, Sc, hh, E, Nu, SigmaS, Sigma, SigmaC, Sj, Fp, W2, V, m, Rou;
        public PointF[,] Data;
        public int Data_Num;
        public string Rw, INFO;
    }
}
