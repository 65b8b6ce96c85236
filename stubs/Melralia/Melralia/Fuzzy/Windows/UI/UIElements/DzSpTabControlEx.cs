// Stand-in for the vendor framework: tab control.
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpTabControlEx : TabControl
    {
        public System.Drawing.Color BackColorEx { get; set; }
        public System.Drawing.Color BorderColor { get; set; }
        public string GuideKey { get; set; }
        public SpTabButtonStyle TabButtonStyle { get; set; }

        /// <summary>An owner-drawn tab shows its page's text (the vendor's tab skin is not here).</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= TabPages.Count) return;
            e.DrawBackground();
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
