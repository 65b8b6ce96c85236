// Stand-in for the third-party progress painter library (ProgressODoom).
using System.ComponentModel;
using System.Drawing;

namespace ProgressODoom
{
    public class PlainBackgroundPainter : Component, IBackgroundPainter
    {
        public Color Color { get; set; } = Color.White;
        public IGlossPainter GlossPainter { get; set; }

        public void PaintBackground(Rectangle box, Graphics g)
        {
            using (SolidBrush brush = new SolidBrush(this.Color))
                g.FillRectangle(brush, box);
            if (this.GlossPainter != null)
                this.GlossPainter.PaintGloss(box, g);
        }
    }
}
