// Stand-in for the vendor framework: kind of a main content.

namespace MELRALIA.BIZON.IPLUS.MainContentsToolBar.Service.Contents
{
    public enum ContentType
    {
        Process, All, Business, Personal
    }
}
