// Stand-in for the vendor framework: loads a business class of a program from its assembly beside the launcher.
using Melralia.Interface.Business;

namespace Melralia.Fuzzy.Framework
{
    public class BusinessLoader
    {
        public IBusiness LoadDirectly(object parent, string id, IWorkspaceContext context, string assemblyFile)
        {
            return (IBusiness)ProgramLoader.CreateInstance(id, context, assemblyFile);
        }
    }
}
