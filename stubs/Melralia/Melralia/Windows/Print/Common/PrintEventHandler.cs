// Stand-in for the vendor framework: print callback (before each page, after the document).
namespace Melralia.Windows.Print.Common
{
    public delegate bool PrintEventHandler(object sender, Melralia.Windows.Print.IPrintModule.PrintArgs args);
}
