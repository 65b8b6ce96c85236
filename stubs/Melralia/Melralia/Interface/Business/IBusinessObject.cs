// Stand-in for the vendor framework: business object.

namespace Melralia.Interface.Business
{
    public interface IBusinessObject
    {
    }
}
