// Stand-in for the vendor framework: a menu's automatic-link setting.
namespace Melralia.Fuzzy.Windows.UI.Configure.EAF.Link
{
    public class SpProperty
    {
        public string Id { get; set; }
        public bool Auto { get; set; }
        public uint Count { get; set; }
    }
}
