// Stand-in for the vendor framework: a framework control bound to a data field.

namespace Melralia.Fuzzy.Windows.Interface
{
    public interface IDzControl
    {
        /// <summary>The data field the control shows.</summary>
        string BindText { get; set; }
    }
}
