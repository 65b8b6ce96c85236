// Stand-in for the vendor framework: loads a code help (a list of codes to pick from) for a workspace.
using Melralia.Interface.Business;
using Melralia.Interface.Business.View;

namespace Melralia.Fuzzy.Framework
{
    public class CodeHelpLoader
    {
        public IBusinessCodeHelp Load(string id, IWorkspaceContext context)
        {
            return LoadDirectly(null, id, context, null);
        }

        public IBusinessCodeHelp LoadDirectly(object parent, string id, IWorkspaceContext context)
        {
            return LoadDirectly(parent, id, context, null);
        }

        /// <summary>"Type@Assembly.dll" (or an assembly file) names a program's own code help, created by its assembly's factory.</summary>
        public IBusinessCodeHelp LoadDirectly(object parent, string id, IWorkspaceContext context, string assemblyFile)
        {
            int at = id.IndexOf('@');
            if (at > 0)
            {
                // A program's own code help that ships inside a loaded program assembly rather than as its own dll.
                if (!System.IO.File.Exists(ProgramLoader.GetAssemblyFile(id.Substring(0, at), id.Substring(at + 1))))
                {
                    foreach (System.Reflection.Assembly assembly in System.AppDomain.CurrentDomain.GetAssemblies())
                    {
                        System.Type type = assembly.GetType(id.Substring(0, at));
                        if (type != null) return (IBusinessCodeHelp)System.Activator.CreateInstance(type, context);
                    }
                }
                return (IBusinessCodeHelp)ProgramLoader.CreateInstance(id.Substring(0, at), context, id.Substring(at + 1));
            }
            if (!string.IsNullOrEmpty(assemblyFile)) return (IBusinessCodeHelp)ProgramLoader.CreateInstance(id, context, assemblyFile);
            if (TableCodeHelp.Exists(id)) return new TableCodeHelp(id, context);
            throw new System.NotSupportedException("No code help " + id + ".");
        }
    }
}
