/*
 * Checks and rebuilds the FTS_EAF rows that form one module's menu: a header row, plus a fixed
 * list of item rows that each name a group, a screen code, a caption and a DLL. The constructor
 * derives a two-letter prefix and the expected item count from the product and module. IsValidate
 * counts the header rows and the item rows and stores each outcome in a public flag, so a caller
 * can see which part is missing. CreateHeader upserts the header row, and CreateItems deletes all
 * item rows and inserts the module's full list again. Every statement goes through one
 * DzDirectCommand built from the workspace context passed to the constructor.
 */
using System.Windows.Forms;
using Melralia.Windows.Print;
using Melralia.Common.Util;
using Melralia.Common.Controls;
using Melralia.Common.BpControls;
using Melralia.ERPU;

namespace FORM.SABM0117 {
    /// <summary>
    /// Holds one product/module pair for its whole lifetime; every query and insert is built from
    /// the Module, Product and Prefix set in the constructor.
    /// </summary>
    public class FTS_EAF {
        /// <summary>
        /// Set by IsValidate: true when at least one row exists for the module name with ID_GROUP
        /// 0. Before IsValidate runs it keeps the default false.
        /// </summary>
        public bool IsExistsHeader { get; set; }

        /// <summary>
        /// Set by IsValidate: true only when the number of rows under Prefix with ID_GROUP above 0
        /// equals ItemCount exactly.
        /// </summary>
        public bool IsExistsAllItems { get; set; }

        /// <summary>
        /// Two letters: "F" for the FA product and "S" for any other product, followed by the
        /// second letter of the module name. Item rows are written and counted under this key,
        /// while the header row is keyed by the plain module name.
        /// </summary>
        private string Prefix { get; set; }

        /// <summary>
        /// Expected number of item rows for the module. Each value equals the number of INSERT
        /// statements in the matching branch of CreateItems. It stays 0 for a module not handled in
        /// the constructor's switch.
        /// </summary>
        private int ItemCount { get; set; }

        private Melralia.Interface.Business.IWorkspaceContext WorkspaceContext { get; set; }

        /// <summary>
        /// Runs every statement in this class against the workspace's connection, using the
        /// connection's DBType.
        /// </summary>
        private Melralia.Fuzzy.Data.OleDb.DzDirectCommand Provider { get; set; }

        private ModuleType Module { get; set; }

        private ProductType Product { get; set; }

        /// <summary>
        /// Fixes the module, product and connection for later calls. Nothing is read from or
        /// written to the database here.
        /// </summary>
        public FTS_EAF(Melralia.Interface.Business.IWorkspaceContext wc, ProductType product, ModuleType module) {
            this.Module = module;
            this.Product = product;
            this.WorkspaceContext = wc;
            // Example: product FA with module FH gives "F" + "H" = "FH". Any other product with
            // module FW gives "S" + "W" = "SW". The module name must be at least two characters
            // long, or Substring throws.
            this.Prefix = ((product == ProductType.FA) ? "F" : "S") + this.Module.ToString().Substring(1, 1);
            // Created once here and reused by all three public methods.
            this.Provider = new Melralia.Fuzzy.Data.OleDb.DzDirectCommand(wc);

            // These counts must be kept equal to the number of rows each CreateItems branch
            // inserts. Otherwise IsValidate reports missing items even right after CreateItems has
            // run.
            switch (this.Module) {
                case ModuleType.FA:
                    this.ItemCount = 41;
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
        /// 캡틴 메뉴 데이타 유효성 검증
        /// </summary>
        public bool IsValidate() {
            // The header check is keyed by the plain module name (for example "FA"), not by
            // Prefix, to match how CreateHeader writes the row.
            string sql = "SELECT COUNT(ID_MODULE) FROM FTS_EAF WHERE ID_MODULE ={0} AND ID_GROUP = 0";
            object result = this.Provider.ExecuteScalar(this.WorkspaceContext.Connection.DBType, sql, this.Module.ToString());

            // The count comes back as an object and is compared as text. Only a count of exactly 0
            // marks the header as missing.
            if (result.ToString() == "0") this.IsExistsHeader = false;
            else this.IsExistsHeader = true;

            // The item count is keyed by Prefix, the same key CreateItems writes each row's second
            // value with, so for a non-FA product it counts the "S..." rows.
            sql = "SELECT COUNT(ID_MODULE) FROM FTS_EAF WHERE ID_MODULE = {0} AND ID_GROUP > 0";
            result = this.Provider.ExecuteScalar(this.WorkspaceContext.Connection.DBType, sql, this.Prefix);

            // This is an exact match, so too many rows fails just as too few do. Example: module
            // FW with 24 item rows gives "24" against "25", so IsExistsAllItems is false.
            if (result.ToString() != this.ItemCount.ToString()) this.IsExistsAllItems = false;
            else this.IsExistsAllItems = true;

            // Both flags have already been stored by this point, so a caller can still tell from
            // them which part failed after getting false.
            if ((this.IsExistsHeader && this.IsExistsAllItems)) return true;
            else return false;
        }

        /// <summary>
        /// 그룹 생성
        /// </summary>
        public void CreateHeader() {
            // FA and FH rows carry sixteen values and FW and FD rows carry twelve, the same widths
            // CreateItems uses for each module. For any other module, no statement runs.
            if (this.Module == ModuleType.FA || this.Module == ModuleType.FH) {
                // The header row uses 0 in its first and third positions and the plain module name
                // as its key. ON EXISTING UPDATE overwrites a matching row instead of adding a
                // duplicate, so repeated calls leave one header.
                string sql = "INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(0,{0},0,null,null,null,null,0,null,null,null,null,null,null,0,1)";
                this.Provider.ExecuteNonQueryCommand(this.WorkspaceContext.Connection.DBType, sql, this.Module.ToString());

            } else if (this.Module == ModuleType.FW || this.Module == ModuleType.FD) {
                // Same header as the FA/FH branch, in the shorter twelve-value layout.
                string sql = "INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(0,{0},0,null,null,null,null,0,null,null,0,1)";
                this.Provider.ExecuteNonQueryCommand(this.WorkspaceContext.Connection.DBType, sql, this.Module.ToString());
            }
        }

        /// <summary>
        /// 하위항목 재생성 (물리계정은 존재)
        /// </summary>
        public void CreateItems() {
            // Clears the item rows stored under both the prefix and the plain module name, so rows
            // left under either key do not add to the count IsValidate checks. Rows with ID_GROUP
            // 0, which include the header, are left in place.
            string sql = "DELETE FROM FTS_EAF WHERE ID_MODULE IN ({0},{1}) AND ID_GROUP > 0";
            this.Provider.ExecuteNonQueryCommand(this.WorkspaceContext.Connection.DBType, sql, new object[2] { this.Prefix, this.Module.ToString() });

            // Each branch builds one text block of many INSERT statements, fills its placeholders
            // with string.Format, and leaves the result in sql for the single call at the end.
            switch (this.Module) {
                case ModuleType.FA:
                    // FA rows use only {0}, so every screen code and owner key carries the
                    // module's own prefix. The groups run from 1 to 4, and the first value in each
                    // row is not a contiguous sequence.
                    sql = @"INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(1,'{0}',1,'기초 코드 등록','{0}BC0101','환경 설정','EAF.FABC0101.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(2,'{0}',1,'기초 코드 등록','{0}BC0104','거래처 등록','EAF.FABC0104.dll',1,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(3,'{0}',1,'기초 코드 등록','{0}BC0103','부서/사원등록','EAF.FABC0103.dll',1,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(4,'{0}',1,'기초 코드 등록','{0}BC0105','공급자 등록','EAF.FABC0105.dll',1,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(5,'{0}',1,'기초 코드 등록','{0}BC0106','프로젝트 등록','EAF.FABC0106.dll',2,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(6,'{0}',1,'기초 코드 등록','{0}BC0107','현장 등록','EAF.FABC0107.dll',3,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(7,'{0}',1,'기초 코드 등록','{0}CS0301','외주처 등록','EAF.FACS0301.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(8,'{0}',1,'기초 코드 등록','{0}BC0108','계정과목 및 적요등록','EAF.FABC0108.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(9,'{0}',1,'기초 코드 등록','{0}AS0101','고정자산등록','EAF.FAAS0101.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(73,'{0}',1,'기초 코드 등록','{0}GM0001','거래처DM인쇄','EAF.FAGM0001.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(11,'{0}',2,'기초 정보 관리 I','{0}BM0101','전기분 대차대조표','EAF.FABM0101.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(12,'{0}',2,'기초 정보 관리 I','{0}BM0102','전기분 손익계산서','EAF.FABM0102.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(13,'{0}',2,'기초 정보 관리 I','{0}BM0103','전기분 원가명세서','EAF.FABM0103.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(14,'{0}',2,'기초 정보 관리 I','{0}BM0104','전기분 이익잉여금처분계산서','EAF.FABM0104.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(15,'{0}',2,'기초 정보 관리 I','{0}BM0105','전기분 자본변동표','EAF.FABM0105.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(16,'{0}',2,'기초 정보 관리 I','{0}BM0106','전기분 현금흐름표','EAF.FABM0106.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(17,'{0}',2,'기초 정보 관리 I','{0}BM0109','거래처별 초기이월','EAF.FABM0109.dll',7,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(18,'{0}',2,'기초 정보 관리 I','{0}BM0110','부서/사원별 초기이월','EAF.FABM0110.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(19,'{0}',2,'기초 정보 관리 I','{0}CS0401','미완성공사초기이월','EAF.FACS0401.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(20,'{0}',3,'기초 정보 관리 II','{0}BM0107','전기분 중단사업손익계산서','EAF.FABM0107.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(21,'{0}',3,'기초 정보 관리 II','{0}BM0108','전기분 중단사업제조원가명세서','EAF.FABM0108.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(22,'{0}',3,'기초 정보 관리 II','{0}BM0115','전기분 기간별손익계산서','EAF.FABM0115.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(23,'{0}',3,'기초 정보 관리 II','{0}BM0116','전기분 기간별원가명세서','EAF.FABM0116.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(24,'{0}',3,'기초 정보 관리 II','{0}BM0114','현장별/거래처별 초기이월','EAF.FABM0114.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(25,'{0}',3,'기초 정보 관리 II','{0}CS0402','외주처별초기이월','EAF.FACS0402.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(26,'{0}',3,'기초 정보 관리 II','{0}BM0111','프로젝트별초기이월','EAF.FABM0111.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(27,'{0}',3,'기초 정보 관리 II','{0}BM0112','전기분 프로젝트별 손익현황','EAF.FABM0112.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(28,'{0}',3,'기초 정보 관리 II','{0}BM0113','전기분 프로젝트별 원가현황','EAF.FABM0113.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(29,'{0}',4,'자금/예산 관리','{0}FM0102A','자금계획입력 - 정기자금','EAF.FAFM0102A.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(30,'{0}',4,'자금/예산 관리','{0}FM0102B','자금계획입력 - 계정/항목 등등','EAF.FAFM0102B.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(31,'{0}',4,'자금/예산 관리','{0}FM0103','자금현황 - 항목등록','EAF.FAFM0103.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(32,'{0}',4,'자금/예산 관리','{0}FM0104A','자금일월보 - 현금자금','EAF.FAFM0104A.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(34,'{0}',4,'자금/예산 관리','{0}FM0108','차입금스케줄관리 - 상환계획입력','EAF.FAFM0108.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(35,'{0}',4,'자금/예산 관리','{0}UM0101','전기예산입력','EAF.FAUM0101.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(36,'{0}',4,'자금/예산 관리','{0}UM0104','전기실행액입력','EAF.FAUM0104.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(37,'{0}',2,'기초 정보 관리 I','{0}EX0004','기타 툴바','EAF.FAEX0004.dll',4,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(38,'{0}',4,'자금/예산 관리','{0}EX0009','일일자금명세 - 일일과목추가','EAF.FAEX0009.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(39,'{0}',4,'자금/예산 관리','{0}EX0010','일일자금명세 - 항목변경','EAF.FAEX0010.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(69,'{0}',1,'기초 코드 등록','{0}BK0123','정기청구등록','EAF.FABK0123.dll',6,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(71,'{0}',4,'자금/예산 관리','{0}BK0104','통장거래정리입력 - 분개설정','EAF.FABK0104.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(72,'{0}',4,'자금/예산 관리','{0}BA0105','통장거래(eBank) - 계좌등록/자동분개','EAF.FABA0105.dll',0,null,null,null,null,null,null,0,1);";
                    // Example: product FA gives Prefix "FA", so '{0}BC0101' becomes 'FABC0101'.
                    // For another product the same row becomes 'SABC0101' but still names
                    // EAF.FABC0101.dll.
                    sql = string.Format(sql, this.Prefix);
                    break;
                case ModuleType.FD:
                    // FD rows mostly use {0}. The last two rows take their screen code from {1},
                    // which reuses the site and project registration screens listed under the
                    // FA/SA prefix.
                    sql = @"INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(1,'{0}',1,'환경 설정 / 기초관리 코드','{0}BD0101','일용노무 환경설정','EAF.FDBD0101.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(2,'{0}',1,'환경 설정 / 기초관리 코드','{0}BD0102','국민연금','EAF.FDBD0102.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(3,'{0}',1,'환경 설정 / 기초관리 코드','{0}BD0102','건강보험','EAF.FDBD0102.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(4,'{0}',1,'환경 설정 / 기초관리 코드','{0}BD0102','고용보험','EAF.FDBD0102.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(5,'{0}',1,'환경 설정 / 기초관리 코드','{0}BD0102','부서코드','EAF.FDBD0102.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(6,'{0}',1,'환경 설정 / 기초관리 코드','{0}BD0102','직급코드','EAF.FDBD0102.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(7,'{0}',1,'환경 설정 / 기초관리 코드','{0}BD0102','직종코드','EAF.FDBD0102.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(8,'{0}',1,'환경 설정 / 기초관리 코드','{0}BD0102','은행코드','EAF.FDBD0102.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(9,'{0}',1,'환경 설정 / 기초관리 코드','{0}BD0102','위탁자관계코드','EAF.FDBD0102.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(10,'{0}',1,'환경 설정 / 기초관리 코드','{0}BD0102','자격/면허코드','EAF.FDBD0102.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(11,'{0}',2,'소득자등록 / 기초등록','{0}LM0101','일용직사원등록','EAF.FDLM0101.dll',5,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(12,'{0}',2,'소득자등록 / 기초등록','{0}HU0101','인적용역제공자등록','EAF.FDHU0101.dll',8,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(13,'{0}',2,'소득자등록 / 기초등록','{0}LM0103','근로계약서','EAF.FDLM0103.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(14,'{0}',2,'소득자등록 / 기초등록','{0}LM0103','계약사항,해지사유(근로계약서)','EAF.FDLM0103.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(15,'{0}',2,'소득자등록 / 기초등록','{0}TM0101','수당등록','EAF.FDTM0101.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(16,'{0}',2,'소득자등록 / 기초등록','{0}BC0101','사업장등록','EAF.FDBC0101.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(17,'{0}',2,'소득자등록 / 기초등록','{1}BC0107','현장 등록','EAF.FABC0107.dll',3,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(18,'{0}',2,'소득자등록 / 기초등록','{1}BC0106','프로젝트 등록','EAF.FABC0106.dll',2,null,null,0,1);";
                    // {1} is "FA" for the FA product and "SA" otherwise. Example: a non-FA product
                    // with module FD gives owner key 'SD' and screen code 'SABC0107' for row 17.
                    sql = string.Format(sql, this.Prefix, (this.Product == ProductType.FA) ? "FA" : "SA");
                    break;
                case ModuleType.FH:
                    // FH rows mix three prefixes: {0} for the module's own screens, {1} for shared
                    // FA/SA screens, and {2} for screens whose DLL names begin with FP. Row ids
                    // run from 41 to 68, plus 70.
                    sql = @"
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(41,'{0}',1,'기초 정보 관리 I','{1}BC0101','환경 설정','EAF.FABC0101.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(42,'{0}',1,'기초 정보 관리 I','{1}BC0104','거래처 등록','EAF.FABC0104.dll',1,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(43,'{0}',1,'기초 정보 관리 I','{0}MD0020','품목 등록','EAF.FHMD0020.dll',1,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(44,'{0}',1,'기초 정보 관리 I','{1}BC0103','부서/사원등록','EAF.FABC0103.dll',1,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(45,'{0}',1,'기초 정보 관리 I','{1}BC0106','프로젝트 등록','EAF.FABC0106.dll',2,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(46,'{0}',1,'기초 정보 관리 I','{0}MD0010','창고 등록','EAF.FHMD0010.dll',1,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(47,'{0}',1,'기초 정보 관리 I','{0}MD0060','일괄 매매군 등록','EAF.FHMD0060.dll',1,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(48,'{0}',1,'기초 정보 관리 I','{0}MD0070','배송지 등록','EAF.FHMD0070.dll',1,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(49,'{0}',1,'기초 정보 관리 I','{0}MD0030','BOM 등록','EAF.FHMD0030.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(50,'{0}',2,'기초 정보 관리 II','{0}MD0040','품목별 단가 등록','EAF.FHMD0040.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(51,'{0}',2,'기초 정보 관리 II','{0}MD0050','거래처별 단가 등록','EAF.FHMD0050.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(52,'{0}',2,'기초 정보 관리 II','{0}EX0001','기계 등록','EAF.FHEX0001.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(53,'{0}',2,'기초 정보 관리 II','{0}EX0002','조정 구분 등록 (입출고 조정)','EAF.FHEX0002.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(54,'{0}',2,'기초 정보 관리 II','{0}EX0003','비고 등록','EAF.FHEX0003.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(55,'{0}',2,'기초 정보 관리 II','{0}EX0004','비고 등록 (세금계산서,거래명세서)','EAF.FHEX0004.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(56,'{0}',2,'기초 정보 관리 II','{0}EX0005','사유 등록 (가출고 입력 및 정리)','EAF.FHEX0005.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(57,'{0}',2,'기초 정보 관리 II','{0}EX0006','사유 등록 (재고 이동 사유)','EAF.FHEX0006.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(58,'{0}',3,'기초 정보 관리','{0}TD0010','품목 초기 이월','EAF.FHTD0010.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(59,'{0}',3,'기초 정보 관리','{0}TD0020','채권 채무 초기 이월','EAF.FHTD0020.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(60,'{0}',3,'기초 정보 관리','{2}TD0030','가출고 초기이월','EAF.FPTD0030.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(61,'{0}',3,'기초 정보 관리','{2}TD0050','재공품 초기이월','EAF.FPTD0050.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(62,'{0}',3,'기초 정보 관리','{2}TD0040','외주처별 초기이월','EAF.FPTD0040.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(63,'{0}',4,'참조 문서 관리','{0}TD0090','발주서 초기이월','EAF.FHTD0090.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(64,'{0}',4,'참조 문서 관리 I','{0}TD0060','견적서 초기이월','EAF.FHTD0060.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(65,'{0}',4,'참조 문서 관리 I','{0}TD0070','수주서 초기이월','EAF.FHTD0070.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(66,'{0}',4,'참조 문서 관리 I','{0}TD0080','출고지시서 초기이월','EAF.FHTD0080.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(67,'{0}',4,'참조 문서 관리 I','{0}TD0110','세금계산서 초기이월','EAF.FHTD0110.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(68,'{0}',4,'참조 문서 관리 I','{2}TD0100','생산(작업) 지시서 초기이월','EAF.FPTD0100.dll',0,null,null,null,null,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(70,'{0}',2,'기초 정보 관리 II','{0}EX0007','직전단가','EAF.FHEX0007.dll',0,null,null,null,null,null,null,0,1);";
                    // The third argument is "FP" for the FA product and "SP" otherwise. Example: a
                    // non-FA product turns '{2}TD0030' into 'SPTD0030' while the owner key stays
                    // 'SH'.
                    sql = string.Format(sql, this.Prefix, (this.Product == ProductType.FA) ? "FA" : "SA", (this.Product == ProductType.FA) ? "FP" : "SP");
                    break;
                case ModuleType.FW:
                    // FW rows use {0} except rows 17 and 18, which take {1} to point at the shared
                    // project and site registration screens.
                    sql = @"INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(1,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0107','인사 환경설정','EAF.FWBR0107.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(2,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','국민연금','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(3,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','건강보험','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(4,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','고용보험','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(5,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101 ','부서코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(6,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','직급코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(7,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','직종코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(8,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','호봉코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(9,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','은행코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(10,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','직무코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(11,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','인사코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(12,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','고과등급코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(13,'{0}',1,'환경 설정 / 기초관리 코드 I','{0}BR0101','외국어코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(14,'{0}',2,'기초 관리 코드 II','{0}BR0101','교육코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(15,'{0}',2,'기초 관리 코드 II','{0}BR0101','전공코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(16,'{0}',2,'기초 관리 코드 II','{0}BR0101','자격/면허코드','EAF.FWBR0101.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(17,'{0}',2,'기초 관리 코드 II','{1}BC0106 ','프로젝트 등록','EAF.FABC0106.dll',2,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(18,'{0}',2,'기초 관리 코드 II','{1}BC0107 ','현장 등록','EAF.FABC0107.dll',3,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(19,'{0}',3,'소득자 입력 / 퇴직금 산정','{0}PM0101','사원등록(부양가족,인사관리등록','EAF.FWPM0101.dll',5,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(20,'{0}',3,'소득자 입력 / 퇴직금 산정','{0}SA0107','일용직급여자료입력(사원등록)','EAF.FWSA0107.dll',5,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(21,'{0}',3,'소득자 입력 / 퇴직금 산정','{0}RE0101','퇴직금산정','EAF.FWRE0101.dll',5,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(22,'{0}',3,'소득자 입력 / 퇴직금 산정','{0}BU0101','사업소득자입력','EAF.FWBU0101.dll',5,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(23,'{0}',3,'소득자 입력 / 퇴직금 산정','{0}ET0102','기타소득자입력','EAF.FWET0102.dll',5,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(24,'{0}',2,'기초 관리 코드 II','{0}SA0101A ','수당 공제 등록','EAF.FWSA0101A.dll',0,null,null,0,1);
                    INSERT INTO FTS_EAF ON EXISTING UPDATE VALUES(25,'{0}',2,'기초 관리 코드 II','{0}SM0101 ','사업장 등록','EAF.FWSM0101.dll',0,null,null,0,1);";
                    // Only two arguments are needed, because the FW text contains no {2}.
                    sql = string.Format(sql, this.Prefix, (this.Product == ProductType.FA) ? "FA" : "SA");
                    break;
            }

            // Sends the whole formatted batch in one call. The argument list is null because every
            // placeholder was already filled by string.Format above.
            this.Provider.ExecuteNonQueryCommand(this.WorkspaceContext.Connection.DBType, sql, null);
        }
    }
}
