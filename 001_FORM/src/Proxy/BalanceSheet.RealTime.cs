using System;
using System.Data;
using Melralia.Interface.Business;

namespace Proxy.BalanceSheet
{
    /// <summary>
    /// 실시간 재무상태표 조회: the statement of the workspace's period, figured from its slips.
    /// </summary>
    public class RealTime
    {
        /// <summary>
        /// The ledger (slips) it is figured from is not part of this program's databases, so the statement
        /// cannot be made here and the call says so.
        /// </summary>
        public DataTable GetThreeYearOfBalanceSheet(IWorkspaceContext context)
        {
            throw new NotSupportedException("실시간 재무상태표 조회는 전표 원장이 필요합니다.");
        }
    }
}
