using System;
using System.Data;
using System.Text;
using Melralia.Interface.Data;

namespace CONTROL.SecurityIPLUS
{
    /// <summary>
    /// Encodes resident numbers (NO_SOCIAL) for storage and decodes them for use. A stored value
    /// is the marker followed by the Base64 of the number; a value without the marker is plain.
    /// </summary>
    public static class Security
    {
        private const string Marker = "#";

        /// <summary>
        /// Returns the stored form of a resident number. Empty and already encoded values are
        /// returned as they are, so encoding twice does no harm.
        /// </summary>
        public static string _EncoderSOCIAL(string value)
        {
            if (string.IsNullOrEmpty(value) || value.StartsWith(Marker))
                return value;
            return Marker + Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
        }

        /// <summary>
        /// Decodes the column of every row of the result's table in place. Plain values stay.
        /// </summary>
        public static void _DecoderSOCIAL(ref IDataResult result, int tableIndex, string column)
        {
            foreach (DataRow row in result.ResultDataSet.Tables[tableIndex].Rows)
                row[column] = Decode(row[column].ToString());
        }

        private static string Decode(string value)
        {
            if (string.IsNullOrEmpty(value) || !value.StartsWith(Marker))
                return value;
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(value.Substring(Marker.Length)));
            }
            catch (FormatException)
            {
                return value;
            }
        }
    }
}
