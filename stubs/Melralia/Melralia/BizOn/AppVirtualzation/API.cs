// Stand-in for the vendor framework: starts pages and programs of the application virtualisation.
using System.Diagnostics;

namespace Melralia.BizOn.AppVirtualzation
{
    public static class API
    {
        public static void ExecuteUrl(string url)
        {
            Process.Start(url);
        }

        public static void ExecuteFile(string fileName, string arguments, string workingDirectory)
        {
            ProcessStartInfo info = new ProcessStartInfo(fileName, arguments);
            if (!string.IsNullOrEmpty(workingDirectory)) info.WorkingDirectory = workingDirectory;
            Process.Start(info);
        }
    }
}
