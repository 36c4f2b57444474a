using System.Windows.Forms;
using Xunit;
using 机械设计;

/// <summary>The slotted disc spring (BS4 of tabPage_BS) and the annular spring page (tabPage_AS).</summary>
public class SlottedAndAnnularPageTests
{
    /// <summary>D 100, Dm 80, d 40, Z 12, t 2, L0 4.5, b1 4, F2 370 N, 60Si2MnA (E 206000, ν 0.3).</summary>
    static 窗体_Form1 SlottedSpring()
    {
        var form = Window.Start();
        foreach (var (box, v) in new[] { ("D", 100.0), ("Dm", 80), ("dd", 40), ("Z", 12), ("t", 2), ("L0", 4.5), ("b1", 4), ("F2", 370) })
            form.Box("BS4_DB_" + box).Value = v;
        Window.Click(form, "BS4_B_Calculation_Click");
        return form;
    }

    [Fact]
    public void SlottedSpringCalculates()
    {
        var form = SlottedSpring();
        // b2 = Dm/d·b1 = 8; H = (1-Dm/D)·L/(1-d/D) = 0.2·2.5/0.6 = 0.8333
        Assert.Equal(8, form.Box("BS4_DB_b2").Value);
        Assert.Equal(0.833, form.Box("BS4_DB_H").Value);
        // DDm 1.25: K1 = 2π·1.25²·ln1.25/3/0.25² = 11.6838, k = E t³ K1 (1-Dm/D)/((1-ν²) D² (1-d/D)) = 705.31;
        // Fc = k·H·(1+(H/t-H/t)(H/t-H/2t)) = 587.755, F50 = k·H/2·(1+0.2083·0.3125) = 313.010
        Assert.Equal(587.755, form.Box("BS4_DB_Fc").Value, 2);
        Assert.Equal(313.010, form.Box("BS4_DB_F50").Value, 2);
        // b1/b2 0.5 → C 1.159; Sc = 3·H + C(Dm-d)³(1-ν²)Fc/(2E t³ b2 Z) = 2.5 + 0.12538 = 2.6254
        Assert.Equal(2.625, form.Box("BS4_DB_Sc").Value, 2);
        // K2 = 2·1.25²/0.25 = 12.5, K3 = 2-2(1/ln1.25-4) = 1.03716; σc = E t Dm K2/((1-ν²)D³)·H(1+K3·H/2t) = 458.812
        Assert.Equal(458.812, form.Box("BS4_DB_SigmaC").Value, 2);
        // F2 370 → S1 = 0.50 (F(0.5) = 369.80); S2 = 3·0.5 + C(Dm-d)³(1-ν²)·370/(2E t³ b2 Z) = 1.5789; σ = σ(S1 0.5) = 294.853
        Assert.Equal(1.579, form.Box("BS4_DB_S2").Value, 2);
        Assert.Equal(294.853, form.Box("BS4_DB_Sigma").Value, 1);
        Assert.Equal(370 / 1.5789, form.Box("BS4_DB_Fp").Value, 1);
        Assert.Equal(31, form.Get<System.Windows.Forms.DataVisualization.Charting.Chart>("BS4_Chart1").Series[0].Points.Count);
        // The 资料 sub-tab shows the tables from the start: materials and the coefficient C (b1/b2 0.5 → 1.159).
        var tables = form.Get<RichTextBox>("BS6_RTB").Text;
        Assert.Contains("60Si2MnA", tables);
        Assert.Contains("0.5\t1.159", tables);
        form.Close();
    }

    [Fact]
    public void SlottedSpringRefusesSlotDiameterAboveOuter()
    {
        var form = SlottedSpring();
        form.Box("BS4_DB_Dm").Value = 110;
        Window.Click(form, "BS4_B_Calculation_Click");
        Assert.Contains("碟簧外径应大于开槽直径", form.Get<RichTextBox>("BS4_RTB_INFO").Text);
        form.Close();
    }

    [Fact]
    public void SlottedSpringReportAndCurveExport()
    {
        var form = SlottedSpring();
        string[] report = Window.Saved(form, "BS4_B_Report_Click"), curve = Window.Saved(form, "BS4_B_Export_Click");
        var sheet = Window.Cells(report);
        Assert.Equal("开槽碟簧计算", report[0]);
        Assert.Equal("100", sheet["B2"]);
        Assert.Equal(form.Box("BS4_DB_Fc").Text, sheet["D9"]);   // Fc 587.755
        Assert.Equal(form.Box("BS4_DB_SigmaC").Text, sheet["F13"]);
        Assert.Equal("60Si2MnA", sheet["B14"]);
        // 31 points: row 2 is (0, 0, 0), row 32 is flattening (Sc 2.625, Fc 587.755, σc 458.812).
        var points = Window.Cells(curve);
        Assert.Equal("开槽碟簧曲线数据", curve[0]);
        Assert.Equal(2.625, double.Parse(points["A32"]), 2);
        Assert.Equal(587.755, double.Parse(points["B32"]), 2);
        Assert.Equal(458.812, double.Parse(points["C32"]), 2);
        Assert.False(points.ContainsKey("A33"));
        form.Close();
    }

    /// <summary>D2 200, β 14°, F2 300 kN, n 10; one-life type, high precision, 60Si2MnA as the page starts.</summary>
    static 窗体_Form1 AnnularSpring()
    {
        var form = Window.Start();
        form.Box("AS_DB_D2").Value = 200;
        form.Box("AS_DB_F2").Value = 300000;
        form.Box("AS_DB_n").Value = 10;
        Window.Click(form, "AS_B_Calculation_Click");
        return form;
    }

    [Fact]
    public void AnnularSpringCalculates()
    {
        var form = AnnularSpring();
        Assert.Equal("60Si2MnA", form.Get<ComboBox>("AS_CB_Material").Text);
        // hh = 0.18·D2 = 36, b1 = 9, b2 = 11.7, δ0 = 9; D1 = 200 - 2·20.7 - 27·tan14° = 151.87
        Assert.Equal(36, form.Box("AS_DB_hh").Value);
        Assert.Equal(151.87, form.Box("AS_DB_D1").Value);
        // θ = atan 0.123 = 7.012° (as the box shows it); A2 = hh·b2 + hh²tanβ/4 = 501.98, A1 = 404.78; D02 = 184.79, D01 = 163.57;
        // Fp = 2πE·tan(β+θ)·tanβ/(n(D02/A2 + D01/A1)) = 16052.01 N/mm, S2 = 300000/Fp = 18.689
        Assert.Equal(16052.013, form.Box("AS_DB_Fp").Value, 1);
        Assert.Equal(18.689, form.Box("AS_DB_S2").Value, 3);
        // H0 = n(hh + δ0)/2 = 225, H2 = 225 - 18.689
        Assert.Equal(225, form.Box("AS_DB_H0").Value);
        Assert.Equal(206.311, form.Box("AS_DB_H2").Value, 3);
        // σ1 = F2/(πA1 tan(β+θ)) = 614.19; σ2max = σ2(1 + 2A2/(ν D (hh-δ0)(1-μ tanβ))) = 495.26·1.7381 = 860.82, D = 173.235
        Assert.Equal(614.187, form.Box("AS_DB_Sigma1").Value, 1);
        Assert.Equal(860.821, form.Box("AS_DB_Sigma2max").Value, 1);
        // Sj = min(900/860.82, 1200/614.19) = 1.05; FR = F2·tan(β-θ)/tan(β+θ) = 95733
        Assert.Equal("满足：1.05 >= 1", form.Box("AS_DB_Sj").Text);
        Assert.Equal(95733, form.Box("AS_DB_FR").Value, 0);
        form.Close();
    }

    [Fact]
    public void AnnularSpringRefusesMissingOuterDiameter()
    {
        var form = AnnularSpring();
        form.Box("AS_DB_D2").Value = 0;
        Window.Click(form, "AS_B_Calculation_Click");
        Assert.Contains("请输入外环外径D2", form.Get<RichTextBox>("AS_RTB_INFO").Text);
        form.Close();
    }
}
