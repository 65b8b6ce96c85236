/*
 * Runs a multi-company data merge inside a dialog. Load starts a BackgroundWorker whose DoWork
 * calls ExecuteMerge, and RunWorkerCompleted then closes and disposes the dialog, so the caller
 * learns the outcome only through ERROR_MSG. ExecuteMerge first creates the target corp and gisu
 * with stored procedures and turns triggers off. It then loads the parent data and the data of
 * each flagged grid company into shared DataTableDictionary fields, writes them in stages, runs a
 * slip-deletion script and copies the remaining tables, re-enabling triggers in a finally block.
 * Progress text reaches the labels through m_Unit, m_Corp and m_Desc and a synchronous Invoke.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Melralia.BizOn.AppVirtualzation.IO;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Fuzzy.Data.OleDb;
using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Data;
using QueryStringHelper_SDB = FORM.SADM0109.Logics.QueryStringHelper_SDB;

namespace FORM.SADM0109
{
	public partial class DzMergeAllDlg_NEW : SmartADialog
	{
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.Label lblWorkUnit;
		private System.Windows.Forms.Label lblWorkCorp;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private ProgressODoom.PlainBackgroundPainter plainBackgroundPainter1;
		private ProgressODoom.GradientGlossPainter gradientGlossPainter1;
		private ProgressODoom.PlainBorderPainter plainBorderPainter1;
		private ProgressODoom.PlainProgressPainter plainProgressPainter2;
		private ProgressODoom.PlainProgressPainter plainProgressPainter1;
		private ProgressODoom.RoundGlossPainter roundGlossPainter1;
		private ProgressODoom.StripedProgressPainter stripedProgressPainter1;
		private ProgressODoom.RoundGlossPainter roundGlossPainter2;
		private ProgressODoom.WaveProgressPainter waveProgressPainter1;
		private ProgressODoom.MetalProgressPainter metalProgressPainter1;
		private ProgressODoom.DualProgressBar progressBarEx1;
		private System.Windows.Forms.Label lblDesc;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Timer timer2;
		private System.Windows.Forms.Timer timer3;
		private System.Windows.Forms.Timer timer4;

		private System.ComponentModel.IContainer components = null;

		private readonly int CNT_SELECT = 12000;
		private readonly int CNT_INSERT = 750000;
		private int INSERT_CNT = 500;
		private int XML_CNT = 2400;

		private ArrayList m_arIPList = GetIPList();

		/// <summary>
		/// Target server address; ExecuteMerge passes it to every procedure, query and trigger
		/// call. Like the other inputs, it is read on the worker thread that Load starts, so it
		/// must be set before the dialog is shown.
		/// </summary>
		public string IP
		{
			set { m_strServerIP = value; }
		}
		public string Port
		{
			set { m_strServerPort = value; }
		}
		/// <summary>
		/// Target company code. It is passed to the corp and gisu creation procedures, the deletion
		/// script, the tax-bill loads and the trigger calls, and it labels the final progress line.
		/// </summary>
		public string CorpCode
		{
			get
			{
				return m_strCorpCode;
			}
			set
			{
				m_strCorpCode = value;
			}
		}
		public string Gisu
		{
			set { m_strGisu = value; }
		}

		
		/// <summary>
		/// Rows need CD_COM, NM_KRCOM, YN_ACCOUNT and PRD_ACCOUNTS columns. Only rows whose
		/// YN_ACCOUNT is exactly "O" have their data loaded, and ExecuteMerge walks the table
		/// twice.
		/// </summary>
		public DataTable GridDatatable {
			set {
				m_dtGrid = value;
				
			}
		}

		public DataTable MergeOption {
			set {
			    m_dtOption = value;
			}
		}

		/// <summary>
		/// The begin and end dates are used together to build the slip-deletion script, and only
		/// when DatabaseType is 3.
		/// </summary>
		public string AccBeginDate
		{
			set { m_strAccDateBegin = value; }
		}

		public string AccEndDate
		{
			set { m_strAccDateEnd = value; }
		}

		public string NO_COMPANY
		{
			set { m_strNO_COMPANY = value; }
		}

		public string ParentIP
		{
			set {
			    m_strParentServerIP = value;
			}
		}
		public string ParentPort
		{
			set {
				m_strParentServerPort = value;
			}
		}
		public string ParentCorpCode
		{
			get
			{
				return m_strParentCorpCode;
			}
			set
			{
				m_strParentCorpCode = value;
			}
		}

		/// <summary>
		/// In the shown code this name only appears in the progress label, next to ParentCorpCode.
		/// </summary>
		public string ParentCorpName { get; set; }

		public string ParentGisu
		{
			set { m_strParentGisu = value; }
		}

		public int ALLMONTHOPTION
		{
			set { m_nAllMonth = value; }
		}

		/// <summary>
		/// Shown as the company label during the final write stage.
		/// </summary>
		public string MERGE_CORPNAME
		{
			get
			{
				return m_strMergeCorpName;
				}
			set
			{
				m_strMergeCorpName = value;
			}
		}


		/// <summary>
		/// Holds the first failure recorded by DoWork or Execute_Before_Merge. Because DoWork
		/// catches the exception, the caller must check this value after the dialog closes.
		/// </summary>
		public string ERROR_MSG
		{
			get
			{
				return m_strErrorMsg;
			}
		}

		public string BACKUP_DIR_CORP
		{
			get
			{
				return m_strCorpBackupDirectory;
			}
		}

		public string BACKUP_DIR_GISU
		{
			get
			{
				return m_strGisuBackupDirectory;
			}
		}

		string m_strServerIP = "";
		string m_strServerPort = "";
		string m_strCorpCode = "";
		string m_strGisu = "";
		string m_strParentServerIP = "";
		string m_strParentServerPort = "";
		string m_strParentCorpCode = "";
		string m_strParentGisu = "";
		string m_strMergeCorpName = "";
		string m_strGisuBackupDirectory = "";
		string m_strCorpBackupDirectory = "";
		int m_nAllMonth = 0;


		string m_strErrorMsg = "";
		Dictionary<string, string> m_mapTradeList = null;
		string m_strAccDateBegin = "";
		string m_strAccDateEnd = "";

		string m_strNO_COMPANY = "";
		
		DataTable m_dtGrid = null;
		DataTable m_dtOption = null;

		ModifyDataHelper_Adrenaline_DB m_ModifyHelper = null;
		DataTableDictionary m_dsOutput = null;
		DataTableDictionary2 m_dsParent = null;
		DataTableDictionary2 m_dsAccount = null;
		
		SimpleModifyHelper		modifyHelper1 = null;
		SimpleModifyHelper		modifyHelper2 = null;
		
		DistinctStringList dsl_FTA_ACTTAX1 = null;
		DistinctStringList dsl_FTA_ACTTAX2 = null;

		/// <summary>
		/// Latest progress texts; the worker writes them and InvokeDisplayText reads them on the UI
		/// thread.
		/// </summary>
		string m_Unit = string.Empty;
		string m_Corp = string.Empty;
		string m_Desc = string.Empty;

		FTA_ACTTAX1_DataHelper dhFTA_ACTTAX1 = null;
		FTA_ACTTAX2_DataHelper dhFTA_ACTTAX2 = null;

        Hashtable maxNoAcct1 = null;
        Hashtable maxNoAcct2 = null;

		int maxSequence1 = 0;
		int maxSequence2 = 0;

		Collection<ErrorData> _errorData = new Collection<ErrorData>();

		public DzMergeAllDlg_NEW()
		{
			InitializeComponent();

			// Runs before Load starts the worker, so the dictionary type is prepared before any
			// data set is built.
			DataTableDictionary2.Initialize();
		}

		#region 추상 메서드
		protected override void OnInitGrid()
		{

		}

		protected override void OnInitContainer()
		{
			base.OnInitContainer();
		}

		protected override void OnInitLoadData()
		{
			base.OnInitLoadData();
		}

		protected override void OnSetInitFocus()
		{
			base.OnSetInitFocus();
		}
		#endregion

		#region 이벤트 관련
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
		}

		protected override void OnSysDelete(int nID)
		{
			base.OnSysDelete(nID);
		}

		protected override void OnFunctionKeyDown(Melralia.Framework.Windows.Interfaces.DzKeyEventArgs e)
		{
			// Debug.WriteLine is compiled only into DEBUG builds, so release builds just forward
			// the key.
			Debug.WriteLine(e.KeyData.ToString());
			base.OnFunctionKeyDown(e);
		}

		protected override bool OnSetContextMenuItem(Melralia.Fuzzy.Windows.UI.UIElements.DzSpContextMenuStrip menu, System.Windows.Forms.Control actionControl)
		{
			return base.OnSetContextMenuItem(menu, actionControl);
		}
		#endregion

		/// <summary>
		/// Advances the month in place and rolls the year over. For example, month 12 becomes month
		/// 1 of the next year, and the result is the four-digit year followed by "01".
		/// </summary>
		private string GetNextYearMonth(ref int nYear, ref int nMonth)
		{
			nMonth = nMonth + 1;
			if (nMonth > 12)
			{
				nYear = nYear + 1;
				nMonth = 1;
			}

			return string.Format("{0:D4}{1:D2}", nYear, nMonth);
		}

		/// <summary>
		/// Expects an eight-digit yyyyMMdd string; a shorter string or non-digits throw from
		/// Substring or int.Parse.
		/// </summary>
		private string GetNextDay(string strDate)
		{


			int nYear = int.Parse(strDate.Substring(0, 4));
			int nMonth = int.Parse(strDate.Substring(4, 2));
			int nDay = int.Parse(strDate.Substring(6, 2));

			string strValue = string.Format("{0:D4}{1:D2}{2:D2}", nYear, nMonth, nDay);
			try
			{
				// The DateTime constructor throws on an impossible date, and the rethrow lets that
				// reach the caller. AddDays handles month and year ends, so day 31 of month 1
				// becomes day 1 of month 2.
				DateTime dt = new DateTime(nYear, nMonth, nDay);
				DateTime dt1 = dt.AddDays(1);
				strValue = string.Format("{0:D4}{1:D2}{2:D2}", dt1.Year, dt1.Month, dt1.Day);
			}
			catch
			{
				throw;
			}
			return strValue;
		}

		/// <summary>
		/// Returns whole days from strFrom to strTo, negative when strTo is earlier. The 1st to the
		/// 31st of the same month gives 30.
		/// </summary>
		private int GetDateDiff(string strFrom, string strTo)
		{
			int nYear = int.Parse(strTo.Substring(0, 4));
			int nMonth = int.Parse(strTo.Substring(4, 2));
			int nDay = int.Parse(strTo.Substring(6, 2));

			DateTime dtTo = new DateTime(nYear, nMonth, nDay);

			nYear = int.Parse(strFrom.Substring(0, 4));
			nMonth = int.Parse(strFrom.Substring(4, 2));
			nDay = int.Parse(strFrom.Substring(6, 2));

			DateTime dtFrom = new DateTime(nYear, nMonth, nDay);

			return dtTo.Subtract(dtFrom).Days;
		}



		private void DzMergeAllDlg_NEW_Load(object sender, EventArgs e)
		{
			// Both helpers are initialised and their timers enabled before the worker starts, so
			// measurement covers the whole run.
			메모리변화량측정.Initialize();
			timer2.Enabled = true;

			컬렉션사이즈측정.Initialize();
			timer3.Enabled = true;

			backgroundWorker1.RunWorkerAsync();
		}

		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			// On platform "2" an unsupported file system stops the run before the try block. The
			// procedure pool clear in the finally block therefore does not run on this path.
			if (FuzzyFramework.GlobalObjects.Exists("Platform")
				&& FuzzyFramework.GlobalObjects["Platform"].ToString() == "2")
			{
				if (!FileSystem.IsSuportFileSystem())
				{
					DzSpMessageBox.Show(FileSystem.NOTSUPPORT_FILESYSTEM_MESSAGE);
					m_strErrorMsg = FileSystem.NOTSUPPORT_FILESYSTEM_MESSAGE;
					return;
				}
			}
			
			try
			{
				ExecuteMerge();
			}
			catch( Exception ex )
			{
				// The exception is absorbed here, so RunWorkerCompleted sees no error and the
				// message survives only in m_strErrorMsg.
				m_strErrorMsg = ex.Message;
				if ( backgroundWorker1.IsBusy )
					backgroundWorker1.CancelAsync();

				return;
			}
			finally
			{
				try
				{
					// Runs after success or failure. It points a connection description at the
					// Oracle target corp and gisu and clears the procedure pool for that
					// connection.
					IWorkspaceContext newContext = this.WorkspaceContext.Clone();

					newContext.Connection.DBType = DatabaseTypeEnum.Oracle;
					newContext.Connection.서버IP = m_strServerIP;
					newContext.Connection.서버Port = m_strServerPort;
					newContext.Connection.회사 = m_strCorpCode;
					newContext.Connection.기수 = m_strGisu;

					Database.ClearProcedurePool(newContext.Connection);
				}
				catch
				{
					throw;
				}

			}

		}

		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Runs on the UI thread after DoWork returns by any path, so the dialog always closes
			// itself when the work ends.
			backgroundWorker1.Dispose();
			this.Close();
			this.Dispose();
		}


		/// <summary>
		/// The order matters: the target is created and triggers are turned off before any load.
		/// WriteDB1 runs before the duplicate-slip deletion, and the account stages follow with
		/// their own modify helpers.
		/// </summary>
		private void ExecuteMerge()
		{
			try
			{
				Execute_Before_Merge();
				LoadDataSet();
				// Parent tables fill only names that the first LoadDataSet has not already placed
				// in m_dsOutput, so those loaded tables are not overwritten.
				foreach (string tableName in m_dsParent.Tables)
				{
					if (!m_dsOutput.ContainsKey(tableName))
						m_dsOutput.Add(m_dsParent[tableName]);
				}


				m_ModifyHelper = new ModifyDataHelper_Adrenaline_DB(WorkspaceContext);

				int nCount = 0;
				// nCount records how many rows were flagged, so the second account pass can be
				// skipped when none were.
				foreach (DataRow dr in m_dtGrid.Rows)
				{
					DisplayCorp(dr["CD_COM"].ToString() + " - " + dr["NM_KRCOM"].ToString());

					if (dr["YN_ACCOUNT"].ToString() == "O")
					{
						LoadDataSet(dr["CD_COM"].ToString(), dr["PRD_ACCOUNTS"].ToString());

						nCount++;
					}
				}

				WriteDB1();

				#region 중복전표 삭제 관련
				// On platform "2" the folder is placed under the isolation path, otherwise under
				// the application base directory.
				string path = AppDomain.CurrentDomain.BaseDirectory;
				if (
					FuzzyFramework.GlobalObjects.Exists("Platform")
				 && FuzzyFramework.GlobalObjects["Platform"].ToString() == "2"
				 )
					path = FileSystem.GetIsolationPath(path) + "\\";

				path += "SADM0109";
				if (!Directory.Exists(path))
					Directory.CreateDirectory(path);
				DisplayUnit("중복전표 삭제 스크립트 생성");

				string fileName = path + "\\전표삭제.sql";
				string data = string.Empty;
				
				// Only DatabaseType 3 builds a script; for any other type an empty string is
				// passed on to ExecuteNonQuery.
				if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
					data = Get_전표삭제Script_SDB(m_strAccDateBegin, m_strAccDateEnd, m_strCorpCode, m_strGisu);

				DisplayUnit("삭제 대상 전표 데이터 삭제");

				ExecuteNonQuery(
					m_strServerIP
,					 m_strServerPort
,					 m_strCorpCode
,					 m_strGisu
,					 DatabaseTypeEnum.Oracle
,					 data
					);
				#endregion

				modifyHelper1 = new SimpleModifyHelper();
				modifyHelper2 = new SimpleModifyHelper();

				DisplayCorp(ParentCorpCode + " - " + ParentCorpName);

				// Both helpers are passed by reference and later shared with
				// LoadAccountDataSet_SDB, so account changes from the parent and from each company
				// collect in the same two objects.
				MoveAccountData(ref modifyHelper1, ref modifyHelper2);
				
				LoadAccountTable();				

				// DatabaseType 3 uses the SDB query helper and other types the default one; either
				// way the same two tables are added to m_dsOutput.
				if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
				{
					m_dsOutput.Add(LoadDataTable(
					   m_strServerIP,
					   m_strServerPort,
					   m_strCorpCode,
					   m_strGisu,
					   "FTA_TAXBILLRCV", QueryStringHelper_SDB.Get_FTA_TAXBILLRCV(null)));


					m_dsOutput.Add(LoadDataTable(
						m_strServerIP,
						m_strServerPort,
						m_strCorpCode,
						m_strGisu,
						"FTA_TAXBILLUP", QueryStringHelper_SDB.Get_FTA_TAXBILLUP(null)));
				}
				else
				{
					m_dsOutput.Add(LoadDataTable(
					   m_strServerIP,
					   m_strServerPort,
					   m_strCorpCode,
					   m_strGisu,
					   "FTA_TAXBILLRCV", QueryStringHelper.Get_FTA_TAXBILLRCV(null)));


					m_dsOutput.Add(LoadDataTable(
						m_strServerIP,
						m_strServerPort,
						m_strCorpCode,
						m_strGisu,
						"FTA_TAXBILLUP", QueryStringHelper.Get_FTA_TAXBILLUP(null)));
				}


				dsl_FTA_ACTTAX1 = new DistinctStringList();
				dsl_FTA_ACTTAX2 = new DistinctStringList();

				// This second pass reuses the same flag test as the first and feeds every flagged
				// company into the shared distinct lists and modify helpers.
				if (nCount != 0)
				{
					foreach (DataRow dr in m_dtGrid.Rows)
					{
						if (dr["YN_ACCOUNT"].ToString() == "O")
						{
							DisplayCorp(dr["CD_COM"].ToString() + " - " + dr["NM_KRCOM"].ToString());
							LoadAccountDataSet_SDB(dr["CD_COM"].ToString(), dr["PRD_ACCOUNTS"].ToString(),
								ref dsl_FTA_ACTTAX1, ref dsl_FTA_ACTTAX2, ref modifyHelper1, ref modifyHelper2);
						}
					}
				}

				DisplayCorp(CorpCode + " - " + MERGE_CORPNAME);
				DisplayUnit("기타 테이블 쓰기");

				// WriteDB2 and WriteDB_ETC run after all companies are loaded, then Copy_FTB_COM
				// runs last.
				WriteDB2();
				WriteDB_ETC();

				Copy_FTB_COM();
			}
			catch (Exception ex)
			{
				// The full exception text goes to SADM0109.log before it propagates to DoWork,
				// which keeps only the message.
				Write(ex.ToString());                
				throw ex;
			}
			finally
			{
				// Pairs with the OffTrigger call in Execute_Before_Merge, so triggers on the
				// target are turned back on even when the merge fails.
				OnTrigger(m_strServerIP, m_strServerPort, Melralia.Interface.Business.DB.DatabaseTypeEnum.Oracle, m_strCorpCode, m_strGisu);
			}
		}

		private void Write(string message)
		{
			// Each call appends one timestamped line to SADM0109.log in the base directory,
			// creating the file if needed.
			File.AppendAllText(
				Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SADM0109.log")
				, String.Format("[{0}] {1}\r\n", DateTime.Now.ToString(), message)
			);			
		}

		/// <summary>
		/// Copies only non-empty texts to the labels, on the UI thread.
		/// </summary>
		void InvokeDisplayText(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(m_Unit))
				lblWorkUnit.Text = m_Unit;
			if (!string.IsNullOrEmpty(m_Corp))
				lblWorkCorp.Text = m_Corp;
			if (!string.IsNullOrEmpty(m_Desc))
				lblDesc.Text = m_Desc;
		}

		/// <summary>
		/// An empty argument keeps the previous text, which is how DisplayUnit, DisplayCorp and
		/// DisplayDesc update one label without clearing the others.
		/// </summary>
		void DisplayText(string unit, string corp, string desc)
		{
			if (!string.IsNullOrEmpty(unit))
				m_Unit = unit;
			if (!string.IsNullOrEmpty(corp))
				m_Corp = corp;
			if (!string.IsNullOrEmpty(desc))
				m_Desc = desc;

			// Invoke is synchronous, so the worker waits until the labels are updated.
			this.Invoke(new EventHandler<EventArgs>(this.InvokeDisplayText), new object[] { this, new EventArgs() });
		}
		void DisplayUnit(string unit)
		{
			DisplayText(unit, "","");
		}

		void DisplayCorp(string corp)
		{
			DisplayText("", corp, "");
		}

		void DisplayDesc(string desc)
		{
			DisplayText("", "", desc);
		}

		/// <summary>
		/// Failures here are logged, stored in m_strErrorMsg and rethrown, so the merge stops
		/// after a failed setup.
		/// </summary>
		private void Execute_Before_Merge()
		{
			try
			{
				// The second call replaces the first text at once, so only the second is likely to
				// be seen.
				this.DisplayUnit("기존 DB 삭제");
				this.DisplayUnit("통합 DB 신규 생성");
				DisplayDesc("FUZZY1.DDF 파일을 생성하고 있습니다.");
				// The corp is created before the gisu because the gisu procedure also takes the
				// corp code.
				IDataResult result = ExecuteProcedure(m_strServerIP, m_strServerPort, "SP.USP_FSYS0000_ZC_MAKENEWCORP", m_strCorpCode, null, DatabaseTypeEnum.상용, m_strCorpCode);
				DisplayDesc("FUZZY2.DDF 파일을 생성하고 있습니다.");
				result = ExecuteProcedure(m_strServerIP, m_strServerPort, "SP.USP_FSYS0000_ZC_MAKENEWGISU", m_strCorpCode, m_strGisu, DatabaseTypeEnum.상용, m_strCorpCode, m_strGisu);

				DisplayDesc("트리거를 해제하고 있습니다.");
				// Triggers must be off before the reset procedure and the data writes; the finally
				// block in ExecuteMerge turns them back on.
				OffTrigger(m_strServerIP, m_strServerPort, DatabaseTypeEnum.Oracle, m_strCorpCode, m_strGisu);
				DisplayDesc("FUZZY2.DDF 를 초기화 하고 있습니다.");
				// The product code is parsed with int.Parse, so a non-numeric code throws and is
				// handled by the catch below.
				result = ExecuteProcedure(m_strServerIP, m_strServerPort, "SP.USP_FSYS0000_ZC_SETPREVDFT_V0001", m_strCorpCode, m_strGisu, DatabaseTypeEnum.Oracle, 1, int.Parse(this.WorkspaceContext.제품코드));
				if(result != null)
					result = null;
			}
			catch( Exception ex )
			{
				m_strErrorMsg = ex.Message;
				LogHelper.WriteLog("통합전 작업 오류 : " + ex.Message );
				throw;
			}
		}
	}
}
