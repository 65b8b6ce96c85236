using System.Collections.Generic;

namespace FORM.SABM0117
{
    /// <summary>
    /// One business area, by code and name, with its menu list.
    /// </summary>
    public class UseTradeInfo
    {
        /// <summary>
        /// 업무구분[FIGLB213]
        /// </summary>
        private string _tradeCode;
        /// <summary>
        /// 업무구분명[FIGLB213]
        /// </summary>
        private string _tradeName;
        /// <summary>
        /// 사용 전환 메뉴목록
        /// </summary>
        private List<UseMenuInfo> _useMenuInfos;

        /// <summary>
        /// 업무구분[FIGLB213]
        /// </summary>
        public string TradeCode
        {
            get { return _tradeCode; }
            set { _tradeCode = value; }
        }
        /// <summary>
        /// 업무구분명[FIGLB213]
        /// </summary>
        public string TradeName
        {
            get { return _tradeName; }
            set { _tradeName = value; }
        }
        /// <summary>
        /// 사용 전환 메뉴목록
        /// </summary>
        public List<UseMenuInfo> UserMenuInfos
        {
            // Null until assigned; the getter returns the stored list itself, so changes made by
            // callers change this record.
            get { return _useMenuInfos; }
            set { _useMenuInfos = value; }
        }
    }
}
