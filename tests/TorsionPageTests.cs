using System.Windows.Forms;
using Xunit;
using 机械设计;

/// <summary>The torsion spring page (tabPage_TS) through the window.</summary>
public class TorsionPageTests
{
    /// <summary>A spring twisted against its winding (逆扭), YB/T 5311 E级, torques 200 and 500 N·mm.</summary>
    static 窗体_Form1 Calculated(string d, string D, string T1 = "200", string T2 = "500", string R1 = null)
    {
        var form = Window.Start();
        form.Get<RadioButton>("TS_RB_Ni").Checked = true;
        form.Get<ComboBox>("TS_CB_Material_Brand").SelectedIndex = 0;
        if (R1 != null)
        {
            form.Get<RadioButton>("TS_RB_LoadInputType_F").Checked = true;
            form.Box("TS_DB_R1").Text = R1;
        }
        form.Box("TS_DB_dd").Text = d;
        form.Box("TS_DB_D").Text = D;
        form.Box("TS_DB_n").Text = "6";
        form.Box("TS_DB_T1").Text = T1;
        form.Box("TS_DB_T2").Text = T2;
        Window.Click(form, "TS_B_Calculation_Click");
        return form;
    }

    [Fact]
    public void CalculatesRateStressesAndAngles()
    {
        var form = Calculated("2", "16");
        // T' = E d^4/(3667 D n) = 206000*16/(3667*16*6) = 9.363 N·mm/°
        Assert.Equal(9.363, form.Box("TS_DB_Tp").Value, 3);
        // C = 8, K = (4C²-C-1)/(4C(C-1)) = 247/224 = 1.103
        Assert.Equal(1.103, form.Box("TS_DB_K").Value, 3);
        // σ = K 32 T/(π d³): 1.1027*32*500/(π*8) = 701.99 MPa, and 280.79 MPa at 200 N·mm
        Assert.Equal(701.99, form.Box("TS_DB_Sigma2").Value, 2);
        Assert.Equal(280.79, form.Box("TS_DB_Sigma1").Value, 1);
        // φ = T/T': 500/9.3628 = 53.40°, 200/9.3628 = 21.36°
        Assert.Equal(53.40, form.Box("TS_DB_Fai2").Value, 2);
        Assert.Equal(21.36, form.Box("TS_DB_Fai1").Value, 2);
        // Rm: E级 at d = 2 is 1790～2090, middle 1940 MPa; γ2 = 701.99/1940 = 0.362
        Assert.Equal(1940, form.Box("TS_DB_Rm").Value, 1);
        Assert.Equal(0.362, form.Box("TS_DB_Gama2").Value, 3);
        // D1 = D - d = 14, D2 = D + d = 18, H0 = n t + d = 6*2 + 2 = 14
        Assert.Equal(14, form.Box("TS_DB_D1").Value);
        Assert.Equal(18, form.Box("TS_DB_D2").Value);
        Assert.Equal(14, form.Box("TS_DB_H0").Value);
        form.Close();
    }

    [Fact]
    public void ForcesAtTheArmStressTheWireAsTheirTorquesDo()
    {
        // 10 and 25 N at R1 = 20 are the 200 and 500 N·mm above; the loads are shown as forces again
        var form = Calculated("2", "16", "10", "25", "20");
        Assert.Equal(701.99, form.Box("TS_DB_Sigma2").Value, 2);
        Assert.Equal(280.79, form.Box("TS_DB_Sigma1").Value, 1);
        Assert.Equal(25, form.Box("TS_DB_T2").Value, 3);
        form.Close();
    }

    [Fact]
    public void RefusesCoilNotWiderThanWire()
    {
        var form = Calculated("16", "2");
        Assert.Contains("弹簧中径D应大于钢丝直径d。", form.Get<RichTextBox>("TS1_RTB_INFO").Text);
        Assert.Equal(0, form.Box("TS_DB_Tp").Value);
        form.Close();
    }

    [Fact]
    public void ReportHoldsTheCalculatedSpring()
    {
        var form = Calculated("2", "16");
        var lines = Window.Saved(form, "TS_B_Report_Click");
        Assert.Equal("扭转弹簧计算", lines[0]);
        Assert.Contains("B3\tYB/T 5311-2010 重要用途碳素弹簧钢丝 E级(动载荷，中强度)（线径0.1～7）", lines);
        Assert.Contains("B5\t2", lines);
        Assert.Contains("D5\t16", lines);
        Assert.Contains("D10\t逆扭", lines);
        Assert.Contains("E15\t刚度    T'", lines);
        Assert.Contains("F15\t9.363", lines);
        Assert.Contains("B18\t701.987", lines);
        Assert.Contains("D12\t53.402", lines);
        form.Close();
    }
}
