// Stand-in for the vendor framework: the accounting settings business object (Object.환경설정_회계), read from FTA_ENVIRON of the workspace's databases.
using System;
using Mono.Data.Sqlite;
using Melralia.Fuzzy.Data;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Business.Object;

namespace Melralia.Fuzzy.Framework.Objects
{
    public class 환경설정_회계 : I환경설정_회계, IBusinessObject
    {
        public 환경설정_회계(IWorkspaceContext context)
        {
            IWorkspaceContext copy = context.Clone();
            copy.Connection.DBType = DatabaseTypeEnum.GISU;
            using (SqliteConnection con = SdbDatabase.Open(copy.Connection))
            {
                세목여부 = Setting(con, "세목 사용여부", "TY_YN");
                손익계산서중단사업설정 = (short)Setting(con, "손익계산서 중단사업 설정", "TY_GB");
            }
        }

        public int 세목여부 { get; private set; }

        public short 손익계산서중단사업설정 { get; private set; }

        /// <summary>The setting's value (its column) in FTA_ENVIRON; 0 when it is not set.</summary>
        private static int Setting(SqliteConnection con, string name, string column)
        {
            object value = SdbDatabase.Scalar(con, null, SdbDatabase.Format("SELECT " + column + " FROM FTA_ENVIRON WHERE NM_ENV = '{0}';", new object[] { name }));
            return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }
    }
}
