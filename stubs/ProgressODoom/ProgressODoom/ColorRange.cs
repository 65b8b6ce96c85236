// Stand-in for the third-party progress painter library (ProgressODoom).
using System.Drawing;

namespace ProgressODoom
{
    public static class ColorRange
    {
        /// <summary>Blends from start (0) toward end (1) by the given ratio.</summary>
        public static Color Morph(float ratio, Color start, Color end)
        {
            int r = (int)(start.R + (end.R - start.R) * ratio);
            int g = (int)(start.G + (end.G - start.G) * ratio);
            int b = (int)(start.B + (end.B - start.B) * ratio);
            return Color.FromArgb(start.A, Clamp(r), Clamp(g), Clamp(b));
        }

        static int Clamp(int v) { return v < 0 ? 0 : (v > 255 ? 255 : v); }
    }
}
