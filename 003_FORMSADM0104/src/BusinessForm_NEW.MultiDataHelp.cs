/*
 * Looks up codes for several code-and-name text editor pairs on the form against a database server
 * picked in dzComboBox1, either through a help dialog or through a direct search of typed text.
 * Both event handlers clone the event's workspace context and point the clone at MSSQL, using the
 * address and port from GetServerIP/GetServerPort, the company from dzTextEditor1 and 기수 from
 * dzLabel6. They then build a code-help object from e.CodeHelp.New and copy columns 0 and 1 of a
 * result row into the editors chosen by the sender's Name. The CodeSearch handler clears a pair
 * when the text is empty, or runs a direct query and opens the dialog through Set_CodeHelp when a
 * trade or account search returns anything but exactly one row. Set_CodeHelp and Set_CodeSearch
 * hold the shared trade and account writes, the dzCompositeControl196 handlers forward to the 197
 * ones, and failures are reported to the caller through e.Cancel.
 */
using System;
using System.Windows.Forms;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Fuzzy.Windows.Interface;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Business.Object;
using Melralia.Interface.Business.View;
using System.Data;

namespace FORM.SADM0104
{
	partial class BusinessForm_NEW : SmartAForm
    {
        #region 멀티 데이터 헬프
        /// <summary>
        /// 코드 도움창을 띄운다.(한건일 경우에도 멀티로 얻는다)
        /// </summary>
        private void dzCompositeControl197_CodeHelp(object sender, DzCodeHelpEventArgs e)
        {
            // The sender is cast with as, so con is null for a sender that is not a Control, and
            // every branch below reads con.Name; these handlers need to be wired to controls.
            Control con = sender as Control; // 코드 도움창을 띄우는 컨트롤
            // The selected index is passed unchanged to GetServerIP and GetServerPort, including
            // -1 when nothing is selected in the combo.
            int iServerIndex = this.dzComboBox1.SelectedIndex;

            IWorkspaceContext workspaceContext = e.WorkspaceContext.Clone(); //코드도움에 전달하기 위해 컨텍스트 Clone(원본 유지)

            // Whatever connection the form's own context holds, the lookup always targets MSSQL on
            // the combo-selected server. Only the clone is changed, so e.WorkspaceContext keeps
            // its settings for later calls.
            workspaceContext.Connection.DBType = DatabaseTypeEnum.MSSQL;
            workspaceContext.Connection.서버IP = GetServerIP(iServerIndex);
            workspaceContext.Connection.서버Port = GetServerPort(iServerIndex);
            workspaceContext.Connection.회사 = this.dzTextEditor1.Text;
            workspaceContext.Connection.기수 = this.dzLabel6.Text;

            // 년도 is blanked rather than carried over from the cloned context.
            workspaceContext.Connection.년도 = "";

            try
            {
                DataRow dr = null;
                IBusinessCodeHelp codeHelp = null;

                // The help object is created from the reconfigured clone, so its dialog and
                // queries use the server, company and 기수 set above.
                codeHelp = e.CodeHelp.New(workspaceContext);			//각 화면에서 정의된 코드도움창 개체 얻기
                

                // Trade and account help share their dialog-and-assign logic with the search
                // fallback through Set_CodeHelp. Its returned cancel flag is ignored here, so
                // closing the dialog without OK leaves e.Cancel unchanged on this path.
                if (e.CodeHelpID == "FTB_TRADEII" || e.CodeHelpID == "FTB_ACCTCD")
                {
                    this.Set_CodeHelp(codeHelp, con, e);
                }
                else if ( e.CodeHelpID == "FTA_DEPTEMP")  //사원부서 변환
                {

                    // Only an OK result writes to any editor; any other dialog result leaves every
                    // field and e.Cancel as they were.
                    if (codeHelp.Show(false) == DialogResult.OK)	//코드도움을 보여주고 도움창에서 OK버튼을 클릭했으면,
                    {
                        dr = codeHelp.Result[0];			//도움창의 결과데이타중 첫레코드 얻기 (컬럼은 도움창에 정의된 컬럼이 된다)

                        // A text editor and its button share one case, so opening help from either
                        // one fills the same pair of editors. Names not listed here write nothing.
                        switch (con.Name)
                        {
                            case "dzTextEditor11":  //지급사원
                            case "dzButton13":
                                // The check compares the characters at index 2 and 3 of the other
                                // pair's code with those of the chosen code, and runs only when
                                // dzTextEditor19 holds at least four characters, since
                                // Substring(2, 2) needs them. The chosen code itself is not
                                // length-checked.
                                if (dzTextEditor19.Text.Length >= 4)
                                {
                                    // If exactly one of the two codes has "00" at index 2 and 3,
                                    // the other pair 19/22 is cleared and the chosen row is not
                                    // written. For example, dzTextEditor19 "1200" and chosen
                                    // "1234" give "00" versus "34", so 19/22 are emptied and 11/15
                                    // keep their old text.
                                    if (dzTextEditor19.Text.Substring(2, 2) != "00" && dr.ItemArray[0].ToString().Substring(2, 2) == "00")
                                    {
                                        dzTextEditor19.Text = "";
                                        dzTextEditor22.Text = "";
                                    }
                                    else if (dzTextEditor19.Text.Substring(2, 2) == "00" && dr.ItemArray[0].ToString().Substring(2, 2) != "00")
                                    {
                                        dzTextEditor19.Text = "";
                                        dzTextEditor22.Text = "";
                                    }
                                    else
                                    {
                                        // The chosen code and name reach 11/15 only when both
                                        // codes agree, with "00" in both or in neither.
                                        dzTextEditor11.Text = dr.ItemArray[0].ToString();
                                        dzTextEditor15.Text = dr.ItemArray[1].ToString();
                                    }
                                }
                                else
                                {
                                    // With fewer than four characters in dzTextEditor19 there is
                                    // nothing to compare, so the chosen row is written directly.
                                    dzTextEditor11.Text = dr.ItemArray[0].ToString();
                                    dzTextEditor15.Text = dr.ItemArray[1].ToString();
                                }
                                break;
                            case "dzTextEditor19":  //지급부서
                            case "dzButton14":
                                // This mirrors the branch above with a stricter rule: a mismatch
                                // shows a message and cancels instead of clearing the other pair.
                                // The return leaves the handler with nothing written.
                                if (dzTextEditor11.Text.Length >= 4)
                                {
                                    // Example: dzTextEditor11 "1234" ("34") with chosen "1200"
                                    // ("00") shows the first message and sets e.Cancel.
                                    if (dzTextEditor11.Text.Substring(2, 2) != "00" && dr.ItemArray[0].ToString().Substring(2, 2) == "00")
                                    {
                                        DzSpMessageBox.Show("사원을 부서로 변환할수 없습니다", "코드변환", DzSpMessageBoxButtons.OK);
                                        e.Cancel = true;
                                        return;
                                    }
                                    else
                                    {
                                        // The reverse case: dzTextEditor11 has "00" at index 2 and
                                        // 3 and the chosen code does not, for example "1200"
                                        // against "1234".
                                        if (dzTextEditor11.Text.Substring(2, 2) == "00" && dr.ItemArray[0].ToString().Substring(2, 2) != "00")
                                        {
                                            DzSpMessageBox.Show("부서를 사원으로 변환할수 없습니다", "코드변환", DzSpMessageBoxButtons.OK);
                                            e.Cancel = true;
                                            return;
                                        }
                                        else
                                        {
                                            dzTextEditor19.Text = dr.ItemArray[0].ToString();
                                            dzTextEditor22.Text = dr.ItemArray[1].ToString();
                                        }
                                    }
                                }
                                else
                                {
                                    dzTextEditor19.Text = dr.ItemArray[0].ToString();
                                    dzTextEditor22.Text = dr.ItemArray[1].ToString();
                                }
                                break;
                        }
                    }   //OK한 경우
                }
                else if (e.CodeHelpID == "FTB_PJT")  //프로젝트코드도움창  .
                {

                    // Project help has no cross-check; columns 0 and 1 of the first row go to the
                    // code and name editors for the sender.
                    if (codeHelp.Show(false) == DialogResult.OK)	//코드도움을 보여주고 도움창에서 OK버튼을 클릭했으면,
                    {
                        dr = codeHelp.Result[0];			//도움창의 결과데이타중 첫레코드 얻기

                        switch (con.Name)
                        {
                            case "dzTextEditor135":
                            case "dzButton5":
                                dzTextEditor135.Text = dr.ItemArray[0].ToString();
                                dzTextEditor13.Text = dr.ItemArray[1].ToString();
                                break;
                            case "dzTextEditor136":
                            case "dzButton10":
                                dzTextEditor136.Text = dr.ItemArray[0].ToString();
                                dzTextEditor17.Text = dr.ItemArray[1].ToString();
                                break;
                        }
                    }
                }
                else if (e.CodeHelpID == "FTB_FIELD")  // FTB_FIELD - 필드도움창
                {

                    // Field help works the same way as project help, with its own two editor pairs
                    // and their buttons.
                    if (codeHelp.Show(false) == DialogResult.OK)	//코드도움을 보여주고 도움창에서 OK버튼을 클릭했으면,
                    {
                        dr = codeHelp.Result[0];			//도움창의 결과데이타중 첫레코드 얻기

                        switch (con.Name)
                        {
                            case "dzTextEditor137":  
                            case "dzButton11":
                                dzTextEditor137.Text = dr.ItemArray[0].ToString();
                                dzTextEditor20.Text = dr.ItemArray[1].ToString();
                                break;
                            case "dzTextEditor138":
                            case "dzButton12":
                                dzTextEditor138.Text = dr.ItemArray[0].ToString();
                                dzTextEditor23.Text = dr.ItemArray[1].ToString();
                                break;
                        }
                    }
                }
            }
            catch (Melralia.Exceptions.ApplicationException ex)
            {
                // Code -1 and code 1 each show a version-mismatch message, and any other code
                // shows nothing. e.Cancel is still set for every exception of this type, while
                // other exception types are not caught here.
                if (ex.Code == -1)
                    DzSpMessageBox.Show("CyneNo 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
                else if (ex.Code == 1)
                    DzSpMessageBox.Show("데이터베이스 버전이 CyneNo 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");

                e.Cancel = true;
            }

        }

        /// <summary>
        /// 코드 리턴 값을 받는다.(도움창에서 [Enter]나 [Tab]키를 치면서 한 건만 검색하여 Detail창으로 넘어간다)
        /// </summary>
        private void dzCompositeControl197_CodeSearch(object sender, DzCodeHelpEventArgs e)
        {

            Control con = sender as Control; // 코드 도움창을 띄우는 컨트롤
            IDzControl obj = sender as IDzControl;
            int iServerIndex = this.dzComboBox1.SelectedIndex;


            // Empty text clears the pair for the sender without building a connection or a help
            // object. Only text editor names are listed, so an empty search raised from a button
            // clears nothing.
            if (e.SearchData == string.Empty) // 도움창을 띄우지 않고 삭제하는 경우
            {
                if (e.CodeHelpID == "FTB_TRADEII")
                {
                    switch (con.Name)
                    {
                        case "dzTextEditor133":
                            dzTextEditor133.Text = "";
                            dzTextEditor16.Text = "";
                            break;
                        case "dzTextEditor134":
                            dzTextEditor134.Text = "";
                            dzTextEditor18.Text = "";
                            break;
                    }
                }
                else if (e.CodeHelpID == "FTB_ACCTCD")
                {
                    switch (con.Name)
                    {
                        case "dzTextEditor131":
                            dzTextEditor131.Text = "";
                            dzTextEditor14.Text = "";
                            break;
                        case "dzTextEditor132":
                            dzTextEditor132.Text = "";
                            dzTextEditor12.Text = "";
                            break;
                    }
                }
                else if (e.CodeHelpID == "FTA_DEPTEMP")
                {
                    switch (con.Name)
                    {
                        case "dzTextEditor11":
                            dzTextEditor11.Text = "";
                            dzTextEditor15.Text = "";
                            break;
                        case "dzTextEditor19":
                            dzTextEditor19.Text = "";
                            dzTextEditor22.Text = "";
                            break;
                    }
                }
                else if (e.CodeHelpID == "FTB_PJT")
                {
                    switch (con.Name)
                    {
                        case "dzTextEditor135":
                            dzTextEditor135.Text = "";
                            dzTextEditor13.Text = "";
                            break;
                        case "dzTextEditor136":
                            dzTextEditor136.Text = "";
                            dzTextEditor17.Text = "";
                            break;
                    }

                }
                else if (e.CodeHelpID == "FTB_FIELD")
                {
                    switch (con.Name)
                    {
                        case "dzTextEditor137":
                            dzTextEditor137.Text = "";
                            dzTextEditor20.Text = "";
                            break;
                        case "dzTextEditor138":
                            dzTextEditor138.Text = "";
                            dzTextEditor23.Text = "";
                            break;
                    }

                }

            }
            else
            {
                // This is the same connection setup as in the CodeHelp handler, and both copies
                // must be kept in step when the target server logic changes.
                IWorkspaceContext workspaceContext = e.WorkspaceContext.Clone(); //코드도움에 전달하기 위해 컨텍스트 Clone(원본 유지)

                workspaceContext.Connection.DBType = DatabaseTypeEnum.MSSQL;
                workspaceContext.Connection.서버IP = GetServerIP(iServerIndex);
                workspaceContext.Connection.서버Port = GetServerPort(iServerIndex);
                workspaceContext.Connection.회사 = this.dzTextEditor1.Text;
                workspaceContext.Connection.기수 = this.dzLabel6.Text;
                workspaceContext.Connection.년도 = "";

                try
                {
                    IBusinessCodeHelp codeHelp = null;
                    codeHelp = e.CodeHelp.New(workspaceContext);

                    if (e.CodeHelpID == "FTB_TRADEII")
                    {
                        int iReturn = 0;
                        bool Search = false;
                        // Text that does not parse as an int is searched as a fragment of code or
                        // name; otherwise it is treated as a code number.
                        if (!int.TryParse(e.SearchData, out iReturn)) // 문자로 검색
                        {
                            Search = true;
                            string sWhere = string.Empty;
                            // Single quotes are doubled before being placed in the SQL literal, so
                            // "ab'c" becomes LIKE '%ab''c%'. Spaces are removed from NM_TRADE but
                            // not from the typed text, so "ABC" matches the name "A BC".
                            sWhere = string.Format(" WHERE (CD_TRADE LIKE '%{0}%' OR REPLACE(NM_TRADE, ' ', '')  LIKE '%{0}%')", e.SearchData.Replace("'", "''"));
                            // As the two branches show, "W" is paired with a WHERE clause and "S"
                            // with a single code value.
                            codeHelp.Parameters = new object[] { "W", sWhere };   // 3. 쿼리조건
                        }
                        else // 숫자로 검색
                        {
                            Search = true;
                            // Numeric input is normalised to five digits, so "12" becomes 12 and
                            // then "00012", and "-5" formats as "-00005". Values outside the int
                            // range fail TryParse and take the text branch instead.
                            codeHelp.Parameters = new object[] { "S", int.Parse(e.SearchData).ToString("00000") };   // 3. return 값
                        }

                        // Search is set on both paths above, so the outcome rests on
                        // codeHelp.Search(). Exactly one row fills the editors directly, and any
                        // other row count opens the dialog, where the user's cancel becomes
                        // e.Cancel.
                        if (Search && codeHelp.Search())
                        {
                            if (codeHelp.Result.Length == 1)	//검색된 데이타가 있으면
                            {
                                this.Set_CodeSearch(codeHelp.Result[0], con, e);
                            }
                            else
                            {
                                //멀티 데이타 헬프 창을 바로 띄워준다.
                                e.Cancel = this.Set_CodeHelp(codeHelp, con, e);
                            }
                        }
                        else
                        {
                            // A failed search shows a check-the-code message and cancels, so the
                            // typed text is not accepted.
                            DzSpMessageBox.Show("코드를 확인하세요");
                            e.Cancel = true;
                        }

                    }
                    else if (e.CodeHelpID == "FTB_ACCTCD")
                    {
                        int iReturn = 0;
                        bool Search = false;
                        if (!int.TryParse(e.SearchData, out iReturn)) // 문자로 검색
                        {
                            Search = true;
                            string sWhere = string.Empty;
                            sWhere = string.Format(" WHERE (CD_ACCTIT LIKE '%{0}%' OR REPLACE(NM_ACCTIT, ' ', '')  LIKE '%{0}%')", e.SearchData.Replace("'", "''"));
                            codeHelp.Parameters = new object[] { "W", sWhere };   // 3. 쿼리조건
                        }
                        else // 숫자로 검색
                        {
                            // Numeric account input is accepted only with 3 or 5 digits, and 3
                            // digits are padded on the right with zeros, so "101" becomes "10100"
                            // while "10100" is sent unchanged.
                            if (e.SearchData.Length == 3 || e.SearchData.Length == 5)
                            {
                                Search = true;
                                codeHelp.Parameters = new object[] { "S", e.SearchData.PadRight(5, '0') };   // 3. return 값
                            }

                        }

                        // For a numeric input of any other length Search stays false, Search() is
                        // skipped by short-circuiting and the check-the-code message is shown
                        // without a query.
                        if (Search && codeHelp.Search())
                        {
                            if (codeHelp.Result.Length == 1)	//검색된 데이타가 있으면
                            {
                                this.Set_CodeSearch(codeHelp.Result[0], con, e);
                            }
                            else
                            {
                                //멀티 데이타 헬프 창을 바로 띄워준다.
                                e.Cancel = this.Set_CodeHelp(codeHelp, con, e);
                            }
                        }
                        else
                        {
                            DzSpMessageBox.Show("코드를 확인하세요");
                            e.Cancel = true;
                        }
                    }
                    else if (e.CodeHelpID == "FTA_DEPTEMP")	//사원부서변환
                    {
                        DataRow dr = null;
                        // The text is uppercased back into e.SearchData and must be exactly four
                        // characters. Any other length cancels silently, with no message and no
                        // query.
                        e.SearchData = e.SearchData.ToUpper();
                        if (!(e.SearchData.Length == 4))
                        {
                            e.Cancel = true;
                            return;
                        }

                        // The four-character code is sent as an "S" value without padding, and
                        // only the first result row is read.
                        codeHelp.Parameters = new object[] { "S", e.SearchData };

                        if (codeHelp.Search())
                        {
                            // Only the text editor names are handled in this switch, so a search
                            // raised from the buttons writes nothing.
                            dr = codeHelp.Result[0];

                            switch (con.Name)
                            {
                                // Unlike the dialog path, a kind mismatch here clears 19/22 and
                                // still writes the searched code, because the writes to 11/15
                                // follow the if/else-if unconditionally. For example, 19 "1200"
                                // and searched "1234" empties 19/22 and sets 11 to "1234".
                                case "dzTextEditor11":  //지급사원
                                    if (dzTextEditor19.Text.Length >= 4)
                                    {
                                        if (dzTextEditor19.Text.Substring(2, 2) != "00" && dr.ItemArray[0].ToString().Substring(2, 2) == "00")
                                        {
                                            dzTextEditor19.Text = "";
                                            dzTextEditor22.Text = "";
                                        }
                                        else if (dzTextEditor19.Text.Substring(2, 2) == "00" && dr.ItemArray[0].ToString().Substring(2, 2) != "00")
                                        {
                                            dzTextEditor19.Text = "";
                                            dzTextEditor22.Text = "";
                                        }
                                        dzTextEditor11.Text = dr.ItemArray[0].ToString();
                                        dzTextEditor15.Text = dr.ItemArray[1].ToString();
                                    }
                                    else
                                    {
                                        dzTextEditor11.Text = dr.ItemArray[0].ToString();
                                        dzTextEditor15.Text = dr.ItemArray[1].ToString();
                                    }
                                    break;
                                case "dzTextEditor19":  //지급부서
                                    // This reads the same first row again, so dr is unchanged.
                                    dr = codeHelp.Result[0];
                                    // This follows the same rule as the dialog path: a mismatch
                                    // shows a message and cancels with nothing written, and a
                                    // match or a short dzTextEditor11 writes the row.
                                    if (dzTextEditor11.Text.Length >= 4)
                                    {
                                        if (dzTextEditor11.Text.Substring(2, 2) != "00" && dr.ItemArray[0].ToString().Substring(2, 2) == "00")
                                        {
                                            DzSpMessageBox.Show("사원을 부서로 변환할수 없습니다", "코드변환", DzSpMessageBoxButtons.OK);
                                            e.Cancel = true;
                                            return;
                                        }
                                        else
                                        {
                                            if (dzTextEditor11.Text.Substring(2, 2) == "00" && dr.ItemArray[0].ToString().Substring(2, 2) != "00")
                                            {
                                                DzSpMessageBox.Show("부서를 사원으로 변환할수 없습니다", "코드변환", DzSpMessageBoxButtons.OK);
                                                e.Cancel = true;
                                                return;
                                            }
                                            else
                                            {
                                                dzTextEditor19.Text = dr.ItemArray[0].ToString();
                                                dzTextEditor22.Text = dr.ItemArray[1].ToString();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        dzTextEditor19.Text = dr.ItemArray[0].ToString();
                                        dzTextEditor22.Text = dr.ItemArray[1].ToString();
                                    }
                                    break;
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
                        DataRow dr = null;

                        // The project code is passed unchanged as an "S" value, with no length
                        // check or padding. A successful search fills from the first row even when
                        // more rows came back.
                        codeHelp.Parameters = new object[] { "S", e.SearchData };

                        if (codeHelp.Search())
                        {
                            dr = codeHelp.Result[0];

                            switch (con.Name)
                            {
                                case "dzTextEditor135":
                                    dzTextEditor135.Text = dr.ItemArray[0].ToString();
                                    dzTextEditor13.Text = dr.ItemArray[1].ToString();
                                    break;
                                case "dzTextEditor136":
                                    dzTextEditor136.Text = dr.ItemArray[0].ToString();
                                    dzTextEditor17.Text = dr.ItemArray[1].ToString();
                                    break;
                            }
                        }
                        else
                        {
                            // Any failed project search, including one that returns no match,
                            // shows the message and cancels.
                            DzSpMessageBox.Show("코드를 확인하세요");
                            e.Cancel = true;
                        }
                    }
                    else if (e.CodeHelpID == "FTB_FIELD")
                    {
                        DataRow dr = null;

                        // Field search follows the project pattern: the raw text is sent as an "S"
                        // value and the first row fills the pair for the sender.
                        codeHelp.Parameters = new object[] { "S", e.SearchData };

                        if (codeHelp.Search())
                        {
                            dr = codeHelp.Result[0];

                            switch (con.Name)
                            {
                                case "dzTextEditor137":
                                    dzTextEditor137.Text = dr.ItemArray[0].ToString();
                                    dzTextEditor20.Text = dr.ItemArray[1].ToString();
                                    break;
                                case "dzTextEditor138":
                                    dzTextEditor138.Text = dr.ItemArray[0].ToString();
                                    dzTextEditor23.Text = dr.ItemArray[1].ToString();
                                    break;
                            }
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
                    // This handles the exception the same way as the CodeHelp handler: two codes
                    // get version messages and every caught exception cancels.
                    if (ex.Code == -1)
                        DzSpMessageBox.Show("CyneNo 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
                    else if (ex.Code == 1)
                        DzSpMessageBox.Show("데이터베이스 버전이 CyneNo 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");

                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 코드도움창을 띄워 선택한 값을 컨트롤에 세팅한다.
        /// </summary>
        private bool Set_CodeHelp(IBusinessCodeHelp codeHelp, Control con, DzCodeHelpEventArgs e)
        {
            // Only trade and account help are handled here. Any other help ID returns false
            // without showing a dialog. For the two handled IDs, the result is true only when the
            // dialog closes with something other than OK.
            DataRow dr = null;
            bool cancel = false;
            if (e.CodeHelpID == "FTB_TRADEII")
            {
                if (codeHelp.Show(false) == DialogResult.OK)	//코드도움을 보여주고 도움창에서 OK버튼을 클릭했으면,
                {
                    dr = codeHelp.Result[0];			//도움창의 결과데이타중 첫레코드 얻기

                    // Buttons are included alongside text editors because this method is called
                    // both from the dialog handler and from the search fallback.
                    switch (con.Name)
                    {
                        case "dzTextEditor133":
                        case "dzButton8":
                            dzTextEditor133.Text = dr.ItemArray[0].ToString();
                            dzTextEditor16.Text = dr.ItemArray[1].ToString();
                            break;
                        case "dzTextEditor134":
                        case "dzButton9":
                            dzTextEditor134.Text = dr.ItemArray[0].ToString();
                            dzTextEditor18.Text = dr.ItemArray[1].ToString();
                            break;
                    }
                }
                else
                {
                    cancel = true;
                }
            }
            else if (e.CodeHelpID == "FTB_ACCTCD")
            {
                if (codeHelp.Show(false) == DialogResult.OK)	//코드도움을 보여주고 도움창에서 OK버튼을 클릭했으면,
                {
                    dr = codeHelp.Result[0];			//도움창의 결과데이타중 첫레코드 얻기

                    switch (con.Name)
                    {
                        case "dzTextEditor131":
                        case "dzButton7":
                            // When m_EnvInfo.세목여부 is 1 the full code is written; otherwise only
                            // the first three characters are kept, so "10100" becomes "101". This
                            // needs a code of at least three characters.
                            if (m_EnvInfo.세목여부 == 1)
                            {
                                dzTextEditor131.Text = dr.ItemArray[0].ToString();
                            }
                            else
                            {
                                dzTextEditor131.Text = dr.ItemArray[0].ToString().Substring(0, 3);
                            }
                            // The name column is written whatever the 세목여부 setting is.
                            dzTextEditor14.Text = dr.ItemArray[1].ToString();
                            break;
                        case "dzTextEditor132":
                        case "dzButton6":
                            if (m_EnvInfo.세목여부 == 1)
                            {
                                dzTextEditor132.Text = dr.ItemArray[0].ToString();
                            }
                            else
                            {
                                // This applies the same 세목여부 rule to the second account pair,
                                // which takes its name in dzTextEditor12.
                                dzTextEditor132.Text = dr.ItemArray[0].ToString().Substring(0, 3);
                            }
                            dzTextEditor12.Text = dr.ItemArray[1].ToString();
                            break;
                    }
                }
                else
                {
                    cancel = true;
                }
            }
            return cancel;
        }

        /// <summary>
        /// 검색된 DataRow의 값을 컨트롤에 세팅한다.
        /// </summary>
        private void Set_CodeSearch(DataRow dr, Control con, DzCodeHelpEventArgs e)
        {
            // These fields are filled from a row a search has already returned, with no dialog.
            // The column and 세목여부 rules are the same as in Set_CodeHelp.
            if (e.CodeHelpID == "FTB_TRADEII")
            {
                switch (con.Name)
                {
                    case "dzTextEditor133":
                    case "dzButton8":
                        dzTextEditor133.Text = dr.ItemArray[0].ToString();
                        dzTextEditor16.Text = dr.ItemArray[1].ToString();
                        break;
                    case "dzTextEditor134":
                    case "dzButton9":
                        dzTextEditor134.Text = dr.ItemArray[0].ToString();
                        dzTextEditor18.Text = dr.ItemArray[1].ToString();
                        break;
                }
            }
            else if (e.CodeHelpID == "FTB_ACCTCD")
            {
                // Account search matches only text editor names, while trade search also lists the
                // buttons. A button sender with an account row writes nothing.
                switch (con.Name)
                {
                    case "dzTextEditor131":
                        if (m_EnvInfo.세목여부 == 1)
                        {
                            dzTextEditor131.Text = dr.ItemArray[0].ToString();
                        }
                        else
                        {
                            // This three-character cut mirrors Set_CodeHelp, so a direct search
                            // and a dialog pick produce the same text for the same row.
                            dzTextEditor131.Text = dr.ItemArray[0].ToString().Substring(0, 3);
                        }
                        dzTextEditor14.Text = dr.ItemArray[1].ToString();
                        break;
                    case "dzTextEditor132":
                        if (m_EnvInfo.세목여부 == 1)
                        {
                            dzTextEditor132.Text = dr.ItemArray[0].ToString();
                        }
                        else
                        {
                            dzTextEditor132.Text = dr.ItemArray[0].ToString().Substring(0, 3);
                        }
                        dzTextEditor12.Text = dr.ItemArray[1].ToString();
                        break;
                }
            }
        }

        /// <summary>
        /// The 196 control reuses the 197 help logic unchanged, so both composite controls must
        /// share one name-to-editor mapping. A control name not listed in the switches gets nothing
        /// written.
        /// </summary>
        private void dzCompositeControl196_CodeHelp(object sender, DzCodeHelpEventArgs e)
        {
            this.dzCompositeControl197_CodeHelp(sender, e);
        }

        /// <summary>
        /// Search events are forwarded the same way, so the empty-text clearing, padding and
        /// cross-check rules apply to both controls.
        /// </summary>
        private void dzCompositeControl196_CodeSearch(object sender, DzCodeHelpEventArgs e)
        {
            this.dzCompositeControl197_CodeSearch(sender, e);
        }



        #endregion 멀티 데이터 헬프 끝
	}
}
