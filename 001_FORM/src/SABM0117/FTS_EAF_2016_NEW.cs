/*
 * Registers and checks one module's list of setup screens in the FTS_EAF table. Each module has a
 * header row with group 0, keyed by the module's enum name, and item rows with a group above 0,
 * keyed by a two-letter prefix that depends on the product. The constructor works out that prefix
 * and the expected item count. IsValidate counts the existing rows, sets IsExistsHeader and
 * IsExistsAllItems, and returns true only when both hold. CreateHeader writes the header row, and
 * CreateItems deletes the module's item rows and inserts the whole list again from a fixed SQL
 * script chosen by module, all through one DzDirectCommand using the workspace connection's
 * DBType.
 */
namespace FORM.SABM0117
{
    using Melralia.Interface.Business;
    using Melralia.Fuzzy.Data.OleDb;
    using Melralia.Interface.Business.DB;

    /// <summary>
    /// Keeps no rows in memory: each method queries or writes the database when called, so the
    /// flags reflect the table as of the last IsValidate call.
    /// </summary>
    public class FTS_EAF_2016_NEW
    {
        /// <summary>
        /// Set only by IsValidate, to true when at least one group-0 row exists for the module
        /// name; it stays false until IsValidate has run.
        /// </summary>
        public bool IsExistsHeader { get; set; }

        /// <summary>
        /// Set only by IsValidate, to true only when the count of item rows under Prefix equals
        /// ItemCount exactly, so both missing rows and extra rows make it false.
        /// </summary>
        public bool IsExistsAllItems { get; set; }

        /// <summary>
        /// Two letters: 'F' for the FORECA product or 'S' for any other, followed by the second
        /// letter of the module name. It is the ID_MODULE value of item rows and the lead of most
        /// screen codes written by CreateItems.
        /// </summary>
        private string Prefix { get; set; }

        /// <summary>
        /// Equals the number of INSERT statements in CreateItems' script for the module (FA 42, FW
        /// 25, FD 18, FH 29) and is 0 for any other module. Adding or removing a row in a script
        /// without changing this number leaves IsValidate returning false.
        /// </summary>
        private int ItemCount { get; set; }

        private IWorkspaceContext WorkspaceContext { get; set; }

        /// <summary>
        /// Created once in the constructor on the same workspace context, and shared by every query
        /// and write in the class.
        /// </summary>
        private DzDirectCommand Provider { get; set; }

        private ModuleType Module { get; set; }

        private ProductType Product { get; set; }

        public FTS_EAF_2016_NEW(IWorkspaceContext wc,ProductType product,ModuleType module)
        {
            this.Module = module;
            this.Product = product;
            this.WorkspaceContext = wc;
            // Substring(1, 1) takes the second character of the enum name, so FA with FORECA gives
            // "FA" and FA with another product gives "SA". An enum name shorter than two
            // characters would make Substring throw ArgumentOutOfRangeException here.
            this.Prefix = (product == ProductType.FORECA ? "F" : "S") + module.ToString().Substring(1, 1);
            this.Provider = new DzDirectCommand(wc);

            // A module not listed below leaves ItemCount at its default of 0.
            switch (this.Module)
            {
                // Each count below matches the number of INSERT statements in that module's
                // CreateItems script.
                case ModuleType.FA:
                    this.ItemCount = 42;
                    break;
                case ModuleType.FW:
                    this.ItemCount = 25;
                    break;
                case ModuleType.FD:
                    this.ItemCount = 18;
                    break;
                case ModuleType.FH:
                    this.ItemCount = 29;
                    break;
            }
            
        }

        /// <summary>
        /// Runs two count queries. The header check looks up rows by the module name and the item
        /// check by Prefix, matching the keys CreateHeader and CreateItems write.
        /// </summary>
        public bool IsValidate()
        {
            // Group 0 marks the header row that CreateHeader writes, under the module's enum name
            // rather than Prefix.
            string sQuery = "SELECT COUNT(ID_MODULE) FROM FTS_EAF WHERE ID_MODULE ={0} AND ID_GROUP = 0";

            object obj = this.Provider.ExecuteScalar(this.WorkspaceContext.Connection.DBType, sQuery,Module.ToString());

            // The scalar is compared through its string form, so the test does not depend on which
            // numeric type the provider returns for COUNT.
            if (obj.ToString() == "0")
                this.IsExistsHeader = false;
            else
                this.IsExistsHeader = true;

            // Rows with a group above 0 are the screen entries. They are looked up by Prefix,
            // which is the value CreateItems puts in the second column of every item row.
            sQuery = "SELECT COUNT(ID_MODULE) FROM FTS_EAF WHERE ID_MODULE = {0} AND ID_GROUP > 0";

            obj = this.Provider.ExecuteScalar(this.WorkspaceContext.Connection.DBType, sQuery, this.Prefix);

            // An exact match is required: for FW, 24 rows gives "24" against "25" and sets the
            // flag false, and so does 26.
            if (obj.ToString() != this.ItemCount.ToString())
                this.IsExistsAllItems = false;
            else
                this.IsExistsAllItems = true;
            
            // True only when the header exists and the item count is exact; callers can read the
            // two flags to see which part is missing.
            if (this.IsExistsHeader && this.IsExistsAllItems)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Writes the header row with group 0 for the module name. For any module other than FA,
        /// FH, FW or FD nothing is written.
        /// </summary>
        public void CreateHeader()
        {
            // FA and FH use a 16-value row, the same width as their item rows in CreateItems, so
            // the header shape must change along with those scripts.
            if (Module == ModuleType.FA || Module == ModuleType.FH)
            {
                // INSERT OR REPLACE overwrites a row that conflicts with an existing one on a
                // unique key instead of failing, which lets this run again over an existing
                // header.
                this.Provider.ExecuteNonQueryCommand(this.WorkspaceContext.Connection.DBType,
                                                "INSERT OR REPLACE INTO FTS_EAF \r\n                        VALUES(0,{0},0,null,null,null,null,0,null,null,null,null,null,null,0,1)"
                                                 ,this.Module.ToString());
            }
            else if(Module == ModuleType.FW || Module == ModuleType.FD)
            {
                // FW and FD use a 12-value row, matching the width of their item rows in
                // CreateItems.
                this.Provider.ExecuteNonQueryCommand(this.WorkspaceContext.Connection.DBType,
                                                "INSERT OR REPLACE INTO FTS_EAF \r\n                    VALUES(0,{0},0,null,null,null,null,0,null,null,0,1)"
                                                 , this.Module.ToString());
            }
        }

        /// <summary>
        /// Builds the full item list for the module and replaces whatever item rows exist, leaving
        /// the header row alone because the delete only matches groups above 0.
        /// </summary>
        public void CreateItems()
        {
            // Deletes under both Prefix and the module name. For a product other than FORECA these
            // differ (for example "SA" and "FA"), so item rows stored under either key are cleared
            // before the new rows go in.
            string sQuery = "DELETE FROM FTS_EAF WHERE ID_MODULE IN ({0},{1}) AND ID_GROUP > 0";

            this.Provider.ExecuteNonQueryCommand(this.WorkspaceContext.Connection.DBType,sQuery
                                                , this.Prefix,this.Module.ToString());

            // Each case fills the same sQuery with a multi-statement script and formats it. The
            // values in each row are written literally except for the placeholders.
            switch (Module)
            {
                case ModuleType.FA:
                    // All screen codes here use {0}, so each row takes the module's own Prefix.
                    // The third value is a group number and the fourth its caption, and the IDs in
                    // the first value are given literally and do not run in sequence (for example
                    // 73 and 74 sit among the first group).
                    sQuery = @"INSERT OR REPLACE INTO FTS_EAF VALUES(1,'{0}',1,'기초 코드 등록','{0}BC0101','환경 설정','EAF.FABC0101.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(2,'{0}',1,'기초 코드 등록','{0}BC0104','거래처 등록','EAF.FABC0104.dll',1,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(3,'{0}',1,'기초 코드 등록','{0}BC0103','부서/사원등록','EAF.FABC0103.dll',1,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(4,'{0}',1,'기초 코드 등록','{0}BC0105','공급자 등록','EAF.FABC0105.dll',1,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(5,'{0}',1,'기초 코드 등록','{0}BC0106','프로젝트 등록','EAF.FABC0106.dll',2,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(6,'{0}',1,'기초 코드 등록','{0}BC0107','현장 등록','EAF.FABC0107.dll',3,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(7,'{0}',1,'기초 코드 등록','{0}CS0301','외주처 등록','EAF.FACS0301.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(8,'{0}',1,'기초 코드 등록','{0}BC0108','계정과목 및 적요등록','EAF.FABC0108.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(9,'{0}',1,'기초 코드 등록','{0}AS0101','고정자산등록','EAF.FAAS0101.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(73,'{0}',1,'기초 코드 등록','{0}GM0001','거래처DM인쇄','EAF.FAGM0001.dll',0,null,null,null,null,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(74,'{0}',1,'기초 코드 등록','{0}BC0109','업무용승용차등록','EAF.FABC0109.dll',1,null,null,null,null,null,null,0,1);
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

                    // With Prefix "SA", '{0}BC0101' becomes 'SABC0101' and the second column
                    // becomes 'SA'. The dll names such as 'EAF.FABC0101.dll' are not placeholders
                    // and stay the same for every product.
                    sQuery = string.Format(sQuery,this.Prefix);

                    break;
                // FD rows have 12 values, the same width as the FD header row.
                case ModuleType.FD:
                    // Several rows share one screen code (BD0102 appears for nine captions, LM0103
                    // for two), so the 18 rows counted by ItemCount are entries, not distinct
                    // screens.
                    sQuery = @"INSERT OR REPLACE INTO FTS_EAF VALUES(1,'{0}',1,'환경 설정 / 기초관리 코드','{0}BD0101','일용노무 환경설정','EAF.FDBD0101.dll',0,null,null,0,1);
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

                    // {1} is the accounting prefix, "FA" for FORECA and "SA" otherwise, so rows 17
                    // and 18 point at accounting screens. With another product, '{1}BC0107'
                    // becomes 'SABC0107' while the second column holds the FD Prefix "SD".
                    sQuery = string.Format(sQuery,this.Prefix,this.Product == ProductType.FORECA ? "FA" : "SA");
                    break;
                // FH rows have 16 values, matching the FH header row.
                case ModuleType.FH:
                    // FH draws screens from three prefixes: {0} for its own, {1} for shared
                    // accounting screens and {2} for the FP/SP screens used by rows 60 to 62 and
                    // 68. Row 69 is not in this list, and the 29 rows run from 41 to 68 plus 70.
                    sQuery = @"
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

                    // For FORECA this gives {0}="FH", {1}="FA" and {2}="FP", so row 60's code
                    // becomes 'FPTD0030'. With another product it gives "SH", "SA" and "SP", while
                    // the dll column stays 'EAF.FPTD0030.dll'.
                    sQuery = string.Format(sQuery,this.Prefix,this.Product == ProductType.FORECA ? "FA" : "SA",this.Product == ProductType.FORECA ? "FP" : "SP");

                    break;
                // FW rows have 12 values, matching the FW header row.
                case ModuleType.FW:
                    // Most rows share the screen code BR0101 with different captions, and rows 17
                    // and 18 use {1} to point at the accounting project and site screens. The 25
                    // rows here are what ItemCount expects for FW.
                    sQuery = @"INSERT OR REPLACE INTO FTS_EAF VALUES(1,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0107','인사 환경설정','EAF.FWBR0107.dll',0,null,null,0,1);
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
                    INSERT OR REPLACE INTO FTS_EAF VALUES(24,'{0}',2,'기초 관리 코드 II','{0}SA0101A ','수당 공제 등록','EAF.FWSA0101A.dll',0,null,null,0,1);
                    INSERT OR REPLACE INTO FTS_EAF VALUES(25,'{0}',2,'기초 관리 코드 II','{0}SM0101 ','사업장 등록','EAF.FWSM0101.dll',0,null,null,0,1);";

                    // {0} becomes the FW Prefix ("FW" or "SW") and {1} becomes "FA" or "SA", as in
                    // the FD case.
                    sQuery = string.Format(sQuery, this.Prefix, this.Product == ProductType.FORECA ? "FA" : "SA");
                    break;
            }
            // Runs the whole formatted script in one call. Every placeholder was already filled by
            // string.Format above, so no arguments are passed with it.
            this.Provider.ExecuteNonQueryCommand(this.WorkspaceContext.Connection.DBType,sQuery, null);
        }
    }
}
