/*
 * Handles the form's control events: it limits a yes/no text field to 0 or 1, copies m_strGisuYn
 * into SS_Text when that field's cell is entered, clears the corporation code and name when the
 * server combo changes, and runs Execute from the execute button. RM_Con builds a command line
 * from the workspace connection, a company argument and a global object entry. It then launches
 * FuzzyDBUtils.exe from the Util folder under the startup path, with no window. Dispose releases
 * the designer components container before the base form.
 */
using System;
using System.Windows.Forms;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Fuzzy.Windows.UI;
using Melralia.Fuzzy.Windows.Interface;
using Melralia.Framework.Windows.Interfaces;
using Melralia.Framework.Windows.UI;
using Melralia.Fuzzy;
using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Framework.Windows.UI.SuperPlus;
using Melralia.Interface.Data;
using Melralia.Interface.Business;
using Melralia.Interface.Resources;
using Melralia.Interface.Business.Object;
using Melralia.Fuzzy.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Melralia.Framework;

namespace FORM.SADM0103
{
	public partial class MyBusinessForm_NEW : SmartAForm
	{
        # region IDE Control event handler

        # region txtYn_FinishEdit
        /// <summary>
        /// Accepts only the text values "0" and "1". Any other value, such as "2" or "Y", sets
        /// e.Cancel and rejects the edit.
        /// </summary>
        private void txtYn_FinishEdit(Object sender, Melralia.Framework.Windows.Interfaces.DzEditEventArgs e)
        {
            if(e.NewValue.ToString() == "0")
                return;
            if(e.NewValue.ToString() == "1")
                return;
            e.Cancel = true;
        }
        # endregion
    
        # region txtYn_EnterCell
        private void txtYn_EnterCell(System.Object sender, Melralia.Framework.Windows.Interfaces.DzEventArgs e)
        {
            // Each time the cell is entered, SS_Text is set from m_strGisuYn, so it shows whatever
            // that field currently holds.
            this.SS_Text = m_strGisuYn;
        }

        # endregion
    
        # region txtYn_Enter
        private void txtYn_Enter(System.Object sender, System.EventArgs e)
        {
        }
        # endregion
    
        # region txtYn_Leave
        private void txtYn_Leave(System.Object sender, System.EventArgs e)
        {
        }
	    # endregion

        /// <summary>
        /// Clears the code and name on every server change, so they no longer show a selection made
        /// under the previous server.
        /// </summary>
        private void cboCorp_Server_After_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.dteCorp_Corpcode_After.Text = "";
            this.lblCorp_CorpName_After.Text = "";
        }

        private void dteCorp_Corpcode_After_Click(object sender, DzMouseEventArgs e)
        {
        }

        /// <summary>
        /// Arguments are passed as one space-separated string, so any value that contains a space
        /// reaches the utility as extra arguments.
        /// </summary>
        private void RM_Con(IWorkspaceContext wcc, string strComp)
        {
            try
            {
                // The order is fixed: server IP, DBEngineName, the 사용자암호 value, port, strComp,
                // then the "키락ID" global object.
                string sConnInfo = string.Format(@"-RMCON {0} {1} {2} {3} {4} {5}",
                                                                                    wcc.Connection.서버IP,
                                                                                    wcc.Connection.DBEngineName,
                                                                                    wcc.Connection.사용자암호,
                                                                                    wcc.Connection.서버Port,
                                                                                    strComp,
                                                                                    FuzzyFramework.GlobalObjects["키락ID"].ToString());

                // FuzzyDBUtils.exe 파일 실행
                System.Diagnostics.Process pConRM = new System.Diagnostics.Process();
                string pCRMCon = MelraliaFramework.StartupPath + @"\Util\FuzzyDBUtils.exe";
                System.Diagnostics.ProcessStartInfo pConInfoRM = new System.Diagnostics.ProcessStartInfo(pCRMCon, sConnInfo);
                // UseShellExecute must be false for RedirectStandardOutput to be allowed.
                pConInfoRM.UseShellExecute = false;
                pConInfoRM.RedirectStandardOutput = true;
                pConInfoRM.CreateNoWindow = true;

                pConRM.StartInfo = pConInfoRM;
                pConRM.Start();
                // Close frees this Process component without waiting for the utility to exit, so
                // RM_Con returns while the utility may still be running.
                pConRM.Close();
                pConRM.Dispose();
            }
            catch (Exception)
            {
                throw;
            }

        }

        private void btn_Execute_Click(object sender, DzMouseEventArgs e)
        {
            try
            {
                // Any exception from Execute is passed on to whatever raised the click event.
                Execute();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer.
            // The base form is disposed in both cases.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
	
        #endregion

    }
}
