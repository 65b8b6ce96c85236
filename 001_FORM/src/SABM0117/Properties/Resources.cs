using System.Drawing;

namespace FORM.SABM0117.Properties
{
    /// <summary>
    /// The part's images: blank placeholders.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap CALREL_CODE_MAP
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
