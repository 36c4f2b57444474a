/*
 * Tests the single and combined disc spring pages. Each test starts its own form through
 * Window.Start, fills number boxes, clicks a handler by name, and then reads result boxes, the
 * info text, or cells saved by the report and export buttons. SingleSpring and Stack set up the
 * two shared cases, and every test closes its own form. Most results are compared exactly with
 * three-decimal figures, so the page's rounding is tested too; only the stack curve export goes
 * through a tolerance comparer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 机械设计;

/// <summary>The disc spring pages: single (BS1) and combined (BS2), as their buttons drive them.</summary>
public class DiscSpringPageTests
{
    /// <summary>GB/T 1972 series A, D 40: d 20.4, t 2.25, H0 3.15 (h0 0.9), no bearing faces, material from the page's list.</summary>
    static 窗体_Form1 SingleSpring(double S)
    {
        var form = Window.Start();
        form.Box("BS1_DB_D").Value = 40;
        form.Box("BS1_DB_dd").Value = 20.4;
        form.Box("BS1_DB_t").Value = 2.25;
        form.Box("BS1_DB_H0").Value = 3.15;
        form.Box("BS1_DB_S").Value = S;
        Window.Click(form, "BS1_B_Calculation_Click");
        return form;
    }

    /// <summary>Automatic size choice (series ABC, highest use) for 30000 N at 3 mm.</summary>
    static 窗体_Form1 Stack(double F2)
    {
        var form = Window.Start();
        // Automatic size choice must already be on when the page opens, so a changed default fails
        // here and not later in the size checks.
        Assert.True(form.Get<CheckBox>("BS2_CB_AutoSize").Checked);
        form.Box("BS2_DB_F2").Value = F2;
        form.Box("BS2_DB_S2").Value = 3;
        Window.Click(form, "BS2_B_Calculation_Click");
        return form;
    }

    [Fact]
    public void SingleSpringLoadAndStressesAtDeflection()
    {
        var form = SingleSpring(0.675);
        // C=D/d=1.96078, K1=0.68614, K2=1.21080, K3=1.36257; F=4E/(1-μ²)·t⁴/(K1D²)·(s/t)[(h0-s)(h0-s/2)/t²+1] = 21138.82·0.3·1.025 = 6500.188 N;
        // σOM=-4E/(1-μ²)·t²/(K1D²)·(s/t)·3/π=-1196.213, σI=…·[K2(h0-s/2)/t+K3]=-2086.041, σII=1327.672, σIII=1112.361, σIV=-628.632; Fc=F(h0)=8455.529
        Assert.Equal(206000, form.Box("BS1_DB_E").Value);
        // E and σs are never typed by the test: the page fills them from the material selected at
        // start.
        Assert.Equal(1500, form.Box("BS1_DB_SigmaS").Value);
        // h0 is derived as H0 - t = 3.15 - 2.25.
        Assert.Equal(0.9, form.Box("BS1_DB_h").Value);
        Assert.Equal(1.961, form.Box("BS1_DB_C").Value);
        Assert.Equal(6500.188, form.Box("BS1_DB_F").Value);
        Assert.Equal(8455.529, form.Box("BS1_DB_Fc").Value);
        Assert.Equal(-1196.213, form.Box("BS1_DB_SigmaOM").Value);
        Assert.Equal(-2086.041, form.Box("BS1_DB_Sigma1").Value);
        Assert.Equal(1327.672, form.Box("BS1_DB_Sigma2").Value);
        Assert.Equal(1112.361, form.Box("BS1_DB_Sigma3").Value);
        Assert.Equal(-628.632, form.Box("BS1_DB_Sigma4").Value);
        Assert.Equal(-1594.950, form.Box("BS1_DB_SigmaOM_h").Value);
        form.Close();
    }

    [Fact]
    public void SingleSpringRefusesMissingOuterDiameter()
    {
        var form = Window.Start();
        form.Box("BS1_DB_dd").Value = 20.4;
        form.Box("BS1_DB_t").Value = 2.25;
        form.Box("BS1_DB_H0").Value = 3.15;
        Window.Click(form, "BS1_B_Calculation_Click");
        // With D left empty the page stops before calculating, so the Fc box stays empty text
        // rather than showing 0.
        Assert.Equal("缺少参数。", form.Get<RichTextBox>("BS1_RTB_INFO").Text.Trim());
        Assert.Equal("", form.Box("BS1_DB_Fc").Text);
        form.Close();
    }

    [Fact]
    public void StackChoosesStandardSizeThatCarriesTheLoad()
    {
        var form = Stack(30000);
        // Chosen: series A D63 d31 t3.5 H0 4.9 (h0 1.4, C 2.03226, K1 0.70064); one spring F(1.05)=15025.4 → n=⌈30000/(1.15·15025.4)⌉=2;
        // fl=1/(1-0.015·(n-1)-0.03)=1.04712; F(1.0)=14371.17, stack F=n·fl·F(S2/i)=2·1.04712·14371.17=30096.698 (≤3% off) → i=3;
        // Hz=i(H0+(n-1)t)=3·8.4=25.2, hp=i·h0=4.2, Fc=n·fl·F(h0)=40932.464 > 30000, σOM(s=1)=-1088.300
        Assert.Equal(new[] { 63, 31, 3.5, 4.9 }, new[] { "D", "dd", "t", "H0" }.Select(n => form.Box("BS2_DB_" + n).Value));
        // Ties the chosen size to the standard tables: the index of D 63 in the D table picks d, t
        // and H0 from the series A tables. If 63 were absent, IndexOf would return -1 and the
        // lookup would throw.
        int k = Array.IndexOf(弹簧参数.BS_SeriesABC_D, 63.0);
        Assert.Equal(new[] { 弹簧参数.BS_SeriesABC_d[k], 弹簧参数.BS_SeriesA_t[k], 弹簧参数.BS_SeriesA_H0[k] }, new[] { 31, 3.5, 4.9 });
        Assert.Equal(2, form.Box("BS2_DB_n").Value);
        Assert.Equal(3, form.Box("BS2_DB_i").Value);
        // The F2 box is overwritten with the load the stack actually carries, not the 30000 that
        // was asked for.
        Assert.Equal(30096.698, form.Box("BS2_DB_F2").Value);
        Assert.Equal(40932.464, form.Box("BS2_DB_Fc").Value);
        Assert.Equal(25.2, form.Box("BS2_DB_Hz").Value);
        Assert.Equal(4.2, form.Box("BS2_DB_hp").Value);
        // H2 = Hz - S2 = 25.2 - 3.
        Assert.Equal(22.2, form.Box("BS2_DB_H2").Value);
        Assert.Equal(-1088.3, form.Box("BS2_DB_SigmaOM").Value);
        Assert.Equal("", form.Get<RichTextBox>("BS2_RTB_INFO").Text);
        form.Close();
    }

    [Fact]
    public void StackRefusesMissingWorkingLoad()
    {
        // A zero working load counts as missing, so no size is chosen and the D box stays empty.
        var form = Stack(0);
        Assert.Equal("缺少工作参数。", form.Get<RichTextBox>("BS2_RTB_INFO").Text.Trim());
        Assert.Equal("", form.Box("BS2_DB_D").Text);
        form.Close();
    }

    [Fact]
    public void SingleSpringReportAndCurveExportHoldTheResults()
    {
        var form = SingleSpring(0.675);
        var report = Window.Cells(Window.Saved(form, "BS1_B_Report_Click"));
        // Cells come back as the text written by the page, so numbers are compared in their
        // printed form.
        Assert.Equal(new[] { "40", "20.4", "0.675", "6500.188", "-2086.041", "60Si2MnA" }, new[] { "B2", "D2", "B8", "D8", "B10", "B12" }.Select(a => report[a]));
        var curve = Window.Cells(Window.Saved(form, "BS1_B_Export_Click"));
        // 30 steps of h0/30=0.03: row 17 is s=0.45, F=21138.82·0.2·1.0625=4481.430; row 32 is s=h0=0.9, F=Fc=8455.529
        Assert.Equal(new[] { "0.45", "4481.43", "0.9", "8455.529" }, new[] { "A17", "B17", "A32", "B32" }.Select(a => curve[a]));
        form.Close();
    }

    [Fact]
    public void StackReportAndCurveExportHoldTheResults()
    {
        var form = Stack(30000);
        var report = Window.Cells(Window.Saved(form, "BS2_B_Report_Click"));
        Assert.Equal(new[] { "系列 A", "2", "3", "63", "3.5", "30096.698", "3" }, new[] { "B2", "D2", "F2", "B3", "F3", "B6", "D6" }.Select(a => report[a]));
        var curve = Window.Cells(Window.Saved(form, "BS2_B_Export_Click"));
        // 30 steps of hp/30=0.14: row 17 is S=2.1, s=0.7 per spring: Fl=2·fl·F(0.7)=21694.206, Fu=2·F(0.7)/(1+0.045)=19825.806, σOM=-761.810 (points are floats)
        Assert.Equal(new[] { 2.1, 21694.206, 19825.806, -761.81 }, new[] { "A17", "B17", "C17", "D17" }.Select(a => double.Parse(curve[a])), new Close());
        form.Close();
    }

    class Close : IEqualityComparer<double>
    {
        public bool Equals(double a, double b) => Math.Abs(a - b) < 0.01;
        /// <summary>
        /// Because Equals treats nearby values as equal, all values must share one hash code to
        /// stay consistent with it.
        /// </summary>
        public int GetHashCode(double a) => 0;
    }
}
