/*
 * Checks company codes and fiscal-period (기수) codes that the user types or picks against a
 * database server chosen in a combo box, and then runs either a company-code conversion or a
 * period conversion. Each lookup handler builds an Oracle workspace context for the selected
 * server, searches by the code padded to four digits, and fills the name and period fields.
 * Version-mismatch errors with codes -1 and 1 show a message, run FADM0103_MR_SERVERLIST against
 * server index 0, and discard its result. Execute validates the inputs, sets Header_NEW.IsSemuYn,
 * calls one of the conversion methods, and on success reconnects the affected companies through
 * RM_Con. The shared _workCancel flag decides whether success is reported, and it is reset after
 * every run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.ObjectModel;

using Melralia.Fuzzy.Framework ;
using Melralia.Fuzzy.Windows.Interface ;
using Melralia.Exceptions ;
using Melralia.Interface ;
using Melralia.Interface.Business ;
using Melralia.Interface.Business.DB ;
using Melralia.Interface.Data ;
using Melralia.Interface.Business.View ;
using DD = Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox;

using INTERFACE.HideCompanyAuthorityManager;


using Melralia.BizOn.SmartA.ExpansionPack ;
using Melralia.BizOn.SmartA.ExpansionPack.Objects;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;


namespace FORM.SADM0103
{
	/// <summary>
	/// MyBusinessForm에 대한 요약 설명입니다.
	/// </summary>
	public partial class MyBusinessForm_NEW : SmartAForm
	{
		#region 회사코드변환

		/// <summary>
		/// Runs when a company code is typed for the "after" side of the company conversion. It
		/// first rejects hidden companies. It then validates the code and looks up the company name
		/// on the server selected in cboCorp_Server_After.
		/// </summary>
		private void dzCompositeControl10_CodeSearch(object sender, DzCodeHelpEventArgs e)
		{
            // 2021-05-05, 숨김회사 유저유형에 따른 코드입력 관련 추가
            bool _invalidChoice = false;

            int _corpNumber;
            // Normalises numeric input to four digits for the hidden-company check. "12" becomes
            // "0012", "-5" becomes "-0005", and "AB1" fails TryParse and stays as typed.
            string _corpCode = int.TryParse(e.SearchData, out _corpNumber) ? string.Format(@"{0:D4}", _corpNumber) : e.SearchData;
            // 서버의 유저유형 확인
            IDataResult _zalvinorUserInfo = base.BusinessProcessLayer.Execute("GET_USER_TYPE", new object[] { base.WorkspaceContext.사용자ID.ToString(), _corpCode });
            // When the server lookup returns no result, the client-side authority manager is
            // loaded from FORM.SASY0101.dll and used instead.
            if (_zalvinorUserInfo == null)   // 내 DB에 SA_PWM DB가 없는 경우
            {
                // 클라이언트의 유저유형 확인
                var biz = FuzzyFramework.Loader.BusinessLoader.LoadDirectly(this, "FORM.SASY0101.Classes.HideCompanyAuthorityManager", base.WorkspaceContext, "FORM.SASY0101.dll");
                IHideCompanyAuthorityManager _hideCompanyAuthorityManager = (IHideCompanyAuthorityManager)biz.Item;

                // The hidden list is consulted only for the SmartA user type, and only when at
                // least one hidden company exists.
                if (_hideCompanyAuthorityManager.CurrentUserType == INTERFACE.HideCompanyAuthorityManager.UserType.SmartA && _hideCompanyAuthorityManager.IsExistsHideCompany)
                {
                    Collection<string> _hideCompanies = _hideCompanyAuthorityManager.GetHideCompanis();    // 숨겨진 회사 코드 리스트
                    // Matching uses the normalised code, so typing "12" matches a hidden "0012".
                    if (_hideCompanies.Contains(_corpCode))   // 숨겨진 회사코드이면
                    {
                        _invalidChoice = true;  
                    }
                }
            }
            else if(_zalvinorUserInfo.ResultDataSet.Tables.Count > 0 && _zalvinorUserInfo.ResultDataSet.Tables[0].Rows.Count > 0) // 내 DB에 서버 테이블이 존재하면
            {
                // Only the first row of the first table is read. A RE_HIDE value of "1" marks the
                // code as hidden, and any other value lets the code pass.
                if (_zalvinorUserInfo.ResultDataSet.Tables[0].Rows[0]["RE_HIDE"].ToString() == "1")   // 숨겨진 회사코드이면
                {
                    _invalidChoice = true;
                }
            }

            if (_invalidChoice)
            {
                DD.Show(_corpCode + "번 회사 코드는 숨겨진 회사의 코드이므로 사용할 수 없습니다.", "알림",
                        Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Warning);

                // Cancelling stops the control from accepting the hidden code once the warning has
                // been dismissed.
                e.Cancel = true;
            }
            else
            {
                // The selected index of the "after" server combo chooses the IP and port used for
                // the search below.
                int _index = cboCorp_Server_After.SelectedIndex;
                string _strData = e.SearchData;

                // Empty input is cancelled without a message.
                if (string.IsNullOrEmpty(_strData))
                {
                    e.Cancel = true;
                }
                else if (_strData.Length < 3)
                {
                    // Codes shorter than three characters are rejected here. For example, "12" is
                    // rejected even though it was normalised to "0012" for the hidden check above.
                    DD.Show("유효한 회사코드가 아닙니다", "입력오류");
                    e.Cancel = true;
                }
                else
                {
                    // The search runs through a cloned context that is pointed at the selected
                    // server as Oracle, with company, period and year set to empty strings.
                    IWorkspaceContext _workspaceContext = e.WorkspaceContext.Clone();
                    _workspaceContext.Connection.DBType = DatabaseTypeEnum.Oracle;
                    _workspaceContext.Connection.서버IP = this.GetServerIP(_index);
                    _workspaceContext.Connection.서버Port = this.GetServerPort(_index);
                    _workspaceContext.Connection.회사 = "";
                    _workspaceContext.Connection.기수 = "";
                    _workspaceContext.Connection.년도 = "";

                    try
                    {
                        IBusinessCodeHelp _search_code = e.CodeHelp.New(_workspaceContext);
                        #region 회사검색
                        // Left-pads with zeros to four characters. "123" becomes "0123", while
                        // "12345" stays as it is.
                        _strData = _strData.PadLeft(4, '0');
					
						// The padded code is written to the box before the search, so an
						// unregistered code stays visible next to the "미등록 회사코드" label.
						dteCorp_Corpcode_After.Text = _strData;

						// The search takes the mode "S" and the padded code as its two parameters.
						_search_code.Parameters = new object[] { "S", _strData };
						try
						{
                            if (_search_code.Search())
							{
                                // When the search succeeds, only the first result row supplies the
                                // Korean company name.
                                DataRow _row = _search_code.Result[0];
								lblCorp_CorpName_After.Text = _row["NM_KRCOM"].ToString();
							}
							else lblCorp_CorpName_After.Text = "미등록 회사코드";
						}
						catch{ dteCorp_Corpcode_After.Text = ""; lblCorp_CorpName_After.Text = ""; e.Cancel = true; return; }
						#endregion
					}
					catch(Melralia.Exceptions.ApplicationException ex)
					{
						// Only codes -1 and 1 produce a message. Any other ApplicationException
						// code still clears the fields and cancels.
						if(ex.Code== -1)DD.Show("Smart A 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
						else if(ex.Code== 1)DD.Show("데이터베이스 버전이 Smart A 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");
						
						dteCorp_Corpcode_After.Text = ""; lblCorp_CorpName_After.Text = "";

						// After a version error, FADM0103_MR_SERVERLIST is run against server
						// index 0. Its result is not used, and any failure is swallowed.
						try
						{
							//회사검색
							IWorkspaceContext _clone = e.WorkspaceContext.Clone();
							_clone.Connection.DBType = DatabaseTypeEnum.Oracle;
							_clone.Connection.서버IP = this.GetServerIP(0);
							_clone.Connection.서버Port = this.GetServerPort(0);
							_clone.Connection.회사 = "";
							_clone.Connection.기수 = "";
							_clone.Connection.년도 = "";
							
							IDataResult _res= base.BusinessProcessLayer.Execute("FADM0103_MR_SERVERLIST", _clone, new string[]{""},new object[]{} );
						}
						catch{}
						// The entry is cancelled in every version-error case, whether or not the
						// server-list call succeeded.
						e.Cancel = true;
					}			
				}
            }
        }
        
        // 기수변환
        private void dzCompositeControl12_CodeHelp(object sender, DzCodeHelpEventArgs e)
        {
            // Opens the code-help dialog against the server selected in cboGisu_Server. After an
            // OK choice it fills the company code and name, then reads the company's current
            // period into the "before" box.
            int _index = this.cboGisu_Server.SelectedIndex;

			IWorkspaceContext _workspaceContext = e.WorkspaceContext.Clone();
			_workspaceContext.Connection.DBType = DatabaseTypeEnum.Oracle;
			_workspaceContext.Connection.서버IP = this.GetServerIP(_index);
			_workspaceContext.Connection.서버Port = this.GetServerPort(_index);
			_workspaceContext.Connection.회사 = "";
			_workspaceContext.Connection.기수 = "";
			_workspaceContext.Connection.년도 = "";

			try
			{
                IBusinessCodeHelp _search_code = e.CodeHelp.New(_workspaceContext);
                // If the dialog is closed without OK, all fields are left unchanged and the entry
                // is not cancelled.
                if (_search_code.Show(false) == DialogResult.OK)
				{
                    DataRow _row = _search_code.Result[0];
					string _stirng = "";

					dteGisu_Corpcode.Text = _row["CD_COM"].ToString();
					lblGisu_CorpName.Text = _row["NM_KRCOM"].ToString();

					try
					{
						string _gisu_IP = this.GetServerIP(_index);
						string _gisu_Port = this.GetServerPort(_index);
						string _gisu_ProcedureID = "FTBCOM_SR_CORPINFO";

						// FTBCOM_SR_CORPINFO is called with the chosen CD_COM on the same server
						// as the dialog.
						IDataResult _gisu_result = this.ExecuteProcedureSQL(_gisu_IP, _gisu_Port, _gisu_ProcedureID,
                                                                                            new object[] { _row["CD_COM"] });
						// Reads PRD_ACCOUNTS from the first row. If the call or the row access
						// throws, _stirng stays empty and the "before" period box is cleared.
						_stirng = _gisu_result.ResultDataSet.Tables[0].Rows[0]["PRD_ACCOUNTS"].ToString();
					}
					catch(Melralia.Exceptions.ApplicationException ex)
					{
						if(ex.Code== -1)DD.Show("Smart A 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
						else if(ex.Code== 1)DD.Show("데이터베이스 버전이 Smart A 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");
						
						try
						{
							IWorkspaceContext _clone = e.WorkspaceContext.Clone();
							_clone.Connection.DBType = DatabaseTypeEnum.Oracle;
							_clone.Connection.서버IP = this.GetServerIP(0);
							_clone.Connection.서버Port = this.GetServerPort(0);
							_clone.Connection.회사 = "";
							_clone.Connection.기수 = "";
							_clone.Connection.년도 = "";
							
							IDataResult _res= base.BusinessProcessLayer.Execute("FADM0103_MR_SERVERLIST", _clone, new string[]{""},new object[]{} );
						}
						catch{}
					}
					catch{}

					// The "after" period is always blanked after a new company is chosen, so the
					// user has to enter a fresh target period.
					dteGisu_Gisu_Before.Text = _stirng;
					dteGisu_Gisu_After.Text = "";
				}
			}
			catch(Melralia.Exceptions.ApplicationException ex)
			{
				if(ex.Code== -1)DD.Show("Smart A 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
				else if(ex.Code== 1)DD.Show("데이터베이스 버전이 Smart A 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");
	
				// In this outer handler, Cancel is set before the server-list call, so it stays
				// set even if that call throws.
				try
				{
					//회사검색 
					e.Cancel = true;
					IWorkspaceContext _clone = e.WorkspaceContext.Clone();
					_clone.Connection.DBType = DatabaseTypeEnum.Oracle;
					_clone.Connection.서버IP = this.GetServerIP(0);
					_clone.Connection.서버Port = this.GetServerPort(0);
					_clone.Connection.회사 = "";
					_clone.Connection.기수 = "";
					_clone.Connection.년도 = "";
							
					IDataResult _res= base.BusinessProcessLayer.Execute("FADM0103_MR_SERVERLIST", _clone, new string[]{""},new object[]{} );
				}
				catch{}
            }
        }

		/// <summary>
		/// Handles typed input for the period-conversion company. The validation and padding match
		/// the company-code search, but the code is written to dteGisu_Corpcode only after a
		/// successful search.
		/// </summary>
		private void dzCompositeControl12_CodeSearch(object sender, Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventArgs e)
		{
			//대상서버 index 찾기
			int _index = this.cboGisu_Server.SelectedIndex;
			string _strData = e.SearchData;

			if (string.IsNullOrEmpty(_strData))
			{
				e.Cancel = true;
			}
            else if (_strData.Length < 3)
            {
                DD.Show("유효한 회사코드가 아닙니다", "입력오류");
                e.Cancel = true;
            }
            else
            {
                // The cloned context is pointed at the server selected in cboGisu_Server.
                IWorkspaceContext _workspaceContext = e.WorkspaceContext.Clone();
                _workspaceContext.Connection.DBType = DatabaseTypeEnum.Oracle;
                _workspaceContext.Connection.서버IP = this.GetServerIP(_index);
                _workspaceContext.Connection.서버Port = this.GetServerPort(_index);
                _workspaceContext.Connection.회사 = "";
                _workspaceContext.Connection.기수 = "";
                _workspaceContext.Connection.년도 = "";

                try
                {
                    IBusinessCodeHelp _search_code = e.CodeHelp.New(_workspaceContext);

                    //회사검색
                    _strData = _strData.PadLeft(4, '0');
					
					// The search parameters are "S" and the code padded to four digits. For
					// example, "501" is sent as "0501".
					_search_code.Parameters = new object[]{"S",_strData};
					try{
						if( _search_code.Search() )
						{
							DataRow _row = _search_code.Result[0];
							// The padded code, not the raw input, is shown. Input "501" displays
							// as "0501".
							dteGisu_Corpcode.Text = _strData;
							lblGisu_CorpName.Text = _row["NM_KRCOM"].ToString();
							string _stirng = "";
							try
							{
								string _gisu_IP = this.GetServerIP(_index);
								string _gisu_Port = this.GetServerPort(_index);
								string _gisu_ProcedureID = "USP_FTBCOM_SR_CORPINFO";

								// USP_FTBCOM_SR_CORPINFO is called with the found CD_COM to read
								// the company's current period.
								IDataResult _gisu_result = this.ExecuteProcedureSQL(_gisu_IP, _gisu_Port, _gisu_ProcedureID, new object[]{_row["CD_COM"]} );
								_stirng = _gisu_result.ResultDataSet.Tables[0].Rows[0]["PRD_ACCOUNTS"].ToString();
							}
							catch(Melralia.Exceptions.ApplicationException ex)
							{
								if(ex.Code== -1)DD.Show("Smart A 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
								else if(ex.Code== 1)DD.Show("데이터베이스 버전이 Smart A 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");
						
								try
								{
									IWorkspaceContext _clone = e.WorkspaceContext.Clone();
									_clone.Connection.DBType = DatabaseTypeEnum.Oracle;
									_clone.Connection.서버IP = this.GetServerIP(0);
									_clone.Connection.서버Port = this.GetServerPort(0);
									_clone.Connection.회사 = "";
									_clone.Connection.기수 = "";
									_clone.Connection.년도 = "";
							
									IDataResult _res= base.BusinessProcessLayer.Execute("FADM0103_MR_SERVERLIST", _clone, new string[]{""},new object[]{} );
								}
								catch{}
							}
							catch{}
							// An empty string here means the period lookup failed and its
							// exception was swallowed.
							dteGisu_Gisu_Before.Text = _stirng;
							dteGisu_Gisu_After.Text = "";
						}
						else
						{
							// An unsuccessful search cancels the entry but leaves the previous
							// code and name in place.
							e.Cancel = true;
							return;
						}
					}
					catch{dteGisu_Corpcode.Text = ""; lblGisu_CorpName.Text = ""; e.Cancel = true;	return;	}
                    #endregion
                }
                catch (Melralia.Exceptions.ApplicationException ex)
                {
                    if (ex.Code == -1) DD.Show("Smart A 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
                    else if (ex.Code == 1) DD.Show("데이터베이스 버전이 Smart A 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");

                    // A version error from creating the code help clears both company fields
                    // before cancelling.
                    dteGisu_Corpcode.Text = ""; lblGisu_CorpName.Text = "";

                    try
                    {
                        //회사검색
                        IWorkspaceContext _clone = e.WorkspaceContext.Clone();
                        _clone.Connection.DBType = DatabaseTypeEnum.Oracle;
                        _clone.Connection.서버IP = this.GetServerIP(0);
                        _clone.Connection.서버Port = this.GetServerPort(0);
                        _clone.Connection.회사 = "";
                        _clone.Connection.기수 = "";
                        _clone.Connection.년도 = "";

                        IDataResult _res = base.BusinessProcessLayer.Execute("FADM0103_MR_SERVERLIST", _clone, new string[] { "" }, new object[] { });
                    }
                    catch { }

                    e.Cancel = true;
                }
            }
		}

		//회사코드변환 : 통합코드변환
		private void drbAll_CheckedChanged(object sender, EventArgs e)
		{
			// Selecting the all-in-one conversion sets option "1" and disables both "before"
			// selectors, since this option needs neither a period nor a year.
			if( drbAll.Checked)
			{
				//2 : 회계기수만, 3 : 원천작업년도만, 4:회계기수와세무조정기수만
				this.dteCorpOption.Text = "1";
				this.cboCorp_Gisu_Before.Enabled = false;
				this.cboCorp_Year_Before.Enabled = false;
				this.cboCorp_Gisu_Before.Clear();
				this.cboCorp_Year_Before.Clear();
			}
		}
		//회사코드변환 : 회계기수만
		private void droGisu_CheckedChanged(object sender, System.EventArgs e)
		{
			if( droGisu.Checked)
			{
				// Option "2" needs a source period, so the period combo is enabled and refilled
				// for the current "before" company code.
				this.dteCorpOption.Text = "2";
				this.cboCorp_Gisu_Before.Enabled = true;
				this.cboCorp_Year_Before.Enabled = false;
				this.cboCorp_Year_Before.Clear();
				this.GisuListSetting(dteCorp_Corpcode_Before.Text);
			}
		}
		//회사코드변환 : 원천작업년도만
		private void droYear_CheckedChanged(object sender, System.EventArgs e)
		{
			if( droYear.Checked)
			{
				// Option "3" needs a source year, so the year combo is enabled and refilled while
				// the period combo is cleared.
				this.dteCorpOption.Text = "3";
				this.cboCorp_Gisu_Before.Enabled = false;
				this.cboCorp_Year_Before.Enabled = true;
				this.cboCorp_Gisu_Before.Clear();
				this.YearListSetting(dteCorp_Corpcode_Before.Text);
			}
		}
		/// <summary>
		/// Maps a typed option value to its radio button. "2" checks droGisu, and any value outside
		/// 1 to 4 cancels the edit.
		/// </summary>
		private void dteCorpOption_FinishEdit(object sender, Melralia.Framework.Windows.Interfaces.DzEditEventArgs e)
		{
			if( e.NewValue.ToString()=="1")this.drbAll.Checked = true;
			else if( e.NewValue.ToString()=="2")this.droGisu.Checked = true;
			else if( e.NewValue.ToString()=="3")this.droYear.Checked = true;
			else if( e.NewValue.ToString()=="4")this.droSemu.Checked = true;
			else{e.Cancel = true; return;}
		}
		//기수변경리스트 Setting
		private void GisuListSetting(string strCorpCode)
		{
			// Fills the "before" period combo from FADM0103_MR_GISULIST on the server chosen in
			// cboCorp_Server_Before.
			try{
				//대상서버 index 찾기
				int _index = this.cboCorp_Server_Before.SelectedIndex;
				string _gisu_IP = this.GetServerIP(_index);
				string _gisu_Port = this.GetServerPort(_index);	

				string _gisu_ProcedureID = "FADM0103_MR_GISULIST";
				IDataResult _gisu_result = this.ExecuteProcedureSQL(_gisu_IP, _gisu_Port, _gisu_ProcedureID, new object[]{strCorpCode} );
				// The combo is cleared only after the procedure returns, so a failed call leaves
				// the previous items in place.
				cboCorp_Gisu_Before.Clear();
				cboCorp_Gisu_Before.DzItems.Clear();
				DataTable dt = _gisu_result.ResultDataSet.Tables[0];
				// Each row's FILENAME value becomes one item, in the order the procedure returns
				// them.
				for( int i = 0; i < dt.Rows.Count; i++ ){
					cboCorp_Gisu_Before.DzItemAdd(dt.Rows[i]["FILENAME"]);
				}
			}
			catch(Melralia.Exceptions.ApplicationException ex)
			{
				if(ex.Code== -1)DD.Show("Smart A 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
				else if(ex.Code== 1)DD.Show("데이터베이스 버전이 Smart A 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");
	}
			catch{}
		}
		//연도변경리스트 Setting
		private void YearListSetting(string strCorpCode)
		{
			// Works like GisuListSetting, but calls FADM0103_MR_YEARLIST and fills the "before"
			// year combo.
			try{
				//대상서버 index 찾기
				int _index = this.cboCorp_Server_Before.SelectedIndex;
				string _gisu_IP = this.GetServerIP(_index);
				string _gisu_Port = this.GetServerPort(_index);	

				string _gisu_ProcedureID = "FADM0103_MR_YEARLIST";
				IDataResult _gisu_result = this.ExecuteProcedureSQL(_gisu_IP, _gisu_Port, _gisu_ProcedureID, new object[]{strCorpCode} );
				cboCorp_Year_Before.Clear();
				cboCorp_Year_Before.DzItems.Clear();
				DataTable dt = _gisu_result.ResultDataSet.Tables[0];
				for( int i = 0; i < dt.Rows.Count; i++ ){
					cboCorp_Year_Before.DzItemAdd(dt.Rows[i]["FILENAME"]);
				}					
			}
			catch(Melralia.Exceptions.ApplicationException ex)
			{
				if(ex.Code== -1)DD.Show("Smart A 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
				else if(ex.Code== 1)DD.Show("데이터베이스 버전이 Smart A 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");
	}
			catch{}
		}

		//작업실행, 취소
		private void dzToolStripCmnButton_Execute_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Any exception from Execute is rethrown to the caller of the click handler.
				Execute();
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		#region ConvertText
		
		private void WrtieLine(string message)
		{
		}

		/// <summary>
		/// Runs the conversion chosen by rdoConvertCorp: company-code conversion when it is
		/// checked, otherwise period conversion. Validation failures show a message and return
		/// before any database work starts.
		/// </summary>
		private void Execute()
		{
            try
            {
                bool _bln;
                IDataResult _CHK_Result;

                try
                {
                    _bln = true;
                    if (this.rdoConvertCorp.Checked == true)
                    {
                        #region 예외처리
                        // Both company codes must be exactly four characters. If either one is
                        // wrong, the same prompt is shown and focus moves to the "before" server
                        // combo.
                        if (this.dteCorp_Corpcode_Before.Text.Length != 4) _bln = false;
                        if (this.dteCorp_Corpcode_After.Text.Length != 4) _bln = false;
                        if (_bln == false)
                        {
                            this.cboCorp_Server_Before.Focus();
                            DD.Show("[변경후 회사] 회사코드를 입력해주세요");
                            return;
                        }
                         // Options "2" and "4" require a source period and option "3" requires a
                         // source year. Option "1" needs neither.
                         if (this.dteCorpOption.Text == "2")
                         { 
                            if  (string.IsNullOrEmpty(cboCorp_Gisu_Before.Text ) )
                            {
                                    DD.Show("회계기수 변환 기수를 입력해주세요");
                                    this.cboCorp_Gisu_Before.Focus();
                                    return;
                            }
                              
                        }
                        else if (this.dteCorpOption.Text == "3") {
                            if  (string.IsNullOrEmpty(this.cboCorp_Year_Before.Text))
                            {
                                    DD.Show("원천작업연도 변환 년도를 입력해주세요");
                                    this.cboCorp_Year_Before.Focus();
                                    return;
                            }
                            
                        }
                        else if (this.dteCorpOption.Text == "4") {
                            if (string.IsNullOrEmpty(this.cboCorp_Gisu_Before.Text))
                            {
                                DD.Show("회계기수,세무조정 변환 기수를 입력해주세요");
                                this.cboCorp_Gisu_Before.Focus();
                                return;
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        // Period conversion requires a target period before anything runs.
                        if (string.IsNullOrEmpty(this.dteGisu_Gisu_After.Text))
                        {
                            DD.Show("치환 기수를 입력해주세요");
                            this.dteGisu_Gisu_After.Focus();
                            return;
                        }
                    }

                    IWorkspaceContext _clone;
                    if (this.rdoConvertCorp.Checked == true)
                    {
                        _bln = false;
                        _CHK_Result = null;
                        #region CheckDGIMODULE
                        try
                        {
                            this.WrtieLine("#### 1 ####");
                            // CHECK_DGINFO_MODULE receives the "before" and "after" codes. Its
                            // failure is rethrown and handled by the outer catches.
                            _CHK_Result = this.BusinessProcessLayer.Execute("CHECK_DGINFO_MODULE", new object[] { this.dteCorp_Corpcode_Before.Text, this.dteCorp_Corpcode_After.Text });
                        }
                        catch (System.Exception ex)
                        {
                            this.WrtieLine("#### A1" + ex.ToString());
                            throw ex;
                        }

                        this.WrtieLine("#### 2 ####");
                        // A null result, no tables, no rows, or any CHK value other than "1"
                        // leaves _bln false, so no confirmation is asked.
                        if (_CHK_Result != null && _CHK_Result.ResultDataSet.Tables.Count > 0)
                        {
                            if (_CHK_Result.ResultDataSet.Tables[0].Rows.Count > 0)
                            {
                                if (_CHK_Result.ResultDataSet.Tables[0].Rows[0]["CHK"].ToString() == "1")
                                {
                                    _bln = true;
                                }
                            }
                        }

                        this.WrtieLine("#### 3 ####");
                        if (_bln == true)
                        {
                            // If the target company is already registered, the user confirms that
                            // data may be deleted. Answering No ends the run before any
                            // conversion.
                            if (DD.Show("변경후 회사코드는 현재 [SuperBook-기초정보관리]에 기 등록된 회사입니다.\n회사코드변환시 기초정보등록 등 데이터가 삭제될수 있습니다.\n\n그래도 변환하시겠습니까?", "안내",
                                                                        Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.YesNo, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information) == DialogResult.No
                                ) return;
                        }
                        #endregion
                        // IsSemuYn is true only for options "1" and "4". For example, option "3"
                        // sets it to false.
                        Header_NEW.IsSemuYn = (this.dteCorpOption.Text == "1" || this.dteCorpOption.Text == "4") ? true : false;

                        #region 통합코드변환
                        // The all-in-one option converts through ExecuteChangeCorpList. Options 2,
                        // 3 and 4 go through ExecuteChangeCorpInfo.
                        if (drbAll.Checked)
                        {
                            WrtieLine("#5-3-1");
                            try
                            {
                                this.WrtieLine("#### 4 ####");
                                this.ExecuteChangeCorpList();
                                this.WrtieLine("#### 5 ####");
                            }
                            catch (System.Exception ex)
                            {
                                this.WrtieLine("#### A2" + ex.ToString());
                                throw;
                            }
                        }
                        #endregion
                        #region 회사코드변환 : 회계기수만, 원천작업년도만, 회계기수와세무조정기수만
                        else
                        {
                            this.WrtieLine("#### 6 ####");
                            this.ExecuteChangeCorpInfo();
                            this.WrtieLine("#### 7 ####");
                        }
                        #endregion
                        #region 완료처리

                        // The success message and reconnection run only when _workCancel is still
                        // false after the conversion.
                        if (this._workCancel == false)
						{
							DD.Show( "회사 코드 변환을 완료 하였습니다.", "회사코드변환", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK);
						
						//since 2008/09/18/1137
						if(this.BusinessProcessLayer.DatabaseType.Equals(DatabaseType.Oracle))
						{
							// On Oracle, RM_Con is called for each code that differs from the
							// current company. It is called twice per code: once with the form's
							// context and once with a clone typed RealMobile. For example, if the
							// current company is 0001, "before" is 0001 and "after" is 0002, only
							// 0002 is processed.
							if(this.dteCorp_Corpcode_Before.Text != base.CompInfo.회사코드 )
							{
								//현재 프로그램은 ctm.connect.회사, ctm.compinfo.회사는 동일
								//전 회사는 base.workspace..connection.회사, base.compinfo.회사코드 를 이용해서 RM_Con함수 호출함.
								this.RM_Con(base.WorkspaceContext, this.dteCorp_Corpcode_Before.Text);
								
								_clone = this.WorkspaceContext.Clone();
								_clone.Connection.DBType = DatabaseTypeEnum.RealMobile;
								this.RM_Con(_clone, this.dteCorp_Corpcode_Before.Text);
							}

							if(this.dteCorp_Corpcode_After.Text != base.CompInfo.회사코드 )
							{
								this.RM_Con(base.WorkspaceContext, this.dteCorp_Corpcode_After.Text);
								
								_clone = this.WorkspaceContext.Clone();
								_clone.Connection.DBType = DatabaseTypeEnum.RealMobile;
								this.RM_Con(_clone, this.dteCorp_Corpcode_After.Text);
							}
						}
						}

                        #endregion
                    }
                    else
                    {
                        this.WrtieLine("#### 8 ####");
                        // Period conversion takes its IsSemuYn setting from txtYn, where only "1"
                        // means true.
                        Header_NEW.IsSemuYn = this.txtYn.Text == "1" ? true : false;

                        #region 회사기수 변환
                        this.ExecuteChangeGisuInfo();
                        this.WrtieLine("#### 9 ####");
                        #region 완료처리
                        if (this._workCancel == false)
						{
							DD.Show( "회사 기수 변환이 성공적으로 이루어졌습니다!!", "회사기수변환", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK);

							//2008/09/12/1200 Real Mobile Add
							this.UpdateUserInfo();

							//since 2008/09/18/1137
							if(this.BusinessProcessLayer.DatabaseType.Equals(DatabaseType.Oracle))
							{
								// Reconnection for period conversion uses the same rule as company
								// conversion, applied to the single converted company code.
								if(this.dteGisu_Corpcode.Text != base.CompInfo.회사코드 )
								{
									this.RM_Con(base.WorkspaceContext, this.dteGisu_Corpcode.Text);
									
									_clone = this.WorkspaceContext.Clone();
									_clone.Connection.DBType = DatabaseTypeEnum.RealMobile;
									this.RM_Con(_clone, this.dteGisu_Corpcode.Text);
								}
							}
						}
                        #endregion
                        #endregion
                    }
                }
                catch (Melralia.Exceptions.ApplicationException ex)
                {
                    // Version errors are reported here and not rethrown, so the click handler
                    // receives no exception for them.
                    this.WrtieLine("#### 10 ####");
                    if (ex.Code == -1) DD.Show("Smart A 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
                    else if (ex.Code == 1) DD.Show("데이터베이스 버전이 Smart A 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");
                }
                catch (System.Exception ex)
                {
                    this.WrtieLine("#### A3" + ex.ToString());
                    // Other failures re-enable the form before rethrowing.
                    base.Enabled = true;
                    throw ex;
                }
            }
            finally
            {
                // Resetting the flag in finally means the next run starts uncancelled, including
                // after validation returns and exceptions.
                _workCancel = false;
            }
        }
        #endregion

        private void UpdateUserInfo()
        {
        }
	}
}
