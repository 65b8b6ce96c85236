/*
 * Two code-help handlers let the user pick a source code and then a target code for one of several
 * code kinds: trading partners, accounts, departments or employees, projects, sites and goods. The
 * kind is chosen by the event's CodeHelpID and by comCodeType. Each handler first points a cloned
 * workspace context at the server chosen in dzComboBox1, with the company from dzTextEditor1. It
 * then opens the lookup dialog and copies the chosen row into the source or target fields.
 * Choosing a source enables cpTargetCode and moves focus there. Choosing a target disables the
 * earlier inputs and enables the option table and cpSelectAll, which leaves the form ready for the
 * next step.
 */
namespace FORM.SADM0104 {
    #region Using
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Melralia.BizOn.SmartA.ExpansionPack.Forms;
    using Melralia.Fuzzy.Windows.UI.CompositeUI;
    using Melralia.Fuzzy.Windows.UI.Forms;
    using Melralia.Fuzzy.Windows.UI.UIElements;
    using Melralia.Fuzzy.Windows.Interface;
    using Melralia.Fuzzy.Framework;
    using Melralia.Interface.Business;
    using Melralia.Interface.Business.Object;
    using Melralia.Framework.Windows.Interfaces;
    using Melralia.Framework.Windows.UI.BaseUIElements;
    #endregion
    #region businessForm
    internal partial class BusinessForm_NEW : Melralia.BizOn.SmartA.ExpansionPack.Forms.SmartAForm {
        /// <summary>
        /// Fills the source side from the lookup the user picked. Each branch opens the dialog and
        /// reads only the first row of Result after an OK. It then writes columns 0 and 1 into
        /// txtSourceCode and txtxSourceName, enables cpTargetCode and moves focus to txtTargetCode.
        /// Setting e.Cancel tells the caller the pick was rejected.
        /// </summary>
        private void cpSourceCode_CodeHelp_1(object sender, Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventArgs e)
        {
            DataRow drCodeHelpResult;

            // The combo's selected index is passed to both GetServerIP and GetServerPort, so the
            // address and the port come from the same entry.
            int iServerIP = this.dzComboBox1.SelectedIndex;
            // The connection settings below are written to the object returned by Clone, not to
            // e.WorkspaceContext itself. The database type is fixed to SQL Server and the year is
            // set to an empty string.
            Melralia.Interface.Business.IWorkspaceContext context = e.WorkspaceContext.Clone();
            context.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER;
            context.Connection.서버IP = this.GetServerIP(iServerIP);
            // Both the source and target lookups take the port from GetServerPort for the same
            // combo index, so they reach the same port on the same server.
            context.Connection.서버Port = this.GetServerPort(iServerIP);
            context.Connection.회사 = this.dzTextEditor1.Text;
            context.Connection.기수 = this.dzLabel6.Text;
            context.Connection.년도 = "";

            Melralia.Interface.Business.View.IBusinessCodeHelp ICH;

            // Index 5 of comCodeType is the goods kind. Its dialog is loaded from the
            // class@assembly path given here rather than through e.CodeHelp.New, and the same
            // choice is made in cpTargetCode_CodeHelp.
            if (comCodeType.SelectedIndex != 5)
                ICH = e.CodeHelp.New(context);
            else
                ICH =
                    Melralia.Fuzzy.Framework.FuzzyFramework.Loader.CodeHelpLoader.LoadDirectly(null,
                        "FORM.CODEHELP.SHCD0001.SuperPlus.물류물품코드도움@FORM.CODEHELP.SHCD0001.SuperPlus.dll", context,
                        null);
            // Any Melralia ApplicationException thrown while a dialog is shown or read is caught
            // at the end of the method. The catch shows a message for some codes and always sets
            // e.Cancel.
            try
            {
                // Partner branch. Both the partner picked here and the one picked for the target
                // must pass 사업자등록번호다르면_메시지보여주기 before any field is written.
                if (e.CodeHelpID == "FTB_TRADEII")
                {
                    if (ICH.Show() == System.Windows.Forms.DialogResult.OK)
                    {
                        drCodeHelpResult = ICH.Result[0];
                        // The partner's column 2 is stored before the check runs, so the check
                        // works on the row just picked. If the check returns true, e.Cancel is set
                        // and no source field is changed.
                        변환거래처_사업자등록번호 = drCodeHelpResult.ItemArray[2].ToString();
                        if (사업자등록번호다르면_메시지보여주기())
                        {
                            e.Cancel = true;
                            return;
                        }

                        // Picking the partner already in txtTargetCode is allowed only after a
                        // Yes/No question whose default button is No. Answering No cancels and
                        // leaves the source fields unchanged.
                        if (this.txtTargetCode.Text == drCodeHelpResult["CD_TRADE"].ToString())
                        {
                            string mssq = "선택한 기간 동안 전표에 입력된 모든 거래처 정보가 변환됩니다.\n" +
                                "동일한 거래처 코드로 변환하시겠습니까?";
                            if (DialogResult.No == Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(mssq, "질의", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.YesNo, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Question, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxDefaultButton.Button2))
                            {
                                e.Cancel = true;
                                return;
                            }
                        }

                        this.txtSourceCode.Text = drCodeHelpResult.ItemArray[0].ToString();
                        this.txtxSourceName.Text = drCodeHelpResult.ItemArray[1].ToString();

                        // The named columns NM_TRADE and NM_KRNAME go to the read-only detail
                        // boxes, while the code and name boxes above use column positions 0 and 1.
                        this.dztxtNm_Trade_F.Text = drCodeHelpResult["NM_TRADE"].ToString(); ;
                        this.dztxtNm_CEO_F.Text = drCodeHelpResult["NM_KRNAME"].ToString();

                        // TY_BIZ "0" shows and validates NO_BIZ as a business number. Any other
                        // value, including an empty one, shows NO_SOCIAL and validates it as a
                        // resident number, and the label changes to match.
                        if (drCodeHelpResult["TY_BIZ"].ToString() == "0")
                        {
                            this.dzLabel43.Text = "사업자번호";
                            this.dztxtNo_S_F.Validate = Melralia.Framework.Windows.UI.BaseUIElements.SpValidateEnum.사업자번호;
                            this.dztxtNo_S_F.Text = drCodeHelpResult["NO_BIZ"].ToString();
                        }
                        else
                        {
                            this.dzLabel43.Text = "주민번호";
                            this.dztxtNo_S_F.Validate = Melralia.Framework.Windows.UI.BaseUIElements.SpValidateEnum.주민등록번호;
                            this.dztxtNo_S_F.Text = drCodeHelpResult["NO_SOCIAL"].ToString();
                        }

                        this.cpTargetCode.Enabled = true;
                        this.txtTargetCode.Select();

                        // For comCodeType index 6, dzComTrade_F is hidden when the source and
                        // target codes are equal and shown otherwise. With an empty target it
                        // stays visible unless the source is empty too.
                        if (comCodeType.SelectedIndex == 6)
                        {
                            if (txtSourceCode.Text == txtTargetCode.Text)
                                dzComTrade_F.Visible = false;
                            else
                                dzComTrade_F.Visible = true;
                        }
                    }

                }
                else if (e.CodeHelpID == "FTB_ACCTCD")
                {
                    //계정 코드인 경우
                    strAcctit = null;
                    // strAcctit is cleared before the dialog opens, so cancelling the dialog
                    // leaves it null rather than holding the previous pick.
                    if (ICH.Show() == System.Windows.Forms.DialogResult.OK)
                    {
                        drCodeHelpResult = ICH.Result[0];

                        // When 세목여부 is 1 the whole account code is shown. Otherwise only the first
                        // three characters are shown, so "10100" appears as "101". This branch
                        // needs codes of at least three characters.
                        if (m_EnvInfo.세목여부 == 1)
                            this.txtSourceCode.Text = drCodeHelpResult.ItemArray[0].ToString();
                        else
                            this.txtSourceCode.Text = drCodeHelpResult.ItemArray[0].ToString().Substring(0, 3);

                        // strAcctit keeps the full code from column 0 whatever the display length,
                        // so later steps see the complete code.
                        strAcctit = drCodeHelpResult.ItemArray[0].ToString();

                        this.txtxSourceName.Text = drCodeHelpResult.ItemArray[1].ToString();
                        this.cpTargetCode.Enabled = true;
                        this.txtTargetCode.Select();
                    }
                }
                else if (e.CodeHelpID == "FTA_DEPTEMP")
                {
                    //사원,부서인 경우
                    if (ICH.Show() == System.Windows.Forms.DialogResult.OK)
                    {
                        drCodeHelpResult = ICH.Result[0];
                        // The first four characters of a code decide its kind. Codes whose third
                        // and fourth characters are "00" are treated as one kind (departments, by
                        // the target handler's messages) and the rest as the other. With fewer
                        // than four characters in the target there is nothing to compare, so the
                        // pick is taken as is.
                        if (this.txtTargetCode.Text.Length < 4)
                        {
                            this.txtSourceCode.Text = drCodeHelpResult.ItemArray[0].ToString();
                            this.txtxSourceName.Text = drCodeHelpResult.ItemArray[1].ToString();
                        }
                        else
                        {
                            // If the target and the pick are of different kinds, the target code
                            // and name are cleared and the source keeps its old value. Only the
                            // matching case writes the pick into the source. For example, target
                            // "1200" with pick "1205" clears the target.
                            if (this.txtTargetCode.Text.Substring(2, 2) != "00" && drCodeHelpResult.ItemArray[0].ToString().Substring(2, 2) == "00")
                            {
                                this.txtTargetCode.Text = "";
                                this.txtTargetName.Text = "";
                            }
                            else if (this.txtTargetCode.Text.Substring(2, 2) == "00" && drCodeHelpResult.ItemArray[0].ToString().Substring(2, 2) != "00")
                            {
                                this.txtTargetCode.Text = "";
                                this.txtTargetName.Text = "";
                            }
                            else
                            {
                                this.txtSourceCode.Text = drCodeHelpResult.ItemArray[0].ToString();
                                this.txtxSourceName.Text = drCodeHelpResult.ItemArray[1].ToString();
                            }
                        }
                        // This runs after either outcome, so cpTargetCode is enabled even when the
                        // target was just cleared.
                        this.cpTargetCode.Enabled = true;
                        this.txtTargetCode.Select();
                    }
                }
                else if (e.CodeHelpID == "FTB_PJT")
                {
                    //프로젝트인 경우
                    if (ICH.Show() == System.Windows.Forms.DialogResult.OK)
                    {
                        drCodeHelpResult = ICH.Result[0];

                        // Project and site picks need no checks: column 0 is the code and column 1
                        // the name.
                        this.txtSourceCode.Text = drCodeHelpResult.ItemArray[0].ToString();
                        this.txtxSourceName.Text = drCodeHelpResult.ItemArray[1].ToString();
                        this.cpTargetCode.Enabled = true;
                        this.txtTargetCode.Select();
                    }
                }
                else if (e.CodeHelpID == "FTB_FIELD")
                {
                    //현장관리인 경우
                    if (ICH.Show() == System.Windows.Forms.DialogResult.OK)
                    {
                        drCodeHelpResult = ICH.Result[0];

                        this.txtSourceCode.Text = drCodeHelpResult.ItemArray[0].ToString();
                        this.txtxSourceName.Text = drCodeHelpResult.ItemArray[1].ToString();
                        this.cpTargetCode.Enabled = true;
                        this.txtTargetCode.Select();
                    }
                }
                else if (e.CodeHelpID == "CodeHelp.물류물품코드도움.SuperPlus")
                {
                    //물품인 경우
                    if (this.dzTextEditor7.Text.Length == 0)
                    {
                        // The goods lookup needs an asset category. dzTextEditor7 holds the index
                        // set by dzListBox1_SelectedItem, and an empty box stops here with a
                        // notice.
                        Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("자산구분을 선택하시기 바랍니다.", "알림", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);
                        return;
                    }

                    // The category index is parsed to an int and passed to the dialog as the
                    // "자산구분" input. A non-numeric value in dzTextEditor7 would make int.Parse
                    // throw a FormatException, which this catch does not handle.
                    DataRow drResult = null;
                    //CodeHelp 에 넘길값을 추가함
                    ICH.Inputs.Add("자산구분", int.Parse(this.dzTextEditor7.Text));

                    if (ICH.Show() == System.Windows.Forms.DialogResult.OK)
                    {
                        drResult = ICH.Result[0];

                        if (drResult == null) return;

                        // Goods rows are read by column name, CD_GOODS and NM_GOODS, rather than
                        // by position.
                        this.txtSourceCode.Text = drResult["CD_GOODS"].ToString();
                        this.txtxSourceName.Text = drResult["NM_GOODS"].ToString();
                        this.cpTargetCode.Enabled = true;
                        this.txtTargetCode.Select();
                    }
                }
            }
            catch (Melralia.Exceptions.ApplicationException approachException)
            {
                // Code -1 and code 1 each show a version-mismatch message that names the side
                // needing an update. Any other code shows nothing but still cancels.
                if (approachException.Code == -1)
                    Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("CyneNo 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
                else if (approachException.Code == 1)
                    Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("데이터베이스 버전이 CyneNo 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Fills the target side. The context and dialog are built the same way as for the source.
        /// Each branch copies the pick into txtTargetCode and txtTargetName and then locks the
        /// earlier inputs with EnablePreviousControls(false). It also enables dzSpTableLayout1 and
        /// cpSelectAll and focuses txtOne. Here the dialog is created inside the try, so errors
        /// while loading it are also caught.
        /// </summary>
        private void cpTargetCode_CodeHelp(object sender, Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventArgs e)
        {
            DataRow drCodeHelpResult;

            int iServerIP = this.dzComboBox1.SelectedIndex;
            Melralia.Interface.Business.IWorkspaceContext context = e.WorkspaceContext.Clone();
            context.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.SQLSERVER;
            context.Connection.서버IP = this.GetServerIP(iServerIP);
            context.Connection.서버Port = this.GetServerPort(iServerIP);
            context.Connection.회사 = this.dzTextEditor1.Text;
            context.Connection.기수 = this.dzLabel6.Text;
            context.Connection.년도 = "";

            try
            {
                Melralia.Interface.Business.View.IBusinessCodeHelp ICH = null;
                //물품 도움판은 패스로 해당 다이얼로그를 로드해야 합니다.
                if (comCodeType.SelectedIndex != 5)
                    ICH = e.CodeHelp.New(context);
                else
                    ICH =
                        Melralia.Fuzzy.Framework.FuzzyFramework.Loader.CodeHelpLoader.LoadDirectly(null,
                            "FORM.CODEHELP.SHCD0001.SuperPlus.물류물품코드도움@FORM.CODEHELP.SHCD0001.SuperPlus.dll", context,
                            null);
                if (e.CodeHelpID == "FTB_TRADEII")
                {

                    // If focus is in one of the target partner detail fields or check boxes, the
                    // event is ignored unless it came from dzButton3. No dialog opens and e.Cancel
                    // stays unset.
                    Control control = base.GetFocusControl();
                    if ((control.Name.ToString() == "dztxtNm_Trade_T"
                           || control.Name.ToString() == "dztxtNm_CEO_T"
                           || control.Name.ToString() == "dztxtNo_S_T"
                           || control.Name.ToString() == "dzTxtChek1"
                           || control.Name.ToString() == "dzTxtChek2"
                           || control.Name.ToString() == "dzTxtChek3")
                           && sender != this.dzButton3)
                            return;

                    //거래처인 경우
                    if (ICH.Show() == System.Windows.Forms.DialogResult.OK)
                    {
                        drCodeHelpResult = ICH.Result[0];

                        // CD_TRADE is parsed as an integer, so leading zeros do not matter.
                        // "00099" becomes 99 and is rejected, while "00101" becomes 101 and is
                        // accepted. A rejection clears the target, cancels and moves focus back to
                        // the start of cpTargetCode.
                        int iCD_TRADE = Int32.Parse(drCodeHelpResult["CD_TRADE"].ToString());

                        if (iCD_TRADE < 101)
                        {
                            Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("거래처 코드는 00101~99999번까지 입력할 수 있습니다. 거래처 코드를 확인해 주시기 바랍니다.", "알림", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);
                            txtTargetCode.Text = "";
                            e.Cancel = true;
                            cpTargetCode.SetFocus(Melralia.Framework.Windows.Interfaces.FocusPositionEnum.Begin);
                            return;
                        }

                        // GetTradeTypeName is called for the source code and for the picked code.
                        // If the two results differ, a warning is shown, but the pick still goes
                        // ahead.
                        if (GetTradeTypeName(this.txtSourceCode.Text) != GetTradeTypeName(drCodeHelpResult["CD_TRADE"].ToString()))
                        {

                            string strMsg = "참고 :\r\n\r\n치환 거래처로 선택하신 거래처는 동일한 거래처 유형이 아닙니다.\r\n각종 원장 및 부가가치세 부속서류를 잘못 불러올 수 있습니다.\r\n\r\n(예 : 금융기관 거래처에서 일반거래처로 변경)";
                            Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(strMsg, "안내", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Warning);
                        }


                        // Choosing the source code again is confirmed with a Yes/No question whose
                        // default button is No. Answering No cancels before any target field
                        // changes.
                        if (this.txtSourceCode.Text == drCodeHelpResult["CD_TRADE"].ToString())
                        {
                            string mssq = "선택한 기간 동안 전표에 입력된 모든 거래처 정보가 변환됩니다.\n" +
                                "동일한 거래처 코드로 변환하시겠습니까?";
                            if (DialogResult.No == Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(mssq, "질의", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.YesNo, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Question, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxDefaultButton.Button2))
                            {
                                e.Cancel = true;
                                return;
                            }
                        }

                        // The target partner's column 2 is stored first, so 사업자등록번호다르면_메시지보여주기
                        // sees it. A true result cancels the pick.
                        치환거래처_사업자등록번호 = drCodeHelpResult.ItemArray[2].ToString();
                        if (사업자등록번호다르면_메시지보여주기())
                        {
                            e.Cancel = true;
                            return;
                        }

                        this.txtTargetCode.Text = drCodeHelpResult.ItemArray[0].ToString();
                        this.txtTargetName.Text = drCodeHelpResult.ItemArray[1].ToString();

                        this.dztxtNm_Trade_T.Text = drCodeHelpResult["NM_TRADE"].ToString();
                        this.dztxtNm_CEO_T.Text = drCodeHelpResult["NM_KRNAME"].ToString();

                        // Same TY_BIZ rule as on the source side. In addition, dzcboNoGu_T is set
                        // to index 0 for business numbers and to index 1 for any other value.
                        if (drCodeHelpResult["TY_BIZ"].ToString() == "0")
                        {
                            this.dzcboNoGu_T.SelectedIndex = 0;
                            this.dzLabel44.Text = "사업자번호";
                            this.dztxtNo_S_T.Validate = Melralia.Framework.Windows.UI.BaseUIElements.SpValidateEnum.사업자번호;
                            this.dztxtNo_S_T.Text = drCodeHelpResult["NO_BIZ"].ToString();
                        }
                        else
                        {
                            this.dzcboNoGu_T.SelectedIndex = 1;
                            this.dzLabel44.Text = "주민번호";
                            this.dztxtNo_S_T.Validate = Melralia.Framework.Windows.UI.BaseUIElements.SpValidateEnum.주민등록번호;
                            this.dztxtNo_S_T.Text = drCodeHelpResult["NO_SOCIAL"].ToString();
                        }
                        this.EnablePreviousControls(false);
                        this.dzSpTableLayout1.Enabled = true;
                        this.cpSelectAll.Enabled = true;
                        this.txtOne.Focus();


                        // Index 6 then readies the extra inputs. dzComDate_Day is shown, the three
                        // check boxes are cleared and enabled, and the target name, CEO and number
                        // boxes become read-only. Because those boxes are on the focus guard's
                        // list, the dialog only reopens from them through dzButton3.
                        if (comCodeType.SelectedIndex == 6)
                        {
                            if (txtSourceCode.Text == txtTargetCode.Text)
                                dzComTrade_F.Visible = false;
                            else
                                dzComTrade_F.Visible = true;

                            dzComDate_Day.Visible = true;
                            dzTxtChek1.Text = "";
                            dzTxtChek2.Text = "";
                            dzTxtChek3.Text = "";
                            dzTxtChek1.Enabled = true;
                            dzTxtChek2.Enabled = true;
                            dzTxtChek3.Enabled = true;
                            dztxtNm_Trade_T.ReadOnly = true;
                            dztxtNm_CEO_T.ReadOnly = true;
                            dztxtNo_S_T.ReadOnly = true;
                        }
                    }

                }
                else if (e.CodeHelpID == "FTB_ACCTCD")
                {
                    //계정 코드인 경우
                    strAcctit_After = null;
                    // Both target account fields are cleared before the dialog opens, so
                    // cancelling it leaves them null.
                    keyAcctit_after = null;

                    if (ICH.Show() == System.Windows.Forms.DialogResult.OK)
                    {
                        drCodeHelpResult = ICH.Result[0];

                        // If fnIsCash is true for the picked account, the user is asked whether to
                        // go on. The message says cash entries cannot be converted to it.
                        // Answering No cancels, and Yes carries on with the pick.
                        if (fnIsCash(drCodeHelpResult["CD_ACCTIT"].ToString()))
                        {
                            if (DialogResult.No == Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("1.출금 2.입금으로 입력된 해당 계정은 10100 (현급) 계정으로 변환 할 수 없습니다.\r\n" + "변경을 원하실 경우 전표에서 직접 변경하시기 바랍니다. \r\n\r\n" + "그외 항목에 대해 코드 변환을 진행하시겠습니까 ?", "주의", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.YesNo, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Question))
                            {
                                e.Cancel = true;
                                return;
                            }
                        }

                        // The display code follows the same 세목여부 rule as the source, so with a
                        // setting other than 1 the code "10100" shows as "101".
                        if (m_EnvInfo.세목여부 == 1)
                            this.txtTargetCode.Text = drCodeHelpResult.ItemArray[0].ToString();
                        else
                            this.txtTargetCode.Text = drCodeHelpResult.ItemArray[0].ToString().Substring(0, 3);

                        // CD_ACCTIT and KEY_ACCTIT are read by name and kept whole for the
                        // conversion, whatever the display length.
                        strAcctit_After = drCodeHelpResult["CD_ACCTIT"].ToString();
                        keyAcctit_after = drCodeHelpResult["KEY_ACCTIT"].ToString();
                        this.txtTargetName.Text = drCodeHelpResult.ItemArray[1].ToString();

                        // The target name box is disabled after a pick in every branch, so the
                        // name cannot be edited by hand.
                        this.txtTargetName.Enabled = false;

                        this.EnablePreviousControls(false);
                        this.dzSpTableLayout1.Enabled = true;
                        this.cpSelectAll.Enabled = true;
                        this.txtOne.Focus();
                    }
                }
                else if (e.CodeHelpID == "FTA_DEPTEMP")
                {
                    //사원,부서인 경우
                    if (ICH.Show() == System.Windows.Forms.DialogResult.OK)
                    {
                        drCodeHelpResult = ICH.Result[0];

                        // Unlike on the source side, a kind mismatch here is refused with a
                        // message and a cancel rather than a silent clear. The comparison uses
                        // characters 3 and 4 of the source code, so the source must have at least
                        // four characters.
                        if (this.txtSourceCode.Text.Substring(2, 2) != "00" && drCodeHelpResult.ItemArray[0].ToString().Substring(2, 2) == "00")
                        {
                            Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("사원을 부서로 변환할수 없습니다", "코드변환", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK);
                            e.Cancel = true;
                            return;
                        }
                        else if (this.txtSourceCode.Text.Substring(2, 2) == "00" && drCodeHelpResult.ItemArray[0].ToString().Substring(2, 2) != "00")
                        {
                            Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("부서를 사원으로 변환할수 없습니다", "코드변환", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK);
                            e.Cancel = true;
                            return;
                        }

                        // Reached only when both codes are of the same kind, either both with "00"
                        // in that position or both without.
                        this.txtTargetCode.Text = drCodeHelpResult.ItemArray[0].ToString();
                        this.txtTargetName.Text = drCodeHelpResult.ItemArray[1].ToString();
                        this.txtTargetName.Enabled = false;

                        this.EnablePreviousControls(false);
                        this.dzSpTableLayout1.Enabled = true;
                        this.cpSelectAll.Enabled = true;
                        this.txtOne.Focus();
                    }
                }
                else if (e.CodeHelpID == "FTB_PJT")
                {
                    //프로젝트인 경우
                    if (ICH.Show() == System.Windows.Forms.DialogResult.OK)
                    {
                        drCodeHelpResult = ICH.Result[0];

                        // Project picks are copied by position, column 0 for the code and column 1
                        // for the name, with no checks.
                        this.txtTargetCode.Text = drCodeHelpResult.ItemArray[0].ToString();
                        this.txtTargetName.Text = drCodeHelpResult.ItemArray[1].ToString();
                        this.txtTargetName.Enabled = false;

                        this.EnablePreviousControls(false);
                        this.dzSpTableLayout1.Enabled = true;
                        this.cpSelectAll.Enabled = true;
                        this.txtOne.Focus();
                    }
                }
                else if (e.CodeHelpID == "FTB_FIELD")
                {
                    //현장관리인 경우
                    if (ICH.Show() == System.Windows.Forms.DialogResult.OK)
                    {
                        drCodeHelpResult = ICH.Result[0];

                        // Site picks follow the same pattern as projects.
                        this.txtTargetCode.Text = drCodeHelpResult.ItemArray[0].ToString();
                        this.txtTargetName.Text = drCodeHelpResult.ItemArray[1].ToString();
                        this.txtTargetName.Enabled = false;

                        this.EnablePreviousControls(false);
                        this.dzSpTableLayout1.Enabled = true;
                        this.cpSelectAll.Enabled = true;
                        this.txtOne.Focus();
                    }
                }
                else if (e.CodeHelpID == "CodeHelp.물류물품코드도움.SuperPlus")
                {
                    //물품인 경우
                    DataRow drResult = null;
                    // Only the target goods lookup sets Parameters, to "A" and null. As on the
                    // source side, the asset category index from dzTextEditor7 is passed as an
                    // input, but here it is not checked for empty first.
                    ICH.Parameters = new object[] { "A", null };

                    //CodeHelp 에 넘길값을 추가함
                    ICH.Inputs.Add("자산구분", int.Parse(this.dzTextEditor7.Text));

                    if (ICH.Show() == System.Windows.Forms.DialogResult.OK)
                    {
                        drResult = ICH.Result[0];

                        this.txtTargetCode.Text = drResult["CD_GOODS"].ToString();
                        this.txtTargetName.Text = drResult["NM_GOODS"].ToString();
                        this.txtTargetName.Enabled = false;
                        // The goods branch enables comSubulbu and does not call
                        // EnablePreviousControls.
                        this.comSubulbu.Enabled = true;

                        this.dzSpTableLayout1.Enabled = true;
                        this.cpSelectAll.Enabled = true;
                        this.txtOne.Focus();
                    }
                }

            }
            catch (Melralia.Exceptions.ApplicationException approachException)
            {
                // Same error handling as the source handler: the code picks the message, and
                // e.Cancel is always set.
                if (approachException.Code == -1)
                    Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("CyneNo 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
                else if (approachException.Code == 1)
                    Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("데이터베이스 버전이 CyneNo 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Stores the chosen list index in dzTextEditor7 for the goods lookups. The item text after
        /// its first "." is put in dzTextEditor8, skipping the dot and one more character. For "2.
        /// Goods", IndexOf gives 1 and Substring(3) gives "Goods". Without a dot, IndexOf returns
        /// -1 and only the first character is dropped.
        /// </summary>
        private void dzListBox1_SelectedItem(object sender, Melralia.Fuzzy.Windows.UI.UIElements.DzSpSelectedItemEventArgs e)
        {
            dzTextEditor7.Text = e.Index.ToString();
            int iSubulCode = e.Item.ToString().IndexOf(".");
            dzTextEditor8.Text = e.Item.ToString().Substring(iSubulCode + 2);
        }

        /// <summary>
        /// _IsTargetMove works as a one-shot flag. While it is set, the next cell move is cancelled
        /// and focus goes to the start of txtTargetCode, and the flag is cleared so that later
        /// moves behave normally.
        /// </summary>
        private void dzContainer1_MoveCell(object sender, Melralia.Framework.Windows.Interfaces.DzMoveFocusEventArgs e)
        {
            if (this._IsTargetMove == true)
            {
                this._IsTargetMove = false;
                e.Cancel = true;
                txtTargetCode.SetFocus(FocusPositionEnum.Begin);
            }
            else
            {
                // Moving left or right off comCodeType goes to dzTextEditor7 when bChecked is true
                // and to txtSourceCode otherwise. Moves in other directions or from other controls
                // are left as they are.
                if (e.Direction == DirectionEnum.Right && e.FocusControl == comCodeType)
                {
                    if (bChecked == true)
                        dzTextEditor7.Focus();
                    else
                        txtSourceCode.Focus();
                }
                else if (e.Direction == DirectionEnum.Left && e.FocusControl == comCodeType)
                {
                    if (bChecked == true)
                        dzTextEditor7.Focus();
                    else
                        txtSourceCode.Focus();
                }
            }

        }

        /// <summary>
        /// Maps a numeric partner code to a group number from 1 to 3 by range.
        /// </summary>
        private int TradeType(int code)
        {
            // Codes below 98000, such as 101 or 97999, give 1.
            if (code < 98000)
                return 1;
            else if (code > 97999 && code <99600)
                return 2;
            // Codes from 98000 to 99599, such as 98500, return 2 in the branch above. 99600 and
            // anything higher reach this line and give 3.
            return 3;
        }
	}
	#endregion
}
