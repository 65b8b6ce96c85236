// Stand-in for the vendor framework: painted caption button.
using System.Drawing;

namespace Melralia.BizOn.Windows.Forms
{
    /// <summary>A button the host paints itself in its caption: images per state; a toggle button keeps one image set per Style.</summary>
    public class ButtonObjectInfo
    {
        private readonly ButtonObjectStyle _style;

        public ButtonObjectInfo(ButtonObjectStyle style)
        {
            _style = style;
            ToolTip = string.Empty;
            Enable = true;
            Visible = true;
        }

        public string Key { get; set; }
        public string ToolTip { get; set; }
        public bool Visible { get; set; }
        public bool Enable { get; set; }
        public MouseStatus MouseStatus { get; set; }
        public Image CurrentImage { get; set; }

        /// <summary>The image set in use of a toggle button (a ButtonObjectStatus value).</summary>
        public int Style { get; set; }

        public Image[] NormalImages { get; } = new Image[2];
        public Image[] DisableImages { get; } = new Image[2];
        public Image[] ClickImages { get; } = new Image[2];
        public Image[] OverImages { get; } = new Image[2];

        public Image NormalImage { get { return NormalImages[Index]; } set { NormalImages[Index] = value; } }
        public Image DisableImage { get { return DisableImages[Index]; } set { DisableImages[Index] = value; } }
        public Image ClickImage { get { return ClickImages[Index]; } set { ClickImages[Index] = value; } }
        public Image OverImage { get { return OverImages[Index]; } set { OverImages[Index] = value; } }

        private int Index
        {
            get { return _style == ButtonObjectStyle.ImageToggle ? Style : 0; }
        }
    }
}
