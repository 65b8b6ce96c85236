// Stand-in for the vendor framework: a server-side business logic (stored procedure) of a program.
using Melralia.Interface.Data;

namespace Melralia.Interface.Business.Logic
{
    public interface ILogic
    {
        ILogic New(IWorkspaceContext context);
        IDataResult Execute(params object[] values);
    }
}
