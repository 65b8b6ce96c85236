namespace FORM.SABM0117 {
    /// <summary>
    /// 신규메뉴클릭시 발생할 이벤트에 대한 파라미터 정보
    /// </summary>
    public class MenuEventArgs : System.EventArgs {
        /// <summary>
        /// Nothing assigns these at construction, so any value the raiser leaves unset reads as
        /// null.
        /// </summary>
        private string _menuName;
        private string _menuCode;
        private string _moduleName;
        private string _moduleCode;

        /// <summary>
        /// 신규메뉴명
        /// </summary>
        public string MenuName {
            // Setters are public, so a change made by one handler is seen by later handlers
            // sharing this instance.
            set { _menuName = value; }
            get { return _menuName; }
        }

        /// <summary>
        /// 신규메뉴코드
        /// </summary>
        public string MenuCode {
            set { _menuCode = value; }
            get { return _menuCode; }
        }

        /// <summary>
        /// 모듈명
        /// </summary>
        public string ModuleName {
            set { _moduleName = value; }
            get { return _moduleName; }
        }

        /// <summary>
        /// 모듈코드
        /// </summary>
        public string ModuleCode {
            set { _moduleCode = value; }
            get { return _moduleCode; }
        }
    }
}
