// Stand-in for the vendor framework: one transaction over several calls of a business logic.
namespace Melralia.Interface.Business.Logic
{
    public interface IMultiTransaction
    {
        void BeginTransaction();
        void Commit();
        void Rollback();
    }
}
