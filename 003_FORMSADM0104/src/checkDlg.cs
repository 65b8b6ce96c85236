/*
 * Shows a message read-only and records the user's choice. The caller sets MSG first, and
 * OnInitLoadData copies it into the text box. The confirm button sets LOAD to true and the cancel
 * button sets it to false, and each then closes the dialog. The caller reads LOAD after the dialog
 * closes. Another button opens MSG as text through Util.OpenNotepadText.
 */
using System.Windows.Forms;
using Melralia.Common.Util;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Framework.Windows.Interfaces;
using Melralia.Framework.Windows;

namespace FORM.SADM0104
{
    public partial class checkDlg : SmartADialog
    {
        public string MSG
        {
            get { return this.msg; }
            set { this.msg = value; }
        }
        public bool LOAD
        {
            get { return this.load; }
            set { this.load = value; }
        }

        string msg = string.Empty;
        /// <summary>
        /// Stays false unless a button sets it, so closing the dialog any other way reads as not
        /// confirmed.
        /// </summary>
        bool load  = false;

        public checkDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base call is left out, so no grid setup runs.
        /// </summary>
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

            // The text box is filled once here, so changes to MSG after loading are not shown.
            this.txt_Msg.Text = MSG;
        }

        protected override void OnSetInitFocus()
        {
            base.OnSetInitFocus();
        }

        protected override void OnSysDelete(int nID)
        {
            base.OnSysDelete(nID);
        }
        protected override void OnFunctionKeyDown(DzKeyEventArgs e)
        {
            base.OnFunctionKeyDown(e);
        }
        
        private void btn_TXT_Click(object sender, DzMouseEventArgs e)
        {
            // Passes MSG itself rather than the text box contents.
            Util.OpenNotepadText(this.MSG, true);
        }

        private void Btn_TAB_Click(object sender, DzMouseEventArgs e)
        {
            // Set before Close so the result is ready when the caller regains control.
            LOAD = true;
            this.Close();
        }

        private void Btn_ESC_Click(object sender, DzMouseEventArgs e)
        {
            LOAD = false;
            this.Close();
        }
    }
}
