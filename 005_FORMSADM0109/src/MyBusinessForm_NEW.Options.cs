/*
 * Keeps option choices for a company in memory and saves them, along with a branch list, through
 * stored procedures. Each radio button and check box Click handler calls UpdateOptionData, which
 * writes one integer into the VAL_DEFAULT cell of a row in m_dtAll, m_dtMonth or m_dtMix. The row
 * is matched by TY_MOD and CD_OPTION, and nothing reaches the database at that point. SaveOptions
 * later copies the chosen table, stamped with a company code, into a new DataTable and sends it to
 * SP.USP_FADM0109_ZU_UPDATEOPTION. SaveJijumList_All turns the _flexAll grid rows into 0/1 flags
 * for SP.USP_FADM0109_ZC_SAVEJIJUMLIST. The form also sets up the grid, the toolbar, radio button
 * colouring and the help page shown beside the tabs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Interface.Business.DB;
using Melralia.Framework.Windows.Interfaces;
using Melralia.Framework.Windows.UI.Containers.FlexGrids;
using Melralia.Fuzzy.Windows.Interface;
using System.Data.SqlClient;
using Melralia.BizOn.AppVirtualzation;
using Melralia.Fuzzy.Windows.UI;


namespace FORM.SADM0109
{
    public partial class MyBusinessForm_NEW : SmartAForm
    {
        /// <summary>
        /// Option rows that UpdateOptionData edits and SaveOptions sends when nAllMonth is 0. Every
        /// click handler in this file passes 0, so this is the table they all change. Each row
        /// needs CD_OPTION, TY_ALLMONTH, TY_MOD and VAL_DEFAULT columns.
        /// </summary>
        private DataTable m_dtAll = null;
        /// <summary>
        /// Same role as m_dtAll, used when nAllMonth is 1.
        /// </summary>
        private DataTable m_dtMonth = null;
        /// <summary>
        /// Used for any nAllMonth other than 0 or 1, in both UpdateOptionData and SaveOptions.
        /// </summary>
        private DataTable m_dtMix = null;
        private DataTable m_dtServerList = null;
        /// <summary>
        /// Grid style named DISABLECOL with the locked back colour, created in OnInitGrid.
        /// </summary>
        private CellStyle _newStyle = null;
        private System.ComponentModel.IContainer components = null;

        public MyBusinessForm_NEW()
        {
            // Handlers are attached after InitializeComponent so that every control they reference
            // already exists.
            InitializeComponent();
            AddEventFromInitComponent();
        }

        private void AddEventFromInitComponent()
        {
            // Subscribes the option controls' Click events by hand. A control whose handler is not
            // listed here changes nothing in the option tables when it is clicked.
            this.dzRadioButton13.Click += new System.EventHandler(this.dzRadioButton13_Click);
            this.dzRadioButton14.Click += new System.EventHandler(this.dzRadioButton14_Click);
            this.dzRadioButton15.Click += new System.EventHandler(this.dzRadioButton15_Click);
            this.dzRadioButton16.Click += new System.EventHandler(this.dzRadioButton16_Click);
            this.dzRadioButton17.Click += new System.EventHandler(this.dzRadioButton17_Click);
            this.dzRadioButton18.Click += new System.EventHandler(this.dzRadioButton18_Click);
            this.dzCheckBox4.Click += new System.EventHandler(this.dzCheckBox4_Click);
            this.dzRadioButton11.Click += new System.EventHandler(this.dzRadioButton11_Click);
            this.dzRadioButton12.Click += new System.EventHandler(this.dzRadioButton12_Click);
            this.dzCheckBox1.Click += new System.EventHandler(this.dzCheckBox1_Click);
            this.dzCheckBox2.Click += new System.EventHandler(this.dzCheckBox2_Click);
            this.dzRadioButton1.Click += new System.EventHandler(this.dzRadioButton1_Click);
            this.dzRadioButton2.Click += new System.EventHandler(this.dzRadioButton2_Click);
            this.dzCheckBox3.Click += new System.EventHandler(this.dzCheckBox3_Click);
            this.dzRadioButton4.Click += new System.EventHandler(this.dzRadioButton4_Click);
            this.dzRadioButton3.Click += new System.EventHandler(this.dzRadioButton3_Click);
            this.dzRadioButton5.Click += new System.EventHandler(this.dzRadioButton5_Click);
            this.dzRadioButton6.Click += new System.EventHandler(this.dzRadioButton6_Click);
            this.dzRadioButton7.Click += new System.EventHandler(this.dzRadioButton7_Click);
            this.dzRadioButton10.Click += new System.EventHandler(this.dzRadioButton10_Click);
            this.dzRadioButton9.Click += new System.EventHandler(this.dzRadioButton9_Click);
            this.dzRadioButton8.Click += new System.EventHandler(this.dzRadioButton8_Click);
            this.dzCheckBox10.Click += new System.EventHandler(this.dzCheckBox10_Click);
            this.dzCheckBox13.Click += new System.EventHandler(this.dzCheckBox13_Click);
            this.rdDept01.Click += new System.EventHandler(this.rdDept01_Click);
            this.rdDept02.Click += new System.EventHandler(this.rdDept02_Click);
            this.rdDept03.Click += new System.EventHandler(this.rdDept03_Click);
            this.dzCheckBox9.Click += new System.EventHandler(this.dzCheckBox9_Click);
            this.dzCheckBox8.Click += new System.EventHandler(this.dzCheckBox8_Click);
            this.dzRadioButton47.Click += new System.EventHandler(this.dzRadioButton47_Click);
            this.dzRadioButton46.Click += new System.EventHandler(this.dzRadioButton46_Click);
            this.dzRadioButton45.Click += new System.EventHandler(this.dzRadioButton45_Click);
            this.dzRadioButton48.Click += new System.EventHandler(this.dzRadioButton48_Click);
            this.dzRadioButton49.Click += new System.EventHandler(this.dzRadioButton49_Click);
            this.dzRadioButton50.Click += new System.EventHandler(this.dzRadioButton50_Click);
            this.dzRadioButton85.Click += new System.EventHandler(this.dzRadioButton85_Click);
            this.dzRadioButton86.Click += new System.EventHandler(this.dzRadioButton86_Click);
            this.dzRadioButton95.Click += new System.EventHandler(this.dzRadioButton95_Click);
            this.dzRadioButton87.Click += new System.EventHandler(this.dzRadioButton87_Click);
            this.dzRadioButton88.Click += new System.EventHandler(this.dzRadioButton88_Click);
            this.dzRadioButton89.Click += new System.EventHandler(this.dzRadioButton89_Click);
            // Grid cell, server combo and code-help events for the two tab containers.
            this.dzContainer1.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.dzContainer1_EnterCell);
            this.cboServer_All_A.SelectedIndexChanged += new System.EventHandler(this.cboServer_All_A_SelectedIndexChanged);
            this.dzCompositeControl2.CodeHelp += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl2_CodeHelp);
            this.dzCompositeControl2.CodeSearch += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl2_CodeSearch);
            this.dzContainer2.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.dzContainer2_EnterCell);
            this.cboServer_All_C.SelectedIndexChanged += new System.EventHandler(this.cboServer_All_C_SelectedIndexChanged);
            this.dzCompositeControl4.CodeHelp += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl4_CodeHelp);
            this.dzCompositeControl4.CodeSearch += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl4_CodeSearch);
            // btnWork and btnExec use the framework's DzMouseEventHandler rather than
            // EventHandler.
            this.btnWork.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnWork_Click);
            this.btnExec.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnExec_Click);
            this.KeyDown += new KeyEventHandler(MyBusinessForm_NEW_KeyDown);
            this.dzTab_All.SelectedIndexChanged += new EventHandler(dzTab_All_SelectedIndexChanged);
            this.dzSpCheckBox1.Click += new System.EventHandler(this.dzSpCheckBox1_Click);

            // Runs last, so it walks the finished control tree under splitContainer1 and hooks the
            // colour handler to every radio button found there.
            AddRadioCheckedColor(splitContainer1);
        }


        #region 사업장별 소득세 납부방법 환경설정

        /*
        국세청에 납부하는 소득세 가운데 각 사업장별로 원천징수이행상황신고서를 작성하여,
        본점 또는 주사무소 관할세무서에 납부하는 회사는 "사업장별 신고"를 선택해주세요.
         */
        //타부서
        private void rdDept03_Click(object sender, EventArgs e)
        {
            // Writes options 104 and 105 (TY_MOD 1) as 2 and 2. rdDept02 writes 1 and 1, and
            // rdDept01 writes 1 and 2, so each of the three buttons stands for one pair of values
            // that is later saved.
            UpdateOptionData("104", 0, 1, 2);
            UpdateOptionData("105", 0, 1, 2);
            // The other two buttons are cleared in code, so of the three only the clicked one can
            // remain checked.
            this.rdDept01.Checked = false;
            this.rdDept02.Checked = false;
        }

        //일치
        private void rdDept02_Click(object sender, EventArgs e)
        {
            UpdateOptionData("104", 0, 1, 1);
            UpdateOptionData("105", 0, 1, 1);
            this.rdDept01.Checked = false;
            this.rdDept03.Checked = false;
        }

        //불일치
        private void rdDept01_Click(object sender, EventArgs e)
        {
            // Mixed case: option 104 gets 1 while option 105 gets 2.
            UpdateOptionData("104", 0, 1, 1);
            UpdateOptionData("105", 0, 1, 2);
            this.rdDept02.Checked = false;
            this.rdDept03.Checked = false;
        }
        #endregion

        #region 퇴직소득 지급조서 및 근로소득 지급조서
        /// <summary>
        /// Option 007 with TY_MOD 0 is set to 2 here and to 3 by dzRadioButton8. Whichever button
        /// was clicked last sets the value SaveOptions sends.
        /// </summary>
        private void dzRadioButton9_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("007", 0, 0, 2);
        }

        private void dzRadioButton8_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("007", 0, 0, 3);
        }

        /// <summary>
        /// Check boxes map checked to 1 and unchecked to 0, reading Checked at Click time. The same
        /// pattern repeats for options 102, 103, 106, 107 and 111.
        /// </summary>
        private void dzCheckBox4_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            int nValue = 0;
            if (this.dzCheckBox4.Checked == true)
                nValue = 1;

            UpdateOptionData("008", 0, 0, nValue);
        }
        #endregion

        #region 저장주기 선택 : 각 1건씩만 저장(default)

        /// <summary>
        /// Options 009 through 012 share the same two-button shape, all with TY_MOD 0. The first
        /// button writes 1 and the second writes 2.
        /// </summary>
        private void dzRadioButton11_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("009", 0, 0, 1);
        }

        private void dzRadioButton12_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("009", 0, 0, 2);
        }
        #endregion

        #region 퇴사자 보기

        private void dzRadioButton13_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("010", 0, 0, 1);
        }

        private void dzRadioButton14_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("010", 0, 0, 2);
        }
        #endregion

        #region 퇴사자 보기 : 기본(입사일 기준으로 정렬)

        private void dzRadioButton15_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("011", 0, 0, 1);
        }

        private void dzRadioButton16_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("011", 0, 0, 2);
        }
        #endregion

        #region 원천징수부詳
        private void dzRadioButton17_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("012", 0, 0, 1);
        }

        private void dzRadioButton18_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("012", 0, 0, 2);
        }
        #endregion

        #region 신고구분 변경
        /// <summary>
        /// Option 101 is a three-way choice under TY_MOD 1: dzRadioButton47, 46 and 45 write 1, 2
        /// and 3.
        /// </summary>
        private void dzRadioButton47_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("101", 0, 1, 1);
        }

        private void dzRadioButton46_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("101", 0, 1, 2);
        }

        private void dzRadioButton45_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("101", 0, 1, 3);
        }
        #endregion

        #region 연금계좌납입명세서의 적요

        /// <summary>
        /// Option 102 under TY_MOD 1. dzCheckBox13 below applies the same rule to option 103.
        /// </summary>
        private void dzCheckBox10_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            int nValue = 0;
            if (this.dzCheckBox10.Checked == true)
                nValue = 1;

            UpdateOptionData("102", 0, 1, nValue);
        }
        #endregion

        #region 연금계좌·주택임차금 명세서 세무서 순서

        private void dzCheckBox13_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            int nValue = 0;
            if (this.dzCheckBox13.Checked == true)
                nValue = 1;

            UpdateOptionData("103", 0, 1, nValue);
        }

        #endregion

        // 환경설정
        #region 세무서 조회조건 순서1

        private void dzRadioButton20_Click(object sender, EventArgs e)
        {
            // These write the same rows (104 and 105 with TY_MOD 1) as the rdDept handlers, so
            // whichever handler ran last decides the stored value.
            int nIndex = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("104", 0, 1, 1);
        }

        private void dzRadioButton19_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("104", 0, 1, 2);
        }
        #endregion

        #region 신고서 작성(본점/지점 관할 관서) : 본점 또는 주사무소 관할세무서에 모두 신고(기본값)

        private void dzRadioButton21_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("105", 0, 1, 1);
        }

        private void dzRadioButton22_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("105", 0, 1, 2);
        }
        #endregion

        #region 외국인단일세율적용액사용자비과세적용

        /// <summary>
        /// Options 106 and 107 use the same checked-to-1 rule under TY_MOD 1.
        /// </summary>
        private void dzCheckBox9_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            int nValue = 0;
            if (this.dzCheckBox9.Checked == true)
                nValue = 1;

            UpdateOptionData("106", 0, 1, nValue);
        }

        #endregion

        #region 추가사항① 사용여부 줄 출력 설정

        private void dzCheckBox8_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            int nValue = 0;
            if (this.dzCheckBox8.Checked == true)
                nValue = 1;

            UpdateOptionData("107", 0, 1, nValue);
        }
        #endregion

        #region 환경설정_소득명세 조회조건 순서변경

        /// <summary>
        /// Option 108 takes 1, 2 or 3, one value per button.
        /// </summary>
        private void dzRadioButton48_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("108", 0, 1, 1);
        }

        private void dzRadioButton49_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("108", 0, 1, 2);
        }

        private void dzRadioButton50_Click(object sender, EventArgs e)
        {
            int nIndex = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("108", 0, 1, 3);
        }
        #endregion

        // 국세청 설정
        #region 법인구분 변경 : 내국법인

        private void dzRadioButton85_Click(object sender, EventArgs e)
        {
            // In this group the first button writes 2 and the second writes 1, so the values do
            // not follow the button numbering.
            UpdateOptionData("109", 0, 1, 2);
        }

        private void dzRadioButton86_Click(object sender, EventArgs e)
        {
            UpdateOptionData("109", 0, 1, 1);
        }

        private void dzRadioButton95_Click(object sender, EventArgs e)
        {
            UpdateOptionData("109", 0, 1, 3);
        }
        #endregion

        #region 기본설정 관리자/담당자 : 컨설턴트

        /// <summary>
        /// Option 110 mirrors option 109: dzRadioButton87 writes 2, 88 writes 1 and 89 writes 3.
        /// </summary>
        private void dzRadioButton87_Click(object sender, EventArgs e)
        {
            UpdateOptionData("110", 0, 1, 2);
        }

        private void dzRadioButton88_Click(object sender, EventArgs e)
        {
            UpdateOptionData("110", 0, 1, 1);
        }

        private void dzRadioButton89_Click(object sender, EventArgs e)
        {
            UpdateOptionData("110", 0, 1, 3);
        }
        #endregion

        /// <summary>
        /// 사업장정보 저장
        /// </summary>
        /// <param name="nAllMonth">1=월별소득자료입력, 0=연말정산  현황</param>
        /// <param name="strServerIP">IP</param>
        /// <param name="strServerPort">Port</param>
        /// <param name="strCorpCode">회사 코드</param>
        private void SaveOptions(int nAllMonth, string strServerIP, string strServerPort, string strCorpCode)
        {
            // Builds a fresh five-column table with every value as a string. The source table is
            // chosen by nAllMonth: 0 gives m_dtAll, 1 gives m_dtMonth, anything else gives
            // m_dtMix. CD_COM comes from strCorpCode rather than the source row, so the option set
            // is written under the given company code. An empty source table yields an empty table
            // that is still sent. Example: a source row with CD_OPTION '104', TY_ALLMONTH 0,
            // TY_MOD 1 and VAL_DEFAULT 2 becomes strCorpCode, '104', '0', '1', '2'.
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("CD_COM", typeof(string));
                dt.Columns.Add("CD_OPTION", typeof(string));
                dt.Columns.Add("TY_ALLMONTH", typeof(string));
                dt.Columns.Add("TY_MOD", typeof(string));
                dt.Columns.Add("VAL_DEFAULT", typeof(string));

                if (nAllMonth == 0)
                {
                    foreach (DataRow row in this.m_dtAll.Rows)
                    {
                        // Values go in by position, so the array order must match the column order
                        // declared above.
                        dt.Rows.Add(new object[]{
                            strCorpCode,
                            row["CD_OPTION"].ToString(),
                            row["TY_ALLMONTH"].ToString(),
                            row["TY_MOD"].ToString(),
                            row["VAL_DEFAULT"].ToString()});
                    }
                }
                else if (nAllMonth == 1)
                {
                    foreach (DataRow row in this.m_dtMonth.Rows)
                    {
                        dt.Rows.Add(new object[]{
                            strCorpCode,
                            row["CD_OPTION"].ToString(),
                            row["TY_ALLMONTH"].ToString(),
                            row["TY_MOD"].ToString(),
                            row["VAL_DEFAULT"].ToString()});
                    }
                }
                else
                {
                    foreach (DataRow row in this.m_dtMix.Rows)
                    {
                        dt.Rows.Add(new object[]{
                            strCorpCode,
                            row["CD_OPTION"].ToString(),
                            row["TY_ALLMONTH"].ToString(),
                            row["TY_MOD"].ToString(),
                            row["VAL_DEFAULT"].ToString()});
                    }
                }

                // Sends the whole table in one call to the stored procedure on the given server
                // and port, over DBConnection1.
                this.ExecuteProcedure(strServerIP, strServerPort, 
                    "SP.USP_FADM0109_ZU_UPDATEOPTION"
                    , null
                    , null
                    , DatabaseTypeEnum.DBConnection1, dt);

                // The table is disposed only when the call returns normally. Any exception in this
                // method is passed on to the caller, so a failed save can be told from a
                // successful one.
                dt.Dispose();
            }
            catch
            {
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
        }
        /// <summary>
        /// 탭(전체)
        /// </summary>
        private void SaveJijumList_All(string strServerIP, string strServerPort,
            string strBegin, string strEnd, int nAllMonth)
        {
            try
            {
                // Keeps only the first six characters of each bound, and both bounds are copied
                // into every row. A string shorter than six characters throws
                // ArgumentOutOfRangeException, which reaches the caller through the rethrow below.
                strBegin = strBegin.Substring(0, 6);
                strEnd = strEnd.Substring(0, 6);

                // One row is built per grid row, and all rows are sent together in a single
                // procedure call.
                DataTable dtData = MakeJijumDatatable_All(nAllMonth, strBegin, strEnd);

                ExecuteProcedure(strServerIP, strServerPort,
                    "SP.USP_FADM0109_ZC_SAVEJIJUMLIST"
                    , null
                    , null
                    , DatabaseTypeEnum.DBConnection1
                    , dtData);
            }
            catch
            {
                // As in SaveOptions, failures here reach the caller.
                throw;
            }
        }
        /// <summary>
        /// 탭(전체) : 그리드 데이터 타입
        /// </summary>
        private DataTable MakeJijumDatatable_All(int nAllMonth, string strBegin, string strEnd)
        {
            // Creates one row for each row of the DataTable bound to _flexAll. YN_ONOFF and the
            // three YN_MOD columns are ints, so the flags arrive as numbers, while the period
            // bounds stay strings.
            DataTable dt = new DataTable();

            dt.Columns.Add("CD_COM1", typeof(string));
            dt.Columns.Add("CD_COM2", typeof(string));
            dt.Columns.Add("TY_ALLMONTH", typeof(int));
            dt.Columns.Add("YN_ONOFF", typeof(int));
            dt.Columns.Add("DM_UBEGIN", typeof(string));
            dt.Columns.Add("DM_UEND", typeof(string));
            dt.Columns.Add("YN_MOD1", typeof(int));
            dt.Columns.Add("YN_MOD2", typeof(int));
            dt.Columns.Add("YN_MOD3", typeof(int));

            // CD_COM1 is the same company code for every row, taken from the text box. CD_COM2 is
            // each grid row's own code.
            string strCorpCode = this.txtCorpCode_All_A.Text;
            DataTable dtGrid = (DataTable)this._flexAll.GetDataSource();

            foreach (DataRow row in dtGrid.Rows)
            {
                string strCD_COM2 = row["CD_COM"].ToString();
                // A cell holding exactly "X" becomes 0, and any other text, including empty,
                // becomes 1. Example: YN_ALL "X" and YN_ACCOUNT "" give YN_ONOFF 0 and YN_MOD1 1.
                int nOnoff = 1;
                if (row["YN_ALL"].ToString() == "X")
                    nOnoff = 0;

                int nAccount = 1;
                int nPersonnel = 1;
                int nDistrib = 1;

                if (row["YN_ACCOUNT"].ToString() == "X")
                    nAccount = 0;
                if (row["YN_PERSONNEL"].ToString() == "X")
                    nPersonnel = 0;
                if (row["YN_DISTRIB"].ToString() == "X")
                    nDistrib = 0;

                // Positional values must stay in the same order as the nine columns added above.
                // YN_MOD1 to YN_MOD3 carry the account, personnel and distribution flags in that
                // order.
                dt.Rows.Add(new object[]{
                    strCorpCode,
                    strCD_COM2,
                    nAllMonth,
                    nOnoff,
                    strBegin,
                    strEnd,
                    nAccount,
                    nPersonnel,
                    nDistrib});
            }
            // With zero grid rows the table comes back with columns but no rows.
            return dt;
        }
        /// <summary>
        /// 환경설정 저장
        /// </summary>
        /// <param name="strCode">환경설정 코드</param>
        /// <param name="nAllMonth">1=월별소득자료입력, 0=연말정산  현황</param>
        /// <param name="nMod">1=회사, 2=국세청</param>
        /// <param name="nValue">설정했던 값</param>
        private void UpdateOptionData(string strCode, int nAllMonth, int nMod, int nValue)
        {
            try
            {
                // Finds the row with DataTable.Select, using a filter built from the arguments.
                // For example, strCode '104' and nMod 1 give "TY_MOD = 1 AND CD_OPTION = '104'",
                // and nValue is stored in VAL_DEFAULT of the first match. Only memory changes;
                // SaveOptions must run for the value to be persisted. If no row matches, indexing
                // the empty array throws and the empty catch discards it, so the table stays as it
                // was. The same happens when the chosen table is null.
                if (nAllMonth == 0)
                {
                    // strCode is quoted as a string literal in the filter, while nMod is compared
                    // as a number.
                    DataRow[] row = m_dtAll.Select("TY_MOD = " + nMod + " AND CD_OPTION = '" + strCode + "'");
                    row[0]["VAL_DEFAULT"] = nValue;
                }
                else if (nAllMonth == 1)
                {
                    DataRow[] row = m_dtMonth.Select("TY_MOD = " + nMod + " AND CD_OPTION = '" + strCode + "'");
                    row[0]["VAL_DEFAULT"] = nValue;
                }
                else
                {
                    DataRow[] row = m_dtMix.Select("TY_MOD = " + nMod + " AND CD_OPTION = '" + strCode + "'");
                    row[0]["VAL_DEFAULT"] = nValue;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// For product codes 16, 64 and 128, a message box is shown and the form closes without
        /// calling base.OnLoad. The base load steps therefore never run for those codes.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            //응시용 프로그램에서는 로딩 막기
            if (base.WorkspaceContext.제품코드 == "16"
                || base.WorkspaceContext.제품코드 == "64" 
                || base.WorkspaceContext.제품코드 == "128")
            {
                DzSpMessageBox.Show("응시용 프로그램에서는 지원하지 않습니다.");
                this.Close();
            }
            else
            {
                base.OnLoad(e);
            }
        }

        /// <summary>
        /// Find, Save and Delete are disabled before the base toolbar setup runs. The help panel is
        /// filled once the base setup returns.
        /// </summary>
        protected override void OnInitToolBar()
        {
            SetEnableSysToolBar(SpToolButtonEnum.Find, false);
            SetEnableSysToolBar(SpToolButtonEnum.Save, false);
            SetEnableSysToolBar(SpToolButtonEnum.Delete, false);

            base.OnInitToolBar();

            DisplayRightHelp();
        }

        /// <summary>
        /// Configures _flexAll between SetStart and SetEnd: headers, bound columns, merging and
        /// events. Columns are created by number and looked up by data field name afterwards, so
        /// SetColStyle must run before the Cols[...] lookups.
        /// </summary>
        protected override void OnInitGrid()
        {
            // _flexAll. Start
            // int row = 1, int col = 2, int fixrow = 7, int fixcol = 1, bool fixCol = true
            _flexAll.SetStart(1, 2, 7, 1, true);

            // Merging only in fixed cells lets the three identical header texts over columns 4 to
            // 6 join into one caption without merging any data cells.
            _flexAll.AllowMerging = AllowMergingEnum.FixedOnly;

            // [공통] Header 명
            string[] strHeader = { "코드", "회사명", "선택", "작업모듈", "작업모듈", "작업모듈" };

            for (int i = 0; i < strHeader.Length; i++)
            {
                // Headers start at column 1 because column 0 is the row-number column, labelled No
                // below.
                this._flexAll[0, i + 1] = strHeader[i];
            }

            // [공통] Column 적용 : DataField, Width, ReadOnly, DataType, TextAlign
            this._flexAll.SetColStyle(1, "CD_COM", 40, false, typeof(string), TextAlignEnum.CenterCenter);
            this._flexAll.SetColStyle(2, "NM_KRCOM", 180, false, typeof(string), TextAlignEnum.LeftCenter);
            this._flexAll.SetColStyle(3, "YN_ALL", 40, false, typeof(string), TextAlignEnum.CenterCenter);// 그리드 내에 체크박스 생성
            this._flexAll.SetColStyle(4, "YN_ACCOUNT", 0, false, typeof(string), TextAlignEnum.CenterCenter);// 그리드 내에 체크박스 생성
            this._flexAll.SetColStyle(5, "YN_PERSONNEL", 0, false, typeof(string), TextAlignEnum.CenterCenter);// 그리드 내에 체크박스 생성
            this._flexAll.SetColStyle(6, "YN_DISTRIB", 0, false, typeof(string), TextAlignEnum.CenterCenter);// 그리드 내에 체크박스 생성

            // [공통] 고정폭을 가지지 않는 Column 에 대한 Autosize 설정
            this._flexAll.Cols["NM_KRCOM"].AutoSize = true;

            // [공통] 광역 체크셋 일괄 체크추가
            this._flexAll.Cols["YN_ALL"].HeaderClickable = true;
            // The three work-module columns get width 0, two of them skip editing, and all three
            // are hidden. Only code, name and the selection column remain visible.
            this._flexAll.Cols["YN_PERSONNEL"].EditSkip = true;
            this._flexAll.Cols["YN_DISTRIB"].EditSkip = true;
            this._flexAll.Cols["YN_ACCOUNT"].Visible = false;
            this._flexAll.Cols["YN_PERSONNEL"].Visible = false;
            this._flexAll.Cols["YN_DISTRIB"].Visible = false;

            // [공통] 고정 Row, Col 병합기능 설정
            for (int i = 0; i < _flexAll.Rows.Fixed; i++)
                _flexAll.Rows[i].AllowMerging = true;
            // Seven columns (0 to 6) cover the row-number column plus the six bound ones, so
            // adding a column means raising this count.
            for (int i = 0; i < 7; i++)
                _flexAll.Cols[i].AllowMerging = true;

            // [공통] 자동리사이즈 기능 사용여부
            this._flexAll.AutoResize = true;
            // [공통] 행추가 방지
            this._flexAll.AllowAddRow = false;
            // [공통] Start, End 사이의 인터페이스 모드 설정
            this._flexAll.SetEnd(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.High);

            _flexAll[0, 0] = "No";

            // Color
            _newStyle = _flexAll.Styles.Add("DISABLECOL");
            // The style is only created and coloured here; this method does not assign it to any
            // cell.
            _newStyle.BackColor = SpGridDesigns.GetBackColor(SpGridItemEnum.Locked);

            // Grid Event
            this._flexAll.HeaderClick += new SpRowColHeaderClickEventHandler(_flexAll_HeaderClick);
            this._flexAll.CellClick += new SpCellClickEventHandler(_flexAll_CellClick);
            this._flexAll.DoubleClick += new EventHandler(_flexAll_DoubleClick);
            this._flexAll.OwnerDrawCell += new OwnerDrawCellEventHandler(_flexAll_OwnerDrawCell);
            this._flexAll.CellMove += new SpCellMoveEventHandler(_flexAll_CellMove);
            this._flexAll.KeyDown += new KeyEventHandler(_flexAll_KeyDown);
        }

       
        /// <summary>
        /// Option 111 is stored under TY_MOD 0, as 1 when checked and 0 otherwise. Like the other
        /// handlers, it changes only m_dtAll.
        /// </summary>
        private void dzSpCheckBox1_Click(object sender, EventArgs e)
        {
            int value = 0;
            if (this.dzSpCheckBox1.Checked == true)
                value = 1;

            UpdateOptionData("111", 0, 0, value);
        }

        /// <summary>
        /// Walks the control tree depth first from ctrl and hooks RadioCheckedColor to every
        /// DzSpRadioButton's CheckedChanged event. Removing the handler before adding it leaves a
        /// single subscription even if the walk passes the same button twice. The walk does not
        /// descend into a radio button's own children.
        /// </summary>
        private void AddRadioCheckedColor(System.Windows.Forms.Control ctrl)
        {
            if(ctrl.Name == "rdDept01") System.Console.WriteLine("1");

            if (ctrl == null)
                return;
            else if(ctrl is DzSpRadioButton)
            {
                ((RadioButton)(ctrl as DzSpRadioButton)).CheckedChanged -= new EventHandler(RadioCheckedColor);
                ((RadioButton)(ctrl as DzSpRadioButton)).CheckedChanged +=new EventHandler(RadioCheckedColor);
            }
            else if(ctrl.HasChildren && ctrl.Controls.Count > 0)
            {
                foreach(System.Windows.Forms.Control c in ctrl.Controls)
                {
                    AddRadioCheckedColor(c);
                }
            }
        }

        /// <summary>
        /// Checked buttons turn RoyalBlue and unchecked ones Black. The cast is reached only
        /// through subscriptions made by AddRadioCheckedColor, which are all on DzSpRadioButton
        /// instances.
        /// </summary>
        private void RadioCheckedColor(object sender, System.EventArgs e)
        {
            DzSpRadioButton dz = sender as DzSpRadioButton;

            dz.ForeColor = dz.Checked ? Color.RoyalBlue : Color.Black;
        }

        void dzTab_All_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs swaps the help page to match the newly selected tab.
            DisplayRightHelp();
        }
        /// <summary>
        /// 연말정산데이터 조회조건 우측 도움말
        /// </summary>
        private void DisplayRightHelp()
        {
            // Loads WebGuide_All when tabPage_All_All is selected and WebGuide_Account for any
            // other tab. When WorkspaceContext.키락ID equals the fixed string compared here, the
            // help text is left as it was.
            if (this.dzTab_All.SelectedTab == this.tabPage_All_All)
            {
                if (WorkspaceContext.키락ID != "KEYLOCK-ID-PLACEHOLDER")
                    this._webGuide.DocumentText = Properties.Resources.WebGuide_All;
            }
            else
            {
                if (WorkspaceContext.키락ID != "KEYLOCK-ID-PLACEHOLDER")
                    this._webGuide.DocumentText = Properties.Resources.WebGuide_Account;
            }
        }
    }
}
