/*
 * Part of the form's code that holds button handlers, tooltip handling, a connection-removal
 * helper and disposal. DisplayRecentWork_All points a cloned workspace context at the chosen
 * server. It reads the company's integration options through the business layer and binds them. It
 * then overlays per-company flag values onto the grid's rows. RemoveCon either calls a
 * business-layer command or runs an external utility, depending on the global database type.
 */
namespace FORM.SADM0109
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics;
	using System.Linq;
	using System.Windows.Forms;

	using Melralia.Common.Util;
	using Melralia.Windows.Print;
	using Melralia.BizOn.SmartA.ExpansionPack.Forms;
	using Melralia.Interface.Business;
	using Melralia.Interface.Data;
	using Melralia.Fuzzy.Windows.UI.Forms;
	using Melralia.Framework.Windows.UI.Containers.FlexGrids;
	using Melralia.Interface;
	using Melralia.Fuzzy.Framework;
	using Melralia.Fuzzy.Windows.UI;

	using Melralia.Fuzzy.Windows.UI.UIElements;
	using Melralia.Data.Common;
	using Melralia.Framework;

	public partial class MyBusinessForm_NEW : Melralia.BizOn.SmartA.ExpansionPack.Forms.SmartAForm
	{
		#region 네임스페이스

		#region [네임스페이스 형식접두어 목록]
		//dt : System.Data.DataTable
		//ds : System.Data.DataSet
		//dg : System.Collections.Generic.Dictionary<string, object>
		//m_dg : Master DataGrid
		//d_dg : Detail DataGrid
		//f : System.Windows.Forms
		// ㄴ｀fc : System.Windows.Forms.Form ~
		//bc : Melralia.Interface.Business
		//e : Melralia.Framework.Windows.Interfaces
		//bn : Melralia.Common.Control
		//s : Melralia.Fuzzy.Tools.Windows.SuperPlus.UIElements
		//m : Melralia.Framework.Windows.UIFramework , Melralia.Interface.Business.Framework.Entities

		#endregion
		#endregion

		private void cboServer_All_C_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Clearing the company code and name whenever the server changes keeps a company
			// chosen for one server from being used against another.
			txtCorpCode_All_C.Text = "";
			txtCorpName_All_C.Text = "";
		}

		private void RemoveCon(Melralia.Interface.Business.IWorkspaceContext wcc, string strComp)
		{
			/*-------------------------------------------------
             * Fuzzy 읽어들이기
             *------------------------------------------------*/
			if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Data.Common.DB.DatabaseType.MariaDB)
			{
				// Business-layer calls take a 500-slot array whose last slots carry the workspace
				// context and, here, the company argument.
				object[] param = new object[500];
				param[499] = wcc;
				param[498] = strComp;

				this.BusinessProcessLayer.Execute("REMOVE_CON", param);
			}
			else
			{
				// For non-MariaDB databases the arguments are built from the context's connection
				// fields, the company, and the global 키락ID value, in the order the utility's
				// -RMCON switch receives them.
				string strArg2 = string.Format(@"-RMCON {0} {1} {2} {3} {4} {5}"
                                              , wcc.Connection.서버IP
                                              , wcc.Connection.DBEngineName
                                              , wcc.Connection.사용자암호
                                              , wcc.Connection.서버Port
                                              , strComp
                                              , FuzzyFramework.GlobalObjects["키락ID"].ToString());

				Process process = new Process();
				// The utility is resolved relative to the framework's startup path.
				string _tmpPath = MelraliaFramework.StartupPath + "\\Util\\FuzzyDBUtils.exe";
				ProcessStartInfo psi = new ProcessStartInfo(_tmpPath, strArg2);
				psi.UseShellExecute = false;
				psi.RedirectStandardOutput = true;
				psi.CreateNoWindow = true;
				process.StartInfo = psi;
				process.Start();

				// Close and Dispose release this Process object only. The started utility keeps
				// running and its exit code is never read.
				process.Close();
				process.Dispose();
			}
		}

		private void btnWork_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
		{
			DisplayRecentWork_All();
		}

		private void btnExec_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
		{
			ExecuteAllMerge ();
		}

		private void btnWork_MouseHover(object sender, EventArgs e)
		{
			// The tooltip is placed just under the button's bottom-left corner, using form
			// coordinates.
			dzSpToolTip1.Show("통합회사의 최근작업된 통합옵션값으로 되돌립니다.", this, btnWork.Location.X
																				  , btnWork.Location.Y + btnWork.Height);
		}

		private void btnWork_MouseLeave(object sender, EventArgs e)
		{
			dzSpToolTip1.Hide(this);
		}

		private void btnCarExample_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
		{
			CarExampleDialog dlg = new CarExampleDialog();
			dlg.ShowDialog();
		}

		private void DisplayRecentWork_All ()
		{
			// Nothing happens without both a selected server and a company code.
			if (cboServer_All_A.SelectedIndex < 0 || string.IsNullOrEmpty(txtCorpCode_All_A.Text))
				return;

			int iSerIdx	 = cboServer_All_A.SelectedIndex;
			string ipAdd = this.m_dtServerList.Rows[iSerIdx]["IP_MASTER"].ToString();    // IP주소
			// The port is derived from the server row's CHANNEL value through GetIPlusPort.
			string port  = GetIPlusPort(m_dtServerList.Rows[iSerIdx]["CHANNEL"].ToString());

			try
			{
				IDataResult result	= null;
				// A clone is changed so the form's own context keeps its connection. Company, 기수
				// and 년도 are blanked so the login is not bound to a company on the target server.
				IWorkspaceContext cwc = base.WorkspaceContext.Clone(); // 클론 Connection 정보 변경 - 관리자
				cwc.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.MariaDB;
				cwc.Connection.서버IP = ipAdd;
				cwc.Connection.서버Port = port;
				cwc.Connection.회사 = string.Empty;	// 이거 없으면 다른 서버은 바로 접속하는데 문제임
				cwc.Connection.기수 = string.Empty;
				cwc.Connection.년도 = string.Empty;

				object[] param = new object[500];
				// Both reads below share this array: slot 0 is the company code and slot 1 is 0.
				param[499] = cwc.Clone();
				param[00] = txtCorpCode_All_A.Text;
				param[01] = 0;

				result = this.BusinessProcessLayer.Execute("FADM0109_MR_READOPTION", param);
				if (result != null && result.ResultDataSet != null && result.ResultDataSet.Tables[0] != null)
					BindDataOptions(result.ResultDataSet.Tables[0]);

				// The flag overlay needs the rows just bound. If the grid is empty, the method
				// stops here.
				DataTable dtTotal = _flexAll.GetDataSource() as DataTable;
				if (dtTotal == null || dtTotal.Rows.Count == 0) return;

				result = null;
				result = this.BusinessProcessLayer.Execute("FADM0109_MR_JIJUMCFG", param);

				DataTable dt = result.ResultDataSet.Tables[0];

				DataRow[] drCurs;
				foreach (DataRow dr in dt.Rows)
				{
					// Single quotes in the code are doubled for the filter syntax, so A'B becomes
					// CD_COM = 'A''B'. Codes with no matching grid row are skipped.
					drCurs = dtTotal.Select("CD_COM = '" + dr["CD_COM"].ToString().Replace("'", "''") + "'");
					if (drCurs.Length == 0) continue;

					foreach (DataRow drCur in drCurs)
					{
						drCur["YN_ALL"] = dr["YN_ALL"];
						drCur["YN_ACCOUNT"] = dr["YN_ACCOUNT"];
						drCur["YN_PERSONNEL"] = dr["YN_PERSONNEL"];
						drCur["YN_DISTRIB"] = dr["YN_DISTRIB"];
					}
				}

				// Accepting the changes makes the copied flags the grid's baseline, so they don't
				// show as pending edits.
				_flexAll.AcceptChanges();

			}
			catch (Exception ex)
			{
				// Any failure during either read or the overlay is reported in a message box, and
				// the grid keeps whatever was already applied.
				DzSpMessageBox.Show(ex.Message);
			}

			return;
		}

		/// <summary>
		/// 사용하는 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on explicit disposal, not during finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
