// Stand-in for the vendor framework: value checks on query results.
using System;

namespace Melralia.BizOn.SmartA.ExpansionPack
{
    public static class ObjectExtensions
    {
        /// <summary>True when the value is neither null nor DBNull (and, with checkEmpty, not empty text).</summary>
        public static bool IsSafeValue(this object value, bool checkEmpty)
        {
            if (value == null || value is DBNull) return false;
            return !checkEmpty || value.ToString().Length > 0;
        }
    }
}
