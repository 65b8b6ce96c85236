/*
 * Chooses the edge of the TopInformation header where the image is drawn.
 */
namespace FORM.SuperPlus.Browser.Temp.Controls
{
    public enum ImageAlign
    {
        Left, Right
    }
}
