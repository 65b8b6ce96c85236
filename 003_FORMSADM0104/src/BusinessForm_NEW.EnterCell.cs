/*
 * Drives the form's interactive behaviour: status-bar hints through SS_Text when a control is
 * entered, show/hide and enable/disable toggles driven by combo selections, and checks on an
 * accounting date range entered either as separate year/month/day fields or through a two-date
 * calendar popup. Dates move as yyyyMMdd strings: the CodeHelp handler seeds dzCalendar1 from the
 * fields, DateSelected writes the picked range back, and CodeSearch checks typed fields. All three
 * compare against the period bounds held in dzLabel8 (lower) and dzLabel10 (upper) as 10-character
 * slash-separated text, turned into numbers by GetDecimal. The server combo is filled from
 * m_server's data source, and UsrNO_SOCIAL_복호화 reads up to two rows through m_server, passes them
 * to Security._DecoderSOCIAL and writes them back.
 */
using System;
using System.Windows.Forms;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Common.Util;
using Melralia.Framework.Windows.Interfaces;
using Melralia.Framework.Windows.Shared.Common;
using Melralia.Fuzzy.Data.OleDb;
using Melralia.Fuzzy.Windows.Interface;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Interface;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Data;
using CONTROL.SecurityIPLUS;
using Melralia.Framework.Windows.UI.BaseUIElements;
using Melralia.Fuzzy.Windows.UI.UIElements;
using DzSpCalendar = Melralia.Fuzzy.Windows.UI.UIElements.DzSpCalendar;

namespace FORM.SADM0104
{
    partial class BusinessForm_NEW : SmartAForm
    {
        /// <summary>
        /// Shows at most one of dzCompositeControl10 to 14. Index 0 to 4 picks 10 to 14 in order, 5
        /// hides all five, 6 behaves like 0, and any other index leaves visibility unchanged. For
        /// example, index 3 shows dzCompositeControl13 and hides 10, 11, 12 and 14.
        /// </summary>
        private void OptionLabel_Change(int index)
        {
            switch (index)
            {
                case 0:
                    dzCompositeControl10.Visible = true;

                    dzCompositeControl11.Visible = false;
                    dzCompositeControl12.Visible = false;
                    dzCompositeControl13.Visible = false;
                    dzCompositeControl14.Visible = false;
                    break;
                case 1:
                    dzCompositeControl11.Visible = true;

                    dzCompositeControl10.Visible = false;
                    dzCompositeControl12.Visible = false;
                    dzCompositeControl13.Visible = false;
                    dzCompositeControl14.Visible = false;
                    break;
                case 2:
                    dzCompositeControl12.Visible = true;

                    dzCompositeControl10.Visible = false;
                    dzCompositeControl11.Visible = false;
                    dzCompositeControl13.Visible = false;
                    dzCompositeControl14.Visible = false;
                    break;
                case 3:
                    dzCompositeControl13.Visible = true;

                    dzCompositeControl10.Visible = false;
                    dzCompositeControl11.Visible = false;
                    dzCompositeControl12.Visible = false;
                    dzCompositeControl14.Visible = false;
                    break;
                case 4:
                    dzCompositeControl14.Visible = true;

                    dzCompositeControl10.Visible = false;
                    dzCompositeControl11.Visible = false;
                    dzCompositeControl12.Visible = false;
                    dzCompositeControl13.Visible = false;
                    break;
                case 5:
                    dzCompositeControl10.Visible = false;
                    dzCompositeControl11.Visible = false;
                    dzCompositeControl12.Visible = false;
                    dzCompositeControl13.Visible = false;
                    dzCompositeControl14.Visible = false;
                    break;
                case 6:
                    dzCompositeControl10.Visible = true;

                    dzCompositeControl11.Visible = false;
                    dzCompositeControl12.Visible = false;
                    dzCompositeControl13.Visible = false;
                    dzCompositeControl14.Visible = false;
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Runs only when m_server has a data source, and keeps that table in m_dtServer. Items are
        /// appended to whatever dzComboBox1 already holds, one per row.
        /// </summary>
        private void InitServerList()
        {
            if (null != m_server.DataSource)
            {
                m_dtServer = m_server.DataSource;

                int rightServerIndex = 0;

                for (int i = 0; i < m_server.DataSource.Rows.Count; i++)
                {
                    string strIp = m_server.DataSource.Rows[i]["IP_MASTER"].ToString();
                    
                    // If several rows match the connection's 서버IP, the last one wins; if none
                    // match, the selection falls back to row 0.
                    if (strIp == WorkspaceContext.Connection.서버IP) rightServerIndex = i;

                    // Each entry reads as the server name in square brackets followed directly by
                    // the IP_MASTER text.
                    string strContent = string.Format("[{0}]{1}", m_server.DataSource.Rows[i]["SERVER_NAME"].ToString(), strIp);

                    dzComboBox1.DzItems.Add(strContent);
                }

                // The guard keeps an empty table from selecting index 0, which would not exist in
                // the combo.
                if (m_server.DataSource.Rows.Count > 0) dzComboBox1.SelectedIndex = rightServerIndex;
            }
        }

        private void BusinessForm_NEW_FormClosing(object sender, FormClosingEventArgs e)
        {
            //이관도구로 사용되는 경우, Form.cs에 선언되어진 m_server를 재생성을 해주게되면 테이블을 강제로 drop시 에러가 발생하기 때문에 해당 코드입니다.
            //해당 코드로인해 이관도구 실행에 담당 SI 고객코드에 맞게 진행하면 됩니다.
            if (WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128")
            {

            }
            else
            {
                // Reached for every product code other than the three listed above, including an
                // empty one.
                m_server.ChangeWorkspace(null); //CLOSE --> DBSettingManager를 재정의함으로 Workspace에 영향이있어서 추가함.
            }
        }

        /// <summary>
        /// Recomputes on every change of comCodeType. The locked state needs both comSubulbu at
        /// index 0 and comCodeType at index 5; any other pair takes the else branch.
        /// </summary>
        private void dzComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comSubulbu.SelectedIndex == 0 && this.comCodeType.SelectedIndex == 5)//수불부반영이고 물품코드일때 변환유무만 할수있게함
            {
                // bChecked is cleared before SelectAll runs, so SelectAll sees the locked state.
                bChecked = false;
                this.btnSelectFromTo.Enabled = false;
                SelectAll();
                txtOne.Enabled = false;
                txtTwo.Enabled = false;
                txtThree.Enabled = false;
                txtFour.Enabled = false;
                txtFive.Enabled = false;
                txtSix.Enabled = false;
                txtSeven.Enabled = false;
                txtEight.Enabled = false;
                txtNine.Enabled = false;
                txtTen.Enabled = false;
                txtEleven.Enabled = false;
                txtTwelve.Enabled = false;
                // Only the locked branch clears dzTextEditor21; switching back leaves it empty
                // rather than restoring earlier text.
                dzTextEditor21.Text = "";
            }
            else
            {
                // Re-enables the range button and the twelve text boxes, but does not undo the
                // earlier SelectAll call.
                bChecked = true;
                this.btnSelectFromTo.Enabled = true;
                txtOne.Enabled = true;
                txtTwo.Enabled = true;
                txtThree.Enabled = true;
                txtFour.Enabled = true;
                txtFive.Enabled = true;
                txtSix.Enabled = true;
                txtSeven.Enabled = true;
                txtEight.Enabled = true;
                txtNine.Enabled = true;
                txtTen.Enabled = true;
                txtEleven.Enabled = true;
                txtTwelve.Enabled = true;
            }
        }

        private void dzCompositeControl1_EnterCell(object sender, DzEventArgs e)
        {
            // Each EnterCell handler below replaces SS_Text with a hint for the control that just
            // took focus.
            SS_Text = "변환할 회사의 서버를 선택합니다.";
        }

        private void cpCompanyCode_EnterCell(object sender, DzEventArgs e)
        {
            // ChangeCodeName is read at focus time, so the hint follows the current comCodeType
            // selection.
            SS_Text = "변환할 회사의 " + ChangeCodeName() + "를 선택합니다.";
        }

        private void cpTargetType_EnterCell(object sender, DzEventArgs e)
        {
            SS_Text = "변환대상을 선택합니다. (1.거래처코드 2.계정과목코드 3.부서/사원코드 4.프로젝트 코드 5.현장코드 6.물품코드 7.거래처정보 8.일자정보 9.월별정보)";
        }

        private void cpJasan_EnterCell(object sender, DzEventArgs e)
        {
            SS_Text = "자산구분을 선택합니다. (1.삼품 2.원재료 3.부재료 4.제품 5.반제품 6.부산품 7.저장품)";
        }

        private void cpSourceCode_EnterCell(object sender, DzEventArgs e)
        {
            SS_Text = "변환할 코드를 선택합니다.";
        }

        private void cpTargetCode_EnterCell(object sender, DzEventArgs e)
        {
            SS_Text = "치환할 코드를 선택합니다.";
        }

        private void cpFromTo_EnterCell(object sender, DzEventArgs e)
        {
            SS_Text = "변환할 기간을 선택합니다. ";
        }

        private void cpSelectAll_EnterCell(object sender, DzEventArgs e)
        {
            // While comSubulbu is disabled the hint is cleared, so text from the previously
            // focused control does not stay on screen.
            if (comSubulbu.Enabled)
                SS_Text = "수불부마감 반영여부를 선택합니다. (1.반영 2.미반영)";
            else
                SS_Text = "";
            
        }

        private void cpChogi_EnterCell(object sender, DzEventArgs e)
        {
            SS_Text = "초기이월반영 여부를 선택합니다.";
        }

        private void dzComboBox3_EnterCell(object sender, DzEventArgs e)
        {
            SS_Text = "세금계산서 합계표메뉴에 전표추가한 " + ChangeCodeName() + "를 변환합니다. (0.부 1.여)";
        }

        private void dzComboBox5_EnterCell(object sender, DzEventArgs e)
        {
            SS_Text = "거래처DM메뉴에 있는 " + ChangeCodeName() + "를 변환합니다.(0.부 1.여)";
        }

        private void dzCompositeControl11_EnterCell(object sender, DzEventArgs e)
        {
            SS_Text = "예산입력 메뉴에 있는 " + ChangeCodeName() + "를 변환합니다.(0.부 1.여)";
        }

        private void dzCompositeControl12_EnterCell(object sender, DzEventArgs e)
        {
            SS_Text = "예산입력/고정자산/거래처 DM 메뉴에 있는" + ChangeCodeName() + "를 변환합니다.(0.부 1.여)";
        }

        private void dzCompositeControl13_EnterCell(object sender, DzEventArgs e)
        {
            SS_Text = "예산입력/고정자산메뉴에 있는 " + ChangeCodeName() + "를 변환합니다.(0.부 1.여)";
        }

        private void dzCompositeControl14_EnterCell(object sender, DzEventArgs e)
        {
            SS_Text = "고정자산 메뉴에 있는 " + ChangeCodeName() + "를 변환합니다.(0.부 1.여)";
        }

        private void dzComTrade_T_EnterCell(object sender, DzEventArgs e)
        {
            // Serves several trade fields and branches on the sender's Name. Any other name clears
            // the hint.
            var control = sender as Control;

            if (control.Name == "dztxtNm_Trade_T")
                SS_Text = "거래처명을 입력하세요.";
            else if (control.Name == "dztxtNm_CEO_T")
                SS_Text = " 대표자명을 입력하세요.";
            else if (control.Name == "dztxtNo_S_T")
                SS_Text = "사업자번호를 선택하세요.";
            else
                SS_Text = "";
        }

        private void dzComDate_Day_EnterCell(object sender, DzEventArgs e)
        {
            SS_Text = "변환할 기간을 선택합니다.";
        }
        

        /// <summary>
        /// Maps comCodeType's index to a label that is spliced into hints. Indexes 0 and 6 give the
        /// same label. Any other index, including -1 when nothing is selected, gives the default
        /// label; index 5, for example, gives 물품 코드.
        /// </summary>
        private string ChangeCodeName()
        {
            switch (comCodeType.SelectedIndex)
            {
                case 0:
                    return "거래처 코드";
                case 1:
                    return "계정과목 코드";
                case 2:
                    return "부서/사원 코드";
                case 3:
                    return "프로젝트 코드";
                case 4:
                    return "현장 코드";
                case 5:
                    return "물품 코드";
                case 6:
                    return "거래처 코드";
                default:
                    return "기초 코드";
            }
        }

        #region [ 도움창 ]

        /// <summary>
        /// Cancels entry to the source code cell while dzTextEditor1 is empty and sends focus back
        /// there, so that field must be filled first.
        /// </summary>
        private void txtSourceCode_EnterCell(object sender, DzEventArgs e)
        {
            if (dzTextEditor1.Text == "")
            {
                e.Cancel = true;
                dzTextEditor1.Focus();
            }
        }

        private void cpJasan_VisibleChanged(object sender, EventArgs e)
        {
            // Shows the same hint as cpJasan_EnterCell when the control appears, even though it
            // has not been entered. Hiding it leaves SS_Text as it was.
            if (cpJasan.Visible)
                SS_Text = "자산구분을 선택합니다. (1.삼품 2.원재료 3.부재료 4.제품 5.반제품 6.부산품 7.저장품)";
        }

        private void dzComDate_Day_CodeHelp(object sender, DzCodeHelpEventArgs e)
        {
            // Ties the popup to dzbutAccFT and sets it to two-date mode before any dates are set.
            dzCalendar1.SelectCtrl = dzbutAccFT;
            dzCalendar1.CalNum = DzSpCalendar.CALENDAR_NUM.TWO;

            //날짜체크해서 넘겨주기
            if (CheckUtil.HfxIsDate(dztxtAccFromY.Text.PadLeft(4, '0') + dztxtAccFromM.Text.PadLeft(2, '0') + dztxtAccFromD.Text.PadLeft(2, '0')) &&
                CheckUtil.HfxIsDate(dztxtAccToY.Text.PadLeft(4, '0') + dztxtAccToM.Text.PadLeft(2, '0') + dztxtAccToD.Text.PadLeft(2, '0')))
            {
                // The four branches cover every valid/invalid pairing of the two field dates, so
                // exactly one runs. A side that HfxIsDate rejects is replaced by today's date.
                // Padding turns year "7", month "3", day "9" into "00070309" before the check.
                dzCalendar1.SetDate(dztxtAccFromY.Text.PadLeft(4, '0') + dztxtAccFromM.Text.PadLeft(2, '0') + dztxtAccFromD.Text.PadLeft(2, '0'), dztxtAccToY.Text.PadLeft(4, '0') + dztxtAccToM.Text.PadLeft(2, '0') + dztxtAccToD.Text.PadLeft(2, '0'));
            }
            else if (CheckUtil.HfxIsDate(dztxtAccFromY.Text.PadLeft(4, '0') + dztxtAccFromM.Text.PadLeft(2, '0') + dztxtAccFromD.Text.PadLeft(2, '0')) &&
                !(CheckUtil.HfxIsDate(dztxtAccToY.Text.PadLeft(4, '0') + dztxtAccToM.Text.PadLeft(2, '0') + dztxtAccToD.Text.PadLeft(2, '0'))))
            {
                dzCalendar1.SetDate(dztxtAccFromY.Text.PadLeft(4, '0') + dztxtAccFromM.Text.PadLeft(2, '0') + dztxtAccFromD.Text.PadLeft(2, '0'), DateTime.Now.ToString("yyyyMMdd"));
            }
            else if (!(CheckUtil.HfxIsDate(dztxtAccFromY.Text.PadLeft(4, '0') + dztxtAccFromM.Text.PadLeft(2, '0') + dztxtAccFromD.Text.PadLeft(2, '0'))) &&
                CheckUtil.HfxIsDate(dztxtAccToY.Text.PadLeft(4, '0') + dztxtAccToM.Text.PadLeft(2, '0') + dztxtAccToD.Text.PadLeft(2, '0')))
            {
                dzCalendar1.SetDate(DateTime.Now.ToString("yyyyMMdd"), dztxtAccToY.Text.PadLeft(4, '0') + dztxtAccToM.Text.PadLeft(2, '0') + dztxtAccToD.Text.PadLeft(2, '0'));
            }
            else if (!(CheckUtil.HfxIsDate(dztxtAccFromY.Text.PadLeft(4, '0') + dztxtAccFromM.Text.PadLeft(2, '0') + dztxtAccFromD.Text.PadLeft(2, '0'))) &&
                !(CheckUtil.HfxIsDate(dztxtAccToY.Text.PadLeft(4, '0') + dztxtAccToM.Text.PadLeft(2, '0') + dztxtAccToD.Text.PadLeft(2, '0'))))
            {
                dzCalendar1.SetDate(DateTime.Now.ToString("yyyyMMdd"), DateTime.Now.ToString("yyyyMMdd"));
            }

            // The calendar is shown only after seeding, so it opens on the computed range.
            dzCalendar1.Show();
        }


        private void dzComDate_Day_CodeSearch(object sender, DzCodeHelpEventArgs e)
        {
            // Handles all six date fields and tells them apart by BindText. Shape checks and year
            // correction run first; the bounds checks against the labels run after.
            var ctrl = sender as IDzControl;

            //라인날짜가 일치하지 않는다면 return or From 일자로 라인날짜를 세팅해준다
            //From_ACCBEGIN
            if (ctrl.BindText.ToString() == "DA_ACCBEGINY" || ctrl.BindText.ToString() == "DA_ACCBEGINM" || ctrl.BindText.ToString() == "DA_ACCBEGIND")
            {
                // If the full date fails but the same year and month with day "01" passes, the day
                // is cleared and processing continues; otherwise the search is cancelled. For
                // example, month "02" with day "30" fails, "02"/"01" passes, so the day field is
                // emptied.
                if (!CheckDate(dztxtAccFromY.Text.PadLeft(4, '0'), dztxtAccFromM.Text.PadLeft(2, '0'), dztxtAccFromD.Text.PadLeft(2, '0')))
                {
                    if (!CheckDate(dztxtAccFromY.Text.PadLeft(4, '0'), dztxtAccFromM.Text.PadLeft(2, '0'), "01"))
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        dztxtAccFromD.Text = "";
                    }
                }

                //월 입력시 회계라인기간에 맞게 연도를 맞춰준다
                if (ctrl.BindText.ToString() == "DA_ACCBEGINM")
                {
                    // Picks the year for a typed month. If the typed yyyyMM is earlier than the
                    // period start's yyyyMM, the year comes from dzLabel10; otherwise it comes
                    // from dzLabel8. For a period from month 07 of year A to month 06 of year A+1,
                    // typing month 03 with year A gives A03 < A07, so the year becomes A+1.
                    if (GetDecimal(dztxtAccFromY.Text + dztxtAccFromM.Text.PadLeft(2, '0')) < GetDecimal(dzLabel8.Text.Replace("/", "").Substring(0, 6))) dztxtAccFromY.Text = dzLabel10.Text.Substring(0, 4);
                    else dztxtAccFromY.Text = dzLabel8.Text.Substring(0, 4);
                }
            }

            //To_ACCEND
            if (ctrl.BindText.ToString() == "DA_ACCENDY" || ctrl.BindText.ToString() == "DA_ACCENDM" || ctrl.BindText.ToString() == "DA_ACCENDD")
            {
                if (!CheckDate(dztxtAccToY.Text.PadLeft(4, '0'), dztxtAccToM.Text.PadLeft(2, '0'), dztxtAccToD.Text.PadLeft(2, '0')))
                {
                    if (!CheckDate(dztxtAccToY.Text.PadLeft(4, '0'), dztxtAccToM.Text.PadLeft(2, '0'), "01"))
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        dztxtAccToD.Text = "";
                    }
                }

                //월 입력시 회계라인기간에 맞게 연도를 맞춰준다
                if (ctrl.BindText.ToString() == "DA_ACCENDM")
                {
                    // Mirror of the start rule. If the typed yyyyMM is past the period end, the
                    // year comes from dzLabel8. With the same period, month 09 with year A+1
                    // exceeds (A+1)06, so the year becomes A.
                    if (GetDecimal(dztxtAccToY.Text + dztxtAccToM.Text.PadLeft(2, '0')) > GetDecimal(dzLabel10.Text.Replace("/", "").Substring(0, 6))) dztxtAccToY.Text = dzLabel8.Text.Substring(0, 4);
                    else dztxtAccToY.Text = dzLabel10.Text.Substring(0, 4);
                }
            }

            //입력한 일자가 회계라인일자 사이에 있는지 체크
            //From_ACCBEGIN
            if (ctrl.BindText.ToString() == "DA_ACCBEGINY" || ctrl.BindText.ToString() == "DA_ACCBEGINM" || ctrl.BindText.ToString() == "DA_ACCBEGIND")
            {
                // Any empty part skips the bounds check, including a day just cleared above. That
                // check is deferred until the date is complete.
                if (dztxtAccFromY.Text.Trim() == "" || dztxtAccFromM.Text.Trim() == "" || dztxtAccFromD.Text.Trim() == "") return;
                // Compares only when the field date is exactly 8 characters and the label is the
                // 10-character slashed form; anything else passes unchecked.
                if ((dztxtAccFromY.Text + dztxtAccFromM.Text.PadLeft(2, '0') + dztxtAccFromD.Text.PadLeft(2, '0')).ToString().Length == 8 &&
                    dzLabel8.Text.Length == 10)
                {
                    // Fixed-width yyyyMMdd values compared as numbers order the same way as the
                    // dates. A start before dzLabel8 shows a message and cancels.
                    if (GetDecimal(dztxtAccFromY.Text + dztxtAccFromM.Text.PadLeft(2, '0') + dztxtAccFromD.Text.PadLeft(2, '0')) < GetDecimal(dzLabel8.Text.Replace("/", "")))
                    {
                        DzSpMessageBox.Show("회계기간이 잘못되었습니다. 다시 확인해 주시기 바랍니다.");
                        e.Cancel = true;
                    }
                }
            }

            //To_ACCEND
            if (ctrl.BindText.ToString() == "DA_ACCENDY" || ctrl.BindText.ToString() == "DA_ACCENDM" || ctrl.BindText.ToString() == "DA_ACCENDD")
            {
                if (dztxtAccToY.Text.Trim() == "" || dztxtAccToM.Text.Trim() == "" || dztxtAccToD.Text.Trim() == "") return;
                if ((dztxtAccToY.Text + dztxtAccToM.Text.PadLeft(2, '0') + dztxtAccToD.Text.PadLeft(2, '0')).ToString().Length == 8 &&
                    dzLabel10.Text.Length == 10)
                {
                    // An end after dzLabel10 shows the same message and cancels. Without a return,
                    // control just reaches the method's end.
                    if (GetDecimal(dztxtAccToY.Text + dztxtAccToM.Text.PadLeft(2, '0') + dztxtAccToD.Text.PadLeft(2, '0')) > GetDecimal(dzLabel10.Text.Replace("/", "")))
                    {
                        DzSpMessageBox.Show("회계기간이 잘못되었습니다. 다시 확인해 주시기 바랍니다.");
                        e.Cancel = true;
                    }
                }
            }

        }

        /// <summary>
        /// Tests the raw arguments for exact lengths 4, 2 and 2 before calling HfxIsDate. An empty
        /// part therefore fails the length test, while a "00" month or day passes it and is checked
        /// as "01". So ("0007","00","00") is tested as day 01 of month 01.
        /// </summary>
        private bool CheckDate(string _Year, string _Month, string _Day)
        {
            string sYear = null;
            string sMonth = null;
            string sDay = null;

            if (!string.IsNullOrEmpty(_Year))
            {
                sYear = _Year;
            }
            else
            {
                sYear = "2007";
            }
            if (!string.IsNullOrEmpty(_Month) && _Month != "00")
            {
                sMonth = _Month;
            }
            else
            {
                sMonth = "01";
            }
            if (!string.IsNullOrEmpty(_Day) && _Day != "00")
            {
                sDay = _Day;
            }
            else
            {
                sDay = "01";
            }

            if (_Year.Length != 4 || _Month.Length != 2 || _Day.Length != 2) return false;
            return CheckUtil.HfxIsDate(sYear, sMonth, sDay);
        }


        /// <summary>
        /// Checks the picked range against the same bounds as CodeSearch. On a violation it shows
        /// the message, cancels and returns before any field is written.
        /// </summary>
        private void dzCalendar1_DateSelected(object sender, DzSpCalendarEventArgs e)
        {
            //사용자가 선택한 일자를 회계라인일자안에 있는지 체크
            if (e.strStartDate.ToString().Length == 8 &&
                dzLabel8.Text.Length == 10)
            {
                if (GetDecimal(e.strStartDate.ToString()) < GetDecimal(dzLabel8.Text.Replace("/", "")))
                {
                    DzSpMessageBox.Show("회계기간이 잘못되었습니다. 다시 확인해 주시기 바랍니다.");
                    e.Cancel = true;
                    return;
                }
            }

            if (e.strEndDate.ToString().Length == 8 &&
                dzLabel10.Text.Length == 10)
            {
                if (GetDecimal(e.strEndDate.ToString()) > GetDecimal(dzLabel10.Text.Replace("/", "")))
                {
                    DzSpMessageBox.Show("회계기간이 잘못되었습니다. 다시 확인해 주시기 바랍니다.");
                    e.Cancel = true;
                    return;
                }
            }

            // Splits each yyyyMMdd string into year, month and day fields. This needs both strings
            // to be at least 8 characters long.
            dztxtAccFromY.Text = e.strStartDate.ToString().Substring(0, 4);
            dztxtAccFromM.Text = e.strStartDate.ToString().Substring(4, 2);
            dztxtAccFromD.Text = e.strStartDate.ToString().Substring(6, 2);
            dztxtAccToY.Text = e.strEndDate.ToString().Substring(0, 4);
            dztxtAccToM.Text = e.strEndDate.ToString().Substring(4, 2);
            dztxtAccToD.Text = e.strEndDate.ToString().Substring(6, 2);
        }



        #endregion

        private void dzbutMD_Click(object sender, DzMouseEventArgs e)
        {

        }


        private void dzTxtChek1_Click(object sender, DzMouseEventArgs e)
        {
            // Acts on the focused control rather than on sender, so the box being toggled is the
            // one holding focus.
            Control txtChek = this.GetFocusControl();

            // Toggles between "V" and empty. The three named boxes unlock or lock their matching
            // trade field; for example, an empty dzTxtChek2 becomes "V" and makes dztxtNm_CEO_T
            // editable.
            if (txtChek.Text == string.Empty)
            {
                txtChek.Text = "V";

                if (txtChek.Name.ToString() == "dzTxtChek1") dztxtNm_Trade_T.ReadOnly = false;
                else if (txtChek.Name.ToString() == "dzTxtChek2") dztxtNm_CEO_T.ReadOnly = false;
                else if (txtChek.Name.ToString() == "dzTxtChek3") dztxtNo_S_T.ReadOnly = false;
            }
            else
            {
                txtChek.Text = "";

                if (txtChek.Name.ToString() == "dzTxtChek1") dztxtNm_Trade_T.ReadOnly = true;
                else if (txtChek.Name.ToString() == "dzTxtChek2") dztxtNm_CEO_T.ReadOnly = true;
                else if (txtChek.Name.ToString() == "dzTxtChek3") dztxtNo_S_T.ReadOnly = true;
            }
        }

        private void dzcboNoGu_T_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 switches the label and validation to business numbers; every other index
            // switches to personal numbers.
            if (dzcboNoGu_T.SelectedIndex == 0)
            {
                //사업자번호로 바뀜.
                dzLabel44.Text = "사업자번호";
                dztxtNo_S_T.Validate = SpValidateEnum.BussNumber;
            }
            else
            {
                dzLabel44.Text = "주민번호";
                dztxtNo_S_T.Validate = SpValidateEnum.PersonalNumber;
            }

            // Clears the number so a value entered under the previous validation rule is not kept.
            dztxtNo_S_T.Text = "";
        }


        /// <summary>
        /// Empty or null input gives 0, so a missing label compares as 0. Other text goes through
        /// Convert.ToDecimal, which throws FormatException on non-numeric input.
        /// </summary>
        private decimal GetDecimal(string _Value)
        {
            if (string.IsNullOrEmpty(_Value))
            {
                return 0;
            }
            else
            {
                return System.Convert.ToDecimal(_Value);
            }
        }


        private void UsrNO_SOCIAL_복호화(string str_Cd_Trade1, string str_Cd_Trade2)
        {
            // Runs FADM0104_MR_SEC_TRADE with the two trade codes and continues only when table 0
            // has at least one row.
            IDataResult tempResult = m_server.ExecuteSQL(DatabaseTypeEnum.ISU, "FADM0104_MR_SEC_TRADE", new object[] { str_Cd_Trade1, str_Cd_Trade2 });
            if (tempResult != null && tempResult.ResultDataSet.Tables != null && tempResult.ResultDataSet.Tables[0] != null && tempResult.ResultDataSet.Tables[0].Rows.Count > 0)
            {
                // Security._DecoderSOCIAL receives the result by ref and is given table index 0
                // and column NO_SOCIAL; the rows are read back from tempResult after it returns.
                Security._DecoderSOCIAL(ref tempResult, 0, "NO_SOCIAL");
                // FADM0104_ZU_SEC_TRADE is called for row 0 and, when present, row 1. Rows after
                // the second are not passed on.
                m_server.ExecuteSQL(DatabaseTypeEnum.ISU, "FADM0104_ZU_SEC_TRADE", tempResult.ResultDataSet.Tables[0].Rows[0]);
                if (tempResult.ResultDataSet.Tables[0].Rows.Count > 1)
                    m_server.ExecuteSQL(DatabaseTypeEnum.ISU, "FADM0104_ZU_SEC_TRADE", tempResult.ResultDataSet.Tables[0].Rows[1]);
            }
        }
    }
}
