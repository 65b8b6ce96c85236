/*
 * Handles the code-help search for the replacement ("target") code on the code conversion screen,
 * and the toggle that switches on composite conditions. The search handler points a cloned
 * workspace context at the database chosen on the form, then branches on the code-help id: trade
 * partner, account, department/employee, project, site or goods. In each branch, a code found by
 * the help fills the target fields and unlocks the period/condition area. A code the help does not
 * find is either refused with e.Cancel, or accepted as a new code: the source name is copied over,
 * the condition area is locked, and a notice says a period cannot be chosen. Several fields are
 * shared with the rest of the form (m_bNewTrade, strAcctit_After, keyAcctit_after, 치환거래처_사업자등록번호,
 * m_bEarly), and later steps read them to decide how the conversion runs.
 */
#region 1. 네임 스페이스

using System;
using System.Data;
using System.Windows.Forms;

#endregion

namespace FORM.SADM0104
{
	/// <summary>
	///  기초관리 > 코드변환등록
	/// </summary>
    internal partial class BusinessForm_NEW : Melralia.BizOn.SmartA.ExpansionPack.Forms.SmartAForm
    {



        #region 3. 컨트롤 이벤트

        /// <summary>
        /// 치환 거래처 코드도움 클릭(ex)재무거래처코드,사원코드,현장코드,신용카드코드,자금계좌코드,프로젝트코드.
        /// </summary>
        /// <param name="sender">객체(See <see cref="Object"/>)</param>
        /// <param name="e">이벤트 매개변수(See <see cref="Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventArgs"/>)</param>
        private void cpTargetCode_CodeSearch(object sender, Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventArgs e)
        {
            // The focused control is read before anything else, because both the skip rule below
            // and the trade-partner branch decide by its Name.
            Control clickedControl = GetFocusControl();
            // The server combo index is captured here and later passed to GetServerIP and
            // GetServerPort, so the lookup runs against the server selected on the form.
            int idx = this.dzComboBox1.SelectedIndex;
            // Every search first makes the check box editable again. Only the type 6
            // new-trade-partner path below sets it back to read-only.
            dzChekJunja.ReadOnly = false;
            // An empty search clears the target code, its name and the three trade-detail boxes,
            // and unticks the check box. No lookup runs in that case.
            if (e.SearchData == String.Empty)
            {
                this.txtTargetName.Text = "";
                this.txtTargetCode.Text = "";
                this.dztxtNm_Trade_T.Text = "";
                this.dztxtNm_CEO_T.Text = "";
                this.dztxtNo_S_T.Text = "";
                // This flag is set only on the empty-search path. The shown code does not read it.
                this._IsTargetMove = true;
                this.dzChekJunja.Checked = false;
            }
            // Finishing an edit of the target name raises this search too. It is skipped whether
            // the focus is still in the name box or a click has already moved it on.
            else if (clickedControl.Name != "txtTargetName" && sender != this.txtTargetName)
            {
                // The lookup uses the clone, not the event's own context. The clone is set to
                // MSSQL, with server address and port from the combo index, the company from
                // dzTextEditor1, the term from dzLabel6 and an empty year.
                Melralia.Interface.Business.IWorkspaceContext workspaceContext = e.WorkspaceContext.Clone();
                workspaceContext.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.MSSQL;
                workspaceContext.Connection.서버IP = GetServerIP(idx);
                workspaceContext.Connection.서버Port = GetServerPort(idx);
                workspaceContext.Connection.회사 = this.dzTextEditor1.Text;
                workspaceContext.Connection.기수 = this.dzLabel6.Text;
                workspaceContext.Connection.년도 = "";
                // Only Melralia.Exceptions.ApplicationException is caught below. Every exit
                // through that catch cancels the search.
                try
                {
                    Melralia.Interface.Business.View.IBusinessCodeHelp CodeHelp = null;
                    // Code type 5 uses the goods code help, which is loaded directly against the
                    // redirected context. Every other type uses the help supplied by the event, on
                    // that context too.
                    if (this.comCodeType.SelectedIndex != 5)
                        CodeHelp = e.CodeHelp.New(workspaceContext);
                    else
                        CodeHelp = Melralia.Fuzzy.Framework.FuzzyFramework.Loader.CodeHelpLoader.LoadDirectly(null, "FORM.CODEHELP.SHCD0001.SuperPlus.물류물품코드도움@FORM.CODEHELP.SHCD0001.SuperPlus.dll", workspaceContext, null);
                    // The branches are chosen by e.CodeHelpID. An id matching none of them runs no
                    // search, and the target fields stay as they were.
                    if (e.CodeHelpID == "FTB_TRADEII")
                    {
                        // When focus is on one of the trade-detail or check boxes, or the event
                        // came from dzButton3, the handler returns without cancelling, so the
                        // search neither fills nor rejects anything.
                        if (clickedControl.Name.ToString() == "dztxtNm_Trade_T" || clickedControl.Name.ToString() == "dztxtNm_CEO_T" || clickedControl.Name.ToString() == "dztxtNo_S_T" || clickedControl.Name.ToString() == "dzTxtChek1" || clickedControl.Name.ToString() == "dzTxtChek2" || clickedControl.Name.ToString() == "dzTxtChek3" || sender == this.dzButton3)
                            return;

                        // Non-numeric input is rejected in the same way as an out-of-range code.
                        int tradeid;
                        // Codes below 101 are refused, and the typed code is cleared so the user
                        // can enter it again. For example, "100" is refused and "101" passes.
                        if (!int.TryParse(e.SearchData, out tradeid) || tradeid < 101)
                        {
                            Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("거래처 코드는 00101~99999번까지 입력할 수 있습니다. 거래처 코드를 확인해 주시기 바랍니다.", "알림", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);
                            this.txtTargetCode.Text = "";
                            e.Cancel = true;
                            cpTargetCode.SetFocus(Melralia.Framework.Windows.Interfaces.FocusPositionEnum.End);
                            return;
                        }

                        // The typed number is re-formatted to five digits before the search, so
                        // "101" is searched as "00101" and "00000123" as "00123".
                        CodeHelp.Parameters = new object[] { "S", int.Parse(e.SearchData).ToString("00000") };
                        // On a hit, the first result row supplies the target. Columns are read
                        // both by name and by position 0, 1 and 2.
                        if (CodeHelp.Search())
                        {
                            System.Data.DataRow drTrade = CodeHelp.Result[0];

                            // This compares the type names derived from the source code and from
                            // whatever target code is currently in txtTargetCode. A difference
                            // shows a warning only, and selection continues.
                            if (GetTradeTypeName(txtSourceCode.Text) != GetTradeTypeName(txtTargetCode.Text))
                            {
                                string strMsg = "참고 :\r\n\r\n치환 거래처로 선택하신 거래처는 동일한 거래처 유형이 아닙니다.\r\n각종 원장 및 부가가치세 부속서류를 잘못 불러올 수 있습니다.\r\n\r\n(예 : 금융기관 거래처에서 일반거래처로 변경)";
                                Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(strMsg, "안내", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Exclamation);
                            }

                            // Choosing the same code as the source asks a Yes/No question with No
                            // as the default button. No cancels the search, and Yes carries on as
                            // for any other found code.
                            if (txtSourceCode.Text == drTrade["CD_TRADE"].ToString())
                            {
                                string Msg = "선택한 기간 동안 전표에 입력된 모든 거래처 정보가 변환됩니다.\n동일한 거래처 코드로 변환하시겠습니까?";
                                if (DialogResult.No == Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(Msg, "질의", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.YesNo, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Question, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxDefaultButton.Button2))
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }
                            // The third column of the found row is stored first, because
                            // 사업자등록번호다르면_메시지보여주기 is called right after. A true result from it
                            // cancels the selection before any target field is written.
                            치환거래처_사업자등록번호 = drTrade.ItemArray[2].ToString();
                            if (사업자등록번호다르면_메시지보여주기())
                            {
                                e.Cancel = true;
                                return;
                            }

                            // A found trade partner is never treated as a new one, so m_bNewTrade
                            // is cleared here.
                            this.m_bNewTrade = false;
                            // The target code comes from column 0 of the row, not from the typed
                            // text. The name box is locked so the name cannot be edited against an
                            // existing record.
                            this.txtTargetCode.Text = drTrade.ItemArray[0].ToString();
                            this.txtTargetName.Text = drTrade.ItemArray[1].ToString();
                            this.txtTargetName.Enabled = false;
                            //2012-06-11 운영-269
                            this.dztxtNm_Trade_T.Text = drTrade["NM_TRADE"].ToString();
                            this.dztxtNm_CEO_T.Text = drTrade["NM_KRNAME"].ToString();
                            // TY_BIZ "0" puts the target into business-number mode: combo index 0,
                            // business validation, and the number from NO_BIZ. Any other value
                            // uses social-number mode with NO_SOCIAL.
                            if (drTrade["TY_BIZ"].ToString() == "0")
                            {
                                this.dzcboNoGu_T.SelectedIndex = 0;
                                this.dzLabel44.Text = "사업자번호";
                                this.dztxtNo_S_T.Validate = Melralia.Framework.Windows.UI.BaseUIElements.SpValidateEnum.Business;
                                this.dztxtNo_S_T.Text = drTrade["NO_BIZ"].ToString();
                            }
                            else
                            {
                                this.dzcboNoGu_T.SelectedIndex = 1;
                                this.dzLabel44.Text = "주민번호";
                                this.dztxtNo_S_T.Validate = Melralia.Framework.Windows.UI.BaseUIElements.SpValidateEnum.Social;
                                this.dztxtNo_S_T.Text = drTrade["NO_SOCIAL"].ToString();
                            }
                            // With an existing target, the earlier inputs are locked and the
                            // condition layout and select-all control are enabled, so the user can
                            // go on to choose a period.
                            EnablePreviousControls(false);
                            this.txtTargetName.Enabled = false;
                            this.dzSpTableLayout1.Enabled = true;
                            this.cpSelectAll.Enabled = true;
                            // Focus moves to txtOne once the target is filled. For code type 6,
                            // the extra fields below are then adjusted.
                            this.txtOne.Focus();
                            //2012-06-22 운영-1364
                            if (this.comCodeType.SelectedIndex == 6)
                            {
                                // For code type 6, the source-side combo is hidden when source and
                                // target codes are equal, and shown otherwise.
                                if (this.txtSourceCode.Text == this.txtTargetCode.Text)
                                    this.dzComTrade_F.Visible = false;
                                else
                                    this.dzComTrade_F.Visible = true;

                                // For an existing partner, the day combo is shown and the three
                                // check boxes are cleared and enabled. The target detail boxes
                                // become read-only because they come from the record.
                                this.dzComDate_Day.Visible = true;
                                this.dzTxtChek1.Text = "";
                                this.dzTxtChek2.Text = "";
                                this.dzTxtChek3.Text = "";
                                this.dzTxtChek1.Enabled = true;
                                this.dzTxtChek2.Enabled = true;
                                this.dzTxtChek3.Enabled = true;
                                this.dztxtNm_Trade_T.ReadOnly = true;
                                this.dztxtNm_CEO_T.ReadOnly = true;
                                this.dztxtNo_S_T.ReadOnly = true;
                            }
                        }
                        else
                        {
                            // When the search misses, a new code is allowed only if the source and
                            // target type names match. Otherwise the message gives both type
                            // names, and the typed code and name are cleared without setting
                            // e.Cancel.
                            if (GetTradeTypeName(txtSourceCode.Text) != GetTradeTypeName(txtTargetCode.Text))
                            {
                                string strMsg = "[변환거래처 유형 : {0}] , [치환거래처 유형 : {1}] 거래처 입니다.\r\n새로운 거래처로 등록해서 치환하는 경우, 동일거래처 유형(일반,금융,카드)에서만 치환이 가능합니다.\r\n거래처 등록에서 거래처 입력 후 변환하시기 바랍니다.";
                                strMsg = string.Format(strMsg, GetTradeTypeName(txtSourceCode.Text), GetTradeTypeName(txtTargetCode.Text));
                                Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(strMsg, "안내", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Exclamation);
                                this.txtTargetCode.Text = "";
                                this.txtTargetName.Text = "";
                                return;
                            }
                            // A missing code becomes a new partner. The earlier inputs are
                            // reopened, SelectAll is called, and the condition layout and
                            // select-all are disabled, because a period cannot be chosen for a new
                            // code.
                            EnablePreviousControls(true);
                            SelectAll();
                            this.dzSpTableLayout1.Enabled = false;
                            this.cpSelectAll.Enabled = false;
                            // The new code is the typed number in five digits, e.g. "250" becomes
                            // "00250". The name starts as the source name and stays editable.
                            this.txtTargetCode.Text = int.Parse(e.SearchData).ToString("00000");
                            this.txtTargetName.Text = this.txtxSourceName.Text;
                            this.txtTargetName.Enabled = true;

                            // The number mode of the target follows the source label. If it reads
                            // business number, index 0 with business validation is used, and any
                            // other text selects social mode.
                            if (dzLabel43.Text == "사업자번호")
                            {
                                this.dzcboNoGu_T.SelectedIndex = 0;
                                this.dztxtNo_S_T.Validate = Melralia.Framework.Windows.UI.BaseUIElements.SpValidateEnum.Business;
                            }
                            else
                            {
                                this.dzcboNoGu_T.SelectedIndex = 1;
                                this.dztxtNo_S_T.Validate = Melralia.Framework.Windows.UI.BaseUIElements.SpValidateEnum.Social;
                            }
                            //2012-06-11 운영-269
                            this.dztxtNm_Trade_T.Text = this.dztxtNm_Trade_F.Text;
                            // The target trade name, representative name and number are copied
                            // from the source fields. The target label takes the source label
                            // text, so both sides show the same number kind.
                            this.dztxtNm_CEO_T.Text = this.dztxtNm_CEO_F.Text;
                            this.dztxtNo_S_T.Text = this.dztxtNo_S_F.Text;
                            this.dzLabel44.Text = this.dzLabel43.Text;
                            //2012-06-22 운영-1364
                            if (this.comCodeType.SelectedIndex == 6)
                            {
                                // For code type 6, the new-partner path sets the same source-combo
                                // visibility rule as the found path above.
                                if (this.txtSourceCode.Text == this.txtTargetCode.Text)
                                    this.dzComTrade_F.Visible = false;
                                else
                                    this.dzComTrade_F.Visible = true;

                                // A new partner under type 6 hides the day combo, ticks all three
                                // check boxes with "V", makes the target detail boxes editable,
                                // and forces dzChekJunja on as read-only.
                                this.dzComDate_Day.Visible = false;
                                this.txtTargetName.Enabled = false;
                                this.dzTxtChek1.Text = "V";
                                this.dzTxtChek2.Text = "V";
                                this.dzTxtChek3.Text = "V";
                                this.dztxtNm_Trade_T.ReadOnly = false;
                                this.dztxtNm_CEO_T.ReadOnly = false;
                                this.dztxtNo_S_T.ReadOnly = false;
                                // This check box is ticked and locked only on this path. The else
                                // branch unticks it and leaves it editable.
                                this.dzChekJunja.Checked = true;
                                this.dzChekJunja.ReadOnly = true;
                            }
                            else
                            {
                                this.dzChekJunja.Checked = false;
                                this.dzChekJunja.ReadOnly = false;
                            }

                            // Both type names must be "일반" for the longer notices. Any other pair
                            // gets the short period notice instead.
                            if (GetTradeTypeName(txtSourceCode.Text) == "일반" && GetTradeTypeName(txtTargetCode.Text) == "일반")
                            {
                                // Whether the check box is visible picks the notice. m_bNewTrade
                                // is set only when it is hidden.
                                if (this.dzChekJunja.Visible)
                                    Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("[거래처 등록]에 없는 코드로 변환할 경우 기간을 선택하실 수 없습니다. (전자분 항상 포함)\r\n\r\n※ 참고 : 변환 거래처 코드가 [12. 사업자단위과세신고거래처] 에 입력된 경우\r\n             [12. 사업자단위과세신고거래처] 도 함께 변환됩니다.", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);
                                else
                                {
                                    // m_bNewTrade marks the conversion as one to a code that does
                                    // not exist yet. This path is the only place the shown code
                                    // sets it to true.
                                    m_bNewTrade = true;
                                    string strMsg = "";

                                    strMsg += "[거래처 등록]에 없는 코드로 변환할 경우 [변환조건]을 사용할 수 없으며 [기간]을 선택할 수 없습니다.\r\n\r\n";
                                    strMsg += "※ 참고 : 변환 거래처 코드가 [12. 사업자단위과세신고거래처] 에 입력된 경우\r\n             [12. 사업자단위과세신고거래처] 도 함께 변환됩니다.";

                                    Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(strMsg, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);
                                }
                            }
                            else
                                Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("[거래처 등록]에 없는 코드로 변환할 경우 기간을 선택하실 수 없습니다.", "안내", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);
                        }
                    }
                    else if (e.CodeHelpID == "FTB_ACCTCD")
                    {
                        // Account codes must be 3 or 5 characters long. Any other length shows a
                        // message and cancels.
                        if (e.SearchData.Length != 3 && e.SearchData.Length != 5)
                        {
                            Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("코드를 확인하세요");
                            e.Cancel = true;
                            return;
                        }

                        // strAcctit_After is cleared before the lookup, so a search that finds
                        // nothing leaves it null rather than holding the previous account.
                        strAcctit_After = null;

                        // A 3-character code is padded with zeros to five, e.g. "101" is searched
                        // as "10100". Five-character codes pass unchanged.
                        CodeHelp.Parameters = new object[] { "S", e.SearchData.PadRight(5, '0') };
                        if (CodeHelp.Search())
                        {
                            System.Data.DataRow drAcct = CodeHelp.Result[0];
                            // When fnIsCash reports the chosen account, a Yes/No warning follows.
                            // No cancels, and Yes keeps the selection.
                            if (fnIsCash(drAcct["CD_ACCTIT"].ToString()))
                            {
                                if (DialogResult.No == Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("1.출금 2.입금으로 입력된 해당 계정은 10100 (현급) 계정으로 변환 할 수 없습니다.\r\n변경을 원하실 경우 전표에서 직접 변경하시기 바랍니다. \r\n\r\n그외 항목에 대해 코드 변환을 진행하시겠습니까 ?", "주의", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.YesNo, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Question))
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }

                            // When m_EnvInfo.세목여부 is 1, the full code from column 0 is shown.
                            // Otherwise only its first three characters are, so "10100" shows as
                            // "101".
                            if (this.m_EnvInfo.세목여부 == 1)
                                this.txtTargetCode.Text = drAcct.ItemArray[0].ToString();
                            else
                                this.txtTargetCode.Text = drAcct.ItemArray[0].ToString().Substring(0, 3);

                            // The full CD_ACCTIT and KEY_ACCTIT of the found row are kept in
                            // fields whatever code is displayed, so later steps have the complete
                            // account.
                            strAcctit_After = drAcct["CD_ACCTIT"].ToString();
                            keyAcctit_after = drAcct["KEY_ACCTIT"].ToString();
                            
                            this.txtTargetName.Text = drAcct.ItemArray[1].ToString();
                            this.txtTargetName.Enabled = false;
                            EnablePreviousControls(false);
                            this.dzSpTableLayout1.Enabled = true;
                            this.cpSelectAll.Enabled = true;
                            this.txtOne.Focus();
                        }
                        else
                        {
                            this.txtTargetName.Enabled = false;
                            Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("계정과목에 등록되지 않은 코드로 변경할 수 없습니다.", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Exclamation);
                            e.Cancel = true;
                        }
                    }
                    else if (e.CodeHelpID == "FTA_DEPTEMP")
                    {
                        // The search text is upper-cased and written back into the event, so the
                        // lookup and every check below see the same text.
                        e.SearchData = e.SearchData.ToUpper();
                        // Department/employee codes must be exactly four characters. Other lengths
                        // cancel with no message.
                        if (e.SearchData.Length != 4)
                        {
                            e.Cancel = true;
                            return;
                        }
                        // The third and fourth characters decide the kind. A source not ending in
                        // "00" cannot become a code ending in "00", and the next check refuses the
                        // opposite direction.
                        if (this.txtSourceCode.Text.Substring(2, 2) != "00" && e.SearchData.Substring(2, 2) == "00")
                        {
                            Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("사원을 부서로 변환할수 없습니다", "코드변환", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK);
                            e.Cancel = true;
                            return;
                        }
                        if (this.txtSourceCode.Text.Substring(2, 2) == "00" && e.SearchData.Substring(2, 2) != "00")
                        {
                            Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("부서를 사원으로 변환할수 없습니다", "코드변환", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK);
                            e.Cancel = true;
                            return;
                        }

                        // A found department or employee fills the target and unlocks the
                        // condition area, the same way as the other found branches.
                        CodeHelp.Parameters = new object[] { "S", e.SearchData };
                        if (CodeHelp.Search())
                        {
                            System.Data.DataRow drTarget = CodeHelp.Result[0];
                            this.txtTargetCode.Text = drTarget.ItemArray[0].ToString();
                            this.txtTargetName.Text = drTarget.ItemArray[1].ToString();
                            this.txtTargetName.Enabled = false;
                            EnablePreviousControls(false);
                            this.dzSpTableLayout1.Enabled = true;
                            this.cpSelectAll.Enabled = true;
                            this.txtOne.Focus();
                        }
                        else
                        {
                            // A missing code is taken as a new one: earlier inputs reopen, the
                            // condition area locks, the name is copied from the source, and the
                            // target code is upper-cased.
                            EnablePreviousControls(true);
                            SelectAll();
                            this.dzSpTableLayout1.Enabled = false;
                            this.cpSelectAll.Enabled = false;
                            this.txtTargetName.Enabled = false;
                            this.txtTargetName.Text = this.txtxSourceName.Text;
                            this.txtTargetCode.Text = this.txtTargetCode.Text.ToUpper();
                            string Msg = "[부서 사원등록] 에 없는 코드로 변환할 경우 기간을 선택하실 수 없습니다.";
                            // A new code ending in "00" is refused. Only new codes under an
                            // existing parent are allowed.
                            if (e.SearchData.Substring(2, 2) == "00")
                            {
                                Msg = "부서는 새로운 부서로 변경할 수 없습니다.";
                                Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(Msg, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);
                                e.Cancel = true;
                                return;
                            }
                            // The parent is the first two characters plus "00", e.g. "A1B2" looks
                            // up "A100". A missing parent cancels.
                            CodeHelp.Parameters = new object[] { "S", string.Format("{0}00", e.SearchData.Substring(0, 2)) };
                            if (!CodeHelp.Search())
                            {
                                Msg = "[부서 사원등록] 에 없는 부서코드에 사원을 등록 할 수 없습니다.";
                                Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(Msg, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);
                                e.Cancel = true;
                                return;
                            }
                            // When the parent exists, the notice that a period cannot be chosen is
                            // shown, and the new code stays selected.
                            Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(Msg, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);
                        }
                    }
                    else if (e.CodeHelpID == "FTB_PJT")
                    {
                        // Project codes go to the search as typed. Only the not-found path
                        // reshapes them.
                        CodeHelp.Parameters = new object[] { "S", e.SearchData };
                        if (CodeHelp.Search())
                        {
                            System.Data.DataRow drPJT = CodeHelp.Result[0];
                            this.txtTargetCode.Text = drPJT.ItemArray[0].ToString();
                            this.txtTargetName.Text = drPJT.ItemArray[1].ToString();
                            this.txtTargetName.Enabled = false;
                            EnablePreviousControls(false);
                            this.dzSpTableLayout1.Enabled = true;
                            this.cpSelectAll.Enabled = true;
                            this.txtOne.Focus();
                        }
                        else
                        {
                            // A missing project code is kept as a new one, with the condition area
                            // locked and the source name copied.
                            EnablePreviousControls(true);
                            SelectAll();
                            this.dzSpTableLayout1.Enabled = false;
                            this.cpSelectAll.Enabled = false;

                            string strTarget;
                            // The new project code is upper-cased and left-padded to four
                            // characters, e.g. "ab" becomes "00AB". Longer input is kept whole.
                            strTarget = e.SearchData.ToUpper().PadLeft(4, '0');
                            this.txtTargetCode.Text = strTarget;
                            this.txtTargetName.Text = this.txtxSourceName.Text;
                            this.txtTargetName.Enabled = true;
                            Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("[프로젝트 등록] 에 없는 코드로 변환할 경우 기간을 선택하실 수 없습니다.", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);
                        }
                    }
                    else if (e.CodeHelpID == "FTB_FIELD")
                    {
                        // Site codes are searched as typed. A hit fills the target exactly like
                        // the other found branches.
                        CodeHelp.Parameters = new object[] { "S", e.SearchData };
                        if (CodeHelp.Search())
                        {
                            System.Data.DataRow drField = CodeHelp.Result[0];
                            this.txtTargetCode.Text = drField.ItemArray[0].ToString();
                            this.txtTargetName.Text = drField.ItemArray[1].ToString();
                            this.txtTargetName.Enabled = false;
                            EnablePreviousControls(false);
                            this.dzSpTableLayout1.Enabled = true;
                            this.cpSelectAll.Enabled = true;
                            this.txtOne.Focus();
                        }
                        else
                        {
                            int fieldCode;
                            // A missing site code must parse as an integer, or the search is
                            // cancelled with no message.
                            if (!int.TryParse(e.SearchData, out fieldCode))
                            {
                                e.Cancel = true;
                                return;
                            }
                            EnablePreviousControls(true);
                            SelectAll();
                            this.dzSpTableLayout1.Enabled = true;
                            this.cpSelectAll.Enabled = false;

                            // Site codes are numeric. For example, "5" becomes "0005", and
                            // non-numeric input is cancelled above.
                            this.txtTargetCode.Text = fieldCode.ToString("0000");
                            this.txtTargetName.Text = this.txtxSourceName.Text;
                            this.txtTargetName.Enabled = true;
                            Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("[현장 등록] 에 없는 코드로 변환할 경우 기간을 선택하실 수 없습니다.", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);
                        }
                    }
                    else if (e.CodeHelpID == "CodeHelp.물류물품코드도움.SuperPlus")
                    {
                        // The goods help is given the typed code together with an extra "자산구분"
                        // input.
                        CodeHelp.Parameters = new object[] { "S", e.SearchData };
                        // The "자산구분" input is parsed as an integer from dzTextEditor7, so that box
                        // must hold a number before this search runs.
                        CodeHelp.Inputs.Add("자산구분", int.Parse(this.dzTextEditor7.Text));
                        if (CodeHelp.Search())
                        {
                            System.Data.DataRow drGoods = CodeHelp.Result[0];
                            this.txtTargetCode.Text = drGoods["CD_GOODS"].ToString();
                            this.txtTargetName.Text = drGoods["NM_GOODS"].ToString();

                            this.dzSpTableLayout1.Enabled = true;
                            this.cpSelectAll.Enabled = true;

                            this.comSubulbu.Enabled = true;

                            this.txtTargetName.Enabled = false;
                            this.txtOne.Focus();
                        }
                        else
                        {
                            // A missing goods code resets comSubulbu to its first item and
                            // disables it. A found code enables it instead.
                            this.comSubulbu.SelectedIndex = 0;
                            this.comSubulbu.Enabled = false;

                            EnablePreviousControls(true);
                            this.txtTargetName.Text = this.txtxSourceName.Text;
                            this.txtTargetName.Enabled = true;
                            SelectAll();
                            this.dzSpTableLayout1.Enabled = false;
                            this.cpSelectAll.Enabled = false;
                            Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("[물품 등록] 에 없는 코드로 변환할 경우 기간을 선택하실 수 없습니다.", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);
                            // After accepting a new goods code, fnCompositEnable(true) is called.
                            // The toggle handler below calls it in the same way.
                            fnCompositEnable(true);
                        }
                    }
                }
                catch (Melralia.Exceptions.ApplicationException ex)
                {
                    // Exception code -1 and code 1 each show their own message about mismatched
                    // program and database versions. Any other code shows nothing but still
                    // cancels.
                    if (ex.Code == -1)
                        Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("CyneNo 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
                    else if (ex.Code == 1)
                        Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("데이터베이스 버전이 CyneNo 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");
                    // The search is cancelled for every caught ApplicationException, whatever its
                    // code.
                    e.Cancel = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Toggles the composite-condition option by clicking the box. The text switches between ""
        /// and "V", and m_bEarly and fnCompositEnable always follow the new state.
        /// </summary>
        private void dzTextEditor21_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            // Clicks on a disabled box are ignored, so the option cannot change while the box is
            // locked.
            if(!dzTextEditor21.Enabled)
                 return;

            // An empty box becomes "V", which sets m_bEarly and enables the composite controls.
            // Text other than "" or "V" matches neither branch and stays unchanged.
            if (dzTextEditor21.Text == "")
            {
                dzTextEditor21.Text = "V";
                m_bEarly = true;
                fnCompositEnable(true);
            }
            else if (dzTextEditor21.Text == "V")
            {
                // Clearing "V" turns m_bEarly off and disables the composite controls again.
                dzTextEditor21.Text = "";
                m_bEarly = false;
                fnCompositEnable(false);
            }
        }


    }
} //END OF NAMESPACE
