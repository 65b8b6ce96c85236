// Stand-in for the vendor framework: instance factory contract.
namespace Melralia.Interface.Factory
{
    public interface IInstanceFactory
    {
        /// <summary>The class ids the factory serves.</summary>
        System.Collections.IList GetClassIDList();
    }
}
