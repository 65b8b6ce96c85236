using System;
using System.IO;

namespace FORM.SADM0109
{
    /// <summary>
    /// Memory log of a merge, beside 컬렉션사이즈측정's.
    /// </summary>
    public class 메모리변화량측정
    {
        public static string LOG_FILE
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FORM.SADM0109_메모리변화량측정.log"); }
        }

        /// <summary>
        /// Each run starts a fresh file with its CSV header.
        /// </summary>
        public static void Initialize()
        {
            if (File.Exists(LOG_FILE))
                File.Delete(LOG_FILE);

            File.AppendAllText(LOG_FILE, "측정시간,메모리\r\n");
        }
    }
}
