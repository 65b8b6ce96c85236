// Stand-in for the vendor framework: one module's menus and properties in the link settings.
using System.Collections.Generic;

namespace Melralia.Fuzzy.Windows.UI.Configure.EAF.Link
{
    public class SpModule
    {
        public readonly Dictionary<string, SpMenu> Menus = new Dictionary<string, SpMenu>();
        public readonly Dictionary<string, SpProperty> Properties = new Dictionary<string, SpProperty>();

        public string Id { get; set; }
        public bool Use { get; set; }

        public SpMenu this[string menuId]
        {
            get { SpMenu m; return Menus.TryGetValue(menuId, out m) ? m : null; }
        }

        public bool ContainsMenu(string menuId)
        {
            return Menus.ContainsKey(menuId);
        }

        public bool ContainsProperty(string propertyId)
        {
            return Properties.ContainsKey(propertyId);
        }

        public SpProperty GetProperty(string propertyId)
        {
            SpProperty p; return Properties.TryGetValue(propertyId, out p) ? p : null;
        }
    }
}
