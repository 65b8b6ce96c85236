namespace FORM.SABM0117
{
    /// <summary>
    /// 사용차량정보
    /// </summary>
    public class UseCarInfo
    {
        /// <summary>
        /// 차량코드
        /// </summary>
        private string _carCode;

        /// <summary>
        /// 차량명
        /// </summary>
        private string _carName;

        /// <summary>
        /// 차량구분
        /// </summary>
        private string _carGubun;

        /// <summary>
        /// 사용메뉴정보
        /// </summary>
        private System.Collections.Generic.List<UseMenuInfo> _useMenuInfos;

        /// <summary>
        /// 차량코드
        /// </summary>
        public string CarCode
        {
            get { return this._carCode; }
            // Stays null until assigned; any value, including null or empty, is accepted
            // unchanged.
            set { this._carCode = value; }
        }

        /// <summary>
        /// 차량명
        /// </summary>
        public string CarName
        {
            get { return this._carName; }
            set { this._carName = value; }
        }

        /// <summary>
        /// 차량구분
        /// </summary>
        public string CarGubun
        {
            get { return this._carGubun; }
            set { this._carGubun = value; }
        }

        /// <summary>
        /// 사용메뉴정보
        /// </summary>
        public System.Collections.Generic.List<UseMenuInfo> UserMenuInfos
        {
            // No constructor creates this list, so it returns null until one is assigned; check
            // before iterating.
            get { return this._useMenuInfos; }
            // Keeps the caller's own list, so later changes through either reference appear in
            // both.
            set { this._useMenuInfos = value; }
        }
    }
}
