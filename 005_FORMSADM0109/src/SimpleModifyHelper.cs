using System.Collections;

namespace FORM.SADM0109
{
    /// <summary>
    /// Old key to new key map of one merge, kept in memory.
    /// </summary>
    public class SimpleModifyHelper
    {
        Hashtable _values = new Hashtable();

        /// <summary>
        /// The first mapping of a key wins.
        /// </summary>
        public void AddChangeValue(string strKey, object objValue)
        {
            if (!_values.ContainsKey(strKey))
                _values.Add(strKey, objValue);
        }

        public bool IsExistChangeValue(string strKey)
        {
            return strKey != null && _values.ContainsKey(strKey);
        }

        /// <summary>
        /// Null when the key has no mapping.
        /// </summary>
        public object GetChangeValue(string strKey)
        {
            return strKey == null ? null : _values[strKey];
        }
    }
}
