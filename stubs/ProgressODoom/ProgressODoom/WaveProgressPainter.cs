// Stand-in for the third-party progress painter library (ProgressODoom).
using System.Drawing;

namespace ProgressODoom
{
    public class WaveProgressPainter : AbstractProgressPainter
    {
        private Color color = Color.SkyBlue;

        public Color Color
        {
            get { return this.color; }
            set { this.color = value; this.FireChange(); }
        }

        protected override void PaintThisProgress(Rectangle box, Graphics g)
        {
            if (box.Width < 1 || box.Height < 1) return;
            using (SolidBrush brush = new SolidBrush(this.color))
                g.FillRectangle(brush, box);
            if (this.gloss != null)
                this.gloss.PaintGloss(box, g);
        }
    }
}
