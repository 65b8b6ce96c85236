// Stand-in for the third-party grid (C1FlexGrid), built on the WinForms DataGridView.
namespace C1.Win.C1FlexGrid
{
    public enum AllowMergingEnum
    {
        None, Free, RestrictRows, RestrictCols, RestrictAll, FixedOnly, Spill, Nodes, Custom
    }
}
