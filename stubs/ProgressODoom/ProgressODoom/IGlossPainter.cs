// Stand-in for the third-party progress painter library (ProgressODoom).
using System.Drawing;

namespace ProgressODoom
{
    public interface IGlossPainter
    {
        void PaintGloss(Rectangle box, Graphics g);
    }
}
