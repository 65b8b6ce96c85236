// Stand-in for the vendor framework: a dialog that edits the close's property.
namespace EAF.Interface
{
    public interface IPropertyDialog : Melralia.Interface.Windows.IForm
    {
        IProperty Property { get; set; }
    }
}
