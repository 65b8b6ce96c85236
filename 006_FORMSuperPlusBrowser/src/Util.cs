/*
 * Copies the pixels inside one rectangle of a source bitmap into a new bitmap the size of that
 * rectangle.
 */
using System.Drawing;

namespace FORM.SuperPlus.Browser
{
    internal static class Util
    {
        public static Bitmap MakeCurrentImage(Bitmap source, Rectangle part)
        {
            Bitmap bitmap = new Bitmap(part.Width, part.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.DrawImage(source, 0, 0, part, GraphicsUnit.Pixel);
            graphics.Dispose();
            return bitmap;
        }
    }
}
