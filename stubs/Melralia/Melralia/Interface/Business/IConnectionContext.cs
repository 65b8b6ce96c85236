// Stand-in for the vendor framework: the database connection settings of a workspace.
using Melralia.Interface.Business.DB;

namespace Melralia.Interface.Business
{
    public interface IConnectionContext
    {
        DatabaseTypeEnum DBType { get; set; }
        string 회사 { get; set; }
        string 기수 { get; set; }
        string 년도 { get; set; }
        string 서버IP { get; set; }
        string 서버Port { get; set; }
        string 사용자암호 { get; set; }
        string DBEngineName { get; set; }
        void ClearAllPools();
    }
}
