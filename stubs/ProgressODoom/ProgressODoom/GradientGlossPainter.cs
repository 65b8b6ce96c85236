// Stand-in for the third-party progress painter library (ProgressODoom).
using System.ComponentModel;
using System.Drawing;

namespace ProgressODoom
{
    public class GradientGlossPainter : Component, IGlossPainter
    {
        public Color Color { get; set; } = Color.White;
        public int AlphaHigh { get; set; } = 100;

        public void PaintGloss(Rectangle box, Graphics g)
        {
            if (box.Width < 1 || box.Height < 2) return;
            Rectangle top = new Rectangle(box.X, box.Y, box.Width, box.Height / 2);
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(AlphaHigh, this.Color)))
                g.FillRectangle(brush, top);
        }
    }
}
