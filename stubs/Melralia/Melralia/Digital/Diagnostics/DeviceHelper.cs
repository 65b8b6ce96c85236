// Stand-in for the vendor framework: facts of this machine's devices.
using System;
using System.IO;

namespace Melralia.Digital.Diagnostics
{
    public static class DeviceHelper
    {
        /// <summary>A serial of the system volume: the hash of the system drive's name and size, as hex.</summary>
        public static string SystemVolumeSerialNumber
        {
            get
            {
                DriveInfo drive = new DriveInfo(Path.GetPathRoot(Environment.SystemDirectory.Length > 0 ? Environment.SystemDirectory : "/"));
                return (drive.Name + drive.TotalSize).GetHashCode().ToString("X8");
            }
        }
    }
}
