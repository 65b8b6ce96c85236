// Stand-in for the vendor framework: a business class of a program that the loader creates.
namespace Melralia.Interface.Business
{
    public interface IBusiness
    {
        /// <summary>The business item the business shows (its form).</summary>
        object Item { get; }
    }
}
