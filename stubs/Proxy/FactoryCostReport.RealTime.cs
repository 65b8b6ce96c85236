// Stand-in for the product's financial statement programs, which are not part of this project (like the EAF.F*.dll logics):
// the real-time 제조원가명세서 (statement of manufacturing cost). It makes no statement and returns null; part 001's close checks for null and skips the upload.
using System.Data;
using Melralia.Interface.Business;

namespace Proxy.FactoryCostReport
{
    public class RealTime
    {
        public DataTable GetFactoryCostReport(IWorkspaceContext context, object[] parameters, int kind)
        {
            return null;
        }
    }
}
