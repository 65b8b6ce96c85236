// Stand-in for the vendor framework: one saved setting of a form (two text values).
namespace Melralia.Fuzzy.Windows.Interface
{
    public class DzFormItem
    {
        public string Name { get; set; }
        public string Data1 { get; set; }
        public string Data2 { get; set; }
    }
}
