// Stand-in for the vendor framework: one named setting of the main contents (name/value pairs).
using System.Collections.Generic;

namespace MELRALIA.BIZON.IPLUS.MainContentsBase.Setting
{
    public class ConfigurationSetting
    {
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public ConfigurationSetting(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public IEnumerable<KeyValuePair<string, string>> Values
        {
            get { return _values; }
        }

        public string GetValue(string key)
        {
            string value;
            return _values.TryGetValue(key, out value) ? value : string.Empty;
        }

        public void SetValue(string key, string value)
        {
            _values[key] = value;
        }
    }
}
