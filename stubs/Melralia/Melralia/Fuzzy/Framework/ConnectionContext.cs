// Stand-in for the vendor framework: the connection settings of a workspace (which company, period and year database it opens).
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;

namespace Melralia.Fuzzy.Framework
{
    public class ConnectionContext : IConnectionContext
    {
        public DatabaseTypeEnum DBType { get; set; } = DatabaseTypeEnum.GISU;
        public string 회사 { get; set; } = string.Empty;
        public string 기수 { get; set; } = string.Empty;
        public string 년도 { get; set; } = string.Empty;
        public string 서버IP { get; set; } = "127.0.0.1";
        public string 서버Port { get; set; } = "0";
        public string 사용자암호 { get; set; } = string.Empty;
        public string DBEngineName { get; set; } = "SDB";

        public void ClearAllPools()
        {
            Mono.Data.Sqlite.SqliteConnection.ClearAllPools();
        }

        public ConnectionContext Clone()
        {
            return (ConnectionContext)MemberwiseClone();
        }
    }
}
