// Stand-in for the vendor framework: the cost-settlement link dialog (a program not installed here).
using System.Windows.Forms;
using Melralia.Interface.Business.Object;

namespace Melralia.Fuzzy.CRConvert.ManufactureLoader
{
    public class Dlg_Manufacture : Form
    {
        public Dlg_Manufacture(I회사 company)
        {
            Text = "조정연동";
        }
    }
}
