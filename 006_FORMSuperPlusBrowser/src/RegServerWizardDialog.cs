/*
 * Runs a two-step wizard that collects server entries in the serverInfos collection for the caller
 * to read through ServerInfos. The Next handler moves through the pages and Prev steps back, using
 * currentWizardPage to track which page is on screen. The first page picks manual entry or
 * automatic search. The second page either validates one hand-entered server or takes the servers
 * chosen from the search. Names already known to MyUtility.DatabaseSetting are never added, and
 * the dialog closes with OK or Cancel.
 */
namespace FORM.SuperPlus.Browser
{
    #region 네임스페이스

    using System;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Dialogs.RegServerWizard;
    using Melralia.Fuzzy.Windows.UI.Collections;
    using Melralia.Fuzzy.Windows.UI.Forms;
    using Melralia.Fuzzy.Windows.UI.UIElements;
    using Melralia.Framework.Windows.Interfaces;
    using Helper;
    using Dialogs;

    #endregion

    public partial class RegServerWizardDialog : DzSpDialog
    {
        #region Public Properties

        /// <summary>
        /// Read by the caller after the dialog closes, and filled only on the path that ends with
        /// OK. A collection assigned here is the one that Prev clears and Next appends to.
        /// </summary>
        public Collection<ServerInfo> ServerInfos
        {
            get { return this.serverInfos; }
            set { this.serverInfos = value; }
        }

        #endregion

        #region Field

        /// <summary>
        /// 서버 등록 방식
        /// </summary>
        private RegisterServerMode registerServerMode = RegisterServerMode.Unknown;

        /// <summary>
        /// 등록할 서버 정보
        /// </summary>
        private Collection<ServerInfo> serverInfos = new Collection<ServerInfo>();

        /// <summary>
        /// 현재 표시된 마법사 페이지
        /// </summary>
        private CurrentWizardPage currentWizardPage = CurrentWizardPage.SelectRegisterMethod;

        #endregion

        #region Ctor

        /// <summary>
        /// RegServerWizardDialog의 인스턴스를 초기화한다.
        /// </summary>
        public RegServerWizardDialog()
        {
            this.InitializeComponent();

            // The guard keeps the designer showing each page at its own position. At run time both
            // result pages are hidden and stacked exactly over the method-selection page, so all
            // three share one area.
            if (!this.DesignMode)
            {
                this.autoSearch.Visible = this.manualRegister.Visible = false;
                this.autoSearch.Location = this.manualRegister.Location = this.selectRegisterMethod.Location;
                this.autoSearch.Size = this.manualRegister.Size = this.selectRegisterMethod.Size;
            }
        }

        #endregion

        #region Framework Method

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Gives keyboard focus to the first page once the form is visible, because the wizard
            // buttons are non-focusable.
            this.selectRegisterMethod.Focus();
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// <b>다음</b> 버튼 클릭 처리 이벤트 핸들러 입니다.
        /// </summary>
        /// <param name="sender"><b>다음</b> 버튼 객체</param>
        /// <param name="e">이벤트 정보</param>
        private void btnNext_Click(object sender, DzMouseEventArgs e)
        {
            // Each click acts on the page currently shown and then advances currentWizardPage. The
            // final pages close the dialog instead of advancing.
            switch (this.currentWizardPage)
            {
                case CurrentWizardPage.SelectRegisterMethod:
                    // Any mode other than Manual, including Unknown, takes the automatic search
                    // branch.
                    this.registerServerMode = this.selectRegisterMethod.RegisterServerMode;
                    if (this.registerServerMode == RegisterServerMode.Manual)
                    {
                        this.manualRegister.Visible = true;
                        // Resets the manual page before it is shown, so a revisit after Prev
                        // starts from a fresh entry.
                        this.manualRegister.New();
                        this.currentWizardPage = CurrentWizardPage.ManualRegister;
                    }
                    else
                    {
                        this.autoSearch.Visible = true;
                        this.autoSearch.Search();
                        this.currentWizardPage = CurrentWizardPage.AutoSearch;
                    }
                    this.selectRegisterMethod.Visible = false;
                    this.btnPrev.Enabled = true;
                    this.btnPrev.Tag = this.selectRegisterMethod;
                    // On both second pages, Next now performs the registration.
                    this.btnNext.Text = "등록";
                    break;

                case CurrentWizardPage.ManualRegister:
                    // An invalid entry leaves the wizard on the manual page with nothing added.
                    if (!this.manualRegister.IsValidServerInfo())
                    {
                        return;
                    }

                    ServerInfo info = this.manualRegister.ServerInfo;
                    if (MyUtility.DatabaseSetting.Exists(info.ServerName))
                    {
                        // After the warning the dialog stays open on the same page, so the user
                        // can edit the name and click Next again.
                        DzSpMessageBox.Show("서버명 [" + info.ServerName + "] 은 이미 등록되어 있습니다.\r\n\r\n서버명을 변경하시거나 기존 서버를 제거하신 후, 재시도하여 주시기 바랍니다.", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Warning);
                        return;
                    }

                    this.serverInfos.Add(info);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    break;

                case CurrentWizardPage.AutoSearch:
                    // With no server selected, the click ends the wizard with Cancel rather than
                    // staying on the page.
                    if (this.autoSearch.IsSelectedServer)
                    {
                        bool isDupName = false;
                        ServerInfo[] servers = this.autoSearch.Servers;
                        foreach (ServerInfo row in servers)
                        {
                            if (MyUtility.DatabaseSetting.Exists(row.ServerName))
                            {
                                isDupName = true;
                                break;
                            }
                        }

                        if (isDupName)
                        {
                            // Answering No leaves the dialog open with nothing added. Answering
                            // Yes falls through to the loop below, which skips the duplicates.
                            if (DialogResult.No == DzSpMessageBox.Show("선택한 서버 중, 기존에 등록된 서버명과 중복되는 서버가 있습니다. 중복되는 서버를 제거하시고 등록하시겠습니까 ?\r\n\r\n[예] 를 누르시면 중복 제거후 등록되며 [아니오]를 선택하시면 등록 취소 됩니다.", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                            { 
                                return;
                            }
                        }

                        // Each name is checked again, so only servers absent from the settings are
                        // added. For example, if A and B are selected and B exists, only A is
                        // added.
                        foreach (ServerInfo row in servers)
                        {
                            if (!MyUtility.DatabaseSetting.Exists(row.ServerName))
                            {
                                this.serverInfos.Add(row);
                            }
                        }

                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// <b>이전</b> 버튼 클릭 처리 이벤트 핸들러 입니다.
        /// </summary>
        /// <param name="sender"><b>이전</b> 버튼 객체</param>
        /// <param name="e">이벤트 정보</param>
        private void btnPrev_Click(object sender, DzMouseEventArgs e)
        {
            // The first switch hides whichever result page is showing. The second switch returns
            // to the method-selection page. On the first page neither switch matches, so nothing
            // happens.
            switch (this.currentWizardPage)
            {
                case CurrentWizardPage.ManualRegister:
                    this.manualRegister.Visible = false;
                    break;

                case CurrentWizardPage.AutoSearch:
                    this.autoSearch.Visible = false;
                    break;
            }

            switch (this.currentWizardPage)
            {
                case CurrentWizardPage.ManualRegister:
                case CurrentWizardPage.AutoSearch:
                    this.selectRegisterMethod.Visible = true;

                    this.btnPrev.Enabled = false;
                    this.btnPrev.Tag = null;
                    // Drops any collected entries so that going back and forward cannot register a
                    // server twice.
                    this.serverInfos.Clear();
                    this.currentWizardPage = CurrentWizardPage.SelectRegisterMethod;
                    this.registerServerMode = RegisterServerMode.Unknown;
                    this.btnNext.Text = "다음 >";
                    break;
            }
        }

        /// <summary>
        /// <b>취소</b> 버튼 클릭 처리 이벤트 핸들러 입니다.
        /// </summary>
        /// <param name="sender"><b>취소</b> 버튼 객체</param>
        /// <param name="e">이벤트 정보</param>
        private void btnClose_Click(object sender, DzMouseEventArgs e)
        {
            // Closes without touching serverInfos. Whatever a caller reads after Cancel is
            // whatever the collection already held.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion
    }
}
