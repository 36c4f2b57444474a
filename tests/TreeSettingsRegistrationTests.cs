using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;
using 机械设计;

public class TreeSettingsRegistrationTests
{
    readonly ITestOutputHelper o;
    public TreeSettingsRegistrationTests(ITestOutputHelper o) { this.o = o; }

    [Fact]
    public void Explore()
    {
        var form = Window.Start();
        var tree = form.Get<TreeView>("TreeView");
        var panel = form.Get<FlowLayoutPanel>("Panel");
        o.WriteLine($"panel {panel.Bounds} form {form.ClientSize}");
        foreach (var node in tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>().SelectMany(c => new[] { c }.Concat(c.Nodes.Cast<TreeNode>()))))
        {
            try { tree.SelectedNode = node; Application.DoEvents(); }
            catch (Exception ex) { o.WriteLine(node.Text + " EX " + ex); continue; }
            o.WriteLine($"{node.Text}: info {form.Get<TabControl>("WS_RTB_INFO").Visible} panel {panel.Visible}");
            foreach (Control c in panel.Controls)
            {
                var s = c.GetType().Name + " " + c.Bounds;
                if (c is DataGridView g) s += $" rows {g.Rows.Count} cols {g.Columns.Count} r0 [{string.Join("|", g.Rows[0].Cells.Cast<DataGridViewCell>().Select(x => x.Value))}] rl [{string.Join("|", g.Rows[g.Rows.Count-1].Cells.Cast<DataGridViewCell>().Select(x => x.Value))}]";
                if (c is Label) s += " " + c.Text.Replace("\n", "\\n").Substring(0, Math.Min(40, c.Text.Length));
                if (c is PictureBox p) s += " img " + (p.Image?.Size.ToString() ?? "null");
                o.WriteLine("   " + s);
            }
        }
        form.Close();
    }
}
