/*
 * Replaces one code with another across the accounting data for the code type picked in
 * comCodeType, driven by a single button click. Indexes 7 and 8 go straight to
 * UpdateComCodeType_8; every other index first passes input checks, then type-specific server
 * checks (closing state for index 0, remark codes for index 1), then a database backup. After that
 * it calls the update routine for that index, usually once per month in monthlist, with per_gu
 * taken from m_bEarly. Only when the result flag ret is true does it write a History record and
 * show the success message. All server work goes through m_server.
 */
using System;
using System.Windows.Forms;
using Melralia.Fuzzy;
using Melralia.Fuzzy.History;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Business.Logic;
using Melralia.Interface.Business;
using Melralia.Interface.Data;
using Melralia.Fuzzy.Data.OleDb;
using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Framework.Windows.Shared.Common;

namespace FORM.SADM0104
{
    internal partial class BusinessForm_NEW : SmartAForm 
    {
        
        /// <summary>
        /// 코드 변환 하기
        /// </summary>
        private void dzToolStripButton2_Click(object sender, EventArgs e)
        {
            // A drive must be chosen in dzComboBox1 before anything else runs, because the history
            // record later reads the server IP from its selected index.
            if (dzComboBox1.Text == string.Empty)
            {
                Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("DRIVE 를 선택 후 다시 시도하여 주시기 바랍니다.", "안내", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK,
                                    Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);
                return;
            }

            try
            {
                // Indexes 7 and 8 skip every check below, including the period check and the
                // backup, and leave right after UpdateComCodeType_8.
                if (comCodeType.SelectedIndex == 7 || comCodeType.SelectedIndex == 8)
                {
                    this.UpdateComCodeType_8();
                    return;
                }

                // A period is required for every other index except 2 and 6. Index 2 can run
                // without months by passing "XX" further down, and index 6 works from the account
                // date fields instead of monthlist.
                if ((monthlist == null || monthlist.Count == 0) && comCodeType.SelectedIndex != 2 && comCodeType.SelectedIndex != 6)
                {
                    Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("기간을 선택하여 주시기 바랍니다.", "알림", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK,
                                        Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);
                    return;
                }
                
                int per_gu = 0;
                bool ret = false;

                // per_gu is 0 by default and 1 when m_bEarly is set. It is passed unchanged to
                // every update routine and to the index 6 query.
                if (m_bEarly)
                {
                    per_gu = 1;
                }

                string IP = string.Empty;
                IP = this.WorkspaceContext.Connection.서버IP;


                if (txtTargetCode.Text == "")
                {
                    Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("변환내용을 정확히 입력해 주세요!", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Warning);
                    return;
                }

                // Identical source and target codes are rejected for every index except 6. Index 6
                // uses the same-code case to update the registered partner details (see the
                // updateTradeFlag logic below).
                if (txtSourceCode.Text == txtTargetCode.Text)
                {
                    if (comCodeType.SelectedIndex != 6)
                    {
                        // The type name in the message is the combo text with its first three
                        // characters dropped. For example, text of length 7 gives len 4 and keeps
                        // the last four characters.
                        int len = comCodeType.Text.Length - 3;
                        string msg = string.Format("동일한 {0}는 \n변환할 수 없습니다", comCodeType.Text.Substring(3, len));
                        Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(msg, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Warning);
                        this.txtTargetName.Text = "";
                        this.txtTargetCode.Text = "";
                        this.txtTargetCode.Focus();
                        return;
                    }
                }

                #region >>> 거래처등록에서 치환 가능체크 <<<
                if (comCodeType.SelectedIndex == 6) //거래처 치환버튼임.
                {
                    // At least one of the three check fields must hold exactly "V". The empty
                    // branch means "continue", and anything else stops here.
                    if (dzTxtChek1.Text == "V" || dzTxtChek2.Text == "V" || dzTxtChek3.Text == "V")
                    {

                    }
                
                    else 
                    {
                        Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("치환거래처중 한개라도 선택되어 있어야 합니다.");

                        return;
                    }

                    // The date range is checked only when the day-level date panel is shown. Each
                    // part is left-padded into YYYYMMDD form, so a month of "3" becomes "03",
                    // before CheckUtil.HfxIsDate validates both ends.
                    if (dzComDate_Day.Visible)
                    {
                        if (!CheckUtil.HfxIsDate(dztxtAccFromY.Text.PadLeft(4, '0') + dztxtAccFromM.Text.PadLeft(2, '0') + dztxtAccFromD.Text.PadLeft(2, '0')) ||
                             !CheckUtil.HfxIsDate(dztxtAccToY.Text.PadLeft(4, '0') + dztxtAccToM.Text.PadLeft(2, '0') + dztxtAccToD.Text.PadLeft(2, '0')))
                        {
                            Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("기간(일)이 잘못되었습니다. 확인해 주기시 바랍니다.");
                            this.dztxtAccFromM.Focus();
                            return;
                        }

                        // The from/to order check runs only when the unpadded-year from string
                        // comes to eight characters and dzLabel8 holds ten characters. The two
                        // YYYYMMDD strings are then compared as numbers through GetDecimal.
                        if ((dztxtAccFromY.Text + dztxtAccFromM.Text.PadLeft(2, '0') + dztxtAccFromD.Text.PadLeft(2, '0')).ToString().Length == 8 && dzLabel8.Text.Length == 10)
                        {
                            if (GetDecimal(dztxtAccFromY.Text + dztxtAccFromM.Text.PadLeft(2, '0') + dztxtAccFromD.Text.PadLeft(2, '0')) > GetDecimal(dztxtAccToY.Text + dztxtAccToM.Text.PadLeft(2, '0') + dztxtAccToD.Text.PadLeft(2, '0')))
                            {
                                Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("회계기간이 잘못되었습니다. 다시 확인해 주시기 바랍니다.");
                                this.dztxtAccFromM.Focus();
                                return;
                            }
                        }
                    }

                    // A selection in dzcboNoGu_T is required because its index is sent as the last
                    // query parameter in oData.
                    if (dzcboNoGu_T.SelectedIndex < 0)
                    {
                        Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("거래처를 선택해 주십시요."); 
                        this.txtTargetCode.Focus();
                        return;
                    }
                }
                #endregion

                try
                {
                    if (comCodeType.SelectedIndex == 0)     //거래처에일때
                    {
                        // Partner codes must be the same length. The message reports the source
                        // length as the required digit count.
                        if (txtSourceCode.Text.Length != txtTargetCode.Text.Length)
                        {
                            Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(string.Format("치환거래처코드는 {0} 자리 이여야 합니다.", txtSourceCode.Text.Length));
                            return;
                        }

                        // int.Parse throws on a non-numeric code. The catch below this try then
                        // shows the message and stops the conversion before any backup.
                        int source = int.Parse(this.txtSourceCode.Text);
                        int target = int.Parse(this.txtTargetCode.Text);

                        #region >>> 파견자료 마감 여부 체크 <<<

                        // Both codes are right-padded with '0' to five characters, so "123"
                        // becomes "12300". The query is expected to return tables 0 and 1 with
                        // counts for the source and target, each with two rows, and tables 2 and 3
                        // for IsClosed.
                        IDataResult pResult = m_server.ExecuteSQL(DatabaseTypeEnum.PoongSoft, "CHECK_FAVF0117", new object[] { txtSourceCode.Text.PadRight(5, '0'), txtTargetCode.Text.PadRight(5, '0') });
                        if (pResult != null && pResult.ResultDataSet != null)
                        {
                            // Row 0 of the count tables pairs with closing table 2, and row 1
                            // pairs with table 3. A nonzero count on either side blocks the
                            // conversion only if that table reports a closed state.
                            if (pResult.ResultDataSet.Tables[0].Rows[0]["CNT_3"].ToString() != "0")
                            {
                                if (IsClosed(pResult.ResultDataSet.Tables[2]))     // 부가세 파견마감 여부 체크
                                {
                                    Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(string.Format("[{0}] 거래처코드는 세금계산서합계표 내역이 마감되어 있습니다. 마감해제후 변환하세요.", this.txtSourceCode.Text));
                                    return;
                                }
                            }
                            if (pResult.ResultDataSet.Tables[1].Rows[0]["CNT_3"].ToString() != "0")
                            {
                                if (IsClosed(pResult.ResultDataSet.Tables[2]))
                                {
                                    Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(string.Format("[{0}] 거래처코드는 세금계산서합계표 내역이 마감되어 있습니다. 마감해제후 변환하세요.", this.txtTargetCode.Text));
                                    return;
                                }
                            }
                            if (pResult.ResultDataSet.Tables[0].Rows[1]["CNT_3"].ToString() != "0")
                            {
                                if (IsClosed(pResult.ResultDataSet.Tables[3]))
                                {
                                    Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(string.Format("[{0}] 거래처코드는 계산서합계표 내역이 마감되어 있습니다. 마감해제후 변환하세요.", this.txtSourceCode.Text));
                                    return;
                                }
                            }
                            if (pResult.ResultDataSet.Tables[1].Rows[1]["CNT_3"].ToString() != "0")
                            {
                                if (IsClosed(pResult.ResultDataSet.Tables[3]))
                                {
                                    Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(string.Format("[{0}] 거래처코드는 계산서합계표 내역이 마감되어 있습니다. 마감해제후 변환하세요.", this.txtTargetCode.Text));
                                    return;
                                }
                            }
                        }
                        #endregion

                        #region >>> 금융마감여부 체크 <<<
                        // Partners of different TradeType are allowed, but only after the user
                        // confirms. Answering No ends the click with nothing changed.
                        if (TradeType(source) != TradeType(target))
                        {
                            string strMsg = "※ 참고\r\n\r\n";
                            strMsg += "치환 거래처로 선택한신 거래처는 동일한 거래처 유형이 아닙니다.\r\n";
                            strMsg += "각종 원장 및 부가가치세 부속서류를 잘못 불러올 수 있습니다.)\r\n";
                            strMsg += "(예 : 금융기관 거래처에서 일반 거래처로 변경)\r\n\r\n";
                            strMsg += "그래도 진행하시겠습니까 ?";

                            if (DialogResult.No == Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(strMsg, "질의", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.YesNo, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Question))
                                return;
                        }
                        #endregion
                    }

                    if (comCodeType.SelectedIndex == 1)     //계정과목일때
                    {
                        #region >>> 적요코드 <<<

                        // CHECK_JUKYO returns the remark codes of the source account in table 0
                        // and of the target account in table 1. Codes are keyed by TY_GG followed
                        // by CD_RMK.
                        IDataResult pResult = m_server.ExecuteSQL(DatabaseTypeEnum.PoongSoft, "CHECK_JUKYO", new object[] { txtSourceCode.Text.PadRight(5, '0'), txtTargetCode.Text.PadRight(5, '0') });
                        try
                        {
                            System.Data.DataTable dt_Before    = pResult.ResultDataSet.Tables[0].Copy();    //변환전계정과목 적요
                            System.Data.DataTable dt_After       = pResult.ResultDataSet.Tables[1].Copy();    //변환후계정과목 적요
                            System.Collections.Generic.IDictionary<string, string> dt_StoreBefore = new System.Collections.Generic.Dictionary<string, string>();   //변환후계정과목에 등록된 적요코드
                            System.Collections.Generic.IDictionary<string, string> dt_StoreAfter  = new System.Collections.Generic.Dictionary<string, string> ();   //변환전계정과목에만 등록된 적요코드

                            // The target account's keys are collected first, skipping duplicates,
                            // so the source rows can then be tested against them.
                            foreach (System.Data.DataRow row in dt_After.Rows)  //변환후계정과목에 등록된 적요코드를 Dic에 저장
                            {
                                if (!dt_StoreBefore.ContainsKey(row["TY_GG"].ToString() + row["CD_RMK"].ToString()))
                                {
                                    dt_StoreBefore.Add(row["TY_GG"].ToString() + row["CD_RMK"].ToString(), row["TXT"].ToString());
                                }
                            }
                            // Source remark codes with no matching key on the target side go into
                            // dt_StoreAfter. If such a key is repeated in dt_Before, Add throws,
                            // and the empty catch below ends this check with no dialog while the
                            // conversion continues.
                            foreach (System.Data.DataRow row in dt_Before.Rows) //변환전계정과목 적요코드를 Dic에 저장
                            {
                                if (!dt_StoreBefore.ContainsKey(row["TY_GG"].ToString() + row["CD_RMK"].ToString()))
                                {
                                    dt_StoreAfter.Add(row["TY_GG"].ToString() + row["CD_RMK"].ToString(), row["TXT"].ToString());
                                }
                            }

                            // The confirmation dialog appears only when at least one source remark
                            // code has no match on the target account.
                            if (dt_StoreAfter.Count != 0)
                            {
                                string strMsg = string.Empty;
                                strMsg = "\r\n※ 변환 후 계정과목에 적요코드가 없는 내용 확인\r\n\r\n-----------------------------------------------------------------------\r\n\r\n" +
                                         "[변환전계정과목]\t\t\t[변환후계정과목]\r\n\r\n" +
                                         txtSourceCode.Text + "." + txtxSourceName.Text + "\t\t\t" + txtTargetCode.Text + "." + txtTargetName.Text +
                                         "\r\n\r\n-----------------------------------------------------------------------\r\n\r\n" +
                                         "[변환전계정 적요코드]\t\t[변환후계정 적요코드]\r\n\r\n";

                                foreach (string strValue in dt_StoreAfter.Values)
                                {
                                    // Entries shorter than 18 characters get two tabs and longer
                                    // ones get one, so the "등록안됨" column lines up in the dialog
                                    // text.
                                    if (strValue.Length < 18)
                                    {
                                        strMsg += strValue + "\t\t등록안됨\r\n";
                                    }
                                    else
                                    {
                                        strMsg += strValue + "\t등록안됨\r\n";
                                    }
                                }

                                strMsg += "\r\n-----------------------------------------------------------------------\r\n\r\n " +
                                          "'변환전계정과목'에 등록된 적요코드가 '변환후계정과목'\r\n " +
                                          "적요코드에 등록되어 있지 않습니다.\r\n " +
                                          "'변환후계정과목'에 등록 안된 적요코드는 '0'으로 변환됩니다.\r\n " +
                                          "변환 하시겠습니까?";

                                // The user confirms through checkDlg. When its LOAD property is
                                // false after the dialog closes, the click ends before the backup.
                                checkDlg dlg = new checkDlg();
                                dlg.ParentBusinessItem = this;
                                dlg.BusinessItemContainer = this;
                                dlg.MSG = strMsg;
                                dlg.ShowDialog();
                                if (dlg.LOAD == false) return;
                            }
                        }
                        catch (Exception)
                        {

                        }
                        #endregion
                    }

                    #region >>> 백업 <<<
                    // The backup runs only if FSYS0000_SR_GETMASTERPATH returns at least one row.
                    // Otherwise it is skipped without any message and conversion goes ahead.
                    IDataResult results = m_server.Execute("FSYS0000_SR_GETMASTERPATH");
                    if ((results != null)
                        && results.ResultDataSet.Tables != null
                        && results.ResultDataSet.Tables[0] != null
                        && results.ResultDataSet.Tables[0].Rows.Count > 0)
                    {
                        SplashWindowShow("데이터를 백업중입니다");

                        if (this.BusinessProcessLayer.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            ILogic singleLogic = base.BusinessLogics["SP.USP_EAF_BACKUP"];
                            // The MSSQL backup procedure receives a path of the form
                            // FADM0104\company\period, with the period zero-padded to three
                            // digits. For example, 기수 "7" becomes "007".
                            singleLogic.Execute(new object[] { @"FADM0104\" + this.WorkspaceContext.Connection.회사 + @"\" + int.Parse(this.WorkspaceContext.Connection.기수).ToString("000") });
                        }
                        else
                        {
                            IDataServer dataServer = CommonProcedure.GetDataServer(this.WorkspaceContext);

                            string rootPath = dataServer.GetDatabaseRootPath();
                            string comp_root_dbpath = rootPath + "\\" + this.WorkspaceContext.Connection.회사 + "\\" + int.Parse(this.WorkspaceContext.Connection.기수).ToString();

                            // rootPath is cut down to its first two backslash-separated segments,
                            // so "D:\A\B" becomes "D:\A". A path with fewer segments throws, and
                            // the catch below aborts the conversion.
                            rootPath = rootPath.Split('\\')[0] + "\\" + rootPath.Split('\\')[1];

                            string savePath = rootPath + "\\BACKUP\\DATA_LAYER\\FADM0104\\" + this.WorkspaceContext.Connection.회사 + @"\" + int.Parse(this.WorkspaceContext.Connection.기수).ToString("000");

                            // The backup runs on the context returned by Clone. It runs once as
                            // PoongSoft and, when IsExistsFuzzy6 returns true, again as Fuzzy6
                            // into the same savePath.
                            IWorkspaceContext m_workspaceContext = this.WorkspaceContext.Clone();
                            m_workspaceContext.Connection.DBType = DatabaseTypeEnum.PoongSoft;
                            CommonProcedure.BackupDatabase(m_workspaceContext, savePath);
                            if (IsExistsFuzzy6())
                            {
                                m_workspaceContext.Connection.DBType = DatabaseTypeEnum.Fuzzy6;
                                CommonProcedure.BackupDatabase(m_workspaceContext, savePath);
                            }
                        }

                        SplashWindowClose();
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // Any failure in the checks or the backup shows its message, closes the splash
                    // window and stops before any data is converted.
                    Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(ex.Message);
                    this.SplashWindowClose();
                    return;
                }

                // For partner conversion two comma-terminated lists are built from monthlist:
                // month_text holds the raw month values for Update_Trade, and param1_text holds
                // year-month values for Update_Trade_BankBook.
                if (comCodeType.SelectedIndex == 0)
                {
                    string month_text = "";
                    string param1_text = "";

                    int iStartYear = IntParseCustom(this.CompInfo.회계기간시작년월일.Substring(0, 4));
                    int iEndYear = IntParseCustom(this.CompInfo.회계기간종료년월일.Substring(0, 4));

                    for (int i = 0; i < monthlist.Count; i++)
                    {
                        month_text += string.Format("{0},", monthlist[i].ToString());

                        // When the fiscal period starts and ends in the same calendar year, every
                        // month is paired with the start year.
                        if (iStartYear == iEndYear)
                        {
                            param1_text += string.Format("{0:0000}{1:00},", iStartYear, monthlist[i].ToString());//2009년11월
                            continue;
                        }

                        // For a fiscal period that crosses years, months from the start month
                        // through 12 take the start year, and months from 1 through the end month
                        // take the end year. With start month 7 and end month 6, month 9 gets the
                        // start year and month 3 gets the end year. A month matching neither range
                        // is left out.
                        int iYear = IntParseCustom(monthlist[i].ToString());
                        if (iYear >= IntParseCustom(this.CompInfo.회계기간시작년월일.Substring(4, 2)) && iYear <= 12)
                        {
                            param1_text += string.Format("{0:0000}{1:00},", iStartYear, iYear);
                        }
                        else if (iYear >= 1 && iYear <= IntParseCustom(this.CompInfo.회계기간종료년월일.Substring(4, 2)))
                        {
                            param1_text += string.Format("{0:0000}{1:00},", iEndYear, iYear);
                        }
                    }

                    // ret comes from Update_Trade alone. Update_Trade_BankBook runs afterwards
                    // with the year-month list, and its outcome does not decide success.
                    ret = this.Update_Trade(this.txtSourceCode.Text, this.txtTargetCode.Text, this.txtTargetName.Text, month_text, per_gu, this.dzComboBox3.SelectedIndex, this.dzComboBox5.SelectedIndex, comCodeType.SelectedIndex);
                    this.Update_Trade_BankBook(this.txtSourceCode.Text, this.txtTargetCode.Text, this.txtTargetName.Text, param1_text);
                }
                else if (comCodeType.SelectedIndex == 1)
                {
                    for (int i = 0; i < monthlist.Count; i++)
                    {
                        // One call is made per selected month, and i passes the month's position.
                        // ret keeps only the result of the last call.
                        ret = this.Update_Acctit(this.strAcctit, this.strAcctit_After, this.keyAcctit_after, monthlist[i].ToString(), per_gu, this.dzComboBox6.SelectedIndex, i);

                    }
                }
                else if (comCodeType.SelectedIndex == 2)
                {
                    if (monthlist == null || monthlist.Count == 0)
                    {
                        // With no months selected, department conversion still runs once, using
                        // "XX" in place of a month and position 0.
                        ret = this.Update_Deptemp(this.txtSourceCode.Text, this.txtTargetCode.Text, this.txtTargetName.Text, "XX", per_gu, dzComboBox9.SelectedIndex, dzComboBox10.SelectedIndex, dzComboBox11.SelectedIndex, 0);
                    }
                    else
                    {
                        for (int i = 0; i < monthlist.Count; i++)
                        {
                            ret = this.Update_Deptemp(this.txtSourceCode.Text, this.txtTargetCode.Text, this.txtTargetName.Text, monthlist[i].ToString(), per_gu, dzComboBox9.SelectedIndex, dzComboBox10.SelectedIndex, dzComboBox11.SelectedIndex, i);
                        }
                    }
                }
                else if (comCodeType.SelectedIndex == 3)
                {
                    for (int i = 0; i < monthlist.Count; i++)
                    {
                        ret = this.Update_Project(this.txtSourceCode.Text, this.txtTargetCode.Text, this.txtTargetName.Text, monthlist[i].ToString(), per_gu, dzComboBox12.SelectedIndex, dzComboBox13.SelectedIndex, i);
                    }
                }
                else if (comCodeType.SelectedIndex == 4)
                {
                    for (int i = 0; i < monthlist.Count; i++)
                    {
                        ret = this.Update_Field(this.txtSourceCode.Text, this.txtTargetCode.Text, this.txtTargetName.Text, monthlist[i].ToString(), per_gu, dzComboBox15.SelectedIndex, i);
                    }
                }
                else if (comCodeType.SelectedIndex == 5)
                {
                    // Goods conversion needs at least one month even though the earlier period
                    // check already applies to this index.
                    if (monthlist.Count == 0)
                    {
                        Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("기간을 선택하여 주시기 바랍니다.", "알림", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK,
                                            Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);
                        return;
                    }

                    for (int i = 0; i < monthlist.Count; i++)
                    {
                        // dzTextEditor7 must hold an integer. A parse failure is caught by the
                        // outermost handler and shown as the error text.
                        ret = this.Update_Goods(this.txtSourceCode.Text, this.txtTargetCode.Text, this.txtTargetName.Text, monthlist[i].ToString(), per_gu, int.Parse(dzTextEditor7.Text), i);
                    }
                }
                else if (comCodeType.SelectedIndex == 6)
                {
                    string msg = "";

                    string updateTradeFlag = "0";

                    // msg is filled only when a checked item (name, CEO or registration number)
                    // differs between its F and T fields. An empty msg means nothing needs to be
                    // written back.
                    if ((dzTxtChek1.Text == "V" && dztxtNm_Trade_F.Text != dztxtNm_Trade_T.Text) ||
                        (dzTxtChek2.Text == "V" && dztxtNm_CEO_F.Text != dztxtNm_CEO_T.Text) ||
                        (dzTxtChek3.Text == "V" && dztxtNo_S_F.Text != dztxtNo_S_T.Text) )
                    {
                        msg = "거래처 등록 메뉴에 등록된 정보와 다릅니다. \n변경된 정보를 거래처 등록 메뉴에 반영하시겠습니까?";
                    }


                    // When source and target are the same code and details differ, the user
                    // decides whether to write the changed details back to the partner
                    // registration, shown as updateTradeFlag "1".
                    if (txtSourceCode.Text == txtTargetCode.Text && msg != "")
                    {
                        if (DialogResult.Yes == Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(msg, "질의", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.YesNo, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Question))
                        {
                          updateTradeFlag = "1";
                        }
                    }

                    // For different codes the same question is asked only while the day-level date
                    // panel is visible.
                    if (txtSourceCode.Text != txtTargetCode.Text && msg != "" && dzComDate_Day.Visible)
                    {
                        if (DialogResult.Yes == Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(msg, "질의", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.YesNo, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Question))
                        {
                            updateTradeFlag = "1";
                        }
                    }

                    //! 회계연도 표시여부에 따른 로직 분기 위한 값 지정
                    if (dzComDate_Day.Visible == false)
                    {
                        updateTradeFlag = "1";
                    }


                    this.SplashShow("데이터를 변환중입니다.");

                    string strAcctDtFr = string.Empty;
                    string strAcctDtTo = string.Empty;


                    // A hidden date panel means no date limit, so the widest range "00000000" to
                    // "99999999" is sent.
                    if (dzComDate_Day.Visible == false)
                    {
                        strAcctDtFr = "00000000";
                        strAcctDtTo = "99999999";
                    }
                    else
                    {
                        strAcctDtFr = dztxtAccFromY.Text.PadLeft(4, '0') + dztxtAccFromM.Text.PadLeft(2, '0') + dztxtAccFromD.Text.PadLeft(2, '0');
                        strAcctDtTo = dztxtAccToY.Text.PadLeft(4, '0') + dztxtAccToM.Text.PadLeft(2, '0') + dztxtAccToD.Text.PadLeft(2, '0');
                    }
                    string sChekJun = string.Empty;

                    if (dzChekJunja.Checked == true)
                    {
                        sChekJun = "1";
                    }
                    else
                    {
                        sChekJun = "0";
                    }

                    //복호화.
                    msg = "";
                    // UsrNO_SOCIAL_복호화 runs before the query, and UsrNO_SOCIAL_암호화 in the finally
                    // block runs afterwards whether the query succeeds or throws.
                    UsrNO_SOCIAL_복호화(txtSourceCode.Text, txtTargetCode.Text);

                    // Seventeen positional parameters are sent to FADM0104_ZU_TRADE2, so their
                    // order must match the query. msg is empty by this point, and the last value
                    // is the dzcboNoGu_T index as text.
                    object[] oData = { txtSourceCode.Text, txtTargetCode.Text, dztxtNm_Trade_T.Text, msg, per_gu, 
                                            dzComboBox3.SelectedIndex, dzComboBox5.SelectedIndex, 
                                            strAcctDtFr, strAcctDtTo, dztxtNo_S_T.Text, dztxtNm_CEO_T.Text, updateTradeFlag, sChekJun, dzTxtChek1.Text, dzTxtChek2.Text, dzTxtChek3.Text, dzcboNoGu_T.SelectedIndex.ToString() };

                    IDataResult results = null;
                    try
                    {
                        results = this.m_server.ExecuteSQL(DatabaseTypeEnum.PoongSoft, "FADM0104_ZU_TRADE2", oData);
                    }
                    catch
                    {
                        // On a query failure the splash window is closed here, and the exception
                        // is rethrown to the outer handlers, which report it.
                        this.SplashClose();
                        throw;
                    }
                    finally
                    {
                        //암호화.
                        UsrNO_SOCIAL_암호화(txtSourceCode.Text, txtTargetCode.Text);
                    }

                    // For index 6, success only means the query returned a non-null result.
                    ret = true;
                    if (results == null)
                    {
                        ret = false;
                    }
                }

                this.SplashClose();
                if (ret)
                {
                    #region >>>이력<<<
                    try
                    {
                        // The history type number is the combo index plus one, so index 0 is
                        // recorded as 1.
                        int modIndex = comCodeType.SelectedIndex + 1;
                        // Param1 joins the server IP for the chosen drive, both editor texts and
                        // dzLabel6 with commas. Param2 pairs each code with its name as code:name.
                        string Param1 = m_server.GetServerIP(dzComboBox1.SelectedIndex) + "," + dzTextEditor1.Text + "," + dzTextEditor2.Text + "," + dzLabel6.Text;

                        string Param2 = txtSourceCode.Text + ":" + txtxSourceName.Text + "," + txtTargetCode.Text + ":" + txtTargetName.Text;

                        string Param3 = string.Empty;
                        // An empty period is recorded as "1~12월". Otherwise each month is parsed
                        // to an int, which drops leading zeros, so "03","04" becomes "3월,4월".
                        if (monthlist == null || monthlist.Count == 0)
                            Param3 = "1~12월";
                        foreach (string p in monthlist)
                        {
                            if (Param3.Length > 0)
                                Param3 += ",";
                            Param3 += int.Parse(p) + "월";
                        }
                        History history = new History(this.WorkspaceContext);
                        history.Write(Param1, modIndex, Param2, Param3);
                    }
                    catch (Exception ex)
                    {
                        // A failure while writing history is only printed to the console and does
                        // not stop the success message.
                        System.Console.WriteLine(ex.ToString());
                    }
                    #endregion

                    // The success message uses the same three-character trim of the combo text as
                    // the duplicate-code message above.
                    int len = comCodeType.Text.Length - 3;
                    string msg = string.Format("{0} [{1}]를 [{2}]로 변환하였습니다.", comCodeType.Text.Substring(3, len), txtSourceCode.Text, txtTargetCode.Text);
                    Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(msg, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);
                }
            }
            catch (Melralia.Exceptions.Business.BusinessLogicException)
            {
                // A BusinessLogicException from any update routine, or one rethrown from the index
                // 6 query, is reported as a duplicate code.
                Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("중복되는 코드가 있습니다", "코드변환", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                // Every other exception that reaches this point is shown with its own message
                // under the "코드변환" caption.
                Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(ex.Message, "코드변환", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK);
            }
        }
    }
}
