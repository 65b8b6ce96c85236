using System.IO;
using Melralia.Fuzzy.Data.OleDb;
using Melralia.Interface.Business;
using Melralia.Interface.Data;

namespace CONTROL.DatabaseExt
{
    /// <summary>
    /// 데이터베이스 파일 경로
    /// </summary>
    public class DatabaseExt
    {
        public enum eDB_TYPE
        {
            FW,
            Attach,
            ORACLE
        }

        /// <summary>
        /// 작업공간의 데이터베이스 파일 전체 경로 (FW, ORACLE: 회사의 기수 DB)
        /// </summary>
        public static string DB_FULL_PATH(IWorkspaceContext context, eDB_TYPE type)
        {
            IDataServer ids = CommonProcedure.GetDataServer(context);
            // Attach: 원장(마스터) DB
            if (type == eDB_TYPE.Attach)
                return ids.GetDatabaseRootPath() + "\\FUZZY.DDF";
            return ids.GetDatabaseRootPath() + "\\" + context.Connection.회사 + "\\" + context.Connection.기수 + "\\FUZZY2.DDF";
        }
    }
}
