/*
 * Provides a base screen for the period-closing workflow. It adds a select-cancel button, a close
 * button and a base-code carry-over tool button, and forwards their clicks and the F7, F4 and F3
 * keys to subscribers through OnClickToolButtonItem and OnClickCustomButtonItem. Subscribers fill
 * Operations from a menu table through OnAddOperationLogic. OnEAF then records the close or
 * reopen, pushes the IsEAF flag to matching open screens, logs the chosen logics through Write and
 * resets shared EAF globals. OnCreateDatabase checks and copies the carry-over databases and sets
 * the IsDb flag that OnCreateDatabaseProcessScripts reads, so it must run first; clicking the
 * close button resets that flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Windows.Forms;
using Melralia.BizOn.SmartA.ExpansionPack.Data;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.BizOn.SmartA.ExpansionPack.IO.Serialization;
using Melralia.BizOn.SmartA.ExpansionPack.Objects;
using Melralia.DBMS.Provider;
using Melralia.Fuzzy;
using Melralia.Fuzzy.Data.OleDb;
using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Windows.UI.Configure;
using Melralia.Fuzzy.Windows.UI.Configure.EAF.Link;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Framework.Business.Impl.View;
using Melralia.Framework.Windows.Interfaces;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Business.Object;
using Melralia.Interface.Data;
using EAF.Interface;

namespace FORM.SABM0117
{
    /// <summary>
    /// Derived screens add their behaviour by subscribing to the two events below and by overriding
    /// the empty virtual hooks OnOperationLogic, OnPropertiesSetting and OnPropertyDialog; this
    /// class itself only toggles buttons, runs the database, backup and log helpers, and relays
    /// input.
    /// </summary>
    [유지보수검증(false)]
    public class BusinessFormBase_NEW : SmartAForm
    {
        #region (DEFINE) Event

        #region OnClickToolButtonItem Delegate

        /// <summary>
        /// The argument is the form's own SelectButton or EndButton, so a subscriber can tell which
        /// action was asked for by comparing references; both mouse clicks and the F7/F4 keys
        /// arrive through this one delegate.
        /// </summary>
        public delegate void ClickToolButtonItem(DzSpButton sender);

        /// <summary>
        /// Backing multicast field for OnClickToolButtonItem; the button handlers and
        /// OnFunctionKeyDown invoke it directly after a null check, so with no subscriber a click
        /// or key press does nothing here.
        /// </summary>
        private ClickToolButtonItem _clickToolButtonItem;

        /// <summary>
        ///     ClickToolButtonItem Event (도우미 버튼 처리미루기)
        /// </summary>
        public event ClickToolButtonItem OnClickToolButtonItem
        {
            // Delegate.Combine and Delegate.Remove build a new invocation list each time, so
            // adding the same handler twice makes it run twice, and removing one that was never
            // added leaves the list unchanged.
            add { _clickToolButtonItem = (ClickToolButtonItem) Delegate.Combine(_clickToolButtonItem, value); }
            remove { _clickToolButtonItem = (ClickToolButtonItem) Delegate.Remove(_clickToolButtonItem, value); }
        }

        #endregion

        #region OnClickCustomButtonItem Delegate

        /// <summary>
        /// Receives the category and control name passed to OnClickCustomToolButton, for example
        /// CustomToolButtonCategory.Right with BASE_CODE_SEND when the carry-over button is used.
        /// </summary>
        public delegate void ClickCustomButtonItem(CustomToolButtonCategory category, string controlName);

        /// <summary>
        /// Backing field for OnClickCustomButtonItem; OnClickCustomToolButton invokes it only when
        /// at least one handler is attached.
        /// </summary>
        private ClickCustomButtonItem _clickCustomButtonItem;

        /// <summary>
        ///     ClickCustomButtonItem Event (사용 가능 버튼 처리미루기)
        /// </summary>
        public event ClickCustomButtonItem OnClickCustomButtonItem
        {
            add
            {
                _clickCustomButtonItem = (ClickCustomButtonItem) Delegate.Combine(_clickCustomButtonItem, value);
            }
            remove
            {
                _clickCustomButtonItem = (ClickCustomButtonItem) Delegate.Remove(_clickCustomButtonItem, value);
            }
        }

        #endregion

        #endregion

        #region (Field) private

        /// <summary>
        /// Both buttons are created in InitializeComponent, so SelectButton, EndButton, OnLoad and
        /// OnEAF can use them without null checks after construction.
        /// </summary>
        private DzSpButton _selectButton;
        private DzSpButton _endButton;
        /// <summary>
        /// Filled in OnLoad through the instance factory; OnCreateDatabase,
        /// OnCreateDatabaseProcessScripts and OnBackup read its TransferSeason, TransferYear and
        /// CurrentSeason, so they need OnLoad to have run first.
        /// </summary>
        private IProperty _property = null;
        /// <summary>
        /// Stays null until OnAddOperationLogic adds the first row or a caller assigns it; Write
        /// and GetExecuteLogicString treat null as no logic selected.
        /// </summary>
        private OperationLogicCollection _operations = null;
        /// <summary>
        /// Loaded once in OnLoad unless a caller assigned it earlier; GetProperty and GetMenu index
        /// into it without a null check.
        /// </summary>
        private DzSpEAFLinkConfiguration _linkConfiguration = null;

        /// <summary>
        ///     This flag is used for confirming whether the MTA Database is created or not.
        ///     If it does, do not create the database again.
        /// </summary>
        private int IsDb = -1;

        private IContainer components = null;
        #endregion

        #region (Field) public

        /// <summary>
        /// Control name of the right-side custom tool button added in OnInitToolBar;
        /// AllowBaseCodeTransfer and BaseCodeTransferButtonText locate the button by this name, and
        /// subscribers receive it as controlName.
        /// </summary>
        public static string BASE_CODE_SEND = "BaseCodeSend";

        #endregion

        public BusinessFormBase_NEW()
        {
            InitializeComponent();
        }

        #region (Method) 유효성검증

        /// <summary>
        /// Returns true only when the result holds at least one table and its first table has at
        /// least one row; rows in later tables are not looked at.
        /// </summary>
        public bool IsValidData(IDataResult results)
        {
            // 데이터 없을 때 Null 리턴 처리
            if (results == null)
                return false;
            // A null ResultDataSet is not checked here, so such a result throws rather than
            // returning false.
            if (results.ResultDataSet.Tables == null)
                return false;
            if (results.ResultDataSet.Tables.Count == 0)
                return false;
            if (results.ResultDataSet.Tables[0].Rows.Count == 0)
                return false;
            return true;
        }

        #endregion

        #region 로컬 IP 찾기 (string GetLocalIPAddress())

        /// <summary>
        /// Resolves the local host name through DNS and returns the first IPv4 address in the order
        /// the resolver lists them; a host that has only IPv6 addresses yields "N/A".
        /// </summary>
        private string GetLocalIPAddress()
        {
            var host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (var ip in host.AddressList)
                if (ip.AddressFamily == AddressFamily.InterNetwork) // AddressFamily.InterNetwork => IPv4
                    return ip.ToString();
            // WriteEAFTime stores this value unescaped in STR_4 of the log row.
            return "N/A";
        }

        #endregion

        #region 수행로직 아이디를 문자열로 변환 (ExecuteLogicString GetExecuteLogicString())

        /// <summary>
        ///     EAF 수행을 위해 선택된 로직 목록을 문자열로 반환
        /// </summary>
        private string GetExecuteLogicString()
        {
            // With no Operations the result is the fixed Korean text below; otherwise each logic
            // is written as name(ID), comma-separated in the collection's enumeration order.
            if (Operations == null)
            {
                // 만약 선택된 로직이 없다면, 로직 선택없이 마감만 표시
                return "로직 선택없이 마감만 표시";
            }
            else
            {
                // 만약 선택된 로직이 있다면, 목록을 뽑기
                var temp = new StringBuilder();
                foreach (var unit in Operations)
                {
                    if (temp.Length > 0) temp.Append(",");
                    // Example: two logics named A and B with IDs x and y give "A(x),B(y)";
                    // WriteEAFTime then removes spaces and doubles single quotes before storing
                    // the text.
                    temp.Append(unit.Value.LogicName + "(" + unit.Value.LogicID + ")");
                }
                return temp.ToString();
            }
        }

        #endregion

        /// <summary>
        /// Copies older close events from the shared menu history into the local FTA_SAAA0001 log
        /// under the same FORM, PAGE, GRP and REF keys that WriteEAFTime uses, so both kinds of row
        /// can be read together.
        /// </summary>
        public void RestoreEAFTime()
        {
            try
            {
                // {0} receives the quote-doubled company code and {1} the period as a number. Only
                // history rows older than the earliest STR_7 already logged are copied, or older
                // than the current local time when no log row exists, so a repeated run picks up
                // nothing it already copied. The SUBSTR calls turn a DA_DATE such as yyyy-MM-dd
                // HH:mm:ss into the "yyyy.MM.dd [HH:mm:ss]" form that WriteEAFTime writes to
                // STR_1.
                var remoteEAFQuery = @"
                    INSERT INTO FTA_SAAA0001 (FORM,PAGE,GRP,REF,STR_1,STR_2,STR_3,STR_4,STR_5,STR_6,STR_7,STR_50,DT_INSERT) 
                    SELECT 
	                    'SABM0117' AS FORM,
	                    2 AS PAGE,
	                    1 AS GRP,
	                    1 AS REF,
	                    SUBSTR(DA_DATE,1,4) || '.' ||  SUBSTR(DA_DATE,6,2) || '.'  || SUBSTR(DA_DATE,9,2) || ' [' || SUBSTR(DA_DATE,12,2) || ':' || SUBSTR(DA_DATE,15,2) || ':' || SUBSTR(DA_DATE,18,2) || ']' AS STR_1, 
	                    '-' AS STR_2,
	                    NM_WORKER AS STR_3,
	                    IP_WORKER AS STR_4,
	                    ID_KEYLOCK AS STR_5,
	                    NM_DATA AS STR_6,
	                    DA_DATE AS STR_7,
	                    '#$%ver20180104.02' AS STR_50,
	                    DA_DATE AS DT_INSERT
                    FROM 
	                    MAS.FTS_MENU_HISTORY
                    WHERE 
	                    CD_COM = '{0}' AND 
	                    TY_TARGET = 2 AND 
	                    NM_TARGET = {1} AND 
	                    DA_DATE < (SELECT COALESCE(MIN(STR_7),DATETIME('NOW','LOCALTIME')) FROM FTA_SAAA0001 WHERE FORM = 'SABM0117' AND PAGE = 2 AND GRP = 1 AND REF = 1 ) AND 
	                    CD_MENU = 'SABM0117' AND 
	                    TY_MODE2 = 1
                    ORDER BY 
	                    DA_DATE ASC;";
                // The history file sits in the server's database root directory, which is looked
                // up from the connection's server IP and port; a non-numeric port string makes
                // int.Parse throw before any query runs.
                var dbDir = DzDBServerInfo.GetServerDbRootDir(WorkspaceContext.Connection.서버IP,
                    int.Parse(WorkspaceContext.Connection.서버Port));
                var qc = new DzQueryCollection();
                // The attach must come first in the collection, because the insert below reads
                // MAS.FTS_MENU_HISTORY through the alias this call creates.
                qc.Add(string.Format("SELECT SDB_ATTACH('{0}','MAS');", Path.Combine(dbDir, "fuzzy.ddf").Replace("'", "''")),
                    DzQueryCollection.DzCommandType.Function, "SDB_ATTACH");
                qc.Add(string.Format(remoteEAFQuery, CompInfo.회사코드.Replace("'", "''"),
                        int.Parse(WorkspaceContext.Connection.기수)),
                    DzQueryCollection.DzCommandType.Execute);
                // Both queries run through one collection on the current connection, so the alias
                // exists when the insert executes.
                DatabaseHelper.ExecuteQueryCollection(WorkspaceContext.Connection, qc);
            }
            catch (Exception ex)
            {
                // Any failure, including a parse error above, reaches the caller as an exception.
                throw ex;
            }
        }

        /// <summary>
        /// Appends one row describing the current close action: formatted local time, OS user,
        /// machine name, IPv4 address, user name and the selected logic list, plus the store's own
        /// local timestamp in STR_7.
        /// </summary>
        public void WriteEAFTime()
        {
            try
            {
                // The keylock ID is used by default; when the global Platform value reads "2" the
                // OS user name replaces it.
                var username = WorkspaceContext.키락ID;
                // The chosen name is stored in STR_5 with its single quotes doubled; a null name
                // is passed through to string.Format, which writes it as empty text.
                if (FuzzyFramework.GlobalObjects["Platform"].ToString() == "2") username = Environment.UserName;
                var query =
                    "INSERT INTO FTA_SAAA0001 (FORM,PAGE,GRP,REF,STR_1,STR_2,STR_3,STR_4,STR_5,STR_6,STR_7,STR_50) VALUES ('SABM0117',2,1,1,'{0}','{1}','{2}','{3}','{4}','{5}',DATETIME('NOW','LOCALTIME'),'#$%ver20180104.02');";
                // Single quotes in the values are doubled so that each value stays inside its
                // quoted SQL literal.
                query = string.Format(query, DateTime.Now.ToString("yyyy.MM.dd [HH:mm:ss]"),
                    Environment.UserName.Replace("'", "''").Replace("{", "{{").Replace("}", "}}"),
                    Environment.MachineName.Replace("'", "''").Replace("{", "{{").Replace("}", "}}"),
                    GetLocalIPAddress(), username == null ? null : username.Replace("'", "''"),
                    GetExecuteLogicString().Replace(" ", "").Replace("'", "''"));
                // The insert goes to the store returned for the current company code and the
                // connection's period parsed as an integer.
                SDBProvider.GetSeason(CompInfo.회사코드, int.Parse(WorkspaceContext.Connection.기수)).Put(query);
            }
            catch
            {
                // Every failure, from name lookup to the insert, is caught here, so a missing log
                // row gives no signal to the caller.
                Console.WriteLine("");
            }
        }

        /// <summary>
        /// GetProperty and GetMenu read from this object; assigning it before OnLoad stops OnLoad
        /// from reading the XML file.
        /// </summary>
        public DzSpEAFLinkConfiguration LinkConfiguration
        {
            get { return _linkConfiguration; }
            set { _linkConfiguration = value; }
        }

        /// <summary>
        /// Keys are menu IDs such as "SWBR0101"; the values carry LogicID, LogicName, GroupName and
        /// Parameters, which Write and GetExecuteLogicString read.
        /// </summary>
        public OperationLogicCollection Operations
        {
            get { return _operations; }
            set { _operations = value; }
        }

        /// <summary>
        /// WriteProperty serializes this object, so it must also be a SerializeObject for that cast
        /// to succeed.
        /// </summary>
        public IProperty Property
        {
            get { return _property; }
            set { _property = value; }
        }

        /// <summary>
        /// Returns null when the module is missing, lacks the property or is marked unused; the
        /// checks run in that order, so a missing module never reaches the Use test.
        /// </summary>
        public SpProperty GetProperty(string moduleId, string propertyId)
        {
            // LinkConfiguration must be set, normally by OnLoad, or this indexer access throws.
            var module = LinkConfiguration[moduleId];
            if (module == null) return null;
            if (!module.ContainsProperty(propertyId)) return null;
            if (!module.Use) return null;
            // Looks the module up again by the same key and asks it for the property; a null
            // result is returned as null.
            var property = LinkConfiguration[moduleId].GetProperty(propertyId);
            if (property == null) return null;
            return property;
        }

        /// <summary>
        /// Returns the configured menu for a module, except for one FA menu that is built in code.
        /// A null or empty menuId is left unchanged.
        /// </summary>
        public SpMenu GetMenu(string moduleId, string menuId)
        {
            var module = LinkConfiguration[moduleId];
            // The module must exist even for the built-in FA menu. After this check a menuId
            // starting with "S" has that letter replaced by "F", so "SAFM0108" becomes "FAFM0108"
            // and is compared below in its F form.
            if (module == null) return null;

            // 임시 코드.
            if (!string.IsNullOrEmpty(menuId) && menuId.Length > 0)
                if (menuId.Substring(0, 1) == "S")
                    menuId = "F" + menuId.Substring(1);

            SpMenu menu = null;
            // This pair bypasses the configuration and the module's Use flag: the menu is always
            // the four links built below.
            if (moduleId == "FA" && menuId == "FAFM0108")
            {
                menu = new SpMenu();
                var item1 = new SpLink();
                var item2 = new SpLink();
                var item3 = new SpLink();
                var item4 = new SpLink();
                ((SpMenu) item1).Id = "FABC0104";
                // Registration links get GridPosition 1 and opening-balance links get GridPosition
                // 2; the links are added in the order shown.
                item1.GridPosition = 1;
                ((SpMenu) item1).Name = "거래처등록";
                ((SpMenu) item2).Id = "FABC0103";
                item2.GridPosition = 1;
                ((SpMenu) item2).Name = "부서/사원등록";
                ((SpMenu) item3).Id = "FABM0101";
                item3.GridPosition = 2;
                ((SpMenu) item3).Name = "전기분재무상태표";
                ((SpMenu) item4).Id = "FABM0109";
                item4.GridPosition = 2;
                ((SpMenu) item4).Name = "거개처별초기이월";
                menu.Links.Add(item1);
                menu.Links.Add(item2);
                menu.Links.Add(item3);
                menu.Links.Add(item4);
            }
            else
            {
                // For every other menu a missing entry or an unused module gives null before the
                // indexer is touched.
                if (!module.ContainsMenu(menuId)) return null;
                if (!module.Use) return null;
                menu = LinkConfiguration[moduleId][menuId];
            }
            // Only the configuration branch can leave menu null here, because the FA branch always
            // creates one.
            if (menu == null) return null;

            return menu;
        }

        #region (Base) OnLoad(EventArgs e)

        /// <summary>
        /// Setup happens only at run time: in the designer nothing below runs, not even
        /// base.OnLoad.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (DesignMode) return;

            // For product codes 16, 64 and 128 the form shows a message and closes without calling
            // base.OnLoad, so none of the setup below happens.
            if (WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128")
            {
                DzSpMessageBox.Show("응시용 프로그램에서는 지원하지 않습니다.");
                Close();
                return;
            }

            base.OnLoad(e);

            // These are static, so each form that loads overwrites the containers used by
            // DialogController_NEW with its own.
            DialogController_NEW.WorkspaceContextContainer = WorkspaceContextContainer;
            DialogController_NEW.BusinessItemContainer = BusinessItemContainer;

            // The property object is created on every load, even if one was assigned earlier.
            _property = (IProperty) FuzzyFramework.InstanceFactory.CreateInstanceDirectlyEx(this,
                "EAF.Library.SuperPlus.Property", "EAF.Library.SuperPlus.dll", null);
            // EAF 전용 링크메뉴 설정 읽어들이기

            if (_linkConfiguration == null)
            {
                // 2012234 1280*1024 해상도에서 링크메뉴가 사라지는 현상이 있음. 원인찾지못하고, 이렇게 우회해서 해결함
                var path = FuzzyFramework.BaseDirectory + "\\Config\\EAFLinkMenuSetting.xml";
                // A missing file stops the load with FileNotFoundException, after base.OnLoad has
                // already run.
                if (!File.Exists(path))
                    throw new FileNotFoundException(path + " 파일을 찾을 수 없습니다. 경로를 확인하십시오.");
                // The second null check repeats the outer one, so the file is read only when no
                // configuration has been assigned.
                if (_linkConfiguration == null)
                    _linkConfiguration = DzSpEAFLinkConfiguration.Read(path);
            }

            // 선택 취소 버튼 및 이월 여부는 IsEAF 값에 따라 다르게 활성화.
            if (IsEAF)
            {
                // While IsEAF is set the period counts as closed: the close button offers
                // cancellation, select-cancel is disabled and the carry-over button is hidden.
                // OnEAF applies the same three states when the flag changes.
                _endButton.Text = "마감 취소(F4)";
                _selectButton.Enabled = false;
                AllowBaseCodeTransfer = false;
            }
            else
            {
                // Open state: the button closes, select-cancel is available and the carry-over
                // button is shown.
                _endButton.Text = "마감(F4)";
                _selectButton.Enabled = true;
                AllowBaseCodeTransfer = true;
            }
        }

        #endregion

        #region ToolBar (InitToolBar())

        /// <summary>
        /// The five disabled system buttons correspond to the OnSysSearch, OnSysDelete and
        /// OnSysPrint handlers below, which only show a message if they are still reached.
        /// </summary>
        protected override void OnInitToolBar()
        {
            base.OnInitToolBar();

            SetEnableSysToolBar(SpToolButtonEnum.F7_삭제, false);
            SetEnableSysToolBar(SpToolButtonEnum.F10_행취소, false);
            SetEnableSysToolBar(SpToolButtonEnum.F9_저장, false);
            SetEnableSysToolBar(SpToolButtonEnum.F12_조회, false);
            SetEnableSysToolBar(SpToolButtonEnum.F6_출력, false);

            // Removing each handler before adding it keeps a single subscription if the toolbar is
            // initialised more than once.
            SelectButton.Click -= SelectButton_Click;
            SelectButton.Click += SelectButton_Click;

            EndButton.Click -= EndButton_Click;
            EndButton.Click += EndButton_Click;

            // The custom button is bound to F3; a press reaches OnClickCustomToolButton and from
            // there the OnClickCustomButtonItem subscribers.
            AddCustomToolButton(CustomToolButtonCategory.Right, BASE_CODE_SEND, "기초코드이월(설정)",
                new[] {Keys.F3});
        }

        #endregion

        private void EndButton_Click(object sender, DzMouseEventArgs e)
        {
            // Resetting IsDb to -1 means OnCreateDatabaseProcessScripts will skip its scripts
            // until OnCreateDatabase sets the flag again.
            IsDb = -1;
            if (_clickToolButtonItem != null) _clickToolButtonItem(EndButton);
        }

        private void SelectButton_Click(object sender, DzMouseEventArgs e)
        {
            // Unlike the F7 path in OnFunctionKeyDown, this does not check SelectButton.Enabled; a
            // disabled button is assumed not to raise Click.
            if (_clickToolButtonItem != null) _clickToolButtonItem(SelectButton);
        }

        #region ToolBar - Function Key (OnFunctionKeyDown(DzKeyEventArgs e))

        /// <summary>
        ///     툴바 - Key 기능처리
        /// </summary>
        protected override void OnFunctionKeyDown(DzKeyEventArgs e)
        {
            // F7 and F4 act only when a subscriber exists and the matching button is enabled; in
            // that case the event is marked handled. base.OnFunctionKeyDown is called for every
            // key either way.
            if (e.KeyCode == Keys.F7)
            {
                if (_clickToolButtonItem != null && SelectButton.Enabled)
                {
                    _clickToolButtonItem(SelectButton);
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (_clickToolButtonItem != null && EndButton.Enabled)
                {
                    _clickToolButtonItem(EndButton);
                    e.Handled = true;
                }
            }
            // Runs after the check above, so the base class sees e.Handled already set when this
            // form consumed F7 or F4.
            base.OnFunctionKeyDown(e);
        }

        #endregion

        /// <summary>
        /// Write-only: it sets the Visible property of the BASE_CODE_SEND button, so hiding it also
        /// removes the F3 route for that button.
        /// </summary>
        public bool AllowBaseCodeTransfer
        {
            set
            {
                // OnLoad and OnEAF are the callers in this class; both derive the value from the
                // closed state.
                SetCustomToolButtonProperty(CustomToolButtonCategory.Right, BASE_CODE_SEND,
                    CustomToolButtonProperty.Visible, value);
            }
        }

        public string BaseCodeTransferButtonText
        {
            get
            {
                // The designer has no toolbar to query, so the button's default caption is
                // returned instead.
                if (DesignMode) return "기초코드이월(설정)";

                return GetCustomToolButtonTextProperty(CustomToolButtonCategory.Right, BASE_CODE_SEND,
                    CustomToolButtonProperty.Text);
            }
            set
            {
                // Changes made in the designer are discarded, since no toolbar exists there.
                if (DesignMode) return;

                SetCustomToolButtonProperty(CustomToolButtonCategory.Right, BASE_CODE_SEND,
                    CustomToolButtonProperty.Text, value);
            }
        }

        protected override void OnClickCustomToolButton(CustomToolButtonCategory category, string controlName)
        {
            // No base behaviour is called; all custom buttons, including BASE_CODE_SEND, are left
            // entirely to subscribers.
            if (_clickCustomButtonItem != null) _clickCustomButtonItem(category, controlName);
        }

        protected override void OnSysSearch(int nID)
        {
            // The message texts come from MessageResources by key; the base handler still runs
            // after the box is closed.
            DzSpMessageBox.Show(MessageResources["COMM_04_0184"].Message, MessageResources["COMM_99_0049"].Message,
                DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            base.OnSysSearch(nID);
        }

        protected override void OnSysDelete(int nID)
        {
            DzSpMessageBox.Show(MessageResources["COMM_04_0181"].Message, MessageResources["COMM_99_0049"].Message,
                DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            base.OnSysDelete(nID);
        }

        protected override void OnSysPrint(int nID)
        {
            DzSpMessageBox.Show(MessageResources["COMM_04_0182"].Message, MessageResources["COMM_99_0049"].Message,
                DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            base.OnSysPrint(nID);
        }

        #region ButtonSelect & ButtonEnd

        /// <summary>
        /// Read-only; the designer-created instance is exposed so subscribers can compare the
        /// sender against it.
        /// </summary>
        public DzSpButton SelectButton
        {
            get { return _selectButton; }
        }

        public DzSpButton EndButton
        {
            get { return _endButton; }
        }

        #endregion

        #region 로그파일 작성 Write(int value) (EAF 마감에 대한 로그 처리)

        /// <summary>
        ///     Write EAF History
        /// </summary>
        /// <param name="value">1=EAF터치,0=EAF터치 취소</param>
        private void Write(int value, int target)
        {
            // With value 1 the log text lists the selected logics; with any other value it is
            // "N/A". For three menu IDs the entry is built from their parameter codes instead of
            // the logic name.
            try
            {
                // History is built for the current workspace; the write at the end receives the
                // target, the text and value unchanged.
                var history = new Melralia.Fuzzy.History.History(WorkspaceContext);
                var logics = string.Empty;
                if (value == 1)
                {
                    // When value is 1 but nothing is selected, the fixed Korean "no logic
                    // selected" text is logged.
                    if (Operations != null)
                    {
                        foreach (var item in Operations)
                        {
                            // A comma goes in front of every operation except the first, even when
                            // that operation adds no text.
                            if (logics.Length > 0) logics += ",";
                            // Keys are trimmed before comparison, so "SWBR0101 " is also matched;
                            // Parameters must be a string array, or the cast throws and the error
                            // box below appears.
                            if (item.Key.Trim() == "SWBR0101")
                            {
                                var param = (string[]) item.Value.Parameters;
                                if (param != null)
                                {
                                    var str = string.Empty;
                                    foreach (var s in param)
                                    {
                                        var param1 = s;
                                        // The comma is added before the label check, so a code
                                        // with no label here leaves an empty field, which the
                                        // replace before the write partly removes.
                                        if (str.Length > 0) str += ",";
                                        // Each code maps to at most one Korean label; only the
                                        // listed codes produce text.
                                        if (param1 == "IS01") str += "국민연금";
                                        if (param1 == "IS02") str += "건강보험";
                                        if (param1 == "IS03") str += "고용보험";
                                        if (param1 == "BR01") str += "부서코드";
                                        if (param1 == "BR03") str += "직급코드";
                                        if (param1 == "BR04") str += "직종코드";
                                        if (param1 == "BR05") str += "호봉코드";
                                        if (param1 == "BR06") str += "은행코드";
                                        if (param1 == "BR09") str += "직무코드";
                                        if (param1 == "BR10") str += "인사코드";
                                        if (param1 == "BR11") str += "고과등급코드";
                                        if (param1 == "BR12") str += "외국어코드";
                                        if (param1 == "BR13") str += "교육코드";
                                        if (param1 == "BR14") str += "전공코드";
                                        if (param1 == "BR15") str += "자격/면허코드";
                                    }
                                    logics += str;
                                }
                            }
                            else if (item.Key.Trim() == "SDBD0102")
                            {
                                var param = (string[]) item.Value.Parameters;
                                if (param != null)
                                {
                                    var str = string.Empty;
                                    foreach (var s in param)
                                    {
                                        var param1 = s;
                                        if (str.Length > 0) str += ",";
                                        if (param1 == "IS01") str += "국민연금";
                                        if (param1 == "IS02") str += "건강보험";
                                        if (param1 == "IS03") str += "고용보험";
                                        if (param1 == "DR01") str += "부서코드";
                                        if (param1 == "DR03") str += "직급코드";
                                        if (param1 == "DR04") str += "직종코드";
                                        if (param1 == "DR06") str += "은행코드";
                                        if (param1 == "DR07") str += "위탁자관계코드";
                                        if (param1 == "DR15") str += "자격/면허코드";
                                    }
                                    logics += str;
                                }
                            }
                            else if (item.Key.Trim() == "SDLM0103")
                            {
                                var param = (string[]) item.Value.Parameters;
                                if (param != null)
                                {
                                    var str = string.Empty;
                                    foreach (var s in param)
                                    {
                                        var param1 = s;
                                        if (str.Length > 0) str += ",";
                                        if (param1 == "CT01") str += "근로계약서";
                                        if (param1 == "CT02") str += "계약사항, 해지사유";
                                    }
                                    logics += str;
                                }
                            }
                            else
                            {
                                // Operations without a parameter mapping are logged by logic name
                                // with all spaces removed.
                                logics += item.Value.LogicName.Replace(" ", "");
                            }
                        }
                    }
                    else
                    {
                        // Only reached for value 1 with Operations null.
                        logics = "로직 선택 없음";
                    }
                }
                else
                {
                    // A value of 0, and any other value except 1, is logged without any logic
                    // list.
                    logics = "N/A";
                }
                // Replace works in one pass over non-overlapping pairs: ",," becomes "," and ",,,"
                // becomes ",,".
                history.Write(target, logics.Replace(",,", ","), value);
            }
            catch (NotSupportedException e)
            {
                // A NotSupportedException is only written to the debug output; other failures are
                // shown to the user, and none are passed on.
                Debug.WriteLine(e);
            }
            catch (Exception e)
            {
                DzSpMessageBox.Show(e.ToString());
            }
        }

        #endregion

        public void OnAddOperationLogic(DataTable sourceTable)
        {
            // The reordering runs only when both ID_MENU and SQ_EAF exist; otherwise rows are
            // taken in their given order.
            if (sourceTable.Columns.Contains("ID_MENU") && sourceTable.Columns.Contains("SQ_EAF"))
            {
                foreach (DataRow row in sourceTable.Rows)
                    // FTA_MENUCONFIG에 있는 MENU에 대해서 EAF실행순서 강제로 변경
                    // 급여기초코드등록, 근태기초코드등록, 인사코드등록을 앞순서로 로직실행할 수 있도록 함
                    // 고용보험관리수당체계 (SDTM0101 급여수당및공제등록)
                {
                    // These assignments change the caller's table, not just a copy: for example a
                    // row for SABC0103 gets sequence 2 whatever it held before.
                    if (row["ID_MENU"].ToString() == "SABC0104") row["SQ_EAF"] = 3;
                    if (row["ID_MENU"].ToString() == "SABC0103") row["SQ_EAF"] = 2;
                    if (row["ID_MENU"].ToString() == "SDTM0101") row["SQ_EAF"] = 19;
                }

                // ToTable copies the rows in the view's sort order, so the loop below reads them
                // by ascending SQ_EAF while the caller's table keeps its own order.
                sourceTable.DefaultView.Sort = "SQ_EAF ASC";
                sourceTable = sourceTable.DefaultView.ToTable();
            }

            // ID_MENU, NM_ASSEMBLY, NM_MENU and NM_GROUP are read without checks, so a table
            // lacking any of them throws here.
            foreach (DataRow row in sourceTable.Rows)
            {
                // The collection is created lazily on the first row, so an empty table leaves
                // Operations unchanged, possibly null.
                if (Operations == null) Operations = new OperationLogicCollection();
                var key = row["ID_MENU"].ToString();
                // A menu ID already present is skipped, so for duplicates the first row in sorted
                // order wins and later runs only add new IDs.
                if (!Operations.ContainsKey(key))
                {
                    var l = (IOperationLogic) FuzzyFramework.InstanceFactory.CreateInstanceDirectlyEx(this,
                        "EAF.Library.SuperPlus.OperationLogic", "EAF.Library.SuperPlus.dll", null);
                    // The assembly file name minus ".dll" becomes the logic ID, for example
                    // "X.dll" gives "X".
                    l.LogicID = row["NM_ASSEMBLY"].ToString().Replace(".dll", "");
                    l.LogicName = row["NM_MENU"].ToString();
                    l.GroupName = row["NM_GROUP"].ToString();
                    if (row.Table.Columns.Contains("NM_OPTION"))
                    {
                        // The Korean option text selects the state; both "사용여" and "사용여(A)" give
                        // UserUsed, any text not listed gives Used, and a DBNull value makes the
                        // string cast throw.
                        if ((string) row["NM_OPTION"] == "사용여" || (string) row["NM_OPTION"] == "사용여(A)")
                            l.SelectedType = SelectedType.UserUsed;
                        else if ((string) row["NM_OPTION"] == "사용여(B)")
                            l.SelectedType = SelectedType.UserUsedFormB;
                        else if ((string) row["NM_OPTION"] == "사용부")
                            l.SelectedType = SelectedType.UserUnused;
                        else if ((string) row["NM_OPTION"] == "진행")
                            l.SelectedType = SelectedType.Progressing;
                        else if ((string) row["NM_OPTION"] == "완료")
                            l.SelectedType = SelectedType.Complete;
                        else if ((string) row["NM_OPTION"] == "보류")
                            l.SelectedType = SelectedType.Pending;
                        else if ((string) row["NM_OPTION"] == "이월 여")
                            l.SelectedType = SelectedType.TransferYes;
                        else if ((string) row["NM_OPTION"] == "계약 부")
                            l.SelectedType = SelectedType.TransferYes;
                        else
                            l.SelectedType = SelectedType.Used;
                    }
                    else
                    {
                        // Without an NM_OPTION column every logic is marked Used.
                        l.SelectedType = SelectedType.Used;
                    }

                    // The first two characters of the key choose the menu type: SA, SP, SH and SB
                    // give SmartA, anything else HumanPlus; a key shorter than two characters
                    // makes Substring throw.
                    if (key.Substring(0, 2) == "SA" || key.Substring(0, 2) == "SP" || key.Substring(0, 2) == "SH" || key.Substring(0, 2) == "SB")
                        l.MenuType = MenuType.SmartA;
                    else
                        l.MenuType = MenuType.HumanPlus;
                    // Added under the untrimmed menu ID, which Write later trims for its
                    // comparisons.
                    Operations.Add(key, l);
                }
            }
        }

        /// <summary>
        /// Empty hook for derived screens; nothing in this class calls it.
        /// </summary>
        protected virtual void OnOperationLogic()
        {
        }

        /// <summary>
        /// Empty hook for derived screens; nothing in this class calls it.
        /// </summary>
        protected virtual void OnPropertiesSetting()
        {
        }

        /// <summary>
        /// Empty hook for derived screens; nothing in this class calls it.
        /// </summary>
        protected virtual void OnPropertyDialog()
        {
        }

        #region EAF Linker (열린모듈에 대한 EAF 처리) OnEAF(int value, int target)

        public void OnEAF(int value, int target)
        {
            // Sets the closed state for the current module: value 0 reopens and any other value
            // closes. The context, business and module ID checks throw NullReferenceException
            // before anything is written.
            if (WorkspaceContext == null) throw new NullReferenceException("WorkspaceContext is null");
            if (WorkspaceContext.Business == null) throw new NullReferenceException("WorkspaceContext.Business is null");
            if (WorkspaceContext.Business.ModuleID == null)
                throw new NullReferenceException("WorkspaceContext.Business.ModuleID is null");
            if (WorkspaceContext.Business.ModuleID.Length == 0)
                throw new NullReferenceException("WorkspaceContext.Business.ModuleID is null");

            // The module ID is reduced to a base code such as SA, FA, SH, SW or SD; an empty
            // result stops the call before the update.
            var baseModuleId = EAFChecker.CastModuleID(WorkspaceContext.Business.ModuleID);
            if (string.IsNullOrEmpty(baseModuleId)) throw new NullReferenceException("moduleID is null");

            // The stored state changes before any screen is touched, so a failure later in this
            // method leaves the store already updated.
            BusinessProcessLayer.Execute("UPDATE_FTS_EAF", value, baseModuleId);

            // 열린 화면들을 돌면서 같은 회사/기수(년도)의 화면에 IsEAF 값을 반영한다.
            if (Application.OpenForms != null)
                foreach (Form frm in Application.OpenForms)
                {
                    // Each remaining open screen is checked in turn; closed, disposing and null
                    // entries are skipped.
                    if (frm == null) continue;
                    if (frm.IsDisposed || frm.Disposing) continue;
                    // Only DzSpForm and DzSpDialog screens are considered; their workspace context
                    // is then read through BusinessFormBase.
                    if (!(frm is DzSpForm) && !(frm is DzSpDialog)) continue;
                    var context = ((BusinessFormBase) frm).WorkspaceContext;
                    if (context == null) continue;
                    if (context.Business == null) continue;
                    if (string.IsNullOrEmpty(context.Business.ModuleID)) continue;
                    var moduleID = EAFChecker.CastModuleID(context.Business.ModuleID);
                    if (string.IsNullOrEmpty(moduleID)) continue;
                    // Screens outside the eight listed module codes are left as they are.
                    if (moduleID != "SA" && moduleID != "SH" && moduleID != "SW" && moduleID != "SD" && moduleID != "FA" &&
                        moduleID != "FH" && moduleID != "FW" && moduleID != "FD") continue;

                    // The S and F prefixes of a module count as one group. SA/FA and SH/FH screens
                    // must match company and period (기수); SW/FW and SD/FD screens must match
                    // company and year (년도) and also be SWDM0110 or SDDM0104 respectively.
                    switch (baseModuleId)
                    {
                        case "SA":
                        case "FA":
                            if (moduleID == "SA" || moduleID == "FA")
                                if (((BusinessFormBase) frm).WorkspaceContext.Connection.기수 ==
                                    WorkspaceContext.Connection.기수
                                    && ((BusinessFormBase) frm).WorkspaceContext.Connection.회사 ==
                                    WorkspaceContext.Connection.회사)
                                {
                                    if (frm is DzSpForm)
                                        ((DzSpForm) frm).IsEAF = value == 0 ? false : true;
                                    else
                                        ((DzSpDialog) frm).IsEAF = value == 0 ? false : true;
                                }
                            break;
                        case "SH":
                        case "FH":
                            if (moduleID == "SH" || moduleID == "FH")
                                if (((BusinessFormBase) frm).WorkspaceContext.Connection.기수 ==
                                    WorkspaceContext.Connection.기수
                                    && ((BusinessFormBase) frm).WorkspaceContext.Connection.회사 ==
                                    WorkspaceContext.Connection.회사)
                                {
                                    if (frm is DzSpForm)
                                        ((DzSpForm) frm).IsEAF = value == 0 ? false : true;
                                    else
                                        ((DzSpDialog) frm).IsEAF = value == 0 ? false : true;
                                }
                            break;
                        case "SW":
                        case "FW":
                            // Only the SWDM0110 screen of this group follows the state change, not
                            // every SW or FW screen.
                            if (moduleID == "SW" || moduleID == "FW")
                                if (((BusinessFormBase) frm).WorkspaceContext.Connection.년도 ==
                                    WorkspaceContext.Connection.년도
                                    && ((BusinessFormBase) frm).WorkspaceContext.Connection.회사 ==
                                    WorkspaceContext.Connection.회사)
                                    if (((BusinessFormBase) frm).WorkspaceContext.Business.BusinessID == "SWDM0110")
                                    {
                                        if (frm is DzSpForm)
                                            ((DzSpForm) frm).IsEAF = value == 0 ? false : true;
                                        else
                                            ((DzSpDialog) frm).IsEAF = value == 0 ? false : true;
                                    }
                            break;
                        case "SD":
                        case "FD":
                            if (moduleID == "SD" || moduleID == "FD")
                                if (((BusinessFormBase) frm).WorkspaceContext.Connection.년도 ==
                                    WorkspaceContext.Connection.년도
                                    && ((BusinessFormBase) frm).WorkspaceContext.Connection.회사 ==
                                    WorkspaceContext.Connection.회사)
                                    if (((BusinessFormBase) frm).WorkspaceContext.Business.BusinessID == "SDDM0104")
                                    {
                                        if (frm is DzSpForm)
                                            ((DzSpForm) frm).IsEAF = value == 0 ? false : true;
                                        else
                                            ((DzSpDialog) frm).IsEAF = value == 0 ? false : true;
                                    }
                            break;
                        default:
                            break;
                    }
                }

            // These three lines repeat OnLoad's IsEAF layout for this form: value 0 shows the
            // carry-over button, sets the "마감(F4)" caption and enables select-cancel.
            AllowBaseCodeTransfer = value == 0 ? true : false;
            _endButton.Text = value == 0 ? "마감(F4)" : "마감 취소(F4)";
            _selectButton.Enabled = value == 0 ? true : false;
            // Logging happens after the screens are updated, so a logging error cannot undo those
            // changes.
            Write(value, target);
            // OnClear runs last, after Write has read the current Operations.
            OnClear();
        }

        #endregion

        #region Property 설정화면(F3) OnKeyDown(KeyEventArgs e)

        // Ctrl+Shift+l 키: 숨어있는 옵션 리스트 보기
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Only the exact Ctrl+Shift+L combination opens the viewer; the key is still passed to
            // base.OnKeyDown afterwards.
            if (e.KeyData == (Keys.L | Keys.Shift | Keys.Control))
            {
                var viewer = new OptionViewer();
                // The viewer gets a clone, so changes it makes to its context do not reach this
                // form's WorkspaceContext.
                viewer.WorkspaceContext = WorkspaceContext.Clone();
                viewer.ShowDialog();
            }
            base.OnKeyDown(e);
        }

        protected void WriteProperty()
        {
            // Nothing is stored when no property object exists.
            if (Property == null) return;

            // The property must be a SerializeObject; its binary form is stored as Base64 in
            // STR_1.
            var data = ((SerializeObject) Property).BinarySerialize();
            // DT_FROM gets the date as yyyyMMdd and DT_TO the time as HHmmss. CODE is one more
            // than the table's current maximum, so an empty table gets a NULL code.
            var query =
                "INSERT INTO FTA_SAAA0001 (FORM,DT_FROM,DT_TO,PAGE,CODE,STR_1) VALUES ('SABM0117','{0}','{1}',1,(SELECT MAX(CODE)+1 FROM FTA_SAAA0001),'{2}')";
            query = string.Format(query, DateTime.Now.ToString("yyyyMMdd"), DateTime.Now.ToString("HHmmss"),
                Convert.ToBase64String(data));
            // The insert goes to the store for the connection's company and its period parsed as
            // an integer.
            SDBProvider.GetSeason(WorkspaceContext.Connection.회사, int.Parse(WorkspaceContext.Connection.기수)).Put(query);
        }

        #endregion

        #region EAF 내부 Global에 선택여부를 초기화 해주는 부분 (OnClear())

        private void OnClear()
        {
            // Each flag is reset only if the global already holds that key; absent keys are not
            // created. The selection flags become false and ALREADY_CANCEL becomes null.
            if (EAF.Framework.Global.ContainsKey("SELECTED_SABK0104"))
                EAF.Framework.Global["SELECTED_SABK0104"] = false;
            if (EAF.Framework.Global.ContainsKey("SELECTED_SAGM0001"))
                EAF.Framework.Global["SELECTED_SAGM0001"] = false;
            if (EAF.Framework.Global.ContainsKey("SELECTED_SABA0105"))
                EAF.Framework.Global["SELECTED_SABA0105"] = false;
            if (EAF.Framework.Global.ContainsKey("SELECTED_TRADE")) EAF.Framework.Global["SELECTED_TRADE"] = false;
            if (EAF.Framework.Global.ContainsKey("SELECTED_TRADEDM")) EAF.Framework.Global["SELECTED_TRADEDM"] = false;
            if (EAF.Framework.Global.ContainsKey("SELECTED_FIXAST")) EAF.Framework.Global["SELECTED_FIXAST"] = false;
            if (EAF.Framework.Global.ContainsKey("SELECTED_ACCTCD")) EAF.Framework.Global["SELECTED_ACCTCD"] = false;
            if (EAF.Framework.Global.ContainsKey("SELECTED_ENVIRON")) EAF.Framework.Global["SELECTED_ENVIRON"] = false;
            // ALREADY_CANCEL is set to null rather than false, so readers can tell "never set"
            // from false.
            if (EAF.Framework.Global.ContainsKey("ALREADY_CANCEL")) EAF.Framework.Global["ALREADY_CANCEL"] = null;
            // 백업 여부 초기화..
            if (EAF.Framework.Global.ContainsKey("ALLOW_TRANSFER_BACKUP"))
                EAF.Framework.Global["ALLOW_TRANSFER_BACKUP"] = false;
        }

        #endregion

        #region 현재 화면들 중 같은 모듈 코드를 가진 화면이 있는지를 검사하는 함수 (public static bool IsOpenerForm(IWorkspaceContext context))

        /// <summary>
        ///     현재 화면들 중 같은 모듈 코드를 가진 화면이 있는지를 검사한다.
        /// </summary>
        public static bool IsOpenerForm(IWorkspaceContext context)
        {
            // Only child forms, those whose ParentForm is set, count; screens whose names contain
            // one of the four closing or carry-over IDs are ignored.
            foreach (Form f in Application.OpenForms)
                if (f is DzSpForm && f.ParentForm != null)
                {
                    if (f.Name.Contains("SABM0117") || f.Name.Contains("SWDM0110") || f.Name.Contains("SHDC0020") ||
                        f.Name.Contains("SDDM0104")) continue;
                    // A match needs the same module ID, company, period (기수) and year (년도); the
                    // first such form returns true.
                    if (((DzSpForm) f).WorkspaceContext.Business.ModuleID == context.Business.ModuleID)
                        if (((DzSpForm) f).WorkspaceContext.Connection.회사 == context.Connection.회사)
                            if (((DzSpForm) f).WorkspaceContext.Connection.기수 == context.Connection.기수)
                                if (((DzSpForm) f).WorkspaceContext.Connection.년도 == context.Connection.년도)
                                    return true;
                }
            // No open form matched, so false.
            return false;
        }

        #endregion

        #region 날짜문자열로부터 DateTime객체 추출 DateTime 날짜추출(string dateString)

        /// <summary>
        ///     날짜문자열로부터 DateTime객체 추출
        /// </summary>
        /// <param name="dateString">yyyyMMdd</param>
        /// <returns></returns>
        public static DateTime 날짜추출(string dateString)
        {
            // Strings shorter than eight characters give DateTime.MinValue. A null string throws,
            // and longer strings have their extra characters ignored.
            if (dateString.Length < 8) return DateTime.MinValue;

            // Characters 0-3 give the year, 4-5 the month and 6-7 the day; non-digit text makes
            // int.Parse throw a FormatException.
            var year = int.Parse(dateString.Substring(0, 4));
            var month = int.Parse(dateString.Substring(4, 2));
            var day = int.Parse(dateString.Substring(6, 2));

            // Out-of-range parts throw: "12345678" yields year 1234, month 56, and the constructor
            // rejects month 56.
            return new DateTime(year, month, day);
        }

        #endregion

        #region 당기기수 추출 nt 당기기수(IBusinessItem parent, IWorkspaceContext context)

        /// <summary>
        ///     당기기수 추출
        /// </summary>
        /// <returns></returns>
        public static int 당기기수(IBusinessItem parent, IWorkspaceContext context)
        {
            // The company object is loaded from OBJECT.BusinessContext.dll for the given parent
            // and context; a null result raises NullReferenceException.
            var company = (I회사) FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(parent, "Object.회사", context,
                "OBJECT.BusinessContext.dll");
            if (company == null) throw new NullReferenceException("당기기수를 얻는데 실패하였습니다.");
            // Its 기수 text must be numeric, or int.Parse throws.
            return int.Parse(company.기수);
        }

        #endregion

        #region 당기 회계연도 추출 DateTime[] 당기회계연도(IBusinessItem parent, IWorkspaceContext context)

        /// <summary>
        ///     당기 회계연도 추출
        /// </summary>
        /// <returns></returns>
        public static DateTime[] 당기회계연도(IBusinessItem parent, IWorkspaceContext context)
        {
            // Loads the company object the same way as 당기기수, with its own error text when it is
            // null.
            var company = (I회사) FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(parent, "Object.회사", context,
                "OBJECT.BusinessContext.dll");
            if (company == null) throw new NullReferenceException("당기회계연도를 얻는데 실패하였습니다.");

            // Index 0 holds the start and index 1 the end of the accounting period; a start or end
            // string shorter than eight characters yields DateTime.MinValue in that slot.
            var termDates = new DateTime[2];
            termDates[0] = 날짜추출(company.회계기간시작년월일);
            termDates[1] = 날짜추출(company.회계기간종료년월일);
            return termDates;
        }

        #endregion

        #region 이월대상 DB가 없으면 생성해준다. 로직실행은 따로 OnCreateDatabaseProcessScripts()에서 실행하도록 분리 (int  OnCreateDatabase())

        /// <summary>
        ///     Return 값 : 1 - 이월DB 생성, 3 - 이월DB 이미 존재, -1 - 오류
        /// </summary>
        public int OnCreateDatabase()
        {
            // Returns 1 when copy steps ran and 3 when the main carry-over database already
            // existed, or for SABM0117 when the type-6 database also existed; -1 means an error
            // was shown. Ret stays 0 only for a business ID not listed below.
            var Ret = 0;

            // The splash window is closed in the finally block, on success and on failure alike.
            SplashWindowShow("이월 대상 데이터베이스를 생성(확인) 중 입니다. 잠시만 기다리십시오.");
            Refresh();
            try
            {
                // Checks use a clone, so nothing here changes the form's own connection.
                var wrkCloneContext = WorkspaceContext.Clone();

                var IsExist_2_File = false;
                var IsExist_6_File = false;

                IDataServer srvr;
                string cocd, sseq, tseq;

                // 이월DB 체크
                switch (WorkspaceContext.Business.BusinessID)
                {
                    // For SABM0117 the type-6 check runs only after the type-2 database for the
                    // transfer period is found, so a missing type-2 database also leaves
                    // IsExist_6_File false.
                    case "SABM0117":
                        IsExist_2_File = CommonProcedure.CheckDbExist(wrkCloneContext, wrkCloneContext.Connection.회사,
                            _property.TransferSeason.ToString(), 2);
                        // Only SABM0117 sets IsExist_6_File; for every other business ID it stays
                        // false.
                        if (IsExist_2_File) IsExist_6_File = CommonProcedure.CheckDbExist(wrkCloneContext, wrkCloneContext.Connection.회사,
                            _property.TransferSeason.ToString(), 6);
                        break;
                    // SHDC0020 only checks the type-6 database, and stores the result in the
                    // type-2 flag.
                    case "SHDC0020": // 재고자산이월/전표이월
                        IsExist_2_File = CommonProcedure.CheckDbExist(wrkCloneContext, wrkCloneContext.Connection.회사,
                            _property.TransferSeason.ToString(), 6);
                        break;
                    // Both screens need the type-3 database for the transfer year and then the
                    // type-2 database for the transfer period; the flag is true only when both
                    // exist.
                    case "SWDM0110": // 연말정산이월
                    case "SDDM0104": // 퇴직정산채권이월
                        IsExist_2_File = CommonProcedure.CheckDbExist(wrkCloneContext, wrkCloneContext.Connection.회사,
                            _property.TransferYear.ToString(), 3);
                        if (IsExist_2_File) IsExist_2_File = CommonProcedure.CheckDbExist(wrkCloneContext, wrkCloneContext.Connection.회사,
                            _property.TransferSeason.ToString(), 2);
                        break;
                    default:
                        break;
                }

                // IsDb becomes 1 or 0 here; 0 is the value that makes
                // OnCreateDatabaseProcessScripts run its scripts later.
                IsDb = IsExist_2_File ? 1 : 0;

                // Because IsExist_6_File is false outside SABM0117, the copy block runs for every
                // other business ID. For SABM0117 it also runs when only the type-6 database is
                // missing.
                if (IsDb == 0 || !IsExist_6_File)
                {
                    srvr = CommonProcedure.GetDataServer(wrkCloneContext);
                    cocd = wrkCloneContext.Connection.회사;
                    sseq = _property.TransferSeason.ToString();
                    tseq = _property.TransferYear.ToString();

                    // 이월DB 생성
                    switch (WorkspaceContext.Business.BusinessID)
                    {
                        // The type-2 copy is made only if that database is still absent. The
                        // type-6 copy needs a type-6 database for the current period and the bit
                        // value 32 set in the module code.
                        case "SABM0117":
                            if(!CommonProcedure.CheckDbExist(wrkCloneContext, wrkCloneContext.Connection.회사,
                            _property.TransferSeason.ToString(), 2))
                            {
                                srvr.CopyDatabase(cocd, sseq, 2);
                            }

                            var yearContextExist = false;
                            yearContextExist = CommonProcedure.CheckDbExist(WorkspaceContext, WorkspaceContext.Connection.회사,
                            WorkspaceContext.Connection.기수, 6);

                            var isCoporate = false;
                            // 전체모듈코드 is read as text and parsed, so a non-numeric value throws and
                            // the method returns -1.
                            if ((Int32.Parse(WorkspaceContext.전체모듈코드.ToString()) & 32) == 32) isCoporate = true;

                            // When the current-period type-6 database is absent, or the bit is
                            // clear, no type-6 copy is made.
                            if (yearContextExist && isCoporate)
                                srvr.CopyDatabase(cocd, sseq, 6);
                            break;
                        case "SHDC0020": // (재고자산, 전표)이월
                            // SHDC0020 copies the type-2 and type-6 databases for the transfer
                            // period, each only if it is missing.
                            if (!CommonProcedure.CheckDbExist(wrkCloneContext, wrkCloneContext.Connection.회사,
                            _property.TransferSeason.ToString(), 2))
                            {
                                srvr.CopyDatabase(cocd, sseq, 2);
                            }
                            if (!CommonProcedure.CheckDbExist(wrkCloneContext, wrkCloneContext.Connection.회사,
                            _property.TransferSeason.ToString(), 6))
                            {
                                srvr.CopyDatabase(cocd, sseq, 6);
                            }                            
                            break;
                        case "SWDM0110": // 연말정산이월
                        case "SDDM0104": // 퇴직정산채권이월
                            // The type-3 database is copied for the transfer year and the type-2
                            // database for the transfer period, each only if missing.
                            if (!CommonProcedure.CheckDbExist(wrkCloneContext, wrkCloneContext.Connection.회사,
                                _property.TransferYear.ToString(), 3))
                                srvr.CopyDatabase(cocd, tseq, 3);
                            if (!CommonProcedure.CheckDbExist(wrkCloneContext, wrkCloneContext.Connection.회사,
                                _property.TransferSeason.ToString(), 2))
                                srvr.CopyDatabase(cocd, sseq, 2);
                            break;
                        default:
                            break;
                    }

                    // Set after the copy block, but replaced by 3 below whenever the type-2 check
                    // succeeded. Example: SABM0117 with type-2 present and type-6 missing copies
                    // what it can, then returns 3.
                    Ret = 1;
                }
                // Either flag gives 3, so 1 is returned only when the type-2 check failed.
                if (IsDb == 1 || IsExist_6_File) Ret = 3;
            }
            catch (Exception ex)
            {
                // The error is shown here and not passed on; callers see only the -1 return value.
                DzSpMessageBox.Show(ex.Message.ToString());
                Ret = -1;
            }
            finally
            {
                SplashWindowClose();
            }
            return Ret;
        }

        #endregion

        #region 로직을 수행해야 하면 수행한다. (CreateDatabaseProcessScripts() 실행) (private void OnCreateDatabaseProcessScripts())

        /// <summary>
        ///     이월대상 DB 생성 로직을 수행해야 하면 수행한다. (CreateDatabaseProcessScripts() 실행)
        /// </summary>
        public void OnCreateDatabaseProcessScripts()
        {
            // 이월DB가 생성됐다면 로직을 실행한다.
            if (IsDb == 0)
                try
                {
                    // Runs only when the last OnCreateDatabase call set IsDb to 0. The script date
                    // is the company's accounting start moved forward one year, passed as
                    // yyyyMMdd.
                    var YYYY = 0;
                    var MM = 0;
                    var DD = 0;
                    // A part that fails to parse leaves 0, which the DateTime constructor rejects
                    // with ArgumentOutOfRangeException; a start string shorter than eight
                    // characters makes Substring throw first.
                    int.TryParse(CompInfo.회계기간시작년월일.Substring(0, 4), out YYYY);
                    int.TryParse(CompInfo.회계기간시작년월일.Substring(4, 2), out MM);
                    int.TryParse(CompInfo.회계기간시작년월일.Substring(6, 2), out DD);

                    var start = new DateTime(YYYY, MM, DD);
                    // AddYears keeps month and day where possible; a 29 February start becomes 28
                    // February of the next year.
                    start = start.AddYears(1);
                    var today = start.ToString("yyyyMMdd");

                    // The company code, date, legal-entity type, small-business flag and the
                    // property object go to the script run in that order.
                    BusinessProcessLayer.Execute("CreateDatabaseProcessScripts", CompInfo.회사코드, today,
                        CompInfo.법인개인구분, CompInfo.중소기업여부, _property);
                }
                catch
                {
                    // Exceptions are rethrown unchanged, so the caller must handle script
                    // failures.
                    throw;
                }
        }

        #endregion

        #region 항공모함 백업 (애초 디자인이 잘못되었다. 구멍을 막는 식으로 만들지 않도록 점검해야 한다.) OnBackup(BackupType backupType)

        public void OnBackup(BackupType backupType)
        {
            #region 백업 (애초 디자인이 잘못되었다. 구멍을 막는 식으로 만들지 않도록 점검해야 한다.)

            // Keep labels the splash text with the closing period; any other BackupType labels it
            // with the carry-over period.
            var value = string.Empty;
            if (backupType == BackupType.Keep) value = "마감 기수";
            else value = "이월 기수";
            SplashWindowShow(value + " 데이터베이스를 백업 중 입니다. 이 작업은 데이터 크기에 따라 다소 시간이 걸릴 수 있습니다.");
            Refresh();
            try
            {
                var term = string.Empty;
                // For Keep the clone keeps the current period. Otherwise, for SmartA the clone's
                // 기수 is switched to the transfer period, and for other menu types its 년도 is
                // switched to the transfer year, before the backup runs.
                var wrkCloneContext = WorkspaceContext.Clone();

                // 급여 모듈은 연도 기준, 그외 모듈은 기수 기준의 데이터베이스 파일을 가진다
                if (MenuType.SmartA == (MenuType) EAF.Framework.Global["MENUTYPE"])
                {
                    // The global MENUTYPE value decides the branch; both branches use
                    // CurrentSeason for Keep.
                    if (backupType == BackupType.Keep) term = _property.CurrentSeason.ToString();
                    else wrkCloneContext.Connection.기수 = term = _property.TransferSeason.ToString();
                }
                else
                {
                    if (backupType == BackupType.Keep) term = _property.CurrentSeason.ToString();
                    else wrkCloneContext.Connection.년도 = term = _property.TransferYear.ToString();
                }

                var sSearchPath = string.Empty;
                // Backups go under BACKUP\DATA_LAYER\EAF\ followed by the company and the term
                // chosen above, inside the parent of the database root.
                var backupPath = @"BACKUP\DATA_LAYER\EAF\" + WorkspaceContext.Connection.회사 + "\\" + term;
                var srvr = CommonProcedure.GetDataServer(WorkspaceContext);
                // Example: a root of D:\X\DB splits into D:, X and DB; clearing the last entry and
                // joining the non-empty rest gives D:\X. A root ending in a backslash has an empty
                // last entry, so only that is cleared and DB stays in the path.
                var temp = srvr.GetDatabaseRootPath().Split('\\');
                Array.Clear(temp, temp.Length - 1, 1); //DB폴더를 빼냄
                // The first element is copied even if empty; later empty or cleared elements are
                // skipped.
                for (var i = 0; i < temp.Length; i++)
                    if (i == 0)
                        sSearchPath = temp[i];
                    else
                    {
                        if (!string.IsNullOrEmpty(temp[i]))
                            sSearchPath += @"\" + temp[i];
                    }

                // sSearchPath now holds the parent folder plus backupPath and is passed as the
                // backup destination.
                sSearchPath += @"\" + backupPath;

                // For these two screens the clone is backed up twice, once as a DB21 type-2
                // database and once as a DB12 type-6 database. Each backup runs only if that file
                // exists for the clone's 기수.
                if (WorkspaceContext.Business.BusinessID == "SABM0117" ||
                    WorkspaceContext.Business.BusinessID == "SHDC0020")
                {
                    // 이월
                    wrkCloneContext.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.DB21;

                    // The check uses the clone's 기수, which for a SmartA non-Keep backup is already
                    // the transfer period.
                    var 급여이월_연도기초 = srvr.DBFileExists(wrkCloneContext.Connection.회사, wrkCloneContext.Connection.기수, 2);
                    if (급여이월_연도기초) CommonProcedure.BackupDatabase(wrkCloneContext, sSearchPath);

                    // 마감
                    wrkCloneContext.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.DB12;

                    // The DBType is switched before the second check so that BackupDatabase copies
                    // the type-6 file.
                    var 급여마감_연도기초 = srvr.DBFileExists(wrkCloneContext.Connection.회사, wrkCloneContext.Connection.기수, 6);
                    if (급여마감_연도기초) CommonProcedure.BackupDatabase(wrkCloneContext, sSearchPath);
                }
                else
                {
                    // Other screens back up whatever database the clone's connection points to.
                    CommonProcedure.BackupDatabase(wrkCloneContext, sSearchPath);
                }
                #endregion
            }
            catch
            {
                // Errors are rethrown after the splash window is closed by the finally block.
                throw;
            }
            finally
            {
                // Closes the splash window on every path out of the method.
                SplashWindowClose();
            }
        }

        #endregion

        #region ESC 키다운 o

        /// <summary>
        /// Wired to KeyDown in InitializeComponent; in the designer the key is ignored.
        /// </summary>
        private void BusinessSpFormBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (DesignMode) return;
            // Escape is marked handled and closes the form; other keys pass through untouched.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
        }

        #endregion

        #region Dispose(bool disposing)

        /// <summary>
        /// Disposes the designer component container when one exists, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 컴포넌트 디자이너에 의해 생성된 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this._endButton = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this._selectButton = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.panel_MenuButton.SuspendLayout();
            this.panel_Header.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.Location = new System.Drawing.Point(0, 68);
            // 
            // panel_toolbar
            // 
            this.panel_toolbar.Location = new System.Drawing.Point(0, 68);
            // 
            // panel_MenuButton
            // 
            this.panel_MenuButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_MenuButton.Controls.Add(this._selectButton);
            this.panel_MenuButton.Controls.Add(this._endButton);
            this.panel_MenuButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_MenuButton.Location = new System.Drawing.Point(0, 71);
            this.panel_MenuButton.Controls.SetChildIndex(this._endButton, 0);
            this.panel_MenuButton.Controls.SetChildIndex(this._selectButton, 0);
            this.panel_Header.Controls.SetChildIndex(this.panel_MenuButton, 0);
            // 
            // _endButton
            // 
            this._endButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._endButton.BackColor = System.Drawing.Color.Transparent;
            this._endButton.Focusable = false;
            this._endButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this._endButton.GuideKey = null;
            this._endButton.Location = new System.Drawing.Point(834, 2);
            this._endButton.Name = "_endButton";
            this._endButton.Size = new System.Drawing.Size(68, 22);
            this._endButton.TabIndex = 13;
            this._endButton.Text = "마감(F4)";
            this._endButton.TextKey = "";
            this._endButton.UseVisualStyleBackColor = true;
            // 
            // _selectButton
            // 
            this._selectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._selectButton.BackColor = System.Drawing.Color.Transparent;
            this._selectButton.Focusable = false;
            this._selectButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this._selectButton.GuideKey = null;
            this._selectButton.Location = new System.Drawing.Point(734, 2);
            this._selectButton.Name = "_selectButton";
            this._selectButton.Size = new System.Drawing.Size(97, 22);
            this._selectButton.TabIndex = 14;
            this._selectButton.Text = "선택 취소(F7)";
            this._selectButton.TextKey = "";
            this._selectButton.UseVisualStyleBackColor = true;
            // 
            // _DzTitle
            // 
            this._DzTitle = "BusinessSpFormBase";
            // 
            // BusinessSpFormBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 713);
            this.Name = "BusinessFormBase_NEW";
            this.ShowInTaskbar = true;
            this.Text = "BusinessSpFormBase";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BusinessSpFormBase_KeyDown);
            this.Controls.SetChildIndex(this.panel_toolbar, 0);
            this.Controls.SetChildIndex(this.panel_title, 0);
            this.Controls.SetChildIndex(this.panel_Header, 0);
            this.panel_MenuButton.ResumeLayout(false);
            this.panel_MenuButton.PerformLayout();
            this.panel_Header.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
