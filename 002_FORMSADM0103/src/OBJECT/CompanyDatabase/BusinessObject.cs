/*
 * Removes a whole company folder through the workspace's data server.
 */
using Melralia.Fuzzy.Data.OleDb;
using Melralia.Interface.Business;
using Melralia.Interface.Data;

namespace OBJECT.CompanyDatabase
{
    /// <summary>
    /// 회사 데이터베이스 관리: 회사코드 폴더의 데이터베이스를 지운다
    /// </summary>
    public class BusinessObject : INTERFACE.CompanyDatabase.ICompanyDatabase
    {
        public IWorkspaceContext WorkspaceContext { get; set; }

        public string COMPANY_CODE { get; set; }

        /// <summary>
        /// WorkspaceContext and COMPANY_CODE must both be set first, since they are read only when
        /// this runs.
        /// </summary>
        public void DeleteCompany()
        {
            IDataServer ids = CommonProcedure.GetDataServer(WorkspaceContext);
            ids.DeleteCompanyFolder(COMPANY_CODE);
        }
    }
}
