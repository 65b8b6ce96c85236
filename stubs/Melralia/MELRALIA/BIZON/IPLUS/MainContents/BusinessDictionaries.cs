// Stand-in for the vendor framework: values the shell hands the main contents.
using System.Collections.Generic;

namespace MELRALIA.BIZON.IPLUS.MainContents
{
    public static class BusinessDictionaries
    {
        private static readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public static object GetBusinessValue(string key)
        {
            object value;
            return _values.TryGetValue(key, out value) ? value : null;
        }

        public static void SetBusinessValue(string key, object value)
        {
            _values[key] = value;
        }
    }
}
