// Stand-in for the third-party grid (C1FlexGrid), built on the WinForms DataGridView.
namespace C1.Win.C1FlexGrid
{
    public enum TextAlignEnum
    {
        LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, GeneralTop, GeneralCenter, GeneralBottom
    }
}
