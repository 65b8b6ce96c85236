/*
 * Event handlers for a partial form class. They validate month and day entries for two date pairs,
 * route code-help and code-search events from several composite controls to one shared pair of
 * handlers, and steer keyboard focus. They also track extra company codes in m_DicCom. The two
 * FinishEdit handlers follow one pattern: a month editor is checked first and clears its day
 * editor, then the day editor is checked against the month's length and the CompInfo accounting
 * period, so a day is checked only once its year and month are filled. Setting e.Cancel is how
 * every check reports a rejected value, and OnDbAdd numbers m_DicCom keys from 1, which is how
 * OnDbClose_Other reads them back before clearing.
 */
using System;
using System.Windows.Forms;

using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Framework.Windows.Interfaces;

using Melralia.Fuzzy.Windows.UI.UIElements;

using Melralia.Interface.Data;
using Melralia.Interface.Business.Object;
using Melralia.Interface;
using Melralia.Interface.Business;
using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.Interface;

namespace FORM.SADM0104
{
    internal partial class BusinessForm_NEW : SmartAForm
    {
        #region ----- FinishEdit -----
        /// <summary>
        /// Handles FinishEdit for the txt변환일자 and txt치환일자 month and day editors, branching on the
        /// sender's Name, and any other name returns untouched. Day editors finish inside the
        /// switch, while a non-empty month editor breaks out to the month checks after it.
        /// </summary>
        private void dzCompositeControl198_FinishEdit(object sender, Melralia.Framework.Windows.Interfaces.DzEditEventArgs e)
        {
            Control c = sender as Control;

            DzSpTextEditor ed = sender as DzSpTextEditor;
            int month, Year, dayCount, day;
            string inputday;

            switch(c.Name)
            {
                case "txt변환일자월":
                case "txt치환일자월":
                    //가장 노는 컨트롤엔 그냥 리턴해줘서 계산안되게 해라!!!
                    if (ed.Text == string.Empty)
                    {
                        //초기화해줘야지 다시 탈수있겠지?
                        txt치환일자일.Text = "";
                        e.Cancel = true;
                        return;
                    }
                    break;

                case "txt변환일자일":
                    if (string.IsNullOrEmpty(txt변환일자월.Text) || string.IsNullOrEmpty(lb변환일자년도.Text))
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        // Year comes from the label and month from the month editor.
                        // Convert.ToInt32 throws FormatException on non-numeric text, and
                        // DaysInMonth throws ArgumentOutOfRangeException for a month outside 1 to
                        // 12.
                        Year = System.Convert.ToInt32(lb변환일자년도.Text);
                        month = System.Convert.ToInt32(txt변환일자월.Text);
                        dayCount = System.DateTime.DaysInMonth(Year, month);
                        day = System.Convert.ToInt32(txt변환일자일.Text);
                        if (day <= 0 || day > dayCount)
                            e.Cancel = true;
                        // Packs the date as an eight-digit yyyyMMdd number so dates compare as
                        // integers, for example year 2024, month 3, day 5 gives "20240305", which
                        // is 20240305. The CompInfo period bounds must have the same form for this
                        // ordering to hold.
                        inputday = Year.ToString() + month.ToString().PadLeft(2, '0') + day.ToString().PadLeft(2, '0');

                        // The range is inclusive: a date equal to either bound passes, and
                        // anything outside shows the message and cancels.
                        if (System.Convert.ToInt32(inputday) < System.Convert.ToInt32(CompInfo.회계기간시작년월일)
                            || System.Convert.ToInt32(inputday) > System.Convert.ToInt32(CompInfo.회계기간종료년월일))
                        {
                            DzSpMessageBox.Show("회계기간 내로입력 해주세요");
                            e.Cancel = true;
                        }
                    }
                    return;

                // Same checks as the txt변환일자일 branch, using the txt치환일자 year label and month
                // editor.
                case "txt치환일자일":
                    if (string.IsNullOrEmpty(txt치환일자월.Text) || string.IsNullOrEmpty(lb치환일자년도.Text))
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        Year = System.Convert.ToInt32(lb치환일자년도.Text);
                        month = System.Convert.ToInt32(txt치환일자월.Text);
                        dayCount = System.DateTime.DaysInMonth(Year, month);
                        day = System.Convert.ToInt32(txt치환일자일.Text);
                        if (day <= 0 || day > dayCount)
                            e.Cancel = true;
                        inputday = Year.ToString() + month.ToString().PadLeft(2, '0') + day.ToString().PadLeft(2, '0');

                        if (System.Convert.ToInt32(inputday) < System.Convert.ToInt32(CompInfo.회계기간시작년월일)
                            || System.Convert.ToInt32(inputday) > System.Convert.ToInt32(CompInfo.회계기간종료년월일))
                        {
                            DzSpMessageBox.Show("회계기간 내로입력 해주세요");
                            e.Cancel = true;
                        }
                    }
                    return;

                default:
                    return;
            }

            // Only the two month editors reach this point, and ed is the sender cast to
            // DzSpTextEditor.
            month = System.Convert.ToInt32(ed.Text);


            if (month <= 0 || month > 12)
                e.Cancel = true;

            // Characters 4 and 5 of the yyyyMMdd bound are its month, so with a start of 20240401
            // a txt변환일자월 value of 3 is cancelled. Only the month is compared here, not the year.
            if (c.Name == "txt변환일자월" && System.Convert.ToInt32(CompInfo.회계기간시작년월일.Substring(4, 2)) > month)
                e.Cancel = true;
            else if (c.Name == "txt치환일자월" && System.Convert.ToInt32(CompInfo.회계기간종료년월일.Substring(4, 2)) < month)
                e.Cancel = true;

            // Clears the matching day editor after every month entry, even a cancelled one, so the
            // day must be entered again and rechecked against the new month's length.
            if (c.Name == "txt변환일자월")
                txt변환일자일.Text = "";
            else if (c.Name == "txt치환일자월")
                txt치환일자일.Text = "";
        }
        #endregion

        #region ----- StartEdit -----
        /// <summary>
        /// Only dzTextEditor10 is guarded here. While txt변환일자일 is empty, editing dzTextEditor10 is
        /// cancelled and txt치환일자일 is cleared, and every other sender passes through.
        /// </summary>
        private void dzCompositeControl198_StartEdit(object sender, Melralia.Framework.Windows.Interfaces.DzEditEventArgs e)
        {

            #region Span 안사용
            Control c = sender as Control;
            IDzControl u = sender as IDzControl;

            switch (c.Name)
            {
                case "dzTextEditor10":
                    if (txt변환일자일.Text == string.Empty)
                    {
                        txt치환일자일.Text = "";
                        e.Cancel = true;
                    }
                    break;
            }
            #endregion
        }
        #endregion

        #region ----- int convertInt -----
        /// <summary>
        /// Returns 0 for null or for text int.TryParse rejects, since TryParse sets its out value
        /// to 0 on failure. For example "42" gives 42, while "4.2" and "abc" give 0.
        /// </summary>
        public int ConvertInt(object d)
        {
            int i = 0;
            if (d == null)
                return i;
            bool bl = int.TryParse(d.ToString(), out i);
            return i;
        }
        #endregion

        #region ----- CodeSearch/CodeHelp -----
        /// <summary>
        /// Controls 193, 194 and 195 reuse the dzCompositeControl197 CodeHelp and CodeSearch
        /// handlers, passing their own sender and arguments through unchanged.
        /// </summary>
        private void dzCompositeControl195_CodeHelp(object sender, Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventArgs e)
        {
            dzCompositeControl197_CodeHelp(sender, e);
        }

        private void dzCompositeControl195_CodeSearch(object sender, Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventArgs e)
        {
            dzCompositeControl197_CodeSearch(sender, e);
        }

        private void dzCompositeControl194_CodeSearch(object sender, Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventArgs e)
        {
            dzCompositeControl197_CodeSearch(sender, e);
        }

        private void dzCompositeControl194_CodeHelp(object sender, Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventArgs e)
        {
            dzCompositeControl197_CodeHelp(sender, e);
        }

        private void dzCompositeControl193_CodeHelp(object sender, Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventArgs e)
        {
            dzCompositeControl197_CodeHelp(sender, e);
        }

        private void dzCompositeControl193_CodeSearch(object sender, Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventArgs e)
        {
            dzCompositeControl197_CodeSearch(sender, e);
        }
        #endregion

        private void RM_Con(IWorkspaceContext wcc, string strComp)
        {
        }

        #region ----- DataBase Connection Method -----
        //new database connection 후 workspace.session 에 넣어주는 method
        private void OnDbAdd(string strComp)
        {
            // The form's own company code is never stored. Keys are Count + 1, so they run 1, 2, 3
            // with no gaps while entries are only added here and removed by Clear. The same
            // company code added twice gets two keys, because only the key is checked.
            if (strComp != CompInfo.회사코드.ToString())
            {
                //workspacecontext key값 count+1
                if (!m_DicCom.ContainsKey(m_DicCom.Count + 1))
                    m_DicCom.Add(m_DicCom.Count + 1, strComp);
            }
        }

        //타 회사 데이터베이스 연결을 끊어주는 method
        private void OnDbClose_Other()
        {
            // Walks keys 1 through Count, matching the numbering OnDbAdd gives. Each code is
            // paired with a clone of the form's WorkspaceContext, and the clone's DBType is set to
            // SqlServer2005 between the two RM_Con calls.
            for (int i = 0; i < m_DicCom.Count; i++)
            {
                string strDBName = (string)m_DicCom[i + 1];
                Melralia.Interface.Business.IWorkspaceContext WorkspaceContext = this.WorkspaceContext.Clone();

                RM_Con(WorkspaceContext, strDBName);
                WorkspaceContext.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.SqlServer2005;
                RM_Con(WorkspaceContext, strDBName);
            }
            // Emptying the dictionary lets OnDbAdd start numbering at 1 again.
            m_DicCom.Clear();
        }
        #endregion


        /// <summary>
        /// Forwards to the dzToolStripButton2 click handler with the form as sender and an empty
        /// EventArgs, so both controls run the same action.
        /// </summary>
        private void dzSpBtnPlay_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            dzToolStripButton2_Click(this, new EventArgs());
        }

        private void dzSpContainer2_KeyDown(object sender, Melralia.Framework.Windows.Interfaces.DzKeyEventArgs e)
        {
            // Escape anywhere in dzSpContainer2 returns focus to comCodeType.
            if (e.KeyCode == Keys.Escape)
                comCodeType.Focus();
        }

        private void dzSpContainer2_MoveCell(object sender, Melralia.Framework.Windows.Interfaces.DzMoveFocusEventArgs e)
        {
            // Moving next from txtSourceCode also focuses txtTargetCode, without cancelling the
            // container's own move.
            if (e.KillControl == txtSourceCode && e.Direction == DirectionEnum.Next)
            {
                txtTargetCode.Focus();
            }
            // From txtTargetCode the container's move is cancelled and focus jumps to dzComboBox1
            // instead.
            if (e.KillControl == txtTargetCode && e.Direction == DirectionEnum.Next)
            {
                e.Cancel = true;
                dzComboBox1.Focus();
            }
        }

        /// <summary>
        /// None of the three radio handlers reads Checked, so each sets dzChekJunja the same way
        /// whenever its event fires. dzRadioButton2 disables it, while 1 and 3 enable it.
        /// </summary>
        private void dzRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            dzChekJunja.Enabled = false;
        }

        private void dzRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            dzChekJunja.Enabled = true;
        }

        private void dzRadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            dzChekJunja.Enabled = true;
        }

        /// <summary>
        /// Same validation as dzCompositeControl198_FinishEdit, applied to the dztxtAcc From and To
        /// editors. Here the year comes from the dztxtAccFromY and dztxtAccToY editors rather than
        /// labels.
        /// </summary>
        private void dzComDate_Day_FinishEdit(object sender, Melralia.Framework.Windows.Interfaces.DzEditEventArgs e)
        {
            Control c = sender as Control;

            DzSpTextEditor ed = sender as DzSpTextEditor;
            int month, Year, dayCount, day;
            string inputday;

            switch (c.Name)
            {
                case "dztxtAccFromM":
                case "dztxtAccToM":
                    if (ed.Text == string.Empty)
                    {
                        // Emptying either month editor clears dztxtAccToD and cancels.
                        dztxtAccToD.Text = "";
                        e.Cancel = true;
                        return;
                    }
                    break;

                case "dztxtAccFromD":
                    if (string.IsNullOrEmpty(dztxtAccFromM.Text) || string.IsNullOrEmpty(dztxtAccFromY.Text))
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        Year = System.Convert.ToInt32(dztxtAccFromY.Text);
                        month = System.Convert.ToInt32(dztxtAccFromM.Text);
                        dayCount = System.DateTime.DaysInMonth(Year, month);
                        day = System.Convert.ToInt32(dztxtAccFromD.Text);
                        if (day <= 0 || day > dayCount)
                            e.Cancel = true;
                        // Same yyyyMMdd packing: year 2023, month 12, day 31 gives 20231231, which
                        // is then compared inclusively with the CompInfo period bounds.
                        inputday = Year.ToString() + month.ToString().PadLeft(2, '0') + day.ToString().PadLeft(2, '0');

                        if (System.Convert.ToInt32(inputday) < System.Convert.ToInt32(CompInfo.회계기간시작년월일)
                            || System.Convert.ToInt32(inputday) > System.Convert.ToInt32(CompInfo.회계기간종료년월일))
                        {
                            DzSpMessageBox.Show("회계기간 내로입력 해주세요");
                            e.Cancel = true;
                        }
                    }
                    return;

                case "dztxtAccToD":
                    if (string.IsNullOrEmpty(dztxtAccToM.Text) || string.IsNullOrEmpty(dztxtAccToY.Text))
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        Year = System.Convert.ToInt32(dztxtAccToY.Text);
                        month = System.Convert.ToInt32(dztxtAccToM.Text);
                        dayCount = System.DateTime.DaysInMonth(Year, month);
                        day = System.Convert.ToInt32(dztxtAccToD.Text);
                        if (day <= 0 || day > dayCount)
                            e.Cancel = true;
                        inputday = Year.ToString() + month.ToString().PadLeft(2, '0') + day.ToString().PadLeft(2, '0');

                        if (System.Convert.ToInt32(inputday) < System.Convert.ToInt32(CompInfo.회계기간시작년월일)
                            || System.Convert.ToInt32(inputday) > System.Convert.ToInt32(CompInfo.회계기간종료년월일))
                        {
                            DzSpMessageBox.Show("회계기간 내로입력 해주세요");
                            e.Cancel = true;
                        }
                    }
                    return;

                default:
                    return;
            }

            month = System.Convert.ToInt32(ed.Text);

            if (month <= 0 || month > 12)
                e.Cancel = true;

            // The From month may not precede the period's start month, and the To month may not
            // pass its end month. With an end of 20241231, a To month of 12 is allowed.
            if (c.Name == "dztxtAccFromM" && System.Convert.ToInt32(CompInfo.회계기간시작년월일.Substring(4, 2)) > month)
                e.Cancel = true;
            else if (c.Name == "dztxtAccToM" && System.Convert.ToInt32(CompInfo.회계기간종료년월일.Substring(4, 2)) < month)
                e.Cancel = true;

            // Resets the day for the month just edited so it is checked again against the new
            // month's length.
            if (c.Name == "dztxtAccFromM")
                dztxtAccFromD.Text = "";
            else if (c.Name == "dztxtAccToM")
                dztxtAccToD.Text = "";
        }
    }
}
