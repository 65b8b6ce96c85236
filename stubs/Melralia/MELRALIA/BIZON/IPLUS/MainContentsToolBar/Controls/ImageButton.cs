// Stand-in for the vendor framework: image button of the content pages.
using System.Windows.Forms;

namespace MELRALIA.BIZON.IPLUS.MainContentsToolBar.Controls
{
    public class ImageButton : Button
    {
        private readonly ToolTip _toolTip = new ToolTip();
        private System.Drawing.Image _normal;

        public bool EnabledToolTip { get; set; }
        public System.Drawing.Image ImgOver { get; set; }
        public System.Drawing.Image ImgClick { get; set; }
        public System.Drawing.Image ImgDisable { get; set; }

        public System.Drawing.Image ImgNormal
        {
            get { return _normal; }
            set { _normal = value; Image = value; }
        }

        public string ToolTipText
        {
            get { return _toolTip.GetToolTip(this); }
            set { if (EnabledToolTip) _toolTip.SetToolTip(this, value); }
        }

        public ImageButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }

        protected override void OnMouseEnter(System.EventArgs e) { if (ImgOver != null) Image = ImgOver; base.OnMouseEnter(e); }
        protected override void OnMouseLeave(System.EventArgs e) { Image = _normal; base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { if (ImgClick != null) Image = ImgClick; base.OnMouseDown(e); }
    }
}
