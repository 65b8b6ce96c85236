// Stand-in for the vendor framework: the session's workspace (FuzzyFramework.Workspace).
using Melralia.Interface.Business;

namespace Melralia.Fuzzy.Framework
{
    public class WorkspaceContainer : IWorkspaceContextContainer
    {
        public IWorkspaceContext WorkspaceContext { get; set; } = new WorkspaceContext();
    }
}
