/*
 * Drives the closing and carry-forward screen: it loads the carry-forward target list, splits it
 * by ID_GROUP into four check grids, keeps linked menus checked together, and on the close button
 * turns the checked rows into operations that the migration dialog runs. OnInitLoadData fills the
 * grids, the account table and the toolbar item table, OnInitGrid lays out the grid columns, and
 * OnLoad wires the tool button handlers and loads each row's auto-check state. EndButton_Click
 * calls OnOperationLogic, which fills Operations and the EAF.Framework.Global flags that the later
 * confirmation steps read, so that call must come before those steps. The product codes 16, 64 and
 * 128 get trimmed grids, no data carry-forward, and a form that closes itself on load.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;

using System.Collections.Generic;

using Melralia.Fuzzy.Windows.UI.UIElements;

using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Interface.Data;
using EAF.Interface;
using Melralia.Fuzzy.Windows.Interface;
using FORM.SABM0117.Dialog;

namespace FORM.SABM0117
{
    [Melralia.Interface.Business.유지보수검증(false)]
    public partial class BusinessFormFA_2016_NEW : BusinessFormBase_NEW
    {
        /// <summary>
        /// Date string in yyyyMMdd form, read from the ChkMsg form item in OnInitLoadData;
        /// EndButton_Click skips its notice dialog only when this equals today's date. An empty
        /// value, the default, never equals a formatted date, so the notice is shown.
        /// </summary>
        string m_chkDate = "";
        /// <summary>
        /// Account table with CD_ACCTIT and NM_ACCTIT columns; filled from SELECT_InitLoadData or a
        /// three-row fallback, replaced when the Property option dialog returns OK, and turned into
        /// the excepted account codes by GetExceptedAccounts.
        /// </summary>
        DataTable _accountTable = null;
        /// <summary>
        /// Function-toolbar item table built by CreateToolBarLogic; its S column (Y/N) decides
        /// which KEY values OnOperationLogic hands to the SAEX0004 operation. It stays null until
        /// the first CreateToolBarLogic call, so DeleteToolBarLogic and the S = 'Y' select in
        /// OnOperationLogic need that call to have happened.
        /// </summary>
        DataTable _selectedToolbar = null;
        /// <summary>
        /// The one dialog listing vouchers that use duplicated car codes; ShowDuplicateError closes
        /// the previous instance before opening a new one.
        /// </summary>
        DlgShowUseMenu dlgShowUseMenu = null;

        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public BusinessFormFA_2016_NEW()
        {
            // Only builds the designer controls; grid columns are set in OnInitGrid and grid data
            // in OnInitLoadData.
            InitializeComponent();
        }
        #endregion

        #region OnRegisterControl
        /// <summary>컨트롤들을 컨테이너에 등록합니다.</summary>
        /// <remarks>
        /// 초기화 함수는 자동으로 불러지지 않으므로 반드시 base함수를 먼저 호출하여 줍니다.
        /// 등록해야할 항목은 이 함수를 오버라이딩 하여 추가해 줍니다.
        /// </remarks>
        protected override void OnRegisterControl()
        {
            // Nothing extra is registered; only the base registration runs.
            base.OnRegisterControl();
        }
        #endregion

        #region OnInitLoadData : 초기화( 폼 본문이 띄워지기 전 한번 수행됨)
        /// <summary>OnInitLoadData
        /// 초기화( 폼 본문이 띄워지기 전 한번 수행됨)
        /// </summary>
        protected override void OnInitLoadData()
        {
            // Base initialisation runs first, so CompInfo, WorkspaceContext and m_Config used
            // below are expected to be ready after it.
            base.OnInitLoadData();

            // 계정과목 가져오기
            try
            {
                // Loads the account list with a one-element argument array holding null; a result
                // with no table or no rows falls back to a three-row table built below, so
                // GetExceptedAccounts still has codes to return.
                IDataResult Idr = BusinessProcessLayer.Execute("SELECT_InitLoadData", new object[1]);
                if (Idr != null && Idr.ResultDataSet.Tables.Count > 0 && Idr.ResultDataSet.Tables[0].Rows.Count > 0)
                    _accountTable = Idr.ResultDataSet.Tables[0];
                else
                {
                    // The fallback table keeps the column names CD_ACCTIT and NM_ACCTIT, the one
                    // GetExceptedAccounts reads.
                    _accountTable = new DataTable("ACCOUNTTABLE");
                    _accountTable.Columns.Add("CD_ACCTIT", typeof(string));
                    _accountTable.Columns.Add("NM_ACCTIT", typeof(string));
                    DataRow accountRow = _accountTable.NewRow();
                    // The three fallback rows are the cash, VAT prepaid and VAT withheld accounts,
                    // with codes 10100, 13500 and 25500.
                    accountRow["CD_ACCTIT"] = "10100";
                    accountRow["NM_ACCTIT"] = "현금";
                    _accountTable.Rows.Add(accountRow);
                    accountRow = _accountTable.NewRow();
                    accountRow["CD_ACCTIT"] = "13500";
                    accountRow["NM_ACCTIT"] = "부가세대급금";
                    _accountTable.Rows.Add(accountRow);
                    accountRow = _accountTable.NewRow();
                    accountRow["CD_ACCTIT"] = "25500";
                    accountRow["NM_ACCTIT"] = "부가세예수금";
                    _accountTable.Rows.Add(accountRow);
                }
            }
            catch
            { Console.WriteLine("Oops!"); }

            // Checks the stored carry-forward definition for this product type and the FA module;
            // when it is not valid, only a missing header or missing items are created, so an
            // existing part is left untouched.
            FTS_EAF_2016_NEW  eaf = new FTS_EAF_2016_NEW(WorkspaceContext, ProductType.SmartA, ModuleType.FA);

            if (!eaf.IsValidate())
            {
                if (!eaf.IsExistsHeader)
                    eaf.CreateHeader();
                if (!eaf.IsExistsAllItems)
                    eaf.CreateItems();
            }

            // 그리드 세팅
            DataTable dt = null;

            // Reads the carry-forward target list for module SA; the code below relies on its rows
            // carrying ID_GROUP, ID_MENU, ID_MODULE, SQ_EAF, NM_MENU and TY_OPTION.
            IDataResult dr = BusinessProcessLayer.Execute("SELECT_FTS_EAF"
                , "SA"
                );
            // Without valid data a warning is shown and the method returns before the grids are
            // bound, the date control is initialised and the toolbar table is built, so
            // _selectedToolbar stays null in that case.
            if (!IsValidData(dr))
            {
                DzSpMessageBox.Show("마감후이월 대상 목록을 표시할 수 없습니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
                return;
            }

            // A copy is used so that the added columns and rewritten menu names never touch the
            // returned result set.
            dt = dr.ResultDataSet.Tables[0].Copy();

            // S holds the Y/N check value, CHK_AUTO marks a row that a link checked automatically,
            // and CHK_COUNT counts how many checked menus hold it through links; FindLinkMenu
            // keeps the last two up to date.
            dt.Columns.Add("S", typeof(string));
            dt.Columns.Add("CHK_AUTO", typeof(bool));
            dt.Columns.Add("CHK_COUNT", typeof(uint));

            //2009.05.08(2010년 하반기로 버전을 변경하기로 함)
            Int32 iYear = Int32.Parse(CompInfo.회계기간시작년월일.Substring(0, 4));
            // The year is the first four characters of the fiscal start date in yyyyMMdd form;
            // from the threshold year on, the row with SQ_EAF 11 in module SA is renamed to the
            // prior-period statement of financial position. Only the first matching row is
            // renamed.
            if (iYear >= 2010)
            {
                DataRow[] dataRow = dt.Select("SQ_EAF=11 AND ID_MODULE='SA'", "");
                if (dataRow.Length > 0)
                    dataRow[0]["NM_MENU"] = "전기분 재무상태표";
            }


            // One empty table per grid with the same columns as dt; Clone copies the schema but no
            // rows.
            DataTable dt1 = dt.Clone();
            DataTable dt2 = dt.Clone();
            DataTable dt3 = dt.Clone();
            DataTable dt4 = dt.Clone();

            //응시용 전용
            if (WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128")
                AllowBaseCodeTransfer = false;

            //GROUP 1
            DataRow[] dataRow1 = null;
            // For the product codes 16, 64 and 128, group 1 is limited to five fixed menu IDs;
            // otherwise every group 1 row is taken. Both selects sort by SQ_EAF, which fixes the
            // grid row order that the fixed row numbers used in base-code mode depend on.
            if (WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128")
                dataRow1 = dt.Select("ID_GROUP=1 AND ID_MENU IN('SABC0101','SABC0104','SABC0103','SABC0108','SAAS0101')", "SQ_EAF ASC");
            else
                dataRow1 = dt.Select("ID_GROUP=1", "SQ_EAF ASC");
            // Every group 1 row starts checked (S = 'Y') with no auto-mark and a zero link count.
            foreach (DataRow dataRow in dataRow1)
            {
                // dataRow5 is the same object as the row of dt, so the values are written into dt
                // itself and ImportRow then copies the changed row into dt1.
                DataRow dataRow5 = dataRow;
                dataRow5["S"] = "Y";
                dataRow5["CHK_AUTO"] = false;
                dataRow5["CHK_COUNT"] = 0;
                // The menu name goes through MakeInsertSpace with 23 for groups 1 and 2 and 32 for
                // groups 3 and 4; what it inserts is decided by that helper.
                dataRow5["NM_MENU"] = Melralia.Framework.Windows.Shared.Common.CheckUtil.MakeInsertSpace(23, dataRow5["NM_MENU"].ToString());
                dt1.ImportRow(dataRow5);
            }
            // The option columns are added after the import, so every imported row starts with
            // DBNull there; the loop after SetDataSource fills them from TY_OPTION.
            dt1.Columns.Add("NM_OPTION", typeof(string));
            dt1.Columns.Add("MN_OPTION", typeof(int));


            //GROUP 2
            DataRow[] dataRow2 = null;
            // Group 2 follows the same rule as group 1: five fixed menu IDs for the product codes
            // 16, 64 and 128, all group 2 rows otherwise, both sorted by SQ_EAF.
            if (WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128")
                dataRow2 = dt.Select("ID_GROUP=2 AND ID_MENU IN('SABM0101','SABM0102','SABM0103','SABM0104','SABM0109')", "SQ_EAF ASC");
            else
                dataRow2 = dt.Select("ID_GROUP=2", "SQ_EAF ASC");

            // Same initial state as group 1: checked, not auto-checked, zero link count.
            foreach (DataRow dataRow in dataRow2)
            {
                DataRow dataRow5 = dataRow;
                dataRow5["S"] = "Y";
                dataRow5["CHK_AUTO"] = false;
                dataRow5["CHK_COUNT"] = 0;
                dataRow5["NM_MENU"] = Melralia.Framework.Windows.Shared.Common.CheckUtil.MakeInsertSpace(23, dataRow5["NM_MENU"].ToString());
                dt2.ImportRow(dataRow5);
            }
            // Only dt1 and dt2 get option columns; grids 3 and 4 have no option column at all.
            dt2.Columns.Add("NM_OPTION", typeof(string));
            dt2.Columns.Add("MN_OPTION", typeof(int));


            // Groups 3 and 4 are filled only outside the product codes 16, 64 and 128; for those
            // codes dt3 and dt4 stay empty and the two grids are never bound.
            if (!(WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128"))
            {
                //GROUP 3
                DataRow[] dataRow3 = dt.Select(" ID_GROUP = 3 ");
                // Group 3 is selected without a sort argument, unlike groups 1, 2 and 4, which
                // sort by SQ_EAF.
                foreach (DataRow dataRow in dataRow3)
                {
                    DataRow dataRow5 = dataRow;
                    dataRow5["S"] = "Y";
                    dataRow5["CHK_AUTO"] = false;
                    dataRow5["CHK_COUNT"] = 0;
                    dataRow5["NM_MENU"] = Melralia.Framework.Windows.Shared.Common.CheckUtil.MakeInsertSpace(32, dataRow5["NM_MENU"].ToString());
                    dt3.ImportRow(dataRow5);
                }

                //GROUP 4
                dataRow1 = dt.Select("ID_GROUP=4", "SQ_EAF ASC");
                // dataRow1 is reused to hold the group 4 rows.
                foreach (DataRow dataRow in dataRow1)
                {
                    DataRow dataRow5 = dataRow;
                    dataRow5["S"] = "Y";
                    dataRow5["CHK_AUTO"] = false;
                    dataRow5["CHK_COUNT"] = 0;
                    dataRow5["NM_MENU"] = Melralia.Framework.Windows.Shared.Common.CheckUtil.MakeInsertSpace(32, dataRow5["NM_MENU"].ToString());
                    dt4.ImportRow(dataRow5);
                }
            }




            // grid1 is bound before its option cells are filled, so the loop below writes
            // NM_OPTION and MN_OPTION through the grid rows.
            grid1.SetDataSource(dt1);

            // Rows whose TY_OPTION is DBNull, null or empty text keep empty option cells and are
            // also ignored by grid1_CellClick.
            foreach (C1.Win.C1FlexGrid.Row row1 in grid1.Rows)
            {
                if (row1["TY_OPTION"] == DBNull.Value)
                    continue;
                if (row1["TY_OPTION"] == null)
                    continue;
                if (row1["TY_OPTION"].ToString().Length == 0)
                    continue;

                // In grid1 the types Period, Peroid2, Both and TopInclude start with the
                // whole-range label, Custom with the selection label, all with value 1; any other
                // type shows '-' with -1. MN_OPTION is later handed to the option dialog as its
                // starting value.
                switch ((OptionType)Convert.ToInt32(row1["TY_OPTION"]))
                {
                    case OptionType.Period:
                        row1["NM_OPTION"] = "전체";
                        row1["MN_OPTION"] = 1;
                        break;
                    case OptionType.Peroid2:
                        row1["NM_OPTION"] = "전체";
                        row1["MN_OPTION"] = 1;
                        break;
                    case OptionType.Both:
                        row1["NM_OPTION"] = "전체";
                        row1["MN_OPTION"] = 1;
                        break;
                    case OptionType.Custom:
                        row1["NM_OPTION"] = "선택";
                        row1["MN_OPTION"] = 1;
                        break;
                    case OptionType.TopInclude:
                        row1["NM_OPTION"] = "전체";
                        row1["MN_OPTION"] = 1;
                        break;
                    default:
                        row1["NM_OPTION"] = "-";
                        row1["MN_OPTION"] = -1;
                        break;
                }
            }

            // grid2 is bound the same way, before its option cells are filled.
            grid2.SetDataSource(dt2);

            foreach (C1.Win.C1FlexGrid.Row row1 in grid2.Rows)
            {
                if (row1["TY_OPTION"] == DBNull.Value)
                    continue;
                if (row1["TY_OPTION"] == null)
                    continue;
                if (row1["TY_OPTION"].ToString().Length == 0)
                    continue;

                // grid2 treats only Custom and Property as configurable, both with the selection
                // label and 1; every other type, including the period types handled in grid1,
                // shows '-' and -1.
                switch ((OptionType)Convert.ToInt32(row1["TY_OPTION"]))
                {
                    case OptionType.Custom:
                        row1["NM_OPTION"] = "선택";
                        row1["MN_OPTION"] = 1;
                        break;
                    case OptionType.Property:
                        row1["NM_OPTION"] = "선택";
                        row1["MN_OPTION"] = 1;
                        break;
                    default:
                        row1["NM_OPTION"] = "-";
                        row1["MN_OPTION"] = -1;
                        break;
                }
            }

            // Grids 3 and 4 are bound only outside the product codes 16, 64 and 128; otherwise
            // their DataSource stays unset and InitialCheckData skips them.
            if (!(WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128"))
            {
                grid3.SetDataSource(dt3);
                grid4.SetDataSource(dt4);
            }

            // The date control gets the workspace context before InitializeControl; the closing
            // and transfer dates and seasons read later in OnPropertiesSetting and EndButton_Click
            // come from this control.
            dateControl.WorkspaceContext = WorkspaceContext;
            dateControl.InitializeControl();

            // The first call builds _selectedToolbar with all items selected.
            CreateToolBarLogic();

            // _selectedToolbar now exists, so this call only sets every S back to 'Y'.
            CreateToolBarLogic();

            // This assignment runs for every product code, after the grids have been filled.
            AllowBaseCodeTransfer = true;
            // The ChkMsg form item holds the date that EndButton_Click writes when the notice
            // dialog's bChk is set; a null Data1 leaves m_chkDate empty.
            DzFormItem dzFormItem = m_Config.GetFormItem("ChkMsg");
            if (dzFormItem.Data1 != null)
                m_chkDate = dzFormItem.Data1;

            // The first reference label names the manufacturing cost statement for most product
            // codes and the retained earnings statement for the codes 16, 64 and 128.
            if (!(WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128"))
            {
                dzLabel36.Text = "[1. 제조원가명세서(세목별)]";
            }
            else
                dzLabel36.Text = "[1. 이익잉여금 처분계산서]";
            
        }
        #endregion

        private void DeleteToolBarLogic()
        {
            // Marks every toolbar item as not selected; the rows stay in the table, so
            // CreateToolBarLogic can select them again without rebuilding it.
            foreach (DataRow dr in _selectedToolbar.Rows)
                dr["S"] = "N";
        }

        private void CreateToolBarLogic()
        {
            // Builds the toolbar item table on the first call only; later calls just reselect
            // every existing row. Each row has a KEY, a menu label, an assembly name and a group
            // label, and OnOperationLogic passes the KEY of each S = 'Y' row to the SAEX0004
            // operation.
            if (_selectedToolbar == null)
            {
                _selectedToolbar = new DataTable("ETCTOOLBAR");

                _selectedToolbar.Columns.Add("S", typeof(string));
                _selectedToolbar.Columns.Add("NM_MENU", typeof(string));
                _selectedToolbar.Columns.Add("NM_ASSEMBLY", typeof(string));
                _selectedToolbar.Columns.Add("NM_GROUP", typeof(string));

                // KEY is the only column that OnOperationLogic reads; the e-mail check in
                // EndButton_Click looks for the key ETC11.
                _selectedToolbar.Columns.Add("KEY", typeof(string));

                // Every item starts selected with S = 'Y'.
                DataRow dr = _selectedToolbar.NewRow();
                dr["S"] = "Y";
                dr["NM_MENU"] = "품명 등록 [매입매출전표]";
                dr["KEY"] = "ETC01";
                dr["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                dr["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(dr);

                dr = _selectedToolbar.NewRow();
                dr["S"] = "Y";
                dr["NM_MENU"] = "화면 구성 [매입매출전표]";
                dr["KEY"] = "ETC02";
                dr["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                dr["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(dr);

                dr = _selectedToolbar.NewRow();
                dr["S"] = "Y";
                dr["NM_MENU"] = "자동 분개 [매입매출전표/일반전표]";
                dr["KEY"] = "ETC03";
                dr["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                dr["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(dr);

                dr = _selectedToolbar.NewRow();
                dr["S"] = "Y";
                dr["NM_MENU"] = "분류 수정 [합계 잔액 시산표]";
                dr["KEY"] = "ETC04";
                dr["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                dr["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(dr);

                dr = _selectedToolbar.NewRow();
                dr["S"] = "Y";
                dr["NM_MENU"] = "분개 설정 [통장거래정리입력]";
                dr["KEY"] = "ETC05";
                dr["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                dr["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(dr);

                // The fiscal end date is parsed as an integer in yyyyMMdd form, so a plain numeric
                // comparison orders dates; ETC08 is added only when the end date falls before the
                // threshold in the comparison. Because the rows are fixed at the first build,
                // later calls never add or remove ETC08.
                int iCmp = Int32.Parse(CompInfo.회계기간종료년월일);

                if (iCmp < 20170101)
                {
                    dr = _selectedToolbar.NewRow();
                    dr["S"] = "Y";
                    dr["NM_MENU"] = "적요 합산 [적요별원장]";
                    dr["KEY"] = "ETC08";
                    dr["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                    dr["NM_GROUP"] = "기초 정보 관리 I";
                    _selectedToolbar.Rows.Add(dr);
                }

                dr = _selectedToolbar.NewRow();
                dr["S"] = "Y";
                dr["NM_MENU"] = "출력 등록 [결산부속명세서]";
                dr["KEY"] = "ETC09";
                dr["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                dr["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(dr);

                dr = _selectedToolbar.NewRow();
                dr["S"] = "Y";
                dr["NM_MENU"] = "명세서 등록 [결산부속명세서]";
                dr["KEY"] = "ETC10";
                dr["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                dr["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(dr);

                // ETC11 is the key EndButton_Click looks for before it checks the transfer season
                // for existing e-mail data.
                dr = _selectedToolbar.NewRow();
                dr["S"] = "Y";
                dr["NM_MENU"] = "이메일 등록 [전자세금계산서발행]";
                dr["KEY"] = "ETC11";
                dr["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                dr["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(dr);
            }
            else
            {
                // Later calls keep the existing rows and only set each S back to 'Y', undoing
                // DeleteToolBarLogic or a selection returned by the option dialog.
                foreach (DataRow dr in _selectedToolbar.Rows)
                    dr["S"] = "Y";
            }


        }

        #region OnInitGrid
        /// <summary>
        /// OnInitGrid
        /// </summary>
        protected override void OnInitGrid()
        {
            // Base grid setup runs first; the layout below then defines the columns of each grid.
            base.OnInitGrid();

            // Grid 설정에 관련된 부분을 정의합니다.
            string[] arrHeader;

            //GROUP 1
            arrHeader = new String[] { "S", "기초코드 등록", "옵션", "", "" };
            // SetStart, SetColHeadName, SetColStyle and SetEnd are the setup order used for every
            // grid here; the third SetStart argument is one more than the number of styled columns
            // in each grid (6 for five columns, 3 for two, 2 for one).
            grid1.SetStart(1, 1, 6, 1, false);
            grid1.SetColHeadName(arrHeader);

            // Column 1 is the S check column with values 'Y' and 'N'; GetCheckedDataRow("S"),
            // SetCellCheckAll(1, ...) and SetCellCheck(row, 1, ...) all address it.
            grid1.SetColStyle(1, true, "Y;N");
            // NM_MENU shows the menu name in column 2.
            grid1.SetColStyle(2, "NM_MENU", 150, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            // Column 3 holds NM_OPTION, the column whose clicks grid1_CellClick answers.
            grid1.SetColStyle(3, "NM_OPTION", 60, true, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);
            // MN_OPTION and TY_OPTION get width 0 but still carry the option value and type that
            // grid1_CellClick reads.
            grid1.SetColStyle(4, "MN_OPTION", 0, false, typeof(int), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);
            grid1.SetColStyle(5, "TY_OPTION", 0, false, typeof(int), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);

            // Name and option cells cannot be edited in place; the option changes only through the
            // dialog opened by grid1_CellClick.
            grid1.Cols["NM_MENU"].AllowEditing = false;
            grid1.Cols["NM_OPTION"].AllowEditing = false;
            grid1.Cols["NM_MENU"].AutoSize = true;
            grid1.AllowAddRow = false;
            grid1.SetEnd();

            // CellClick and BeforeRowChange are wired here; grid2 shares grid1_CellClick below but
            // has no row-change guard.
            grid1.CellClick += new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpCellClickEventHandler(grid1_CellClick);
            grid1.Enter += new EventHandler(grid_Enter);
            grid1.BeforeRowChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid1_BeforeRowChange);

            //GROUP 2
            arrHeader = new String[] { "S", "기초정보 관리", "옵션", "", "" };
            // grid2 uses the same five-column layout as grid1, with slightly different widths.
            grid2.SetStart(1, 1, 6, 1, false);
            grid2.SetColHeadName(arrHeader);

            grid2.SetColStyle(1, true, "Y;N");
            grid2.SetColStyle(2, "NM_MENU", 155, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            grid2.SetColStyle(3, "NM_OPTION", 55, true, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);
            grid2.SetColStyle(4, "MN_OPTION", 0, false, typeof(int), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);
            grid2.SetColStyle(5, "TY_OPTION", 0, false, typeof(int), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);

            grid2.Cols["NM_MENU"].AutoSize = true;
            grid2.Cols["NM_MENU"].AllowEditing = false;
            grid2.Cols["NM_OPTION"].AllowEditing = false;
            grid2.AllowAddRow = false;
            grid2.SetEnd();

            // grid2 reuses grid1_CellClick; the handler takes the row from its sender, so it works
            // for either grid.
            grid2.CellClick += new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpCellClickEventHandler(grid1_CellClick);
            grid2.Enter += new EventHandler(grid_Enter);

            // For the product codes 16, 64 and 128 grids 3 and 4 get one blank-headed name column
            // and no check column; otherwise a check column and a titled name column.
            if (WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128")
            {
                arrHeader = new String[] { "" };
            }
            else
            {
                arrHeader = new String[] { "S", "기초정보 관리 II" };
            }

            //GROUP 3
            if (WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128")
            {
                // Single-column layout: NM_MENU sits in column 1, so there is no S column to
                // check.
                grid3.SetStart(1, 1, 2, 1, false);
                grid3.SetColHeadName(arrHeader);
                grid3.SetColStyle(1, "NM_MENU", 210, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
                grid3.Cols["NM_MENU"].AutoSize = true;
            }
            else
            {
                // Two-column layout: the S check column in 1 and NM_MENU in 2.
                grid3.SetStart(1, 1, 3, 1, false);
                grid3.SetColHeadName(arrHeader);
                grid3.SetColStyle(1, true, "Y;N");
                grid3.SetColStyle(2, "NM_MENU", 210, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            }

            // These settings apply to both layouts of grid3.
            grid3.Cols["NM_MENU"].AutoSize = true;
            grid3.Cols["NM_MENU"].AllowEditing = false;
            grid3.AllowAddRow = false;
            grid3.SetEnd();

            grid3.Enter += new EventHandler(grid_Enter);

            // Same header choice for grid4 as for grid3.
            if (WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128")
            {
                arrHeader = new String[] { "" };
            }
            else
            {
                arrHeader = new String[] { "S", "자금/예산 관리" };
            }

            //GROUP 4
            if (WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128")
            {
                // Single-column layout for grid4, as for grid3.
                grid4.SetStart(1, 1, 2, 1, false);
                grid4.SetColHeadName(arrHeader);
                grid4.SetColStyle(1, "NM_MENU", 210, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
                grid4.Cols["NM_MENU"].AutoSize = true;
            }
            else
            {
                // Two-column layout for grid4 with the S check column first.
                grid4.SetStart(1, 1, 3, 1, false);
                grid4.SetColHeadName(arrHeader);
                grid4.SetColStyle(1, true, "Y;N");
                grid4.SetColStyle(2, "NM_MENU", 210, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            }

            // These settings apply to both layouts of grid4.
            grid4.Cols["NM_MENU"].AutoSize = true;
            grid4.AllowAddRow = false;
            grid4.Cols["NM_MENU"].AllowEditing = false;
            grid4.SetEnd();

            grid4.Enter += new EventHandler(grid_Enter);
        }
        #endregion

        private void grid1_BeforeRowChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
			// 기초코드 이월 해제 일경우 
            if (this.BaseCodeTransferButtonText.IndexOf("해제") > -1)
            {
                // While base-code carry-forward is active (the button text contains '해제'), the
                // cursor in grid1 may only move to rows 3, 5, 6 and 8, the rows
                // BaseCodeTransferButton_Click checks for most product codes; a move to any other
                // row is cancelled.
                if (e.NewRange.r1 != 3 && e.NewRange.r1 != 5 && e.NewRange.r1 != 6 && e.NewRange.r1 != 8)
                {
                    e.Cancel = true;
                }
            }
        }

        protected override void OnSetInitFocus()
        {
            base.OnSetInitFocus();
            // Initial focus goes to grid1, so grid_Enter switches grid1 to scroll mode and the
            // other grids to read mode.
            grid1.Select();
        }

        private void grid1_CellClick(object sender, Melralia.Framework.Windows.UI.Containers.FlexGrids.SpCellClickEventArgs e)
        {
            // Only clicks on column 3, the option column, open a dialog.
            if (e.Col != 3)
                return;
            // In base-code mode only rows 3, 5, 6 and 8 open the dialog, matching
            // grid1_BeforeRowChange; grid2, which shares this handler, is disabled in that mode.
            if (this.BaseCodeTransferButtonText.IndexOf("해제") > -1)
            {
                if (e.Row != 3 && e.Row != 5 && e.Row != 6 && e.Row != 8)
                    return;
            }


            // The row comes from the sender, so the handler serves grid1 and grid2 alike.
            C1.Win.C1FlexGrid.Row dr = ((Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid)sender).Rows[e.Row];

            // Rows without an option type are ignored, following the same skip rule as the loops
            // that fill the option cells.
            if (dr["TY_OPTION"] == DBNull.Value)
                return;
            if (dr["TY_OPTION"] == null)
                return;
            if (dr["TY_OPTION"].ToString().Length == 0)
                return;


            OptionType type = (OptionType)Convert.ToInt32(dr["TY_OPTION"]);
            // NotUse and None open no dialog.
            if (type == OptionType.NotUse || type == OptionType.None)
                return;

            // The dialog's data depends on the type: Custom edits the toolbar item table, Property
            // edits the account table, and other types receive null.
            DataTable dt = null;
            if (type == OptionType.Custom)
                dt = _selectedToolbar;
            else if (type == OptionType.Property)
                dt = _accountTable;
            else
                dt = null;

            // MN_OPTION is cast straight to int, so any row reaching here must hold an int; the
            // fill loops give each typed row either 1 or -1. Only an OK result changes anything;
            // every other result leaves the row as it was.
            switch (DialogController_NEW.Show(DialogType.OptionDialog_NEW, type, (int)dr["MN_OPTION"], dt))
            {
                case DialogResult.OK:
                    if (type == OptionType.Custom)
                    {
                        // For Custom the returned table replaces _selectedToolbar; if any item is
                        // still 'Y' the S cell at the clicked row index is checked in grid2,
                        // otherwise unchecked, so emptying the selection also unchecks that row.
                        _selectedToolbar = (DataTable)DialogController_NEW.Output["OPTION_SELECTED"];
                        DataRow[] drs = _selectedToolbar.Select("S='Y'");
                        if (drs.Length > 0)
                            grid2.SetCellCheck(e.Row, "S", C1.Win.C1FlexGrid.CheckEnum.Checked);
                        else
                            grid2.SetCellCheck(e.Row, "S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                    }
                    else if (type == OptionType.Property)
                    {
                        // For Property the returned table replaces _accountTable, which
                        // GetExceptedAccounts reads when the close runs.
                        _accountTable = (DataTable)DialogController_NEW.Output["OPTION_ACCOUNT"];
                    }
                    else
                    {
                        // Other types store the returned label and value in the row, then commit
                        // only that row with AcceptChanges(e.Row).
                        dr["NM_OPTION"] = (string)DialogController_NEW.Output["OPTION_STRING"];
                        dr["MN_OPTION"] = (int)DialogController_NEW.Output["OPTION_VALUE"];

                        ((Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid)sender).AcceptChanges(e.Row);
                    }

                    break;
            }
        }

        #region OnSysQuit : System Menu Quit Event
        /// <summary>
        /// System Menu Quit Event
        /// </summary>
        /// <param name="nID"></param>
        protected override void OnSysQuit(int nID)
        {
            base.OnSysQuit(nID);
        }
        #endregion

        #region OnLoad
        protected override void OnLoad(EventArgs e)
        {
            // In design mode nothing runs, not even base.OnLoad.
            if (DesignMode) return;

            // For the product codes 16, 64 and 128 the form shows a not-supported message and
            // closes before base.OnLoad, so no tool button handlers are wired and no check data is
            // loaded.
            if (WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128")
            {
                DzSpMessageBox.Show("응시용 프로그램에서는 지원하지 않습니다.");
                this.Close();
            }
            else
            {
                base.OnLoad(e);
                // Custom tool button clicks are routed to the base-code carry-forward toggle.
                OnClickCustomButtonItem += new ClickCustomButtonItem(BusinessFormFA_NEW_OnClickCustomButtonItem);
                // Each grid's CHK_AUTO and CHK_COUNT are loaded from the stored link property of
                // its menu; grids without a DataSource are skipped inside InitialCheckData.
                InitialCheckData(grid1, true);
                InitialCheckData(grid2, true);
                InitialCheckData(grid3, true);
                InitialCheckData(grid4, true);

                // dzLabel37 carries a {0} placeholder that is filled with one of two statement
                // titles, chosen by the fiscal start year; once formatted the placeholder is gone,
                // so this runs once per load.
                Int32 iYear = Int32.Parse(CompInfo.회계기간시작년월일.Substring(0, 4));
                if (iYear >= 2010)
                    dzLabel37.Text = string.Format(dzLabel37.Text, "재무상태표");
                else
                    dzLabel37.Text = string.Format(dzLabel37.Text, "대차대조표");

                // The select and close tool buttons share one handler.
                this.OnClickToolButtonItem += new ClickToolButtonItem(BusinessFormFA_NEW_OnClickToolButtonItem);
            }
        }
		#endregion
		
		#region - OnClickButtonItem
        /// <summary>
        /// OnCllickButtonItem
        /// </summary>
        /// <param name="sender"></param>
        void BusinessFormFA_NEW_OnClickToolButtonItem(DzSpButton sender)
        {
            // Only SelectButton and EndButton are handled; clicks on other tool buttons do nothing
            // here.
            if (sender == SelectButton)
                SelectButton_Click();
            else if (sender == EndButton)
                EndButton_Click();
        }
        #endregion

        #region - OnClickCustomButtonItem 
        /// <summary>
        /// OnClickCustomButtonItem
        /// </summary>
        /// <param name="category"></param>
        /// <param name="controlName"></param>
        private void BusinessFormFA_NEW_OnClickCustomButtonItem(CustomToolButtonCategory category, string controlName)
        {
            // Only the BASE_CODE_SEND button of the left custom group is handled, and the toggle
            // is called with null sender and arguments.
            switch (category)
            {
                case CustomToolButtonCategory.CustomLeft:

                    if (controlName == BASE_CODE_SEND)
                    {
                        BaseCodeTransferButton_Click(null, null);
                    }

                    break;
            }
        }
        
        private void BaseCodeTransferButton_Click(object sender, EventArgs e)
        {
            // Toggles base-code carry-forward mode, keyed only on the button text: text containing
            // '설정' enters the mode after the confirmation dialog returns OK, any other text leaves
            // it. Entering clears every check, checks a fixed set of grid1 rows, deselects all
            // toolbar items and disables the other grids and the select button; leaving checks
            // everything again.
            if (this.BaseCodeTransferButtonText.IndexOf("설정") > -1)
            {
                BaseCodeQuestionDialog dlg = new BaseCodeQuestionDialog();
                DialogResult result = dlg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Column 1 is the S check column in every grid, so this clears every selection
                    // before the fixed rows are checked.
                    grid1.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                    grid2.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                    grid3.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                    grid4.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Unchecked);

                    // Row 3 is checked for every product code; rows 5, 6 and 8 are added for most
                    // codes and row 4 instead of 8 for the codes 16, 64 and 128.
                    grid1.SetCellCheck(3, 1, C1.Win.C1FlexGrid.CheckEnum.Checked);

                    if (!(WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128"))
                    {
                        grid1.SetCellCheck(5, 1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                        grid1.SetCellCheck(6, 1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                    }

                    if (WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128")
                    {
                        grid1.SetCellCheck(4, 1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                    }
                    else
                    {
                        grid1.SetCellCheck(8, 1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                    }

                    // All toolbar items are marked 'N', so no toolbar keys go with the operations
                    // in this mode.
                    DeleteToolBarLogic();

                    // Only grid1 stays usable, so the user cannot select anything outside the
                    // fixed base-code rows.
                    grid2.Enabled = false;
                    grid3.Enabled = false;
                    grid4.Enabled = false;

                    // The new text is what switches the mode: grid1_BeforeRowChange,
                    // grid1_CellClick, grid_BeforeCellCheck and EndButton_Click all test it for
                    // '해제'.
                    this.BaseCodeTransferButtonText = "기초코드 이월 (해제)";

                    // Select-all stays disabled so that it cannot check rows outside the fixed
                    // set.
                    SelectButton.Enabled = false;
                    // Moves the cursor to row 3, one of the rows allowed in this mode.
                    grid1.Select(3, 0);
                }
            }
            else
            {
                // Leaving the mode restores the setting text and re-enables the other grids.
                this.BaseCodeTransferButtonText = "기초코드 이월 (설정)";

                grid2.Enabled = true;
                grid3.Enabled = true;
                grid4.Enabled = true;

                // Every row in all four grids is checked again, not the selection that existed
                // before the mode was entered.
                grid1.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                grid2.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                grid3.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                grid4.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                // Reselects every toolbar item that was marked 'N' on entering the mode.
                CreateToolBarLogic();

                SelectButton.Enabled = true;
            }
        }
        #endregion

        protected override void OnPropertiesSetting()
        {
            // Copies the closing date, the transfer date and both seasons from the date control
            // into Property after the base settings.
            base.OnPropertiesSetting();

            // A null CurrentDate stops here with an error message and nothing is copied;
            // EndButton_Click then finds a null Property date and returns.
            if (dateControl.CurrentDate == null)
            {
                DzSpMessageBox.Show("마감일자가 실제 존재하지 않는 월 또는 일 입니다. (예 : 2009년 2월 30일) 회계기간을 확인 후 재시도 하여 주시기 바랍니다. ", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Error);
            }
            else
            {
                // The closing date is copied before the transfer date is checked, so a null
                // TransferDate leaves Property with the new closing date but not the new transfer
                // date.
                this.Property.CurrentDateTime = dateControl.CurrentDate;
                if (dateControl.TransferDate == null)
                {
                    DzSpMessageBox.Show("이월일자가 실제 존재하지 않는 월 또는 일 입니다. (예 : 2009년 2월 30일) 회계기간을 확인 후 재시도 하여 주시기 바랍니다. ", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Error);
                }
                else
                {
                    this.Property.TransferDateTime = dateControl.TransferDate;

                    // The seasons are copied only when both dates exist.
                    this.Property.CurrentSeason = dateControl.CurrentSeason;
                    this.Property.TransferSeason = dateControl.TransferSeason;
                }
            }
        }

        protected override void OnPropertyDialog()
        {
            base.OnPropertyDialog();
        }

        protected override void OnOperationLogic()
        {
            // The rows checked in S of grid1 and grid2 are handed to OnAddOperationLogic, which
            // fills Operations with entries keyed by menu code, such as "SABC0104".
            OnAddOperationLogic(grid1.GetCheckedDataRow("S"));
            OnAddOperationLogic(grid2.GetCheckedDataRow("S"));

            // Grids 3 and 4 contribute only outside the product codes 16, 64 and 128, the same
            // rule that decides whether they are bound.
            if (!(WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128"))
            {
                OnAddOperationLogic(grid3.GetCheckedDataRow("S"));
                OnAddOperationLogic(grid4.GetCheckedDataRow("S"));
            }

            // When no operation was added, the method returns before any Global flag is written,
            // so the flag values from an earlier run stay in place.
            if (Operations == null)
                return;

            //통장거래정리입력 분개설정 이월 여부 확인을 위한 코드
            if (Operations.ContainsKey("SABK0104"))
                EAF.Framework.Global["SELECTED_SABK0104"] = true;
            else
                EAF.Framework.Global["SELECTED_SABK0104"] = false;

            //거래처DM 이월 여부 확인을 위한 코드
            if (Operations.ContainsKey("SAGM0001")) EAF.Framework.Global["SELECTED_SAGM0001"] = true;
            else EAF.Framework.Global["SELECTED_SAGM0001"] = false;

            //통장거래내역조회 및 전표발행(eBank) 이월 여부 확인을 위한 코드
            if (Operations.ContainsKey("SABA0105")) EAF.Framework.Global["SELECTED_SABA0105"] = true;
            else EAF.Framework.Global["SELECTED_SABA0105"] = false;

            //거래처등록 이월 여부 확인을 위한 코드
            if (Operations.ContainsKey("SABC0104")) EAF.Framework.Global["SELECTED_TRADE"]   = true;
            else EAF.Framework.Global["SELECTED_TRADE"]   = false;

            //거래처등록 -> 11.채권채무등록 이월 여부 확인을 위한 코드
            if (Operations.ContainsKey("SAGM0001")) EAF.Framework.Global["SELECTED_TRADEDM"] = true;
            else EAF.Framework.Global["SELECTED_TRADEDM"] = false;

            //계정과목등록 이월 여부 확인을 위한 코드
            if (Operations.ContainsKey("SABC0108")) EAF.Framework.Global["SELECTED_ACCTCD"] = true;
            else EAF.Framework.Global["SELECTED_ACCTCD"] = false;

            //고정자산등록 이월 여부 확인을 위한 코드
            if (Operations.ContainsKey("SAAS0101")) EAF.Framework.Global["SELECTED_FIXAST"] = true;
            else EAF.Framework.Global["SELECTED_FIXAST"] = false;

            //환경설정 이월 여부 확인을 위한 코드
            if (Operations.ContainsKey("SABC0101")) EAF.Framework.Global["SELECTED_ENVIRON"] = true;
            else EAF.Framework.Global["SELECTED_ENVIRON"] = false;

            //자금계획입력 이월 여부 확인을 위한 코드
            if (Operations.ContainsKey("SABM0109")) EAF.Framework.Global["SELECTED_SABM0109"] = true;
            else EAF.Framework.Global["SELECTED_SABM0109"] = false;

            #region 기능툴바에 설정되어 있는 메뉴 설정
            // The toolbar keys are attached only when SAEX0004 is an operation and at least one
            // toolbar item is 'Y'; with none selected, Parameters stays as OnAddOperationLogic
            // left it.
            if (Operations.ContainsKey("SAEX0004"))
            {
                DataRow[] dataRows = _selectedToolbar.Select(" S = 'Y' ");

                if (dataRows.Length > 0)
                {
                    // The keys are copied in table order; for example, with ETC01 and ETC11
                    // selected the array is {"ETC01", "ETC11"}.
                    string[] arr_key = new string[dataRows.Length];

                    for (int i = 0; i < dataRows.Length; i++)
                    {
                        arr_key[i] = dataRows[i]["KEY"].ToString();
                    }

                    Operations["SAEX0004"].Parameters = arr_key;
                }
            }
            #endregion
        }

        #region - 마감
        /// <summary>
        /// 
        /// </summary>
        private void EndButton_Click()
        {
            // Runs the close. When the button caption is not the close caption it offers to cancel
            // the close; otherwise it checks the year, shows the notice, builds Operations, then
            // either records a plain close or asks per-menu questions against the transfer season,
            // runs the migration dialog and uploads the statements. The dialog controller gets
            // this form's containers first, because every dialog shown below goes through it.
            DialogController_NEW.WorkspaceContextContainer = this.WorkspaceContextContainer;
            DialogController_NEW.BusinessItemContainer = this.BusinessItemContainer;

            // Any caption other than the close caption turns the button into the cancel action,
            // which calls OnEAF with 0 and the current season after a Yes answer.
            if (this.EndButton.Text != "마감(F4)")
            {
                if (DialogResult.Yes == DzSpMessageBox.Show("당기 기수의 [마감] 을 정말 취소 하시겠습니까 ?", "질의", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                {
                    OnEAF(0, dateControl.CurrentSeason);
                }
            }
            else
            {
                // A closing date whose first element falls before the threshold year is refused; a
                // null CurrentDate is not stopped here and is caught later by OnPropertiesSetting
                // on the operations path.
                if (this.dateControl.CurrentDate != null && this.dateControl.CurrentDate[0].Year < 2007)
                {
                    DzSpMessageBox.Show("2007년도에 기업회계기준이 개정 되어 , 2006년 이전 사업연도에서는 마감후 이월을 지원 하지 않으므로 , 2007년 부터 마감 후 이월 하시기 바랍니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
                    return;
                }

                // 응시용이 아닌 경우 안내 메시지 표시
                if (!(WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128"))
                {
                    // Today's date in yyyyMMdd is compared with m_chkDate, which was read at load
                    // time; the notice appears whenever they differ, and any result other than OK
                    // ends the close.
                    string icChekcDate = System.DateTime.Today.ToString("yyyyMMdd");
                    if (!m_chkDate.Equals(icChekcDate))
                    {
                        TmpMsgDialog TmpDg = new TmpMsgDialog();
                        TmpDg.ParentBusinessItem = this;
                        TmpDg.BusinessItemContainer = this;

                        DialogResult Diaresult = TmpDg.ShowDialog();

                        // When the dialog's bChk is set, today's date is written to the ChkMsg
                        // item and the configuration is saved.
                        if (TmpDg.bChk)
                        {
                            DzFormItem dzFormItem = m_Config.GetFormItem("ChkMsg");
                            dzFormItem.Data1 = icChekcDate;
                            m_Config.Write();
                        }

                        //DialogResult =  취소 시 폼 리턴
                        if (System.Windows.Forms.DialogResult.OK != Diaresult)
                            return;
                    }
                }

                // 이월 대상 설정
                if (Operations != null)
                    Operations = null;
                // Operations was cleared just before, so OnOperationLogic rebuilds it from the
                // current checks only.
                OnOperationLogic();

                // 응시용은 이월하지 않음
                if (WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128")
                    Operations = null;

                // No operations, which is always the case for the product codes 16, 64 and 128
                // since their Operations were cleared just above, means a plain close: those codes
                // get an information message, the others record the close time and get a
                // completion message, and both call OnEAF with 1 and the transfer season.
                if (Operations == null || Operations.Count == 0)
                {
                    if (WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128")
                        DzSpMessageBox.Show("본 기능은 실무버전에서 제공하는 기능으로,\r\n이월될 기수 및 연도에 필요한 기초 데이타를 이월/마감 해주는 메뉴입니다.\r\n교육용에서는 데이타 이월은 제공되지 않습니다.\r\n\r\n단, 재무회계 마감후이월 시 잠금 기능으로 재무회계 메뉴는 입력/변경되지 않습니다.\r\n잠금기능을 해제 하시려면 [마감취소] 하여 주십시오.", "안내", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
                    else
                    {
                        WriteEAFTime();

                        DzSpMessageBox.Show("마감후 이월이 안전하게 완료 되었습니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
                    }

                    OnEAF(1, this.dateControl.TransferSeason);
                }
                else
                {
                    // The backup choice is stored in Global before the questions and read back
                    // once the COMPLETED_CI questions are done.
                    EAF.Framework.Global["ALLOW_TRANSFER_BACKUP"] = this.dateControl.CheckTransferBackup.Checked;
                    // OnPropertiesSetting shows its own error message for a bad date; the null
                    // checks below then stop the close without a second message.
                    OnPropertiesSetting();

                    if (this.Property.CurrentDateTime == null || this.Property.TransferDateTime == null)
                        return;

                    //차량코드중복 체크
                    if (Operations.ContainsKey("SABC0109"))
                    {
                        // When car codes are being carried forward, any duplicated car code stops
                        // the close and opens the dialog listing where it is used.
                        if (CheckDupliacteCarCode())
                            return;
                    }

                    if (DialogResult.No == DzSpMessageBox.Show("선택하신 항목의 데이터를 마감후 이월 하시겠습니까 ?", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                        return;

                    #region Create Logic
                    // OnCreateDatabase decides what follows: COMPLETED skips the questions,
                    // COMPLETED_CI asks the per-menu questions, and ERROR ends the close with a
                    // message. Any other return value falls through to the migration step like
                    // COMPLETED.
                    switch (OnCreateDatabase())
                    {
                        case (int)ERROR_CODE.COMPLETED: break;
                        case (int)ERROR_CODE.COMPLETED_CI:

                            #region ADJUST LOGIC
                            // Each question below reads a flag set by OnOperationLogic; answering
                            // No removes only that menu from Operations and the close continues.
                            // The account question is asked whenever the account setup was
                            // selected, without counting existing data.
                            if (EAF.Framework.Global.ContainsKey("SELECTED_ACCTCD"))
                            {
                                if ((bool)EAF.Framework.Global["SELECTED_ACCTCD"])
                                {
                                    if (DialogResult.No == DzSpMessageBox.Show("계정과목 및 적요등록 데이터가 존재합니다. 그래도 이월 하시겠습니까?\r\n\r\n(이월 기수에 입력된 계정과목 및 적요등록 데이터는 삭제됩니다.)", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                    {
                                        if (Operations.ContainsKey("SABC0108"))
                                            Operations.Remove("SABC0108");
                                    }
                                }
                            }

                            //고정자산등록 이월 여부 확인을 위한 코드
                            if (EAF.Framework.Global.ContainsKey("SELECTED_FIXAST"))
                            {
                                if ((bool)EAF.Framework.Global["SELECTED_FIXAST"])
                                {
                                    IDataResult Idr;
                                    // The count runs against a cloned workspace context switched
                                    // to the season database of the transfer season, so the
                                    // current context stays pointed at the current season.
                                    Melralia.Interface.Business.IWorkspaceContext wc = WorkspaceContext.Clone();
                                    wc.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Season;
                                    wc.Connection.기수 = dateControl.TransferSeason.ToString();

                                    Int32 iCount = 0;
                                    Idr = BusinessProcessLayer.Execute("SELECT_FTA_FIXAST", wc);
                                    // The count is the first column of the first row; an empty
                                    // result leaves it at 0, which skips the question.
                                    if (Idr.ResultDataSet.Tables.Count > 0)
                                    {
                                        if (Idr.ResultDataSet.Tables[0].Rows.Count > 0)
                                        {
                                            iCount = Convert.ToInt32(Idr.ResultDataSet.Tables[0].Rows[0][0].ToString());
                                        }
                                    }

                                    if (iCount > 0)
                                    {
                                        if (DialogResult.No == DzSpMessageBox.Show("고정자산 데이터가 존재합니다. 그래도 이월 하시겠습니까?\r\n\r\n(이월 기수에 입력된 고정자산 데이터는 삭제됩니다.)", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                        {
                                            if (Operations.ContainsKey("SAAS0101"))
                                                Operations.Remove("SAAS0101");
                                        }
                                    }
                                }
                            }

                            if (EAF.Framework.Global.ContainsKey("SELECTED_ENVIRON"))
                            {
                                // The environment question is asked whenever that menu was
                                // selected; its text advises carrying the account setup along with
                                // it.
                                if ((bool)EAF.Framework.Global["SELECTED_ENVIRON"])
                                {
                                    if (DialogResult.No == DzSpMessageBox.Show("환경설정 데이터가 존재합니다. 이월 하시겠습니까?\r\n\r\n(이월 기수에 입력된 환경설정 데이터는 삭제됩니다.)\r\n\r\n[환경설정] 이월시 [계정과목 및 적요등록] 을 같이 선택하여 이월하는 것이 안전합니다.", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                    {
                                        if (Operations.ContainsKey("SABC0101"))
                                            Operations.Remove("SABC0101");
                                    }
                                }
                            }

                            if (EAF.Framework.Global.ContainsKey("SELECTED_TRADE"))
                            {
                                // When the trade register was selected, a property dialog loaded
                                // directly from another assembly edits a copy of Property; OK
                                // stores the edited Property back and writes it with any write
                                // exception discarded, while any other result ends the whole
                                // close.
                                if ((bool)EAF.Framework.Global["SELECTED_TRADE"])
                                {
                                    Melralia.Interface.Business.View.IBusinessForm ibf = Melralia.Fuzzy.Framework.FuzzyFramework.Loader.BusinessFormLoader.LoadDirectly(this, "EAF.Library.SuperPlus.PropertyDialog", this.WorkspaceContext, "EAF.Library.SuperPlus.dll");
                                    ((IPropertyDialog)ibf).Property = this.Property;

                                    if (((Melralia.Interface.Windows.IForm)ibf).SystemForm.ShowDialog() == DialogResult.OK)
                                    {
                                        this.Property = ((IPropertyDialog)ibf).Property;

                                        try
                                        {
                                            WriteProperty();
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                            }

                            //거래처등록 -> 11.채권채무등록 이월 여부 확인을 위한 코드
                            if (EAF.Framework.Global.ContainsKey("SELECTED_TRADEDM"))
                            {
                                // SELECTED_TRADEDM is set from the same SAGM0001 check as
                                // SELECTED_SAGM0001, so this question decides about the SAGM0001
                                // operation.
                                if ((bool)EAF.Framework.Global["SELECTED_TRADEDM"])
                                {
                                    if (DialogResult.No == DzSpMessageBox.Show("거래처DM인쇄 데이타가 존재합니다. 그래도 이월하시겠습니까?\r\n\r\n(이월 기수에 입력된 거래처DM 인쇄 데이타는 삭제됩니다.)", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                    {
                                        if (Operations.ContainsKey("SAGM0001"))
                                            Operations.Remove("SAGM0001");
                                    }
                                }
                            }

                            if (EAF.Framework.Global.ContainsKey("SELECTED_SABK0104"))
                            {
                                // Asked whenever the bank-transaction journal setup was selected;
                                // No removes SABK0104.
                                if ((bool)EAF.Framework.Global["SELECTED_SABK0104"])
                                {
                                    if (DialogResult.No == DzSpMessageBox.Show("통장거래정리입력 분개설정 데이타가 존재합니다. 그래도 이월하시겠습니까?\r\n\r\n(이월 기수에 입력된 통장거래정리입력 분개설정 데이터는 삭제됩니다.)", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                    {
                                        if (Operations.ContainsKey("SABK0104"))
                                            Operations.Remove("SABK0104");
                                    }
                                }
                            }

                            if (EAF.Framework.Global.ContainsKey("SELECTED_SABA0105"))
                            {
                                // Asked whenever the bank account registration menu was selected;
                                // No removes SABA0105.
                                if ((bool)EAF.Framework.Global["SELECTED_SABA0105"])
                                {
                                    if (DialogResult.No == DzSpMessageBox.Show("통장거래내역조회 및 전표발행(eBank) 계좌등록" +
                                        " 데이터가 존재합니다. 이월 하시겠습니까?" + "\r\n\r\n(이월 기수에 입력된 통장거래내역" +
                                        "조회 및 전표발행(eBank) 계좌등록 데이터는 삭제됩니다.)",
                                        "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                    {
                                        if (Operations.ContainsKey("SABA0105"))
                                            Operations.Remove("SABA0105");
                                    }
                                }
                            }

                            #region 자금계획입력 이월 여부 확인을 위한 코드
                            if (EAF.Framework.Global.ContainsKey("SELECTED_SABM0109"))
                            {
                                if ((bool)EAF.Framework.Global["SELECTED_SABM0109"])
                                {
                                    // The fund plan tables in the transfer season are counted with
                                    // one scalar query through the season provider for this
                                    // company; any result other than "0" triggers the question.
                                    string strSql = "SELECT (SELECT COUNT(SQ_UNPAYRCV) FROM FTA_UNPAYRVF) +(SELECT COUNT(SQ_UNPAYRCV) FROM FTA_UNPAYRVS);";

                                    if (Melralia.BizOn.SmartA.ExpansionPack.Data.SDBProvider.GetSeason(WorkspaceContext.Connection.회사, dateControl.TransferSeason).Scalar(strSql).ToString() != "0")
                                    {
                                        if (DialogResult.No == DzSpMessageBox.Show("자금계획입력에 입력된 내용이 있습니다. 이월하시겠습니까?\r\n\r\n(이월기수에 전표에입력된 자금데이터가 있는경우 반드시 확인하시기바랍니다.)", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                        {
                                            if (Operations.ContainsKey("SABM0109"))
                                                Operations.Remove("SABM0109");
                                        }
                                    }

                                }
                            }
                            #endregion

                            // The e-mail question applies only when ETC11 is among the SAEX0004
                            // parameters and the transfer season already holds e-mail rows.
                            if (Operations.ContainsKey("SAEX0004"))
                            {
                                if (Operations["SAEX0004"] != null)
                                {
                                    if (Operations["SAEX0004"].Parameters != null)
                                    {
                                        string[] arr_key = (string[])Operations["SAEX0004"].Parameters;

                                        bool b_Flag = false;

                                        // The whole key array is scanned; b_Flag ends up true when
                                        // ETC11 appears anywhere in it.
                                        foreach (string key in arr_key)
                                            if (key == "ETC11")
                                                b_Flag = true;

                                        if (b_Flag)
                                        {
                                            IDataResult Idr;
                                            // Counts the e-mail rows of the transfer season
                                            // through a cloned context, as for the fixed-asset
                                            // check.
                                            Melralia.Interface.Business.IWorkspaceContext wc = WorkspaceContext.Clone();
                                            wc.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Season;
                                            wc.Connection.기수 = dateControl.TransferSeason.ToString();

                                            Int32 iCount = 0;
                                            Idr = BusinessProcessLayer.Execute("SELECT_FTA_TRADEMAIL", wc);
                                            if (Idr.ResultDataSet.Tables.Count > 0)
                                            {
                                                if (Idr.ResultDataSet.Tables[0].Rows.Count > 0)
                                                {
                                                    iCount = Convert.ToInt32(Idr.ResultDataSet.Tables[0].Rows[0][0].ToString());
                                                }
                                            }

                                            if (iCount > 0)
                                            {
                                                if (DialogResult.No == DzSpMessageBox.Show("[전자세금계산서 발행 및 내역관리] 의 이메일등록 데이터가 존재합니다. 그래도 이월 하시겠습니까?" +
                                                    "\r\n\r\n(이월 기수에 입력된 [전자세금계산서 발행 및 내역관리] 의 이메일등록 데이터는 삭제됩니다.)",
                                                    "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                                {
                                                    // Declining drops ETC11: when it is the only key the
                                                    // whole SAEX0004 operation is removed, otherwise a
                                                    // copy without it replaces the parameters, e.g.
                                                    // {"ETC01", "ETC11"} becomes {"ETC01"}. The new
                                                    // array is sized one shorter, which fits because
                                                    // each toolbar KEY occurs once in the table.
                                                    if (arr_key.Length == 1)
                                                        Operations.Remove("SAEX0004");
                                                    else
                                                    {
                                                        string[] arrNew = new string[arr_key.Length-1];
                                                        Int32 icNew = 0;
                                                        foreach (string key in arr_key)
                                                            if (key != "ETC11")
                                                            {
                                                                arrNew[icNew] = key; icNew++;
                                                            }
                                                        
                                                        Operations["SAEX0004"].Parameters = arrNew;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // The project question changes how the carry-forward runs instead of
                            // removing the menu: Yes keeps the default, No sets the
                            // ExtendedProperties flag that deletes transfer-season rows with the
                            // same code before carrying forward.
                            if (Operations.ContainsKey("SABC0106"))
                            {
                                IDataResult Idr;
                                Melralia.Interface.Business.IWorkspaceContext wc = WorkspaceContext.Clone();
                                wc.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Season;
                                wc.Connection.기수 = dateControl.TransferSeason.ToString();

                                Int32 iCount = 0;
                                // Counts the project rows already in the transfer season through a
                                // cloned context switched to that season.
                                Idr = BusinessProcessLayer.Execute("SELECT_FTB_PJT", wc);
                                if (Idr.ResultDataSet.Tables.Count > 0)
                                {
                                    if (Idr.ResultDataSet.Tables[0].Rows.Count > 0)
                                    {
                                        iCount = Convert.ToInt32(Idr.ResultDataSet.Tables[0].Rows[0][0].ToString());
                                    }
                                }

                                if (iCount > 0)
                                {
                                    string strMsg = "\r\n이월하려는 기수에 프로젝트등록 데이터가 존재합니다.\r\n추가된 프로젝트만 이월하시겠습니까?\r\n(아니오 선택시 기존데이터는 삭제함.)\r\n";
                                    if (DialogResult.No == DzSpMessageBox.Show(strMsg, "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                    {
                                        Property.ExtendedProperties.프로젝트등록이월기수동일코드삭제하여이월 = true;
                                    }
                                }
                            }

                            // 응시용은 백업을 지원하지 않아야함
                            if (!(WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128"))
                            {
                                // BACKUP & SAVE
                                if ((bool)EAF.Framework.Global["ALLOW_TRANSFER_BACKUP"])
                                    OnBackup(BackupType.FTAOnly);
                            }

                            #endregion
                            // By this point the requested backup of the financial accounting data
                            // has run after all questions, only for product codes other than 16,
                            // 64 and 128 and only when ALLOW_TRANSFER_BACKUP is true.
                            break;
                        case (int)ERROR_CODE.ERROR:
                            // A failure while creating the target database ends the close before
                            // the migration dialog.
                            DzSpMessageBox.Show("대상 데이터베이스 생성 중 오류가 발생되었습니다.", "오류", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Error);
                            return;

                    }
                    #endregion

                    #region Budget & Migration Logic
                    // The codes of _accountTable go to the migration as excepted accounts; an
                    // empty or null table gives null.
                    this.Property.ExceptedAccounts = GetExceptedAccounts();
                    // The migration dialog runs the remaining Operations; any result other than OK
                    // skips the statement uploads, the mode reset and OnEAF.
                    if (DialogController_NEW.Show(DialogType.MigrationProcessDialog_NEW, Property, Operations, this) == DialogResult.OK)
                    {
                        // Errors come back in ERROR_LIST; the error dialog then sets IS_RESTORE,
                        // and when it is true the close is reported as cancelled and stops.
                        // Without a restore the statements are not uploaded, but the mode reset
                        // and OnEAF still run.
                        System.Collections.ObjectModel.Collection<ErrorEventArgs> errorList = (System.Collections.ObjectModel.Collection<ErrorEventArgs>)DialogController_NEW.Output["ERROR_LIST"];
                        if (errorList.Count > 0)
                        {
                            DialogController_NEW.Show(DialogType.ErrorListDialog_NEW, errorList, Property);

                            if ((bool)DialogController_NEW.Output["IS_RESTORE"])
                            {
                                DzSpMessageBox.Show("마감후 이월이 취소 되었습니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
                                return;
                            }

                        }
                        else
                        {
                            bool bFlag = true;

                            // 대차대조표
                            if (Operations.ContainsKey("SABM0101"))
                            {
                                if (bFlag)
                                {
                                    // For the balance sheet menu, the table returned by
                                    // GetThreeYearOfBalanceSheet is uploaded with type "BS"; a
                                    // null table uploads nothing.
                                    Proxy.BalanceSheet.RealTime balaceSheet = new Proxy.BalanceSheet.RealTime();
                                    System.Data.DataTable dtBalance = balaceSheet.GetThreeYearOfBalanceSheet(WorkspaceContext);
                                    if (dtBalance != null)
                                    {
                                        IDataResult drProcess = base.ExcuteLogic("BP.Upload_FTAM_FSDATACLO.BusinessProcedure",
                                                                                "BP.Upload_FTAM_FSDATACLO.dll",
                                                                                new object[] {
                                                                                    dtBalance,
                                                                                    "BS"
                                                                                });
                                    }
                                }
                            }

                            // 손익계산서
                            if (Operations.ContainsKey("SABM0102"))
                            {
                                if (bFlag)
                                {
                                    // The income statement query takes the company code, the start
                                    // and end months (the first six characters of each date), a
                                    // corporate/individual value ('0' in 법인개인구분 gives "1",
                                    // anything else "2"), form 1, the discontinued-operations
                                    // setting, 0 and the full dates; the result is uploaded with
                                    // type "IS".
                                    short stopBusinessSetting = ((Melralia.Interface.Business.Object.I환경설정_회계)EnvInfo).손익계산서중단사업설정;

                                    object[] objSearchCommand = new object[] {
                                        base.CompInfo.회사코드,                                   //회사
                                        base.CompInfo.회계기간시작년월일.Substring(0, 6),        //시작년월
                                        base.CompInfo.회계기간종료년월일.Substring(0, 6),        //종료년월
                                        base.CompInfo.법인개인구분 == "0" ? "1" : "2",          //1:법인 2:개인
                                        1,                                                      //서식선택
                                        stopBusinessSetting.ToString(),                         //중단사업설정
                                        0,
                                        base.CompInfo.회계기간시작년월일,
                                        base.CompInfo.회계기간종료년월일
                                    };

                                    Proxy.StatementProfitLoss.RealTime profitLoss = new Proxy.StatementProfitLoss.RealTime();
                                    System.Data.DataTable dtProfitLoss = profitLoss.GetStatementProfitLoss(WorkspaceContext, objSearchCommand);
                                    if (dtProfitLoss != null)
                                    {
                                        IDataResult drProcess = base.ExcuteLogic("BP.Upload_FTAM_FSDATACLO.BusinessProcedure",
                                                                                "BP.Upload_FTAM_FSDATACLO.dll",
                                                                                new object[] {
                                                                                    dtProfitLoss,
                                                                                    "IS"
                                                                                });
                                    }
                                }
                            }

                            // 제조원가명세서
                            if (Operations.ContainsKey("SABM0103"))
                            {
                                if (bFlag)
                                {
                                    // The cost statement is read and uploaded three times with i =
                                    // 1, 2 and 3, under the types "C1", "C2" and "C3"; the inline
                                    // comment gives what each i selects.
                                    for (Int32 i = 1; i < 4; i++)
                                    {
                                        object[] objSearchCommand = new object[] {
                                            i,                                  //구분1 : (월)1, (누계)2, (12월)3
                                            base.CompInfo.회계기간시작년월일,   //시작년월
                                            base.CompInfo.회계기간종료년월일,   //종료년월
                                            0,                                  //팝업제어
                                            1,                                  //제조원가표시구분
                                            1,                                  //구분3
                                            0,                                  //월별보기=0, 분기별보기=1
                                            0                                   //당기/전기/전전기
                                        };

                                        Proxy.FactoryCostReport.RealTime f_cost = new Proxy.FactoryCostReport.RealTime();
                                        System.Data.DataTable dtCost = f_cost.GetFactoryCostReport(WorkspaceContext, objSearchCommand, i);

                                        if (dtCost != null)
                                        {
                                            IDataResult drProcess = base.ExcuteLogic("BP.Upload_FTAM_FSDATACLO.BusinessProcedure",
                                                                                    "BP.Upload_FTAM_FSDATACLO.dll",
                                                                                    new object[] {
                                                                                        dtCost,
                                                                                        string.Format("C{0}", i)
                                                                                    });
                                        }
                                    }
                                }
                            }

                            // 이익잉여금처분계산서
                            if (Operations.ContainsKey("SABM0104"))
                            {
                                if (bFlag)
                                {
                                    // The retained earnings statement is uploaded with type "AS";
                                    // a null table uploads nothing.
                                    Proxy.StatementOfRetainedEarnings.RealTime reTear = new Proxy.StatementOfRetainedEarnings.RealTime();
                                    System.Data.DataTable dtOut = reTear.GetStatementOfRetainedEarnings(WorkspaceContext);
                                    if (dtOut != null)
                                    {
                                        IDataResult drProcess = base.ExcuteLogic("BP.Upload_FTAM_FSDATACLO.BusinessProcedure",
                                                                                "BP.Upload_FTAM_FSDATACLO.dll",
                                                                                new object[] {
                                                                                    dtOut,
                                                                                    "AS"
                                                                                });
                                    }
                                }
                            }

                            OnCreateDatabaseProcessScripts();

                            bool bChk = false;

                            // bChk adds a note to the completion message when the fiscal start
                            // date is on or after the threshold in the comparison and either
                            // 법인개인구분 is not '0', or it is '0' and 중소기업여부 is '0'.
                            if (Int32.Parse(CompInfo.회계기간시작년월일) >= 20130101)
                            {
                                if (CompInfo.법인개인구분 == "0")
                                {
                                    if (CompInfo.중소기업여부 == "0")
                                        bChk = true;
                                }
                                else
                                    bChk = true;
                            }

                            // The close time is recorded before the completion message, as on the
                            // plain-close path.
                            WriteEAFTime();
                            String strMsg = String.Format("마감후 이월이 안전하게 완료 되었습니다.{0}",
                                                        bChk ? "\r\n\r\n※ 중소기업회계기준 시행에 따라 대차대조표가 기본 재무제표로 이월됩니다.\r\n환경설정 내용을 확인바랍니다." : string.Empty);
                            DzSpMessageBox.Show(strMsg, "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
                        }
                        // After an OK migration, base-code mode is left: the other grids, the
                        // toolbar selection and the select button are restored, but unlike the
                        // manual toggle the grid rows are not rechecked.
                        if (this.BaseCodeTransferButtonText.IndexOf("해제") > -1)
                        {
                            this.BaseCodeTransferButtonText = "기초코드 이월 (설정)";

                            grid2.Enabled = true;
                            grid3.Enabled = true;
                            grid4.Enabled = true;

                            CreateToolBarLogic();

                            SelectButton.Enabled = true;
                        }
                        // OnEAF with 1 and the transfer season runs after every OK migration
                        // unless a restore was chosen, even when errors were listed.
                        OnEAF(1, this.dateControl.TransferSeason);
                    }
                    #endregion
                }
            }
        }

        private string GetExecuteLogicString()
        {
            // A null Operations returns a fixed text saying only the close is marked.
            if (Operations == null)
                return "로직 선택없이 마감만 표시";

            StringBuilder sb = new StringBuilder();

            // Each operation is written as LogicName(LogicID), comma-separated; two operations
            // named A and B with IDs 1 and 2 give "A(1),B(2)", and an empty dictionary gives an
            // empty string.
            foreach (KeyValuePair<string, IOperationLogic> kv in Operations)
            {
                if (sb.Length > 0)
                    sb.Append(",");

                sb.Append(kv.Value.LogicName + "(" + kv.Value.LogicID + ")");
            }

            return sb.ToString();
        }

        private string[] GetExceptedAccounts()
        {
            // A null or empty account table returns null instead of an empty array, so the
            // migration receives no excepted accounts.
            if (_accountTable == null || _accountTable.Rows.Count == 0)
                return null;

            string[] exceptedAccounts = new string[_accountTable.Rows.Count];
            // Codes keep table order; with the fallback table the result is {"10100", "13500",
            // "25500"}.
            for (int i = 0; i < _accountTable.Rows.Count; i++)
                exceptedAccounts[i] = _accountTable.Rows[i]["CD_ACCTIT"].ToString();

            return exceptedAccounts;
        }
        #endregion

        #region - 전체선택
        /// <summary>
        /// SelectButton_Click
        /// </summary>
        private void SelectButton_Click()
        {
            // Toggles select-all and clear-all by the button caption. Selecting checks S in each
            // grid that is used, reselects all toolbar items and reloads CHK_AUTO and CHK_COUNT
            // from the stored properties; clearing unchecks them, marks the toolbar items 'N' and
            // zeroes every link state. Grids 3 and 4 are left alone for the product codes 16, 64
            // and 128.
            if (this.SelectButton.Text == "전체 선택(F7)")
            {
                grid1.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Checked);
                grid2.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Checked);

                CreateToolBarLogic();

                if (!(WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128"))
                {
                    grid3.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Checked);
                    grid4.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Checked);
                }

                // Link state is reloaded after the checks are set, so the stored auto-marks and
                // counts apply to the newly checked rows.
                InitialCheckData(grid1, true);
                InitialCheckData(grid2, true);

                if (!(WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128"))
                {
                    InitialCheckData(grid3, true);
                    InitialCheckData(grid4, true);
                }

                // The caption flips, so the next press runs the other branch.
                this.SelectButton.Text = "선택 취소(F7)";
            }
            else
            {
                grid1.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                grid2.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);

                DeleteToolBarLogic();

                if (!(WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128"))
                {
                    grid3.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                    grid4.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                }

                // With flag false every row returns to no auto-mark and a zero count, matching the
                // cleared checks.
                InitialCheckData(grid1, false);
                InitialCheckData(grid2, false);

                if (!(WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128"))
                {
                    InitialCheckData(grid3, false);
                    InitialCheckData(grid4, false);
                }

                this.SelectButton.Text = "전체 선택(F7)";
            }
        }

        private void InitialCheckData(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid sender, bool flag)
        {
            // Resets or loads the link state of each row in the grid's bound table: with flag
            // false every row gets CHK_AUTO false and CHK_COUNT 0, with flag true each row takes
            // Auto and Count from GetProperty("SA", ID_MENU), or the same zeros when no property
            // exists. A grid with no DataSource is skipped.
            DataTable dt = (DataTable)sender.DataSource;

            if (dt != null)
            {
                // b_flag becomes true for any row, so AcceptChanges is skipped only for an empty
                // table.
                bool b_flag = false;

                foreach (DataRow dataRow in dt.Rows)
                {
                    if (!flag)
                    {
                        dataRow["CHK_AUTO"] = false;
                        dataRow["CHK_COUNT"] = 0;
                        b_flag = true;
                    }
                    else
                    {
                        string s_id = dataRow["ID_MENU"].ToString().Trim();

                        Melralia.Fuzzy.Windows.UI.Configure.EAF.Link.SpProperty property = GetProperty("SA", s_id);

                        if (property == null)
                        {
                            dataRow["CHK_AUTO"] = false;
                            dataRow["CHK_COUNT"] = 0;
                            b_flag = true;
                        }
                        else
                        {
                            dataRow["CHK_AUTO"] = property.Auto;
                            dataRow["CHK_COUNT"] = property.Count;
                            b_flag = true;
                        }
                    }
                }

                if (b_flag)
                    sender.AcceptChanges();
            }
        }

        private void grid_Enter(object sender, EventArgs e)
        {
            // The focused grid is set to VScroll mode through SetEnd and the other three to Read
            // layout; the cases match the control Name set in the designer, so a renamed grid
            // would fall through the switch.
            switch (((Control)sender).Name)
            {
                case "grid1":
                    grid1.SetEnd(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.VScroll);
                    grid2.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.Read);
                    grid3.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.Read);
                    grid4.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.Read);
                    break;
                case "grid2":
                    grid2.SetEnd(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.VScroll);
                    grid3.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.Read);
                    grid4.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.Read);
                    grid1.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.Read);
                    break;
                case "grid3":
                    grid3.SetEnd(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.VScroll);
                    grid4.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.Read);
                    grid1.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.Read);
                    grid2.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.Read);
                    break;
                case "grid4":
                    grid4.SetEnd(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.VScroll);
                    grid1.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.Read);
                    grid2.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.Read);
                    grid3.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.Read);
                    break;
            }
        }

        private void grid_Leave(object sender, EventArgs e)
        {
        }

        private void FindLinkMenu(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid sender, Melralia.Fuzzy.Windows.UI.Configure.EAF.Link.SpLink link, bool flag)
        {
            // Applies one link to a grid: it finds the rows whose ID_MENU, with a leading 'S'
            // turned into 'F', equals link.Id, and checks or unchecks them while CHK_COUNT counts
            // how many linked selections hold each row. A row whose check state changes passes the
            // change on to its own links through LinkLoop.
            DataTable dt = (DataTable)sender.DataSource;

            if (dt != null)
            {
                string menu_id = null;

                for (int index = 0; index < dt.Rows.Count; index++)
                {
                    DataRow dataRow = dt.Rows[index];

                    // Example: ID_MENU "SABC0104" is compared as "FABC0104", so link ids are
                    // written with the F prefix.
                    menu_id = dataRow["ID_MENU"].ToString().Trim();

                    if (!string.IsNullOrEmpty(menu_id) && menu_id.Length > 0)
                    {
                        if (menu_id.Substring(0, 1) == "S")
                            menu_id = "F" + menu_id.Substring(1);
                    }

                    if (menu_id == link.Id)
                    {
                        if (flag)
                        {
                            // f is true when the row was unchecked, so only a row that changes
                            // state starts a further link walk; an already checked row just gains
                            // a count.
                            bool f = (sender.GetCellCheck(index + 1, "S") == C1.Win.C1FlexGrid.CheckEnum.Unchecked ? true : false);

                            // The BeforeCellCheck handler is detached around the programmatic
                            // check so grid_BeforeCellCheck does not run its own link walk for
                            // this change; it is attached again right after.
                            sender.BeforeCellCheck -= new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpBeforeCellCheckEventHandler(grid_BeforeCellCheck);
                            sender.SetCellCheck(index + 1, "S", C1.Win.C1FlexGrid.CheckEnum.Checked);
                            sender.BeforeCellCheck += new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpBeforeCellCheckEventHandler(grid_BeforeCellCheck);

                            dataRow["CHK_AUTO"] = true;
                            // Example: a row held by two checked menus reaches CHK_COUNT 2 and
                            // CHK_AUTO true.
                            dataRow["CHK_COUNT"] = uint.Parse(dataRow["CHK_COUNT"].ToString()) + 1;

                            if (f)
                                LinkLoop(link.Id, true);
                        }
                        else
                        {
                            bool f = (sender.GetCellCheck(index + 1, "S") == C1.Win.C1FlexGrid.CheckEnum.Checked ? true : false);
                            uint c = uint.Parse(dataRow["CHK_COUNT"].ToString());

                            // Example: count 2 drops to 1 and the row stays checked; count 1
                            // unchecks the row, resets its state and, if it was checked, walks its
                            // links to release them. Count 0, a row checked by hand, is left as it
                            // is.
                            if (c == 1)
                            {
                                sender.BeforeCellCheck -= new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpBeforeCellCheckEventHandler(grid_BeforeCellCheck);
                                sender.SetCellCheck(index + 1, "S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                                sender.BeforeCellCheck += new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpBeforeCellCheckEventHandler(grid_BeforeCellCheck);

                                dataRow["CHK_COUNT"] = 0;
                                dataRow["CHK_AUTO"] = false;

                                if (f)
                                    LinkLoop(link.Id, false);
                            }
                            else if (c > 1)
                            {
                                dataRow["CHK_COUNT"] = uint.Parse(dataRow["CHK_COUNT"].ToString()) - 1;
                            }
                        }

                        // Grid rows are offset by one from table rows here, matching the index + 1
                        // used for the check cells.
                        sender.AcceptChanges(index + 1);
                    }
                }
            }
        }

        private void LinkLoop(string id, bool flag)
        {
            // Looks up the menu in the FA link configuration and applies each of its links to the
            // grid named by GridPosition 1 to 4; other positions are ignored and an unknown id
            // does nothing. Further calls happen only for rows whose check state FindLinkMenu
            // changes.
            Melralia.Fuzzy.Windows.UI.Configure.EAF.Link.SpMenu menu = GetMenu("FA", id);

            if (menu == null)
                return;

            foreach (Melralia.Fuzzy.Windows.UI.Configure.EAF.Link.SpLink link in menu.Links)
            {
                if (link.GridPosition == 1)
                {
                    FindLinkMenu(grid1, link, flag);
                }
                else if (link.GridPosition == 2)
                {
                    FindLinkMenu(grid2, link, flag);
                }
                else if (link.GridPosition == 3)
                {
                    FindLinkMenu(grid3, link, flag);
                }
                else if (link.GridPosition == 4)
                {
                    FindLinkMenu(grid4, link, flag);
                }
            }
        }

        private void grid_BeforeCellCheck(object sender, Melralia.Framework.Windows.UI.Containers.FlexGrids.SpBeforeCellCheckEventArgs e)
        {
            // In base-code mode every check change in any grid is cancelled, so only the fixed
            // rows set by BaseCodeTransferButton_Click stay checked.
            if (this.BaseCodeTransferButtonText.IndexOf("해제") > -1)
            {
                e.Cancel = true;
            }
            else
            {
                // e.CheckState is the state before the click; None means the cell has no check
                // box, so nothing happens.
                if (e.CheckState == C1.Win.C1FlexGrid.CheckEnum.None)
                    return;

                // An unchecked row being checked walks its links so that linked menus get checked
                // as well.
                if (e.CheckState == C1.Win.C1FlexGrid.CheckEnum.Unchecked)
                {
                    string id_menu = ((Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid)sender).GetDataRow(e.Row)["ID_MENU"].ToString().Trim();

                    LinkLoop(id_menu, true);

                    #region 기능설정 선택시
                    // Checking SAEX0004 also reselects every toolbar item.
                    if (id_menu == "SAEX0004")
                    {
                        CreateToolBarLogic();
                    } 
                    #endregion

                }
                else if (e.CheckState == C1.Win.C1FlexGrid.CheckEnum.Checked)
                {
                    // CHK_AUTO is cast straight to bool; the fill loops and InitialCheckData
                    // always set it.
                    bool Auto = (bool)((Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid)sender).GetDataRow(e.Row)["CHK_AUTO"];
                    string id_menu = ((Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid)sender).GetDataRow(e.Row)["ID_MENU"].ToString().Trim();

                    // A row that was checked by a link only loses its auto-mark and count when the
                    // user unchecks it; its links are not walked.
                    if (Auto)
                    {
                        ((Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid)sender).GetDataRow(e.Row)["CHK_AUTO"] = false;
                        ((Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid)sender).GetDataRow(e.Row)["CHK_COUNT"] = 0;
                    }
                    else
                    {
                        #region 기능설정 선택해제시
                        // Unchecking a hand-checked SAEX0004 also deselects every toolbar item
                        // before the links are released.
                        if (Auto == false && id_menu == "SAEX0004")
                        {
                            DeleteToolBarLogic();
                        } 
                        #endregion

                        // Releases the links of a hand-checked row, lowering the counts of linked
                        // rows.
                        LinkLoop(id_menu, false);
                    }
                }
            }
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private bool CheckDupliacteCarCode()
        {
            // Returns true after opening the usage dialog when
            // SABC0109_MR_FTA_TAXACT_PAGE1_GETERRCARCODE returns any duplicated car code;
            // UseCodeFind always returns an object, so every duplicate row adds one entry even
            // when its usage table is empty.
            bool bReturn = false;
            
            DataTable dt1Page = GetErrCarCodeDt();
            DataTable dt2Page = null;
            List<UseCarInfo> ucInfos = new List<UseCarInfo>();
            UseCarInfo ucInfo = null;
            foreach (DataRow dr1Page in dt1Page.Rows)
            {
                //중복코드 선택된 차량의 사용전표를 구함...
                dt2Page = GetUseMenuDt(dr1Page["STR_1"].ToString());
                // Groups the usage rows of this car code by menu.
                ucInfo = UseCodeFind(dt2Page,dr1Page);
                if (ucInfo != null)
                {
                    ucInfos.Add(ucInfo);
                }
                // The usage table is disposed once its values have been copied into strings by
                // UseCodeFind.
                dt2Page.Dispose();
                dt2Page = null;

            }
            if (ucInfos != null && ucInfos.Count > 0)
            {
                ShowDuplicateError(ucInfos);
                bReturn = true;
            }
            return bReturn;
        }

        /// <summary>
        /// 차량의 사용 전표를 메뉴별로 정리함
        /// </summary>
        /// <param name="useMenuDt">사용 전표 목록</param> 
        /// <param name="page1DtRow">중복 차량 정보</param> 
        /// <returns></returns>
        private UseCarInfo UseCodeFind(DataTable useMenuDt, DataRow page1DtRow)
        {
            // Builds one entry for a duplicated car: code STR_1, name STR_2 and the rental label
            // from MN_4, plus one UseMenuInfo per distinct MENU_GUBUN in order of first
            // appearance. Example: MENU_GUBUN values 1, 2, 1 give two UseMenuInfo entries, the
            // first holding two rows.
            UseCarInfo ucInfo = new UseCarInfo();
            UseMenuInfo umInfo = null;
            Int32 iOrd = 0;

            ucInfo.UserMenuInfos = new List<UseMenuInfo>();
            ucInfo.CarCode = page1DtRow["STR_1"].ToString();
            ucInfo.CarName = page1DtRow["STR_2"].ToString();
            ucInfo.CarGubun = ConvertMsg_RentalType(page1DtRow["MN_4"].ToString());

            UseMenuData umData;
            foreach(DataRow rowUseMenu in useMenuDt.Rows)
            {
                // MENU_GUBUN is parsed to int and searched linearly among the groups collected so
                // far.
                iOrd = Convert.ToInt32(rowUseMenu["MENU_GUBUN"].ToString());
                umInfo = null;

                foreach(UseMenuInfo infoTemp in ucInfo.UserMenuInfos)
                {
                    if (infoTemp.ODR == iOrd)
                    {
                        umInfo = infoTemp;
                        break;
                    }
                }
                if (umInfo == null)
                {
                    umInfo = new UseMenuInfo();
                    umInfo.SetData(iOrd);
                    ucInfo.UserMenuInfos.Add(umInfo);
                }

                // Each usage row becomes a UseMenuData with DT_DATE in Item1, ITEM1 in Item2 and
                // TAB_GUBUN in sTabGubun.
                umData = new UseMenuData();
                umData.Item1 = rowUseMenu["DT_DATE"].ToString();
                umData.Item2 = rowUseMenu["ITEM1"].ToString();
                umData.Item2 = rowUseMenu["ITEM1"].ToString();
                umData.sTabGubun = rowUseMenu["TAB_GUBUN"].ToString();
                umInfo.UseMenuDatas.Add(umData);
            }
            
            return ucInfo;
        }

        /// <summary>
        /// 차량 중복코드 갖고 있는 리스트
        /// </summary>
        /// <returns></returns>
        private DataTable GetErrCarCodeDt()
        {
            // Queries the current season (Connection.기수) for duplicated car codes; returns the
            // first table, or null when the call fails or returns no table.
            DataTable dt = null;

            object[] obj = new object[] { WorkspaceContext.Connection.기수 };
            IDataResult idr = BusinessProcessLayer.Execute("SABC0109_MR_FTA_TAXACT_PAGE1_GETERRCARCODE", obj);
            if (idr.Result && idr.ResultDataSet != null && idr.ResultDataSet.Tables.Count > 0)
            {
                dt = idr.ResultDataSet.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 중복된 차량코드가 사용되었는 지 확인
        /// </summary>
        /// <param name="sCarCode"></param>
        /// <returns></returns>
        private DataTable GetUseMenuDt(string sCarCode)
        {
            // Queries the current season for the vouchers using one car code; returns the first
            // table, or null when the call fails or returns no table.
            DataTable dt = null;

            object[] obj = new object[] { 
                                        WorkspaceContext.Connection.기수, 
                                        sCarCode 
                                        };
            IDataResult idr = BusinessProcessLayer.Execute("SABC0109_MR_FTA_TAXACT_PAGE1_GETUSEMENU", obj);
            if (idr.Result && idr.ResultDataSet != null && idr.ResultDataSet.Tables.Count > 0)
            {
                dt = idr.ResultDataSet.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 중복된 차량코드 사용된 전표들 열기
        /// </summary>
        /// <param name="UseCarInfos"></param>
        private void ShowDuplicateError(List<UseCarInfo> UseCarInfos)
        {
            try
            {
                // An open dialog is closed first, so only one list is shown at a time.
                if (dlgShowUseMenu != null)
                {
                    dlgShowUseMenu.Close();
                    dlgShowUseMenu = null;
                }
                // The new dialog is modeless, topmost, centred on screen and owned by this form;
                // any exception is shown as text in a message box instead of being thrown further.
                dlgShowUseMenu = new DlgShowUseMenu(this);
                dlgShowUseMenu.SetErrorData(UseCarInfos);
                dlgShowUseMenu.TopMost = true;
                dlgShowUseMenu.StartPosition = FormStartPosition.CenterScreen;
                dlgShowUseMenu.Show(this);
            }
            catch (Exception err)
            {
                Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(err.ToString());
            }
        }

        public void OpenMenu(string moduleId, string moduleName, string menuCode, string menuName, IDictionary<string, object> input)
        {
            // Forwards the module and menu identifiers and names to ExecuteMenu.
            ExecuteMenu(moduleId, moduleName, menuCode, menuName);
        }

        /// <summary>
        /// 문자로 표현된 렌탈구분값을 보여주기 위한 값으로 
        /// 셋팅
        /// </summary>
        /// <param name="sRental"></param>
        /// <returns></returns>
        private string ConvertMsg_RentalType(string sRental)
        {
            // Maps the MN_4 codes "0" to "7" to rental-type labels, e.g. "1" gives the rental
            // label; any other value returns an empty string.
            string sRet = string.Empty;
            switch (sRental)
            {
                case "0":
                    sRet = "회사차";
                    break;
                case "1":
                    sRet = "렌트";
                    break;
                case "2":
                    sRet = "리스";
                    break;
                case "3":
                    sRet = "직원명의차량";
                    break;
                case "4":
                    sRet = "직원소유타인명의차량";
                    break;
                case "5":
                    sRet = "회사차(비승용차)";
                    break;
                case "6":
                    sRet = "리스(비승용차)";
                    break;
                case "7":
                    sRet = "렌트(비승용차)";
                    break;


                default:
                    break;

            }

            return sRet;
        }

        /// <summary>
        /// 필드들의 자원을 해지한다.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // 사용하는 리소스를 모두 정리합니다.
            if (disposing && (components != null))
            {
                // Only the designer container is disposed here before the base form's own
                // disposal.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
