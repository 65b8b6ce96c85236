// Stand-in for the third-party progress painter library (ProgressODoom).
using System.Drawing;

namespace ProgressODoom
{
    /// <summary>A run of colours fading from the base colour toward white.</summary>
    public class ColorSet
    {
        public Color[] Colors;

        public ColorSet(bool lighten, Color color, float range, int count)
        {
            if (count < 1) count = 1;
            this.Colors = new Color[count];
            for (int i = 0; i < count; i++)
            {
                float ratio = count == 1 ? 0f : (float)i / (count - 1) * (1f - range);
                this.Colors[i] = lighten ? ColorRange.Morph(ratio, color, Color.White) : ColorRange.Morph(ratio, color, Color.Black);
            }
        }
    }
}
