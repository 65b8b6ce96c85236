// Stand-in for the vendor framework: what holds business items.
namespace Melralia.Interface.Business
{
    public interface IBusinessItemContainer
    {
    }
}
