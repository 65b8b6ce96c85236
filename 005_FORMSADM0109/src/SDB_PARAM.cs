using System.Windows.Forms;

namespace FORM.SADM0109
{
    /// <summary>
    /// DB테이블 매개변수 설정
    /// </summary>
    public class SDB_PARAM
    {
        /// <summary>
        /// Slot indexes count down from MAX: WC is 499, PARAMETER 498, QUERY 497, so each slot
        /// stays distinct below MAX.
        /// </summary>
        public const int MAX = 500;
        public const int WC = 499;

        /// <summary>
        /// DB테이블 매개변수
        /// </summary>
        public const int PARAMETER = (int)SDB_PARAM.MAX - 2;
        /// <summary>
        /// DB테이블 쿼리어
        /// </summary>
        public const int QUERY = (int)SDB_PARAM.MAX - 3;
    }
}
