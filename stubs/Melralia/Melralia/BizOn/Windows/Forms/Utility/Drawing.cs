// Stand-in for the vendor framework: image utilities.
using System.Drawing;

namespace Melralia.BizOn.Windows.Forms.Utility
{
    public static class Drawing
    {
        public static Image CreateStretchImage(Image image, int width, int height)
        {
            Bitmap bitmap = new Bitmap(System.Math.Max(1, width), System.Math.Max(1, height));
            using (Graphics g = Graphics.FromImage(bitmap))
                g.DrawImage(image, 0, 0, bitmap.Width, bitmap.Height);
            return bitmap;
        }

        public static Image CreateStretchImage(this Image image, Rectangle rect)
        {
            return CreateStretchImage(image, rect.Width, rect.Height);
        }
    }
}
