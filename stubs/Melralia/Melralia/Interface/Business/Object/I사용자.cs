// Stand-in for the vendor framework: user business object.

namespace Melralia.Interface.Business.Object
{
    public interface I사용자
    {
        string ID { get; }
        string 이름 { get; }
        string 암호 { get; }
        bool 관리자여부 { get; }
        bool 전권여부 { get; }
        bool 사용여부 { get; }
        /// <summary>Reads the user again.</summary>
        void RefreshData();
    }
}
