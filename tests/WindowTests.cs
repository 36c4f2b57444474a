using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using 机械设计;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The window as Program.cs starts it, and what its tests reach by reflection.</summary>
static class Window
{
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    public static 窗体_Form1 Start()
    {
        var form = new 窗体_Form1();
        form.Show();
        Application.DoEvents();
        return form;
    }

    public static T Get<T>(this 窗体_Form1 form, string name) => (T)typeof(窗体_Form1).GetField(name, All).GetValue(form);

    public static NumBox Box(this 窗体_Form1 form, string name) => form.Get<NumBox>(name);

    public static void Click(this 窗体_Form1 form, string handler) =>
        typeof(窗体_Form1).GetMethod(handler, All).Invoke(form, new object[] { null, EventArgs.Empty });

    /// <summary>
    /// Runs act while a timer closes every modal window it opens (message boxes, dialogs) that
    /// answer does not take, and returns what each said: its caption, then its message (Mono keeps
    /// it in msgbox_text).
    /// </summary>
    public static List<string> Answering(Action act, Func<Form, bool> answer = null)
    {
        var said = new List<string>();
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (var modal in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                if (answer?.Invoke(modal) == true) continue;
                said.Add(modal.Text + ":" + modal.GetType().GetField("msgbox_text", All)?.GetValue(modal));
                modal.Close();
            }
        };
        timer.Start();
        try { act(); } finally { timer.Stop(); }
        return said;
    }

    /// <summary>
    /// Clicks handler while a timer answers its save dialog with a new temporary file (and closes
    /// any other modal window: none may open); returns the saved file's lines and deletes the file.
    /// </summary>
    public static string[] Saved(窗体_Form1 form, string handler)
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
        Assert.Empty(Answering(() => Click(form, handler), modal =>
        {
            var name = modal.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            if (name == null) return false;
            name.Text = path;
            ((Button)modal.AcceptButton).PerformClick();
            return true;
        }));
        try { return File.ReadAllLines(path); } finally { File.Delete(path); }
    }

    /// <summary>A saved workbook's cells: address → value.</summary>
    public static Dictionary<string, string> Cells(string[] lines) =>
        lines.Where(l => l.Contains('\t')).Select(l => l.Split('\t')).ToDictionary(c => c[0], c => c[1]);
}

public class WindowTests
{
    [Fact]
    public void StartsWithTreePagesAndDefaultSettings()
    {
        var settings = (string)typeof(窗体_Form1).GetField("SetFilePath", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(new 窗体_Form1());
        File.Delete(settings);
        var form = Window.Start();

        var tree = form.Get<TreeView>("TreeView");
        Assert.Equal(new[] { "弹簧", "硬度与强度" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
        Assert.Equal("弹簧设计", tree.SelectedNode.Text);
        var pages = form.Get<TabControl>("WS_RTB_INFO").TabPages.Cast<TabPage>().Select(p => p.Name);
        Assert.Equal(new[] { "tabPage_CS", "tabPage_ES", "tabPage_TS", "tabPage_BS", "tabPage_AS", "tabPage_WaveSpring", "tabPage_FSS", "tabPage_LS", "tabPage_SET", "tabPage_ABOUT" }, pages);
        // No settings file: Set_Read falls back to the defaults.
        Assert.Equal(0.8, form.Box("Set_DB_RwMax").Value);
        // Form1_Load ran to its end, where it records the inputs' starting state.
        Assert.NotEmpty(form.Get<System.Collections.IDictionary>("StartState"));
        form.Close();
    }
}
