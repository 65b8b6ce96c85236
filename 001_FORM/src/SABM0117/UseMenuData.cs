namespace FORM.SABM0117
{
    /// <summary>
    /// Plain holder with no checks. Every property stays null until it is set.
    /// </summary>
    public class UseMenuData
    {
        private string item1; //차변 or 대변 여부
        private string item2; //코드
        private string tabGubun; //계정과목코드 와 계약코드 구분자 ( 코드 인지 체크용 )


        public string Item1
        {
            get { return item1; }
            set { item1 = value;}
        }
        public string Item2
        {
            get { return item2; }
            set { item2 = value;}
        }

        public string sTabGubun
        {
            get { return tabGubun; }
            set { tabGubun = value; }
        }
    }
}
