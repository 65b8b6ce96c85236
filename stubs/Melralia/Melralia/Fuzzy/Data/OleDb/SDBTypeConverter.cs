// Stand-in for the vendor framework: converts values for the SQLite database.
using System;

namespace Melralia.Fuzzy.Data.OleDb
{
    public static class SDBTypeConverter
    {
        /// <summary>The value as an int: null, empty and text that is no number give 0; true gives 1.</summary>
        public static int ToInt(object value)
        {
            if (value == null || value == DBNull.Value) return 0;
            if (value is bool) return (bool)value ? 1 : 0;
            int result;
            return int.TryParse(value.ToString(), out result) ? result : 0;
        }
    }
}
