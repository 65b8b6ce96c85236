// Stand-in for the vendor framework: the named session values the host hands the programs (FuzzyFramework.GlobalObjects).
using System.Collections.Generic;

namespace Melralia.Fuzzy.Framework
{
    public class GlobalObjectCollection
    {
        private readonly Dictionary<string, object> _items = new Dictionary<string, object>();

        public object this[string name]
        {
            get { object value; return _items.TryGetValue(name, out value) ? value : null; }
            set { _items[name] = value; }
        }

        public bool Exists(string name)
        {
            return _items.ContainsKey(name);
        }

        public void Remove(string name)
        {
            _items.Remove(name);
        }
    }
}
