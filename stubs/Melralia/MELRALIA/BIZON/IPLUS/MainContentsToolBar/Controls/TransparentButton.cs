// Stand-in for the vendor framework: flat button with hover colours.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MELRALIA.BIZON.IPLUS.MainContentsToolBar.Controls
{
    public class TransparentButton : Button
    {
        public Color MouseNormalColor { get; set; }
        public Color MouseOverColor { get; set; }

        public TransparentButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            ForeColor = MouseOverColor;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            ForeColor = MouseNormalColor;
        }
    }
}
