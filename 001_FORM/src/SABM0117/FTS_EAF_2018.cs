/*
 * Checks and seeds the menu-definition rows of table FTS_EAF for one product and module. Each
 * module gets a header row with ID_GROUP 0 and a fixed list of item rows with ID_GROUP > 0, each
 * naming a screen's menu id, title and dll. The constructor works out a two-letter prefix from
 * product and module, plus the number of item rows expected. IsValidate compares the table with
 * these values and records what it finds in IsExistsHeader and IsExistsAllItems; CreateHeader and
 * CreateItems write the rows. Every statement goes through one DzDirectCommand, using the
 * workspace connection's DBType, and ItemCount must always equal the number of rows CreateItems
 * inserts for that module.
 */
using System;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Fuzzy.Data.OleDb;

namespace FORM.SABM0117
{
    /// <summary>
    /// External Table FTS_EAF 초기화 생성 
    /// : 외부로딩을 위한 정의 파일을 초기화 하고 
    ///   각각에 대한 정보를 저장하는 테이블 정의
    /// </summary>
    public class FTS_EAF_2018
    {
        #region Private Fields
        /// <summary>
        /// False until IsValidate runs; it then holds whether at least one header row for the
        /// module name exists.
        /// </summary>
        private bool _IsExistsHeader;
        /// <summary>
        /// False until IsValidate runs; it then holds whether the item-row count under Prefix
        /// equals ItemCount exactly.
        /// </summary>
        private bool _IsExistsAllItems;
        /// <summary>
        /// Two letters: the first comes from the product, the second from the module. Items are
        /// stored under this value as ID_MODULE, and it also begins their menu ids.
        /// </summary>
        private string _Prefix;
        /// <summary>
        /// Expected number of item rows for the module, set in the constructor and compared in
        /// IsValidate.
        /// </summary>
        private int _ItemCount;
        private IWorkspaceContext _WorkspaceContext;
        /// <summary>
        /// One command object, built in the constructor from the same workspace context, runs every
        /// query and statement of the instance.
        /// </summary>
        private DzDirectCommand _Provider;
        private ModuleType _Module;
        private ProductType _Product;
        #endregion

        #region Public Properties
        /// <summary>
        /// Header(ID_MODULE 에 해당하는 Root) 존재여부
        /// </summary>
        public bool IsExistsHeader
        {
            get { return _IsExistsHeader; }
            set { _IsExistsHeader = value;}
        }
        /// <summary>
        /// 메뉴 아이템 전체 갯수가 일치여부 
        /// </summary>
        public bool IsExistsAllItems
        {
            get { return _IsExistsAllItems; }
            set { _IsExistsAllItems = value;}
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// Menu Prefix(ID_NODE 의 중간 값을 생성하기 위한 목적)
        /// </summary>
        private string Prefix
        {
            get { return _Prefix; }
            set { _Prefix = value; }
        }
        /// <summary>
        /// Menu Count 모듈별 존재하는 최초 메뉴들의 갯수
        /// </summary>
        private int ItemCount
        {
            get { return _ItemCount; }
            set { _ItemCount = value; }
        }
        /// <summary>
        /// WorkspaceContext Object
        /// </summary>
        private IWorkspaceContext WorkspaceContext
        {
            get { return _WorkspaceContext; }
            set { _WorkspaceContext = value; }
        }
        /// <summary>
        /// DzDirectCommand Object
        /// </summary>
        private DzDirectCommand Provider
        {
            get { return _Provider; }
            set { _Provider = value; }
        }
        /// <summary>
        /// 모듈 타입
        /// </summary>
        private ModuleType Module
        {
            get { return _Module; }
            set { _Module = value; }
        }
        /// <summary>
        /// 프로덕트 타입
        /// </summary>
        private ProductType Product
        {
            get { return _Product; }
            set { _Product = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// FTS_EAF_2018 클래스의 새 인스턴스 초기화
        /// </summary>
        /// <param name="wc"></param>
        /// <param name="product"></param>
        /// <param name="module"></param>
        public FTS_EAF_2018(IWorkspaceContext wc, ProductType product, ModuleType module)
        {
            Module = module;
            Product = product;
            WorkspaceContext = wc;
            // The second character of the module name follows "F" for the Fact product or "S" for
            // any other. For example, Fact with FW gives "FW", and another product with FH gives
            // "SH". A module name shorter than two characters makes Substring throw
            // ArgumentOutOfRangeException.
            Prefix = (product == ProductType.Fact ? "F" : "S") + Module.ToString().Substring(1, 1);
            // The constructor must run before any method, because every method uses Provider and
            // WorkspaceContext.
            Provider = new DzDirectCommand(wc);

            // Each count equals the number of INSERT statements in the matching CreateItems case.
            // FA has 41 rows (ids 1–9, 11–32, 34–39, 69, 71–73), FD has 18, FH has 29 (ids 41–68
            // and 70), and FW has 26 plus row 27 in later years. Any other module leaves ItemCount
            // at 0.
            switch (Module)
            {
                case ModuleType.FA:
                    ItemCount = 41;
                    break;
                case ModuleType.FW:
                    // The year comes from the connection's 년도 text, and Int32.Parse throws if it
                    // is not numeric. This test must match the one in CreateItems, or IsValidate
                    // will never see a full set.
                    if (Int32.Parse(WorkspaceContext.Connection.년도) > 2018)
                    {
                        ItemCount = 27; // 2019년 이상 에서는 종교인 수당 공제 등록 필수 27
                    }
                    else
                    {
                        ItemCount = 26;
                        // 2019 미만
                    }
                    break;
                case ModuleType.FD:
                    ItemCount = 18;
                    break;
                case ModuleType.FH:
                    ItemCount = 29;
                    break;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// 초기화 대상인가
        /// </summary>
        /// <returns></returns>
        public bool IsValidate()
        {
            // The header is counted under the module name itself, not under Prefix, because
            // CreateHeader writes Module.ToString() as ID_MODULE.
            string strQuery = "SELECT COUNT(ID_MODULE) FROM FTS_EAF WHERE ID_MODULE ={0} AND ID_GROUP = 0";
            object obj = Provider.ExecuteScalar(WorkspaceContext.Connection.DBType, strQuery, Module.ToString());
            // The scalar result is compared as text, so any count other than "0", including
            // several header rows, counts as present.
            if (obj.ToString() == "0")
                IsExistsHeader = false;
            else
                IsExistsHeader = true;
            
            // Items are counted under Prefix, which CreateItems writes as ID_MODULE. For a
            // non-Fact product the prefix starts with "S", so the header and its items sit under
            // different ID_MODULE values.
            strQuery = "SELECT COUNT(ID_MODULE) FROM FTS_EAF WHERE ID_MODULE = {0} AND ID_GROUP > 0";
            obj = Provider.ExecuteScalar(WorkspaceContext.Connection.DBType, strQuery, Prefix);
            // Only an exact match passes, so both missing and surplus rows give false. Example: FW
            // for year 2019 with 26 rows gives "26" against "27", so the result is false.
            if (obj.ToString() != ItemCount.ToString())
                IsExistsAllItems = false;
            else
                IsExistsAllItems = true;

            // True only when both checks pass; callers can read the two properties to learn which
            // of CreateHeader or CreateItems is needed.
            if (IsExistsHeader && IsExistsAllItems) return true;
            else return false;            
        }
        /// <summary>
        /// Header 정보 생성
        /// </summary>
        public void CreateHeader()
        {
            // FA and FH header rows carry 16 values and FW and FD rows carry 12, the same widths
            // as their item rows in CreateItems. No other module gets a header. INSERT OR REPLACE
            // overwrites a row that conflicts on a unique key instead of raising a constraint
            // error, so rerunning it is allowed.
            if (Module == ModuleType.FA || Module == ModuleType.FH)
                Provider.ExecuteNonQueryCommand(WorkspaceContext.Connection.DBType, @"INSERT OR REPLACE INTO FTS_EAF 
                        VALUES(0,{0},0,null,null,null,null,0,null,null,null,null,null,null,0,1)", Module.ToString());
            else if (Module == ModuleType.FW || Module == ModuleType.FD)
                Provider.ExecuteNonQueryCommand(WorkspaceContext.Connection.DBType, @"INSERT OR REPLACE INTO FTS_EAF 
                    VALUES(0,{0},0,null,null,null,null,0,null,null,0,1)", Module.ToString());
        }
        /// <summary>
        /// Item 정보 생성
        /// </summary>
        public void CreateItems()
        {
            // Deleting first under both Prefix and the module name clears rows that are no longer
            // in the list, for example FW row 27 left over when the year is 2018 or earlier.
            // Afterwards the count matches ItemCount again. ID_GROUP > 0 keeps the header row.
            Provider.ExecuteNonQueryCommand(WorkspaceContext.Connection.DBType, "DELETE FROM FTS_EAF WHERE ID_MODULE IN ({0},{1}) AND ID_GROUP > 0", Prefix, Module.ToString());

            // Only FA, FD, FH and FW fill this text; for any other module it stays empty, even
            // though the delete above has already run.
            String strQuery = "";
            switch (Module)
            {
                case ModuleType.FA:
                    // Each FA row holds an id, the module prefix, a group number and group title,
                    // a menu id, a screen title, a dll name, an integer, then null fields and 0,1.
                    // The ids skip 10 and 33 and include 69 and 71–73, so when the list changes,
                    // count rows, not ids. Every row's module column and menu id use {0}.
                    strQuery = @"INSERT OR REPLACE INTO FTS_EAF VALUES(1,'{0}',1,'기초 코드 등록','{0}BC0101','환경 설정','EAF.FABC0101.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(2,'{0}',1,'기초 코드 등록','{0}BC0104','거래처 등록','EAF.FABC0104.dll',1,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(3,'{0}',1,'기초 코드 등록','{0}BC0103','부서/사원등록','EAF.FABC0103.dll',1,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(4,'{0}',1,'기초 코드 등록','{0}BC0105','공급자 등록','EAF.FABC0105.dll',1,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(5,'{0}',1,'기초 코드 등록','{0}BC0106','프로젝트 등록','EAF.FABC0106.dll',2,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(6,'{0}',1,'기초 코드 등록','{0}BC0107','현장 등록','EAF.FABC0107.dll',3,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(7,'{0}',1,'기초 코드 등록','{0}CS0301','외주처 등록','EAF.FACS0301.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(8,'{0}',1,'기초 코드 등록','{0}BC0108','계정과목 및 적요등록','EAF.FABC0108.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(9,'{0}',1,'기초 코드 등록','{0}AS0101','고정자산등록','EAF.FAAS0101.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(73,'{0}',1,'기초 코드 등록','{0}GM0001','거래처DM인쇄','EAF.FAGM0001.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(11,'{0}',2,'기초 정보 관리 I','{0}BM0101','전기분 대차대조표','EAF.FABM0101.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(12,'{0}',2,'기초 정보 관리 I','{0}BM0102','전기분 손익계산서','EAF.FABM0102.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(13,'{0}',2,'기초 정보 관리 I','{0}BM0103','전기분 원가명세서','EAF.FABM0103.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(14,'{0}',2,'기초 정보 관리 I','{0}BM0104','전기분 이익잉여금처분계산서','EAF.FABM0104.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(15,'{0}',2,'기초 정보 관리 I','{0}BM0105','전기분 자본변동표','EAF.FABM0105.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(16,'{0}',2,'기초 정보 관리 I','{0}BM0106','전기분 현금흐름표','EAF.FABM0106.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(17,'{0}',2,'기초 정보 관리 I','{0}BM0109','거래처별 초기이월','EAF.FABM0109.dll',7,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(18,'{0}',2,'기초 정보 관리 I','{0}BM0110','부서/사원별 초기이월','EAF.FABM0110.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(19,'{0}',2,'기초 정보 관리 I','{0}CS0401','미완성공사초기이월','EAF.FACS0401.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(20,'{0}',3,'기초 정보 관리 II','{0}BM0107','전기분 중단사업손익계산서','EAF.FABM0107.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(21,'{0}',3,'기초 정보 관리 II','{0}BM0108','전기분 중단사업제조원가명세서','EAF.FABM0108.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(22,'{0}',3,'기초 정보 관리 II','{0}BM0115','전기분 기간별손익계산서','EAF.FABM0115.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(23,'{0}',3,'기초 정보 관리 II','{0}BM0116','전기분 기간별원가명세서','EAF.FABM0116.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(24,'{0}',3,'기초 정보 관리 II','{0}BM0114','현장별/거래처별 초기이월','EAF.FABM0114.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(25,'{0}',3,'기초 정보 관리 II','{0}CS0402','외주처별초기이월','EAF.FACS0402.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(26,'{0}',3,'기초 정보 관리 II','{0}BM0111','프로젝트별초기이월','EAF.FABM0111.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(27,'{0}',3,'기초 정보 관리 II','{0}BM0112','전기분 프로젝트별 손익현황','EAF.FABM0112.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(28,'{0}',3,'기초 정보 관리 II','{0}BM0113','전기분 프로젝트별 원가현황','EAF.FABM0113.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(29,'{0}',4,'자금/예산 관리','{0}FM0102A','자금계획입력 - 정기자금','EAF.FAFM0102A.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(30,'{0}',4,'자금/예산 관리','{0}FM0102B','자금계획입력 - 계정/항목 등등','EAF.FAFM0102B.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(31,'{0}',4,'자금/예산 관리','{0}FM0103','자금현황 - 항목등록','EAF.FAFM0103.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(32,'{0}',4,'자금/예산 관리','{0}FM0104A','자금일월보 - 현금자금','EAF.FAFM0104A.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(34,'{0}',4,'자금/예산 관리','{0}FM0108','차입금스케줄관리 - 상환계획입력','EAF.FAFM0108.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(35,'{0}',4,'자금/예산 관리','{0}UM0101','전기예산입력','EAF.FAUM0101.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(36,'{0}',4,'자금/예산 관리','{0}UM0104','전기실행액입력','EAF.FAUM0104.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(37,'{0}',2,'기초 정보 관리 I','{0}EX0004','기타 툴바','EAF.FAEX0004.dll',4,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(38,'{0}',4,'자금/예산 관리','{0}EX0009','일일자금명세 - 일일과목추가','EAF.FAEX0009.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(39,'{0}',4,'자금/예산 관리','{0}EX0010','일일자금명세 - 항목변경','EAF.FAEX0010.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(69,'{0}',1,'기초 코드 등록','{0}BK0123','정기청구등록','EAF.FABK0123.dll',6,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(71,'{0}',4,'자금/예산 관리','{0}BK0104','통장거래정리입력 - 분개설정','EAF.FABK0104.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(72,'{0}',4,'자금/예산 관리','{0}BA0105','통장거래(eBank) - 계좌등록/자동분개','EAF.FABA0105.dll',0,null,null,null,null,null,null,0,1);";
                    // Example for the Fact product: '{0}BC0101' becomes 'FABC0101'. The dll names
                    // are not formatted, so they stay the same for every product. Any literal
                    // brace added to these SQL texts must be doubled, or string.Format throws
                    // FormatException.
                    strQuery = string.Format(strQuery, Prefix);
                    break;
                case ModuleType.FD:
                    // Several FD rows share one menu id and dll (FDBD0102, FDLM0103) and differ
                    // only in title. Rows 17 and 18 use {1}, so their menu ids point at the
                    // accounting screens whose dll names they carry.
                    strQuery = @"INSERT OR REPLACE INTO FTS_EAF VALUES(1,'{0}',1,'환경 설정 / 기초관리 코드','{0}BD0101','일용노무 환경설정','EAF.FDBD0101.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(2,'{0}',1,'환경 설정 / 기초관리 코드','{0}BD0102','국민연금','EAF.FDBD0102.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(3,'{0}',1,'환경 설정 / 기초관리 코드','{0}BD0102','건강보험','EAF.FDBD0102.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(4,'{0}',1,'환경 설정 / 기초관리 코드','{0}BD0102','고용보험','EAF.FDBD0102.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(5,'{0}',1,'환경 설정 / 기초관리 코드','{0}BD0102','부서코드','EAF.FDBD0102.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(6,'{0}',1,'환경 설정 / 기초관리 코드','{0}BD0102','직급코드','EAF.FDBD0102.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(7,'{0}',1,'환경 설정 / 기초관리 코드','{0}BD0102','직종코드','EAF.FDBD0102.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(8,'{0}',1,'환경 설정 / 기초관리 코드','{0}BD0102','은행코드','EAF.FDBD0102.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(9,'{0}',1,'환경 설정 / 기초관리 코드','{0}BD0102','위탁자관계코드','EAF.FDBD0102.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(10,'{0}',1,'환경 설정 / 기초관리 코드','{0}BD0102','자격/면허코드','EAF.FDBD0102.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(11,'{0}',2,'소득자등록 / 기초등록','{0}LM0101','일용직사원등록','EAF.FDLM0101.dll',5,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(12,'{0}',2,'소득자등록 / 기초등록','{0}HU0101','인적용역제공자등록','EAF.FDHU0101.dll',8,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(13,'{0}',2,'소득자등록 / 기초등록','{0}LM0103','근로계약서','EAF.FDLM0103.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(14,'{0}',2,'소득자등록 / 기초등록','{0}LM0103','계약사항,해지사유(근로계약서)','EAF.FDLM0103.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(15,'{0}',2,'소득자등록 / 기초등록','{0}TM0101','수당등록','EAF.FDTM0101.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(16,'{0}',2,'소득자등록 / 기초등록','{0}BC0101','사업장등록','EAF.FDBC0101.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(17,'{0}',2,'소득자등록 / 기초등록','{1}BC0107','현장 등록','EAF.FABC0107.dll',3,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(18,'{0}',2,'소득자등록 / 기초등록','{1}BC0106','프로젝트 등록','EAF.FABC0106.dll',2,null,null,0,1);";
                    // {1} is "FA" for the Fact product and "SA" otherwise. For example, for a
                    // non-Fact product '{1}BC0107' becomes 'SABC0107', while ID_MODULE still uses
                    // Prefix, here "SD".
                    strQuery = string.Format(strQuery, Prefix, Product == ProductType.Fact ? "FA" : "SA");
                    break;
                case ModuleType.FH:
                    // FH ids run 41–68 with 70 last. Rows 41, 42, 44 and 45 take their menu ids
                    // from {1}, and rows 60–62 and 68 take theirs from {2}; all others use the FH
                    // prefix {0}.
                    strQuery = @"
                    INSERT OR REPLACE INTO FTS_EAF VALUES(41,'{0}',1,'기초 정보 관리 I','{1}BC0101','환경 설정','EAF.FABC0101.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(42,'{0}',1,'기초 정보 관리 I','{1}BC0104','거래처 등록','EAF.FABC0104.dll',1,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(43,'{0}',1,'기초 정보 관리 I','{0}MD0020','품목 등록','EAF.FHMD0020.dll',1,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(44,'{0}',1,'기초 정보 관리 I','{1}BC0103','부서/사원등록','EAF.FABC0103.dll',1,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(45,'{0}',1,'기초 정보 관리 I','{1}BC0106','프로젝트 등록','EAF.FABC0106.dll',2,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(46,'{0}',1,'기초 정보 관리 I','{0}MD0010','창고 등록','EAF.FHMD0010.dll',1,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(47,'{0}',1,'기초 정보 관리 I','{0}MD0060','일괄 매매군 등록','EAF.FHMD0060.dll',1,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(48,'{0}',1,'기초 정보 관리 I','{0}MD0070','배송지 등록','EAF.FHMD0070.dll',1,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(49,'{0}',1,'기초 정보 관리 I','{0}MD0030','BOM 등록','EAF.FHMD0030.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(50,'{0}',2,'기초 정보 관리 II','{0}MD0040','품목별 단가 등록','EAF.FHMD0040.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(51,'{0}',2,'기초 정보 관리 II','{0}MD0050','거래처별 단가 등록','EAF.FHMD0050.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(52,'{0}',2,'기초 정보 관리 II','{0}EX0001','기계 등록','EAF.FHEX0001.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(53,'{0}',2,'기초 정보 관리 II','{0}EX0002','조정 구분 등록 (입출고 조정)','EAF.FHEX0002.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(54,'{0}',2,'기초 정보 관리 II','{0}EX0003','비고 등록','EAF.FHEX0003.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(55,'{0}',2,'기초 정보 관리 II','{0}EX0004','비고 등록 (세금계산서,거래명세서)','EAF.FHEX0004.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(56,'{0}',2,'기초 정보 관리 II','{0}EX0005','사유 등록 (가출고 입력 및 정리)','EAF.FHEX0005.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(57,'{0}',2,'기초 정보 관리 II','{0}EX0006','사유 등록 (재고 이동 사유)','EAF.FHEX0006.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(58,'{0}',3,'기초 정보 관리','{0}TD0010','품목 초기 이월','EAF.FHTD0010.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(59,'{0}',3,'기초 정보 관리','{0}TD0020','채권 채무 초기 이월','EAF.FHTD0020.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(60,'{0}',3,'기초 정보 관리','{2}TD0030','가출고 초기이월','EAF.FPTD0030.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(61,'{0}',3,'기초 정보 관리','{2}TD0050','재공품 초기이월','EAF.FPTD0050.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(62,'{0}',3,'기초 정보 관리','{2}TD0040','외주처별 초기이월','EAF.FPTD0040.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(63,'{0}',4,'참조 문서 관리','{0}TD0090','발주서 초기이월','EAF.FHTD0090.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(64,'{0}',4,'참조 문서 관리 I','{0}TD0060','견적서 초기이월','EAF.FHTD0060.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(65,'{0}',4,'참조 문서 관리 I','{0}TD0070','수주서 초기이월','EAF.FHTD0070.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(66,'{0}',4,'참조 문서 관리 I','{0}TD0080','출고지시서 초기이월','EAF.FHTD0080.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(67,'{0}',4,'참조 문서 관리 I','{0}TD0110','세금계산서 초기이월','EAF.FHTD0110.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(68,'{0}',4,'참조 문서 관리 I','{2}TD0100','생산(작업) 지시서 초기이월','EAF.FPTD0100.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(70,'{0}',2,'기초 정보 관리 II','{0}EX0007','직전단가','EAF.FHEX0007.dll',0,null,null,null,null,null,null,0,1);";
                    // {2} is "FP" for the Fact product and "SP" otherwise. For example, for Fact
                    // '{2}TD0030' becomes 'FPTD0030', which matches the dll EAF.FPTD0030.dll in
                    // that row.
                    strQuery = string.Format(strQuery, Prefix, Product == ProductType.Fact ? "FA" : "SA", Product == ProductType.Fact ? "FP" : "SP");
                    break;
                case ModuleType.FW:
                    // FW rows carry 12 values, like the FW header. Several rows share menu id
                    // BR0101 and its dll and differ only in title. Rows 17 and 18 use {1} for the
                    // accounting menu ids.
                    strQuery = @"INSERT OR REPLACE INTO FTS_EAF VALUES(1,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0107','인사 환경설정','EAF.FWBR0107.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(2,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','국민연금','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(3,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','건강보험','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(4,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','고용보험','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(5,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101 ','부서코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(6,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','직급코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(7,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','직종코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(8,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','호봉코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(9,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','은행코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(10,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','직무코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(11,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','인사코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(12,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','고과등급코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(13,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','외국어코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(14,'{0}',2,'기초 관리 코드 II','{0}BR0101','교육코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(15,'{0}',2,'기초 관리 코드 II','{0}BR0101','전공코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(16,'{0}',2,'기초 관리 코드 II','{0}BR0101','자격/면허코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(17,'{0}',2,'기초 관리 코드 II','{1}BC0106 ','프로젝트 등록','EAF.FABC0106.dll',2,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(18,'{0}',2,'기초 관리 코드 II','{1}BC0107 ','현장 등록','EAF.FABC0107.dll',3,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(19,'{0}',3,'소득자 입력 / 퇴직금 산정','{0}PM0101','사원등록(부양가족,인사관리등록','EAF.FWPM0101.dll',5,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(20,'{0}',3,'소득자 입력 / 퇴직금 산정','{0}SA0107','일용직급여자료입력(사원등록)','EAF.FWSA0107.dll',5,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(21,'{0}',3,'소득자 입력 / 퇴직금 산정','{0}RE0101','퇴직금산정','EAF.FWRE0101.dll',5,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(22,'{0}',3,'소득자 입력 / 퇴직금 산정','{0}BU0101','사업소득자입력','EAF.FWBU0101.dll',5,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(23,'{0}',3,'소득자 입력 / 퇴직금 산정','{0}ET0102','기타소득자입력','EAF.FWET0102.dll',5,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(24,'{0}',3,'소득자 입력 / 퇴직금 산정','{0}RN0101','종교인사원(부양가족)','EAF.FWRN0101.dll',5,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(25,'{0}',2,'기초 관리 코드 II','{0}SA0101A ','수당 공제 등록','EAF.FWSA0101A.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(26,'{0}',2,'기초 관리 코드 II','{0}SM0101 ','사업장 등록','EAF.FWSM0101.dll',0,null,null,0,1);";

                    // The row is appended before string.Format, so its {0} gets the prefix too.
                    // This uses the same year test as the constructor, so the 27 rows inserted
                    // match ItemCount 27.
                    if (Int32.Parse(WorkspaceContext.Connection.년도) > 2018)
                        strQuery += " INSERT OR REPLACE INTO FTS_EAF VALUES(27,'{0}',2,'기초 관리 코드 II','{0}RN0102 ','종교인 수당 공제 등록','EAF.FWRN0102.dll',0,null,null,0,1); ";

                    strQuery = string.Format(strQuery, Prefix, Product == ProductType.Fact ? "FA" : "SA");
                    break;
            }
            // All statements go in one call as one multi-statement text with no further arguments,
            // since string.Format has already filled every placeholder.
            Provider.ExecuteNonQueryCommand(WorkspaceContext.Connection.DBType, strQuery, null);
        }
        #endregion
    }
}
