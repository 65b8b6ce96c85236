/*
 * Draws a wizard page header itself in OnPaint: an optional image at the left or right edge, the
 * Text as a title near the top, and the Description in a box beneath it, both starting to the
 * right of a left-aligned image.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FORM.SuperPlus.Browser.Temp.Controls
{
    /// <summary>
    /// The header band of a wizard page: an image and a title with a description below.
    /// </summary>
    public class TopInformation : UserControl
    {
        public bool AllowImage { get; set; }
        public Image Image { get; set; }
        public ImageAlign ImageAlign { get; set; }
        public string Description { get; set; }
        public Color DescriptionColor { get; set; }
        public Font DescriptionFont { get; set; }
        public bool WordWrap { get; set; }

        public TopInformation()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            this.DescriptionColor = Color.DimGray;
        }

        public override string Text
        {
            get { return base.Text; }
            // Repaints at once so a new title shows.
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = 10;
            if (AllowImage && Image != null)
            {
                // Example: Width 300 with an image 48 wide; Left draws it at 10 and the text
                // starts at 68, Right draws it at 242 and the text stays at 10.
                int ix = ImageAlign == ImageAlign.Left ? 10 : Width - Image.Width - 10;
                e.Graphics.DrawImage(Image, ix, (Height - Image.Height) / 2);
                if (ImageAlign == ImageAlign.Left) x = ix + Image.Width + 10;
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(x, 10), ForeColor);
            TextFormatFlags flags = WordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
            // The description box starts 30 pixels down and keeps a 10-pixel right margin; a null
            // DescriptionFont falls back to the control's Font.
            TextRenderer.DrawText(e.Graphics, Description, DescriptionFont ?? Font, new Rectangle(x, 30, Width - x - 10, Height - 30), DescriptionColor, flags);
        }
    }
}
