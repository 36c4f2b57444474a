using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using 机械设计;

/// <summary>The TreeView's material-data pages, the settings page and the registration window.</summary>
public class TreeSettingsRegistrationTests
{
    /// <summary>What the page in Panel is made of, top to bottom: Label, Picture, Grid{rows}x{columns}.</summary>
    static string Page(Control panel) => string.Join(",", panel.Controls.Cast<Control>().Select(c =>
        c is DataGridView g ? "Grid" + g.Rows.Count + "x" + g.Columns.Count : c is PictureBox ? "Picture" : c.GetType().Name));

    [Fact]
    public void EachTreeNodeBuildsItsPageInPanel()
    {
        var form = Window.Start();
        var tree = form.Get<TreeView>("TreeView");
        var panel = form.Get<FlowLayoutPanel>("Panel");
        var info = form.Get<TabControl>("WS_RTB_INFO");
        var nodes = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).ToDictionary(n => n.Text);
        var pages = new[]
        {
            ("弹簧材料概述", "Label,Label,Label"),
            // 17 spring kinds (类别, 用途, 牌号); 22 materials in 9 columns (类别, 牌号, 标准号, 规格, G, E, 硬度, 温度, 用途)
            ("弹簧常用材料", "Label,Grid17x3,Label,Grid22x9"),
            ("高温材料和温度影响", "Label,Grid5x6,Picture,Label,Grid18x4"),
            ("弹簧强化工艺", "Label"),
            ("弹簧计算误差", "Label,Picture,Picture"),
            ("碳钢及合金钢硬度与强度", "Label,Grid99x17"),
            // 3 header rows + (100 - 60)/0.5 + 1 = 81 rows of HRB, 8 columns HRB..HBS30 and Rm
            ("低碳钢硬度与强度", "Label,Grid84x8"),
        };
        foreach (var (text, page) in pages)
        {
            tree.SelectedNode = nodes[text];
            Application.DoEvents();
            Assert.False(info.Visible, text);
            Assert.True(panel.Visible, text);
            Assert.Equal(page, Page(panel));
        }
        // Right of the tree, in WS_RTB_INFO's place; the last page's last row: HRB 60.0 → Rm 375 MPa
        Assert.Equal(tree.Right, panel.Left);
        var grid = (DataGridView)panel.Controls[1];
        Assert.Equal(new object[] { "60.0", "80.4", "56.1", "30.4", "105", "102", "", "375" }, grid.Rows[83].Cells.Cast<DataGridViewCell>().Select(c => c.Value));

        tree.SelectedNode = nodes["弹簧设计"];
        Assert.True(info.Visible);
        Assert.False(panel.Visible);
        form.Close();
    }

    [Fact]
    public void ChangedSettingIsWrittenOnClosingAndReadAtNextStart()
    {
        var path = (string)typeof(窗体_Form1).GetField("SetFilePath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(new 窗体_Form1());
        File.Delete(path);
        var alpha1 = 参数设置.Alpha1;
        try
        {
            var form = Window.Start();
            form.Box("Set_DB_Alpha1").Text = "8";
            form.Box("Set_DB_RwMax").Text = "0.75";
            form.Box("TS_DB_RoundAlpha0").Text = "10";
            form.Box("BS1_DB_DateNum").Text = "50";
            form.Close();
            var lines = File.ReadAllLines(path);
            Assert.Equal("弹簧设计设置 V1", lines[0]);
            Assert.Equal("\t允许最大工作范围\t0.75", lines[2]);

            var next = Window.Start();
            Assert.Equal(0.75, next.Box("Set_DB_RwMax").Value);
            Assert.Equal(8, 参数设置.Alpha1); // the calculations use what was read
            Assert.Equal(10, next.Box("TS_DB_RoundAlpha0").Value);
            Assert.Equal(50, next.Box("BS1_DB_DateNum").Value);
            // The rest keep what the first window wrote: the designer's 30 points
            Assert.Equal(30, next.Box("BS2_DB_DateNum").Value);
            next.Close();
        }
        finally
        {
            File.Delete(path); // the next window starts from the defaults again
            参数设置.Alpha1 = alpha1;
        }
    }

    [Fact]
    public void RegistrationWindowRefusesACodeAndTheProgramStaysUnregistered()
    {
        var form = Window.Start();
        var codeFile = 窗体_Form1.CodeFilePath;
        object Stored() => Registry.LocalMachine.OpenSubKey("SOFTWARE\\" + 窗体_Form1.SoftName)?.GetValue("RegistrationCode");
        var storedBefore = Stored();
        var fileBefore = File.Exists(codeFile) ? File.ReadAllText(codeFile) : null;

        Window.Click(form, "B_RegistrySoftware_Click");
        var window = Application.OpenForms.OfType<窗体_注册>().Single();
        Assert.Same(form, window.Owner);
        Assert.Equal(new Computer().GetComputerSignature("ZRS"), window.Controls["TB_Signature"].Text);
        // A code of the right shape (a 2048-bit RSA signature, base64) that the maker's key did not sign
        window.Controls["TB_Code"].Text = Convert.ToBase64String(Enumerable.Range(0, 256).Select(i => (byte)(i * 7)).ToArray());
        var said = Window.Answering(() => ((Button)window.Controls["B_Registry"]).PerformClick());

        Assert.Equal(new[] { "注册:注册码错误，请核对后重新输入。" }, said);
        Assert.Equal(storedBefore, Stored());
        Assert.Equal(fileBefore, File.Exists(codeFile) ? File.ReadAllText(codeFile) : null);
        Assert.NotEqual("软件已注册", form.Get<Button>("B_RegistrySoftware").Text);

        window.Close();
        Assert.True(form.Enabled);
        Assert.False(form.isRegistryFormShow);
        form.Close();
    }
}
