// Stand-in for the vendor framework: operating system facts.
using System;

namespace Melralia.Framework.Win32
{
    public static class Win32Wrapper
    {
        public static class OS
        {
            /// <summary>True on Windows XP (NT 5.1).</summary>
            public static bool IsWindowsXP()
            {
                OperatingSystem os = Environment.OSVersion;
                return os.Platform == PlatformID.Win32NT && os.Version.Major == 5 && os.Version.Minor == 1;
            }
        }
    }
}
