// Stand-in for the vendor framework: a tool bar of the main contents.

namespace MELRALIA.BIZON.IPLUS.MainContents.Business.Interface
{
    public interface IToolBar
    {
        void Show();
        void Close();
    }
}
