// Stand-in for the vendor framework: where a form's custom tool button sits.
namespace Melralia.Fuzzy.Windows.UI.Forms
{
    public enum CustomToolButtonCategory
    {
        None,
        Custom,
        CustomLeft,
        Help,
        Panel,
        Right = Custom, // a button added on the right of the custom tool bar is a custom button: its click comes as Custom
    }
}
