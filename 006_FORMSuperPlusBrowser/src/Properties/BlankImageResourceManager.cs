using System.Drawing;
using System.Globalization;
using System.Resources;

namespace FORM.SuperPlus.Browser.Properties
{
    /// <summary>
    /// Resource manager of the images the sources name without shipping them: every object asked
    /// for is a new blank 16 x 16 placeholder bitmap, as a resource manager hands out a new
    /// object on each call.
    /// </summary>
    internal class BlankImageResourceManager : ResourceManager
    {
        public override object GetObject(string name, CultureInfo culture)
        {
            return new Bitmap(16, 16);
        }

        public override object GetObject(string name)
        {
            return GetObject(name, null);
        }
    }
}
