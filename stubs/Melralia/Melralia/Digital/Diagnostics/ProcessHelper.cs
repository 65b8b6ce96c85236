// Stand-in for the vendor framework: process utilities.
using System.Diagnostics;

namespace Melralia.Digital.Diagnostics
{
    public static class ProcessHelper
    {
        /// <summary>Waits for the process; one still running after the time is killed. True when it ended by itself.</summary>
        public static bool WaitForExitAndKillFinally(Process process, int milliseconds)
        {
            if (process.WaitForExit(milliseconds)) return true;
            try { process.Kill(); } catch (System.InvalidOperationException) { }
            return false;
        }
    }
}
