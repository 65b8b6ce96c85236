// Stand-in for the vendor framework: container of hosted forms.
using System.Windows.Forms;

namespace Melralia.Interface.Windows
{
    public interface IFormContainer
    {
        bool Add(string id, string name, Form form, string type);
    }
}
