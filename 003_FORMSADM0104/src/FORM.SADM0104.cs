/*
 * Reconfigures a form around its code-type combo: on each selection change it sets input rules,
 * labels, code-help lookups and control visibility for the source and target code fields, then
 * resets shared selection state. When the workspace's 제품코드 is "16", indices 3 to 6 are refused
 * with a notice and the combo returns to index 0. A set of twelve month toggles feeds the shared
 * monthlist, changed one entry at a time by SelectUnit or all at once by SelectAll and
 * UnselectAll, with btnSelectFromTo switching between the two. Two stored business numbers,
 * cleared on every type change, are compared by a helper that warns the user or asks for
 * confirmation when they differ.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Security;

using Melralia.BizOn.SmartA.ExpansionPack.Forms;

using Melralia.Framework.Windows.Interfaces;
using Melralia.Framework.Windows.UI.BaseUIElements;
using Melralia.Framework.Windows.UI;

using Melralia.Framework.Business;
using Melralia.Digital.SystemRepository;
namespace FORM.SADM0104
{
	internal partial class BusinessForm_NEW : SmartAForm
	{
	
		private void dzComboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
            dzSpContainer4.Visible = false;
            string strReturn = "\r\n본 기능은 실무버전에서 제공하는 기능입니다.\r\n{0} 변환시에 사용합니다.\r\n";

            // Only this product code blocks types 3 to 6; for any other code every index falls
            // through to the layout logic below.
            if (this.WorkspaceContext.제품코드 == "16")
            {
                if (comCodeType.SelectedIndex == 3 || comCodeType.SelectedIndex == 4 ||
                    comCodeType.SelectedIndex == 5 || comCodeType.SelectedIndex == 6)
                {
                    // Substring(3, Length-3) drops the first three characters of the item's value,
                    // so "ABCDEF" becomes "DEF"; a value shorter than three characters would throw
                    // here.
                    Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(string.Format(strReturn, comCodeType.CollectionItems[comCodeType.SelectedIndex].ItemValue.Substring(3, comCodeType.CollectionItems[comCodeType.SelectedIndex].ItemValue.Length-3)));
                    // The combo goes back to the first type and the handler returns before any
                    // layout is applied for the refused type.
                    comCodeType.SelectedIndex = 0; 
                    return;
                }
            }

            int nCurrentIndex = comCodeType.SelectedIndex;

            ResetControls();


            // Class ID and assembly path are cleared for every type, so only the index 5 branch,
            // which sets them again, uses an external code-help assembly; the other types rely on
            // CodeHelpID alone.
            cpSourceCode.CodeHelpClsID = null;
            cpSourceCode.CodeHelpAssemblyPath = null;
            cpTargetCode.CodeHelpClsID = null;
            cpTargetCode.CodeHelpAssemblyPath = null;

            // Only type 5 turns zero filling off for the target code, so its codes are kept as
            // typed; every other type pads them.
            if (comCodeType.SelectedIndex == 5)
            {
                txtTargetCode.IsFillToZero = false;
            }
            else
            {
                txtTargetCode.IsFillToZero = true;
            }


            // Each branch sets allowed characters, maximum length, the two caption labels, and the
            // same code-help ID on both pickers; an empty InputChars string is set for types 3 and
            // 5.
            if (nCurrentIndex == 0)
            {
                txtSourceCode.InputChars = "1234567890";
                txtTargetCode.InputChars = "1234567890";

                txtSourceCode.MaxLength = 5;
                txtTargetCode.MaxLength = 5;

                dzLabel12.Text = "변환거래처";
                dzLabel13.Text = "치환거래처";

                cpJasan.Visible = false;

                cpSourceCode.CodeHelpID = "FTB_TRADEII";
                cpTargetCode.CodeHelpID = "FTB_TRADEII";
                this.OptionLabel_Change(this.comCodeType.SelectedIndex);

                base.SS_Text = "";

                dzCombo변환조건2.Enabled = true;
            }
            else if (nCurrentIndex == 1) // 계정과목 간 통합
            {
                dzSpContainer4.Visible = true;
                txtSourceCode.InputChars = "1234567890";
                txtTargetCode.InputChars = "1234567890";

                // Account code length follows 세목여부: 5 characters when it is 1, and 3 for any other
                // value.
                if (m_EnvInfo.세목여부 == 1)
                {
                    txtSourceCode.MaxLength = 5;
                    txtTargetCode.MaxLength = 5;
                }
                else
                {
                    txtSourceCode.MaxLength = 3;
                    txtTargetCode.MaxLength = 3;
                }
                dzLabel12.Text = "변환전계정과목";
                dzLabel13.Text = "변환후계정과목";

                cpJasan.Visible = false;

                cpSourceCode.CodeHelpID = "FTB_ACCTCD";
                cpTargetCode.CodeHelpID = "FTB_ACCTCD";
                this.OptionLabel_Change(this.comCodeType.SelectedIndex);

                base.SS_Text = "";

                // dzCombo변환조건2 is enabled only for type 0; every other branch disables it.
                dzCombo변환조건2.Enabled = false;
            }
            else if (nCurrentIndex == 2) // 조직
            {
                txtSourceCode.InputChars = "1234567890QWERTYUIOPLKJHGFDSAZXCVBNMqwertyuiopasdfghjklmnbvcxz";
                txtTargetCode.InputChars = "1234567890QWERTYUIOPLKJHGFDSAZXCVBNMqwertyuiopasdfghjklmnbvcxz";
                txtSourceCode.MaxLength = 4;
                txtTargetCode.MaxLength = 4;

                dzLabel12.Text = "변환부서/사원";
                dzLabel13.Text = "치환부서/사원";
                cpJasan.Visible = false;

                cpSourceCode.CodeHelpID = "FTA_DEPTEMP";
                cpTargetCode.CodeHelpID = "FTA_DEPTEMP";
                this.OptionLabel_Change(this.comCodeType.SelectedIndex);

                base.SS_Text = "";

                dzCombo변환조건2.Enabled = false;
            }
            else if (nCurrentIndex == 3) // 프로젝트코드
            {
                txtSourceCode.InputChars = "";
                txtTargetCode.InputChars = "";
                txtSourceCode.MaxLength = 4;
                txtTargetCode.MaxLength = 4;

                dzLabel12.Text = "변환프로젝트";
                dzLabel13.Text = "치환프로젝트";
                cpJasan.Visible = false;

                cpSourceCode.CodeHelpID = "FTB_PJT";
                cpTargetCode.CodeHelpID = "FTB_PJT";
                this.OptionLabel_Change(this.comCodeType.SelectedIndex);

                base.SS_Text = "";

                dzCombo변환조건2.Enabled = false;
            }
            else if (nCurrentIndex == 4) // 현장코드
            {
                txtSourceCode.InputChars = "1234567890";
                txtTargetCode.InputChars = "1234567890";
                txtSourceCode.MaxLength = 4;
                txtTargetCode.MaxLength = 4;

                dzLabel12.Text = "변환현장";
                dzLabel13.Text = "치환현장";
                cpJasan.Visible = false;

                cpSourceCode.CodeHelpID = "FTB_FIELD";
                cpTargetCode.CodeHelpID = "FTB_FIELD";
                this.OptionLabel_Change(this.comCodeType.SelectedIndex);

                base.SS_Text = "";

                dzCombo변환조건2.Enabled = false;

            }
            else if (nCurrentIndex == 5) // 물품
            {
                txtSourceCode.InputChars = "";
                txtTargetCode.InputChars = "";

                txtSourceCode.MaxLength = 18;
                txtTargetCode.MaxLength = 18;

                dzLabel12.Text = "변환물품";
                dzLabel13.Text = "치환물품";

                cpJasan.Visible = true;
                dzTextEditor7.Select();

                cpSourceCode.CodeHelpID = "CodeHelp.물류물품코드도움.SuperPlus";
                cpTargetCode.CodeHelpID = "CodeHelp.물류물품코드도움.SuperPlus";

                cpSourceCode.CodeHelpClsID = "FORM.CODEHELP.SHCD0001.SuperPlus.물류물품코드도움";
                cpSourceCode.CodeHelpAssemblyPath = "FORM.CODEHELP.SHCD0001.SuperPlus.dll";
                cpTargetCode.CodeHelpClsID = "FORM.CODEHELP.SHCD0001.SuperPlus.물류물품코드도움";
                cpTargetCode.CodeHelpAssemblyPath = "FORM.CODEHELP.SHCD0001.SuperPlus.dll";

                this.OptionLabel_Change(this.comCodeType.SelectedIndex);
                dzCombo변환조건2.Enabled = false;
            }
            // This is a plain if, not part of the chain above, so its else branch runs for every
            // index except 6, including 0 to 5, 7 and 8, and hides the range controls that type 6
            // shows.
            if (nCurrentIndex == 6) // 거래처
            {
                txtSourceCode.InputChars = "1234567890";
                txtTargetCode.InputChars = "1234567890";

                txtSourceCode.MaxLength = 5;
                txtTargetCode.MaxLength = 5;
                dzLabel12.Text = "(변환거래처)";
                dzLabel13.Text = "치환거래처";

                cpJasan.Visible = false;

                cpSourceCode.CodeHelpID = "FTB_TRADEII";
                cpTargetCode.CodeHelpID = "FTB_TRADEII";
                this.OptionLabel_Change(this.comCodeType.SelectedIndex);

                base.SS_Text = "";
                // Only the first four characters of each label are copied, so label text "ABCDEF"
                // gives "ABCD"; a label shorter than four characters would throw.
                dztxtAccFromY.Text = dzLabel8.Text.Substring(0, 4);
                dztxtAccToY.Text = dzLabel10.Text.Substring(0, 4);

                dzCombo변환조건2.Enabled = false;

                dzChekJunja.Visible = true;
                dzChekJunja.Enabled = true;
                dzComTrade_F.Visible = true;
                dzComTrade_T.Visible = true;
                dzComDate_Day.Visible = true;

                // Type 6 hides the month table and its select-all toggle; the else branch shows
                // them again for all other types.
                this.dzSpTableLayout1.Visible = false;
                this.cpSelectAll.Visible = false;
            }
            else
            {
                dzChekJunja.Visible = false;
                dzComTrade_F.Visible = false;
                dzComTrade_T.Visible = false;
                dzComDate_Day.Visible = false;

                this.dzSpTableLayout1.Visible = true;
                this.cpSelectAll.Visible = true;
            }
            if (nCurrentIndex == 7 || nCurrentIndex == 8)
            {
                if (m_EnvInfo.세목여부 == 1)
                {
                    dzTextEditor131.MaxLength = 5;
                    dzTextEditor132.MaxLength = 5;
                }
                else
                {
                    dzTextEditor131.MaxLength = 3;
                    dzTextEditor132.MaxLength = 3;
                }
                lb변환일자년도.Text = dzLabel8.Text.Substring(0, 4);
                lb치환일자년도.Text = dzLabel10.Text.Substring(0, 4);

                dzCompositeControl199.Visible = true;
                if (nCurrentIndex == 7)
                {
                    dzCompositeControl198.Visible = true;
                }
                else
                {
                    dzCompositeControl198.Visible = false;
                }
                dzCompositeControl197.Visible = true;
                dzCompositeControl196.Visible = true;
                dzCompositeControl195.Visible = true;
                dzCompositeControl194.Visible = true;
                dzCompositeControl193.Visible = true;
                cpJasan.Visible = false;
                dzCombo변환조건2.Enabled = false;

                dzChekJunja.Visible = true;
                cpJasan.Visible = false;

                cpSourceCode.Visible = false;
                dzCompositeControl3.Visible = false;

                cpTargetCode.Visible = false;
                if (nCurrentIndex == 7)
                {
                    this.dzSpTableLayout1.Enabled = false;
                    this.cpSelectAll.Enabled = false;
                    this.btnSelectFromTo.Enabled = false;
                    this.dzSpTableLayout1.Visible = false;
                    this.cpSelectAll.Visible = false;
                }
                else
                {
                    this.dzSpTableLayout1.Enabled = true;
                    this.cpSelectAll.Enabled = true;
                    this.btnSelectFromTo.Enabled = true;
                    this.dzSpTableLayout1.Visible = true;
                    this.cpSelectAll.Visible = true;
                }
                cpChogi.Visible = false;
                dzCompositeControl12.Visible = false;
                dzComDate_Day.Visible = false;
                dzCompositeControl2_변환조건2.Visible = false;

                dzComTrade_F.Visible = false;
                dzComTrade_T.Visible = false;
                dzCompositeControl10.Visible = false;
                dzCompositeControl11.Visible = false;
                dzCompositeControl13.Visible = false;
            }

            // Restores what the 7/8 block hid, so switching from type 7 or 8 to any other type
            // leaves no stale layout behind.
            if (!(nCurrentIndex == 7 || nCurrentIndex == 8))
            {
                dzCompositeControl199.Visible = false;
                dzCompositeControl198.Visible = false;
                dzCompositeControl197.Visible = false;
                dzCompositeControl196.Visible = false;
                dzCompositeControl195.Visible = false;
                dzCompositeControl194.Visible = false;
                dzCompositeControl193.Visible = false;

                cpSourceCode.Visible = true;
                dzCompositeControl3.Visible = true;

                dzCompositeControl2_변환조건2.Visible = true;
                cpTargetCode.Visible = true;
                cpChogi.Visible = true;

                // This repeats the 세목여부 rule from the 7/8 block, so dzTextEditor131 and
                // dzTextEditor132 get a maximum length of 5 or 3 on every path.
                if (m_EnvInfo.세목여부 == 1)
                {
                    dzTextEditor131.MaxLength = 5;
                    dzTextEditor132.MaxLength = 5;
                }
                else
                {
                    dzTextEditor131.MaxLength = 3;
                    dzTextEditor132.MaxLength = 3;
                }
            }

            // dzLabel27 and comSubulbu are shown for type 5 only.
            if (!(nCurrentIndex == 5))
            {
                dzLabel27.Visible = false;
                comSubulbu.Visible = false;
            }
            else
            {
                dzLabel27.Visible = true;
                comSubulbu.Visible = true;
            }

            // Everything from here runs for every type: the range fields, date parts and month
            // toggles are cleared or re-enabled, and monthlist starts empty.
            dzChekJunja.ReadOnly = false;
            dzChekJunja.Checked = false;
            dztxtNm_Trade_F.Text = "";          // 시작거래처명
            dztxtNm_Trade_T.Text = "";          // 끝거래처명
            dztxtNm_CEO_F.Text = "";            // 시작대표자
            dztxtNm_CEO_T.Text = "";            // 끝대표자
            dztxtNo_S_F.Text = "";              // 시작사업자
            dztxtNo_S_T.Text = "";              // 끝사업자
            dzTxtChek1.Text = "";
            dzTxtChek2.Text = "";
            dzTxtChek3.Text = "";
            dztxtNm_Trade_T.ReadOnly = true;
            dztxtNm_CEO_T.ReadOnly = true;
            dztxtNo_S_T.ReadOnly = true;
            dztxtAccFromM.Text = "";
            dztxtAccFromD.Text = "";
            dztxtAccToM.Text = "";
            dztxtAccToD.Text = "";
            btnSelectFromTo.Enabled = true;

            this.txtOne.Enabled = true;
            this.txtTwo.Enabled = true;
            this.txtThree.Enabled = true;
            this.txtFour.Enabled = true;
            this.txtFive.Enabled = true;
            this.txtSix.Enabled = true;
            this.txtSeven.Enabled = true;
            this.txtEight.Enabled = true;
            this.txtNine.Enabled = true;
            this.txtTen.Enabled = true;
            this.txtEleven.Enabled = true;
            this.txtTwelve.Enabled = true;

            monthlist.Clear();
            base.SS_Text = "";


            // With both numbers null, 사업자등록번호다르면_메시지보여주기 returns false without any message until
            // both are set again.
            변환거래처_사업자등록번호 = null;
            치환거래처_사업자등록번호 = null;

            if (nCurrentIndex == 7 || nCurrentIndex == 8)
            {
                comCodeType.Focus();
            }
            else if (!(nCurrentIndex == 5))
            {
                txtSourceCode.Focus();
            }

            // Type 8 sets dzSpComboBox1 to its second entry and leaves dzSpCompositeControl1
            // untouched; every other type hides that control.
            if (nCurrentIndex == 8)
            {
                dzSpComboBox1.SelectedIndex = 1;
            }
            else
            {
                this.dzSpCompositeControl1.Visible = false;
            }

        }

        /// <summary>
        /// 수불부마감포함 관련 처리
        /// </summary>
        private void 수불부마감포함관련_처리(int value)
        {
            // Zero clears bChecked; any other value, negative ones included, sets it.
            if (value == 0)
            {
                bChecked = false;
            }
            else
            {
                bChecked = true;
            }


        }                  


        private void dzTextEditor9_Click(object sender, DzMouseEventArgs e)
        {
            // A click here toggles whichever control has focus, not necessarily the clicked
            // editor.
            SelectUnit();
        }


        private void SelectUnit()
        {

            try
            {
                // A null focus control or dzComboBox1 is ignored, so only the other focused
                // controls can be toggled.
                Control c = GetFocusControl();
                if (c == null || c.Name == "dzComboBox1")
                    return;

                // The toggle uses the control's text: empty text becomes "V" and its Tag is added
                // to monthlist; any other text is cleared and its Tag removed. A control with a
                // null Tag would throw on ToString.
                if (c.Text == string.Empty)
                {
                    c.Text = "V";
                    monthlist.Add(c.Tag.ToString());
                }
                else
                {
                    c.Text = "";
                    monthlist.Remove(c.Tag.ToString());
                }
            }
            catch (Exception)
            {
                // A bare throw rethrows the original exception with its stack trace, so this catch
                // changes nothing about how errors reach the caller.
                throw;
            }
        }

        private void EnablePreviousControls(bool enable)
        {
            // Disabling also clears the field, resets both combos to their first entry and clears
            // m_bEarly, so no earlier choice stays in effect while the controls are locked;
            // enabling keeps the current values.
            if (!enable)
            {
                dzTextEditor21.Text = "";
                dzComboBox3.SelectedIndex = 0;
                dzComboBox5.SelectedIndex = 0;
                m_bEarly = false;
            }
            cpChogi.Enabled = enable;
            dzComboBox3.Enabled = enable;
            dzComboBox5.Enabled = enable;
        }

        private void EnableFromToControls(bool enabled)
        {
            btnSelectFromTo.Enabled = enabled;
            // Disabling the selector selects every month, so the month filter covers the whole
            // year whenever the user cannot choose.
            if (!enabled)
                SelectAll();
        }

        private void SelectAll()
        {
            // Clearing first keeps monthlist from holding a month twice when some months were
            // already selected.
            monthlist.Clear();

            txtOne.Text = "V";
            txtTwo.Text = "V";
            txtThree.Text = "V";
            txtFour.Text = "V";
            txtFive.Text = "V";
            txtSix.Text = "V";
            txtSeven.Text = "V";
            txtEight.Text = "V";
            txtNine.Text = "V";
            txtTen.Text = "V";
            txtEleven.Text = "V";
            txtTwelve.Text = "V";

            // ToString("00") pads to two digits, so i = 3 adds "03" and i = 12 adds "12", twelve
            // entries in all.
            for (int i = 1; i < 13; i++)
                monthlist.Add(i.ToString("00"));
        }

        private void UnselectAll()
        {
            monthlist.Clear();
            txtOne.Text = "";
            txtTwo.Text = "";
            txtThree.Text = "";
            txtFour.Text = "";
            txtFive.Text = "";
            txtSix.Text = "";
            txtSeven.Text = "";
            txtEight.Text = "";
            txtNine.Text = "";
            txtTen.Text = "";
            txtEleven.Text = "";
            txtTwelve.Text = "";
        }

        private void btnSelectFromTo_Click(object sender, DzMouseEventArgs e)
        {
            // A count of 12 is read as all months selected and clears them all; any other count,
            // for example 5 months picked one by one, selects all twelve.
            if (monthlist.Count == 12)
            {
                UnselectAll();
            }
            else
                SelectAll();
        }

        /// <summary>
        /// Both server helpers pass the index straight to m_server and return its result unchanged.
        /// </summary>
        private string GetServerIP(int nIndex)
        {
            return m_server.GetServerIP(nIndex);
        }

        private string GetServerPort(int nIndex)
        {
            return m_server.GetServerPort(nIndex);
        }

        private bool 사업자등록번호다르면_메시지보여주기()
        {
            // Returns false without a message unless both business numbers are set.
            if (치환거래처_사업자등록번호 == null) return false;
            else if (변환거래처_사업자등록번호 == null) return false;
            else if (comCodeType.SelectedIndex == 6)
            {
                // For type 6 a mismatch asks the user with No as the default button; the method
                // returns true only when the user answers No, and false for Yes or for matching
                // numbers.
                if (변환거래처_사업자등록번호 != 치환거래처_사업자등록번호)
                {
                    if (DialogResult.No == Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("변환거래처와 치환거래처의 사업자번호가 일치하지 않습니다.\n치환하시겠습니까? \n \n▶동일한 거래처의 사업자 번호가 변경된 경우 사용합니다.", "주의", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.YesNo, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Warning, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxDefaultButton.Button2))
                        return true;
                    else
                        return false;
                }
                else return false;
            }
            // For any other type a mismatch only shows an informational notice, and the method
            // returns false in every case.
            if (변환거래처_사업자등록번호 != 치환거래처_사업자등록번호)
            {
                Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("변환거래처와 치환거래처의 사업자번호가 일치하지 않습니다.\n사업자번호가 일치하지 않는 경우 Bill36524로 발행한 전자세금\n계산서 및 Bill36524에서 다운 받은 전자세금계산서의 경우 거래\n처가 치환되지 않습니다.");
                return false;
            }
            else return false;

        }
	}
}
