/*
 * Handles the second conversion-condition selector on the form, and also re-encodes the NO_SOCIAL
 * value of trade records. When the selection changes, the chosen condition decides which code-help
 * ID the composite control carries and which characters and length its code box accepts. Some
 * product codes block certain code types before any of that runs. The help and search handlers
 * branch on e.CodeHelpID, which matches the IDs the selection handler assigns. Each handler points
 * a cloned workspace context at the SHOP database on the server chosen in dzComboBox1, the company
 * in dzTextEditor1 and the period in dzLabel6. Results go into the shared pair dzText변환조건2 (code)
 * and dzText2_변환조건2 (name).
 */
using System;
using System.Data;
using System.Windows.Forms;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Fuzzy.Data.OleDb;
using Melralia.Fuzzy.Windows.Interface;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Business.View;
using Melralia.Interface.Data;


namespace FORM.SADM0104
{
    internal partial class BusinessForm_NEW : SmartAForm
    {
        /// <summary>
        /// Reads trade rows for the two given codes, encodes the NO_SOCIAL column of the first row
        /// and, if present, the second row, and writes each changed row back through a separate
        /// update call; any rows after the second are left untouched.
        /// </summary>
        private void UsrNO_SOCIAL_암호화(string str_Cd_Trade1, string str_Cd_Trade2)
        {
            IDataResult pReturnValue = m_server.ExecuteSQL(Melralia.Interface.Business.DB.DatabaseTypeEnum.SHOP,"FADM0104_MR_SEC_TRADE", str_Cd_Trade1, str_Cd_Trade2);
            // The update runs only when the read returned a result whose first table has at least
            // one row; otherwise the method does nothing.
            if (pReturnValue != null &&  pReturnValue.ResultDataSet.Tables != null && pReturnValue.ResultDataSet.Tables[0] != null && pReturnValue.ResultDataSet.Tables[0].Rows.Count > 0 )
            {  
                string str_NO_SOCIAL;
                str_NO_SOCIAL = pReturnValue.ResultDataSet.Tables[0].Rows[0]["NO_SOCIAL"].ToString();
                // The encoded value replaces the plain one inside the fetched row, so that the row
                // itself becomes the parameter set of the update that follows.
                pReturnValue.ResultDataSet.Tables[0].Rows[0]["NO_SOCIAL"] = CONTROL.SecurityIPLUS.Security._EncoderSOCIAL(str_NO_SOCIAL);

                // The whole DataRow is passed, so the update procedure receives every column of
                // the fetched row, not just NO_SOCIAL.
                m_server.ExecuteSQL(Melralia.Interface.Business.DB.DatabaseTypeEnum.SHOP, "FADM0104_ZU_SEC_TRADE", pReturnValue.ResultDataSet.Tables[0].Rows[0]);

                // The second row gets the same encode-and-update treatment, each with its own
                // update call.
                if (pReturnValue.ResultDataSet.Tables[0].Rows.Count > 1)
                {
                    str_NO_SOCIAL = pReturnValue.ResultDataSet.Tables[0].Rows[1]["NO_SOCIAL"].ToString();
                    pReturnValue.ResultDataSet.Tables[0].Rows[1]["NO_SOCIAL"] = CONTROL.SecurityIPLUS.Security._EncoderSOCIAL(str_NO_SOCIAL);

                    m_server.ExecuteSQL(Melralia.Interface.Business.DB.DatabaseTypeEnum.SHOP, "FADM0104_ZU_SEC_TRADE", pReturnValue.ResultDataSet.Tables[0].Rows[1]);

                }

            }
        }


        private void dzTextEditor4_FinishEdit(object sender, Melralia.Framework.Windows.Interfaces.DzEditEventArgs e)
        {

        }

        /// <summary>
        /// Runs whenever the second condition combo changes: it first applies the product-code
        /// restrictions, then reconfigures the composite control and clears both text boxes, except
        /// on the early-return paths.
        /// </summary>
        private void dzCombo변환조건2_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            //CyneNo인사제품버전 실무버전 제외 기능 추가 (변환코드상 20190607)
            if (this.WorkspaceContext.제품코드 == "16")
            {
                // For product code "16", code types 3 to 6 are refused; the check is made on
                // comCodeType, not on the combo that raised the event.
                if (this.comCodeType.SelectedIndex == 3 || this.comCodeType.SelectedIndex == 4 || this.comCodeType.SelectedIndex == 5 || this.comCodeType.SelectedIndex == 6)
                {
                    string strMessage = @"
본 기능은 실무버전에서 제공하는 기능입니다.
{0} 변환시에 사용합니다.
";
                    // The message shows the item value with its first three characters dropped;
                    // for example "01 Sample" becomes "Sample". It needs an item value of at least
                    // three characters.
                    DzSpMessageBox.Show(String.Format(strMessage, this.comCodeType.CollectionItems[this.comCodeType.SelectedIndex].ItemValue.Substring(3, this.comCodeType.CollectionItems[this.comCodeType.SelectedIndex].ItemValue.Length - 3)));
                    // Resetting comCodeType to the first item and returning leaves the condition
                    // control exactly as it was before this event.
                    this.comCodeType.SelectedIndex = 0;
                    return;
                }

            }
            //CyneNo인사제품버전 실무버전 제외 기능 추가 (변환코드상 20190607)
            if (this.WorkspaceContext.제품코드 == "64")
            {
                // Product code "64" refuses one more type than "16": indexes 2 to 6.
                if (this.comCodeType.SelectedIndex == 2 || this.comCodeType.SelectedIndex == 3 || this.comCodeType.SelectedIndex == 4 || this.comCodeType.SelectedIndex == 5 || this.comCodeType.SelectedIndex == 6)
                {
                    string strMessage = @"
본 기능은 실무버전에서 제공하는 기능입니다.
{0} 변환시에 사용합니다.
";
                    DzSpMessageBox.Show(String.Format(strMessage, this.comCodeType.CollectionItems[this.comCodeType.SelectedIndex].ItemValue.Substring(3, this.comCodeType.CollectionItems[this.comCodeType.SelectedIndex].ItemValue.Length - 3)));
                    this.comCodeType.SelectedIndex = 0;
                    return;
                }

            }


            // The control is re-enabled first so that every non-None branch leaves it usable; only
            // the None branch turns it off again.
            dzCompositeControl2_변환조건2.Enabled = true;
            // The combo index is cast straight to MyComboType2, so the order of the combo items
            // must match the order of the enum values.
            if ((MyComboType2)(dzCombo변환조건2.SelectedIndex) == MyComboType2.None)
            {
                dzCompositeControl2_변환조건2.Enabled = false;
                dzCompositeControl2_변환조건2.CodeHelpID = "";
                dzCompositeControl2_변환조건2.CodeHelpClsID = "";
                dzCompositeControl2_변환조건2.CodeHelpAssemblyPath = "";
            }
            else if ((MyComboType2)(dzCombo변환조건2.SelectedIndex) == MyComboType2.계정과목)
            {
                // 시스템 도움창을 띄우기 위해..                 
                dzCompositeControl2_변환조건2.CodeHelpID = "";
                // All three help settings are cleared before the new ID is set, so class and
                // assembly values left over from the goods-code choice cannot stay attached to a
                // system help.
                dzCompositeControl2_변환조건2.CodeHelpClsID = "";
                dzCompositeControl2_변환조건2.CodeHelpAssemblyPath = "";
                // The account code is digits only, five long when 세목여부 is 1 and three long
                // otherwise; the search handler pads three-digit input to five.
                dzText변환조건2.InputChars = "1234567890";
                if ((int)this.m_EnvInfo.세목여부 == 1)
                    dzText변환조건2.MaxLength = 5;
                else
                    dzText변환조건2.MaxLength = 3;

                dzCompositeControl2_변환조건2.CodeHelpID = "FTB_ACCTCD";

                // SS_Text is cleared on each non-None choice, and also whenever the control is
                // entered.
                this.SS_Text = "";
            }
            else if ((MyComboType2)(dzCombo변환조건2.SelectedIndex) == MyComboType2.부서)
            {
                // 시스템 도움창을 띄우기 위해..                 
                dzCompositeControl2_변환조건2.CodeHelpID = "";
                dzCompositeControl2_변환조건2.CodeHelpClsID = "";
                dzCompositeControl2_변환조건2.CodeHelpAssemblyPath = "";
                // Department codes take letters in either case plus digits, four long; the search
                // handler upper-cases the input and rejects any other length.
                dzText변환조건2.InputChars = "1234567890QWERTYUIOPLKJHGFDSAZXCVBNMqwertyuiopasdfghjklmnbvcxz";
                dzText변환조건2.MaxLength = 4;

                //상용코드 부서코드만 사용하면됨
                dzCompositeControl2_변환조건2.CodeHelpID = "FTA_DEPTEMP";

                this.SS_Text = "";
            }
            else if ((MyComboType2)(dzCombo변환조건2.SelectedIndex) == MyComboType2.프로젝트)
            {
                // 시스템 도움창을 띄우기 위해..                 
                dzCompositeControl2_변환조건2.CodeHelpID = "";
                dzCompositeControl2_변환조건2.CodeHelpClsID = "";
                dzCompositeControl2_변환조건2.CodeHelpAssemblyPath = "";
                // The project and goods branches set InputChars to an empty string rather than a
                // character list; only MaxLength limits them.
                dzText변환조건2.InputChars = "";
                dzText변환조건2.MaxLength = 4;

                dzCompositeControl2_변환조건2.CodeHelpID = "FTB_PJT";

                this.SS_Text = "";
            }
            else if ((MyComboType2)(dzCombo변환조건2.SelectedIndex) == MyComboType2.적요)
            {
                // 시스템 도움창을 띄우기 위해..                 
                dzCompositeControl2_변환조건2.CodeHelpID = "";
                dzCompositeControl2_변환조건2.CodeHelpClsID = "";
                dzCompositeControl2_변환조건2.CodeHelpAssemblyPath = "";
                dzText변환조건2.InputChars = "1234567890";
                dzText변환조건2.MaxLength = 4;


                dzCompositeControl2_변환조건2.CodeHelpID = "FTB_FIELD";

                this.SS_Text = "";
            }
            else if ((MyComboType2)(dzCombo변환조건2.SelectedIndex) == MyComboType2.물류물품코드)
            {
                //[2019.06.28 추가]
                if (!IsExistsFuzzy6())
                {
                    // The goods-code condition is kept only when IsExistsFuzzy6 finds the database
                    // file; otherwise the combo goes back to the first item and both boxes are
                    // cleared before returning.
                    DzSpMessageBox.Show("물류데이터가 없어 물류의 물품코드는 변환되지 않습니다.");
                    this.dzCombo변환조건2.SelectedIndex = 0;
                    this.dzText변환조건2.Text = "";
                    this.dzText2_변환조건2.Text = "";
                    return;
                }
                //2019.06.28

                // 시스템 도움창을 띄우기 위해..                 
                dzCompositeControl2_변환조건2.CodeHelpID = "";
                dzCompositeControl2_변환조건2.CodeHelpClsID = "";
                dzCompositeControl2_변환조건2.CodeHelpAssemblyPath = "";
                dzText변환조건2.InputChars = "";
                // Goods codes may be up to 18 characters long.
                dzText변환조건2.MaxLength = 18;

                // 시스템 도움창을 띄우기 위해..                 
                dzCompositeControl2_변환조건2.CodeHelpID = "CodeHelp.물류물품코드도움.SuperPlus";
                // Unlike the other conditions, this one sets a class ID and an assembly path too;
                // the help and search handlers load the same class from the same DLL by name.
                dzCompositeControl2_변환조건2.CodeHelpClsID = "FORM.CODEHELP.SHCD0001.SuperPlus.물류물품코드도움";
                dzCompositeControl2_변환조건2.CodeHelpAssemblyPath = "FORM.CODEHELP.SHCD0001.SuperPlus.dll";

            } // end 물류물품코드코드변환
            // Both boxes are emptied after every successful change, so a code picked under one
            // condition never carries over to another.
            dzText변환조건2.Text = "";
            dzText2_변환조건2.Text = "";
        }

        #region + IsExistsFuzzy6
        /// <summary>
        /// Points a cloned context at the SHOP database of the chosen server, company and period,
        /// with an empty year, and asks that data server whether the database file exists for that
        /// company and period with type 6; the answer is returned unchanged.
        /// </summary>
        private bool IsExistsFuzzy6()
        {
            bool returnValue = false;
            int selectIndex = this.dzComboBox1.SelectedIndex;
            IWorkspaceContext contextClone = this.WorkspaceContext.Clone();
            contextClone.Connection.DBType = DatabaseTypeEnum.SHOP;
            contextClone.Connection.서버IP = GetServerIP(selectIndex);
            contextClone.Connection.서버Port = GetServerPort(selectIndex);
            contextClone.Connection.회사 = dzTextEditor1.Text;
            contextClone.Connection.기수 = dzLabel6.Text;
            contextClone.Connection.년도 = "";
            Melralia.Interface.Data.IDataServer dataServer = CommonProcedure.GetDataServer(contextClone);
            returnValue = dataServer.DBFileExists(dzTextEditor1.Text, dzLabel6.Text, 6);
            return returnValue;
        }
        #endregion

        private void dzCompositeControl2_변환조건2_CodeHelp(object sender, DzCodeHelpEventArgs e)
        {
            // The server comes from dzComboBox1's index, while the company and period are read
            // from dzTextEditor1 and dzLabel6 at the moment help opens, so the help always queries
            // the company currently shown on the form.
            int selectIndex = this.dzComboBox1.SelectedIndex;
            DataRow temp;
            IWorkspaceContext contextClone = e.WorkspaceContext.Clone();

            contextClone.Connection.DBType = DatabaseTypeEnum.SHOP;
            contextClone.Connection.서버IP = GetServerIP(selectIndex);
            contextClone.Connection.서버Port = GetServerPort(selectIndex);
            contextClone.Connection.회사 = dzTextEditor1.Text;
            contextClone.Connection.기수 = dzLabel6.Text;
            contextClone.Connection.년도 = "";
            try
            {
                IBusinessCodeHelp codeHelper = null;
                // Index 5 is treated as the goods-code condition and loads the logistics help
                // directly with the cloned context. Every other condition uses the help the
                // control supplies, on the cloned context too.
                if (dzCombo변환조건2.SelectedIndex != 5)
                    codeHelper = e.CodeHelp.New(contextClone);
				else
                    codeHelper = Melralia.Fuzzy.Framework.FuzzyFramework.Loader.CodeHelpLoader.LoadDirectly(null,
                            "FORM.CODEHELP.SHCD0001.SuperPlus.물류물품코드도움" + "@" + "FORM.CODEHELP.SHCD0001.SuperPlus.dll", contextClone);
                // Each branch shows the dialog and, on OK, takes the first result row only, with
                // column 0 as the code and column 1 as the name.
                if (e.CodeHelpID == "FTB_ACCTCD")
                {
                    // strAcctit is reset whenever account help opens, even if the dialog is then
                    // cancelled.
                    strAcctit = null;
                    if (codeHelper.Show() == DialogResult.OK)
                    {
                        // When 세목여부 is not 1, only the first three characters of the returned code
                        // are kept; for example "10301" becomes "103".
                        temp = codeHelper.Result[0];
                        // 세목
                        if ((int)this.m_EnvInfo.세목여부 == 1)
                            dzText변환조건2.Text = temp.ItemArray[0].ToString();
                        else
                            dzText변환조건2.Text = temp.ItemArray[0].ToString().Substring(0, 3);
                        dzText2_변환조건2.Text = temp.ItemArray[1].ToString();
                    }
                }
                else if (e.CodeHelpID == "FTA_DEPTEMP")
                {
                    if (codeHelper.Show() == DialogResult.OK)
                    {
                        temp = codeHelper.Result[0];
                        dzText변환조건2.Text = temp.ItemArray[0].ToString();
                        dzText2_변환조건2.Text = temp.ItemArray[1].ToString();
                    }
                }
                else if (e.CodeHelpID == "FTB_PJT")
                {
                    if (codeHelper.Show() == DialogResult.OK)
                    {
                        temp = codeHelper.Result[0];
                        dzText변환조건2.Text = temp.ItemArray[0].ToString();
                        dzText2_변환조건2.Text = temp.ItemArray[1].ToString();
                    }
                }
                else if (e.CodeHelpID == "FTB_FIELD")
                {
                    if (codeHelper.Show() == DialogResult.OK)
                    {
                        temp = codeHelper.Result[0];
                        dzText변환조건2.Text = temp.ItemArray[0].ToString();
                        dzText2_변환조건2.Text = temp.ItemArray[1].ToString();
                    }
                }
                else if (e.CodeHelpID == "CodeHelp.물류물품코드도움.SuperPlus")
                {
                    DataRow dr = null;
                    // The goods help receives 자산구분 = 1 as an input before it is shown; the search
                    // handler passes the same input.
                    codeHelper.Inputs.Add("자산구분" , 1);
                    if (codeHelper.Show() == DialogResult.OK)
                    {
                        dr = codeHelper.Result[0];

                        // Goods results are read by column name (CD_GOODS, NM_GOODS), not by
                        // position, and a null first row leaves both boxes unchanged.
                        if (dr != null)
                        {
                            dzText변환조건2.Text = dr["CD_GOODS"].ToString();
                            dzText2_변환조건2.Text = dr["NM_GOODS"].ToString();
                        }
                    }
                }

            }
            catch (Melralia.Exceptions.ApplicationException ex)
            {
                // Error codes -1 and 1 report opposite version mismatches between the program and
                // the database; any other code shows no message, but the help is still cancelled.
                if (ex.Code == -1)
                    DzSpMessageBox.Show("CyneNo 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
                else if (ex.Code == 1)
                    DzSpMessageBox.Show("데이터베이스 버전이 CyneNo 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");

                e.Cancel = true;
                return;
            }
        }

        private void dzCompositeControl2_변환조건2_CodeSearch(object sender, DzCodeHelpEventArgs e)
        {
            int selectIndex = this.dzComboBox1.SelectedIndex;
            DataRow temp;

            // An empty search string cancels at once, before any context is built or any help is
            // loaded.
            if (e.SearchData == String.Empty)
            {
                e.Cancel = true;
                return;
            }

            IWorkspaceContext contextClone = e.WorkspaceContext.Clone();

            contextClone.Connection.DBType = DatabaseTypeEnum.SHOP;
            contextClone.Connection.서버IP = GetServerIP(selectIndex);
            contextClone.Connection.서버Port = GetServerPort(selectIndex);
            contextClone.Connection.회사 = dzTextEditor1.Text;
            contextClone.Connection.기수 = dzLabel6.Text;
            contextClone.Connection.년도 = "";
            try
            {
                IBusinessCodeHelp codeHelper = null;
                if (dzCombo변환조건2.SelectedIndex != 5 )
                    codeHelper = e.CodeHelp.New(contextClone);
                else
                    codeHelper = Melralia.Fuzzy.Framework.FuzzyFramework.Loader.CodeHelpLoader.LoadDirectly(null,
                            "FORM.CODEHELP.SHCD0001.SuperPlus.물류물품코드도움" + "@" + "FORM.CODEHELP.SHCD0001.SuperPlus.dll", contextClone);

                // 계정과목
                if (e.CodeHelpID == "FTB_ACCTCD")
                {
                    strAcctit = null;
                    // Account input must be exactly 3 or 5 characters; any other length shows the
                    // check-your-code message and cancels.
                    if(e.SearchData.Length == 3 || e.SearchData.Length == 5)
                    {
                        // Input is padded with zeros to five characters before searching, so "103"
                        // is looked up as "10300", and the result is trimmed back to three
                        // characters when 세목여부 is not 1.
                        codeHelper.Parameters = new string[] { "S", e.SearchData.PadRight(5, '0') };
                        if (codeHelper.Search())
                        {
                            temp = codeHelper.Result[0];

                            if ((int)this.m_EnvInfo.세목여부 == 1)
                                dzText변환조건2.Text = temp.ItemArray[0].ToString();
                            else
                                dzText변환조건2.Text = temp.ItemArray[0].ToString().Substring(0, 3);

                            dzText2_변환조건2.Text = temp.ItemArray[1].ToString();
                        }
                        else
                        {
                            DzSpMessageBox.Show("코드를 확인하세요");
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        DzSpMessageBox.Show("코드를 확인하세요");
                        e.Cancel = true;
                    }
                }
                else if (e.CodeHelpID == "FTA_DEPTEMP")
                {
                    // The upper-cased value is written back into e.SearchData; a length other than
                    // 4 cancels without a message.
                    e.SearchData = e.SearchData.ToUpper();
                    if (e.SearchData.Length != 4)
                    {
                        e.Cancel = true;
                        return;
                    }

                    codeHelper.Parameters = new string[] { "S", e.SearchData };
                    if (codeHelper.Search())
                    {
                        temp = codeHelper.Result[0];

                        // When the target code has at least four characters, characters 2-3 of the
                        // target and of the found code must both be "00" or both differ from "00".
                        // On a mismatch the boxes are cleared without a message and without
                        // cancelling.
                        if (this.txtTargetCode.Text.Length >= 4)
                        {
                            // Example: target "1000" and found "1010" clear the boxes; target
                            // "1010" and found "1020" fill them.
                            if (this.txtTargetCode.Text.Substring(2, 2) != "00" && temp.ItemArray[0].ToString().Substring(2, 2) == "00")
                            {
                                dzText변환조건2.Text = "";
                                dzText2_변환조건2.Text = "";
                            }
                            else if (this.txtTargetCode.Text.Substring(2, 2) == "00" && temp.ItemArray[0].ToString().Substring(2, 2) != "00")
                            {
                                dzText변환조건2.Text = "";
                                dzText2_변환조건2.Text = "";
                            }
                            else
                            {
                                dzText변환조건2.Text = temp.ItemArray[0].ToString();
                                dzText2_변환조건2.Text = temp.ItemArray[1].ToString();
                            }
                        }
                        else
                        {
                            dzText변환조건2.Text = temp.ItemArray[0].ToString();
                            dzText2_변환조건2.Text = temp.ItemArray[1].ToString();
                        }
                    }
                    else
                    {
                        DzSpMessageBox.Show("코드를 확인하세요");
                        e.Cancel = true;
                    }
                }
                else if (e.CodeHelpID == "FTB_PJT")
                {
                    // Project codes have no length check here; the MaxLength of 4 set at selection
                    // time is the only limit.
                    codeHelper.Parameters = new string[] { "S", e.SearchData };
                    if (codeHelper.Search())
                    {
                        temp = codeHelper.Result[0];
                        dzText변환조건2.Text = temp.ItemArray[0].ToString();
                        dzText2_변환조건2.Text = temp.ItemArray[1].ToString();
                    }
                    else
                    {
                        DzSpMessageBox.Show("코드를 확인하세요");
                        e.Cancel = true;
                    }
                }
                else if (e.CodeHelpID == "FTB_FIELD")
                {
                    codeHelper.Parameters = new string[] { "S", e.SearchData };
                    if (codeHelper.Search())
                    {
                        temp = codeHelper.Result[0];
                        dzText변환조건2.Text = temp.ItemArray[0].ToString();
                        dzText2_변환조건2.Text = temp.ItemArray[1].ToString();
                    }
                    else
                    {
                        DzSpMessageBox.Show("코드를 확인하세요");
                        e.Cancel = true;
                    }
                }
                else if (e.CodeHelpID == "CodeHelp.물류물품코드도움.SuperPlus")
                {
                    // The goods search sets both the positional parameters and the 자산구분 input
                    // before calling Search.
                    codeHelper.Parameters = new string[] { "S", e.SearchData };
                    codeHelper.Inputs.Add("자산구분" , 1);
                    if (codeHelper.Search())
                    {
                        temp = codeHelper.Result[0];
                        dzText변환조건2.Text = temp["CD_GOODS"].ToString();
                        dzText2_변환조건2.Text = temp["NM_GOODS"].ToString();
                    }
                    else
                    {
                        DzSpMessageBox.Show("코드를 확인하세요");
                        e.Cancel = true;
                    }
                }

            }
            catch (Melralia.Exceptions.ApplicationException ex)
            {
                if (ex.Code == -1)
                    DzSpMessageBox.Show("CyneNo 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
                else if (ex.Code == 1)
                    DzSpMessageBox.Show("데이터베이스 버전이 CyneNo 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");

                // As in the help handler, every application exception cancels the search, whatever
                // its code.
                e.Cancel = true;
                return;
            }
        }

        private void dzCompositeControl2_변환조건2_EnterCell(object sender, Melralia.Framework.Windows.Interfaces.DzEventArgs e)
        {
            // Entering the condition cell clears SS_Text, the same reset the selection handler
            // does for each non-None condition.
            this.SS_Text = "";
        }

    }

}
