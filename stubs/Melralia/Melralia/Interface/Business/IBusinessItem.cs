// Stand-in for the vendor framework: a business form or control that a workspace belongs to.
namespace Melralia.Interface.Business
{
    public interface IBusinessItem
    {
    }
}
