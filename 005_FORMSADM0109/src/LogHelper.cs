using System;
using System.IO;

namespace FORM.SADM0109
{
    /// <summary>
    /// Error log of the merge screens, in SADM0109.log beside the program like DzMergeAllDlg_NEW's
    /// Write.
    /// </summary>
    internal static class LogHelper
    {
        public static void WriteLog(string message)
        {
            File.AppendAllText(
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SADM0109.log")
                , String.Format("[{0}] {1}\r\n", DateTime.Now.ToString(), message)
            );
        }
    }
}
