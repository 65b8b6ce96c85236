// Stand-in for the third-party progress painter library (ProgressODoom).
using System.Drawing;

namespace ProgressODoom
{
    public interface IBorderPainter
    {
        void PaintBorder(Rectangle box, Graphics g);
    }
}
