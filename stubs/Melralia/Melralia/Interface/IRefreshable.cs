// Stand-in for the vendor framework: object that can refresh itself.

namespace Melralia.Interface
{
    public interface IRefreshable
    {
        void Refresh();
        /// <summary>Reads the object's data again.</summary>
        void RefreshData();
        bool DataRefreshed { get; }
    }
}
