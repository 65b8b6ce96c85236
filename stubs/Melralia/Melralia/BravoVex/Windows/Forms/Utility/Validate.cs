// Stand-in for the vendor framework: value checks.

namespace Melralia.BravoVex.Windows.Forms.Utility
{
    public static class Validate
    {
        /// <summary>True for a value that is neither null, DBNull nor empty text.</summary>
        public static bool IsSafeObject(object value)
        {
            return value != null && !(value is System.DBNull) && value.ToString().Length > 0;
        }
    }
}
