// Stand-in for the vendor framework: the module code a close works on, from a program's module id.
namespace Melralia.Fuzzy.Windows.UI.Configure
{
    public static class EAFChecker
    {
        /// <summary>The two-letter module code (SA, SH, SW, SD, FA, ...) of a module id such as "SA" or "SABM"; null for an empty id.</summary>
        public static string CastModuleID(string moduleId)
        {
            if (string.IsNullOrEmpty(moduleId)) return null;
            return moduleId.Length <= 2 ? moduleId.ToUpper() : moduleId.Substring(0, 2).ToUpper();
        }
    }
}
