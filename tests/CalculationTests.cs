using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace 机械设计.Tests
{
    /// <summary>
    /// Each calculation class run on a realistic spring whose parameters are filled the way the
    /// page's X_Colletion fills them (material values from 材料数据, as X_SetMaterialPro shows them),
    /// checked against the design formulas worked by hand; then one input the class refuses.
    /// </summary>
    public class CalculationTests
    {
        // Relative tolerance 1e-4: the hand values below are given to 5-6 significant digits.
        static void Near(double expected, double actual, double rel = 1e-4) =>
            Assert.True(Math.Abs(actual - expected) <= rel * Math.Abs(expected), $"expected {expected}, got {actual}");

        // Cold-coiled YB/T 5311 F-grade wire (material 1, brand 1), middle Rm and TaoP, load class I.
        static CS_Parameters Cs() => new CS_Parameters
        {
            LoadType = 3, SpringType = 1, SectionShape = 1, isCool = true, Head = 5, nz = 1,
            Material = 1, Brand = 1, Rm_LMH = 1, TaoP_LMH = 1, Ks = 1, Kt = 1,
            G = 材料数据.FindG(true, 1, 1), E = 材料数据.FindE(true, 1, 1, 0), Rou = 材料数据.FindRou(true, 1, 1),
            d = 3, D = 20, n = 8, H0 = 60, F1 = 100, F2 = 250,
        };

        [Fact]
        public void CompressionSpring_MatchesRateAndStressFormulas()
        {
            var cs = new CompressionSpring(Cs());
            Assert.True(cs.Calculation());
            var p = cs.Para;
            Near(1910, p.Rm);          // YB/T 5311 F, d=3: (1780+2040)/2
            Near(678.05, p.TaoP);      // (0.33~0.38)σb middle: 0.355·1910
            Near(12.4189, p.Fp);       // k = G d⁴/(8 D³ n) = 78500·81/(8·8000·8)
            Near(1.22460, p.K);        // C = 20/3, K = (4C−1)/(4C−4) + 0.615/C
            Near(577.486, p.Tao2);     // τ2 = 8 K F2 D/(π d³) = 8·1.2246·250·20/(π·27)
            Near(39.8695, p.H2);       // H2 = H0 − F2/k = 60 − 20.1305
            Near(30, p.Hb);            // Hb = (n+1)d + 2(nz−nm)d = 27 + 2·0.5·3
        }

        [Fact]
        public void CompressionSpring_RefusesCoilNotWiderThanWire()
        {
            var p = Cs(); p.D = 3;
            var cs = new CompressionSpring(p);
            Assert.False(cs.Calculation());
            Assert.Contains("弹簧中径D应大于簧丝直径d。", cs.Para.INFO);
        }

        // Initial tension given, 圆钩环压中心 hooks at both ends (the page's default head 5).
        static ES_Parameters Es() => new ES_Parameters
        {
            LoadType = 3, SpringType = 1, SectionShape = 1, isCool = true, isF0 = true, Head_L = 5, Head_R = 5,
            Material = 1, Brand = 1, Rm_LMH = 1, TaoP_LMH = 1, Ks = 1, Kt = 1,
            G = 材料数据.FindG(true, 1, 1), E = 材料数据.FindE(true, 1, 1, 0), Rou = 材料数据.FindRou(true, 1, 1),
            d = 2, D = 16, n = 10, F0 = 20, F1 = 60, F2 = 120,
        };

        [Fact]
        public void ExtensionSpring_MatchesRateStressAndHookLength()
        {
            var es = new ExtensionSpring(Es());
            Assert.True(es.Calculation());
            var p = es.Para;
            Near(3.83301, p.Fp);       // k = G d⁴/(8 D³ n) = 78500·16/(8·4096·10)
            Near(51, p.H0);            // body (n+1)d + two hooks (0.25d + D1) each = 22 + 2·14.5
            Near(77.0892, p.H2);       // H2 = H0 + (F2 − F0)/k = 51 + 100/3.83301
            Near(723.618, p.Tao2);     // C = 8, K = 31/28 + 0.615/8; τ2 = 8 K D F2/(π d³)
        }

        [Fact]
        public void ExtensionSpring_RefusesScrewPlugWithoutItsCoils()
        {
            var p = Es(); p.Head_L = 6; p.nl = 0;
            var es = new ExtensionSpring(p);
            Assert.False(es.Calculation());
            Assert.Contains("请输入左无效圈数。", es.Para.INFO);
        }

        // Torques entered, outer-arm torsion (head 0) with two 20 mm arms, load against the winding.
        static TS_Parameters Ts() => new TS_Parameters
        {
            LoadType = 3, SpringType = 1, SectionShape = 1, isCool = true, TD = false, Head = 0,
            Material = 1, Brand = 1, Rm_LMH = 1, SigmaP_LMH = 1, Ks = 1, Kt = 1,
            E = 材料数据.FindE(true, 1, 1, 0), Rou = 材料数据.FindRou(true, 1, 1),
            d = 2, D = 16, n = 6, R1 = 20, R2 = 20, LoadInputType = true, T1 = 300, T2 = 600,
        };

        [Fact]
        public void TorsionSpring_MatchesAngularRateAndBendingStress()
        {
            var ts = new TorsionSpring(Ts());
            Assert.True(ts.Calculation());
            var p = ts.Para;
            Near(8.96656, p.Tp);       // T' = E d⁴/(3667 (D n + (l1+l2)/(3π))) = 206000·16/(3667·(96 + 40/(3π)))
            Near(66.9153, p.Fai2);     // φ2 = T2/T'
            Near(842.384, p.Sigma2);   // K1 = (4C²−C−1)/(4C(C−1)) = 247/224; σ2 = 32 K1 T2/(π d³)
        }

        [Fact]
        public void TorsionSpring_RefusesForceWithoutArm()
        {
            var p = Ts(); p.LoadInputType = false; p.R1 = 0; p.n = 0;
            var ts = new TorsionSpring(p);
            Assert.False(ts.Calculation());
            Assert.Contains("请输入载荷位置R1。", ts.Para.INFO);
        }

        // GB/T 1972 series A disc 40×20.4×2.25, h0 = 0.9, 60Si2MnA from the BS material table.
        static BS_Parameters Bs() => new BS_Parameters
        {
            D = 40, d = 20.4, t = 2.25, H0 = 3.15, Data_Num = 30,
            E = 材料数据.BS_Material_E[0], Nu = 材料数据.BS_Material_Nu[0],
            SigmaS = 材料数据.FindBS_SigmaS(0, 1), Rou = 材料数据.BS_Material_Rou[0],
        };

        [Fact]
        public void BellevilleSpring_MatchesGB1972LoadAndStress()
        {
            var p = Bs(); p.S = 0.675;
            var bs = new BellevilleSpring(p);
            Assert.True(bs.Calculation());
            // C = D/d, K1 = ((C−1)/C)²/(π((C+1)/(C−1) − 2/ln C)) = 0.686144;
            // F = 4E/(1−μ²)·t⁴/(K1 D²)·(s/t)·[(h0/t − s/t)(h0/t − s/2t) + 1]
            Near(6500.19, bs.Para.F);      // s = 0.75 h0 (table value 6540 N)
            Near(8455.53, bs.Para.Fc);     // s = h0
            Near(-1594.95, bs.Para.SigmaOM_h); // σOM = −4E/(1−μ²)·t²/(K1 D²)·(h0/t)·3/π
            Assert.Equal(31, bs.Para.Data.Length);
        }

        [Fact]
        public void BellevilleSpring_RefusesFreeHeightNotAboveThickness()
        {
            var p = Bs(); p.H0 = 2.25;
            var bs = new BellevilleSpring(p);
            Assert.False(bs.Calculation());
            Assert.Contains("自由高度应大于碟簧厚度。", bs.Para.INFO);
        }

        // The same disc, custom series, 2 nested × 3 opposed, the page's friction factors.
        static BSZ_Parameters Bsz() => new BSZ_Parameters { Series = 2, Method = true, n = 2, i = 3, fM = 0.015, fR = 0.03, Data_Num = 30, S2 = 1.8, BS_Para = Bs() };

        [Fact]
        public void BellevilleSpringZu_StacksSingleDiscWithFriction()
        {
            var z = new BellevilleSpringZu(Bsz());
            Assert.True(z.Calculation());
            var p = z.Para;
            Near(16.2, p.Hz);          // Hz = i (H0 + (n−1) t) = 3·5.4
            Near(14.4, p.H2);          // H2 = Hz − S2
            // fl = 1/(1 − fM(n−1) − fR) = 1/0.955; F2 = n·fl·F(S2/i = 0.6) = 2·1.04712·5837.40
            Near(12225.02, p.F2);
            Near(17707.91, p.Fc);      // n·fl·Fc(single) = 2·1.04712·8455.53
        }

        [Fact]
        public void BellevilleSpringZu_WorksOutOnlyTheMissingCount()
        {
            var p = Bsz(); p.i = 0; p.F2 = 12500;
            var z = new BellevilleSpringZu(p);
            Assert.True(z.Calculation());
            Assert.Equal(2, z.Para.n);   // as given
            Assert.Equal(3, z.Para.i);   // S2 = 1.8 over a little more than 0.6 per pair at F2
            Near(16.2, z.Para.Hz);
        }

        [Fact]
        public void BellevilleSpringZu_RefusesAutoSizeOfCustomSeries()
        {
            var p = Bsz(); p.AutoSize = true; p.F2 = 12000;
            var z = new BellevilleSpringZu(p);
            Assert.False(z.Calculation());
            Assert.Contains("自定义碟簧系列不能执行自动计算碟簧尺寸。", z.Para.INFO);
        }

        // Slotted disc 100/80/40, 12 slots of 4 mm, t = 2, L0 = 4.5.
        static BSC_Parameters Bsc() => new BSC_Parameters
        {
            D = 100, Dm = 80, d = 40, Z = 12, t = 2, L0 = 4.5, b1 = 4, Data_Num = 30,
            E = 材料数据.BS_Material_E[0], Nu = 材料数据.BS_Material_Nu[0],
            SigmaS = 材料数据.FindBS_SigmaS(0, 1), Rou = 材料数据.BS_Material_Rou[0],
        };

        [Fact]
        public void BellevilleSpringCao_MatchesFlatteningLoadStressAndDeflection()
        {
            var c = new BellevilleSpring_Cao(Bsc());
            Assert.True(c.Calculation());
            var p = c.Para;
            Near(0.833333, p.H);       // H = (1 − Dm/D)(L0 − t)/(1 − d/D) = 0.2·2.5/0.6
            Near(8, p.b2);             // b2 = b1·Dm/d
            // K1 = 2π(D/Dm)² ln(D/Dm)/(3(D/Dm − 1)²); Fc = E t³ K1 (1−Dm/D) H/((1−μ²) D² (1−d/D))
            Near(587.755, p.Fc);
            // σc = E t Dm K2 H (1 + K3 H/2t)/((1−μ²) D³), K2 = 2(D/Dm)²/(D/Dm−1), K3 = 2 − 2(1/ln(D/Dm) − 1/(D/Dm−1))
            Near(458.812, p.SigmaC);
            // Sc = (1−d/D) H/(1−Dm/D) + C (Dm−d)³ (1−μ²) Fc/(2 E t³ b2 Z), C = 1.159 at b1/b2 = 0.5
            Near(2.62538, p.Sc);
        }

        [Fact]
        public void BellevilleSpringCao_RefusesSlotWiderThanInnerPitch()
        {
            var p = Bsc(); p.b1 = 11;  // d·sin(π/Z) = 40·sin 15° = 10.35
            var c = new BellevilleSpring_Cao(p);
            Assert.False(c.Calculation());
            Assert.Contains("由d、Z计算的值应大于b1。", c.Para.INFO);
        }

        // Narrow single-direction wave spring (type 4), 3 turns crest to crest, YB/T 5058 strip.
        static WS_Parameters Ws() => new WS_Parameters
        {
            SectionShape = 0, StructuralType = 4, LoadType = true,
            Material = 1, Brand = 0, Rm_LMH = 1, Ks = 1, Kt = 1,
            E = 材料数据.WS_FindE("WS", 1, 0, 0), Rou = 材料数据.WS_FindRou("WS", 1, 0),
            D2 = 50, D1 = 40, t = 0.5, Nw = 3.5, Hw = 3, n = 3, n1 = 3, F1 = 20, F2 = 50,
        };

        [Fact]
        public void WaveSpring_MatchesRateAndStressFormulas()
        {
            var w = new WaveSpring(Ws());
            Assert.True(w.Calculation());
            var p = w.Para;
            // D = 45, b = 5, K = 3.88 (Nw ≤ 4); k = E b t³ Nw⁴ D2/(n K D³ D1)
            Near(22.7687, p.Fp);
            Near(10.5, p.H0);          // H0 = n (t + Hw)
            Near(8.30401, p.H2);       // H2 = H0 − F2/k
            Near(346.216, p.Sigma2);   // σ2 = 3π D F2/(4 b t² Nw²)
        }

        [Fact]
        public void WaveSpring_RefusesHeightBelowSolidStack()
        {
            var p = Ws(); p.H2 = 1.2;  // t·n1 = 1.5
            var w = new WaveSpring(p);
            Assert.False(w.Calculation());
            Assert.Contains("工作高度应大于材料厚度t×总圈数n1。", w.Para.INFO);
        }

        // 60Si2MnA, high precision (μ = 0.123, θ = atan μ), β = 14°, D2 = 200, n cone pairs, F2 = 400 kN.
        static AS_Parameters As(double n) => new AS_Parameters
        {
            Type = false, MachPre = true, Beta = 14 * Math.PI / 180, D2 = 200, n = n, F2 = 400000,
            Miu = 0.123, Theta = Math.Atan(0.123), SigmaS = 材料数据.AS_Material_SigmaS[0],
            Sigma2p = 材料数据.FindAS_SigmaS_Outer(2), Sigma1p = 材料数据.FindAS_SigmaS_Inner(2),
            E = 材料数据.AS_Material_E[0], Nu = 材料数据.AS_Material_Nu[0], Rou = 材料数据.AS_Material_Rou[0],
        };

        [Fact]
        public void AnnularSpring_FillsRingsAndMatchesRateAndStresses()
        {
            var a = new AnnularSpring(As(10));
            Assert.True(a.Calculation());
            var p = a.Para;
            // h = 0.18 D2 = 36, b1 = h/4 = 9, b2 = 1.3 b1 = 11.7, δ0 = h/4; D1 = D2 − 2(b1+b2) − (h−δ0) tanβ
            Near(151.87, p.D1);
            // A2 = h b2 + h² tanβ/4 = 501.98, A1 = 404.78, D02 = D2 − 1.3 b2, D01 = D1 + 1.3 b1;
            // k = 2π E tan(β+θ) tanβ/(n (D02/A2 + D01/A1))
            Near(16052.15, p.Fp);
            Near(24.9188, p.S2, 1e-3); // S2 = F2/k, rounded to 3 decimals
            Near(660.342, p.Sigma2);   // σ2 = F2/(π A2 tan(β+θ))
            Near(818.909, p.Sigma1);   // σ1 = F2/(π A1 tan(β+θ))
            Near(225, p.H0);           // H0 = n (h + δ0)/2
            // a2 = b2 + h tanβ/2, a1 = b1 + h tanβ/2 are radial; one outer and one inner ring make
            // π h/4 [D2² − (D2−2a2)² + (D1+2a1)² − D1²] less the tapers, 500840.47, and there are n/2 such pairs
            Near(2504202.37, p.V);
        }

        [Fact]
        public void AnnularSpring_TakesOneConePairEnteredAsTwo()
        {
            var a = new AnnularSpring(As(1));
            Assert.True(a.Calculation());
            Assert.Equal(2, a.Para.n);     // the count is kept even
            Near(80260.75, a.Para.Fp);     // k ∝ 1/n: 16052.15·10/2
        }

        [Fact]
        public void AnnularSpring_ReportsEveryMissingInput()
        {
            var a = new AnnularSpring(new AS_Parameters { Beta = 0, D2 = 0, n = 10, F2 = 400000 });
            Assert.False(a.Calculation());
            Assert.Contains("请输入圆锥斜角β。", a.Para.INFO);
            Assert.Contains("请输入外环外径D2。", a.Para.INFO);
        }

        // Cantilever leaf (type 0), rectangular 50×5, 200 long, 60Si2Mn static.
        static LS_Parameters Ls() => new LS_Parameters
        {
            Type = 0, LoadType = true, SectionShape = true, Material = 3, SigmaP_LMH = 1, Ks = 1, Kt = 1,
            E = 材料数据.LS_FindE(3, 0, 0), Rou = 材料数据.LS_FindRou(3, 0), L = 200, b = 50, h = 5, F = 100,
        };

        [Fact]
        public void LeafSpring_MatchesCantileverFormulas()
        {
            var l = new LeafSpring(Ls());
            Assert.True(l.Calculation());
            var p = l.Para;
            Near(2.48785, p.Sy);       // f = 4 F L³/(E b h³) = 4·100·200³/(205800·50·125)
            Near(96, p.Sigma);         // σ = 6 F L/(b h²)
            Near(637, p.SigmaP);       // 60Si2Mn static
            Near(663.542, p.Fc);       // Fc = b h² σp/(6 L)
            Near(40.1953, p.Fp);       // F/f
        }

        [Fact]
        public void LeafSpring_RefusesTwoUnknowns()
        {
            var p = Ls(); p.L = 0; p.b = 0;
            var l = new LeafSpring(p);
            Assert.False(l.Calculation());
            Assert.Contains("只能有一个未知参数。", l.Para.INFO);
        }

        // Balance hairspring (type 0, standard), YB/T 5310 strip grade 0 temper H, angles in turns.
        static FSS_Parameters Fss() => new FSS_Parameters
        {
            SectionShape = true, SpringType = 0, SpringSubType = true, LoadType = 0, n_Fai = 1,
            Material = 0, Brand = 0, Hard = 2, Rm_LMH = 1, SigmaP_LMH = 1, Ks = 1, Kt = 1,
            E = 材料数据.FSS_FindE(0, 0, 0, 2), Rou = 材料数据.FSS_FindRou(0, 0, 0),
            b = 1, h = 0.1, R1 = 1, R = 3, t = 0.2, Fai2 = 1,
        };

        [Fact]
        public void FlatSpiralSpring_MatchesSpiralFormulas()
        {
            var f = new FlatSpiralSpring(Fss());
            Assert.True(f.Calculation());
            var p = f.Para;
            Near(125.664, p.Lg);       // L = π (R² − R1²)/t
            Near(0.804167, p.T2);      // T2 = E I φ2/L, E = 193000, I = b h³/12, φ2 = 2π
            Near(482.5, p.Sigma2);     // σ2 = T2/Z, Z = b h²/6
            Near(726, p.SigmaP);       // Rm 1320 (temper H) · 0.55
            Near(10, p.nz);            // (R − R1)/t
        }

        [Fact]
        public void FlatSpiralSpring_RefusesMissingWidth()
        {
            var p = Fss(); p.b = 0;
            var f = new FlatSpiralSpring(p);
            Assert.False(f.Calculation());
            Assert.Contains("请输入宽度b。", f.Para.INFO);
        }

        [Fact]
        public void FlatSpiralSpring_AsksForInnerRadiusAndUsesTheAnswer()
        {
            var p = Fss(); p.R1 = 0; p.R = 0; p.t = 0; p.T2 = 0.8;
            double shownMin = 0, shownMax = 0;
            int ticks = 0;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.OfType<窗体_交互>().FirstOrDefault();
                if (dlg == null) { if (++ticks > 200) timer.Stop(); return; }
                timer.Stop();
                NumBox Box(string name) => (NumBox)dlg.Controls.Find(name, true)[0];
                shownMin = Box("窗体_交互_DB_D1").Value;
                shownMax = Box("窗体_交互_DB_D2").Value;
                Box("窗体_交互_DB_D3").Value = 1.2;
                ((Button)dlg.Controls.Find("窗体_交互_B_YES", true)[0]).PerformClick();
            };
            timer.Start();
            var f = new FlatSpiralSpring(p);
            Assert.True(f.Calculation());
            timer.Dispose();
            Assert.Equal(0.8, shownMin);   // R1 between 8h
            Assert.Equal(1.5, shownMax);   // and 15h
            Assert.Equal(1.2, f.Para.R1);
            // L = E I φ2/T2 = 126.318; R = 2L/φ2 − R1 and t = π(R² − R1²)/L, both to 0.01
            Near(39.01, f.Para.R);
        }

        [Fact]
        public void Const_ConvertsAnglesAndTurns()
        {
            Assert.Equal(Math.PI, Const.Deg2Rad(180), 12);
            Assert.Equal(90, Const.Rad2Deg(Math.PI / 2), 12);
            Assert.Equal(3 * Math.PI, Const.Revolution2Rad(1.5), 12);
            Assert.Equal(0.5, Const.Rad2Revolution(Math.PI), 12);
            Assert.Equal(90, Const.Revolution2Deg(0.25), 12);
            Assert.Equal(1.5, Const.Deg2Revolution(540), 12);
        }

        static double[] Series = { 2, 3, 5, 10 };

        [Theory]
        [InlineData(1, true, 2)]      // below the series: first value
        [InlineData(12, true, 10)]    // above: last value
        [InlineData(4, true, 5)]      // halfway: up
        [InlineData(4, false, 3)]     // halfway: down
        [InlineData(8, false, 10)]    // nearer the upper value
        public void Const_Nearest(double x, bool isUp, double expected)
        {
            Const.Nearest(ref x, ref Series, isUp);
            Assert.Equal(expected, x);
        }

        [Theory]
        [InlineData(4, 3, 5)]
        [InlineData(5, 3, 10)]        // an entry equal to x is neither
        [InlineData(1, 2, 2)]         // nothing smaller: first value
        [InlineData(11, 10, 10)]      // nothing larger: last value
        public void Const_FindSmallerLarger(double x, double smaller, double larger)
        {
            double s = 0, l = 0;
            Const.Find_Smaller_Larger(x, ref Series, ref s, ref l);
            Assert.Equal((smaller, larger), (s, l));
        }

        [Theory]
        [InlineData(10, 1)]
        [InlineData(15, 2)]
        [InlineData(23.5, 5)]
        [InlineData(80, 10)]
        public void Const_StepSplitsIntoAtMostTenSteps(double sb, double step)
        {
            Assert.Equal(step, Const.Step(sb), 12);
        }

        [Theory]
        [InlineData(12.3456, false, false, 12.345)] // no rounding: cut to 0.001
        [InlineData(23, true, false, 22)]           // GB/T 1358 series: the entry below
        [InlineData(23, true, true, 20)]            // preferred series
        [InlineData(0.2345, true, false, 0.234)]    // below the series
        [InlineData(612.7, true, false, 612)]       // above the series: whole mm down
        public void HelicalSpring_RoundsCoilDiameter(double D, bool round, bool first, double expected)
        {
            HelicalSpring.Spring_D_Round(ref D, round, first);
            Assert.Equal(expected, D, 9);
        }

        [Theory]
        [InlineData(0.1231, false, false, 0.124)]   // no rounding: up to 0.001
        [InlineData(2.1, true, false, 2.2)]         // series: the entry above
        [InlineData(2.1, true, true, 2.5)]          // first series
        [InlineData(0.0412, true, false, 0.042)]    // below the series
        [InlineData(60.2, true, false, 61)]         // above the series: whole mm up
        public void HelicalSpring_RoundsWireDiameterUp(double d, bool round, bool first, double expected)
        {
            HelicalSpring.Spring_d_Round(ref d, round, first);
            Assert.Equal(expected, d, 9);
        }

        [Theory]
        [InlineData(41.23456, false, 41.235)]       // no rounding: 3 decimals
        [InlineData(41, true, 42)]                  // series, halfway 40/42: up
        [InlineData(1.26, true, 1.3)]               // below the series: 1 decimal
        [InlineData(1234.6, true, 1235)]            // above the series: whole mm
        public void HelicalSpring_RoundsFreeLength(double H0, bool round, double expected)
        {
            HelicalSpring.Spring_H0_Round(ref H0, round);
            Assert.Equal(expected, H0, 9);
        }
    }
}
