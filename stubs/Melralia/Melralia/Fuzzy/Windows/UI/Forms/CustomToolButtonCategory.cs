// Stand-in for the vendor framework: where a form's custom tool button sits.
namespace Melralia.Fuzzy.Windows.UI.Forms
{
    public enum CustomToolButtonCategory
    {
        None,
        Custom,
        CustomLeft,
        Right,
        Help,
        Panel,
    }
}
