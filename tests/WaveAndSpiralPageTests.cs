using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 机械设计;

/// <summary>The wave spring page (WS) and the flat spiral spring page (FSS), driven as their buttons do.</summary>
public class WaveAndSpiralPageTests
{
    static 窗体_Form1 WavePage(double H2)
    {
        var form = Window.Start();
        form.Get<ComboBox>("WS_CB_Material").SelectedIndex = 1;        // YB/T 5058, 65Mn: E 206000, Rm 1439
        form.Get<ComboBox>("WS_CB_StructuralType").SelectedIndex = 2;  // 封闭单层波簧, n = 1
        foreach (var (box, v) in new[] { ("WS_DB_D2", 40), ("WS_DB_D1", 30), ("WS_DB_t", 0.5), ("WS_DB_Nw", 4), ("WS_DB_Hw", 3), ("WS_DB_H1", 3.2), ("WS_DB_H2", H2) })
            form.Box(box).Value = v;
        Window.Click(form, "WS_B_Calculation_Click");
        return form;
    }

    [Fact]
    public void WaveSpringCalculatesRateLoadsAndStress()
    {
        var form = WavePage(2.9);
        // D = 35, b = 5, H0 = t + Hw = 3.5; F' = 16·E·b·t³·Nw⁴·D1/((πD)³·D2) = 16·206000·5·0.125·256·30/((35π)³·40) = 297.519
        Assert.Equal(35, form.Box("WS_DB_D").Value);
        Assert.Equal(5, form.Box("WS_DB_b").Value);
        Assert.Equal(3.5, form.Box("WS_DB_H0").Value);
        Assert.Equal(297.519, form.Box("WS_DB_Fp").Value, 3);
        // F1 = 0.3·F' = 89.256, F2 = 0.6·F' = 178.511; σ2 = 3·F2·D·sin(π/8)/(2·b·t²·Nw) = 717.290
        Assert.Equal(89.256, form.Box("WS_DB_F1").Value, 3);
        Assert.Equal(178.511, form.Box("WS_DB_F2").Value, 3);
        Assert.Equal(717.290, form.Box("WS_DB_Sigma2").Value, 2);
        Assert.Equal(1439, form.Box("WS_DB_Rm").Value);
        Assert.Equal("满足:2.01>1", form.Get<TextBox>("WS_TB_Sj").Text);     // Rm/σ2 = 1439/717.29
        form.Close();
    }

    [Fact]
    public void WaveSpringRefusesWorkingHeightBelowThickness()
    {
        var form = WavePage(0.3);   // H2 = 0.3 < t·n1 = 0.5
        Assert.Contains("工作高度应大于材料厚度t×总圈数n1。", form.Get<RichTextBox>("WS1_RTB_INFO").Text);
        Assert.Equal(0, form.Box("WS_DB_Fp").Value);
        form.Close();
    }

    static 窗体_Form1 SpiralPage(double T2)
    {
        var form = Window.Start();
        Assert.Equal(0, form.Get<ComboBox>("FSS_CB_SpringType").SelectedIndex);   // 平面涡卷弹簧（张）, turns, outer end free
        form.Get<ComboBox>("FSS_CB_Material").SelectedIndex = 9;                  // Ni42CrTiAlMoCu: E 202000, Rm 1372 (times Ks 0.9)
        form.Get<ComboBox>("FSS_CB_b").Text = "10";
        foreach (var (box, v) in new[] { ("FSS_DB_Ks", 0.9), ("FSS_DB_h", 0.2), ("FSS_DB_T2", T2), ("FSS_DB_n2_Fai2", 4), ("FSS_DB_n1_Fai1", 1) })
            form.Box(box).Value = v;
        return form;
    }

    [Fact]
    public void SpiralSpringAsksForInnerRadiusAndCalculates()
    {
        var form = SpiralPage(20);
        // R1 is not given: the calculation asks for it in 窗体_交互 (offering 8h…15h = 1.6…3); the user types 2.5.
        var offered = new List<double>();
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            var ask = Application.OpenForms.OfType<窗体_交互>().FirstOrDefault();
            if (ask == null) return;
            offered.Add(((NumBox)ask.Controls["窗体_交互_DB_D1"]).Value);
            offered.Add(((NumBox)ask.Controls["窗体_交互_DB_D2"]).Value);
            ((NumBox)ask.Controls["窗体_交互_DB_D3"]).Value = 2.5;
            ((Button)ask.Controls["窗体_交互_B_YES"]).PerformClick();
        };
        timer.Start();
        Window.Click(form, "FSS_B_Calculation_Click");
        timer.Stop();

        Assert.Equal(new[] { 1.6, 3 }, offered);
        Assert.Equal(2.5, form.Box("FSS_DB_R1").Value);
        // I = b·h³/12 = 0.0066667, Z = b·h²/6 = 0.0666667, ψ2 = 8π; Lg = E·I·ψ2/(1.25·T2) = 1353.80
        // R = 2·Lg/ψ2 − R1 = 105.23; t = π(R² − R1²)/Lg = 25.68 (2 places); Lg again = π(R² − R1²)/t = 1353.907
        Assert.Equal(105.23, form.Box("FSS_DB_R").Value);
        Assert.Equal(25.68, form.Box("FSS_DB_t").Value);
        Assert.Equal(1353.907, form.Box("FSS_DB_Lg").Value, 3);
        // T2 = E·I·ψ2/(1.25·Lg) = 19.999; T1 at 1 turn = T2/4 = 5.000; σ2 = 2·T2/Z = 599.96
        Assert.Equal(19.999, form.Box("FSS_DB_T2").Value, 3);
        Assert.Equal(5.000, form.Box("FSS_DB_T1").Value, 3);
        Assert.Equal(599.96, form.Box("FSS_DB_Sigma2").Value, 2);
        // Rm = Ks·1372 = 1234.8, [σp] = 0.5·Rm = 617.4, Sj = 617.4/599.96 = 1.03
        Assert.Equal(1234.8, form.Box("FSS_DB_Rm").Value, 3);
        Assert.Equal(617.4, form.Box("FSS_DB_SigmaP").Value, 3);
        Assert.Equal(1.03, form.Box("FSS_DB_Sj").Value);
        Assert.Equal(4.0, form.Box("FSS_DB_nz").Value, 2);   // (R − R1)/t
        form.Close();
    }

    [Fact]
    public void SpiralSpringRefusesMissingTorque()
    {
        var form = SpiralPage(0);
        Window.Click(form, "FSS_B_Calculation_Click");
        Assert.Equal("请输入最大扭矩T2。", form.Get<RichTextBox>("FSS_RTB_INFO").Text.Trim());
        Assert.Equal(0, form.Box("FSS_DB_R").Value);
        form.Close();
    }
}
