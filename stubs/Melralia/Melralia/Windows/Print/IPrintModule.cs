// Stand-in for the vendor framework: report printing module (the option and event types of a print).
namespace Melralia.Windows.Print
{
    public interface IPrintModule
    {
        public enum PrintDialogOptionType
        {
            ExecutePrint
        }

        public enum PrintFlags
        {
            Print,
            ShowPreview
        }

        public enum PrintActionEnum
        {
            PageEventBeforePrint,
            DocumentEventAfterPrint
        }

        /// <summary>What the print is doing when it calls the program back.</summary>
        public class PrintArgs
        {
            public PrintActionEnum Action { get; set; }
            public int Page { get; set; }
        }

        public class PrintDialogArgs
        {
        }
    }
}
