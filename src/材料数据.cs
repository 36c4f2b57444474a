/*
 * Stores spring-material reference data in static arrays and turns index selections into numbers.
 * Callers pass integer indices for a family, a brand or grade, and a hardness or temper, plus a
 * diameter d or a thickness t. The FindE/FindG/FindRou/FindRm methods and their WS_, FSS_ and LS_
 * variants route each combination through nested switches to one array. Text cells hold either a
 * single figure or a range written with the full-width '～'; Min_Middle_Max reduces a range to its
 * lower end, midpoint or upper end. Each array's index meaning comes from the order of its
 * matching name list, so reordering one list shifts every lookup that uses it.
 */
using System;

namespace 机械设计
{
    /// <summary>
    /// Every member is static and public, and no array is readonly, so all callers share one copy
    /// of the tables and an element changed anywhere changes every later lookup. Lookups take
    /// positions, not names: a family, Brand or Hard value means whatever sits at that position in
    /// its list. Most unsupported indices either reach a default case that returns 0 or throw
    /// IndexOutOfRangeException at the array access.
    /// </summary>
    internal class 材料数据
    {

        /// <summary>
        /// Each MaterialIntroduction array holds nine strings in a fixed field order: name, grade
        /// list, standard code, size text, two numeric fields, a hardness field, a signed range
        /// such as -40～150, and a free-text description. An embedded \n splits a field over several
        /// lines. An empty string marks a field with no content, so code reading these arrays must
        /// treat "" as absent rather than parse it.
        /// </summary>
        public static string[] MaterialIntroduction1 = { "冷拉碳素弹簧钢丝", "65Mn,70,72A,72B,\n82A,82B,T8Mn,T9",
                "GB/T 4357",
                "SL:1～10\nSM、SH:0.3～13\nDM:0.08～13\nDH:0.05～13",
                "线径0.5～4mm:78.8～81.8\n线径＞4mm:78.8",
                "线径0.5～4mm:196～206\n线径＞4mm:196",
                "", "-40～150",
                "强度较高，加工性能好。适用于冷成形制造普通机械弹簧，不适用于制造高疲劳强度弹簧（如阀门弹簧），多用于规格较小的弹簧。"
        };
        /// <summary>
        /// Field 3 gives each grade group its own range on a separate line. The two numeric fields
        /// repeat the two-line split at the same size boundary used in MaterialIntroduction1.
        /// </summary>
        public static string[] MaterialIntroduction2 = { "重要用途碳素弹簧钢丝", "65Mn,70,T8MnA,\nT9A",
                "YB/T 5311",
                "E、F组:0.1～7\nG组:1～7",
                "线径0.5～4mm:78.8～81.8\n线径＞4mm:78.8",
                "线径0.5～4mm:196～206\n线径＞4mm:196",
                "", "-40～150",
                "强度高，韧性好，加工性能好。适用于制造承受动载荷、阀门等重要用途的碳素弹簧钢丝。弹簧成形后不需进行淬火-回火处理，仅需进行低温去除应力处理。E组主要用于制造承受中等应力的动载荷的弹簧；F组主要用于制造承受较高应力的动载荷的弹簧；G组主要用于制造承受振动载荷的阀门弹簧。"
        };
        /// <summary>
        /// Field 7 holds one signed range per grade group on separate lines instead of a single
        /// range, so anything splitting that field on '～' has to handle several lines.
        /// </summary>
        public static string[] MaterialIntroduction3 = { "淬火-回火弹簧钢丝", "FDC、FDCrV-A、FDSiMn、FDSiCr、TDC、TDCrV-A、TDSiMn、TDSiCr(A、B、C)、VDC、VDCrV-A、VDSiCr、VDSiCrV",
                "GB/T 18983",
                "TDSiCr-B/C:8～17\nFD、TD:0.5～17\nVD:0.5～10",
                "线径0.5～4mm:78.8～81.8\n线径＞4mm:78.8",
                "线径0.5～4mm:196～206\n线径＞4mm:196",
                "", "F/T/VDC:-40～150\nF/TDSiMn:-40～200\nF/T/VDCrV、F/T/VDSiCr、VDSiCrV:-40～250",
                "强度高且稳定，抗松弛性较好，加工性能好。适用于冷成形工艺，多用于制作承受高应力的弹簧。静态级适用于一般用途弹簧钢丝，以FD表示；中疲劳级钢丝适用于离合器弹簧、悬架弹簧等，以TD表示；高疲劳级钢丝适用于剧烈运动的场合，例如用于阀门弹簧，以VD表示。"
        };

        /// <summary>
        /// The numeric fields here are single figures rather than size-dependent text. Field 3
        /// contains an empty line between the groups, and that empty line shows up wherever the
        /// string is displayed.
        /// </summary>
        public static string[] MaterialIntroduction6 = { "不锈弹簧钢丝",
                "A组：06Cr19Ni10、07Cr19Ni10、12Cr18Ni9、06Cr17Ni12Mo2、12Cr18Mn9Ni5N、06Cr18Ni11Ti\nB组：07Cr19Ni10、12Cr18Ni9、06Cr19Ni10N、12Cr18Mn9Ni5N\nC组：07Cr17Ni7Al\nD组：12Cr16Mn8Ni3Cu3N\n04Cr12Ni8Cu2TiNb\n12Cr18Mn12Ni2N\n",
                "GB/T 24588",
                "A组：0.2～10\nB组：0.2～12\nC组：0.2～10\nD组：0.2～6\n\n04Cr12Ni8Cu2TiNb：0.2～12\n12Cr18Mn12Ni2N：0.2～12",
                "71.7",
                "193.2", "", "-200～300",
                "耐腐蚀，耐高低温，有良好的工艺性能，用于腐蚀或高低温工作条件下的小弹簧。" };
        /// <summary>
        /// From this entry on, the name and standard fields also contain \n, so even short labels
        /// wrap. MaterialIntroduction7, 8 and 9 share their name and standard fields and differ in
        /// grades and values.
        /// </summary>
        public static string[] MaterialIntroduction7 = { "不锈冷\n轧钢带",
                "06Cr19Ni10、12Cr17Ni7", "YB/T\n5310",
                "厚≤1.6\n宽≤1250", "71.7", "193.2", "", "-250～290",
                "耐腐蚀，耐高低温，有良好的工艺性能，适用于制作仪表中心圈、挡圈、胀圈。"
        };
        public static string[] MaterialIntroduction8 = { "不锈冷\n轧钢带",
                "07Cr17Ni7Al", "YB/T\n5310",
                "厚≤1.6\n宽≤1250", "73.5", "183.4", "47～50HRC", "-40～300",
                "耐腐蚀与奥氏体不锈钢相近，有很高的强度和硬度，耐高温，加工性能好。适用于制造形状复杂，表面状态要求高的弹簧。"
        };
        public static string[] MaterialIntroduction9 = { "不锈冷\n轧钢带",
                "30Cr13、40Cr13", "YB/T\n5310",
                "厚≤1.6\n宽≤1250", "75.7", "214.8", "48～53HRC", "-40～300",
                "强度高，耐高温，在大气、蒸汽、水和弱酸中有较好的耐蚀性，但不宜用于强腐蚀介质中。适用于制作大尺寸弹簧，成形后进行淬回火。"
        };

        /// <summary>
        /// Fields 4, 5 and 6 hold ranges in this group, with field 6 given in HV. The stainless
        /// entries above use single figures in the same positions.
        /// </summary>
        public static string[] MaterialIntroduction11 = { "弹性\n合金", "3J1", "YB/T\n5256",
                "带厚：0.2～2.5\n丝直径：0.5～5\n棒：3～18\n圆、扁材：尺寸不限", "68.6～78.9", "186.3～206", "280～400HV", "-40～250",
                "弹性模量、强度、耐蚀性和抗磁性均高。多用于航空仪表、精密仪表的弹性元件。"
        };
        public static string[] MaterialIntroduction12 = { "弹性\n合金", "3J53", "YB/T\n5256",
                "带厚：0.2～2.5\n丝直径：0.5～5\n棒：3～18\n圆、扁材：尺寸不限", "63.7～73.5", "176.5～191.2", "350～450HV", "-60～100",
                "恒弹性，加工性能好，耐腐蚀。多用于制造灵敏恒弹性元件，如手表游丝。"
       };
        /// <summary>
        /// Same grade, values and description as MaterialIntroduction12, but with a different
        /// standard code and a size field that covers wire only.
        /// </summary>
        public static string[] MaterialIntroduction13 = { "弹性\n合金", "3J53", "YB/T\n5262",
                "丝直径：0.1～6", "63.7～73.5", "176.5～191.2", "350～450HV", "-60～100",
                "恒弹性，加工性能好，耐腐蚀。多用于制造灵敏恒弹性元件，如手表游丝。"
       };
        /// <summary>
        /// Field 3 is an empty string, so this entry has no size text to show.
        /// </summary>
        public static string[] MaterialIntroduction14 = { "弹性\n合金", "3J58", "YB/T\n5254",
                "", "63.7～73.5", "176.5～191.2", "400HV", "-60～100",
                "恒弹性。多用于频率元件。"
        };
        public static string[] MaterialIntroduction15 = { "弹性\n合金", "3J21", "YB/T\n5253",
                "带厚：0.1～2.5\n丝直径：0.1～5\n棒：12～22", "73.5～83.3", "196.2～215.6", "", "-40～400",
                "强度、弹性高，弹性后效低，耐腐蚀，无磁性。多用于制造钟表发条。"
        };
        public static string[] MaterialIntroduction21 = { "硅\n青铜线", "QSi3-1", "GB/T\n21652",
                "0.1～8.5", "40.2", "93.1", "90～100HB", "-40～120",
                "强度、弹性和耐磨性均高，低温时不降低塑性，有较高的耐腐蚀和防磁性能，多用于航空、船舶、电力、石化、电子等仪表的弹性元件。"
        };
        public static string[] MaterialIntroduction22 = { "锡\n青铜线", "QSn6.5-0.1、QSn6.5-0.4、QSn7-0.2、QSn4-3", "GB/T\n21652",
                "0.1～8.5", "39.2", "93.1", "", "-250～120",
                "有较高的耐磨损、耐腐蚀和防磁性能，冷热加工性能好，可用作电表游丝。"
        };
        public static string[] MaterialIntroduction23 = { "铍\n青铜线", "QBe1.7、QBe1.9、QBe2、QBe2.15", "YS/T 571",
                "0.03～6.0", "42.1", "129.4", "37～40HRC", "-200～120",
                "强度、硬度、疲劳强度、弹性和耐磨性均高，耐腐蚀、防磁，导电性好，撞击时无火花，冷热加工性能好。适用于制造精密弹簧、仪表元件，如电表游丝。"
        };

        public static string[] MaterialIntroduction31 = { "合金\n弹簧钢", "55SiMnVB、\n60Si2Mn", "GB/T\n1222",
                "圆钢直径：≤120\n扁钢厚：≤60", "78.7～81.8", "196.2～206", "45～50HRC", "-40～200",
                "弹性极限、屈强比、淬透性和抗回火性均较高，过热敏感性小，但有脱碳倾向。主要用于汽车、拖拉机等车辆的承载板簧或螺旋弹簧，以及气缸安全阀弹簧。"
        };
        public static string[] MaterialIntroduction32 = { "合金\n弹簧钢", "55SiCr、\n60Si2Cr、\n60Si2CrV", "GB/T\n1222",
                "圆钢直径：≤120\n扁钢厚：≤60", "78.7～81.8", "196.2～206", "47～52HRC", "-40～250",
                "与硅锰钢相比，同等塑性条件下具有较高的抗拉强度和屈服强度，尤其是60Si2CrV有更高的弹性极限和较高的高温强度。主要用于汽轮机气封弹簧、调节弹簧、大型螺旋弹簧和板簧。"
        };
        public static string[] MaterialIntroduction33 = { "合金\n弹簧钢", "50CrV", "GB/T\n1222",
                "圆钢直径：≤120\n扁钢厚：≤60", "78.7～81.8", "196.2～206", "45～50HRC", "-40～250",
                "良好的淬透性和回火稳定性，较高的静强度和疲劳强度，良好的塑性和韧性。主要用于气门弹簧、喷油嘴弹簧、安全阀弹簧、轿车缓冲弹簧、大截面应力较高的弹簧和扭杆弹簧。"
        };
        public static string[] MaterialIntroduction34 = { "合金\n弹簧钢", "55CrMn、\n60CrMn、\n60CrMnB", "GB/T\n1222",
                "圆钢直径：≤120\n扁钢厚：≤60", "78.7～81.8", "196.2～206", "45～50HRC", "-40～250",
                "具有较高的强度、塑性和韧性，淬透性好，耐腐蚀。适用于制造载荷较高、截面尺寸较大的板簧、螺旋弹簧和扭簧等。其中60CrMnB淬透性更好。"
        };
        public static string[] MaterialIntroduction35 = { "合金\n弹簧钢", "30W4Cr2V", "GB/T\n1222",
                "圆钢直径：≤120\n扁钢厚：≤60", "78.7～81.8", "196.2～206", "43～47HRC", "-40～500",
                "高温时具有较高的强度，淬透性好。主要用于锅炉安全阀弹簧、蝶阀弹簧。"
        };
        /// <summary>
        /// Fields 2 to 5 are empty strings, so anything reading the standard, the size or the two
        /// numeric fields gets "" for this entry.
        /// </summary>
        public static string[] MaterialIntroduction36 = { "合金\n弹簧钢", "65Si2MnWA", "", "",
                "", "", "47～52HRC", "-40～250", "具有较高的强度、硬度，较60Si2Cr淬透性更好，耐高温。主要用于强度要求高和截面较大的弹簧。"
        };

        /// <summary>
        /// The two numeric fields are empty. Field 7 reaches 600, the highest upper end among these
        /// entries.
        /// </summary>
        public static string[] MaterialIntroduction41 = { "高速工具钢丝", "W18Cr4V", "YB/T 5302",
                "1～16", "", "", "47～52HRC", "-40～600",
                "具有突出的高温强度和耐磨性。主要用于制造工作温度高于500℃的弹簧。" };

        /// <summary>
        /// Returns E for a family index plus, where the family splits further, a Brand or Hard
        /// index. With isCool true, families whose grades share one value read Material_E_Cool at
        /// the family index, and families with per-grade values read a per-grade array at Brand.
        /// With isCool false only family 0 is handled. A family with no case yields 0 instead of
        /// throwing. Brand and Hard are not range-checked here, so a position past the end of a
        /// per-grade array throws IndexOutOfRangeException.
        /// </summary>
        public static double FindE(bool isCool, int Material, int Brand, int Hard)
        {
            double E;
            if (isCool)
            {
                switch (Material)
                {
                    // Families 0–3, 6, 7, 11–14 and 18 read Material_E_Cool at their own family
                    // index. They ignore Brand and Hard, so every grade in one of these families
                    // gets the same E.
                    case 0: E = Material_E_Cool[Material]; break;
                    case 1: E = Material_E_Cool[Material]; break;
                    case 2: E = Material_E_Cool[Material]; break;
                    case 3: E = Material_E_Cool[Material]; break;
                    // Families 4 and 5 read the GB24588 A and B arrays. Their lengths (eight and
                    // four) equal those of Material_Brand_GB24588A and Material_Brand_GB24588B, so
                    // Brand is a position in those brand lists.
                    case 4: E = Material_E_GB24588_A[Brand]; break;
                    case 5: E = Material_E_GB24588_B[Brand]; break;
                    case 6: E = Material_E_Cool[Material]; break;
                    case 7: E = Material_E_Cool[Material]; break;
                    // Families 8, 9 and 10 also take per-grade values by Brand. Their slots in
                    // Material_E_Cool hold 0, and FindE never reads those slots.
                    case 8: E = Material_E_GJB3320[Brand]; break;
                    case 9: E = Material_E_YS571[Brand]; break;
                    case 10: E = Material_E_GB21652_常用[Brand]; break;
                    case 11: E = Material_E_Cool[Material]; break;
                    case 12: E = Material_E_Cool[Material]; break;
                    case 13: E = Material_E_Cool[Material]; break;
                    case 14: E = Material_E_Cool[Material]; break;
                    // For families 15–17, Brand indexes arrays sized to their brand lists: five
                    // entries for G4314, seventeen for H3260 and twenty for H3270.
                    case 15: E = Material_E_JIS_G4314[Brand]; break;
                    case 16: E = Material_E_JIS_H3260[Brand]; break;
                    case 17: E = Material_E_JIS_H3270[Brand]; break;
                    case 18: E = Material_E_Cool[Material]; break;
                    case 19:
                        // Alloy-wire Brands 4 and 5 keep one E per Hard position in arrays of
                        // their own (six and four entries). That is why Material_E_AlloyWire holds
                        // 0 at those two positions. Every other brand reads Material_E_AlloyWire
                        // by Brand and ignores Hard.
                        if (4 == Brand) { E = Material_E_AlloyWire_InconelX750[Hard]; }
                        else if (5 == Brand) { E = Material_E_AlloyWire_Nimonic90[Hard]; }
                        else { E = Material_E_AlloyWire[Brand]; }
                        break;
                    // Any family outside 0–19, negatives included, lands here. A 0 result
                    // therefore means the selection is not covered, not that E is zero.
                    default: E = 0; break;
                }
            }
            else
            {
                // When isCool is false only family 0 is defined. It reads the single
                // Material_E_Hot entry, Brand and Hard are ignored, and every other family gives
                // 0.
                switch (Material)
                {
                    case 0: E = Material_E_Hot[Material]; break;
                    default: E = 0; break;
                }
            }

            return E;
        }

        /// <summary>
        /// Routes G the same way FindE routes E: same family cases, same per-grade arrays by Brand,
        /// and the same 0 for uncovered families. Unlike FindE, no family here depends on Hard.
        /// </summary>
        public static double FindG(bool isCool, int Material, int Brand)
        {
            double G;
            if (isCool)
            {
                switch (Material)
                {
                    case 0: G = Material_G_Cool[Material]; break;
                    case 1: G = Material_G_Cool[Material]; break;
                    case 2: G = Material_G_Cool[Material]; break;
                    case 3: G = Material_G_Cool[Material]; break;
                    case 4: G = Material_G_GB24588_A[Brand]; break;
                    case 5: G = Material_G_GB24588_B[Brand]; break;
                    case 6: G = Material_G_Cool[Material]; break;
                    case 7: G = Material_G_Cool[Material]; break;
                    case 8: G = Material_G_GJB3320[Brand]; break;
                    case 9: G = Material_G_YS571[Brand]; break;
                    case 10: G = Material_G_GB21652_常用[Brand]; break;
                    case 11: G = Material_G_Cool[Material]; break;
                    case 12: G = Material_G_Cool[Material]; break;
                    case 13: G = Material_G_Cool[Material]; break;
                    case 14: G = Material_G_Cool[Material]; break;
                    case 15: G = Material_G_JIS_G4314[Brand]; break;
                    case 16: G = Material_G_JIS_H3260[Brand]; break;
                    case 17: G = Material_G_JIS_H3270[Brand]; break;
                    case 18: G = Material_G_Cool[Material]; break;
                    // Alloy-wire G is read by Brand for every brand, including 4 and 5.
                    // Material_G_AlloyWire therefore has real values at the positions where
                    // Material_E_AlloyWire holds 0.
                    case 19: G = Material_G_AlloyWire[Brand]; break;
                    default: G = 0; break;
                }
            }
            else
            {
                switch (Material)
                {
                    // Only family 0 is handled when isCool is false. It reads the one
                    // Material_G_Hot entry.
                    case 0: G = Material_G_Hot[Material]; break;
                    default: G = 0; break;
                }
            }

            return G;
        }

        /// <summary>
        /// Routes Rou exactly like FindG: Material_Rou_Cool for the shared-value families,
        /// per-grade arrays by Brand for the rest, no Hard dependence, and 0 for families without a
        /// case.
        /// </summary>
        public static double FindRou(bool isCool, int Material, int Brand)
        {
            double Rou;
            if (isCool)
            {
                switch (Material)
                {
                    case 0: Rou = Material_Rou_Cool[Material]; break;
                    case 1: Rou = Material_Rou_Cool[Material]; break;
                    case 2: Rou = Material_Rou_Cool[Material]; break;
                    case 3: Rou = Material_Rou_Cool[Material]; break;
                    case 4: Rou = Material_Rou_GB24588_A[Brand]; break;
                    case 5: Rou = Material_Rou_GB24588_B[Brand]; break;
                    case 6: Rou = Material_Rou_Cool[Material]; break;
                    case 7: Rou = Material_Rou_Cool[Material]; break;
                    case 8: Rou = Material_Rou_GJB3320[Brand]; break;
                    case 9: Rou = Material_Rou_YS571[Brand]; break;
                    case 10: Rou = Material_Rou_GB21652_常用[Brand]; break;
                    case 11: Rou = Material_Rou_Cool[Material]; break;
                    case 12: Rou = Material_Rou_Cool[Material]; break;
                    case 13: Rou = Material_Rou_Cool[Material]; break;
                    case 14: Rou = Material_Rou_Cool[Material]; break;
                    case 15: Rou = Material_Rou_JIS_G4314[Brand]; break;
                    case 16: Rou = Material_Rou_JIS_H3260[Brand]; break;
                    case 17: Rou = Material_Rou_JIS_H3270[Brand]; break;
                    case 18: Rou = Material_Rou_Cool[Material]; break;
                    // Alloy-wire Rou is read by Brand across all 32 positions of
                    // Material_Rou_AlloyWire.
                    case 19: Rou = Material_Rou_AlloyWire[Brand]; break;
                    default: Rou = 0; break;
                }
            }
            else
            {
                switch (Material)
                {
                    // The isCool false branch has a single family, read from Material_Rou_Hot[0].
                    case 0: Rou = Material_Rou_Hot[Material]; break;
                    default: Rou = 0; break;
                }
            }

            return Rou;
        }

        /// <summary>
        /// Reduces a min/max pair to one number selected by flag. For min 1720 and max 1970, flags
        /// 0, 1 and 2 return 1720, 1845 and 1970. The two arguments are used in the order given, so
        /// the caller decides which one is the lower end.
        /// </summary>
        public static double Min_Middle_Max(double min, double max, int flag)
        {
            double rst;
            if (flag == 0)
            {
                rst = min;
            }
            else if (1 == flag)
            {
                // Plain midpoint of the two ends, with no rounding. For min 400 and max 520 it
                // returns 460.
                rst = (min + max) / 2;
            }
            else if (2 == flag)
            {
                rst = max;
            }
            else
            {
                // A flag outside 0–2 returns 0 instead of throwing. Every range-parsing method
                // passes through here, so a bad flag turns any range cell into 0, while
                // single-figure cells still parse normally because they never reach this method.
                rst = 0;
            }
            return rst;
        }

        /// <summary>
        /// Picks one cell from row Index of a table with one column per size and converts it to a
        /// number. Material_Rm_d lists the column sizes in ascending order. The first column whose
        /// size is at or above d and whose cell is non-blank is chosen, so there is no
        /// interpolation: a d between two sizes takes the larger one. Example: sizes {1, 2, 4, 6,
        /// 8.5}, a row starting "460～580", "420～540", "400～520", and d = 3 stop at the size-4
        /// column, giving 400, 460 or 520 for flags 0, 1 and 2.
        /// </summary>
        private static double FindRmA(ref double[] Material_Rm_d, ref string[,] Material_Rm, int Index, double d, int Rm_LMH)
        {
            // Low holds the last column index, not a lower bound, and mid ends up as the chosen
            // column. The length of the size array sets how many columns are examined, so a table
            // row may be wider than the size array but must not be narrower.
            int Low = Material_Rm_d.Length - 1, mid;
            // If d is at or above the largest size, the scan is skipped and the search starts from
            // the last column. The walk-back below then moves left to the last filled cell.
            if (d < Material_Rm_d[Low])
            {
                for (mid = 0; mid <= Low; mid++)
                {
                    // A size match on a blank cell does not stop the scan, so a d below a grade's
                    // first filled size moves right to that first filled cell. Row 0 of
                    // Material_Rm_GB4357 is blank for every size below 1.00, so any smaller d
                    // there reads the 1.00 column.
                    if (Material_Rm_d[mid] >= d)
                    {
                        string str = Material_Rm[Index, mid];
                        if (!string.IsNullOrWhiteSpace(str))
                        {
                            break;
                        }
                    }
                }
                // If the loop finishes without a break, mid equals Low + 1, one past the end.
                // Clamping it to Low hands the case to the walk-back, so a d above a grade's last
                // filled size reads that last filled cell. Row 0 of Material_Rm_GB4357 with d = 12
                // passes the blank 12.00, 12.50 and 13 cells, clamps, then steps back to the 10.00
                // column and its "1060～1230".
                mid = mid > Low ? Low : mid;
            }
            else { mid = Low; }
            // Steps left past blank cells from the chosen column. The row must have a filled cell
            // at or before that column; otherwise mid would reach -1 and the array access would
            // throw.
            while (string.IsNullOrWhiteSpace(Material_Rm[Index, mid])) { mid--; }
            string str1 = Material_Rm[Index, mid];

            // Ranges must use the full-width '～'. An ASCII '~' is not found here, so the whole
            // text goes to double.Parse as one number and fails with FormatException.
            int index = str1.IndexOf('～');
            if (index != -1)
            {
                // The text before '～' becomes min and the text after it max. Both are parsed with
                // double.Parse, so they follow the current culture's number format. Min_Middle_Max
                // then reduces them using Rm_LMH.
                double min = double.Parse(str1.Substring(0, index));
                double max = double.Parse(str1.Substring(index + 1, str1.Length - index - 1));
                return Min_Middle_Max(min, max, Rm_LMH);
            }

            // A cell without '～' is a single figure and is returned exactly as parsed; Rm_LMH has
            // no effect on it.
            return double.Parse(str1);
        }

        /// <summary>
        /// Same first-size-at-or-above-d rule as FindRmA, for a one-dimensional value array where
        /// each grade has its own size array. Both arrays are read at the same position, so they
        /// must line up entry for entry, and the value array must be at least as long as the size
        /// array. Example: the Material_Rm_d_LM_Q320501SGSZ_70KD sizes start 0.8, 1.3, 1.4, 1.6, so
        /// d = 1.5 reads position 3, "2080～2210", which gives 2145 with flag 1.
        /// </summary>
        private static double FindRmB(ref double[] Material_Rm_d, ref string[] Material_Rm, double d, int Rm_LMH)
        {
            int Low = Material_Rm_d.Length - 1, mid;
            if (d < Material_Rm_d[Low])
            {
                for (mid = 0; mid <= Low; mid++)
                {
                    if (Material_Rm_d[mid] >= d)
                    {
                        string str = Material_Rm[mid];
                        if (!string.IsNullOrWhiteSpace(str))
                        {
                            break;
                        }
                    }
                }
                mid = mid > Low ? Low : mid;
            }
            else { mid = Low; }
            // Same walk-back as in FindRmA: a blank value at the chosen position steps left to the
            // nearest filled one.
            while (string.IsNullOrWhiteSpace(Material_Rm[mid])) { mid--; }
            string str1 = Material_Rm[mid];

            int index = str1.IndexOf('～');
            if (index != -1)
            {
                double min = double.Parse(str1.Substring(0, index));
                double max = double.Parse(str1.Substring(index + 1, str1.Length - index - 1));
                return Min_Middle_Max(min, max, Rm_LMH);
            }

            return double.Parse(str1);
        }

        /// <summary>
        /// Reads one cell of a two-dimensional table at row Low and column Col, with no size
        /// search, then parses it the way FindRmA does. Unlike FindRmA it does not skip blank
        /// cells. A blank cell reaches double.Parse, which throws FormatException on an empty
        /// string, so Col must name a filled cell of that row.
        /// </summary>
        private static double FindRmC(ref string[,] Material_Rm, int Low, int Col, int Rm_LMH)
        {
            // A negative row returns 0 without reading the table.
            if (Low < 0 || Low >= Material_Rm.Length) { return 0; }

            string str1 = Material_Rm[Low, Col];

            int index = str1.IndexOf('～');
            if (index != -1)
            {
                double min = double.Parse(str1.Substring(0, index));
                double max = double.Parse(str1.Substring(index + 1, str1.Length - index - 1));
                return Min_Middle_Max(min, max, Rm_LMH);
            }

            return double.Parse(str1);
        }

        /// <summary>
        /// One-dimensional counterpart of FindRmC. Index selects an entry, and an Index outside the
        /// array returns 0 because both ends are checked against Length. The entry is parsed as a
        /// single figure or as a '～' range reduced by Rm_LMH. A blank entry throws from
        /// double.Parse.
        /// </summary>
        private static double FindRmD(ref string[] Material_Rm, int Index, int Rm_LMH)
        {
            if (Index < 0 || Index >= Material_Rm.Length) { return 0; }

            string str1 = Material_Rm[Index];

            int index = str1.IndexOf('～');
            if (index != -1)
            {
                double min = double.Parse(str1.Substring(0, index));
                double max = double.Parse(str1.Substring(index + 1, str1.Length - index - 1));
                return Min_Middle_Max(min, max, Rm_LMH);
            }

            return double.Parse(str1);
        }

        /// <summary>
        /// Returns one Rm value for a selection. Material picks the family; Brand usually picks a
        /// table row or a per-grade array; Hard picks a row, column or array position in the
        /// families that have one; d is used only where a table is laid out by size. Rm_LMH is
        /// forwarded to Min_Middle_Max for range cells. A family or brand without a case yields 0.
        /// When isCool is false, Material, Hard and d are ignored and Brand indexes
        /// Material_Rm_GB1222.
        /// </summary>
        public static double FindRm(bool isCool, int Material, int Brand, int Hard, double d, int Rm_LMH)
        {
            // Runs before isCool is tested, so a negative family gives 0 on both branches.
            if (Material < 0) { return 0; }

            double Rm;
            if (isCool)
            {
                switch (Material)
                {
                    // Family 0 has one table row per entry of Material_Brand_GB4357, so Brand is
                    // the row number and d chooses the column.
                    case 0: Rm = FindRmA(ref Material_Rm_d_GB4357, ref Material_Rm_GB4357, Brand, d, Rm_LMH); break;
                    // Family 1 follows the same pattern with Material_Rm_YB5311. Its row 2 is
                    // blank below the size-1 column, so a small d with Brand 2 reads that column.
                    case 1: Rm = FindRmA(ref Material_Rm_d_YB5311, ref Material_Rm_YB5311, Brand, d, Rm_LMH); break;
                    case 2:
                        #region
                        // Family 2 spreads its fourteen brands over two tables. Brands 0–3 and 4–7
                        // both read rows 0–3 of the 静中 table, so each of Brands 4–7 returns the
                        // same value as Brand − 4. Brands 8 and 9 read rows 4 and 5, which are
                        // filled only for sizes from 9 up. Brands 10–13 read rows 0–3 of the 高
                        // table, whose size array stops at 10.
                        switch (Brand)
                        {
                            // Example: d = 2.2 with Brand 0 passes size 2, stops at 2.5 and reads
                            // "1670～1820", which gives 1820 with flag 2.
                            case 0: Rm = FindRmA(ref Material_Rm_d_GB18983_静中, ref Material_Rm_GB18983_静中, 0, d, Rm_LMH); break;
                            case 1: Rm = FindRmA(ref Material_Rm_d_GB18983_静中, ref Material_Rm_GB18983_静中, 1, d, Rm_LMH); break;
                            case 2: Rm = FindRmA(ref Material_Rm_d_GB18983_静中, ref Material_Rm_GB18983_静中, 2, d, Rm_LMH); break;
                            case 3: Rm = FindRmA(ref Material_Rm_d_GB18983_静中, ref Material_Rm_GB18983_静中, 3, d, Rm_LMH); break;
                            case 4: Rm = FindRmA(ref Material_Rm_d_GB18983_静中, ref Material_Rm_GB18983_静中, 0, d, Rm_LMH); break;
                            case 5: Rm = FindRmA(ref Material_Rm_d_GB18983_静中, ref Material_Rm_GB18983_静中, 1, d, Rm_LMH); break;
                            case 6: Rm = FindRmA(ref Material_Rm_d_GB18983_静中, ref Material_Rm_GB18983_静中, 2, d, Rm_LMH); break;
                            case 7: Rm = FindRmA(ref Material_Rm_d_GB18983_静中, ref Material_Rm_GB18983_静中, 3, d, Rm_LMH); break;
                            case 8: Rm = FindRmA(ref Material_Rm_d_GB18983_静中, ref Material_Rm_GB18983_静中, 4, d, Rm_LMH); break;
                            case 9: Rm = FindRmA(ref Material_Rm_d_GB18983_静中, ref Material_Rm_GB18983_静中, 5, d, Rm_LMH); break;
                            case 10: Rm = FindRmA(ref Material_Rm_d_GB18983_高, ref Material_Rm_GB18983_高, 0, d, Rm_LMH); break;
                            case 11: Rm = FindRmA(ref Material_Rm_d_GB18983_高, ref Material_Rm_GB18983_高, 1, d, Rm_LMH); break;
                            case 12: Rm = FindRmA(ref Material_Rm_d_GB18983_高, ref Material_Rm_GB18983_高, 2, d, Rm_LMH); break;
                            case 13: Rm = FindRmA(ref Material_Rm_d_GB18983_高, ref Material_Rm_GB18983_高, 3, d, Rm_LMH); break;
                            // A Brand outside 0–13 gives 0 for family 2.
                            default: Rm = 0; break;
                        }
                        break;
                    #endregion
                    // Family 3 ignores both Brand and d. The fixed 0.1 equals the first size in
                    // Material_Rm_d_YB5311, so FindRmA breaks at column 0, the only column of the
                    // 1×1 Material_Rm_YB5318 table, and always parses "1420～1780".
                    case 3: Rm = FindRmA(ref Material_Rm_d_YB5311, ref Material_Rm_YB5318, 0, 0.1, Rm_LMH); break;
                    case 4:
                        #region
                        // Family 4: Brand 6 reads its own single-row table. Brand 7 reads a
                        // two-row table with Hard as the row; its sizes jump from 3.8 to 12, so
                        // any d between those reads the size-12 column. Every other Brand shares
                        // row 0 of the A/B table and therefore gets the same value.
                        if (Brand == 6) { Rm = FindRmA(ref Material_Rm_d_GB24588_12Cr18Mn12Ni2N, ref Material_Rm_GB24588_12Cr18Mn12Ni2N, 0, d, Rm_LMH); }
                        else if (Brand == 7) { Rm = FindRmA(ref Material_Rm_d_GB24588_04Cr12Ni8Cu2TiNb, ref Material_Rm_GB24588_04Cr12Ni8Cu2TiNb, Hard, d, Rm_LMH); }
                        else { Rm = FindRmA(ref Material_Rm_d_GB24588_A_B, ref Material_Rm_GB24588_A_B, 0, d, Rm_LMH); }
                        break;
                    #endregion
                    // Family 5 reads row 1 of the shared A/B table for every Brand, so Brand does
                    // not change the result. That row is filled one column further, up to size 12,
                    // than row 0.
                    case 5: Rm = FindRmA(ref Material_Rm_d_GB24588_A_B, ref Material_Rm_GB24588_A_B, 1, d, Rm_LMH); break;
                    // Family 6 uses Hard as the row of a two-row table. Row 0 holds single
                    // figures, returned unchanged whatever Rm_LMH is; row 1 holds ranges.
                    case 6: Rm = FindRmA(ref Material_Rm_d_GB24588_C, ref Material_Rm_GB24588_C, Hard, d, Rm_LMH); break;
                    // Family 7 has a single row, so Brand and Hard are ignored.
                    case 7: Rm = FindRmA(ref Material_Rm_d_GB24588_D, ref Material_Rm_GB24588_D, 0, d, Rm_LMH); break;
                    case 8:
                        #region
                        // Family 8 maps six brands onto eight rows. Brands 0 and 1 take rows 0 and
                        // 1. Brands 2 and 3 take two rows each, chosen by Hard 0 or 1 (rows 2–3
                        // and 4–5). Brands 4 and 5 take rows 6 and 7. For Brands 2 and 3, Hard
                        // must therefore be 0 or 1.
                        switch (Brand)
                        {
                            case 0: Rm = FindRmA(ref Material_Rm_d_GJB3320, ref Material_Rm_GJB3320, 0, d, Rm_LMH); break;
                            case 1: Rm = FindRmA(ref Material_Rm_d_GJB3320, ref Material_Rm_GJB3320, 1, d, Rm_LMH); break;
                            case 2: Rm = FindRmA(ref Material_Rm_d_GJB3320, ref Material_Rm_GJB3320, 2 + Hard, d, Rm_LMH); break;
                            case 3: Rm = FindRmA(ref Material_Rm_d_GJB3320, ref Material_Rm_GJB3320, 4 + Hard, d, Rm_LMH); break;
                            case 4: Rm = FindRmA(ref Material_Rm_d_GJB3320, ref Material_Rm_GJB3320, 6, d, Rm_LMH); break;
                            case 5: Rm = FindRmA(ref Material_Rm_d_GJB3320, ref Material_Rm_GJB3320, 7, d, Rm_LMH); break;
                            default: Rm = 0; break;
                        }
                        break;
                    #endregion
                    case 9:
                        #region
                        {
                            // Family 9 ignores Brand and d. Hard indexes Material_Rm_YS571
                            // directly, and the range is split and returned here, without going
                            // through Rm. Every entry contains '～'; an entry without it would make
                            // Substring(0, -1) throw ArgumentOutOfRangeException. Hard 4 reads
                            // "915～1140", which gives 1027.5 with flag 1.
                            string str = Material_Rm_YS571[Hard];
                            int index = str.IndexOf('～');
                            double min = double.Parse(str.Substring(0, index));
                            double max = double.Parse(str.Substring(index + 1, str.Length - index - 1));
                            return Min_Middle_Max(min, max, Rm_LMH);
                        }

                    #endregion
                    case 10:
                        #region
                        // Family 10 picks both the size array and the row from Brand and Hard, so
                        // each temper is scanned over its own size span. For Brand 0, Hard 0 scans
                        // four sizes {1, 8.5, 13, 18} of a seven-column row, Hard 1 scans all
                        // seven sizes, and higher Hard values scan five sizes up to 8.5.
                        switch (Brand)
                        {
                            case 0:
                                if (Hard == 0) { Rm = FindRmA(ref Material_Rm_d_GB21652_18_A, ref Material_Rm_GB21652_QSi3_1, Hard, d, Rm_LMH); }
                                else if (Hard == 1) { Rm = FindRmA(ref Material_Rm_d_GB21652_18_B, ref Material_Rm_GB21652_QSi3_1, Hard, d, Rm_LMH); }
                                else { Rm = FindRmA(ref Material_Rm_d_GB21652_8_5_B, ref Material_Rm_GB21652_QSi3_1, Hard, d, Rm_LMH); }
                                break;
                            case 1:
                                // For Brand 1, Hard 0 scans only sizes 1 and 8.5, and Hard 4 scans
                                // {1, 2, 4, 6}, so the blank fifth cell of row 4 is never reached.
                                // Other Hard values scan five sizes. Hard 1 with d = 3 stops at
                                // size 4 and reads "400～520", which gives 460 with flag 1.
                                if (Hard == 0) { Rm = FindRmA(ref Material_Rm_d_GB21652_8_5_A, ref Material_Rm_GB21652_QSn4_3, Hard, d, Rm_LMH); }
                                else if (Hard == 4) { Rm = FindRmA(ref Material_Rm_d_GB21652_6, ref Material_Rm_GB21652_QSn4_3, Hard, d, Rm_LMH); }
                                else { Rm = FindRmA(ref Material_Rm_d_GB21652_8_5_B, ref Material_Rm_GB21652_QSn4_3, Hard, d, Rm_LMH); }
                                break;
                            case 2:
                                // Brands 2, 3 and 4 read the same table with the same size arrays,
                                // so they return identical values for equal Hard and d. Hard 0
                                // uses only two sizes because row 0 has just two filled cells.
                                if (Hard == 0) { Rm = FindRmA(ref Material_Rm_d_GB21652_8_5_A, ref Material_Rm_GB21652_锡青铜, Hard, d, Rm_LMH); }
                                else { Rm = FindRmA(ref Material_Rm_d_GB21652_8_5_B, ref Material_Rm_GB21652_锡青铜, Hard, d, Rm_LMH); }
                                break;
                            case 3:
                                if (Hard == 0) { Rm = FindRmA(ref Material_Rm_d_GB21652_8_5_A, ref Material_Rm_GB21652_锡青铜, Hard, d, Rm_LMH); }
                                else { Rm = FindRmA(ref Material_Rm_d_GB21652_8_5_B, ref Material_Rm_GB21652_锡青铜, Hard, d, Rm_LMH); }
                                break;
                            case 4:
                                if (Hard == 0) { Rm = FindRmA(ref Material_Rm_d_GB21652_8_5_A, ref Material_Rm_GB21652_锡青铜, Hard, d, Rm_LMH); }
                                else { Rm = FindRmA(ref Material_Rm_d_GB21652_8_5_B, ref Material_Rm_GB21652_锡青铜, Hard, d, Rm_LMH); }
                                break;
                            default: Rm = 0; break;
                        }
                        break;
                    #endregion
                    // Families 11–15 use Brand as the row of one table each, and d chooses the
                    // column. Blank cells at either end of a row fall back to the nearest filled
                    // cell as FindRmA describes.
                    case 11: Rm = FindRmA(ref Material_Rm_d_JIS_G3521, ref Material_Rm_JIS_G3521, Brand, d, Rm_LMH); break;
                    case 12: Rm = FindRmA(ref Material_Rm_d_JIS_G3522, ref Material_Rm_JIS_G3522, Brand, d, Rm_LMH); break;
                    case 13: Rm = FindRmA(ref Material_Rm_d_JIS_G3560, ref Material_Rm_JIS_G3560, Brand, d, Rm_LMH); break;
                    case 14: Rm = FindRmA(ref Material_Rm_d_JIS_G3561, ref Material_Rm_JIS_G3561, Brand, d, Rm_LMH); break;
                    case 15: Rm = FindRmA(ref Material_Rm_d_JIS_G4314, ref Material_Rm_JIS_G4314, Brand, d, Rm_LMH); break;
                    case 16:
                        #region
                        {
                            // The size array depends on Hard, so it is first put in a local
                            // variable, which the ref parameter requires. The placeholder {0, 0}
                            // remains only when Hard is not 0, 1 or 2.
                            double[] Material_Rm_d = { 0, 0 };
                            // Hard 0, 1 and 2 select size arrays {2, 20}, {12, 20} and {10, 20},
                            // the two columns of the shared three-row table.
                            switch (Hard)
                            {
                                case 0: Material_Rm_d = Material_Rm_d_JIS_H3260_2_20; break;
                                case 1: Material_Rm_d = Material_Rm_d_JIS_H3260_12_20; break;
                                case 2: Material_Rm_d = Material_Rm_d_JIS_H3260_10_20; break;
                            }
                            switch (Brand)
                            {
                                // Brands 0–3 all read the same table with Hard as the row, so they
                                // return the same value for equal Hard and d. Hard 1 with d = 15
                                // uses sizes {12, 20}, reads column 1, "245～365", and gives 245
                                // with flag 0.
                                case 0: Rm = FindRmA(ref Material_Rm_d, ref Material_Rm_JIS_H3260_C1020W, Hard, d, Rm_LMH); break;
                                case 1: Rm = FindRmA(ref Material_Rm_d, ref Material_Rm_JIS_H3260_C1020W, Hard, d, Rm_LMH); break;
                                case 2: Rm = FindRmA(ref Material_Rm_d, ref Material_Rm_JIS_H3260_C1020W, Hard, d, Rm_LMH); break;
                                case 3: Rm = FindRmA(ref Material_Rm_d, ref Material_Rm_JIS_H3260_C1020W, Hard, d, Rm_LMH); break;
                                // Brands 4–16 have one entry per Hard position and no size
                                // dependence, so d is ignored. A Hard past the end of the brand's
                                // array returns 0 through FindRmD.
                                case 4: Rm = FindRmD(ref Material_Rm_JIS_H3260_C2100W, Hard, Rm_LMH); break;
                                case 5: Rm = FindRmD(ref Material_Rm_JIS_H3260_C2200W, Hard, Rm_LMH); break;
                                case 6: Rm = FindRmD(ref Material_Rm_JIS_H3260_C2300W, Hard, Rm_LMH); break;
                                case 7: Rm = FindRmD(ref Material_Rm_JIS_H3260_C2400W, Hard, Rm_LMH); break;
                                case 8: Rm = FindRmD(ref Material_Rm_JIS_H3260_C2600W, Hard, Rm_LMH); break;
                                case 9: Rm = FindRmD(ref Material_Rm_JIS_H3260_C2700W, Hard, Rm_LMH); break;
                                case 10: Rm = FindRmD(ref Material_Rm_JIS_H3260_C2720W, Hard, Rm_LMH); break;
                                case 11: Rm = FindRmD(ref Material_Rm_JIS_H3260_C2800W, Hard, Rm_LMH); break;
                                case 12: Rm = FindRmD(ref Material_Rm_JIS_H3260_C3501W, Hard, Rm_LMH); break;
                                case 13: Rm = FindRmD(ref Material_Rm_JIS_H3260_C3601W, Hard, Rm_LMH); break;
                                case 14: Rm = FindRmD(ref Material_Rm_JIS_H3260_C3602W, Hard, Rm_LMH); break;
                                case 15: Rm = FindRmD(ref Material_Rm_JIS_H3260_C3603W, Hard, Rm_LMH); break;
                                case 16: Rm = FindRmD(ref Material_Rm_JIS_H3260_C3604W, Hard, Rm_LMH); break;
                                default: Rm = 0; break;
                            }
                        }
                        break;
                    #endregion
                    case 17:
                        #region
                        // Family 17 splits by Brand: 0–9 read one-dimensional arrays by Hard, and
                        // 10–19 read size tables with Hard as the row.
                        switch (Brand)
                        {
                            // Brands 0–9 have no size lookup; an out-of-range Hard gives 0.
                            case 0: Rm = FindRmD(ref Material_Rm_JIS_H3270_C1720W, Hard, Rm_LMH); break;
                            case 1: Rm = FindRmD(ref Material_Rm_JIS_H3270_C5071W, Hard, Rm_LMH); break;
                            case 2: Rm = FindRmD(ref Material_Rm_JIS_H3270_C5111W, Hard, Rm_LMH); break;
                            case 3: Rm = FindRmD(ref Material_Rm_JIS_H3270_C5102W, Hard, Rm_LMH); break;
                            case 4: Rm = FindRmD(ref Material_Rm_JIS_H3270_C5191W, Hard, Rm_LMH); break;
                            case 5: Rm = FindRmD(ref Material_Rm_JIS_H3270_C5212W, Hard, Rm_LMH); break;
                            case 6: Rm = FindRmD(ref Material_Rm_JIS_H3270_C7451W, Hard, Rm_LMH); break;
                            case 7: Rm = FindRmD(ref Material_Rm_JIS_H3270_C7521W, Hard, Rm_LMH); break;
                            case 8: Rm = FindRmD(ref Material_Rm_JIS_H3270_C7541W, Hard, Rm_LMH); break;
                            case 9: Rm = FindRmD(ref Material_Rm_JIS_H3270_C7701W, Hard, Rm_LMH); break;
                            // Brands 10–19 use one of four size arrays for the columns. Brand 13
                            // with Hard 1 and d = 20 scans {6, 13, 25, 50}, stops at 25 and reads
                            // "540".
                            case 10: Rm = FindRmA(ref Material_Rm_d_JIS_H3270_35, ref Material_Rm_JIS_H3270_C1720B, Hard, d, Rm_LMH); break;
                            case 11: Rm = FindRmA(ref Material_Rm_d_JIS_H3270_50A, ref Material_Rm_JIS_H3270_C5111B, Hard, d, Rm_LMH); break;
                            case 12: Rm = FindRmA(ref Material_Rm_d_JIS_H3270_50A, ref Material_Rm_JIS_H3270_C5102B, Hard, d, Rm_LMH); break;
                            case 13: Rm = FindRmA(ref Material_Rm_d_JIS_H3270_50A, ref Material_Rm_JIS_H3270_C5191B, Hard, d, Rm_LMH); break;
                            case 14: Rm = FindRmA(ref Material_Rm_d_JIS_H3270_50A, ref Material_Rm_JIS_H3270_C5212B, Hard, d, Rm_LMH); break;
                            case 15: Rm = FindRmA(ref Material_Rm_d_JIS_H3270_100, ref Material_Rm_JIS_H3270_C5341B, Hard, d, Rm_LMH); break;
                            // Row 0 of the tables for Brands 16–18 is blank in the last two
                            // columns, so with Hard 0 any d above 13 falls back to the size-13
                            // column.
                            case 16: Rm = FindRmA(ref Material_Rm_d_JIS_H3270_50A, ref Material_Rm_JIS_H3270_C7521B, Hard, d, Rm_LMH); break;
                            case 17: Rm = FindRmA(ref Material_Rm_d_JIS_H3270_50A, ref Material_Rm_JIS_H3270_C7541B, Hard, d, Rm_LMH); break;
                            case 18: Rm = FindRmA(ref Material_Rm_d_JIS_H3270_50A, ref Material_Rm_JIS_H3270_C7701B, Hard, d, Rm_LMH); break;
                            case 19: Rm = FindRmA(ref Material_Rm_d_JIS_H3270_50B, ref Material_Rm_JIS_H3270_C7941B, Hard, d, Rm_LMH); break;
                            default: Rm = 0; break;
                        }
                        break;
                    #endregion
                    case 18:
                        #region
                        // Family 18 gives each grade its own size array and value array, so
                        // FindRmB is used and Hard plays no part. A Brand outside 0–14 gives 0.
                        switch (Brand)
                        {
                            case 0: Rm = FindRmB(ref Material_Rm_d_LM_Q320501SGSZ_OTEVA91SC, ref Material_Rm_LM_Q320501SGSZ_OTEVA91SC, d, Rm_LMH); break;
                            case 1: Rm = FindRmB(ref Material_Rm_d_LM_Q320501SGSZ_OTEVA90SC, ref Material_Rm_LM_Q320501SGSZ_OTEVA90SC, d, Rm_LMH); break;
                            case 2: Rm = FindRmB(ref Material_Rm_d_LM_Q320501SGSZ_OTEVA76SC, ref Material_Rm_LM_Q320501SGSZ_OTEVA76SC, d, Rm_LMH); break;
                            case 3: Rm = FindRmB(ref Material_Rm_d_LM_Q320501SGSZ_OTEVA75SC, ref Material_Rm_LM_Q320501SGSZ_OTEVA75SC, d, Rm_LMH); break;
                            case 4: Rm = FindRmB(ref Material_Rm_d_LM_Q320501SGSZ_OTEVA70SC, ref Material_Rm_LM_Q320501SGSZ_OTEVA70SC, d, Rm_LMH); break;
                            case 5: Rm = FindRmB(ref Material_Rm_d_LM_Q320501SGSZ_SWOSC_VHV, ref Material_Rm_LM_Q320501SGSZ_SWOSC_VHV, d, Rm_LMH); break;
                            case 6: Rm = FindRmB(ref Material_Rm_d_LM_Q320501SGSZ_SWOSC_V, ref Material_Rm_LM_Q320501SGSZ_SWOSC_V, d, Rm_LMH); break;
                            case 7: Rm = FindRmB(ref Material_Rm_d_LM_Q320501SGSZ_75KDH, ref Material_Rm_LM_Q320501SGSZ_75KDH, d, Rm_LMH); break;
                            case 8: Rm = FindRmB(ref Material_Rm_d_LM_Q320501SGSZ_75KD, ref Material_Rm_LM_Q320501SGSZ_75KD, d, Rm_LMH); break;
                            case 9: Rm = FindRmB(ref Material_Rm_d_LM_Q320501SGSZ_70KD, ref Material_Rm_LM_Q320501SGSZ_70KD, d, Rm_LMH); break;
                            case 10: Rm = FindRmB(ref Material_Rm_d_LM_Q320501SGSZ_STATO75, ref Material_Rm_LM_Q320501SGSZ_STATO75, d, Rm_LMH); break;
                            case 11: Rm = FindRmB(ref Material_Rm_d_LM_Q320501SGSZ_STATO70, ref Material_Rm_LM_Q320501SGSZ_STATO70, d, Rm_LMH); break;
                            case 12: Rm = FindRmB(ref Material_Rm_d_LM_Q320501SGSZ_GARBAFLEX91, ref Material_Rm_LM_Q320501SGSZ_GARBAFLEX91, d, Rm_LMH); break;
                            case 13: Rm = FindRmB(ref Material_Rm_d_LM_Q320501SGSZ_GARBAFLEX75, ref Material_Rm_LM_Q320501SGSZ_GARBAFLEX75, d, Rm_LMH); break;
                            case 14: Rm = FindRmB(ref Material_Rm_d_LM_Q320501SGSZ_GARBAFLEX70, ref Material_Rm_LM_Q320501SGSZ_GARBAFLEX70, d, Rm_LMH); break;
                            default: Rm = 0; break;
                        }
                        break;
                    #endregion
                    case 19:
                        #region AlloyWire
                        // Family 19 never uses d. Most brands read a per-Hard array through
                        // FindRmD, and Hard past that array's end gives 0.
                        switch (Brand)
                        {
                            case 0: Rm = FindRmD(ref Material_Rm_AlloyWire_Inconel600, Hard, Rm_LMH); break;
                            case 1: Rm = FindRmD(ref Material_Rm_AlloyWire_Inconel601, Hard, Rm_LMH); break;
                            case 2: Rm = FindRmD(ref Material_Rm_AlloyWire_Inconel625, Hard, Rm_LMH); break;
                            case 3: Rm = FindRmD(ref Material_Rm_AlloyWire_Inconel718, Hard, Rm_LMH); break;
                            case 4: Rm = FindRmD(ref Material_Rm_AlloyWire_InconelX750, Hard, Rm_LMH); break;
                            case 5: Rm = FindRmD(ref Material_Rm_AlloyWire_Nimonic90, Hard, Rm_LMH); break;
                            // Brands 6–11 share one six-row table: Brand − 6 gives the row and
                            // Hard the column, 0 or 1. Brand 8 with Hard 1, for example, reads row
                            // 2, column 1.
                            case 6: Rm = FindRmC(ref Material_Rm_AlloyWire_Hastelloy, Brand - 6, Hard, Rm_LMH); break;
                            case 7: Rm = FindRmC(ref Material_Rm_AlloyWire_Hastelloy, Brand - 6, Hard, Rm_LMH); break;
                            case 8: Rm = FindRmC(ref Material_Rm_AlloyWire_Hastelloy, Brand - 6, Hard, Rm_LMH); break;
                            case 9: Rm = FindRmC(ref Material_Rm_AlloyWire_Hastelloy, Brand - 6, Hard, Rm_LMH); break;
                            case 10: Rm = FindRmC(ref Material_Rm_AlloyWire_Hastelloy, Brand - 6, Hard, Rm_LMH); break;
                            case 11: Rm = FindRmC(ref Material_Rm_AlloyWire_Hastelloy, Brand - 6, Hard, Rm_LMH); break;
                            // Brands 12 and 13 read the same array, so they return the same value
                            // for equal Hard.
                            case 12: Rm = FindRmD(ref Material_Rm_AlloyWire_Phynox, Hard, Rm_LMH); break;
                            case 13: Rm = FindRmD(ref Material_Rm_AlloyWire_Phynox, Hard, Rm_LMH); break;
                            case 14: Rm = FindRmD(ref Material_Rm_AlloyWire_Rene41, Hard, Rm_LMH); break;
                            case 15: Rm = FindRmD(ref Material_Rm_AlloyWire_Waspaloy, Hard, Rm_LMH); break;
                            case 16: Rm = FindRmD(ref Material_Rm_AlloyWire_NiSpanC902, Hard, Rm_LMH); break;
                            case 17: Rm = FindRmD(ref Material_Rm_AlloyWire_BerylliumCopperCB101, Hard, Rm_LMH); break;
                            case 18: Rm = FindRmD(ref Material_Rm_AlloyWire_TitaniumGrade5, Hard, Rm_LMH); break;
                            case 19: Rm = FindRmD(ref Material_Rm_AlloyWire_MonelK500, Hard, Rm_LMH); break;
                            // Brands 20–31 share a twelve-row table, with row Brand − 20 and
                            // column Hard. Brand 25 with Hard 1 reads row 5, "1600～2200", which
                            // gives 1900 with flag 1.
                            case 20: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                            case 21: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                            case 22: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                            case 23: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                            case 24: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                            case 25: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                            case 26: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                            case 27: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                            case 28: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                            case 29: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                            case 30: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                            case 31: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                            default: Rm = 0; break;
                        }
                        break;
                    #endregion
                    // A family outside 0–19 gives 0.
                    default: Rm = 0; break;
                }
            }
            else
            {
                // Brand indexes Material_Rm_GB1222, whose entries are all single figures, so the
                // flag 0 passed here has no effect on the result.
                Rm = FindRmD(ref Material_Rm_GB1222, Brand, 0);
            }

            return Rm;
        }

        /// <summary>
        /// Returns a coefficient, not a stress. Each cell is written as a factor followed by σb,
        /// and the suffix is stripped before parsing, so the caller multiplies the result by an Rm
        /// of its own. SpringType "CS" and "ES" read the CS table and "TS" reads the TS table.
        /// subType selects the row (0–3) and the family the column. Any other SpringType returns -1
        /// before anything is parsed.
        /// </summary>
        public static double FindTaoP(bool isCool, string SpringType, int subType, int Material, int Brand, int TaoP_LMH)
        {
            // A negative family returns 0 before SpringType is examined, so such a call never
            // returns -1.
            if (Material < 0) { return 0; }

            string str;
            if (isCool)
            {
                // Family 19 has no usable column, since column 19 is blank in both tables, so it
                // borrows one. Brand 17 uses column 9, Brands 20–31 use column 4, and every other
                // brand uses column 0. The reassignment changes only this call's copy of Material.
                if (Material == 19)
                {
                    if (Brand == 17) { Material = 9; }
                    else if (20 <= Brand && Brand <= 31) { Material = 4; }
                    else { Material = 0; }
                }

                // Matching is exact and case-sensitive, because a C# switch on a string compares
                // by ordinal equality; "cs" falls to the default and returns -1.
                switch (SpringType)
                {
                    case "CS": str = Material_CS_Tao_Cool[subType, Material]; break;
                    case "ES": str = Material_CS_Tao_Cool[subType, Material]; break;
                    case "TS": str = Material_TS_Tao_Cool[subType, Material]; break;
                    default: return -1;
                }
            }
            else
            {
                switch (SpringType)
                {
                    // With isCool false the family is not used: subType indexes the four-entry hot
                    // arrays, and "ES" again shares the CS values.
                    case "CS": str = Material_CS_Tao_Hot[subType]; break;
                    case "ES": str = Material_CS_Tao_Hot[subType]; break;
                    case "TS": str = Material_TS_Tao_Hot[subType]; break;
                    default: return -1;
                }
            }

            // Removes σb and both ASCII and full-width parentheses. "(0.38～0.45)σb" becomes
            // "0.38～0.45" and "0.5σb" becomes "0.5". A blank cell would become "", which
            // double.Parse rejects.
            str = str.Replace("σb", "").Replace("(", "").Replace(")", "").Replace("（", "").Replace("）", "");

            double TaoP;
            int index = str.IndexOf('～');
            if (index != -1)
            {
                // Example: family 0, CS, subType 2 parses 0.38 and 0.45, returned as 0.38, 0.415
                // or 0.45 for flags 0, 1 and 2.
                double min = double.Parse(str.Substring(0, index));
                double max = double.Parse(str.Substring(index + 1, str.Length - index - 1));
                TaoP = Min_Middle_Max(min, max, TaoP_LMH);
            }
            else
            {
                TaoP = double.Parse(str);
            }

            // ES reuses the CS coefficient scaled by 0.8 after the range has been reduced, so a CS
            // value of 0.5 becomes 0.4.
            if (SpringType == "ES") { TaoP *= 0.8; }
            return TaoP;
        }

        /// <summary>
        /// Always reads row 0 of the coefficient tables through FindTaoP, then scales by 0.9 when d
        /// is below 1. Family 0 with CS gives 0.5, or 0.45 when d = 0.8. The -1 that FindTaoP
        /// returns for an unknown SpringType is scaled as well, to -0.9 when d &lt; 1.
        /// </summary>
        public static double FindTaoS(bool isCool, string SpringType, int Material, int Brand, double d, int TaoP_LMH)
        {
            double TaoP = FindTaoP(isCool, SpringType, 0, Material, Brand, TaoP_LMH);
            if (d < 1) { TaoP *= 0.9; }
            return TaoP;
        }

        /// <summary>
        /// With isCool true, returns Rm times a factor chosen by Cycle, and Cycle outside 0–3
        /// returns 0. With isCool false it returns TaoP unchanged and ignores Cycle, Rm, Material
        /// and Brand.
        /// </summary>
        public static double FindTao0(bool isCool, int Cycle, int Material, int Brand, double Rm, double TaoP)
        {
            if (isCool)
            {
                switch (Cycle)
                {
                    case 0:
                        // For Cycle 0 the factor is 0.35 when the family's MaterialType_Cool text
                        // contains "不锈" (positions 4–8, 15 and 19) or when the family is 10 with
                        // Brand 0, and 0.45 otherwise. With Rm = 2000, family 0 gives 900 and
                        // family 4 gives 700. Material must be a valid MaterialType_Cool position
                        // or the lookup throws.
                        if (MaterialType_Cool[Material].IndexOf("不锈") != -1 || (Material == 10 && Brand == 0))
                        {
                            return 0.35 * Rm;
                        }
                        else
                        {
                            return 0.45 * Rm;
                        }
                    // Cycles 1–3 use the same factor for every family and brand. With Rm = 2000
                    // they give 700, 640 and 600.
                    case 1: return 0.35 * Rm;
                    case 2: return 0.32 * Rm;
                    case 3: return 0.3 * Rm;
                    default: return 0;
                }
            }
            else
            {
                return TaoP;
            }
        }

        /// <summary>
        /// Parses one BS_Material_SigmaS entry the same way FindRmD does. Both entries are
        /// "1400～1600", so flags 0, 1 and 2 give 1400, 1500 and 1600. An index outside the array
        /// returns 0.
        /// </summary>
        public static double FindBS_SigmaS(int Index, int SigmaS_LMH)
        {
            if (Index < 0 || Index >= BS_Material_SigmaS.Length) { return 0; }

            string str1 = BS_Material_SigmaS[Index];

            int index = str1.IndexOf('～');
            if (index != -1)
            {
                double min = double.Parse(str1.Substring(0, index));
                double max = double.Parse(str1.Substring(index + 1, str1.Length - index - 1));
                return Min_Middle_Max(min, max, SigmaS_LMH);
            }

            return double.Parse(str1);
        }

        /// <summary>
        /// Returns a stored number with no parsing and no flag. An index outside the four entries
        /// returns 0.
        /// </summary>
        public static double FindAS_SigmaS(int Index)
        {
            if (Index < 0 || Index >= AS_Material_SigmaS.Length) { return 0; }
            return AS_Material_SigmaS[Index];
        }

        /// <summary>
        /// Parses the whole entry as one number with no '～' split, so AS_Material_SigmaS_Outer must
        /// hold single figures. An index outside its three entries returns 0.
        /// </summary>
        public static double FindAS_SigmaS_Outer(int Index)
        {
            if (Index < 0 || Index >= AS_Material_SigmaS_Outer.Length) { return 0; }
            return double.Parse(AS_Material_SigmaS_Outer[Index]);
        }

        /// <summary>
        /// Same as the outer lookup, for the three-entry AS_Material_SigmaS_Inner.
        /// </summary>
        public static double FindAS_SigmaS_Inner(int Index)
        {
            if (Index < 0 || Index >= AS_Material_SigmaS_Inner.Length) { return 0; }
            return double.Parse(AS_Material_SigmaS_Inner[Index]);
        }

        /// <summary>
        /// Returns E for the families listed in WS_MaterialType (0–22). Each family indexes its own
        /// array by Brand, with two exceptions. Families 9–12 read fixed positions of
        /// FSS_Material_E and ignore Brand. Family 22 repeats FindE's per-Hard split for alloy-wire
        /// Brands 4 and 5. SpringType matters only for family 1, and an unknown family gives 0.
        /// </summary>
        public static double WS_FindE(string SpringType, int Material, int Brand, int Hard)
        {
            double E;
            switch (Material)
            {
                case 0: E = Material_E_YB5310[Brand]; break;
                case 1:
                    // Only SpringType exactly "WS" selects the three-entry _WS arrays for family
                    // 1. Any other text, including the "FSS" passed by the FSS_ wrappers, selects
                    // the seven-entry arrays, so what a Brand value means depends on SpringType.
                    if (SpringType == "WS") { E = Material_E_YB5058_WS[Brand]; }
                    else { E = Material_E_YB5058[Brand]; }
                    break;
                case 2: E = Material_E_GB3279[Brand]; break;
                case 3: E = Material_E_YB5063[Brand]; break;
                case 4: E = Material_E_YB5183[Brand]; break;
                case 5: E = Material_E_GB1222_WS[Brand]; break;
                case 6: E = Material_E_YB5253[Brand]; break;
                case 7: E = Material_E_YB5254[Brand]; break;
                case 8: E = Material_E_YB5256[Brand]; break;
                // Families 9–12 each stand for a single material, so Brand is ignored and the
                // family's offset from 9 picks the FSS_Material_E entry.
                case 9: E = FSS_Material_E[0]; break;
                case 10: E = FSS_Material_E[1]; break;
                case 11: E = FSS_Material_E[2]; break;
                case 12: E = FSS_Material_E[3]; break;
                case 13: E = Material_E_JISG3506[Brand]; break;
                case 14: E = Material_E_JISG4313[Brand]; break;
                case 15: E = Material_E_ASTM_A29[Brand]; break;
                case 16: E = Material_E_ASTM_A313[Brand]; break;
                case 17: E = Material_E_ASTM_B197[Brand]; break;
                case 18: E = Material_E_AMS5866[Brand]; break;
                case 19: E = Material_E_AMS5529[Brand]; break;
                case 20: E = Material_E_AMS5596[Brand]; break;
                case 21: E = Material_E_AMS5699[Brand]; break;
                case 22:
                    // Same alloy-wire rule as FindE: Brands 4 and 5 read per-Hard arrays, and all
                    // other brands read Material_E_AlloyWire by Brand.
                    if (4 == Brand) { E = Material_E_AlloyWire_InconelX750[Hard]; }
                    else if (5 == Brand) { E = Material_E_AlloyWire_Nimonic90[Hard]; }
                    else { E = Material_E_AlloyWire[Brand]; }
                    break;
                default: E = 0; break;
            }

            return E;
        }

        /// <summary>
        /// Routes exactly like WS_FindE but to the Rou arrays, including the SpringType test for
        /// family 1. Family 22 reads Material_Rou_AlloyWire by Brand for every brand, with no Hard
        /// split.
        /// </summary>
        public static double WS_FindRou(string SpringType, int Material, int Brand)
        {
            double Rou;
            switch (Material)
            {
                case 0: Rou = Material_Rou_YB5310[Brand]; break;
                case 1:
                    // As in WS_FindE, "WS" selects the three-entry arrays and any other text
                    // selects the seven-entry ones.
                    if (SpringType == "WS") { Rou = Material_Rou_YB5058_WS[Brand]; }
                    else { Rou = Material_Rou_YB5058[Brand]; }
                    break;
                case 2: Rou = Material_Rou_GB3279[Brand]; break;
                case 3: Rou = Material_Rou_YB5063[Brand]; break;
                case 4: Rou = Material_Rou_YB5183[Brand]; break;
                case 5: Rou = Material_Rou_GB1222_WS[Brand]; break;
                case 6: Rou = Material_Rou_YB5253[Brand]; break;
                case 7: Rou = Material_Rou_YB5254[Brand]; break;
                case 8: Rou = Material_Rou_YB5256[Brand]; break;
                // Families 9–12 read FSS_Material_Rou by their offset from 9 and ignore Brand.
                case 9: Rou = FSS_Material_Rou[0]; break;
                case 10: Rou = FSS_Material_Rou[1]; break;
                case 11: Rou = FSS_Material_Rou[2]; break;
                case 12: Rou = FSS_Material_Rou[3]; break;
                case 13: Rou = Material_Rou_JISG3506[Brand]; break;
                case 14: Rou = Material_Rou_JISG4313[Brand]; break;
                case 15: Rou = Material_Rou_ASTM_A29[Brand]; break;
                case 16: Rou = Material_Rou_ASTM_A313[Brand]; break;
                case 17: Rou = Material_Rou_ASTM_B197[Brand]; break;
                case 18: Rou = Material_Rou_AMS5866[Brand]; break;
                case 19: Rou = Material_Rou_AMS5529[Brand]; break;
                case 20: Rou = Material_Rou_AMS5596[Brand]; break;
                case 21: Rou = Material_Rou_AMS5699[Brand]; break;
                case 22: Rou = Material_Rou_AlloyWire[Brand]; break;
                default: Rou = 0; break;
            }

            return Rou;
        }

        /// <summary>
        /// Returns Rm for a WS_MaterialType family. Most families read one entry by Brand through
        /// FindRmD, or a Brand-by-Hard cell through FindRmC. Families 13, 15, 16 and 18 instead
        /// search a thickness array with t through FindRmB. Rm_LMH defaults to 0, so omitting it
        /// takes the lower end of every range. A family outside 0–22 gives 0.
        /// </summary>
        public static double WS_FindRm(string SpringType, int Material, int Brand, int Hard, double t, int Rm_LMH = 0)
        {
            double Rm;
            switch (Material)
            {
                // Family 0 reads row Brand, column Hard of Material_Rm_YB5310. The rows are filled
                // for five, four and nine columns, the sizes of the Material_Hard_YB5310_* lists.
                // A Hard beyond a row's filled cells reaches a blank cell and throws.
                case 0: Rm = FindRmC(ref Material_Rm_YB5310, Brand, Hard, Rm_LMH); break;
                case 1:
                    // For SpringType "WS", family 1 reads one figure per Brand. Otherwise it reads
                    // Material_Rm_YB5058 by Brand and Hard. Row 3 of that table has only its first
                    // cell filled, which matches the one-entry Material_Hard_YB5058_T13.
                    if (SpringType == "WS") { Rm = FindRmD(ref Material_Rm_YB5058_WS, Brand, Rm_LMH); }
                    else { Rm = FindRmC(ref Material_Rm_YB5058, Brand, Hard, Rm_LMH); }
                    break;
                // Families 2–7 have one Rm entry per Brand and ignore Hard and t. A Brand past the
                // array's end gives 0.
                case 2: Rm = FindRmD(ref Material_Rm_GB3279, Brand, Rm_LMH); break;
                case 3: Rm = FindRmD(ref Material_Rm_YB5063, Brand, Rm_LMH); break;
                case 4: Rm = FindRmD(ref Material_Rm_YB5183, Brand, Rm_LMH); break;
                case 5: Rm = FindRmD(ref Material_Rm_GB1222_WS, Brand, Rm_LMH); break;
                case 6: Rm = FindRmD(ref Material_Rm_YB5253, Brand, Rm_LMH); break;
                case 7: Rm = FindRmD(ref Material_Rm_YB5254, Brand, Rm_LMH); break;
                // Family 8 reads a 2×2 table, with Brand 0 or 1 as the row and Hard 0 or 1 as the
                // column.
                case 8: Rm = FindRmC(ref Material_Rm_YB5256, Brand, Hard, Rm_LMH); break;
                // Families 9–12 ignore Brand and Hard and read one fixed entry each from
                // Material_Rm_游丝.
                case 9: Rm = FindRmD(ref Material_Rm_游丝, 0, Rm_LMH); break;
                case 10: Rm = FindRmD(ref Material_Rm_游丝, 1, Rm_LMH); break;
                case 11: Rm = FindRmD(ref Material_Rm_游丝, 2, Rm_LMH); break;
                case 12: Rm = FindRmD(ref Material_Rm_游丝, 3, Rm_LMH); break;
                // Family 13 searches thickness bands. Material_Rm_t_JISG3506 holds the upper end
                // of each band, so t = 0.4 passes 0.356, stops at 0.533 and reads "1758", while
                // any t above 1.092 reads the last entry. Brand is ignored.
                case 13: Rm = FindRmB(ref Material_Rm_t_JISG3506, ref Material_Rm_JISG3506, t, Rm_LMH); break;
                case 14:
                    #region
                    // Family 14 picks a per-grade array by Brand and indexes it by Hard. Each
                    // array has exactly as many entries as the matching Material_Hard_JISG4313_*
                    // list, and a Hard past the end gives 0.
                    switch (Brand)
                    {
                        case 0: Rm = FindRmD(ref Material_Rm_JISG4313_301, Hard, Rm_LMH); break;
                        case 1: Rm = FindRmD(ref Material_Rm_JISG4313_304, Hard, Rm_LMH); break;
                        case 2: Rm = FindRmD(ref Material_Rm_JISG4313_420, Hard, Rm_LMH); break;
                        case 3: Rm = FindRmD(ref Material_Rm_JISG4313_631, Hard, Rm_LMH); break;
                        case 4: Rm = FindRmD(ref Material_Rm_JISG4313_632, Hard, Rm_LMH); break;
                        default: Rm = 0; break;
                    }
                    break;
                #endregion
                case 15:
                    #region
                    switch (Brand)
                    {
                        // Family 15 has a separate band table for each Brand. For Brand 1, t = 3
                        // passes 2.794, stops at 5.588 and reads "1076". Any t above 5.588 also
                        // reads that last band.
                        case 0: Rm = FindRmB(ref Material_Rm_t_ASTM_A29_SAE1070_1090, ref Material_Rm_ASTM_A29_SAE1070_1090, t, Rm_LMH); break;
                        case 1: Rm = FindRmB(ref Material_Rm_t_ASTM_A29_SAE1060_1075, ref Material_Rm_ASTM_A29_SAE1060_1075, t, Rm_LMH); break;
                        default: Rm = 0; break;
                    }
                    break;
                #endregion
                // Family 16 ignores Brand and reads a band table by t. Any t above 1.549 reads the
                // last entry.
                case 16: Rm = FindRmB(ref Material_Rm_t_ASTM_A313, ref Material_Rm_ASTM_A313, t, Rm_LMH); break;
                // Family 17 has one grade: Brand 0 reads its only entry, and any other Brand
                // returns 0 through FindRmD.
                case 17: Rm = FindRmD(ref Material_Rm_ASTM_B197, Brand, Rm_LMH); break;
                // Family 18 has two brands in its E and Rou arrays but only one Rm band table, so
                // both brands get the same Rm for the same t.
                case 18: Rm = FindRmB(ref Material_Rm_t_AMS5866, ref Material_Rm_AMS5866, t, Rm_LMH); break;
                // Families 19–21 have one grade each, so only Brand 0 returns a non-zero Rm.
                case 19: Rm = FindRmD(ref Material_Rm_AMS5529, Brand, Rm_LMH); break;
                case 20: Rm = FindRmD(ref Material_Rm_AMS5596, Brand, Rm_LMH); break;
                case 21: Rm = FindRmD(ref Material_Rm_AMS5699, Brand, Rm_LMH); break;
                case 22:
                    #region AlloyWire
                    // Family 22 repeats FindRm's family-19 routing line for line, so both methods
                    // return the same alloy-wire value for equal Brand, Hard and flag.
                    switch (Brand)
                    {
                        case 0: Rm = FindRmD(ref Material_Rm_AlloyWire_Inconel600, Hard, Rm_LMH); break;
                        case 1: Rm = FindRmD(ref Material_Rm_AlloyWire_Inconel601, Hard, Rm_LMH); break;
                        case 2: Rm = FindRmD(ref Material_Rm_AlloyWire_Inconel625, Hard, Rm_LMH); break;
                        case 3: Rm = FindRmD(ref Material_Rm_AlloyWire_Inconel718, Hard, Rm_LMH); break;
                        case 4: Rm = FindRmD(ref Material_Rm_AlloyWire_InconelX750, Hard, Rm_LMH); break;
                        case 5: Rm = FindRmD(ref Material_Rm_AlloyWire_Nimonic90, Hard, Rm_LMH); break;
                        case 6: Rm = FindRmC(ref Material_Rm_AlloyWire_Hastelloy, Brand - 6, Hard, Rm_LMH); break;
                        case 7: Rm = FindRmC(ref Material_Rm_AlloyWire_Hastelloy, Brand - 6, Hard, Rm_LMH); break;
                        case 8: Rm = FindRmC(ref Material_Rm_AlloyWire_Hastelloy, Brand - 6, Hard, Rm_LMH); break;
                        case 9: Rm = FindRmC(ref Material_Rm_AlloyWire_Hastelloy, Brand - 6, Hard, Rm_LMH); break;
                        case 10: Rm = FindRmC(ref Material_Rm_AlloyWire_Hastelloy, Brand - 6, Hard, Rm_LMH); break;
                        case 11: Rm = FindRmC(ref Material_Rm_AlloyWire_Hastelloy, Brand - 6, Hard, Rm_LMH); break;
                        case 12: Rm = FindRmD(ref Material_Rm_AlloyWire_Phynox, Hard, Rm_LMH); break;
                        case 13: Rm = FindRmD(ref Material_Rm_AlloyWire_Phynox, Hard, Rm_LMH); break;
                        case 14: Rm = FindRmD(ref Material_Rm_AlloyWire_Rene41, Hard, Rm_LMH); break;
                        case 15: Rm = FindRmD(ref Material_Rm_AlloyWire_Waspaloy, Hard, Rm_LMH); break;
                        case 16: Rm = FindRmD(ref Material_Rm_AlloyWire_NiSpanC902, Hard, Rm_LMH); break;
                        case 17: Rm = FindRmD(ref Material_Rm_AlloyWire_BerylliumCopperCB101, Hard, Rm_LMH); break;
                        case 18: Rm = FindRmD(ref Material_Rm_AlloyWire_TitaniumGrade5, Hard, Rm_LMH); break;
                        case 19: Rm = FindRmD(ref Material_Rm_AlloyWire_MonelK500, Hard, Rm_LMH); break;
                        case 20: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                        case 21: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                        case 22: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                        case 23: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                        case 24: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                        case 25: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                        case 26: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                        case 27: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                        case 28: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                        case 29: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                        case 30: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                        case 31: Rm = FindRmC(ref Material_Rm_AlloyWire_不锈钢, Brand - 20, Hard, Rm_LMH); break;
                        default: Rm = 0; break;
                    }
                    break;
                #endregion
                default: Rm = 0; break;
            }

            return Rm;
        }

        /// <summary>
        /// SpringType 4 switches to the three-entry FSS_Material_E_SigmaP array indexed by
        /// Material, where every entry is 100. Every other SpringType delegates to WS_FindE with
        /// the text "FSS", which selects the non-WS arrays for family 1.
        /// </summary>
        public static double FSS_FindE(int SpringType, int Material, int Brand, int Hard)
        {
            if (SpringType == 4) { return FSS_Material_E_SigmaP[Material]; }
            return WS_FindE("FSS", Material, Brand, Hard);
        }

        /// <summary>
        /// Same split as FSS_FindE: SpringType 4 reads FSS_Material_Rou_S by Material, and any
        /// other type delegates to WS_FindRou with "FSS".
        /// </summary>
        public static double FSS_FindRou(int SpringType, int Material, int Brand)
        {
            if (SpringType == 4) { return FSS_Material_Rou_S[Material]; }
            return WS_FindRou("FSS", Material, Brand);
        }

        public static double FSS_FindRm(int SpringType, int Material, int Brand, int Hard, double h, int Rm_LMH = 0)
        {
            // For SpringType 4 the stored text is parsed as one figure, so Brand, Hard, h and
            // Rm_LMH do not apply. For other types h is passed on as WS_FindRm's thickness t.
            if (SpringType == 4) { return double.Parse(Material_FSS_S_KSigmaP[Material]); }
            return WS_FindRm("FSS", Material, Brand, Hard, h, Rm_LMH);
        }

        /// <summary>
        /// Returns a coefficient, not a stress, using the same σb stripping as FindTaoP. CycleType
        /// selects one of three entries: 0 gives 0.5–0.6, 1 gives 0.6–0.8 and 2 gives the single
        /// 0.8. With flag 1 these are 0.55, 0.7 and 0.8. A negative CycleType returns 0, and the
        /// array has three entries, so CycleType must be at most 2.
        /// </summary>
        public static double FSS_FindSigmaP(int CycleType, int SigmaP_LMH)
        {
            if (CycleType < 0) { return 0; }

            string str = Material_FSS_Sigma[CycleType];
            str = str.Replace("σb", "").Replace("(", "").Replace(")", "").Replace("（", "").Replace("）", "");

            int index = str.IndexOf('～');
            if (index != -1)
            {
                double min = double.Parse(str.Substring(0, index));
                double max = double.Parse(str.Substring(index + 1, str.Length - index - 1));
                return Min_Middle_Max(min, max, SigmaP_LMH);
            }

            return double.Parse(str);
        }

        /// <summary>
        /// Parses LS_Material_SigmaP_Static for the first four LS families. "249.9～298.9" gives
        /// 274.4 with flag 1. Entry 3 is a single figure, so the flag has no effect there. An index
        /// outside the array returns 0.
        /// </summary>
        private static double LS_FindSigmaP_Static(int Material, int SigmaP_LMH)
        {
            if (Material < 0 || Material >= LS_Material_SigmaP_Static.Length) { return 0; }

            string str1 = LS_Material_SigmaP_Static[Material];

            int index = str1.IndexOf('～');
            if (index != -1)
            {
                double min = double.Parse(str1.Substring(0, index));
                double max = double.Parse(str1.Substring(index + 1, str1.Length - index - 1));
                return Min_Middle_Max(min, max, SigmaP_LMH);
            }

            return double.Parse(str1);
        }

        /// <summary>
        /// Dynamic counterpart: "166.6～196" gives 181.3 with flag 1, and entry 3 is again a single
        /// figure.
        /// </summary>
        private static double LS_FindSigmaP_Dynamic(int Material, int SigmaP_LMH)
        {
            if (Material < 0 || Material >= LS_Material_SigmaP_Dynamic.Length) { return 0; }

            string str1 = LS_Material_SigmaP_Dynamic[Material];

            int index = str1.IndexOf('～');
            if (index != -1)
            {
                double min = double.Parse(str1.Substring(0, index));
                double max = double.Parse(str1.Substring(index + 1, str1.Length - index - 1));
                return Min_Middle_Max(min, max, SigmaP_LMH);
            }

            return double.Parse(str1);
        }

        /// <summary>
        /// LoadType true selects the static table and false the dynamic one.
        /// </summary>
        public static double LS_FindSigmaP0(bool LoadType, int Material, int SigmaP_LMH)
        {
            if (LoadType) { return LS_FindSigmaP_Static(Material, SigmaP_LMH); }
            return LS_FindSigmaP_Dynamic(Material, SigmaP_LMH);
        }

        /// <summary>
        /// Families 0–3 come straight from the LS tables. From family 4 on, Material − 4 is a
        /// WS_MaterialType index, and the result is a fixed fraction of that family's Rm: 0.4 when
        /// LoadType is true, 0.264 otherwise. Family 4 with Brand 0 and Hard 2 reads "1320" and
        /// returns 528 or 348.48. SigmaP_LMH is passed on as the Rm flag.
        /// </summary>
        public static double LS_FindSigmaP(bool LoadType, int Material, int Brand, int Hard, double h, int SigmaP_LMH = 0)
        {
            // Negative Material values also take this branch and reach the bounds checks in the LS
            // lookups, which return 0.
            if (Material <= 3) { return LS_FindSigmaP0(LoadType, Material, SigmaP_LMH); }

            // SpringType 0 in FSS_FindRm is not 4, so the call continues into WS_FindRm with "FSS"
            // and h as the thickness.
            double Rm = FSS_FindRm(0, Material - 4, Brand, Hard, h, SigmaP_LMH);
            if (LoadType) { return 0.4 * Rm; }
            return 0.264 * Rm;
        }

        /// <summary>
        /// Families 0–3 index LS_Material_E. Later families shift down by 4 into FSS_FindE with
        /// SpringType 0, which ends in WS_FindE.
        /// </summary>
        public static double LS_FindE(int Material, int Brand, int Hard)
        {
            if (Material <= 3) { return LS_Material_E[Material]; }
            return FSS_FindE(0, Material - 4, Brand, Hard);
        }

        /// <summary>
        /// Same split for Rou: LS_Material_Rou for families 0–3, otherwise FSS_FindRou with
        /// Material − 4.
        /// </summary>
        public static double LS_FindRou(int Material, int Brand)
        {
            if (Material <= 3) { return LS_Material_Rou[Material]; }
            return FSS_FindRou(0, Material - 4, Brand);
        }


        /// <summary>
        /// Positions 0–19 are the family indices used when isCool is true by FindE, FindG, FindRou,
        /// FindRm, FindTaoP and FindTao0, and the CS/TS coefficient tables have one column per
        /// position. FindTao0 also searches this text for "不锈", so editing a description can change
        /// its result.
        /// </summary>
        public static string[] MaterialType_Cool = {
                "GB/T 4357-2022 冷拉碳素弹簧钢丝",
                "YB/T 5311-2010 重要用途碳素弹簧钢丝",
                "GB/T 18983-2017 淬火-回火弹簧钢丝",
                "YB/T 5318-2010 合金弹簧钢丝",
                "GB/T 24588-2019 不锈弹簧钢丝 A组(低强度，高疲劳)",
                "GB/T 24588-2019 不锈弹簧钢丝 B组(高强度，中疲劳)",
                "GB/T 24588-2019 不锈弹簧钢丝 C组(超高强度，高疲劳，有磁)",
                "GB/T 24588-2019 不锈弹簧钢丝 D组(中强度，耐腐蚀较差，无磁，耐磨)",
                "GJB 3320-1998 航空用不锈弹簧钢丝",
                "YS/T 571-2009 铍青铜线",
                "GB/T 21652-2017 铜及铜合金线材",
                "JIS G3521-2018 高碳钢丝",
                "JIS G3522-2014 琴钢丝",
                "JIS G3560-1994 弹簧用油淬回火钢丝",
                "JIS G3561-1994 阀门弹簧用油回火钢丝",
                "JIS G4314-2013 弹簧用不锈钢丝",
                "JIS H3260-2018 铜及铜合金线",
                "JIS H3270-2018 铍铜合金、磷青铜及镍银杆材、棒材和线材",
                "铃木加普腾 Q/320501SGSZ 01-2018 油回火钢丝",
                "Alloy Wire 镍合金、钴合金、铜合金、钛合金、不锈钢",
                 };
        /// <summary>
        /// The single entry is family 0 for isCool false, the only family the Find methods handle
        /// on that branch.
        /// </summary>
        public static string[] MaterialType_Hot = {
                "GB/T 1222-2016 弹簧钢（线径≤120）",
                 };

        public static double[] Material_E_Hot = { 20.6e4 };
        /// <summary>
        /// Twenty entries in MaterialType_Cool order. The zero slots (4, 5, 8, 9, 10, 15, 16, 17,
        /// 19) are exactly the families FindE sends to per-grade arrays, so FindE never returns
        /// these zeros.
        /// </summary>
        public static double[] Material_E_Cool = {  20.6e4,20.6e4,20.6e4,20.6e4,
                                            0.00e4,0.00e4,
                                            20.0e4,19.7e4,
                                            0.00e4,0.00e4,0.00e4,
                                            20.6e4,20.6e4,20.6e4,20.6e4,
                                            0.00e4,0.00e4,0.00e4,
                                            20.6e4,
                                            0.00e4,             };
        public static double[] Material_G_Hot = { 7.85e4 };
        /// <summary>
        /// Same layout and zero positions as Material_E_Cool. FindG reads only the non-zero
        /// positions.
        /// </summary>
        public static double[] Material_G_Cool = { 7.85e4,7.85e4,7.85e4,7.85e4,
                                            0.00e4,0.00e4,
                                            7.35e4,7.30e4,
                                            0.00e4,0.00e4,0.00e4,
                                            7.85e4,7.85e4,7.85e4,7.85e4,
                                            0.00e4,0.00e4,0.00e4,
                                            7.85e4,
                                            0.00e4,             };
        public static double[] Material_Rou_Hot = { 7.85 };
        /// <summary>
        /// Same layout as Material_E_Cool. The zero positions are the families FindRou reads from
        /// per-grade arrays.
        /// </summary>
        public static double[] Material_Rou_Cool = {  7.85,7.85,7.85,7.85,
                                                0,0,
                                                7.93,7.93,
                                                0,0,0,
                                                7.85,7.85,7.85,7.85,
                                                0,0,0,
                                                7.85,
                                                0,          };

        /// <summary>
        /// Rows are subType 0–3 and columns are MaterialType_Cool positions. Cells hold a factor,
        /// or a parenthesised factor range, followed by σb, and FindTaoP strips everything except
        /// the numbers. Column 19 is blank in every row; FindTaoP redirects family 19 before
        /// reading, so that column is not read. Column 3 holds a single factor in every row.
        /// </summary>
        public static string[,] Material_CS_Tao_Cool = {{ "0.5σb", "0.5σb", "0.55σb", "0.5σb", "0.45σb", "0.45σb", "0.45σb", "0.45σb", "0.45σb", "0.4σb", "0.4σb", "0.5σb", "0.5σb", "0.55σb", "0.55σb", "0.45σb", "0.4σb", "0.4σb", "0.55σb", ""},
                                                        { "0.45σb", "0.45σb", "0.5σb", "0.5σb", "0.38σb", "0.38σb", "0.38σb", "0.38σb", "0.38σb", "0.36σb", "0.36σb", "0.45σb", "0.45σb", "0.5σb", "0.5σb", "0.38σb", "0.36σb", "0.36σb", "0.5σb", ""},
                                                        { "(0.38～0.45)σb", "(0.38～0.45)σb", "(0.4～0.5)σb", "0.4σb", "(0.34～0.38)σb", "(0.34～0.38)σb", "(0.34～0.38)σb", "(0.34～0.38)σb", "(0.34～0.38)σb", "(0.33～0.36)σb", "(0.33～0.36)σb", "(0.38～0.45)σb", "(0.38～0.45)σb", "(0.4～0.5)σb", "(0.4～0.5)σb", "(0.34～0.38)σb", "(0.33～0.36)σb", "(0.33～0.36)σb", "(0.4～0.5)σb", ""},
                                                        { "(0.33～0.38)σb", "(0.33～0.38)σb", "(0.35～0.40)σb", "0.3σb", "(0.3～0.34)σb", "(0.3～0.34)σb", "(0.3～0.34)σb", "(0.3～0.34)σb", "(0.3～0.34)σb", "(0.3～0.33)σb", "(0.3～0.33)σb", "(0.33～0.38)σb", "(0.33～0.38)σb", "(0.35～0.40)σb", "(0.35～0.40)σb", "(0.3～0.34)σb", "(0.3～0.33)σb", "(0.3～0.33)σb", "(0.35～0.40)σb", ""}
                                                    };
        /// <summary>
        /// Same shape and cell format as Material_CS_Tao_Cool, read by FindTaoP when SpringType is
        /// "TS".
        /// </summary>
        public static string[,] Material_TS_Tao_Cool = {{ "0.78σb", "0.78σb", "0.8σb", "0.7σb", "0.75σb", "0.75σb", "0.75σb", "0.75σb", "0.75σb", "0.75σb", "0.75σb", "0.78σb", "0.78σb", "0.8σb", "0.8σb", "0.75σb", "0.75σb", "0.75σb", "0.8σb", ""},
                                                        { "0.7σb", "0.7σb", "0.72σb", "0.7σb", "0.68σb", "0.68σb", "0.68σb", "0.68σb", "0.68σb", "0.68σb", "0.68σb", "0.7σb", "0.7σb", "0.72σb", "0.72σb", "0.68σb", "0.68σb", "0.68σb", "0.72σb", ""},
                                                        { "(0.58～0.66)σb", "(0.58～0.66)σb", "(0.6～0.68)σb", "0.56σb", "(0.55～0.65)σb", "(0.55～0.65)σb", "(0.55～0.65)σb", "(0.55～0.65)σb", "(0.55～0.65)σb", "(0.55～0.65)σb", "(0.55～0.65)σb", "(0.58～0.66)σb", "(0.58～0.66)σb", "(0.6～0.68)σb", "(0.6～0.68)σb", "(0.55～0.65)σb", "(0.55～0.65)σb", "(0.55～0.65)σb", "(0.6～0.68)σb", ""},
                                                        { "(0.49～0.58)σb", "(0.49～0.58)σb", "(0.5～0.6)σb", "0.448σb", "(0.45～0.55)σb", "(0.45～0.55)σb", "(0.45～0.55)σb", "(0.45～0.55)σb", "(0.45～0.55)σb", "(0.45～0.55)σb", "(0.45～0.55)σb", "(0.49～0.58)σb", "(0.49～0.58)σb", "(0.5～0.6)σb", "(0.5～0.6)σb", "(0.45～0.55)σb", "(0.45～0.55)σb", "(0.45～0.55)σb", "(0.5～0.6)σb", ""}
                                                    };

        /// <summary>
        /// Four factors indexed by subType when isCool is false. They equal column 3 of
        /// Material_CS_Tao_Cool, and the TS array below likewise equals column 3 of
        /// Material_TS_Tao_Cool.
        /// </summary>
        public static string[] Material_CS_Tao_Hot = { "0.5σb","0.5σb","0.4σb","0.3σb" };
        public static string[] Material_TS_Tao_Hot = { "0.7σb","0.7σb","0.56σb","0.448σb" };



        /// <summary>
        /// The BS_ arrays are parallel: position i in each one belongs to BS_MaterialType[i].
        /// </summary>
        public static string[] BS_MaterialType = { "60Si2MnA", "50CrVA" };
        public static double[] BS_Material_E = { 206e3, 206e3 };
        public static double[] BS_Material_Nu = { 0.30, 0.30 };
        /// <summary>
        /// Stored as text, unlike AS_Material_SigmaS, because each entry is a range that
        /// FindBS_SigmaS splits on '～'.
        /// </summary>
        public static string[] BS_Material_SigmaS = { "1400～1600", "1400～1600" };
        public static double[] BS_Material_Rou = { 7.85, 7.85 };
        /// <summary>
        /// The four-entry AS_ arrays are parallel to AS_MaterialType. The Outer and Inner arrays
        /// below have three entries and are indexed separately by their own lookups.
        /// </summary>
        public static string[] AS_MaterialType = { "60Si2MnA", "65Si2MnWA", "55CrSiA", "50CrMn" };
        public static double[] AS_Material_E = { 206e3, 206e3, 206e3, 206e3 };
        public static double[] AS_Material_Nu = { 0.30, 0.30, 0.30, 0.30 };
        public static double[] AS_Material_SigmaS = { 1375, 1666, 1300, 1080 };
        public static string[] AS_Material_SigmaS_Outer = { "900", "1000", "1200" };
        public static string[] AS_Material_SigmaS_Inner = { "1200", "1300", "1500" };
        public static double[] AS_Material_Rou = { 7.85, 7.85, 7.85, 7.85 };



        /// <summary>
        /// Positions 0–22 are the family indices for WS_FindE, WS_FindRou and WS_FindRm. The same
        /// list appears again in LS_MaterialType from position 4 on, which is why the LS_ methods
        /// subtract 4.
        /// </summary>
        public static string[] WS_MaterialType = { "YB/T 5310-2010 弹簧用不锈钢冷轧钢带", "YB/T 5058-2005 弹簧钢、工具钢冷轧钢带", "GB/T 3279-2009 弹簧钢热轧钢板", "YB/T 5063-2007 热处理弹簧钢带", "YB/T 5183-2006 汽车附件、内燃机、软轴用异型钢丝", "GB/T 1222-2016 弹簧钢", "YB/T 5253-2011 弹性元件用合金 3J21", "YB/T 5254-2011 频率元件用恒弹性合金 3J53和3J58", "YB/T 5256-2011 弹性元件用合金 3J1和3J53", "恒弹性合金 Ni42CrTiAlMoCu", "不锈钢 1Cr18Ni9Ti/321", "铍青铜 QBe2", "锡青铜 QSn4-3", "JIS G 3506-2017 硬钢线材", "JIS G 4313-2011 弹簧用冷轧不锈钢带", "ASTM A29/A29M-2012 热锻碳素钢和合金钢棒材", "ASTM A313/A313M-2017 不锈弹簧钢丝", "ASTM B197/B197M-2013 铍铜合金线", "AMS-5866-2022 弹簧用不锈钢扁平线材18Cr-9.0Ni(302)", "AMS-5529-2019 固溶热处理和冷轧的沉淀硬化不锈钢钢板和钢带17Cr-7.1Ni-1.1Al", "AMS-5596-2017 耐腐蚀、耐热镍合金薄板、带材、箔和板材", "AMS-5699-2022 耐腐蚀、耐热固溶热处理沉淀硬化镍合金线材72Ni-15.5Cr-0.95Cb-2.5Ti-0.70Al-7.0Fe", "Alloy Wire 镍合金、钴合金、铜合金、钛合金、不锈钢" };
        /// <summary>
        /// Four entries used by WS families 9–12 in order; FSS_Material_Rou follows the same order.
        /// </summary>
        public static double[] FSS_Material_E = { 202e3, 198.9e3, 133.5e3, 98e3 };
        public static double[] FSS_Material_Rou = { 8.00, 7.9, 8.3, 8.8 };

        /// <summary>
        /// Single figures read at fixed positions by WS families 9–12.
        /// </summary>
        public static string[] Material_Rm_游丝 = { "1372", "539", "1323", "784" };

        /// <summary>
        /// Three entries for FSS SpringType 4. Their position is the Material value passed to
        /// FSS_FindE, FSS_FindRou and FSS_FindRm in that mode, and the three arrays below it follow
        /// the same order.
        /// </summary>
        public static string[] FSS_MaterialType_S = { "19-9Mo（厚=0.1～0.25，外端V形固定）", "硅锰弹簧钢（厚=0.25～0.4，外端铰式固定）", "硅锰弹簧钢（厚=0.4～0.8，外端销式固定）" };
        public static double[] FSS_Material_E_SigmaP = { 100, 100, 100 };
        public static double[] FSS_Material_Rou_S = { 7.85, 7.85, 7.85 };
        /// <summary>
        /// Parsed by FSS_FindRm for SpringType 4 with no '～' split, so each entry must be a plain
        /// number.
        /// </summary>
        public static string[] Material_FSS_S_KSigmaP = { "2800", "2200", "1800" };
        public static double[] FSS_Material_h = { 0.20, 0.22, 0.25, 0.28, 0.30, 0.35, 0.40, 0.45, 0.50, 0.55, 0.60, 0.70, 0.80, 0.90, 1.00, 1.10, 1.20, 1.40, 1.50, 1.60, 1.80, 2.00, 2.20, 2.50, 2.80, 3.00, 3.20, 3.50, 3.80, 4.00 };
        public static string[] FSS_Material_b = { "3", "3.5", "4", "4.5", "5", "5.5", "6", "7", "8", "9", "10", "12", "14", "16", "18", "20", "22", "25", "28", "30", "32", "35", "40", "45", "50", "60", "70", "80" };
        /// <summary>
        /// Indexed by CycleType in FSS_FindSigmaP. After σb and the parentheses are stripped, each
        /// entry leaves a factor or a factor range.
        /// </summary>
        public static string[] Material_FSS_Sigma = { "(0.5～0.6)σb", "(0.6～0.8)σb", "0.8σb" };

        /// <summary>
        /// The first four positions are the LS families with their own E, Rou and SigmaP arrays.
        /// Positions 4 onward repeat WS_MaterialType, so Material − 4 is the index the WS lookups
        /// expect.
        /// </summary>
        public static string[] LS_MaterialType = { "锡青铜 QSn4-3", "锌白铜 BZn15-20", "铍青铜 QBe2", "硅锰钢 60Si2Mn", "YB/T 5310-2010 弹簧用不锈钢冷轧钢带", "YB/T 5058-2005 弹簧钢、工具钢冷轧钢带", "GB/T 3279-2009 弹簧钢热轧钢板", "YB/T 5063-2007 热处理弹簧钢带", "YB/T 5183-2006 汽车附件、内燃机、软轴用异型钢丝", "GB/T 1222-2016 弹簧钢", "YB/T 5253-2011 弹性元件用合金 3J21", "YB/T 5254-2011 频率元件用恒弹性合金 3J53和3J58", "YB/T 5256-2011 弹性元件用合金 3J1和3J53", "恒弹性合金 Ni42CrTiAlMoCu", "不锈钢 1Cr18Ni9Ti/321", "铍青铜 QBe2", "锡青铜 QSn4-3", "JIS G 3506-2017 硬钢线材", "JIS G 4313-2011 弹簧用冷轧不锈钢带", "ASTM A29/A29M-2012 热锻碳素钢和合金钢棒材", "ASTM A313/A313M-2017 不锈弹簧钢丝", "ASTM B197/B197M-2013 铍铜合金线", "AMS-5866-2022 弹簧用不锈钢扁平线材18Cr-9.0Ni(302)", "AMS-5529-2019 固溶热处理和冷轧的沉淀硬化不锈钢钢板和钢带17Cr-7.1Ni-1.1Al", "AMS-5596-2017 耐腐蚀、耐热镍合金薄板、带材、箔和板材", "AMS-5699-2022 耐腐蚀、耐热固溶热处理沉淀硬化镍合金线材72Ni-15.5Cr-0.95Cb-2.5Ti-0.70Al-7.0Fe", "Alloy Wire 镍合金、钴合金、铜合金、钛合金、不锈钢" };
        /// <summary>
        /// Four entries parallel to the first four LS_MaterialType positions, read only for
        /// families 0–3; the Rou array two lines below follows the same order.
        /// </summary>
        public static double[] LS_Material_E = { 11.99520e4, 12.42640e4, 11.49540e4, 20.58000e4 };
        /// <summary>
        /// Ranges parsed by the LS SigmaP lookups. Position 3 in both the static and dynamic arrays
        /// is a single figure.
        /// </summary>
        public static string[] LS_Material_SigmaP_Static = { "249.9～298.9", "269.5～318.5", "294～367.5", "637" };
        public static string[] LS_Material_SigmaP_Dynamic = { "166.6～196", "176.4～215.6", "196～245", "412.4" };
        public static double[] LS_Material_Rou = { 8.8, 8.7, 8.3, 7.85 };



        #region GB/T 4357-2022 冷拉碳素弹簧钢丝            线径0.05～13
        /// <summary>
        /// Brand list for family 0; its order is the row order of Material_Rm_GB4357.
        /// </summary>
        public static string[] Material_Brand_GB4357 = { "SL型(静载荷，低强度)（线径1～10）", "SM型(静载荷，中强度)（线径0.3～13）", "SH型(静载荷，高强度)（线径0.3～13）", "DM型(动载荷，中强度)（线径0.08～13）", "DH型(动载荷，高强度)（线径0.05～13）", };
        /// <summary>
        /// Ascending sizes shared by all five rows of Material_Rm_GB4357. FindRmA depends on this
        /// order, since it takes the first size at or above d.
        /// </summary>
        public static double[] Material_Rm_d_GB4357 = { 0.05, 0.06, 0.07, 0.08, 0.09, 0.10, 0.11, 0.12, 0.14, 0.16, 0.18, 0.20, 0.22, 0.25, 0.28, 0.30, 0.32, 0.34, 0.36, 0.38, 0.40, 0.43, 0.45, 0.48, 0.50, 0.53, 0.56, 0.60, 0.63, 0.65, 0.70, 0.80, 0.85, 0.90, 0.95, 1.00, 1.05, 1.10, 1.20, 1.25, 1.30, 1.40, 1.50, 1.60, 1.70, 1.80, 1.90, 2.00, 2.10, 2.25, 2.40, 2.50, 2.60, 2.80, 3.00, 3.20, 3.40, 3.50, 3.60, 3.80, 4.00, 4.25, 4.50, 4.75, 5.00, 5.30, 5.60, 6.00, 6.30, 6.50, 7.00, 7.50, 8.00, 8.50, 9.00, 9.50, 10.00, 10.50, 11.00, 12.00, 12.50, 13 };
        /// <summary>
        /// Five rows with one column per size. Cells outside a grade's size span are blank, and
        /// FindRmA moves to the nearest filled cell: rightward for a small d, leftward after
        /// clamping for a large d.
        /// </summary>
        public static string[,] Material_Rm_GB4357 = { {"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "1720～1970", "1710～1950", "1690～1940", "1670～1910", "1660～1900", "1640～1890", "1620～1860", "1600～1840", "1590～1820", "1570～1800", "1550～1780", "1540～1760", "1520～1750", "1510～1730", "1490～1710", "1470～1690", "1460～1680", "1450～1660", "1420～1640", "1410～1620", "1390～1600", "1370～1580", "1360～1570", "1350～1560", "1340～1540", "1320～1520", "1310～1500", "1290～1490", "1270～1470", "1260～1450", "1240～1430", "1230～1420", "1210～1390", "1190～1380", "1180～1370", "1160～1340", "1140～1320", "1120～1300", "1110～1280", "1090～1260", "1070～1250", "1060～1230", "", "", "", "", ""},
                                                {"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "2370～2650", "2350～2630", "2330～2600", "2310～2580", "2290～2560", "2270～2550", "2250～2520", "2240～2500", "2220～2480", "2200～2470", "2180～2450", "2170～2430", "2140～2400", "2130～2380", "2120～2370", "2090～2350", "2050～2300", "2030～2280", "2010～2260", "2000～2240", "1980～2220", "1960～2220", "1950～2190", "1920～2160", "1910～2130", "1900～2130", "1870～2100", "1850～2080", "1830～2050", "1810～2030", "1790～2010", "1770～1990", "1760～1970", "1740～1960", "1720～1930", "1700～1910", "1690～1890", "1670～1880", "1650～1850", "1630～1830", "1610～1810", "1590～1780", "1580～1770", "1570～1760", "1550～1740", "1530～1730", "1510～1700", "1500～1680", "1480～1670", "1460～1650", "1440～1630", "1430～1610", "1400～1580", "1390～1560", "1380～1550", "1350～1530", "1330～1500", "1310～1480", "1290～1460", "1270～1440", "1260～1420", "1240～1400", "1220～1380", "1210～1370", "1180～1340", "1170～1320", "1160～1310"},
                                                {"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "2660～2940", "2640～2920", "2610～2890", "2590～2890", "2570～2850", "2560～2830", "2530～2800", "2510～2780", "2490～2760", "2480～2740", "2460～2720", "2440～2700", "2410～2670", "2390～2650", "2380～2640", "2360～2610", "2310～2560", "2290～2530", "2270～2510", "2250～2490", "2230～2470", "2210～2450", "2200～2430", "2170～2400", "2140～2380", "2140～2370", "2110～2340", "2090～2310", "2060～2290", "2040～2260", "2020～2240", "2000～2220", "1980～2200", "1970～2180", "1940～2150", "1920～2130", "1900～2110", "1890～2100", "1860～2070", "1840～2040", "1820～2020", "1790～1990", "1780～1980", "1770～1970", "1750～1950", "1740～1930", "1710～1900", "1690～1880", "1680～1840", "1660～1830", "1640～1820", "1620～1800", "1590～1770", "1570～1750", "1560～1740", "1540～1710", "1510～1680", "1490～1660", "1470～1630", "1450～1610", "1430～1590", "1410～1570", "1390～1550", "1380～1530", "1350～1500", "1330～1480", "1320～1470"},
                                                {"", "", "", "2780～3100", "2740～3060", "2710～3020", "2690～3000", "2660～2960", "2620～2910", "2570～2860", "2530～2820", "2500～2790", "2470～2760", "2420～2710", "2390～2670", "2370～2650", "2350～2630", "2330～2600", "2310～2580", "2290～2560", "2270～2550", "2250～2520", "2240～2500", "2220～2480", "2200～2470", "2180～2450", "2170～2430", "2140～2400", "2130～2380", "2120～2370", "2090～2350", "2050～2300", "2030～2280", "2010～2260", "2000～2240", "1980～2220", "1960～2220", "1950～2190", "1920～2160", "1910～2130", "1900～2130", "1870～2100", "1850～2080", "1830～2050", "1810～2030", "1790～2010", "1770～1990", "1760～1970", "1740～1960", "1720～1930", "1700～1910", "1690～1890", "1670～1880", "1650～1850", "1630～1830", "1610～1810", "1590～1780", "1580～1770", "1570～1760", "1550～1740", "1530～1730", "1510～1700", "1500～1680", "1480～1670", "1460～1650", "1440～1630", "1430～1610", "1400～1580", "1390～1560", "1380～1550", "1350～1530", "1330～1500", "1310～1480", "1290～1460", "1270～1440", "1260～1420", "1240～1400", "1220～1380", "1210～1370", "1180～1340", "1170～1320", "1160～1310"},
                                                {"2800～3520", "2800～3520", "2800～3520", "2800～3480", "2800～3430", "2800～3380", "2800～3350", "2800～3320", "2800～3250", "2800～3200", "2800～3160", "2800～3110", "2770～3080", "2720～3010", "2680～2970", "2660～2940", "2640～2920", "2610～2890", "2590～2890", "2570～2850", "2560～2830", "2530～2800", "2510～2780", "2490～2760", "2480～2740", "2460～2720", "2440～2700", "2410～2670", "2390～2650", "2380～2640", "2360～2610", "2310～2560", "2290～2530", "2270～2510", "2250～2490", "2230～2470", "2210～2450", "2200～2430", "2170～2400", "2140～2380", "2140～2370", "2110～2340", "2090～2310", "2060～2290", "2040～2260", "2020～2240", "2000～2220", "1980～2200", "1970～2180", "1940～2150", "1920～2130", "1900～2110", "1890～2100", "1860～2070", "1840～2040", "1820～2020", "1790～1990", "1780～1980", "1770～1970", "1750～1950", "1740～1930", "1710～1900", "1690～1880", "1680～1840", "1660～1830", "1640～1820", "1620～1800", "1590～1770", "1570～1750", "1560～1740", "1540～1710", "1510～1680", "1490～1660", "1470～1630", "1450～1610", "1430～1590", "1410～1570", "1390～1550", "1380～1530", "1350～1500", "1330～1480", "1320～1470"},
        };
        #endregion

        #region YB/T 5311-2010 重要用途碳素弹簧钢丝            线径0.1～7
        /// <summary>
        /// Brand order is the row order of Material_Rm_YB5311. Family 3 in FindRm also borrows the
        /// size array below, together with the one-cell YB5318 table.
        /// </summary>
        public static string[] Material_Brand_YB5311 = { "E级(动载荷，中强度)（线径0.1～7）", "F级(动载荷，高强度)（线径0.1～7）", "G级(振动载荷，阀门弹簧)（线径1～7）" };
        public static double[] Material_Rm_d_YB5311 = { 0.1, 0.12, 0.14, 0.16, 0.18, 0.2, 0.22, 0.25, 0.28, 0.3, 0.32, 0.35, 0.4, 0.45, 0.5, 0.55, 0.6, 0.63, 0.7, 0.8, 0.9, 1, 1.2, 1.4, 1.6, 1.8, 2, 2.2, 2.5, 2.8, 3, 3.2, 3.5, 4, 4.5, 5, 5.5, 6, 6.5, 7 };
        /// <summary>
        /// Row 2 is blank at every size below 1, so Brand 2 with a small d reads the size-1 column.
        /// </summary>
        public static string[,] Material_Rm_YB5311 = { {"2440～2890", "2440～2860", "2440～2840", "2440～2840", "2390～2770", "2390～2750", "2370～2720", "2340～2690", "2310～2660", "2290～2640", "2270～2620", "2250～2600", "2250～2580", "2210～2560", "2190～2540", "2170～2520", "2150～2500", "2130～2480", "2100～2460", "2080～2430", "2070～2400", "2020～2350", "1940～2270", "1880～2200", "1820～2140", "1800～2120", "1790～2090", "1700～2000", "1680～1960", "1630～1910", "1610～1890", "1560～1840", "1500～1760", "1470～1730", "1420～1680", "1400～1650", "1370～1610", "1350～1580", "1320～1550", "1300～1530"},
                                                {"2900～3380", "2870～3320", "2850～3250", "2850～3200", "2780～3160", "2760～3110", "2730～3080", "2700～3050", "2670～3020", "2650～3000", "2630～2980", "2610～2960", "2590～2940", "2570～2920", "2550～2900", "2530～2880", "2510～2850", "2490～2830", "2470～2800", "2440～2770", "2410～2740", "2360～2660", "2280～2580", "2210～2510", "2150～2450", "2060～2360", "1970～2250", "1870～2150", "1830～2110", "1810～2070", "1780～2040", "1760～2020", "1710～1970", "1680～1930", "1630～1880", "1580～1830", "1550～1800", "1520～1770", "1490～1740", "1460～1710"},
                                                {"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "1850～2110", "1820～2080", "1780～2040", "1750～2010", "1700～1960", "1670～1910", "1620～1860", "1620～1860", "1570～1810", "1570～1810", "1570～1810", "1470～1710", "1470～1710", "1470～1710", "1420～1660", "1400～1640", "1350～1590", "1350～1590", "1300～1540"},
        };
        #endregion

        #region YB/T 5318-2010 合金弹簧钢丝            线径0.5～14
        /// <summary>
        /// Brand list for family 3. FindRm ignores Brand for that family, so all three grades share
        /// one value.
        /// </summary>
        public static string[] Material_Brand_YB5318 = { "铬钒弹簧钢丝 50CrVA（线径0.5～14）", "铬硅弹簧钢丝 55CrSiA（线径0.5～14）", "硅锰弹簧钢丝 60Si2MnA（线径0.5～14）" };
        /// <summary>
        /// A 1×1 table, read only at column 0 because FindRm passes the first size of
        /// Material_Rm_d_YB5311 as d.
        /// </summary>
        public static string[,] Material_Rm_YB5318 = { { "1420～1780" } };
        #endregion

        #region GB/T 18983-2017 淬火-回火弹簧钢丝            线径0.5～17
        /// <summary>
        /// Fourteen brands for family 2. FindRm maps 0–9 onto the 静中 table, with 0–3 and 4–7
        /// sharing rows 0–3, and maps 10–13 onto the 高 table.
        /// </summary>
        public static string[] Material_Brand_GB18983 = { "FDC(静态，低强度)（线径0.5～17）", "FDCrV-A(静态，中强度)（线径0.5～17）", "FDSiMn(静态，中强度)（线径0.5～17）", "FDSiCr(静态，高强度)（线径0.5～17）", "TDC(中疲劳，低强度)（线径0.5～17）", "TDCrV-A(中疲劳，中强度)（线径0.5～17）", "TDSiMn(中疲劳，中强度)（线径0.5～17）", "TDSiCr-A(中疲劳，高强度)（线径0.5～17）", "TDSiCr-B(中疲劳，超高强度)（线径8～17）", "TDSiCr-C(中疲劳，超高强度)（线径8～17）", "VDC(高疲劳，低强度)（线径0.5～10）", "VDCrV-A(高疲劳，中强度)（线径0.5～10）", "VDSiCr(高疲劳，高强度)（线径0.5～10）", "VDSiCrV(高疲劳，高强度)（线径0.5～10）", };
        /// <summary>
        /// Twenty-seven ascending sizes for the 静中 table. Rows 4 and 5 of that table are blank
        /// below size 9, so a smaller d moves right to the size-9 column.
        /// </summary>
        public static double[] Material_Rm_d_GB18983_静中 = { 0.8, 1, 1.3, 1.4, 1.6, 2, 2.5, 2.7, 3, 3.2, 3.5, 4, 4.2, 4.5, 4.7, 5, 5.6, 6, 6.5, 7, 8, 9, 10, 12, 14, 15, 17 };
        public static string[,] Material_Rm_GB18983_静中 = { {"1800～2100", "1800～2060", "1800～2010", "1750～1950", "1740～1890", "1720～1890", "1670～1820", "1640～1790", "1620～1770", "1600～1750", "1580～1730", "1550～1700", "1540～1690", "1520～1670", "1510～1660", "1500～1650", "1470～1620", "1460～1610", "1440～1590", "1430～1580", "1400～1550", "1380～1530", "1360～1510", "1320～1470", "1280～1430", "1270～1420", "1250～1400"},
                                                {"1800～2100", "1780～2080", "1750～2010", "1750～1990", "1710～1950", "1710～1890", "1670～1830", "1660～1820", "1630～1780", "1610～1760", "1600～1750", "1560～1710", "1540～1690", "1520～1670", "1510～1660", "1500～1650", "1460～1610", "1440～1590", "1420～1570", "1400～1550", "1380～1530", "1370～1520", "1350～1500", "1320～1470", "1300～1450", "1290～1440", "1270～1420"},
                                                {"1850～2100", "1850～2100", "1850～2100", "1850～2100", "1850～2100", "1820～2000", "1800～1950", "1780～1930", "1760～1910", "1740～1890", "1720～1870", "1710～1860", "1700～1850", "1690～1840", "1680～1830", "1670～1820", "1660～1810", "1650～1800", "1640～1790", "1630～1780", "1620～1770", "1610～1760", "1600～1750", "1580～1730", "1560～1710", "1550～1700", "1540～1690"},
                                                {"2000～2250", "2000～2250", "2000～2250", "2000～2250", "2000～2250", "2000～2250", "1970～2140", "1950～2120", "1930～2100", "1910～2080", "1900～2060", "1870～2030", "1860～2020", "1850～2000", "1840～1990", "1830～1980", "1800～1950", "1780～1930", "1760～1910", "1740～1890", "1710～1860", "1700～1850", "1660～1810", "1660～1810", "1620～1770", "1620～1770", "1580～1730"},
                                                {"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "1750～1850", "1750～1850", "1750～1850", "1750～1850", "1750～1850", "1750～1850"},
                                                {"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "1850～1950", "1850～1950", "1850～1950", "1850～1950", "1850～1950", "1850～1950"},
        };

        /// <summary>
        /// The 高 sizes end at 10, so Brands 10–13 with d above 10 read the size-10 column.
        /// </summary>
        public static double[] Material_Rm_d_GB18983_高 = { 0.8, 1, 1.3, 1.4, 1.6, 2, 2.5, 2.7, 3, 3.2, 3.5, 4, 4.2, 4.5, 4.7, 5, 5.6, 6, 6.5, 7, 8, 9, 10 };
        public static string[,] Material_Rm_GB18983_高 = { {"1700～2000", "1700～1950", "1700～1900", "1700～1850", "1670～1820", "1650～1800", "1630～1780", "1610～1760", "1590～1740", "1570～1720", "1550～1700", "1530～1680", "1510～1660", "1510～1660", "1490～1640", "1490～1640", "1470～1620", "1450～1600", "1420～1570", "1400～1550", "1370～1520", "1350～1500", "1340～1490"},
                                            {"1750～1950", "1730～1930", "1700～1900", "1680～1860", "1660～1860", "1640～1800", "1620～1770", "1610～1760", "1600～1750", "1580～1730", "1560～1710", "1540～1690", "1520～1670", "1520～1670", "1500～1650", "1500～1650", "1480～1630", "1470～1620", "1440～1590", "1420～1570", "1410～1560", "1390～1540", "1370～1520"},
                                            {"2080～2230", "2080～2230", "2080～2230", "2080～2230", "2050～2180", "2010～2110", "1960～2060", "1940～2040", "1930～2030", "1920～2020", "1910～2010", "1890～1990", "1860～1960", "1860～1960", "1830～1930", "1830～1930", "1800～1900", "1790～1890", "1760～1860", "1740～1840", "1710～1810", "1690～1790", "1670～1770"},
                                            {"2230～2380", "2230～2380", "2230～2380", "2210～2360", "2210～2360", "2160～2310", "2100～2250", "2060～2210", "2060～2210", "2060～2210", "2010～2160", "2010～2160", "1960～2110", "1960～2110", "1960～2110", "1960～2110", "1910～2060", "1910～2060", "1910～2060", "1860～2010", "1860～2010", "1810～1960", "1810～1960"},
        };
        #endregion

        #region GB/T 24588-2019 不锈弹簧钢丝            线径0.2～25
        /// <summary>
        /// Brand order for family 4. Brands 0–5 share row 0 of Material_Rm_GB24588_A_B, while
        /// Brands 6 and 7 have tables of their own. The same order indexes Material_E_GB24588_A,
        /// Material_G_GB24588_A and Material_Rou_GB24588_A.
        /// </summary>
        public static string[] Material_Brand_GB24588A = { "06Cr19Ni10/304（线径0.2～10）", "07Cr19Ni10/304H（线径0.2～10）", "12Cr18Ni9/302（线径0.2～10）", "06Cr17Ni12Mo2/316（线径0.2～10）", "12Cr18Mn9Ni5N（线径0.2～10）", "06Cr18Ni11Ti/321（线径0.2～10）", "12Cr18Mn12Ni2N/XM-28（线径0.2～10）", "04Cr12Ni8Cu2TiNb/XM-16（线径0.2～10）", };
        public static string[] Material_Hard_冷拉 = { "冷拉", };
        public static string[] Material_Hard_时效 = { "时效", };
        /// <summary>
        /// Two entries, as many as there are rows in Material_Rm_GB24588_C and
        /// Material_Rm_GB24588_04Cr12Ni8Cu2TiNb, which are read with Hard as the row.
        /// </summary>
        public static string[] Material_Hard_冷拉和时效 = { "冷拉", "时效", };
        /// <summary>
        /// Its order indexes the GB24588_B E, G and Rou arrays. FindRm ignores Brand for family 5.
        /// </summary>
        public static string[] Material_Brand_GB24588B = { "07Cr19Ni10/304H（线径0.2～12）", "12Cr18Ni9/302（线径0.2～12）", "06Cr19Ni10N/304N1（线径0.2～12）", "12Cr18Mn9Ni5N/202（线径0.2～12）", };
        public static string[] Material_Brand_GB24588C = { "07Cr17Ni7Al/631J1（线径0.2～10）", };
        public static string[] Material_Brand_GB24588D = { "12Cr16Mn8Ni3Cu3N/S20430（线径0.2～6）", };
        /// <summary>
        /// Thirteen sizes shared by both rows. Row 0 is blank at 12, so family 4 with d above 10
        /// clamps and walks back to the size-10 column.
        /// </summary>
        public static double[] Material_Rm_d_GB24588_A_B = { 0.25, 0.40, 0.6, 1, 1.40, 2, 2.50, 4, 6, 8, 9, 10, 12 };
        public static string[,] Material_Rm_GB24588_A_B = { {"1700～2050", "1650～1950", "1600～1900", "1550～1850", "1450～1750", "1400～1650", "1320～1570", "1230～1480", "1100～1350", "1020～1270", "1000～1250", "980～1200", ""},
                                                            {"2050～2400", "1950～2300", "1900～2200", "1850～2150", "1750～2050", "1650～1900", "1550～1800", "1450～1700", "1350～1600", "1270～1520", "1150～1400", "1000～1250", "1000～1250"},
        };
        public static double[] Material_Rm_d_GB24588_C = { 0.2, 0.3, 0.4, 0.5, 0.63, 0.8, 1, 1.2, 1.5, 1.6, 2, 2.5, 3, 3.5, 4, 5, 6, 7, 8, 10 };
        /// <summary>
        /// Row 0 holds single figures and row 1 holds ranges, so Rm_LMH changes the result only for
        /// Hard 1. Both rows use the twenty sizes above.
        /// </summary>
        public static string[,] Material_Rm_GB24588_C = { {"1970", "1950", "1920", "1900", "1850", "1820", "1800", "1750", "1700", "1650", "1600", "1550", "1500", "1450", "1400", "1350", "1300", "1250", "1200", "1150"},
                                                            {"2270～2610", "2250～2580", "2220～2550", "2200～2530", "2150～2470", "2120～2440", "2100～2410", "2050～2350", "2000～2300", "1950～2240", "1900～2180", "1850～2140", "1790～2060", "1740～2000", "1680～1930", "1620～1870", "1550～1800", "1500～1750", "1450～1700", "1400～1650"},
        };
        public static double[] Material_Rm_d_GB24588_D = { 0.25, 0.30, 0.45, 0.7, 1.10, 1.4, 2.2, 3, 4, 4.5, 5.5, 6 };
        public static string[,] Material_Rm_GB24588_D = { {"1750～2050", "1720～2000", "1680～1950", "1650～1900", "1620～1870", "1580～1830", "1550～1800", "1510～1760", "1480～1730", "1400～1650", "1330～1580", "1230～1480"},
        };
        /// <summary>
        /// Sizes for the single-row table of family 4, Brand 6. A d below 0.23 reads the first
        /// column, because the scan takes the first size at or above d.
        /// </summary>
        public static double[] Material_Rm_d_GB24588_12Cr18Mn12Ni2N = { 0.23, 0.25, 0.28, 0.30, 0.33, 0.36, 0.38, 0.41, 0.43, 0.46, 0.51, 0.56, 0.61, 0.66, 0.71, 0.81, 0.94, 1.04, 1.19, 1.37, 2.21, 3.05, 4.22, 4.88, 5.72, 7.06, 8.41, 10, 12 };
        public static string[,] Material_Rm_GB24588_12Cr18Mn12Ni2N = { {"2240～2450", "2205～2415", "2195～2400", "2180～2385", "2165～2370", "2150～2360", "2135～2345", "2125～2330", "2110～2315", "2095～2305", "2070～2275", "2040～2250", "2015～2220", "1995～2200", "1970～2180", "1945～2150", "1910～2120", "1880～2090", "1860～2070", "1825～2035", "1795～2000", "1760～1965", "1725～1930", "1655～1860", "1585～1795", "1480～1690", "1380～1585", "1275～1480", "1105～1310"},
        };
        public static double[] Material_Rm_d_GB24588_04Cr12Ni8Cu2TiNb = { 1, 1.3, 1.5, 1.9, 2.2, 2.4, 2.8, 3.2, 3.8, 12 };
        public static string[,] Material_Rm_GB24588_04Cr12Ni8Cu2TiNb = { {"1690","1620","1550","1515","1480","1450","1380","1345","1310","1240"},
                                                                        {"2205～2415","2135～2345","2100～2310","2035～2240","2000～2205","1965～2170","1915～2125","1875～2080","1825～2035","1795～2000"},
        };
        /// <summary>
        /// E, G and Rou for families 4 and 5, indexed by Brand in the order of
        /// Material_Brand_GB24588A and Material_Brand_GB24588B.
        /// </summary>
        public static double[] Material_E_GB24588_A = { 193000.0, 193000.0, 193000.0, 193000.0, 197000.0, 193000.0, 199000.0, 199000.0, };
        public static double[] Material_E_GB24588_B = { 193000.0, 193000.0, 193000.0, 197000.0, };
        public static double[] Material_G_GB24588_A = { 71700.0, 71700.0, 71700.0, 71700.0, 73000.0, 71700.0, 73300.0, 73300.0, };
        public static double[] Material_G_GB24588_B = { 71700.0, 71700.0, 71700.0, 71700.0, };
        public static double[] Material_Rou_GB24588_A = { 7.93, 7.9, 7.93, 8, 7.93, 8.03, 7.9, 7.78 };
        public static double[] Material_Rou_GB24588_B = { 7.9, 7.93, 7.93, 7.93 };
        #endregion

        #region GJB 3320-1998 航空用不锈弹簧钢丝            线径0.2～8
        /// <summary>
        /// Six brands mapped onto the eight rows of Material_Rm_GJB3320 as described in FindRm's
        /// family 8. The E, G and Rou arrays below follow this six-entry order.
        /// </summary>
        public static string[] Material_Brand_GJB3320 = { "07Cr12Ni4Mn5Mo3Al/0Cr12Mn5Ni4Mo3Al A组（线径0.1～6）", "07Cr12Ni4Mn5Mo3Al/0Cr12Mn5Ni4Mo3Al B组（线径0.1～6）", "07Cr17Ni7Al/0Cr17Ni7Al/631J1 A组（线径0.2～5）", "07Cr17Ni7Al/0Cr17Ni7Al/631J1 B组（线径0.2～7）", "12Cr18Ni9/1Cr18Ni9/302（线径0.2～8）", "30Cr13/3Cr13/420J2（线径0.5～8）" };
        /// <summary>
        /// Twenty-seven sizes. Rows 0–1 of the table are blank at 7 and 8, and rows 2–7 are blank
        /// at 0.1, so those rows move right for the smallest d. Row 7 is blank up to 0.4.
        /// </summary>
        public static double[] Material_Rm_d_GJB3320 = { 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 1, 1.2, 1.4, 1.6, 1.8, 2, 2.2, 2.5, 2.8, 3, 3.5, 4, 4.5, 5, 5.5, 6, 7, 8};
        public static string[,] Material_Rm_GJB3320 = { {"2110～2360", "2110～2360", "2110～2360", "2110～2360", "2060～2300", "2060～2300", "2060～2300", "2010～2260", "2010～2260", "2010～2260", "1960～2200", "1960～2200", "1910～2160", "1910～2160", "1910～2160", "1860～2110", "1860～2110", "1820～2060", "1820～2060", "1760～2010", "1720～1960", "1660～1910", "1660～1910", "1620～1860", "1620～1860", "", ""},
                                                        {"1960", "1960", "1960", "1960", "1910", "1910", "1910", "1860", "1860", "1860", "1820", "1820", "1760", "1760", "1760", "1720", "1720", "1660", "1660", "1620", "1570", "1520", "1520", "1470", "1470", "", ""},
                                                        {"", "1920", "1920", "1920", "1920", "1900", "1900", "1900", "1900", "1900", "1840", "1800", "1800", "1730", "1730", "1670", "1670", "1580", "1580", "1460", "1460", "1400", "1400", "", "", "", ""},
                                                        {"", "2250～2450", "2250～2450", "2250～2450", "2250～2450", "2230～2430", "2230～2430", "2200～2400", "2200～2400", "2200～2400", "2140～2340", "2100～2300", "2100～2300", "2030～2230", "2030～2230", "1950～2150", "1950～2150", "1860～2060", "1860～2060", "1760～1960", "1760～1960", "1700～1900", "1700～1900", "", "", "", ""},
                                                        {"", "1750", "1750", "1750", "1750", "1700", "1700", "1650", "1650", "1650", "1600", "1550", "1550", "1500", "1500", "1450", "1450", "1450", "1450", "1400", "1400", "1350", "1350", "1350", "1350", "1300", ""},
                                                        {"", "2050～2350", "2050～2350", "2050～2350", "2050～2350", "2000～2300", "2000～2300", "1950～2250", "1950～2250", "1950～2250", "1900～2200", "1850～2150", "1850～2150", "1800～2100", "1800～2100", "1750～2050", "1750～2050", "1750～2050", "1750～2050", "1700～2000", "1700～2000", "1650～1950", "1650～1950", "1650～1950", "1650～1950", "1600～1900", ""},
                                                        {"", "2150", "2150", "2100", "2050", "2000", "1950", "1900～2140", "1850～2090", "1850～2090", "1800～2040", "1750～1990", "1750～1990", "1700～1940", "1650～1890", "1650～1890", "1600～1840", "1550～1790", "1550～1790", "1500～1740", "1400～1640", "1350～1590", "1300～1540", "1250～1490", "1200～1440", "1100～1340", "1100～1340"},
                                                        {"", "", "", "", "640～930", "640～930", "640～930", "640～930", "640～930", "640～930", "640～930", "640～930", "640～930", "640～930", "640～930", "640～930", "640～930", "640～930", "640～930", "590～880", "590～880", "590～880", "590～880", "590～880", "590～880", "590～840", "590～840"},

        };
        public static double[] Material_E_GJB3320 = { 195000.0, 195000.0, 200000.0, 200000.0, 193000.0, 219000.0 };
        public static double[] Material_G_GJB3320 = { 72300.0, 72300.0, 73500.0, 73500.0, 71700.0, 75700.0 };
        public static double[] Material_Rou_GJB3320 = { 7.8, 7.8, 7.93, 7.93, 7.93, 7.76 };
        #endregion

        #region YS/T 571-2009 铍青铜线

        /// <summary>
        /// Brand order for the four-entry E, G and Rou arrays of family 9. The Rm lookup for this
        /// family ignores Brand.
        /// </summary>
        public static string[] Material_Brand_YS571 = { "QBe2", "QBe1.9", "C17200", "C17300" };
        /// <summary>
        /// Hard list for family 9, one entry per item of Material_Rm_YS571, with Hard being the
        /// position in both.
        /// </summary>
        public static string[] Material_Hard_YS571 = { "M（软态或固溶退火态）（线径0.5～6）", "Y4（1/4硬态）（线径0.5～6）", "Y2（1/2硬态）（线径0.5～6）", "Y1（3/4硬态）（线径0.5～6）", "Y（硬态）（线径0.03～6）", "TF00（软时效态）（线径0.5～6）", "TH01（1/4硬时效态）（线径0.1～6）", "TH02（1/2硬时效态）（线径0.1～6）", "TH03（3/4硬时效态）（线径0.1～6）", "TH04（硬时效态）（线径0.1～6）" };
        public static string[] Material_Rm_YS571 = {
            "400～580", "570～795", "710～930", "840～1070", "915～1140", "1050～1380", "1150～1450", "1200～1480", "1250～1585", "1300～1585"
        };
        public static double[] Material_E_YS571 = { 12.94e4, 12.94e4, 12.94e4, 12.94e4 };
        public static double[] Material_G_YS571 = { 4.21e4, 4.21e4, 4.21e4, 4.21e4 };
        public static double[] Material_Rou_YS571 = { 8.3, 8.3, 8.3, 8.3 };
        #endregion

        #region GB/T 21652-2017 铜及铜合金线材            线径0.05～21
        public static bool isAll_GB21652 = false;
        /// <summary>
        /// Five brands for family 10. Their order is the Brand switch in FindRm and the order of
        /// the _常用 E, G and Rou arrays.
        /// </summary>
        public static string[] Material_Brand_GB21652_常用 = { "硅青铜 QSi3-1（O60、H01：线径0.1～18，H02、H03、H04：线径0.1～8.5）", "锡青铜 QSn4-3（O60、H01、H02、H03：线径0.1～8.5；H04：线径0.1～6）", "锡青铜 QSn6.5-0.1（线径0.1～8.5）", "锡青铜 QSn6.5-0.4（线径0.1～8.5）", "锡青铜 QSn7-0.2（线径0.1～8.5）", };
        public static string[] Material_Brand_GB21652_全部 = { "无氧铜 TU0（线径0.05～8）", "无氧铜 TU1（线径0.05～8）", "无氧铜 TU2（线径0.05～8）", "纯铜 T2（线径0.05～8）", "纯铜 T3（线径0.05～8）", "镉铜 TCd1（线径0.1～6）", "镁铜 TMg0.2（线径1.5～3）", "镁铜 TMg0.5（线径1.5～7）", "普通黄铜 H95（线径0.05～12）", "普通黄铜 H90（线径0.05～12）", "普通黄铜 H85（线径0.05～12）", "普通黄铜 H80（线径0.05～12）", "普通黄铜 H70（线径0.05～8.5，O60：线径0.05～18，H06：线径0.1～6）", "普通黄铜 H68（线径0.05～8.5，O60：线径0.05～18，H06：线径0.1～6）", "普通黄铜 H66（线径0.05～8.5，O60：线径0.05～18，H06：线径0.1～6）", "普通黄铜 H65（线径0.05～13，H06：线径0.05～4）", "普通黄铜 H63（线径0.05～13，H06：线径0.05～4）", "普通黄铜 H62（线径0.05～13，H06：线径0.05～4）", "硼黄铜 HB90-0.1（线径1～12）", "铅黄铜 HPb63-3（线径0.5～6）", "铅黄铜 HPb62-0.8（线径0.5～6）", "铅黄铜 HPb59-1（线径0.5～6）", "铅黄铜 HPb61-1（线径0.5～8.5）", "铅黄铜 HPb59-3（线径1～10）", "锡黄铜 HSn62-1（线径0.5～6）", "锡黄铜 HSn60-1（线径0.5～6）", "锰黄铜 HMn62-13（线径0.5～6）", "锡青铜 QSn4-3（O60、H01、H02、H03：线径0.1～8.5；H04：线径0.1～6）", "锡青铜 QSn5-0.2（线径0.1～8.5）", "锡青铜 QSn4-0.3（线径0.1～8.5）", "锡青铜 QSn6.5-0.1（线径0.1～8.5）", "锡青铜 QSn6.5-0.4（线径0.1～8.5）", "锡青铜 QSn7-0.2（线径0.1～8.5）", "锡青铜 QSn8-0.3（线径0.1～8.5）", "硅青铜 QSi3-1（O60、H01：线径0.1～18，H02、H03、H04：线径0.1～8.5）", "锡青铜 QSn15-1-1（线径0.5～6）", "锡青铜 QSn4-4-4（线径0.1～8.5）", "铬青铜 QCr4.5-2.5-0.6（线径0.5～6）", "铝青铜 QAl7（线径1～6）", "铝青铜 QAl9-2（线径0.6～6）", "普通白铜 B19（线径0.1～6）", "铁白铜 BFe10-1-1（线径0.1～6）", "铁白铜 BFe30-1-1（线径0.1～6）", "锰白铜 BMn3-12（线径0.05～6）", "锰白铜 BMn40-1.5（线径0.05～6）", "锌白铜 BZn9-29（线径0.1～8，H06：线径0.5～4）", "锌白铜 BZn12-24（线径0.1～8，H06：线径0.5～4）", "锌白铜 BZn12-26（线径0.1～8，H06：线径0.5～4）", "锌白铜 BZn15-20（线径0.1～8，O60：线径0.1～18，H06：线径0.5～4）", "锌白铜 BZn18-20（线径0.1～8，O60：线径0.1～18，H06：线径0.5～4）", "锌白铜 BZn22-16（线径0.1～8，H06：线径0.1～4）", "锌白铜 BZn25-18（线径0.1～8，H06：线径0.1～4）", "锌白铜 BZn40-20（线径1～6）", "锌白铜 BZn12-37-1.5（线径0.5～9）", };

        public static string[] Material_Hard_O60_H01 = { "O60（软态）", "H01（1/4硬态）" };
        public static string[] Material_Hard_O60_H04 = { "O60（软态）", "H04（硬态）" };
        public static string[] Material_Hard_O60_H02_H04 = { "O60（软态）", "H02（1/2硬态）", "H04（硬态）" };
        public static string[] Material_Hard_H04 = { "H04（硬态）" };
        public static string[] Material_Hard_H02_H04 = { "H02（1/2硬态）", "H04（硬态）" };
        /// <summary>
        /// Five entries, as many as the rows of Material_Rm_GB21652_QSi3_1, QSn4_3 and 锡青铜, which
        /// family 10 reads with Hard as the row.
        /// </summary>
        public static string[] Material_Hard_O60_H01_H02_H03_H04 = { "O60（软态）", "H01（1/4硬态）", "H02（1/2硬态）", "H03（3/4硬态）", "H04（硬态）" };
        public static string[] Material_Hard_O60_H00_H01_H02_H03_H04_H06 = { "O60（软态）", "H00（硬态）", "H01（1/4硬态）", "H02（1/2硬态）", "H03（3/4硬态）", "H04（硬态）", "H06（特硬态）" };
        public static string[] Material_Hard_O60_TH04_TF00 = { "O60（软态）", "TH04（沉淀热处理）/TF00（沉淀热处理）" };
        /// <summary>
        /// Size arrays for family 10. FindRm chooses one per Brand and Hard, and its length limits
        /// how many columns of the row are scanned.
        /// </summary>
        public static double[] Material_Rm_d_GB21652_6 = { 1, 2, 4, 6 };
        public static double[] Material_Rm_d_GB21652_8_5_A = { 1, 8.5 };
        public static double[] Material_Rm_d_GB21652_8_5_B = { 1, 2, 4, 6, 8.5 };
        /// <summary>
        /// Used only for Brand 0 with Hard 0 or 1, the rows filled beyond size 8.5.
        /// </summary>
        public static double[] Material_Rm_d_GB21652_18_A = { 1, 8.5, 13, 18 };
        public static double[] Material_Rm_d_GB21652_18_B = { 1, 2, 4, 6, 8.5, 13, 18 };
        /// <summary>
        /// Row 0 has four filled cells, row 1 seven and rows 2–4 five, matching the lengths of the
        /// size arrays FindRm pairs with each Hard.
        /// </summary>
        public static string[,] Material_Rm_GB21652_QSi3_1 = { { "350","350","350","350","","","",},
                                                                { "480～680","450～650","420～620","400～600","380～580","380～580","380～580",},
                                                                { "540～740","520～720","500～700","480～680","460～660","","",},
                                                                { "750～950","730～920","710～900","690～880","640～860","","",},
                                                                { "880～1130","860～1060","830～1030","780～980","690～950","","",},
        };
        /// <summary>
        /// Row 0 has two filled cells, for sizes 1 and 8.5, and row 4 has four, for {1, 2, 4, 6}.
        /// The blank cells lie beyond the columns those size arrays reach.
        /// </summary>
        public static string[,] Material_Rm_GB21652_QSn4_3 = { { "350","350","","","",},
                                                                { "460～580","420～540","400～520","380～480","360～450",},
                                                                { "500～700","480～680","450～650","430～630","410～610",},
                                                                { "620～820","600～800","560～760","540～740","520～720",},
                                                                { "880～1130", "860～1060", "830～1030", "780～980", "",},
        };
        /// <summary>
        /// Shared by Brands 2, 3 and 4. Row 0 is read with the two-size array, so only its first
        /// two cells are used.
        /// </summary>
        public static string[,] Material_Rm_GB21652_锡青铜 = { { "350","350","","","",},
                                                                { "480～680","450～650","420～620","400～600","380～580"},
                                                                { "540～740","520～720","500～700","480～680","460～660"},
                                                                { "750～950","730～920","710～900","690～880","640～860"},
                                                                { "880～1130","860～1060","830～1030","780～980","690～950"},
        };

        /// <summary>
        /// E, G and Rou for the five family-10 brands, indexed by Brand.
        /// </summary>
        public static double[] Material_E_GB21652_常用 = { 9.31e4, 9.31e4, 9.31e4, 9.31e4, 9.31e4 };
        public static double[] Material_G_GB21652_常用 = { 4.02e4, 3.92e4, 3.92e4, 3.92e4, 3.92e4 };
        public static double[] Material_Rou_GB21652_常用 = { 8.4, 8.8, 8.8, 8.8, 8.8 };
        #endregion

        #region JIS G3521-2018 高碳钢丝            线径0.08～13
        /// <summary>
        /// Brand order is the row order of Material_Rm_JIS_G3521.
        /// </summary>
        public static string[] Material_Brand_JIS_G3521 = { "SW-A(低强度)（线径0.08～10）", "SW-B(静载荷，中强度)（线径0.08～13）", "SW-C(静载荷，高强度)（线径1～13）" };
        public static double[] Material_Rm_d_JIS_G3521 = { 0.08, 0.09, 0.10, 0.12, 0.14, 0.16, 0.18, 0.20, 0.23, 0.26, 0.29, 0.32, 0.35, 0.40, 0.45, 0.50, 0.55, 0.60, 0.65, 0.70, 0.80, 0.90, 1.00, 1.20, 1.40, 1.60, 1.80, 2.00, 2.30, 2.60, 2.90, 3.20, 3.50, 4.00, 4.50, 5.00, 5.50, 6.00, 6.50, 7.00, 8.00, 9.00, 10.00, 11.00, 12.00, 13.00 };
        /// <summary>
        /// Row 0 has three trailing blanks after size 10, so Brand 0 with d above 10 reads the
        /// size-10 column.
        /// </summary>
        public static string[,] Material_Rm_JIS_G3521 = { {"2110～2450", "2060～2400", "2010～2350", "1960～2300", "1960～2260", "1910～2210", "1910～2210", "1910～2210", "1860～2160", "1810～2110", "1770～2060", "1720～2010", "1720～2010", "1670～1960", "1620～1910", "1620～1910", "1570～1860", "1570～1810", "1570～1810", "1520～1770", "1520～1770", "1520～1770", "1470～1720", "1420～1670", "1370～1620", "1320～1570", "1270～1520", "1270～1470", "1230～1420", "1230～1420", "1180～1370", "1180～1370", "1180～1370", "1180～1370", "1130～1320", "1130～1320", "1080～1270", "1030～1230", "1030～1230", "980～1180", "980～1180", "930～1130", "930～1130", "", "", ""},
                                                        {"2450～2790", "2400～2750", "2350～2700", "2300～2650", "2260～2600", "2210～2550", "2210～2500", "2210～2500", "2160～2450", "2110～2400", "2060～2350", "2010～2300", "2010～2300", "1960～2260", "1910～2210", "1910～2210", "1860～2160", "1810～2110", "1810～2110", "1770～2060", "1770～2010", "1770～2010", "1720～1960", "1670～1910", "1620～1860", "1570～1810", "1520～1770", "1470～1720", "1420～1670", "1420～1670", "1370～1620", "1370～1570", "1370～1570", "1370～1570", "1320～1520", "1320～1520", "1270～1470", "1230～1420", "1230～1420", "1180～1370", "1180～1370", "1130～1320", "1130～1320", "1080～1270", "1080～1270", "1030～1230"},
                                                        {"2790～3140", "2750～3090", "2700～3040", "2650～2990", "2600～2940", "2550～2890", "2500～2840", "2500～2790", "2450～2750", "2400～2700", "2350～2650", "2300～2600", "2300～2600", "2260～2550", "2210～2500", "2210～2500", "2160～2450", "2110～2400", "2110～2400", "2060～2350", "2010～2300", "2010～2260", "1960～2210", "1910～2160", "1860～2110", "1810～2060", "1770～2010", "1720～1960", "1670～1910", "1670～1910", "1620～1860", "1570～1810", "1570～1770", "1570～1770", "1520～1720", "1520～1720", "1470～1670", "1420～1620", "1420～1620", "1370～1570", "1370～1570", "1320～1520", "1320～1520", "1270～1470", "1270～1470", "1230～1420"},
        };
        #endregion

        #region JIS G3522-2014 琴钢丝            线径0.08～10
        /// <summary>
        /// Brand order is the row order of Material_Rm_JIS_G3522.
        /// </summary>
        public static string[] Material_Brand_JIS_G3522 = { "SWP-A(动载荷，中强度)（线径0.08～10）", "SWP-B(动载荷，高强度)（线径0.08～8）", "SWP-V(振动载荷，阀门弹簧)（线径1～6）" };
        public static double[] Material_Rm_d_JIS_G3522 = { 0.08, 0.09, 0.10, 0.12, 0.14, 0.16, 0.18, 0.20, 0.23, 0.26, 0.29, 0.32, 0.35, 0.40, 0.45, 0.50, 0.55, 0.60, 0.65, 0.70, 0.80, 0.90, 1.00, 1.20, 1.40, 1.60, 1.80, 2.00, 2.30, 2.60, 2.90, 3.20, 3.50, 4.00, 4.50, 5.00, 5.50, 6.00, 6.50, 7.00, 8.00, 9.00, 10.00 };
        /// <summary>
        /// Row 2 is filled only from size 1.00 to 6.00, so a smaller d moves right to 1.00 and a
        /// larger d falls back to 6.00. Row 1 ends at 8.00.
        /// </summary>
        public static string[,] Material_Rm_JIS_G3522 = { {"2890～3190", "2840～3140", "2790～3090", "2750～3040", "2700～2990", "2650～2940", "2600～2890", "2600～2840", "2550～2790", "2500～2750", "2450～2700", "2400～2650", "2400～2650", "2350～2600", "2300～2550", "2300～2550", "2260～2500", "2210～2450", "2210～2450", "2160～2400", "2110～2350", "2110～2300", "2060～2260", "2010～2210", "1960～2160", "1910～2110", "1860～2060", "1810～2010", "1770～1960", "1770～1960", "1720～1910", "1670～1860", "1670～1810", "1670～1810", "1620～1770", "1620～1770", "1570～1710", "1520～1670", "1520～1670", "1470～1620", "1470～1620", "1420～1570", "1420～1570"},
                                                        {"3190～3480", "3140～3430", "3090～3380", "3040～3330", "2990～3290", "2940～3240", "2890～3190", "2840～3090", "2790～3040", "2750～2990", "2700～2940", "2650～2890", "2650～2890", "2600～2840", "2550～2790", "2550～2790", "2500～2750", "2450～2700", "2450～2700", "2400～2650", "2350～2600", "2300～2500", "2260～2450", "2210～2400", "2160～2350", "2110～2300", "2060～2260", "2010～2210", "1960～2160", "1960～2160", "1910～2110", "1860～2060", "1810～1960", "1810～1960", "1770～1910", "1770～1910", "1710～1860", "1670～1810", "1670～1810", "1620～1770", "1620～1770", "", ""},
                                                        {"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "2010～2210", "1960～2160", "1910～2110", "1860～2060", "1810～2010", "1770～1910", "1720～1860", "1720～1860", "1720～1860", "1670～1810", "1670～1810", "1670～1810", "1620～1770", "1620～1770", "1570～1720", "1520～1670", "", "", "", "", ""},
        };
        #endregion

        #region JIS G3560-1994 弹簧用油淬回火钢丝            线径1～15
        /// <summary>
        /// Brand order is the row order of Material_Rm_JIS_G3560.
        /// </summary>
        public static string[] Material_Brand_JIS_G3560 = { "SWO-A(碳素弹簧钢丝，静载荷，低强度)（线径2～12）", "SWO-B(碳素弹簧钢丝，动载荷，中强度)（线径2～12）", "SWOSC-B(铬硅弹簧钢丝，动载荷，高强度)（线径1～15）", "SWOSM-A(硅锰弹簧钢丝，动载荷，低强度)（线径4～14）", "SWOSM-B(硅锰弹簧钢丝，动载荷，中强度)（线径4～14）", "SWOSM-C(硅锰弹簧钢丝，动载荷，高强度)（线径4～12）", };
        public static double[] Material_Rm_d_JIS_G3560 = { 1, 1.2, 1.4, 1.6, 1.8, 2, 2.3, 2.6, 2.9, 3, 3.2, 3.5, 4, 4.5, 5, 5.5, 5.6, 6, 6.5, 7, 7.5, 8, 8.5, 9, 9.5, 10, 10.5, 11, 11.5, 12, 13, 14, 15 };
        /// <summary>
        /// Rows 0–1 start at size 2 and rows 3–5 at size 4, while row 2 is filled for every size.
        /// </summary>
        public static string[,] Material_Rm_JIS_G3560 = { {"", "", "", "", "", "1570～1720", "1570～1720", "1570～1720", "1520～1670", "1470～1620", "1470～1620", "1470～1620", "1420～1570", "1370～1520", "1370～1520", "1320～1470", "1320～1470", "1320～1470", "1320～1470", "1230～1370", "1230～1370", "1230～1370", "1230～1370", "1230～1370", "1180～1320", "1180～1320", "1180～1320", "1180～1320", "1180～1320", "1180～1320", "", "", ""},
                                                        {"", "", "", "", "", "1720～1860", "1720～1860", "1720～1860", "1670～1810", "1620～1770", "1620～1770", "1620～1770", "1570～1720", "1520～1670", "1520～1670", "1470～1620", "1470～1620", "1470～1620", "1470～1620", "1370～1520", "1370～1520", "1370～1520", "1370～1520", "1370～1520", "1320～1470", "1320～1470", "1320～1470", "1320～1470", "1320～1470", "1320～1470", "", "", ""},
                                                        {"1960～2110", "1960～2110", "1960～2110", "1960～2110", "1960～2110", "1910～2060", "1910～2060", "1910～2060", "1910～2060", "1860～2010", "1860～2010", "1860～2010", "1810～1960", "1810～1960", "1760～1910", "1760～1910", "1710～1860", "1710～1860", "1710～1860", "1660～1810", "1660～1810", "1660～1810", "1660～1810", "1660～1810", "1660～1810", "1660～1810", "1660～1810", "1660～1810", "1660～1810", "1610～1760", "1610～1760", "1610～1760", "1610～1760"},
                                                        {"", "", "", "", "", "", "", "", "", "", "", "", "1470～1620", "1470～1620", "1470～1620", "1470～1620", "1470～1620", "1470～1620", "1470～1620", "1420～1570", "1420～1570", "1420～1570", "1420～1570", "1420～1570", "1370～1520", "1370～1520", "1370～1520", "1370～1520", "1370～1520", "1370～1520", "1370～1520", "1370～1520", ""},
                                                        {"", "", "", "", "", "", "", "", "", "", "", "", "1570～1720", "1570～1720", "1570～1720", "1570～1720", "1570～1720", "1570～1720", "1570～1720", "1520～1570", "1520～1570", "1520～1570", "1520～1570", "1520～1570", "1470～1620", "1470～1620", "1470～1620", "1470～1620", "1470～1620", "1470～1620", "1470～1620", "1470～1620", ""},
                                                        {"", "", "", "", "", "", "", "", "", "", "", "", "1670～1810", "1670～1810", "1670～1810", "1670～1810", "1670～1810", "1670～1810", "1670～1810", "1620～1770", "1620～1770", "1620～1770", "1620～1770", "1620～1770", "1570～1720", "1570～1720", "1570～1720", "1570～1720", "1570～1720", "1570～1720", "", "", ""},
        };
        #endregion

        #region JIS G3561-1994 阀门弹簧用油回火钢丝            线径0.5～10
        /// <summary>
        /// Brand order is the row order of Material_Rm_JIS_G3561.
        /// </summary>
        public static string[] Material_Brand_JIS_G3561 = { "SWO-V(碳素)（线径2～6）", "SWOCV-V(铬钒)（线径2～10）", "SWOSC-V(硅铬)（线径0.5～8）", };
        public static double[] Material_Rm_d_JIS_G3561 = { 0.5, 0.6, 0.7, 0.8, 0.9, 1, 1.2, 1.4, 1.6, 1.8, 2, 2.3, 2.6, 2.9, 3, 3.2, 3.5, 4, 4.5, 5, 5.5, 5.6, 6, 6.5, 7, 7.5, 8, 8.5, 9, 9.5, 10 };
        /// <summary>
        /// Rows 0–1 start at size 2, and row 0 stops after 6. Row 2 runs from 0.5 to 8.
        /// </summary>
        public static string[,] Material_Rm_JIS_G3561 = { {"", "", "", "", "", "", "", "", "", "", "1620～1770", "1620～1770", "1620～1770", "1620～1770", "1570～1720", "1570～1720", "1570～1720", "1570～1720", "1520～1670", "1520～1670", "1470～1620", "1470～1620", "1470～1620", "", "", "", "", "", "", "", ""},
                                                        {"", "", "", "", "", "", "", "", "", "", "1570～1720", "1570～1720", "1570～1720", "1570～1720", "1570～1720", "1570～1720", "1570～1720", "1520～1670", "1520～1670", "1470～1620", "1470～1620", "1470～1620", "1470～1620", "1420～1570", "1420～1570", "1370～1520", "1370～1520", "1370～1520", "1370～1520", "1370～1520", "1370～1520"},
                                                        {"2010～2160", "2010～2160", "2010～2160", "2010～2160", "2010～2160", "2010～2160", "2010～2160", "1960～2110", "1960～2110", "1960～2110", "1910～2060", "1910～2060", "1910～2060", "1910～2060", "1860～2010", "1860～2010", "1860～2010", "1810～1960", "1810～1960", "1760～1910", "1760～1910", "1710～1860", "1710～1860", "1710～1860", "1660～1810", "1660～1810", "1660～1810", "", "", "", ""}
        };
        #endregion

        #region JIS G4314-2013 弹簧用不锈钢丝            线径0.1～12
        /// <summary>
        /// Five brands, giving the rows of Material_Rm_JIS_G4314 and the positions of its E, G and
        /// Rou arrays.
        /// </summary>
        public static string[] Material_Brand_JIS_G4314 = { "SUS302/SUS304/SUS304N1/SUS316-WPA(静载荷，低强度)（线径0.08～8）", "SUS302/SUS304/SUS304N1-WPB(动载荷，中强度)（线径0.08～12）", "SUS631J1-WPC(动载荷，低强度)（线径0.1～6）", "SUS304-WPBS(动载荷，高强度)（线径0.29～1.6）", "SUS304-WPDS(动载荷，高强度)（线径0.29～1.6）" };
        /// <summary>
        /// The first sizes are 0.099 and 0.289, so d = 0.1 reads the 0.20 column and d = 0.29 reads
        /// the 0.4 column.
        /// </summary>
        public static double[] Material_Rm_d_JIS_G4314 = { 0.099, 0.20, 0.289, 0.4, 0.6, 0.7, 0.9, 1.0, 1.2, 1.4, 1.6, 2.0, 2.6, 4.0, 6.0, 8.0, 9.0, 10.0, 12.0 };
        public static string[,] Material_Rm_JIS_G4314 = { {"1650～1900", "1650～1900", "1600～1850", "1600～1850", "1600～1850", "1530～1780", "1530～1780", "1530～1780", "1450～1700", "1450～1700", "1400～1650", "1400～1650", "1320～1570", "1230～1480", "1100～1350", "1000～1250", "", "", ""},
                                                        {"2150～2400", "2150～2400", "2050～2300", "2050～2300", "1950～2200", "1850～2100", "1850～2100", "1850～2100", "1750～2000", "1750～2000", "1650～1900", "1650～1900", "1550～1800", "1450～1700", "1350～1600", "1270～1520", "1130～1380", "980～1230", "880～1130"},
                                                        {"", "1950～2200", "1930～2180", "1930～2180", "1850～2100", "1800～2050", "1800～2050", "1800～2050", "1700～1950", "1700～1950", "1600～1850", "1600～1850", "1500～1750", "1400～1650", "1300～1550", "", "", "", ""},
                                                        {"", "", "", "2050～2300", "1950～2200", "1850～2100", "1850～2100", "1850～2100", "1750～2000", "1750～2000", "1650～1900", "", "", "", "", "", "", "", ""},
                                                        {"", "", "", "1700～2000", "1650～1950", "1550～1850", "1550～1800", "1500～1750", "1470～1720", "1420～1670", "1370～1620", "", "", "", "", "", "", "", ""}, };
        public static double[] Material_E_JIS_G4314 = { 193000, 193000, 200000, 193000, 193000, };
        public static double[] Material_G_JIS_G4314 = { 71700, 71700, 73500, 71700, 71700, };
        public static double[] Material_Rou_JIS_G4314 = { 7.93, 7.93, 7.93, 7.93, 7.93, };
        #endregion

        #region JIS H3260-2018 铜及铜合金线            线径0.4～20
        /// <summary>
        /// Seventeen brands for family 16. Brands 0–3 share one size-dependent table, and Brands
        /// 4–16 each have a per-Hard array below.
        /// </summary>
        public static string[] Material_Brand_JIS_H3260 = { "C 1020 W(无氧铜)（O：线径0.4～2，1/2H：线径0.4～12，H：线径0.4～10）", "C 1100 W(紫铜)（O：线径0.4～2，1/2H：线径0.4～12，H：线径0.4～10）", "C 1201 W(磷脱氧铜)（O：线径2～20，1/2H：线径12～20，H：线径10～20）", "C 1220 W(磷脱氧铜)（O：线径2～20，1/2H：线径12～20，H：线径10～20）", "C 2100 W(红铜)（线径0.4～20）", "C 2200 W(红铜)（线径0.4～20）", "C 2300 W(红铜)（线径0.4～20）", "C 2400 W(红铜)（线径0.4～20）", "C 2600 W(黄铜)（线径0.4～20）", "C 2700 W(黄铜)（线径0.4～20）", "C 2720 W(黄铜)（线径0.4～20）", "C 2800 W(黄铜)（线径0.4～20）", "C 3501 W(喷嘴用黄铜)（线径0.4～20）", "C 3601 W(易切削黄铜)（线径1～20）", "C 3602 W(易切削黄铜)（线径1～20）", "C 3603 W(易切削黄铜)（线径1～20）", "C 3604 W(易切削黄铜)（线径1～20）" };
        /// <summary>
        /// Hard lists for family 16. They have three, five, seven and one entries, the same lengths
        /// as the per-brand arrays below.
        /// </summary>
        public static string[] Material_Hard_JIS_H3260_1 = { "O", "1/2H", "H" };
        public static string[] Material_Hard_JIS_H3260_2 = { "O", "1/4H", "1/2H", "3/4H", "H" };
        public static string[] Material_Hard_JIS_H3260_3 = { "O", "1/8H", "1/4H", "1/2H", "3/4H", "H", "EH" };
        public static string[] Material_Hard_JIS_H3260_4 = { "F" };
        /// <summary>
        /// Size arrays for the shared table of Brands 0–3, chosen by Hard in FindRm: Hard 0 uses
        /// {2, 20}, Hard 1 {12, 20} and Hard 2 {10, 20}.
        /// </summary>
        public static double[] Material_Rm_d_JIS_H3260_2_20 = { 2, 20 };
        public static double[] Material_Rm_d_JIS_H3260_10_20 = { 10, 20 };
        public static double[] Material_Rm_d_JIS_H3260_12_20 = { 12, 20 };
        /// <summary>
        /// Three Hard rows by two size columns; a d up to the first size reads column 0, and
        /// anything larger reads column 1.
        /// </summary>
        public static string[,] Material_Rm_JIS_H3260_C1020W = { { "195","195", },
                                                                    {"255～365","245～365",},
                                                                    {"345","275",},
        };
        public static string[] Material_Rm_JIS_H3260_C2100W = { "205", "325～430", "410" };
        public static string[] Material_Rm_JIS_H3260_C2200W = { "225", "345～490", "470" };
        public static string[] Material_Rm_JIS_H3260_C2300W = { "245", "375～540", "520" };
        public static string[] Material_Rm_JIS_H3260_C2400W = { "255", "375～610", "590" };
        /// <summary>
        /// Seven entries, one per position of Material_Hard_JIS_H3260_3. Entries 0 and 6 are single
        /// figures and the rest are ranges.
        /// </summary>
        public static string[] Material_Rm_JIS_H3260_C2600W = { "275", "345～440","390～510","490～610","590～705","685～805","785" };
        public static string[] Material_Rm_JIS_H3260_C2700W = { "295", "345～440","390～510","490～610","590～705","685～805","785" };
        public static string[] Material_Rm_JIS_H3260_C2720W = { "295", "345～440","390～510","490～610","590～705","685～805","785" };
        public static string[] Material_Rm_JIS_H3260_C2800W = { "315", "345～460","440～590","540～705","685" };
        public static string[] Material_Rm_JIS_H3260_C3501W = { "295","345～440","420" };
        public static string[] Material_Rm_JIS_H3260_C3601W = { "295","345","450" };
        public static string[] Material_Rm_JIS_H3260_C3602W = { "315" };
        public static string[] Material_Rm_JIS_H3260_C3603W = { "315","365","450" };
        public static string[] Material_Rm_JIS_H3260_C3604W = { "335" };
        /// <summary>
        /// E, G and Rou for the seventeen family-16 brands, indexed by Brand.
        /// </summary>
        public static double[] Material_E_JIS_H3260 = { 120000,  117000,  132000,  120000,  115000,  117000,  115000,  115000,  105000,  105000,  105000,  105000,  103000,  105000,  105000,  105000,  105000,  };
        public static double[] Material_G_JIS_H3260 = {  45000,   43700,   49250,   44000,   43000,   44000,   44000,   42000,   40000,   40000,   40000,   40000,   39000,   39000,   39000,   39000,   39000,  };
        public static double[] Material_Rou_JIS_H3260 = {  8.95,    8.94,    8.94,    8.94,    8.94,    8.91,    8.94,    8.92,    8.53,    8.53,    8.53,    8.50,    8.60,    8.50,    8.50,    8.50,    8.50,  };

        #endregion

        #region JIS H3270-2018 铍铜合金、磷青铜及镍银杆材、棒材和线材            线径0.4～35
        /// <summary>
        /// Twenty brands for family 17: Brands 0–9 read per-Hard arrays and Brands 10–19 read size
        /// tables.
        /// </summary>
        public static string[] Material_Brand_JIS_H3270 = { "C 1720 W(铍青铜)（O：线径0.4～1，1/4H、3/4H：线径0.4～5）", "C 5071 W(磷青铜)（线径0.4～5）", "C 5111 W(磷青铜)（线径0.4～5）", "C 5102 W(磷青铜)（线径0.4～5）", "C 5191 W(磷青铜)（线径0.4～5）", "C 5212 W(磷青铜)（线径0.4～5）", "C 7451 W(镍银铜)（线径0.4～5）", "C 7521 W(镍银铜)（线径0.4～5）", "C 7541 W(镍银铜)（线径0.4～5）", "C 7701 W(镍银铜)（线径0.4～5）", "C 1720 B(铍青铜)（棒径3～35）", "C 5111 B(磷青铜)（棒径3～100）", "C 5102 B(磷青铜)（棒径3～100）", "C 5191 B(磷青铜)（棒径3～100）", "C 5212 B(磷青铜)（棒径3～100）", "C 5341 B（S）/C 5441 B（S）(易切削磷青铜)（棒径3～100）", "C 7521 B(镍银铜)（棒径3～50）", "C 7541 B(镍银铜)（棒径3～50）", "C 7701 B(镍银铜)（棒径3～50）", "C 7941 B(易切削镍银铜)（棒径3～50）" };
        public static string[] Material_Hard_JIS_H3270_1 = { "O", "H" };
        public static string[] Material_Hard_JIS_H3270_2 = { "O", "1/2H", "H" };
        /// <summary>
        /// Six positions, matching the six-entry array read for Brand 0.
        /// </summary>
        public static string[] Material_Hard_JIS_H3270_3 = { "O", "1/4H", "3/4H", "时效硬化+O", "时效硬化+1/4H", "时效硬化+3/4H" };
        public static string[] Material_Hard_JIS_H3270_4 = { "O", "1/4H", "1/2H", "H" };
        public static string[] Material_Hard_JIS_H3270_5 = { "O", "1/8H", "1/4H", "1/2H", "3/4H", "H", "EH" };
        public static string[] Material_Hard_JIS_H3270_6 = { "O", "1/8H", "1/4H", "1/2H", "3/4H", "H" };
        public static string[] Material_Hard_JIS_H3270_11 = { "H" };
        public static string[] Material_Hard_JIS_H3270_12 = { "O", "H", "时效硬化+O", "时效硬化+H" };
        public static string[] Material_Hard_JIS_H3270_13 = { "1/2H", "H" };
        /// <summary>
        /// Size arrays for the bar tables. 50A is shared by Brands 11–14 and 16–18; 35, 100 and 50B
        /// serve Brands 10, 15 and 19.
        /// </summary>
        public static double[] Material_Rm_d_JIS_H3270_35 = { 6, 35 };
        public static double[] Material_Rm_d_JIS_H3270_50A = { 6, 13, 25, 50 };
        public static double[] Material_Rm_d_JIS_H3270_100 = { 3, 6, 13, 25, 50, 100 };
        public static double[] Material_Rm_d_JIS_H3270_50B = { 6, 13, 20, 25, 50 };

        public static string[] Material_Rm_JIS_H3270_C1720W = { "390～540","620～805","835～1070","1100～1380","1210～1450","1300～1590"};
        public static string[] Material_Rm_JIS_H3270_C5071W = { "275", "345～440","390～510","490～610","590～705","685～805","785"};
        public static string[] Material_Rm_JIS_H3270_C5111W = { "295～410","490" };
        public static string[] Material_Rm_JIS_H3270_C5102W = { "305～420","635"};
        public static string[] Material_Rm_JIS_H3270_C5191W = { "315～460","435～585","535～685","635～785","735～885","835" };
        public static string[] Material_Rm_JIS_H3270_C5212W = { "345～490","685～835","930" };
        public static string[] Material_Rm_JIS_H3270_C7451W = { "345～490","400～550","490～635","635"};
        public static string[] Material_Rm_JIS_H3270_C7521W = { "375～520","450～600","520～685","665"  };
        public static string[] Material_Rm_JIS_H3270_C7541W = { "365～510","510～665","635" };
        public static string[] Material_Rm_JIS_H3270_C7701W = { "440～635","500～650","635～785","765"};
        /// <summary>
        /// Four Hard rows by two size columns: a d up to 6 reads column 0 and anything larger reads
        /// column 1.
        /// </summary>
        public static string[,] Material_Rm_JIS_H3270_C1720B = { {"410～590","410～590",},
                                                                {"645～900","590～900",},
                                                                {"1100～1380","1100～1380",},
                                                                {"1270～1650","1210～1620",},
        };
        /// <summary>
        /// Single-row tables, like those for Brands 15 and 19 below, so only Hard 0 has a row for
        /// these brands.
        /// </summary>
        public static string[,] Material_Rm_JIS_H3270_C5111B = { { "490", "450", "410", "380", }
        };
        public static string[,] Material_Rm_JIS_H3270_C5102B = { { "540", "500", "460", "430", }
        };
        public static string[,] Material_Rm_JIS_H3270_C5191B = {{"510","460","430","410",},
                                                                { "635","590","540","490", }
        };
        public static string[,] Material_Rm_JIS_H3270_C5212B = {{"540","490","440","420",},
                                                                { "735","685","635","560", }
        };
        public static string[,] Material_Rm_JIS_H3270_C5341B = {{"470","440","410","375","345","320",}
        };
        /// <summary>
        /// Row 0 is blank in the last two columns; the walk-back in FindRmA returns the size-13
        /// value for a larger d.
        /// </summary>
        public static string[,] Material_Rm_JIS_H3270_C7521B = {{ "490～635","440～590","","" },
                                                                {"550～685","480～620","440～580","410～550"}
        };
        public static string[,] Material_Rm_JIS_H3270_C7541B = {{"440～590","390～540","",""},
                                                            {"570～705","520～645","450～590","390～540"},
        };
        public static string[,] Material_Rm_JIS_H3270_C7701B = {{"520～665","470～620","","",},
                                                            { "620～775","550～685","510～645","480～620" }
        };
        public static string[,] Material_Rm_JIS_H3270_C7941B = {{ "550～685","480～620","460～600","440～580","410～550" }
        };
        /// <summary>
        /// E, G and Rou for the twenty family-17 brands, indexed by Brand.
        /// </summary>
        public static double[] Material_E_JIS_H3270 = { 128000,115000,115000,110000,115000,110000,128000,125000,125000,125000,128000,115000,110000,115000,110000,115000,125000,125000,125000,120000, };
        public static double[] Material_G_JIS_H3270 = { 48000, 44000, 43000, 41000, 44000, 41000, 48000, 45000, 45000, 47000, 48000, 43000, 41000, 44000, 41000, 41300, 45000, 45000, 47000, 45000, };
        public static double[] Material_Rou_JIS_H3270 = { 8.3, 8.86, 8.86, 8.80, 8.90, 8.80, 8.80, 8.70, 8.70, 8.60, 8.30, 8.86, 8.80, 8.90, 8.80, 8.89, 8.70, 8.70, 8.60, 8.44 };
        #endregion

        #region 铃木加普腾 Q/320501SGSZ 01-2018 油回火钢丝            线径1.6～7
        /// <summary>
        /// Fifteen brands for family 18, each with its own size/value pair below in the same order.
        /// </summary>
        public static string[] Material_Brand_LM_Q320501SGSZ = { "OTEVA 91SC(铬钒钼合金，渗氮高抗拉强度气门弹簧钢丝)（线径2～6）", "OTEVA 90SC(铬钒镍合金，渗氮高抗拉强度气门弹簧钢丝)（线径2～6）", "OTEVA 76SC(铬钒合金，高抗拉强度气门弹簧钢丝)（线径2～6）", "OTEVA 75SC(铬钒合金，高抗拉强度气门弹簧钢丝)（线径1.6～6.5）", "OTEVA 70SC(铬合金，气门弹簧钢丝)（线径0.5～6.5）", "SWOSC-VHV(铬钒合金，高抗拉强度气门弹簧钢丝)（线径1.6～6.5）", "SWOSC-V(铬合金，气门弹簧钢丝)（线径1.6～6.5）", "75KD H(铬钒合金，弹簧钢丝)（线径2.5～5）", "75KD(铬钒合金，离合器弹簧钢丝)（线径1.6～7）", "70KD(铬合金，离合器弹簧钢丝)（线径0.5～7）", "STATO75(铬钒合金，弹簧钢丝)（线径2～7）", "STATO70(铬合金，弹簧钢丝)（线径0.5～7）", "GARBAFLEX CrSi91(渗氮异形弹簧钢丝)（线径2～6）", "GARBAFLEX CrSi75(异形弹簧钢丝)（线径1.6～6.5）", "GARBAFLEX CrSi75(异形弹簧钢丝)（线径1.6～6.5）" };
        /// <summary>
        /// Each _d array lists, in ascending order, the sizes for the value array that follows it,
        /// position for position, as FindRmB needs.
        /// </summary>
        public static double[] Material_Rm_d_LM_Q320501SGSZ_OTEVA91SC = { 2.5, 3.2, 4, 5, 6 };
        public static string[] Material_Rm_LM_Q320501SGSZ_OTEVA91SC = { "2180～2280", "2130～2230", "2080～2180", "2030～2130", "1980～2080" };
        public static double[] Material_Rm_d_LM_Q320501SGSZ_OTEVA90SC = { 2.5, 3.2, 4, 5, 6 };
        public static string[] Material_Rm_LM_Q320501SGSZ_OTEVA90SC = { "2180～2280", "2130～2230", "2080～2180", "2030～2130", "1980～2080" };
        public static double[] Material_Rm_d_LM_Q320501SGSZ_OTEVA76SC = { 2.5, 3.2, 4, 5, 6};
        public static string[] Material_Rm_LM_Q320501SGSZ_OTEVA76SC = { "2110～2210", "2060～2160", "2010～2110", "1960～2060", "1910～2010" };
        public static double[] Material_Rm_d_LM_Q320501SGSZ_OTEVA75SC = { 2, 2.5, 3.2, 4, 5, 6, 6.5};
        public static string[] Material_Rm_LM_Q320501SGSZ_OTEVA75SC = { "2160～2260", "2110～2210", "2060～2160", "2010～2110", "1960～2060", "1910～2010" ,"1910～2010"};
        /// <summary>
        /// A d below 0.8 reads position 0. A d of 4 has no exact entry and stops at 4.5, reading
        /// "1860～1960".
        /// </summary>
        public static double[] Material_Rm_d_LM_Q320501SGSZ_OTEVA70SC = { 0.8, 1.6, 2, 2.5, 3, 3.5, 4.5, 5, 5.6, 6, 6.5};
        public static string[] Material_Rm_LM_Q320501SGSZ_OTEVA70SC = { "2080～2210", "2080～2210", "2010～2160", "1960～2060", "1910～2010", "1910～2010", "1860～1960", "1810～1910", "1810～1910", "1760～1860", "1760～1860" };
        public static double[] Material_Rm_d_LM_Q320501SGSZ_SWOSC_VHV = { 2, 2.5, 3.2, 4, 5, 6, 6.5 };
        public static string[] Material_Rm_LM_Q320501SGSZ_SWOSC_VHV = { "2180～2280", "2110～2210", "2060～2160", "2010～2110", "1960～2060", "1910～2010", "1910～2010" };
        public static double[] Material_Rm_d_LM_Q320501SGSZ_SWOSC_V = { 2, 2.5, 3, 3.5, 4.5, 5, 5.6, 6, 6.5 };
        public static string[] Material_Rm_LM_Q320501SGSZ_SWOSC_V = { "2010～2160", "1960～2060", "1910～2010", "1910～2010", "1860～1960", "1810～1910", "1810～1910", "1760～1860", "1760～1860" };
        public static double[] Material_Rm_d_LM_Q320501SGSZ_75KDH = { 3.2, 3.5, 4, 4.5, 5 };
        public static string[] Material_Rm_LM_Q320501SGSZ_75KDH = { "2240～2340", "2240～2340", "2220～2320", "2220～2320", "2200～2300" };
        public static double[] Material_Rm_d_LM_Q320501SGSZ_75KD = { 2, 2.5, 3.2, 4, 5, 5.6, 6, 6.5, 7 };
        public static string[] Material_Rm_LM_Q320501SGSZ_75KD = { "2160～2310", "2110～2210", "2060～2160", "2010～2110", "1960～2060", "1910～2010", "1910～2010", "1910～2010", "1860～2010" };
        public static double[] Material_Rm_d_LM_Q320501SGSZ_70KD = { 0.8, 1.3, 1.4, 1.6, 2, 2.5, 3, 3.5, 4.5, 5, 5.6, 6, 7 };
        public static string[] Material_Rm_LM_Q320501SGSZ_70KD = { "2080～2210", "2080～2210", "2080～2210", "2080～2210", "2010～2160", "1960～2060", "1910～2010", "1910～2010", "1860～1960", "1810～1910", "1810～1910", "1760～1860", "1760～1860" };
        public static double[] Material_Rm_d_LM_Q320501SGSZ_STATO75 = { 2.5, 3.2, 4, 5, 6.5, 7 };
        public static string[] Material_Rm_LM_Q320501SGSZ_STATO75 = { "2110～2210", "2060～2160", "2010～2110", "1960～2060", "1910～2010", "1860～2010" };
        public static double[] Material_Rm_d_LM_Q320501SGSZ_STATO70 = {0.8, 1, 1.4, 1.6, 2, 2.5, 2.7, 3, 3.5, 4, 4.5, 5, 5.6, 6.5, 7 };
        public static string[] Material_Rm_LM_Q320501SGSZ_STATO70 = { "2100～2300", "2100～2300", "2060～2260", "2040～2220", "2000～2180", "1970～2140", "1950～2120", "1910～2100", "1900～2060", "1870～2030", "1860～2020", "1830～1980", "1800～1950", "1780～1930", "1740～1890" };
        public static double[] Material_Rm_d_LM_Q320501SGSZ_GARBAFLEX91 = { 2.5, 3.2, 4, 5, 6 };
        public static string[] Material_Rm_LM_Q320501SGSZ_GARBAFLEX91 = { "2180～2280", "2130～2230", "2080～2180", "2030～2130", "1980～2080" };
        public static double[] Material_Rm_d_LM_Q320501SGSZ_GARBAFLEX75 = { 2, 2.5, 3.2, 4, 5, 6, 6.5 };
        public static string[] Material_Rm_LM_Q320501SGSZ_GARBAFLEX75 = { "2160～2260", "2110～2210", "2060～2160", "2010～2110", "1960～2060", "1910～2010", "1910～2010" };
        public static double[] Material_Rm_d_LM_Q320501SGSZ_GARBAFLEX70 = { 2, 2.5, 3, 3.5, 4.5, 5, 5.6, 6, 6.5 };
        public static string[] Material_Rm_LM_Q320501SGSZ_GARBAFLEX70 = { "2010～2160", "1960～2060", "1910～2010", "1910～2010", "1860～1960", "1810～1910", "1810～1910", "1760～1860", "1760～1860" };
        #endregion

        #region Alloy Wire 镍合金、钴合金、铜合金、钛合金、不锈钢            线径0.1～10

        /// <summary>
        /// Thirty-two brands shared by FindRm family 19 and WS family 22. The positions also index
        /// Material_E_AlloyWire, Material_G_AlloyWire and Material_Rou_AlloyWire.
        /// </summary>
        public static string[] Material_Brand_AlloyWire = { "Inconel 600 镍铬合金（线径0.025～21）", "Inconel 601 镍铬铝合金（线径0.025～21）", "Inconel 625 镍铬钼合金（线径0.025～21）", "Inconel 718 镍铬合金（线径0.025～21）", "Inconel X-750 镍铬铝钛合金（线径0.025～21）", "Nimonic 90 镍铬钴合金（线径0.025～21）", "Hastelloy B-3 镍钼合金（哈氏合金）（线径0.025～21）", "Hastelloy C-4 镍铬钼合金（哈氏合金）（线径0.025～21）", "Hastelloy C-22 镍钼合金（哈氏合金）（线径0.025～21）", "Hastelloy C-276 镍钼铬钨合金（哈氏合金）（线径0.025～21）", "Hastelloy C-2000 镍铬钼铜合金（哈氏合金）（线径0.025～21）", "Hastelloy X 镍铬铁钼合金（哈氏合金）（线径0.025～21）", "Phynox 钴铬镍合金（线径0.025～21）", "MP35N 镍钴类合金（线径0.025～21）", "Rene 41 镍合金（线径0.025～21）", "Waspaloy 镍基合金（线径0.025～21）", "Ni-Span C902 镍铁铬合金（线径0.025～21）", "Beryllium Copper CB 101 铜合金（线径0.025～21）", "Titanium Grade 5/6Al4V 5级钛（线径0.025～21）", "Monel K500 镍铜铝钛合金（线径0.025～21）", "Duplex 双相不锈钢（线径0.025～21）", "Super Duplex 双相不锈钢（线径0.025～21）", "Nitronic 50 奥氏体不锈钢（线径0.025～21）", "Nitronic 60 耐磨奥氏体不锈钢（线径0.025～21）", "Alloy 20 CB 3 奥氏体不锈钢（线径0.025～21）", "Stainless Steel 1.4310 奥氏体不锈钢（线径0.025～21）", "Stainless Steel 302 奥氏体不锈钢（线径0.025～21）", "Stainless Steel 304 奥氏体不锈钢（线径0.025～21）", "Stainless Steel 316 奥氏体不锈钢（线径0.025～21）", "Stainless Steel 316 LVM 医用级奥氏体不锈钢（线径0.025～21）", "Stainless Steel 316 Ti 奥氏体不锈钢（线径0.025～21）", "Stainless Steel 321 奥氏体不锈钢（线径0.025～21）" };
        /// <summary>
        /// Hard lists. The position in the applicable list is either the index into a brand's Rm
        /// array or, for the shared two-column tables, the column 0 or 1.
        /// </summary>
        public static string[] Material_Hard_AlloyWire1 = { "退火", "弹性回火" };
        public static string[] Material_Hard_AlloyWire2 = { "退火", "1号回火", "弹性回火", "1号回火+退火+时效处理", "1号回火+时效处理", "弹性回火+退火+时效处理", "弹性回火+时效处理" };
        public static string[] Material_Hard_AlloyWire3 = { "退火", "1号回火", "弹性回火", "1号回火+时效处理", "弹性回火+时效处理", "弹性回火+3部分热处理" };
        public static string[] Material_Hard_AlloyWire4 = { "退火", "退火+时效处理","弹性回火", "弹性回火+时效处理" };
        public static string[] Material_Hard_AlloyWire5 = { "退火", "弹性回火", "弹性回火+时效处理" };
        public static string[] Material_Hard_AlloyWire6 = { "退火", "退火+时效处理", "弹性回火", "弹性回火+退火+时效处理","弹性回火+时效处理" };
        public static string[] Material_Hard_AlloyWire7 = { "固溶退火", "固溶退火+时效处理","弹性回火", "弹性回火+退火+时效处理" };
        public static string[] Material_Hard_AlloyWire8 = { "固溶退火", "弹性回火" };
        /// <summary>
        /// Per-brand arrays read by Hard through FindRmD; a Hard past an array's end returns 0.
        /// </summary>
        public static string[] Material_Rm_AlloyWire_Inconel600 = {"600～850", "900～1450" };
        public static string[] Material_Rm_AlloyWire_Inconel601 = { "700～900", "1200～1450" };
        public static string[] Material_Rm_AlloyWire_Inconel625 = { "1000", "1300～1600" };
        public static string[] Material_Rm_AlloyWire_Inconel718 = {"800～1000", "1000～1200", "1250～1550", "1250～1450", "1520～1720", "1250～1450", "1700～1950"  };
        public static string[] Material_Rm_AlloyWire_InconelX750 = { "800～1000", "900～1150", "1100～1500", "1300～1450", "1350～1750", "1100～1250" };
        public static string[] Material_Rm_AlloyWire_Nimonic90 = { "800～1000", "1200～1400", "1200～1500", "1500～1800" };
        /// <summary>
        /// Six rows, one for each of Brands 6–11, with column 0 or 1 chosen by Hard.
        /// </summary>
        public static string[,] Material_Rm_AlloyWire_Hastelloy = { { "1000～1200", "1600～2000",},
                                                                    {"800～1100","1300～1700",},
                                                                    {"800～1100","1400～1700",},
                                                                    {"850～1050","1300～1700",},
                                                                    {"700～1000","1300～1600",},
                                                                    {"850～1050","1350～1550",},
        };
        /// <summary>
        /// Read for both Brand 12 and Brand 13.
        /// </summary>
        public static string[] Material_Rm_AlloyWire_Phynox = { "1000", "1400～1900", "1900～2200" };
        public static string[] Material_Rm_AlloyWire_Rene41 = { "800～1100", "1350～1550", "1400～1800", "1350～1550", "1600～2000" };
        public static string[] Material_Rm_AlloyWire_Waspaloy = { "800～1100", "1300～1500", "1300～1600", "1300～1500" };
        public static string[] Material_Rm_AlloyWire_NiSpanC902 = { "600～800", "900～1100", "1300～1500" };
        public static string[] Material_Rm_AlloyWire_BerylliumCopperCB101 = { "400～600", "800～1200", "800～1200", "1200～1600" };
        public static string[] Material_Rm_AlloyWire_TitaniumGrade5 = { "950～1100", "1000～1400" };
        public static string[] Material_Rm_AlloyWire_MonelK500 = {  "650～850", "950～1050", "1000～1300", "1200～1500" };
        /// <summary>
        /// Twelve rows for Brands 20–31 with two Hard columns each. Column 0 holds single figures
        /// in rows 0–1.
        /// </summary>
        public static string[,] Material_Rm_AlloyWire_不锈钢 = { {"900","1300～1900",},
                                                                {"900","1300～1900",},
                                                                {"700～1000","1300～2200",},
                                                                {"700～1000","1300～1900",},
                                                                {"600～900","1200～1800",},
                                                                {"600～800","1600～2200",},
                                                                {"600～800","1300～2200",},
                                                                {"600～800","1300～2200",},
                                                                {"600～800","1300～2200",},
                                                                {"600～800","1300～2200",},
                                                                {"600～750","1300～1600",},
                                                                {"600～800","1300～2200",},
        };

        /// <summary>
        /// Positions 4 and 5 hold 0 because FindE and WS_FindE read per-Hard arrays for those two
        /// brands instead.
        /// </summary>
        public static double[] Material_E_AlloyWire = {  20.60e4, 20.65e4, 20.58e4, 20.49e4, 0.00e4, 0.00e4, 21.60e4, 21.24e4, 20.55e4, 20.55e4, 20.60e4, 20.50e4, 20.34e4, 23.40e4, 21.80e4, 21.10e4, 18.25e4, 12.30e4, 11.25e4, 17.90e4, 20.00e4, 20.00e4, 19.65e4, 18.10e4, 19.30e4, 19.00e4, 18.75e4, 18.75e4, 18.75e4, 18.75e4, 19.30e4, 19.30e4,   };
        /// <summary>
        /// Per-Hard E for Brand 4, with six entries like its Rm array. The next line does the same
        /// for Brand 5 with four entries.
        /// </summary>
        public static double[] Material_E_AlloyWire_InconelX750 = { 20.60e4,20.60e4, 20.60e4, 21.37e4, 21.80e4, 21.24e4, };
        public static double[] Material_E_AlloyWire_Nimonic90 = { 20.60e4, 21.30e4, 21.30e4, 22.70e4, };
        /// <summary>
        /// Holds a value at every brand position, including 4 and 5, as does the Rou array below.
        /// </summary>
        public static double[] Material_G_AlloyWire = {  7.56e4, 8.12e4, 7.90e4, 7.72e4, 7.58e4, 8.25e4, 8.30e4, 8.12e4, 7.86e4, 7.86e4, 7.90e4, 7.76e4, 7.70e4, 8.07e4, 8.32e4, 8.10e4, 6.55e4, 4.70e4, 4.20e4, 6.60e4, 7.69e4, 7.70e4, 7.89e4, 6.90e4, 7.36e4, 7.60e4, 7.03e4, 7.03e4, 7.03e4, 7.03e4, 7.40e4, 7.80e4,   };
        public static double[] Material_Rou_AlloyWire = {  8.47, 8.11, 8.44, 8.19, 8.28, 8.18, 9.22, 8.64, 8.69, 8.89, 8.50, 8.22, 8.30, 8.43, 8.25, 8.16, 8.05, 8.25, 4.42, 8.44, 7.80, 7.80, 7.88, 7.60, 8.08, 7.90, 8.00, 8.00, 8.00, 8.00, 7.9, 8.03,    };
        #endregion

        #region GB/T 3279-2009 弹簧钢热轧钢板

        /// <summary>
        /// Twelve entries for WS family 2. The Rm, E and Rou arrays below share this order, and
        /// Brand is the only index.
        /// </summary>
        public static string[] Material_Brand_GB3279 = { "85（厚＜3）", "85（厚3～15）", "65Mn（厚＜3）", "65Mn（厚3～15）", "60Si2Mn（厚＜3）", "60Si2Mn（厚3～15）", "60Si2MnA（厚＜3）", "60Si2MnA（厚3～15）", "60Si2CrVA（厚＜3）", "60Si2CrVA（厚3～15）", "50CrVA（厚＜3）", "50CrVA（厚3～15）" };
        /// <summary>
        /// Single figures, so Rm_LMH has no effect for family 2.
        /// </summary>
        public static string[] Material_Rm_GB3279 = { "800", "785", "850", "850", "950", "930", "950", "930", "1100", "1080", "950", "930" };
        public static double[] Material_E_GB3279 = { 206e3, 206e3, 206e3, 206e3, 206e3, 206e3, 206e3, 206e3, 206e3, 206e3, 206e3, 206e3};
        public static double[] Material_Rou_GB3279 = { 7.85, 7.85, 7.85, 7.85, 7.85, 7.85, 7.85, 7.85, 7.85, 7.85, 7.85, 7.85};
        #endregion

        #region YB/T 5058-2005 弹簧钢、工具钢冷轧钢带

        /// <summary>
        /// Seven brands for WS family 1 when SpringType is not "WS". They are the rows of
        /// Material_Rm_YB5058, which has Hard as the column.
        /// </summary>
        public static string[] Material_Brand_YB5058 = { "65Mn、T7、T7A、T8、T8A（厚≤1.5，宽≤600）", "65Mn、T7、T7A、T8、T8A（厚＞1.5，宽≤600）", "T8Mn、T8MnA、T9、T9A、T10、T10A、T11、T11A、T12、T12A、85（厚0.1～3，宽≤600）", "T13、T13A（厚0.1～3，宽≤600）", "Cr06（厚0.1～3，宽≤600）", "60Si2Mn、60Si2MnA、50CrVA（厚0.1～3，宽≤600）", "70Si2CrA（厚0.1～3，宽≤600）" };
        public static string[] Material_Hard_YB5058 = { "退火钢带", "冷硬钢带" };
        public static string[] Material_Hard_YB5058_T13 = { "退火钢带" };
        /// <summary>
        /// Column 0 holds single figures and column 1 ranges. Row 3 has no filled column 1.
        /// </summary>
        public static string[,] Material_Rm_YB5058 = { {"635", "735～1175",},
                                                       {"735", "735～1175",},
                                                       {"735", "735～1175",},
                                                       {"880","",},
                                                       {"930","785～1175",},
                                                       {"880","785～1175",},
                                                       {"830","785～1175",},
        };
        public static double[] Material_E_YB5058 = { 206e3, 206e3, 206e3, 206e3, 206e3, 206e3, 206e3 };
        public static double[] Material_Rou_YB5058 = { 7.85, 7.85, 7.85, 7.85, 7.85, 7.85, 7.85 };

        /// <summary>
        /// Three brands for WS family 1 when SpringType is "WS", each with one single-figure Rm.
        /// </summary>
        public static string[] Material_Brand_YB5058_WS = { "65Mn（厚≤1.5）", "50CrVA（厚0.1～3）", "60Si2MnA（厚0.1～3）" };
        public static string[] Material_Rm_YB5058_WS = { "1439", "1275", "1570" };
        public static double[] Material_E_YB5058_WS = { 206e3, 206e3, 206e3 };
        public static double[] Material_Rou_YB5058_WS = { 7.85, 7.85, 7.85 };
        #endregion

        #region YB/T 5063-2007 热处理弹簧钢带       厚0.04～0.51

        /// <summary>
        /// Three brands for WS family 3 with one Rm entry each. The last entry is a single figure,
        /// so the flag does not change it.
        /// </summary>
        public static string[] Material_Brand_YB5063 = { "Ⅰ级 T7A、T8A、T9A、T10A、65Mn、60Si2MnA、70Si2CrA（厚≤1.5，宽≤100）", "Ⅱ级 T7A、T8A、T9A、T10A、65Mn、60Si2MnA、70Si2CrA（厚≤1.5，宽≤100）", "Ⅲ级 T7A、T8A、T9A、T10A、65Mn、60Si2MnA、70Si2CrA（厚≤1.5，宽≤100）" };
        public static string[] Material_Rm_YB5063 = { "1270～1560", "1560～1860", "1860" };
        public static double[] Material_E_YB5063 = { 206e3, 206e3, 206e3 };
        public static double[] Material_Rou_YB5063 = { 7.85, 7.85, 7.85 };
        #endregion

        #region YB/T 5183-2006 汽车附件、内燃机、软轴用异型钢丝
        /// <summary>
        /// Twelve brands for WS family 4, parallel to Material_Rm_YB5183, Material_E_YB5183 and
        /// Material_Rou_YB5183.
        /// </summary>
        public static string[] Material_Brand_YB5183 = {"玻璃升降器及座椅调角器 65Mn、50CrVA（厚0.6～6，宽≤20）",
                                                        "玻璃升降器及座椅调角器 60Si2Mn（厚0.6～6，宽≤20）",
                                                        "挡圈、车门滑块、门锁 15、25、45（厚0.6～6，宽≤20）",
                                                        "雨刷器 12Cr18Ni9/1Cr18Ni9/302（厚0.6～6，宽≤20）",
                                                        "雨刷器 70（厚0.6～6，宽≤20）",
                                                        "内燃机卡环、活塞环 A组 70、65Mn（厚1～6，宽≤8）",
                                                        "内燃机卡环、活塞环 B组 70、65Mn（厚1～6，宽≤8）",
                                                        "内燃机卡环、活塞环 C组 70、65Mn（厚1～6，宽≤8）",
                                                        "内燃机组合油环 A组 70、65Mn（厚1～3，宽≤6）",
                                                        "内燃机组合油环 B组 70、65Mn（厚1～3，宽≤6）",
                                                        "内燃机组合油环 C组 70、65Mn（厚1～3，宽≤6）",
                                                        "软轴 45（厚0.6～6，宽≤20）",  };
        public static string[] Material_Rm_YB5183 = {    "785",
                                                "850",
                                                "835",
                                                "1080～1280",
                                                "1080～1220",
                                                "785～980",
                                                "980～1180",
                                                "1180～1370",
                                                "1280～1470",
                                                "1420～1620",
                                                "1570～1760",
                                                "1100～1300",};
        public static double[] Material_E_YB5183 = {
            206e3, 206e3, 206e3, 206e3, 206e3, 206e3, 206e3, 206e3, 206e3, 206e3, 206e3, 206e3,  };
        public static double[] Material_Rou_YB5183 = {
            7.85,  7.85,  7.85,  7.85,  7.85,  7.85,  7.85,  7.85,  7.85,  7.85,  7.85,  7.85,   };
        #endregion

        #region YB/T 5253-2011 弹性元件用合金 3J21
        /// <summary>
        /// Two brands for WS family 6, each with one Rm range read by Brand alone.
        /// </summary>
        public static string[] Material_Brand_YB5253 = { "3J21 A组（Co40CrNiMo，高弹性、耐腐蚀、无磁性，极低弹性后效）（厚0.1～2.5）", "3J21 B组（Co40CrNiMo，高弹性、耐腐蚀、无磁性，极低弹性后效）（厚0.1～2.5）" };
        public static string[] Material_Hard_YB5253 = { "冷轧" };
        public static string[] Material_Rm_YB5253 = { "1176～1470", "1470～1764" };
        public static double[] Material_E_YB5253 = { 206e3, 206e3 };
        public static double[] Material_Rou_YB5253 = { 8.4, 8.4 };
        #endregion

        #region YB/T 5254-2011 频率元件用恒弹性合金 3J53和3J58
        /// <summary>
        /// Two brands for WS family 7, both with the same Rm figure.
        /// </summary>
        public static string[] Material_Brand_YB5254 = { "3J53（Ni42CrTiAl，多用于弹性敏感元件）", "3J58（Ni43CrTiAl，多用于频率元件）" };
        public static string[] Material_Rm_YB5254 = { "1470", "1470" };
        public static double[] Material_E_YB5254 = { 185e3, 185e3 };
        public static double[] Material_Rou_YB5254 = { 8.00, 8.00 };
        #endregion

        #region YB/T 5256-2011 弹性元件用合金 3J1和3J53
        /// <summary>
        /// Two brands for WS family 8. Material_Rm_YB5256 is Brand by Hard, with Hard taken from
        /// Material_Hard_YB5256.
        /// </summary>
        public static string[] Material_Brand_YB5256 = { "3J1（Ni36CrTiAl，高弹性、耐腐蚀、弱磁性）（软化：厚0.2～1；冷轧：厚0.2～2.5）", "3J53（Ni42CrTiAl，恒弹性，多用于弹性敏感元件）（软化：厚0.2～1；冷轧：厚0.2～2.5）" };
        public static string[] Material_Hard_YB5256 = { "软化+时效", "冷轧+时效" };
        public static string[,] Material_Rm_YB5256 = { { "1176", "1372" },
                                                       { "1078", "1225" },
        };
        public static string[] Material_SigmaS_YB5256 = { "980", "882" };
        public static double[] Material_E_YB5256 = { 196e3, 185e3 };
        public static double[] Material_Rou_YB5256 = { 8.00, 8.00 };
        #endregion

        #region YB/T 5310-2010 弹簧用不锈钢冷轧钢带
        /// <summary>
        /// Three brands for WS family 0, the rows of Material_Rm_YB5310. The filled cells of each
        /// row correspond position by position to a Hard list below.
        /// </summary>
        public static string[] Material_Brand_YB5310 = { "12Cr17Ni7/301（厚0.03～1.6，宽≤1250）", "06Cr19Ni10/304（厚0.03～1.6，宽≤1250）", "07Cr17Ni7Al/631J1（厚0.03～1.6，宽≤1250）" };
        public static string[] Material_Hard_YB5310_S30110 = { "1/2H", "3/4H", "H", "EH", "SEH" };
        public static string[] Material_Hard_YB5310_S30408 = { "1/4H", "1/2H", "3/4H", "H" };
        public static string[] Material_Hard_YB5310_S51770 = { "固溶", "1/2H", "3/4H", "H", "固溶 + 565℃时效", "固溶 + 510℃时效", "1/2H + 475℃时效", "3/4H + 475℃时效", "H + 475℃时效" };
        public static string[,] Material_Rm_YB5310 = { { "930", "1130", "1320", "1570", "1740", "", "", "", "" },
                                                       { "650", "780", "930", "1130", "", "", "", "", "" },
                                                       { "1000", "1080", "1180", "1420", "1140", "1230", "1230", "1420", "1720" },
        };
        public static double[] Material_E_YB5310 = { 193e3, 193e3, 200e3 };
        public static double[] Material_Rou_YB5310 = { 7.93, 7.93, 7.93 };
        #endregion

        #region GB/T 1222-2016 弹簧钢            线径≤120

        /// <summary>
        /// One brand for WS family 5, so Brand must be 0 for a non-zero Rm.
        /// </summary>
        public static string[] Material_Brand_GB1222_WS = { "65Mn", };
        public static string[] Material_Rm_GB1222_WS = { "1600", };
        public static string[] Material_Tao_GB1222_WS = { "950", };
        public static double[] Material_E_GB1222_WS = { 206e3, };
        public static double[] Material_Rou_GB1222_WS = { 7.85, };

        /// <summary>
        /// One brand for WS family 13. Its Rm comes from the band search on t, not from Brand.
        /// </summary>
        public static string[] Material_Brand_JISG3506 = { "SWRH 72A/72B", };
        /// <summary>
        /// Band labels. The number after '～' in each label equals the matching entry of
        /// Material_Rm_t_JISG3506, and the last band has no upper end.
        /// </summary>
        public static string[] Material_t_JISG3506 = { "0.152～0.356", "0.357～0.533","0.534～1.092", "1.093" };
        public static double[] Material_Rm_t_JISG3506 = { 0.356, 0.533, 1.092, 1.093 };
        public static string[] Material_Rm_JISG3506 = { "1855", "1758", "1524", "1455" };
        /// <summary>
        /// One entry per band, parallel to Material_Rm_JISG3506.
        /// </summary>
        public static string[] Material_Tao_JISG3506 = { "1055", "1000", "869", "827" };
        public static double[] Material_E_JISG3506 = { 206e3 };
        public static double[] Material_Rou_JISG3506 = { 7.85 };

        /// <summary>
        /// Twenty-six brands indexed by Brand in FindRm when isCool is false. Material_Rm_GB1222
        /// holds one single figure per brand.
        /// </summary>
        public static string[] Material_Brand_GB1222 = { "65", "70", "80", "85", "65Mn", "70Mn", "28SiMnB", "40SiMnVBE", "55SiMnVB", "38Si2", "60Si2Mn", "55CrMn", "60CrMn", "60CrMnB", "60CrMnMo", "55SiCr", "60Si2Cr", "56Si2MnCr", "52SiCrMnNi", "55SiCrV", "60Si2CrV", "60Si2MnCrV", "50CrV", "51CrMnV", "52CrMnMoV", "30W4Cr2V" };
        public static string[] Material_Rm_GB1222 = { "980", "1030", "1080", "1130", "980", "785", "1275", "1800", "1375", "1300", "1570", "1225", "1225", "1225", "1450", "1450", "1765", "1500", "1450", "1650", "1860", "1700", "1275", "1350", "1450", "1470" };

        #endregion


        #region JIS G4313-2011 弹簧用冷轧不锈钢带
        /// <summary>
        /// E and Rou for the five family-14 brands; each brand's Rm array below is indexed by Hard.
        /// </summary>
        public static double[] Material_E_JISG4313 = { 193e3, 186e3, 219e3, 192e3, 185e3 };
        public static double[] Material_Rou_JISG4313 = { 7.93, 7.93, 7.76, 7.93, 7.80 };
        public static string[] Material_Brand_JISG4313 = { "SUS301-CSP（厚0.1～1.6）", "SUS304-CSP（厚0.1～1.6）", "SUS420J2-CSP（厚0.1～1.6）", "SUS631-CSP（厚0.1～1.6）", "SUS632J1-CSP（厚0.1～1.6）" };
        public static string[] Material_Hard_JISG4313_301 = { "1/2H", "3/4H", "H", "EH", "SEH" };
        public static string[] Material_Hard_JISG4313_304 = { "1/2H", "3/4H", "H" };
        public static string[] Material_Hard_JISG4313_420 = { "O" };
        public static string[] Material_Hard_JISG4313_631 = { "O", "1/2H", "3/4H", "H", "沉淀硬化TH1050+O", "沉淀硬化RH950+O", "沉淀硬化+1/2H", "沉淀硬化+3/4H", "沉淀硬化+H" };
        public static string[] Material_Hard_JISG4313_632 = { "1/2H", "3/4H", "沉淀硬化+1/2H", "沉淀硬化+3/4H" };
        public static string[] Material_t_JISG4313 = { "0.1", "0.12", "0.15", "0.2", "0.25", "0.28", "0.3", "0.35", "0.4", "0.45", "0.5", "0.55", "0.6", "0.7", "0.8", "0.9", "1.0", "1.10", "1.20", "1.40", "1.60" };
        public static string[] Material_Rm_JISG4313_301 = { "930", "1130", "1320", "1570", "1740" };
        public static string[] Material_Rm_JISG4313_304 = { "780", "930", "1130" };
        public static string[] Material_Rm_JISG4313_420 = { "540～740", };
        public static string[] Material_Rm_JISG4313_631 = { "1030", "1080", "1180", "1420", "1140", "1230", "1230", "1420", "1720" };
        public static string[] Material_Rm_JISG4313_632 = { "1200", "1450", "1300", "1550" };
        #endregion

        #region ASTM A29/A29M-2012 热锻碳素钢和合金钢棒材
        public static double[] Material_E_ASTM_A29 = { 206.843e3, 206.843e3 };
        public static double[] Material_Rou_ASTM_A29 = { 7.85, 7.85 };

        /// <summary>
        /// Two brands for WS family 15, each with its own band table searched by t.
        /// </summary>
        public static string[] Material_Brand_ASTM_A29 = { "SAE1070-1090", "SAE1060-1075" };
        /// <summary>
        /// Labels whose upper ends equal Material_Rm_t_ASTM_A29_SAE1070_1090; the next line does
        /// the same for the other brand.
        /// </summary>
        public static string[] Material_t_ASTM_A29_SAE1070_1090 = { "0.152～0.356", "0.357～0.533", "0.534～1.092", "1.093" };
        public static string[] Material_t_ASTM_A29_SAE1060_1075 = { "0.152～0.762", "0.763～2.794", "2.795～5.588" };
        public static double[] Material_Rm_t_ASTM_A29_SAE1070_1090 = { 0.356, 0.533, 1.092, 1.093 };
        public static double[] Material_Rm_t_ASTM_A29_SAE1060_1075 = { 0.762, 2.794, 5.588 };
        public static string[] Material_Rm_ASTM_A29_SAE1070_1090 = { "1855", "1758", "1524", "1455" };
        public static string[] Material_Rm_ASTM_A29_SAE1060_1075 = { "1586", "1248", "1076" };
        public static string[] Material_Tao_ASTM_A29_SAE1070_1090 = { "1055", "1000", "869", "827" };
        public static string[] Material_Tao_ASTM_A29_SAE1060_1075 = { "896", "710", "614" };
        #endregion

        #region ASTM A313/A313M-2017 不锈弹簧钢丝
        public static double[] Material_E_ASTM_A313 = { 193.053e3 };
        public static double[] Material_Rou_ASTM_A313 = { 8.00 };

        /// <summary>
        /// One brand for WS family 16; its Rm depends only on t through the band table.
        /// </summary>
        public static string[] Material_Brand_ASTM_A313 = {"不锈钢 316"};
        public static string[] Material_t_ASTM_A313 = {"0.051～0.584", "0.585～1.219", "1.220～1.549", "1.550"};
        /// <summary>
        /// Upper ends of the bands in Material_T_ASTM_A313's labels, in the order FindRmB searches.
        /// </summary>
        public static double[] Material_Rm_t_ASTM_A313 = { 0.584, 1.219, 1.549, 1.55 };
        public static string[] Material_Rm_ASTM_A313 = { "1344", "1310", "1207", "1172"};
        public static string[] Material_Tao_ASTM_ASTM_A313 = { "765", "745", "683", "669" };
        #endregion

        #region ASTM B197/B197M-2013 铍铜合金线
        public static double[] Material_E_ASTM_B197 = { 127.553e3 };
        public static double[] Material_Rou_ASTM_B197 = { 8.36 };

        /// <summary>
        /// One brand, so Brand must be 0 for the family-17 Rm, E and Rou lookups.
        /// </summary>
        public static string[] Material_Brand_ASTM_B197 = { "铍铜合金 CuBe2" };
        public static string[] Material_Rm_ASTM_B197 = { "1276" };
        public static string[] Material_Tao_ASTM_B197 = { "883" };
        #endregion

        #region AMS5529 沉淀硬化不锈钢 17-7PH
        public static double[] Material_E_AMS5529 = { 203.395e3 };
        public static double[] Material_Rou_AMS5529 = { 7.65 };

        /// <summary>
        /// One brand, so Brand must be 0 for the family-19 lookups.
        /// </summary>
        public static string[] Material_Brand_AMS5529 = { "沉淀硬化不锈钢 17-7PH"};
        public static string[] Material_Rm_AMS5529 = { "1655" };
        public static string[] Material_Tao_AMS5529 = { "945" };
        #endregion

        #region AMS5596 镍铬合金
        public static double[] Material_E_AMS5596 = { 204.085e3 };
        public static double[] Material_Rou_AMS5596 = { 8.19 };

        /// <summary>
        /// One brand, so Brand must be 0 for the family-20 lookups.
        /// </summary>
        public static string[] Material_Brand_AMS5596 = { "镍铬合金 Inconel 718" };
        public static string[] Material_Rm_AMS5596 = { "1241" };
        public static string[] Material_Tao_AMS5596 = { "703" };
        #endregion

        #region AMS5699 镍铬铝钛合金
        public static double[] Material_E_AMS5699 = {  213.737e3 };
        public static double[] Material_Rou_AMS5699 = { 8.28 };

        /// <summary>
        /// One brand, so Brand must be 0 for the family-21 lookups.
        /// </summary>
        public static string[] Material_Brand_AMS5699 = { "镍铬铝钛合金 Inconel X-750" };
        public static string[] Material_Rm_AMS5699 = { "1517" };
        public static string[] Material_Tao_AMS5699 = { "862" };
        #endregion

        #region AMS5866 弹簧用不锈钢扁平线材（具有18%铬，9.0%镍）
        public static double[] Material_E_AMS5866 = { 193.053e3 ,193.053e3 };
        public static double[] Material_Rou_AMS5866 = { 7.93 ,7.93 };

        /// <summary>
        /// Two brands for WS family 18. They have separate E and Rou entries but share one Rm band
        /// table.
        /// </summary>
        public static string[] Material_Brand_AMS5866 = { "不锈钢 302", "不锈钢 304" };
        public static string[] Material_t_AMS5866 = { "0.051～0.559", "0.560～1.194", "1.195～1.575", "1.576～1.880", "1.881～2.261", "2.262" };
        /// <summary>
        /// Upper ends of the bands in Material_t_AMS5866. A t of 1.2 passes 1.194, stops at 1.575
        /// and reads "1276".
        /// </summary>
        public static double[] Material_Rm_t_AMS5866 = { 0.559, 1.194, 1.575, 1.88, 2.261, 2.262 };
        public static string[] Material_Rm_AMS5866 = { "1448", "1379", "1276", "1207", "1138", "1069" };
        public static string[] Material_Tao_AMS5866 = { "820", "786", "724", "589", "648", "607" };
        #endregion
    }
}
