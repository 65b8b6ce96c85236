// Stand-in for the vendor framework: the file system of the virtualized (platform 2) run; here the program runs unvirtualized.
namespace Melralia.BizOn.AppVirtualzation.IO
{
    public static class FileSystem
    {
        public const string NOTSUPPORT_FILESYSTEM_MESSAGE = "지원하지 않는 파일 시스템입니다.";

        /// <summary>Whether the program's files live on a file system the virtualized run supports: this machine's do.</summary>
        public static bool IsSuportFileSystem()
        {
            return true;
        }

        /// <summary>The folder that stands for path in the virtualized run: unvirtualized, the path itself.</summary>
        public static string GetIsolationPath(string path)
        {
            return path.TrimEnd('\\', '/');
        }
    }
}
