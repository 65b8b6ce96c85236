#region Imports

using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Windows.Interface;
using Melralia.Fuzzy.Windows.UI.CompositeUI;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Framework.Windows.UI.BaseUIElements;
using Melralia.Framework.Windows.Interfaces;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Business.View;
using Melralia.Interface.Data;
using Melralia.Exceptions;
using Melralia.Interface.Business.Object;

#endregion Imports

namespace FORM.SADM0104 {
	/// <summary>
	/// CyneNo 기본 화면입니다.
	/// </summary>
	partial class BusinessForm_NEW : Melralia.BizOn.SmartA.ExpansionPack.Forms.SmartAForm {
		
		/// <summary>
		/// 입력받은 기간에 있는 마감월인지 확인
		/// </summary>
		/// <param name="dt">입력받은 기간을 가진 datatable</param>
		/// <returns>마감여부 true,false</returns>
		bool IsClosed(System.Data.DataTable dt) {
			Collection<string> dcl_col = new Collection<string>();
			foreach(System.Data.DataRow dr in dt.Rows) {
				String Start = dr["DM_FNDBEGIN"].ToString();
				String End = dr["DM_FNDEND"].ToString();
				// Each row contributes every integer from DM_FNDBEGIN to DM_FNDEND inclusive, so
				// both columns must parse as integers in the same year-month form. For example,
				// 202401 to 202403 adds 202401, 202402 and 202403. A range that crosses a year
				// boundary would also add values such as 202413 before reaching the next year.
				for(int i = int.Parse(Start); i <= int.Parse(End);i++) {
					dcl_col.Add(i.ToString());
				}
			}


			foreach(object item in monthlist) {
				// The year comes from the first four characters of the accounting period start
				// date, so each month in monthlist must be the two-digit month that completes a
				// YYYYMM string. For example, "2024" plus "03" gives "202403". Months earlier than
				// the start month belong to the following year and get the next year.
				int dcl_year = int.Parse(base.CompInfo.회계기간시작년월일.Substring(0, 4));
				if(int.Parse(item.ToString()) < int.Parse(base.CompInfo.회계기간시작년월일.Substring(4, 2)))
					dcl_year++;
				string dcl_month = dcl_year.ToString() + item.ToString();
				// One closed month is enough to report the whole selection as closed. When dt has
				// no rows or monthlist is empty, the method returns false.
				if(dcl_col.Contains(dcl_month))
					return true;
			}
			
			return false;
		}
		/// <summary>
		/// 거래처 기초전표 변환 
		/// </summary>
		/// <param name="trade"></param>
		/// <param name="trade_after"></param>
		/// <param name="month_list"></param>
		/// <returns></returns>
		bool Update_Trade(string trade, string trade_after, string nm_trade, string month_list, int early, int add, int dm, int ty_code) {
			//변환조건이 '사용자캐드'이면, 사용자 캐드를 변환키로 바꾼다. / 1-사용자코드,2-사업자등록번호
			UsrNO_SOCIAL_복호화(trade, trade_after);
			// The combo index is zero-based and the kinds start at 1, so index 0 becomes "1" (user
			// code) and index 1 becomes "2" (business registration number).
			string c_kind = (dzCombo변환조건2.SelectedIndex+1).ToString(); 
			string c_value = dzText변환조건2.Text;
			// A new trading partner always forces kind "1". The conversion key then becomes the
			// source partner code itself, whatever the combo and text box hold.
			if(m_bNewTrade) {
				c_kind = "1";
			}
			if(c_kind == "1") {
				c_value = trade;
			}
			// The key is padded on the right with zeros to at least five characters, for example
			// "123" becomes "12300". Longer values are passed unchanged.
			c_value = c_value.PadRight(5, '0');

			// NEW모듈로 옮기느라 코드 추가 및 수정 : 다건(일괄의 sp사용 방식으로 수정)
			IDataResult result = m_server.ExecuteSQL(DatabaseTypeEnum.External1, "FADM0104_ZU_TRADE", new object[] { trade, trade_after, nm_trade, month_list, early, add, dm, ty_code, c_kind, c_value });


			// This runs after the procedure call and before the result is checked, so it also runs
			// on the failure paths.
			UsrNO_SOCIAL_암호화(trade, trade_after);
			// With database type "3", failure is recognised only by a null result. Other database
			// types read ErrorCode, so on those types this branch assumes the result is never
			// null.
			if(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString() == "3") {
				if(result == null) {
					// 중요한 작업이 실패하여 상기 작업이 취소됩니다.
					DzSpMessageBox.Show("거래처 코드 변환 중 오류가 발생했습니다.", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
					return false;
				}
			} else {
				// A nonzero ErrorCode shows the server's own error text and returns false, so the
				// caller can stop the remaining conversions.
				if(result.ErrorCode != 0) {
					// 중요한 작업이 실패하여 상기 작업이 취소됩니다.
					DzSpMessageBox.Show(result.ErrorText, DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);					
					return false;
				}
			}
			return true;
		}
        /// <summary>
        /// 부서코드변환
        /// </summary>
        /// <param name="deptemp"></param>
        /// <param name="deptemp_after"></param>
        /// <param name="nm_deptemp"></param>
        /// <param name="month"></param>
        /// <param name="early"></param>
        /// <param name="budget"></param>
        /// <param name="fixast"></param>
        /// <param name="dm"></param>
        /// <param name="nCnt"></param>
        /// <returns></returns>
        bool Update_Deptemp(string deptemp, string deptemp_after, string nm_deptemp, string month, int early, int budget, int fixast, int dm, int nCnt) {
            IDataResult result = null;
            // NEW모듈로 옮기느라 코드 추가 및 수정 : 다건(일괄의 sp사용 방식으로 수정)
            result = m_server.ExecuteSQL(DatabaseTypeEnum.External1, "FADM0104_ZU_DEPTEMP", new object[] { deptemp, deptemp_after, nm_deptemp, month, early, budget, fixast, dm, nCnt });
            // The same failure rule applies as in Update_Trade: a null result for database type
            // "3", otherwise a nonzero ErrorCode.
            if (Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString() == "3") {
                if (result == null) {
                    // 중요한 작업이 실패하여 상기 작업이 취소됩니다.
                    DzSpMessageBox.Show("부서사원코드 변환 중 오류가 발생했습니다.", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
                    return false;
                }
            } else {
                if (result.ErrorCode != 0) {
                    // 중요한 작업이 실패하여 상기 작업이 취소됩니다.
                    DzSpMessageBox.Show(result.ErrorText, DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }
		/// <summary>
		/// 기초이월 관련 통장정보에 데이터가 있는지 확인하고 변환한다. 
		/// </summary>
		/// <param name="trade"></param>
		/// <param name="trade_after"></param>
		/// <param name="nm_trade"></param>
		/// <param name="month_list"></param>
		/// <returns></returns>
		bool Update_Trade_BankBook(string trade, string trade_after, string nm_trade, string month_list) {
			// NEW모듈로 옮기느라 코드 추가 및 수정 : 일괄의 sp적용
			IDataResult result = m_server.ExecuteSQL(DatabaseTypeEnum.External2, "FADM0104_ZU_TRADE_JUNGSANG_JUNGHA", new object[] { trade, trade_after, nm_trade, month_list });
			// This procedure runs against External2, while the other conversions use External1.
			// The failure rule is the same as in the others.
			if(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString() == "3") {
				if(result == null) {
					// 중요한 작업이 실패하여 상기 작업이 취소됩니다.
					DzSpMessageBox.Show("통장정보 변환중 오류가 발생했습니다.", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
					return false;
				}
			} else {
				if(result.ErrorCode != 0) {
					// 중요한 작업이 실패하여 상기 작업이 취소됩니다.
					DzSpMessageBox.Show(result.ErrorText, DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);					
					return false;
				}
			}
			return true;
		}
        /// <summary>
        /// 계정과목
        /// </summary>
        /// <param name="acctit"></param>
        /// <param name="acctit_after"></param>
        /// <param name="nm_acctit"></param>
        /// <param name="month"></param>
        /// <param name="early"></param>
        /// <param name="budget"></param>
        /// <param name="nCnt"></param>
        /// <returns></returns>
        bool Update_Acctit(string acctit, string acctit_after, string nm_acctit, string month, int early, int budget, int nCnt) {
            IDataResult result = null;
            // nCnt is accepted here but is not passed to the procedure, so the procedure receives
            // only six arguments.
            result = m_server.ExecuteSQL(DatabaseTypeEnum.External1, "FADM0104_ZU_ACCTIT", new object[] { acctit, acctit_after, nm_acctit, month, early, budget });
            if (Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString() == "3") {
                if (result == null) {
                    // 중요한 작업이 실패하여 상기 작업이 취소됩니다.
                    DzSpMessageBox.Show("계정과목코드 변환 중 오류가 발생했습니다.", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
                    return false;
                }
            } else {
                if (result.ErrorCode != 0) {
                    // 중요한 작업이 실패하여 상기 작업이 취소됩니다.
                    DzSpMessageBox.Show(result.ErrorText, DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 프로젝트
        /// </summary>
        /// <param name="cdkey1"></param>
        /// <param name="cdkey2"></param>
        /// <param name="nmkey_after"></param>
        /// <param name="stMonth"></param>
        /// <param name="nEarly"></param>
        /// <param name="nBudget"></param>
        /// <param name="nAst"></param>
        /// <param name="nCnt"></param>
        /// <returns></returns>
        bool Update_Project(string cdkey1, string cdkey2, string nmkey_after, string stMonth, int nEarly, int nBudget, int nAst, int nCnt) {
            IDataResult result = null;

            // NEW모듈로 옮기느라 코드 추가 및 수정 : 일괄의 sp적용
            result = m_server.ExecuteSQL(DatabaseTypeEnum.External1, "FADM0104_ZU_PROJECT", new object[] { cdkey1, cdkey2, nmkey_after, stMonth, nEarly, nBudget, nAst, nCnt });
            if (Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString() == "3") {
                if (result == null) {
                    // 중요한 작업이 실패하여 상기 작업이 취소됩니다.
                    DzSpMessageBox.Show("프로젝트 코드 변환 중 오류가 발생했습니다", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
                    return false;
                }
            } else {
                if (result.ErrorCode != 0) {
                    // 중요한 작업이 실패하여 상기 작업이 취소됩니다.
                    DzSpMessageBox.Show(result.ErrorText, DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 필드
        /// </summary>
        /// <param name="cdkey1"></param>
        /// <param name="cdkey2"></param>
        /// <param name="nmkey_after"></param>
        /// <param name="stMonth"></param>
        /// <param name="nEarly"></param>
        /// <param name="nAst"></param>
        /// <param name="nCnt"></param>
        /// <returns></returns>
        bool Update_Field(string cdkey1, string cdkey2, string nmkey_after, string stMonth, int nEarly, int nAst, int nCnt) {
            IDataResult result = null;
            // NEW모듈로 옮기느라 코드 추가 및 수정 : 일괄의 sp적용
            result = m_server.ExecuteSQL(DatabaseTypeEnum.External1, "FADM0104_ZU_FIELD", new object[] { cdkey1, cdkey2, nmkey_after, stMonth, nEarly, nAst, nCnt });
            if (Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString() == "3") {
                if (result == null) {
                    // 중요한 작업이 실패하여 상기 작업이 취소됩니다.
                    DzSpMessageBox.Show("필드명 변환도중 오류가 발생했습니다.", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
                    return false;
                }
            } else {
                if (result.ErrorCode != 0) {
                    // 중요한 작업이 실패하여 상기 작업이 취소됩니다.
                    DzSpMessageBox.Show(result.ErrorText, DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 물품 
        /// </summary>
        /// <param name="cdkey1"></param>
        /// <param name="cdkey2"></param>
        /// <param name="nmkey_after"></param>
        /// <param name="stMonth"></param>
        /// <param name="nEarly"></param>
        /// <param name="sub">제조원가/사업관리비 </param>
        /// <param name="nCnt"></param>
        /// <returns></returns>
        bool Update_Goods(string cdkey1, string cdkey2, string nmkey_after, string stMonth, int nEarly, int sub, int nCnt) {
            IDataResult result = null;

            // NEW모듈로 옮기느라 코드 추가 및 수정 : 일괄의 sp적용
            result = m_server.ExecuteSQL(DatabaseTypeEnum.External1, "FADM0104_ZU_GOODS", new object[] { cdkey1, cdkey2, nmkey_after, stMonth, nEarly, sub, nCnt });
            if (Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString() == "3") {
                if (result == null) {
                    // 중요한 작업이 실패하여 상기 작업이 취소됩니다.
                    DzSpMessageBox.Show("물품코드변환 중 오류가 발생했습니다.", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
                    return false;
                }
            } else {
                if (result.ErrorCode != 0) {
                    // 중요한 작업이 실패하여 상기 작업이 취소됩니다.
                    DzSpMessageBox.Show(result.ErrorText, DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }
		/// <summary>
		/// 물품 자산 구분으로 물품명을 보여줌 
		/// </summary>
		private void dzTextEditor7_FinishEdit(object sender, Melralia.Framework.Windows.Interfaces.DzEditEventArgs e) {

			//1 상품 2  원재료 3 부재료 4 제품 5 반제품 6 부산품 7 저장품 8 판매군
			if(dzTextEditor7.Text == "1") {
				dzTextEditor8.Text = "상품";
			} else if(dzTextEditor7.Text == "2") {
				dzTextEditor8.Text = "원재료";
			} else if(dzTextEditor7.Text == "3") {
				dzTextEditor8.Text = "부재료";
			} else if(dzTextEditor7.Text == "4") {
				dzTextEditor8.Text = "제품";
			} else if(dzTextEditor7.Text == "5") {
				dzTextEditor8.Text = "반제품";
			} else if(dzTextEditor7.Text == "6") {
				dzTextEditor8.Text = "부산품";
			} else if(dzTextEditor7.Text == "7") {
				dzTextEditor8.Text = "저장품";
			} else if(dzTextEditor7.Text == "8") {
				dzTextEditor8.Text = "판매군";
			}
		}

		/// <summary>
		/// 변환금액이 없을 경우에 전표내부에 data가 없음.. 그럴 경우에 검색도움에 ft_trade data가 없음.
		/// 검색 도움을 수정하면서 ft_trade에서가 아니라 전표내부에서 data를 찾게함.. 
		/// 이렇게 하면 마감작업에서는 체크XX 로공선뿐이 없으니까 변환치면에도 안나타남. 근데 문제..
		/// 마감 작업에서도 ZU_CLOSE에 전표에서 full find 해서 balance 값을 구하기 때문에
		/// ZU_CLOSE에 체크하고 기초이월을 돌릴 경우에 그 거래처의 기초이월은 변환되지 않는 문제.
		/// 그래서 마감작업에서 거래처 full find할 때 or or or 안치고 amt + add + 0 = 0 치면 이월까지 다 도니까
		/// value가 0인 data에 대해 full find가 이루어지지 않음. 이렇게 고쳤음. 마감으로 인한 이월체크함..
		/// 2006.08.03 - ERP16070830 
		/// </summary>
		private void cpSourceCode_CodeSearch(object sender, DzCodeHelpEventArgs e) {
            // ERP-18579 : NEW모듈로 옮기느라 코드 추가 및 수정 (변환할 로컬DB 접근)
            int selectedIndex = dzComboBox1.SelectedIndex;

            // An empty search cancels the lookup before the connection is cloned or any code help
            // is loaded.
            if(e.SearchData == string.Empty) {
				e.Cancel = true;
				return;
			}
			// The context is cloned so that pointing it at External1 and at the chosen server,
			// company and term does not change the caller's context.
			IWorkspaceContext wfContext = e.WorkspaceContext.Clone();
			wfContext.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.External1;
            // NEW모듈로 옮기느라 코드 추가 및 수정 : DB 서버 다중선택/변환 불가를 구현을 위해 새로 추가된 외부연결서버 정보들
            wfContext.Connection.서버IP = GetServerIP(selectedIndex);
            wfContext.Connection.서버Port = GetServerPort(selectedIndex);
            wfContext.Connection.회사 = dzTextEditor1.Text;
			wfContext.Connection.기수 = dzLabel6.Text;
			wfContext.Connection.년도 = string.Empty;
			
			try {
				IBusinessCodeHelp codeHelp;
				// Index 5 of the code type combo is goods. Only that case loads a separate code
				// help that is bound to the cloned External1 context. All other types use the code
				// help supplied by the event, on the same context.
				if(comCodeType.SelectedIndex != 5) {
					codeHelp = e.CodeHelp.New(wfContext);
				} else {
					//물류물품일 경우 별도로 HelpLoad하여 EXTERNAL1 Database를 사용하도록 한다.
					codeHelp = Melralia.Fuzzy.Framework.FuzzyFramework.Loader.CodeHelpLoader.LoadDirectly(null
						, "FORM.CODEHELP.SHCD0001.SuperPlus.물류물품코드도움@FORM.CODEHELP.SHCD0001.SuperPlus.dll"
						, wfContext
						, null);
                }

				string msghidden;//다음변환될 코드가 원본과 같은 경우에 컨펌팝업창을 띄어줌..
				if(e.CodeHelpID == "FTB_TRADEII") {
                    // Non-numeric input cancels the lookup. The parsed value is formatted to five
                    // digits, for example "42" becomes "00042".
                    int tradeCode;
                    if(!Int32.TryParse(e.SearchData, out tradeCode)) {
                        DzSpMessageBox.Show("코드를 확인하세요");
                        e.Cancel = true;
                        return;
                    }
                    codeHelp.Parameters = new object[] { "S", tradeCode.ToString("00000") };
                    if (codeHelp.Search()) {
						System.Data.DataRow dataRow = codeHelp.Result[0];
						변환거래처_사업자등록번호 = dataRow.ItemArray[2].ToString();
						// When the registration number check reports a difference, the lookup is
						// cancelled and the source fields are left unchanged.
						if(사업자등록번호다르면_메시지보여주기()) {
							e.Cancel = true;
							return;
						}
						// Converting a partner to its own code rewrites every partner entry in the
						// chosen period. The question therefore defaults to No (Button2).
						if(txtTargetCode.Text == dataRow["CD_TRADE"].ToString()) {
							msghidden = "선택한 기간 동안 전표에 입력된 모든 거래처 정보가 변환됩니다.\n동일한 거래처 코드로 변환하시겠습니까?";
							if(DialogResult.No == DzSpMessageBox.Show(msghidden,"질의",DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question, DzSpMessageBoxDefaultButton.Button2)) {
								e.Cancel = true;
								return;
							}
						}
						txtSourceCode.Text = dataRow.ItemArray[0].ToString();
						txtxSourceName.Text = dataRow.ItemArray[1].ToString();
						cpTargetCode.Enabled = true;
						txtTargetCode.Select();
						//거래처등록에서 가져오기
						dztxtNm_Trade_F.Text = dataRow["NM_TRADE"].ToString();
						dztxtNm_CEO_F.Text = dataRow["NM_KRNAME"].ToString();
						// TY_BIZ "0" shows a business number with business-number validation.
						// Every other value shows a resident number with social-number validation.
						if(dataRow["TY_BIZ"].ToString() == "0") {
							dzLabel43.Text = "사업자번호";
							dztxtNo_S_F.Validate = SpValidateEnum.BusinessNo;
							dztxtNo_S_F.Text = dataRow["NO_BIZ"].ToString();
						} else {
							dzLabel43.Text = "주민번호";
							dztxtNo_S_F.Validate = SpValidateEnum.Social;
							dztxtNo_S_F.Text = dataRow["NO_SOCIAL"].ToString();
						}
						// Index 6 of the code type combo hides the partner combo when source and
						// target are the same code.
						if(comCodeType.SelectedIndex == 6) {
							if (txtSourceCode.Text == txtTargetCode.Text)
								dzComTrade_F.Visible = false;
							else
								dzComTrade_F.Visible = true;
						}
					} else {
						DzSpMessageBox.Show("코드를 확인하세요");
						e.Cancel = true;
						return;
					}
				}
				else if(e.CodeHelpID == "FTB_ACCTCD") {
					// This is cleared first so that a failed or rejected lookup does not leave an
					// earlier account code behind.
					strAcctit = null;
					// Only three- or five-character entries are accepted. A three-character entry
					// is padded to five with zeros, for example "101" becomes "10100".
					if(e.SearchData.Length == 3 || e.SearchData.Length == 5) {
						codeHelp.Parameters = new object[] { "S", e.SearchData.PadRight(5, '0') };
						if(codeHelp.Search()) {
							System.Data.DataRow dataRow = codeHelp.Result[0];
							//세목 설정 여부 확인 서버 DB에서 확인 CONTROL.APZ43 TABLE에서 
							if(m_EnvInfo.세목여부 == 1) txtSourceCode.Text = dataRow.ItemArray[0].ToString();
							else txtSourceCode.Text = dataRow.ItemArray[0].ToString().Substring(0, 3);

							// The full code is always kept here, even when the displayed source
							// code is cut to three characters because sub-items are off.
							strAcctit = dataRow.ItemArray[0].ToString();
							txtxSourceName.Text = dataRow.ItemArray[1].ToString();
							cpTargetCode.Enabled = true;
							txtTargetCode.Select();
						} else {
							DzSpMessageBox.Show("코드를 확인하세요");
							e.Cancel = true;
							return;
						}
					} else {
						DzSpMessageBox.Show("코드를 확인하세요");
						e.Cancel = true;
						return;
					}
				}
				else if(e.CodeHelpID == "FTA_DEPTEMP") {
					// Department codes are upper-cased and must be exactly four characters before
					// searching.
					e.SearchData = e.SearchData.ToUpper();
					if(e.SearchData.Length != 4) {
						e.Cancel = true;
						return;
					}

					codeHelp.Parameters = new object[] { "S", e.SearchData };
					if(codeHelp.Search()) {
						System.Data.DataRow dataRow = codeHelp.Result[0];
						// The third and fourth characters mark the code kind. When one of the
						// source and the target has "00" there and the other does not, the target
						// is cleared instead of filling the source. cpTargetCode is still enabled
						// in that case.
						if(txtTargetCode.Text.Length >= 4) {
							//000001번(추가) 000003번(전기)T 
							if(txtTargetCode.Text.Substring(2, 2) != "00" && dataRow.ItemArray[0].ToString().Substring(2, 2) == "00") { 
								txtTargetCode.Text = "";
								txtTargetName.Text = "";
							}
							else if(txtTargetCode.Text.Substring(2, 2) == "00" && dataRow.ItemArray[0].ToString().Substring(2, 2) != "00") {
								txtTargetCode.Text = "";
								txtTargetName.Text = "";
							} else {
								//데이터 베이스에 보낼 소스코드 
								txtSourceCode.Text = dataRow.ItemArray[0].ToString();
								txtxSourceName.Text = dataRow.ItemArray[1].ToString();					
							}
						} else {
							//데이터 베이스에 보낼 소스코드
							txtSourceCode.Text = dataRow.ItemArray[0].ToString();
							txtxSourceName.Text = dataRow.ItemArray[1].ToString();
						}
							cpTargetCode.Enabled = true;
							txtTargetCode.Select();
						
					} else {
						DzSpMessageBox.Show("코드를 확인하세요");
						e.Cancel = true;
						return;
					}
				}
				else if(e.CodeHelpID == "FTB_PJT") {

					codeHelp.Parameters = new object[] { "S", e.SearchData };
					if(codeHelp.Search()) {
						System.Data.DataRow dataRow = codeHelp.Result[0];
						txtSourceCode.Text = dataRow.ItemArray[0].ToString();
						txtxSourceName.Text = dataRow.ItemArray[1].ToString();
						cpTargetCode.Enabled = true;
						txtTargetCode.Select();
					} else {
						DzSpMessageBox.Show("코드를 확인하세요");
						e.Cancel = true;
						return;
					}
				}
				else if(e.CodeHelpID == "FTB_FIELD") {

					codeHelp.Parameters = new object[] { "S", e.SearchData };
					if(codeHelp.Search()) {
						System.Data.DataRow dataRow = codeHelp.Result[0];
						txtSourceCode.Text = dataRow.ItemArray[0].ToString();
						txtxSourceName.Text = dataRow.ItemArray[1].ToString();
						cpTargetCode.Enabled = true;
						txtTargetCode.Select();
					} else {
						DzSpMessageBox.Show("코드를 확인하세요");
						e.Cancel = true;
						return;
					}
				}
				else if(e.CodeHelpID == "CodeHelp.물류물품코드도움.SuperPlus") {//물품
					codeHelp.Parameters = new object[] { "S", e.SearchData };
					//제조원가 자산  사업관리비는 표시하지 않는다.
					//1 상품 2  원재료 3 부재료 4 제품 5 반제품 6 부산품 7 저장품 8 판매군
					codeHelp.Inputs.Add("자산구분", Int32.Parse(dzTextEditor7.Text));
					if(codeHelp.Search()) {
						System.Data.DataRow dataRow = codeHelp.Result[0];
						txtSourceCode.Text = dataRow["CD_GOODS"].ToString();
						txtxSourceName.Text = dataRow["NM_GOODS"].ToString();
						cpTargetCode.Enabled = true;
						txtTargetCode.Select();
					} else {
						DzSpMessageBox.Show("코드를 확인하세요");
						e.Cancel = true;
						return;
					}
				}

			} catch(Melralia.Exceptions.ApplicationException ex) {
				// Code -1 means the program is older than the database, and 1 means the database
				// is older. Every application exception cancels the lookup, including codes with
				// no message.
				if(ex.Code == -1) {
					DzSpMessageBox.Show("CyneNo 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
				} else if(ex.Code == 1) {
					DzSpMessageBox.Show("데이터베이스 버전이 CyneNo 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");
				}
				e.Cancel = true;
			}
		}

		public void fnCompositEnable(bool bRet) {
			if(bRet) {
				dzCompositeControl10.Enabled = true;
				dzCompositeControl11.Enabled = true;
				dzCompositeControl12.Enabled = true;
				dzCompositeControl13.Enabled = true;
				dzCompositeControl14.Enabled = true;
			} else {
				// Disabling first resets these combos to their first entry, so the disabled
				// controls do not keep an earlier choice.
				dzComboBox3.SelectedIndex = 0;
				dzComboBox5.SelectedIndex = 0;
				dzComboBox6.SelectedIndex = 0;
				dzComboBox9.SelectedIndex = 0;
				dzComboBox10.SelectedIndex = 0;
				dzComboBox11.SelectedIndex = 0;
				dzComboBox12.SelectedIndex = 0;
				dzComboBox13.SelectedIndex = 0;
				dzComboBox15.SelectedIndex = 0;
	
				dzCompositeControl10.Enabled = false;
				dzCompositeControl11.Enabled = false;
				dzCompositeControl12.Enabled = false;
				dzCompositeControl13.Enabled = false;
				dzCompositeControl14.Enabled = false;
			}
		}

		private bool fnIsCash(string str) {
			bool iRet = false;
			string sCode = str;
			// Only "10100" or "101" count as cash. Any other length or value returns false.
			if(sCode.Length == 5) {
				if(sCode == "10100") iRet = true;
			}
			if(sCode.Length == 3) {
				if(sCode == "101") iRet = true;
			}
			return iRet;
		}

		private string GetTradeTypeName(string code) {
			// Codes 101 to 97999 are general, and 98000 to 99599 are financial. Everything else is
			// card, including values below 101. int.Parse throws on non-numeric input.
			int iCode = int.Parse(code);
			if(iCode >= 101 && iCode <= 97999) return "일반";
			else if(iCode >= 98000 && iCode <= 99599) return "금융";
			else return "카드";
		}
	}
}
