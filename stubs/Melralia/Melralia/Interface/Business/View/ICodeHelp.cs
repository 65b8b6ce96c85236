// Stand-in for the vendor framework: what every code help offers (IBusinessCodeHelp adds the rest).
using System.Data;
using System.Windows.Forms;

namespace Melralia.Interface.Business.View
{
    public interface ICodeHelp
    {
        object[] Parameters { get; set; }
        DataRow[] Result { get; }
        DialogResult Show(bool multiSelect);
        bool Search();
    }
}
