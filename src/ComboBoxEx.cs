/*
 * Draws each list item's text itself, vertically centred in the item bounds, over the standard
 * background and focus rectangle; UpdateAppearance only forces a repaint.
 */
using System.Windows.Forms;

namespace 机械设计
{
    /// <summary>
    /// 自绘下拉框（DrawMode 为 OwnerDrawFixed），项由自己画
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when there is no item to draw, so only the background and focus are
            // painted.
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        /// <summary>
        /// 重画下拉框
        /// </summary>
        public void UpdateAppearance() => Invalidate();
    }
}
