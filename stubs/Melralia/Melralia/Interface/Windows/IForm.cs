// Stand-in for the vendor framework: a framework form and the WinForms form that shows it.
using System.Windows.Forms;

namespace Melralia.Interface.Windows
{
    public interface IForm
    {
        Form SystemForm { get; }
    }
}
