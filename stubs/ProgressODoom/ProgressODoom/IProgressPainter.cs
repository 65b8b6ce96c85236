// Stand-in for the third-party progress painter library (ProgressODoom).
using System.Drawing;

namespace ProgressODoom
{
    public interface IProgressPainter
    {
        IGlossPainter GlossPainter { get; set; }
        void PaintProgress(Rectangle box, Graphics g);
    }
}
