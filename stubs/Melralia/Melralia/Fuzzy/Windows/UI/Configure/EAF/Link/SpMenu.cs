// Stand-in for the vendor framework: a menu of the close screens' link settings and the menus it links to.
using System.Collections.Generic;

namespace Melralia.Fuzzy.Windows.UI.Configure.EAF.Link
{
    public class SpMenu
    {
        readonly List<SpLink> _links = new List<SpLink>();

        public string Id { get; set; }
        public string Name { get; set; }

        public List<SpLink> Links
        {
            get { return _links; }
        }
    }
}
