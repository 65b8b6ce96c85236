// Stand-in for the product's financial statement programs, which are not part of this project (like the EAF.F*.dll logics):
// the real-time 재무상태표 (balance sheet). It makes no statement and returns null; part 001's close checks for null and skips the upload.
using System.Data;
using Melralia.Interface.Business;

namespace Proxy.BalanceSheet
{
    public class RealTime
    {
        public DataTable GetThreeYearOfBalanceSheet(IWorkspaceContext context)
        {
            return null;
        }
    }
}
