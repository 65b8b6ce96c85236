// Stand-in for the vendor framework: network utilities.

namespace Melralia.BizOn.Windows.Forms.Utility
{
    public static class Network
    {
        /// <summary>This machine's address as the program's setting LocalIPv4 gives it (127.0.0.1 by default).</summary>
        public static string GetLocalIPv4()
        {
            return System.Configuration.ConfigurationManager.AppSettings["LocalIPv4"] ?? "127.0.0.1";
        }
    }
}
