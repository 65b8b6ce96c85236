// Stand-in for the vendor framework: creates a class of an assembly beside the launcher (FuzzyFramework.InstanceFactory).
namespace Melralia.Fuzzy.Framework
{
    public class FrameworkInstanceFactory
    {
        /// <summary>The id through the assembly's Melralia.Factory.InstanceFactory, handed the parent's workspace if it has one.
        /// A vendor library's class (such as EAF.Library.SuperPlus.Property) lives in this stand-in: when its assembly file is not
        /// beside the program, the class of that full name is created from here.</summary>
        public object CreateInstanceDirectlyEx(object parent, string id, string assemblyFile, object[] args)
        {
            System.Type own = GetType().Assembly.GetType(id);
            if (own != null && !System.IO.File.Exists(System.IO.Path.Combine(FuzzyFramework.BaseDirectory, assemblyFile ?? "")))
                return System.Activator.CreateInstance(own, args ?? new object[0]);
            var container = parent as Melralia.Interface.Business.IWorkspaceContextContainer;
            return ProgramLoader.CreateInstance(id, container != null ? container.WorkspaceContext : FuzzyFramework.Workspace.WorkspaceContext, assemblyFile);
        }
    }
}
