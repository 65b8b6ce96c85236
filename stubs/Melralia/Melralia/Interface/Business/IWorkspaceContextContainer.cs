// Stand-in for the vendor framework: what holds a workspace context.
namespace Melralia.Interface.Business
{
    public interface IWorkspaceContextContainer
    {
        IWorkspaceContext WorkspaceContext { get; set; }
    }
}
