// Stand-in for the third-party grid (C1FlexGrid): the state of a check box cell.
namespace C1.Win.C1FlexGrid
{
    public enum CheckEnum
    {
        None,
        Checked,
        Unchecked,
    }
}
