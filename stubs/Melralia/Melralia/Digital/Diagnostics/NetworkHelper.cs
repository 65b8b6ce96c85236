// Stand-in for the vendor framework: facts of this machine's network adapters.
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace Melralia.Digital.Diagnostics
{
    public static class NetworkHelper
    {
        public static IList<string> MacAddresses
        {
            get
            {
                List<string> list = new List<string>();
                foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
                {
                    string mac = adapter.GetPhysicalAddress().ToString();
                    if (mac.Length > 0 && !list.Contains(mac)) list.Add(mac);
                }
                return list;
            }
        }
    }
}
