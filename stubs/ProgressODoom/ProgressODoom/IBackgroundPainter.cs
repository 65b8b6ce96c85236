// Stand-in for the third-party progress painter library (ProgressODoom).
using System.Drawing;

namespace ProgressODoom
{
    public interface IBackgroundPainter
    {
        void PaintBackground(Rectangle box, Graphics g);
    }
}
