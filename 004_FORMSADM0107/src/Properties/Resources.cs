/*
 * Supplies the form's button and picture images. Each getter builds a new blank Bitmap of a fixed
 * pixel size on every read, so each caller gets its own instance to keep and dispose.
 */
using System.Drawing;

namespace Form.SADM0107.Properties
{
    /// <summary>
    /// 폼 이미지: 원본 이미지가 없어 빈 자리표시 이미지를 코드로 만든다.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap btn_canselect
        {
            get { return new Bitmap(61, 20); }
        }

        internal static Bitmap btn_allselect
        {
            get { return new Bitmap(61, 20); }
        }

        internal static Bitmap DATA_0001
        {
            get { return new Bitmap(197, 25); }
        }

        internal static Bitmap DATA_0002
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap DATA_0003
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
