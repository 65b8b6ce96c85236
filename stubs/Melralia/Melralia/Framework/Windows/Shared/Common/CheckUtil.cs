// Stand-in for the vendor framework: input checks.
using System;
using System.Globalization;

namespace Melralia.Framework.Windows.Shared.Common
{
    public static class CheckUtil
    {
        /// <summary>True when the text is a real date written yyyyMMdd.</summary>
        /// <summary>The text padded with spaces to width display columns (a Korean letter takes two).</summary>
        public static string MakeInsertSpace(int width, string text)
        {
            int columns = 0;
            foreach (char c in text) columns += c > 0x7F ? 2 : 1;
            return columns >= width ? text : text + new string(' ', width - columns);
        }

        /// <summary>The last day of the month.</summary>
        public static int HfxGetLastDay(int year, int month)
        {
            return System.DateTime.DaysInMonth(year, month);
        }

        public static bool HfxIsDate(string value)
        {
            DateTime date;
            return value != null && value.Length == 8 && DateTime.TryParseExact(value, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        public static bool HfxIsDate(string year, string month, string day)
        {
            return HfxIsDate(year + month + day);
        }
    }
}
