// Stand-in for the vendor framework: the property of a custom tool button to set or read.
namespace Melralia.Fuzzy.Windows.UI.Forms
{
    public enum CustomToolButtonProperty
    {
        Visible,
        Text,
        Enabled,
    }
}
