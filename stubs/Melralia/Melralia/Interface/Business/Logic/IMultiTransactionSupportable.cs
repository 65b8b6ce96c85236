// Stand-in for the vendor framework: a business logic whose calls can share one transaction.
namespace Melralia.Interface.Business.Logic
{
    public interface IMultiTransactionSupportable
    {
        IMultiTransaction CreateTransaction();
    }
}
