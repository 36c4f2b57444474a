using System.Windows.Forms;
using Xunit;
using 机械设计;

/// <summary>The leaf spring page (tabPage_LS, 片弹簧) through the window.</summary>
public class LeafPageTests
{
    /// <summary>
    /// The page's defaults (悬臂片弹簧 unless another type is given, rectangular, static load,
    /// 锡青铜 QSn4-3) with a 50 mm spring 10 wide and 1 thick under 8 N; the deflection is left
    /// to solve.
    /// </summary>
    static 窗体_Form1 Calculated(string F, int type = 0)
    {
        var form = Window.Start();
        form.Get<ComboBox>("LS_CB_Type").SelectedIndex = type;
        form.Box("LS_DB_L").Text = "50";
        form.Box("LS_DB_b").Text = "10";
        form.Box("LS_DB_h").Text = "1";
        form.Box("LS_DB_F").Text = F;
        Window.Click(form, "LS_B_Calculation_Click");
        return form;
    }

    [Fact]
    public void CalculatesCantileverDeflectionAndStress()
    {
        var form = Calculated("8");
        // Sy = 4 F L³/(E b h³) = 4*8*125000/(119952*10*1) = 3.335 mm
        Assert.Equal(3.335, form.Box("LS_DB_Sy").Value, 3);
        // σ = 6 F L/(b h²) = 6*8*50/10 = 240 MPa
        Assert.Equal(240, form.Box("LS_DB_Sigma").Value, 3);
        // σp (static, middle of 249.9～298.9) = 274.4 MPa; Fc = b h² σp/(6 L) = 2744/300 = 9.147 N
        Assert.Equal(274.4, form.Box("LS_DB_SigmaP").Value, 3);
        Assert.Equal(9.147, form.Box("LS_DB_Fc").Value, 3);
        // F' = F/Sy = 8/3.3347 = 2.399 N/mm, W = F Sy/2 = 13.339 N·mm
        Assert.Equal(2.399, form.Box("LS_DB_Fp").Value, 3);
        Assert.Equal(13.339, form.Box("LS_DB_W").Value, 3);
        // Sj = 274.4/240 = 1.14; m = L b h ρ/1000 = 500*8.8/1000 = 4.4 g
        Assert.Equal("满足：1.14 >= 1", form.Box("LS_DB_Sj").Text);
        Assert.Equal(4.4, form.Box("LS_DB_m").Value, 3);
        form.Close();
    }

    [Fact]
    public void SolvesRoundWireDiameter()
    {
        var form = Window.Start();
        form.Get<RadioButton>("LS_RB_Circle").Checked = true;
        form.Box("LS_DB_L").Text = "50";
        form.Box("LS_DB_F").Text = "8";
        form.Box("LS_DB_Sy").Text = "3.538";
        Window.Click(form, "LS_B_Calculation_Click");
        // h⁴ = 64 F L³/(3π E Sy) = 64*8*125000/(3π*119952*3.538) = 16.0
        Assert.Equal(2, form.Box("LS_DB_h").Value, 3);
        form.Close();
    }

    [Fact]
    public void FormedSpringAGetsItsVolumeAndMass()
    {
        var form = Calculated("8", 7); // 成形片弹簧A, deflection Sx
        // Sx = 18 F L³/(E b h³) = 18*8*125000/(119952*10) = 15.006; V = L b h = 500, m = 4.4 g
        Assert.Equal(15.006, form.Box("LS_DB_Sx").Value, 3);
        Assert.Equal(500, form.Box("LS_DB_V").Value, 3);
        Assert.Equal(4.4, form.Box("LS_DB_m").Value, 3);
        form.Close();
    }

    [Fact]
    public void RefusesTwoUnknowns()
    {
        var form = Calculated("0");
        Assert.Equal("只能有一个未知参数。", form.Get<RichTextBox>("LS_RTB_INFO").Text);
        Assert.Equal(0, form.Box("LS_DB_Sigma").Value);
        form.Close();
    }

    [Fact]
    public void ReportHoldsTheCalculatedSpring()
    {
        var form = Calculated("8");
        var lines = Window.Saved(form, "LS_B_Report_Click");
        Assert.Equal("片弹簧计算", lines[0]);
        Assert.Contains("B2\t悬臂片弹簧", lines);
        Assert.Contains("F2\t矩形", lines);
        Assert.Contains("B3\t50", lines);
        Assert.Contains("D5\t3.335", lines);
        Assert.Contains("D7\t274.4", lines);
        Assert.Contains("F7\t240", lines);
        Assert.Contains("H7\t2.399", lines);
        Assert.Contains("D8\t满足：1.14 >= 1", lines);
        Assert.Contains("B9\t锡青铜 QSn4-3", lines);
        form.Close();
    }
}
