// Stand-in for the vendor framework: framework paths.
using System;

namespace Melralia.Framework
{
    public static class MelraliaFramework
    {
        /// <summary>The folder of the running program (no trailing separator).</summary>
        public static string StartupPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'); }
        }

        /// <summary>The folder of the running program (as StartupPath).</summary>
        public static string BaseDirectory
        {
            get { return StartupPath; }
        }

        /// <summary>Named values of the session (the same collection as FuzzyFramework.GlobalObjects).</summary>
        public static Melralia.Fuzzy.Framework.GlobalObjectCollection GlobalObjects
        {
            get { return Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects; }
        }

        /// <summary>The framework's trace log.</summary>
        public static FrameworkLogger Logger { get; } = new FrameworkLogger();
    }
}
