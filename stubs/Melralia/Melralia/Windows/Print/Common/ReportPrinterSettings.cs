// Stand-in for the vendor framework: printer settings of a report print.
namespace Melralia.Windows.Print.Common
{
    public class ReportPrinterSettings
    {
        public bool Landscape { get; set; }
        public short Copies { get; set; } = 1;
    }
}
