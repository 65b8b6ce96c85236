// Stand-in for the vendor framework: a content of the main page (a DLL under Contents).

namespace MELRALIA.BIZON.IPLUS.MainContentsToolBar.Service.Contents
{
    public class ContentItem
    {
        public string Name { get; set; }
        public string AssemblyPath { get; set; }
    }
}
