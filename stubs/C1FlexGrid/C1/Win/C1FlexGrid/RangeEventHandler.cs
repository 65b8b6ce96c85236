// Stand-in for the third-party grid (C1FlexGrid): handler of range events.
namespace C1.Win.C1FlexGrid
{
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);
}
