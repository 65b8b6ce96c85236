// Stand-in for the vendor framework: report print controller.
using System.Data;

namespace Melralia.Windows.Print.Common
{
    public interface IController
    {
        event PrintEventHandler OnPrintEventProc;
        event PrintDialogEventHandler OnPrintDialogEventProc;
        ReportPrinterSettings PrinterSettings { get; }
        void SetInit(Melralia.Windows.Print.IPrintModule.PrintDialogOptionType option, int copies, string programId);
        void AddContentsString(string title, string reportFile);
        void SetStringData(string key, string value);
        void SetDataTable(string key, DataTable table);
        void Print(Melralia.Windows.Print.IPrintModule.PrintFlags flags, int page);
    }
}
