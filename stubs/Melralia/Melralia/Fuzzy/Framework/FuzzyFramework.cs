// Stand-in for the vendor framework: framework globals.
namespace Melralia.Fuzzy.Framework
{
    public static class FuzzyFramework
    {
        /// <summary>The session's workspace; the host sets its WorkspaceContext at login.</summary>
        public static WorkspaceContainer Workspace { get; } = new WorkspaceContainer();

        /// <summary>Named session values the host hands the programs ("DatabaseType" is 3: SQLite).</summary>
        public static GlobalObjectCollection GlobalObjects { get; } = new GlobalObjectCollection();

        /// <summary>The loaders of business objects, forms, business classes and code helps.</summary>
        public static FrameworkLoader Loader { get; } = new FrameworkLoader();

        /// <summary>Creates classes of the assemblies beside the launcher.</summary>
        public static FrameworkInstanceFactory InstanceFactory { get; } = new FrameworkInstanceFactory();

        /// <summary>Where the programs' forms are hosted (the shell's tab control sets itself here).</summary>
        public static Melralia.Interface.Windows.IFormContainer FormContainer { get; set; }

        /// <summary>Finds the assembly of a requested class (the shell sets its resolver here).</summary>
        public static Melralia.Interface.Factory.IAssemblyResolver AssemblyResolver { get; set; }

        /// <summary>Reports the exceptions nothing caught.</summary>
        public static UnhandledExceptionMonitor UnhandledExceptionMonitor { get; } = new UnhandledExceptionMonitor();

        /// <summary>The folder of the running program (the launcher and all parts' assemblies).</summary>
        public static string BaseDirectory
        {
            get { return System.AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'); }
        }
    }
}
