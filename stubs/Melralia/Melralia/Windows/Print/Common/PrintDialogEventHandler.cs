// Stand-in for the vendor framework: print dialog callback.
namespace Melralia.Windows.Print.Common
{
    public delegate void PrintDialogEventHandler(object sender, Melralia.Windows.Print.IPrintModule.PrintDialogArgs args);
}
