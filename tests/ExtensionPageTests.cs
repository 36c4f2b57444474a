using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using 机械设计;

/// <summary>The extension spring page (tabPage_ES), driven as its buttons drive it.</summary>
public class ExtensionPageTests
{
    /// <summary>Cold coiled d 2, D 16, n 10, YB/T 5311, with initial tension (F0 left to the page), 圆钩环 at both ends, F1 50, F2 100.</summary>
    static 窗体_Form1 TypeSpring(窗体_Form1 form, double D = 16)
    {
        form.Get<ComboBox>("ES_CB_Head_L").SelectedIndex = 2;
        form.Get<ComboBox>("ES_CB_Head_R").SelectedIndex = 2;
        form.Get<RadioButton>("ES_RB_F0_T").Checked = true;
        form.Box("ES_DB_dd").Value = 2;
        form.Box("ES_DB_D").Value = D;
        form.Box("ES_DB_n").Value = 10;
        form.Box("ES_DB_F1").Value = 50;
        form.Box("ES_DB_F2").Value = 100;
        return form;
    }

    static double V(窗体_Form1 form, string box) => form.Box(box).Value;

    /// <summary>Every input and result of the page, as text.</summary>
    static string State(窗体_Form1 form)
    {
        var all = new List<string>();
        void Walk(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is ComboBox b) all.Add(c.Name + "=" + b.SelectedIndex);
                else if (c is CheckBox k) all.Add(c.Name + "=" + k.Checked);
                else if (c is RadioButton r) all.Add(c.Name + "=" + r.Checked);
                else if (c is TextBoxBase) all.Add(c.Name + "=" + c.Text);
                Walk(c);
            }
        }
        Walk(form.Get<TabPage>("tabPage_ES"));
        return string.Join("\n", all);
    }

    [Fact]
    public void CalculatesRateInitialTensionStressesAndLengths()
    {
        var form = TypeSpring(Window.Start());
        Window.Click(form, "ES_B_Calculation_Click");

        Assert.Equal(3.833, V(form, "ES_DB_Fp"), 3);    // k = G d^4/(8 D^3 n) = 78500*16/(8*4096*10) = 3.8330
        Assert.Equal(19.27, V(form, "ES_DB_F0"), 2);    // F0 = π d^3 G/(8 ESP0K D C) = π*8*78500/(8*100*16*8) = 19.267
        Assert.Equal(1.184, V(form, "ES_DB_K"), 3);     // K = (4C-1)/(4C-4) + 0.615/C, C = 8: 31/28 + 0.0769 = 1.18402
        Assert.Equal(116.201, V(form, "ES_DB_Tao0"), 3); // τ = K 8 F D/(π d^3) = 1.18402*16/π*F = 6.03016 F: F0 19.27
        Assert.Equal(301.508, V(form, "ES_DB_Tao1"), 3); // F1 50
        Assert.Equal(603.015, V(form, "ES_DB_Tao2"), 3); // F2 100
        Assert.Equal(50, V(form, "ES_DB_H0"), 3);       // 圆钩环 both ends: n d + d + D1 + D1 = 20 + 2 + 14 + 14
        Assert.Equal(58.017, V(form, "ES_DB_H1"), 3);   // H0 + (F1 - F0)/k = 50 + 30.73/3.83301
        Assert.Equal(71.062, V(form, "ES_DB_H2"), 3);   // H0 + (F2 - F0)/k = 50 + 80.73/3.83301
        Assert.Equal(13.045, V(form, "ES_DB_h"), 3);    // H2 - H1
        Assert.Equal(2110, V(form, "ES_DB_Rm"), 0);     // YB/T 5311 F级, d 2: 1790～2430, middle
        Assert.StartsWith("满足", form.Get<NumBox>("ES_TB_Sj").Text);
        form.Close();
    }

    [Fact]
    public void HookSafetyFactorIsStrengthOverStress()
    {
        var form = TypeSpring(Window.Start());
        foreach (var r in new[] { "ES_DB_R1", "ES_DB_R2", "ES_DB_R3", "ES_DB_R4" }) form.Box(r).Value = 8;
        Window.Click(form, "ES_B_Calculation_Click");
        // σ = 16 F2 D R1/(π d³ R2) = 16*100*16/(8π) = 1018.6; Sσ = 0.5 Rm/σ = 1055/1018.6
        Assert.StartsWith("Sσ=1.04,", form.Box("ES_TB_Sg").Text);
        form.Close();
    }

    [Fact]
    public void RefusesMeanDiameterNotAboveWireDiameter()
    {
        var form = TypeSpring(Window.Start(), D: 2);
        Window.Click(form, "ES_B_Calculation_Click");

        Assert.Contains("弹簧中径D应大于钢丝直径d。", form.Get<RichTextBox>("ES1_RTB_INFO").Text);
        Assert.Equal("", form.Box("ES_DB_H0").Text);
        form.Close();
    }

    [Fact]
    public void ClearEmptiesTheResultsAndResetReturnsThePageToItsStart()
    {
        var form = Window.Start();
        string start = State(form);
        form.Get<RadioButton>("ES_RB_Hot").Checked = true; // refills the material and hook lists
        Window.Click(form, "ES_B_Clear_Click");            // on the empty page: the pictures go
        Window.Click(TypeSpring(form), "ES_B_Calculation_Click");
        Assert.NotNull(form.Get<PictureBox>("ES1_PB1").Image); // the pictures come back with the results
        Assert.NotNull(form.Get<PictureBox>("ES1_PB_Head_L").Image);
        Assert.Equal(3.833, V(form, "ES_DB_Fp"), 3); // 78500*16/(8*4096*10): 60Si2Mn has G 78500 too

        Window.Click(form, "ES_B_Clear_Click");
        foreach (var box in new[] { "ES_DB_Fp", "ES_DB_F0", "ES_DB_H0", "ES_DB_H2", "ES_DB_Tao2", "ES_DB_L", "ES_TB_Rw", "ES_TB_Sj" })
            Assert.Equal("", form.Get<TextBox>(box).Text);
        Assert.Equal("", form.Get<RichTextBox>("ES1_RTB_INFO").Text);
        Assert.Null(form.Get<PictureBox>("ES1_PB1").Image);

        Window.Click(form, "ES_B_Calculation_Click");
        Window.Click(form, "ES_B_Reset_Click");
        Assert.Equal(start, State(form));
        form.Close();
    }

    [Fact]
    public void ReportSavesLabelsAndCalculatedValues()
    {
        var form = TypeSpring(Window.Start());
        form.Get<ComboBox>("ES_CB_Material_Brand").SelectedIndex = 0; // E级; the compression page keeps F级
        Window.Click(form, "ES_B_Calculation_Click");
        var lines = Window.Saved(form, "ES_B_Report_Click");
        Assert.Equal("拉伸弹簧计算", lines[0]);
        Assert.Contains("A1\t拉伸弹簧计算", lines);
        Assert.Contains("B3\tYB/T 5311-2010 重要用途碳素弹簧钢丝 E级(动载荷，中强度)（线径0.1～7）", lines);
        Assert.Contains("H4\t圆钩环，圆钩环", lines);
        Assert.Contains("A10\t左无效圈数 nl", lines);
        Assert.DoesNotContain(lines, l => l.StartsWith("B10\t")); // nl is 0 for 圆钩环
        Assert.Contains("G16\t刚度    F'", lines);
        Assert.Contains("H16\t3.833", lines);   // k = 78500*16/(8*4096*10)
        Assert.Contains("B11\t19.27", lines);   // F0 = π*8*78500/(8*100*16*8)
        Assert.Contains("F13\t71.062", lines);  // H2 = 50 + (100 - 19.27)/3.83301
        Assert.Contains("B19\t603.015", lines); // τ2 = 1.18402*8*100*16/(π*8)
        form.Close();
    }
}
