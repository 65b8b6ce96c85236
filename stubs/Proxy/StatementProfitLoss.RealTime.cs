// Stand-in for the product's financial statement programs, which are not part of this project (like the EAF.F*.dll logics):
// the real-time 손익계산서 (income statement). It makes no statement and returns null; part 001's close checks for null and skips the upload.
using System.Data;
using Melralia.Interface.Business;

namespace Proxy.StatementProfitLoss
{
    public class RealTime
    {
        public DataTable GetStatementProfitLoss(IWorkspaceContext context, object[] parameters)
        {
            return null;
        }
    }
}
