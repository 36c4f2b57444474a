using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 机械设计;

/// <summary>The compression spring page (tabPage_CS), driven as its buttons and labels are clicked.</summary>
public class CompressionPageTests : IDisposable
{
    readonly 窗体_Form1 form = Window.Start();

    public void Dispose()
    {
        foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
    }

    void Type(params (string box, double value)[] inputs)
    {
        foreach (var (box, value) in inputs) form.Box(box).Text = value.ToString();
    }

    void Near(string box, double expected) => Assert.InRange(form.Box(box).Value, expected - 0.01, expected + 0.01);

    /// <summary>Cold-coiled YB/T 5311 F-grade wire as the page starts, ends closed and ground.</summary>
    void CalculateCylinder()
    {
        form.Get<ComboBox>("CS_CB_Head").SelectedIndex = 5;
        Type(("CS_DB_dd", 4), ("CS_DB_D", 30), ("CS_DB_n", 8), ("CS_DB_H0", 60), ("CS_DB_F1", 100), ("CS_DB_F2", 200));
        Window.Click(form, "CS_B_Calculation_Click");
    }

    /// <summary>Constant-pitch cone, R2 = 20, R1 = 10, d = 3, n = 5, H0 = 50, ends closed and ground (the page's default).</summary>
    void CalculateCone(double F1, double F2)
    {
        form.Get<RadioButton>("CS_RB_Conical").Checked = true;
        Type(("CS_DB_dd", 3), ("CS_DB_D", 20), ("CS_DB_Db", 10), ("CS_DB_n", 5), ("CS_DB_H0", 50), ("CS_DB_F1", F1), ("CS_DB_F2", F2));
        Window.Click(form, "CS_B_Calculation_Click");
    }

    [Fact]
    public void CylinderRateLoadsStressesAndLengths()
    {
        CalculateCylinder();
        Near("CS_DB_C", 7.5);
        Near("CS_DB_K", 1.197);      // (4C-1)/(4C-4) + 0.615/C = 29/26 + 0.082
        Near("CS_DB_Fp", 11.630);    // G d^4/(8 D^3 n) = 78500*256/(8*27000*8)
        Near("CS_DB_S1", 8.599);     // 100/11.630
        Near("CS_DB_H1", 51.401);    // 60 - 8.599
        Near("CS_DB_S2", 17.197);    // 200/11.630
        Near("CS_DB_H2", 42.803);
        Near("CS_DB_Tao1", 142.927); // K 8 F D/(pi d^3) = 1.19738*8*100*30/(pi*64)
        Near("CS_DB_Tao2", 285.855);
        Near("CS_DB_n1", 10);        // n + 2 nz
        Near("CS_DB_Hb", 40);        // n d + d + 2 (nz - nm) d = 32 + 4 + 2*0.5*4
        Near("CS_DB_Fb", 232.593);   // (H0 - Hb) Fp = 20*11.630
        Near("CS_DB_t", 6.5);        // (H0 - 2 Hz - d)/n = (60 - 4 - 4)/8
        Near("CS_DB_Rm", 1805);      // YB/T 5311 F grade, d = 4: middle of 1680～1930
        Near("CS_DB_TaoP", 640.775); // class I load: middle of (0.33～0.38) Rm
        Assert.StartsWith("满足:3.16", form.Box("CS_TB_Sj").Text); // τs/τ2 = 0.5*1805/285.855
        Assert.StartsWith("满足:2.27", form.Box("CS_TB_Sp").Text); // (0.3 Rm at 10^7 + 0.75 τ1)/τ2
    }

    [Fact]
    public void ConeRateLoadsStressesAndLengths()
    {
        CalculateCone(40, 80);
        Near("CS_DB_C", 6.667);      // 2 R1/d at the small end
        Near("CS_DB_Fp", 5.299);     // G d^4/(16 n (R1+R2)(R1^2+R2^2)) = 78500*81/(16*5*30*500)
        Near("CS_DB_S1", 7.549);     // 40/5.29875
        Near("CS_DB_H1", 42.451);
        Near("CS_DB_S2", 15.098);    // 80/5.29875: no coil rests yet (F2 < Fc)
        Near("CS_DB_H2", 34.902);
        Near("CS_DB_t", 8.8);        // (H0 - d - 2 (nz - nm) d)/n = (50 - 3 - 3)/5
        Near("CS_DB_Fc", 81.517);    // G Ip (t - dp)/(2 pi R2^3), dp = d sqrt(1 - ((R2-R1)/(n d))^2) = 2.236
        Near("CS_DB_Hb", 17.180);    // n dp + d + 2 (nz - nm) d
        Near("CS_DB_Tao1", 167.039); // K(C = 2 R2/d) 16 F R2/(pi d^3), K = 1.10694
        Near("CS_DB_Tao2", 334.079);
    }

    [Fact]
    public void RefusesZeroWireDiameterWithoutLoads()
    {
        Type(("CS_DB_dd", 0), ("CS_DB_D", 30), ("CS_DB_n", 8), ("CS_DB_H0", 60));
        Window.Click(form, "CS_B_Calculation_Click");
        Assert.Contains("请输入载荷或几何参数。", form.Get<RichTextBox>("CS1_RTB_INFO").Text);
        Assert.Equal(0, form.Box("CS_DB_Fp").Value);
    }

    [Fact]
    public void ClearEmptiesResultsAndResetRestoresInputs()
    {
        CalculateCylinder();
        Window.Click(form, "CS_B_Clear_Click");
        foreach (var box in new[] { "CS_DB_dd", "CS_DB_H0", "CS_DB_F2", "CS_DB_Fp", "CS_DB_Tao2", "CS_DB_H2", "CS_DB_Fb" })
            Assert.Equal(0, form.Box(box).Value);
        Assert.Equal("", form.Get<RichTextBox>("CS1_RTB_INFO").Text);

        Window.Click(form, "CS_B_Reset_Click");
        Assert.Equal(new[] { 4d, 30, 8, 60, 100, 200 }, new[] { "CS_DB_dd", "CS_DB_D", "CS_DB_n", "CS_DB_H0", "CS_DB_F1", "CS_DB_F2" }.Select(b => form.Box(b).Value));
        Assert.Equal(5, form.Get<ComboBox>("CS_CB_Head").SelectedIndex);
        Assert.Equal(0, form.Box("CS_DB_Fp").Value);
    }

    [Fact]
    public void ReportSavesLabelsAndValues()
    {
        CalculateCylinder();
        var lines = Window.Saved(form, "CS_B_Report_Click");
        var cells = Window.Cells(lines);
        Assert.Equal("压缩弹簧计算", lines[0]);
        Assert.Equal("压缩弹簧计算", cells["A1"]);
        Assert.Equal(("簧丝直径 d", "4"), (cells["A5"], cells["B5"]));
        Assert.Equal(("工作2   F2", "200"), (cells["A10"], cells["B10"]));
        Assert.Equal(("自由长度 H0", "60"), (cells["G9"], cells["H9"]));
        Assert.Equal("刚度    F'", cells["G12"]);
        Assert.Equal(11.63, double.Parse(cells["H12"]), 2);    // G d^4/(8 D^3 n)
        Assert.Equal("应力 τ2", cells["A17"]);
        Assert.Equal(285.855, double.Parse(cells["B17"]), 2);  // K 8 F2 D/(pi d^3)
    }

    [Fact]
    public void OpensCurvePictureAndFatigueChartWindows()
    {
        CalculateCone(50, 100);
        Window.Click(form, "CS_L_F_Click");
        Window.Click(form, "CS1_PB1_Click");
        Window.Click(form, "CS_B_DX_Click");
        Window.Click(form, "CS1_PB2_Click");
        Application.DoEvents();
        var open = Application.OpenForms.Cast<Form>().ToList();

        var curve = open.OfType<窗体_显示曲线>().Single();
        Assert.Equal("载荷-变形曲线", curve.Text);
        dynamic points = ((dynamic)typeof(窗体_显示曲线).GetField("Chart1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(curve)).Series[0].Points;
        Assert.Equal(8, (int)points.Count);                          // S = 0, 5, ..., 30 and Sb
        Assert.Equal(5, (double)points[1].XValue);
        Assert.Equal(26.494, (double)points[1].YValues[0], 2);      // 5 mm on the linear part: 5 * 5.29875
        Assert.Equal(32.82, (double)points[7].XValue, 2);           // Sb = H0 - Hb = 50 - 17.180

        var pictures = open.OfType<窗体_显示图片>().ToList();
        Assert.Equal(new[] { "压缩弹簧尺寸", "压缩弹簧稳定性" }, pictures.Select(p => p.Text));
        Assert.Same(form.Get<PictureBox>("CS1_PB1").Image, pictures[0].PictureBox1.Image);
        Assert.NotNull(pictures[1].PictureBox1.Image);

        var fatigue = open.OfType<窗体_螺旋弹簧疲劳极限>().Single();
        Assert.Equal("压缩弹簧疲劳极限图", fatigue.Text);
        Assert.Same(form.Get<PictureBox>("CS1_PB2").Image, fatigue.PictureBox1.Image);
        Assert.NotNull(fatigue.PictureBox2.Image);
    }
}
