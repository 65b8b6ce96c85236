// Stand-in for the product's financial statement programs, which are not part of this project (like the EAF.F*.dll logics):
// the real-time 이익잉여금처분계산서 (statement of retained earnings). It makes no statement and returns null; part 001's close checks for null and skips the upload.
using System.Data;
using Melralia.Interface.Business;

namespace Proxy.StatementOfRetainedEarnings
{
    public class RealTime
    {
        public DataTable GetStatementOfRetainedEarnings(IWorkspaceContext context)
        {
            return null;
        }
    }
}
