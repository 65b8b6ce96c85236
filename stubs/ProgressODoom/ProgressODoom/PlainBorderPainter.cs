// Stand-in for the third-party progress painter library (ProgressODoom).
using System.ComponentModel;
using System.Drawing;

namespace ProgressODoom
{
    public class PlainBorderPainter : Component, IBorderPainter
    {
        public Color Color { get; set; } = Color.Gray;

        public void PaintBorder(Rectangle box, Graphics g)
        {
            using (Pen pen = new Pen(this.Color))
                g.DrawRectangle(pen, box.X, box.Y, box.Width - 1, box.Height - 1);
        }
    }
}
