/*
 * Loads stored option settings from a DataTable into the form's check boxes and radio buttons, and
 * writes a user's change back one option at a time. BindDataTable_All keeps only rows with
 * TY_ALLMONTH = 0 and stores them in m_dtAll. It then hands that table to two binders:
 * BindDataTable_All_All handles rows with TY_MOD = 0 (codes 001 to 012 and 111), and
 * BindDataTable_All_Account handles rows with TY_MOD = 1 (codes 101 to 110). Each binder uses
 * CD_OPTION to choose the controls and VAL_DEFAULT to choose their state. The click handlers work
 * the other way, turning a control's state into a number and passing it to UpdateOptionData with
 * the option code; for every handler in this file, the value it sends maps back to the same
 * control when the table is bound again.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Fuzzy.Windows.UI.CompositeUI;
using Melralia.Fuzzy.Windows.UI.UIElements;
#endregion

namespace FORM.SADM0109
{
    public partial class MyBusinessForm_NEW : SmartAForm
    {
        /// <summary>
        /// Designer-created controls. The binders below set their Checked state from the option
        /// table, and the click handlers read that state or send a fixed value for the control that
        /// was clicked.
        /// </summary>
        private DzSpContainer dzContainer2;
        private DzSpCompositeControl dzCompositeControl3;
        private DzSpLabel dzLabel7;
        private DzSpComboBox cboServer_All_C;
        private DzSpCompositeControl dzCompositeControl4;
        private DzSpLabel dzLabel8;
        private DzSpTextEditor txtCorpCode_All_C;
        private DzSpButton btnCodeHelp_All_C;
        private DzSpTabControlEx dzTab_All;
        private TabPage tabPage_All_All;
        private TabPage tabPage_All_Account;
        private DzSpRadioButton dzRadioButton1;
        private DzSpCheckBox dzCheckBox2;
        private DzSpCheckBox dzCheckBox1;
        private DzSpRadioButton dzRadioButton3;
        private DzSpRadioButton dzRadioButton4;
        private DzSpRadioButton dzRadioButton2;
        private DzSpContainer dzContainer4;
        private DzSpContainer dzContainer3;
        private DzSpCompositeControl dzCompositeControl5;
        private DzSpCompositeControl dzCompositeControl6;
        private DzSpCompositeControl dzCompositeControl7;
        private DzSpCompositeControl dzCompositeControl10;
        private DzSpRadioButton dzRadioButton7;
        private DzSpRadioButton dzRadioButton6;
        private DzSpRadioButton dzRadioButton5;
        private DzSpLabel dzLabel28;
        private DzSpContainer dzContainer7;
        private DzSpCompositeControl dzCompositeControl11;
        private DzSpLabel dzLabel29;
        private DzSpRadioButton dzRadioButton8;
        private DzSpRadioButton dzRadioButton9;
        private DzSpRadioButton dzRadioButton10;
        private DzSpCompositeControl dzCompositeControl12;
        private DzSpLabel dzLabel30;
        private DzSpCompositeControl dzCompositeControl13;
        private DzSpLabel dzLabel31;
        private DzSpLabel dzLabel32;
        private DzSpCompositeControl dzCompositeControl14;
        private DzSpCheckBox dzCheckBox4;
        private DzSpCompositeControl dzCompositeControl15;
        private DzSpLabel dzLabel33;
        private DzSpRadioButton dzRadioButton11;
        private DzSpRadioButton dzRadioButton12;
        private DzSpCompositeControl dzCompositeControl16;
        private DzSpLabel dzLabel35;
        private DzSpLabel dzLabel34;
        private DzSpContainer dzContainer8;
        private DzSpCompositeControl dzCompositeControl20;
        private DzSpLabel dzLabel42;
        private DzSpCompositeControl dzCompositeControl21;
        private DzSpLabel dzLabel43;
        private DzSpLabel dzLabel44;
        private DzSpCompositeControl dzCompositeControl23;
        private DzSpLabel dzLabel45;
        private DzSpRadioButton dzRadioButton13;
        private DzSpRadioButton dzRadioButton14;
        private DzSpCompositeControl dzCompositeControl24;
        private DzSpLabel dzLabel46;
        private DzSpLabel dzLabel49;
        private DzSpCompositeControl dzCompositeControl18;
        private DzSpLabel dzLabel38;
        private DzSpLabel dzLabel39;
        private DzSpCompositeControl dzCompositeControl19;
        private DzSpLabel dzLabel40;
        private DzSpLabel dzLabel41;
        private DzSpCompositeControl dzCompositeControl22;
        private DzSpLabel dzLabel54;
        private DzSpRadioButton dzRadioButton15;
        private DzSpRadioButton dzRadioButton16;
        private DzSpCompositeControl dzCompositeControl26;
        private DzSpLabel dzLabel50;
        private DzSpRadioButton dzRadioButton17;
        private DzSpRadioButton dzRadioButton18;
        private DzSpCompositeControl dzCompositeControl29;
        private DzSpCompositeControl dzCompositeControl30;
        private DzSpCheckBox dzCheckBox13;
        private DzSpCompositeControl dzCompositeControl28;
        private DzSpCheckBox dzCheckBox10;
        private DzSpCompositeControl dzCompositeControl27;
        private DzSpContainer dzContainer11;
        private DzSpRadioButton rdDept01;
        private DzSpCompositeControl dzCompositeControl31;
        private DzSpCompositeControl dzCompositeControl32;
        private DzSpCheckBox dzCheckBox9;
        private DzSpCheckBox dzCheckBox8;
        private DzSpContainer dzContainer10;
        private DzSpContainer dzContainer12;
        private DzSpCompositeControl dzCompositeControl33;
        private DzSpRadioButton dzRadioButton48;
        private DzSpRadioButton dzRadioButton49;
        private DzSpRadioButton dzRadioButton50;
        private DzSpRadioButton dzRadioButton47;
        private DzSpRadioButton dzRadioButton46;
        private DzSpRadioButton dzRadioButton45;
        private DzSpContainer dzContainer52;
        private DzSpCompositeControl dzCompositeControl146;
        private DzSpRadioButton dzRadioButton85;
        private DzSpRadioButton dzRadioButton86;
        private DzSpContainer dzContainer53;
        private DzSpCompositeControl dzCompositeControl147;
        private DzSpRadioButton dzRadioButton87;
        private DzSpRadioButton dzRadioButton88;
        private DzSpRadioButton dzRadioButton89;
        private DzSpCompositeControl dzCompositeControl78;
        private DzSpTextEditor txtCorpName_All_C;
        private DzSpRadioButton dzRadioButton95;
        private DzSpButton btnWork;
        private DzSpButton btnExec;
        private SplitContainer splitContainer1;
        private WebBrowser _webGuide;
        private Panel panel2;
        private Label label6;
        private Panel panel4;
        private SplitContainer splitContainer2;
        private Panel panel12;
        private DzSpContainer dzContainer1;
        private DzSpCompositeControl dzCompositeControl1;
        private DzSpLabel dzLabel2;
        private DzSpComboBox cboServer_All_A;
        private DzSpCompositeControl dzCompositeControl2;
        private DzSpLabel dzLabel4;
        private DzSpTextEditor txtCorpCode_All_A;
        private DzSpButton btnCodeHelp_All_A;
        private DzSpLabel lblCorpName_All_A;
        private Panel panel1;
        private Panel panel7;
        private Panel panel11;
        private Label label4;
        private DzSpDesignedPanel dzSpDesignedPanel1;
        private Panel panel8;
        private Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid _flexAll;
        private Label label3;
        private Panel panel14;
        private Label label1;
        private Panel panel13;
        private Label label2;
        private Panel panel10;
        private Panel panel3;
        private Label label5;
        private DzSpLabel dzSpLabel1;
        private Panel panel18;
        private Label label8;
        private Panel panel19;
        private Panel panel16;
        private Label label7;
        private Panel panel17;
        private Panel panel15;
        private Panel panel28;
        private Label label13;
        private Panel panel29;
        private Panel panel26;
        private Label label12;
        private Panel panel27;
        private Panel panel24;
        private Label label11;
        private Panel panel25;
        private Panel panel22;
        private Label label10;
        private Panel panel23;
        private Panel panel20;
        private Label label9;
        private Panel panel21;
        private Label label14;
        private DzSpToolTip dzSpToolTip1;
        private Panel panel5;
        private Label label15;
        private Panel panel6;
        private Panel panel9;
        private Label label16;
        private Panel panel30;
        private DzSpCheckBox dzCheckBox3;
        private DzSpCheckBox dzSpCheckBox1;
        private DzSpCompositeControl dzSpCompositeControl1;
        private DzSpButton btnCarExample;
        private DzSpCompositeControl dzSpCompositeControl2;
        private DzSpRadioButton rdDept02;
        private DzSpCompositeControl dzSpCompositeControl3;
        private DzSpCompositeControl dzSpCompositeControl4;
        private DzSpRadioButton rdDept03;
        private DzSpCompositeControl dzSpCompositeControl5;
        private DzSpLabel dzLabel11;
        private DzSpLabel dzSpLabel2;
        private DzSpLabel dzSpLabel3;
        /// <summary>
        /// Entry point for binding. Both binders receive the same pre-filtered table and filter it
        /// again by TY_MOD, so they never set the same control and the order of the two calls does
        /// not change the result.
        /// </summary>
        private void BindDataTable_All(DataTable dt)
        {
            // Only current rows with TY_ALLMONTH = 0 are kept; rows with any other TY_ALLMONTH
            // value never reach the controls.
            DataView view = new DataView(dt, "TY_ALLMONTH = 0", null, DataViewRowState.CurrentRows);

            // m_dtAll is replaced on every call, even when the filter leaves no rows.
            m_dtAll = view.ToTable();

            // With no matching rows, neither binder runs, so every control keeps whatever state it
            // had before this call.
            if (m_dtAll.Rows.Count <= 0)
                return;

            BindDataTable_All_All(m_dtAll);
            BindDataTable_All_Account(m_dtAll);
        }

        /// <summary>
        /// Sets the controls for option codes 001 to 012 and 111. Codes that are not listed in the
        /// switch are skipped without error.
        /// </summary>
        private void BindDataTable_All_All(DataTable dt)
        {
            // The filter repeats TY_ALLMONTH = 0, so this method gives the same result whether or
            // not the caller has already filtered the table.
            DataView view = new DataView(dt, "TY_ALLMONTH = 0 AND TY_MOD = 0", null, DataViewRowState.CurrentRows);
            DataTable dtAll = view.ToTable();

            try
            {
                foreach (DataRow row in dtAll.Rows)
                {
                    string CD_OPTION = row["CD_OPTION"].ToString();
                    // Convert.ToInt32 throws on DBNull or on text that is not a number, and the
                    // empty catch below then stops the loop.
                    int VAL_DEFAULT = Convert.ToInt32(row["VAL_DEFAULT"]);

                    switch (CD_OPTION)
                    {
                        case "001":
                            // Any nonzero value checks the box. For example, VAL_DEFAULT 2 checks
                            // dzCheckBox1 just as 1 does.
                            this.dzCheckBox1.Checked = (VAL_DEFAULT == 0) ? false : true;
                            break;
                        case "002":
                            this.dzCheckBox2.Checked = (VAL_DEFAULT == 0) ? false : true;
                            break;
                        case "003":
                            // Only one assignment in the conditional runs, and the variable just
                            // holds true. A value of 1 checks dzRadioButton1; 0, 2 or any other
                            // value checks dzRadioButton2.
                            var asdf0 = VAL_DEFAULT == 1 ? this.dzRadioButton1.Checked = true : this.dzRadioButton2.Checked = true;
                            break;
                        case "004":
                            this.dzCheckBox3.Checked = (VAL_DEFAULT == 0) ? false : true;
                            break;
                        case "005":
                            // The numbering is reversed here: 1 checks dzRadioButton4, and every
                            // other value checks dzRadioButton3, which matches the values their
                            // click handlers send.
                            var asdf1 = VAL_DEFAULT == 1 ? this.dzRadioButton4.Checked = true : this.dzRadioButton3.Checked = true;
                            break;
                        case "006":
                            // 1 selects dzRadioButton5 and 2 selects dzRadioButton6. Every other
                            // value, including the 3 that dzRadioButton7's handler sends, falls to
                            // the default and selects dzRadioButton7.
                            switch (VAL_DEFAULT)
                            {
                                case 1: this.dzRadioButton5.Checked = true; break;
                                case 2: this.dzRadioButton6.Checked = true; break;
                                default: this.dzRadioButton7.Checked = true; break;
                            }
                            break;
                        case "007":
                            // The buttons run in reverse order of value: 1 selects
                            // dzRadioButton10, 2 selects dzRadioButton9, and anything else selects
                            // dzRadioButton8.
                            switch (VAL_DEFAULT)
                            {
                                case 1: this.dzRadioButton10.Checked = true; break;
                                case 2: this.dzRadioButton9.Checked = true; break;
                                default: this.dzRadioButton8.Checked = true; break;
                            }
                            break;
                        case "008":
                            this.dzCheckBox4.Checked = (VAL_DEFAULT == 0) ? false : true;
                            break;
                        case "009":
                            var asdf2 = VAL_DEFAULT == 1 ? this.dzRadioButton11.Checked = true : this.dzRadioButton12.Checked = true;
                            break;
                        case "010":
                            var asdf3 = VAL_DEFAULT == 1 ? this.dzRadioButton13.Checked = true : this.dzRadioButton14.Checked = true;
                            break;
                        case "011":
                            var asdf4 = VAL_DEFAULT == 1 ? this.dzRadioButton15.Checked = true : this.dzRadioButton16.Checked = true;
                            break;
                        case "012":
                            var asdf5 = VAL_DEFAULT == 1 ? this.dzRadioButton17.Checked = true : this.dzRadioButton18.Checked = true;
                            break;
                        case "111":
                            // Unlike the other check boxes, only exactly 1 checks this one. A
                            // value of 2 leaves dzSpCheckBox1 unchecked, although the same value
                            // would check dzCheckBox1 under code 001.
                            this.dzSpCheckBox1.Checked = (VAL_DEFAULT == 1) ? true : false;
                            break;
                        default: break;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the controls for option codes 101 to 110. Codes 104 and 105 are read together to
        /// choose one of the three rdDept buttons, and each of the other codes maps to its own
        /// control.
        /// </summary>
        private void BindDataTable_All_Account(DataTable dt)
        {
            DataView view = new DataView(dt, "TY_ALLMONTH = 0 AND TY_MOD = 1", null, DataViewRowState.CurrentRows);
            DataTable dtAll = view.ToTable();

            try
            {
                // Returns without touching any control when Validator.IsSafeDataTable reports
                // false for row validation of the filtered table.
                if (!Validator.IsSafeDataTable(dtAll, ValidateType.Row))
                    return;

                // Codes 104 and 105 together decide a single rdDept choice, so both rows are taken
                // before the per-row loop runs.
                DataRow[] rows = dtAll.Select("CD_OPTION IN (104,105)");
                int rdProcess0 = 0, rdProcess1 = 0;
                // The rdDept buttons change only when exactly two matching rows exist. With one
                // row, three rows or none, they keep their previous state.
                if (rows.Length == 2)
                {
                    // rows[0] and rows[1] are used in the order Select returns them. int.Parse
                    // throws on an empty or non-numeric value, which skips all remaining binding
                    // in this method.
                    rdProcess0 = int.Parse(rows[0]["VAL_DEFAULT"].ToString());
                    rdProcess1 = int.Parse(rows[1]["VAL_DEFAULT"].ToString());

                    // All three buttons are cleared first so that exactly one is left checked
                    // after the branch below.
                    this.rdDept01.Checked = false;
                    this.rdDept02.Checked = false;
                    this.rdDept03.Checked = false;

                    // The pair maps as follows: (1,2) selects rdDept01, (1,1) selects rdDept02,
                    // (2,2) selects rdDept03, and any other pair, such as (2,1) or (0,0), falls
                    // back to rdDept01.
                    if (rdProcess0 == 1 && rdProcess1 == 2)
                        this.rdDept01.Checked = true;
                    else if (rdProcess0 == 1 && rdProcess1 == 1)
                        this.rdDept02.Checked = true;
                    else if (rdProcess0 == 2 && rdProcess1 == 2)
                        this.rdDept03.Checked = true;
                    else
                        this.rdDept01.Checked = true;
                }


                // Rows for 104 and 105 pass through this loop as well, but they have no case and
                // are ignored here.
                foreach (DataRow row in dtAll.Rows)
                {
                    string CD_OPTION = row["CD_OPTION"].ToString();
                    int VAL_DEFAULT = Convert.ToInt32(row["VAL_DEFAULT"]);
                    switch (CD_OPTION)
                    {
                        case "101":
                            // 1 selects dzRadioButton47 and 2 selects dzRadioButton46; every other
                            // value selects dzRadioButton45.
                            switch (VAL_DEFAULT)
                            {
                                case 1: this.dzRadioButton47.Checked = true; break;
                                case 2: this.dzRadioButton46.Checked = true; break;
                                default: this.dzRadioButton45.Checked = true; break;
                            }
                            break;
                        case "102":
                            this.dzCheckBox10.Checked = (VAL_DEFAULT == 0) ? false : true;
                            break;
                        case "103":
                            this.dzCheckBox13.Checked = (VAL_DEFAULT == 0) ? false : true;
                            break;
                        case "106":
                            this.dzCheckBox9.Checked = (VAL_DEFAULT == 0) ? false : true;
                            break;
                        case "107":
                            this.dzCheckBox8.Checked = (VAL_DEFAULT == 0) ? false : true;
                            break;
                        case "108":
                            // 0 or any value above 3 gives the same result as 1, so
                            // dzRadioButton48 is always the fallback.
                            switch (VAL_DEFAULT)
                            {
                                case 1: this.dzRadioButton48.Checked = true; break;
                                case 2: this.dzRadioButton49.Checked = true; break;
                                case 3: this.dzRadioButton50.Checked = true; break;
                                default: this.dzRadioButton48.Checked = true; break;
                            }
                            break;
                        case "109":
                            switch (VAL_DEFAULT)
                            {
                                // The buttons do not follow the numbering: 1 selects
                                // dzRadioButton86, 2 selects dzRadioButton85, and 3 selects
                                // dzRadioButton95. Other values fall back to the same button as 1.
                                case 1: this.dzRadioButton86.Checked = true; break;
                                case 2: this.dzRadioButton85.Checked = true; break;
                                case 3: this.dzRadioButton95.Checked = true; break;
                                default: this.dzRadioButton86.Checked = true; break;
                            }
                            break;
                        case "110":
                            switch (VAL_DEFAULT)
                            {
                                // 1 selects dzRadioButton88, 2 selects dzRadioButton87, and 3
                                // selects dzRadioButton89. Other values fall back to
                                // dzRadioButton88.
                                case 1: this.dzRadioButton88.Checked = true; break;
                                case 2: this.dzRadioButton87.Checked = true; break;
                                case 3: this.dzRadioButton89.Checked = true; break;
                                default: this.dzRadioButton88.Checked = true; break;
                            }
                            break;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends option 001 as 1 when dzCheckBox1 is checked at the time the handler runs, and as 0
        /// when it is not. The binder reads any nonzero value back as checked.
        /// </summary>
        private void dzCheckBox1_Click(object sender, EventArgs e)
        {
            int idx = this.cboServer_All_A.SelectedIndex;
            int CheckOnOff = 0;
            if (dzCheckBox1.Checked)
                CheckOnOff = 1;

            UpdateOptionData("001", 0, 0, CheckOnOff);
        }

        /// <summary>
        /// Same encoding as option 001, applied to dzCheckBox2 and option 002.
        /// </summary>
        private void dzCheckBox2_Click(object sender, EventArgs e)
        {
            int idx = this.cboServer_All_A.SelectedIndex;
            int CheckOnOff = 0;
            if (dzCheckBox2.Checked)
                CheckOnOff = 1;

            UpdateOptionData("002", 0, 0, CheckOnOff);
        }

        /// <summary>
        /// Radio buttons send a fixed value instead of reading Checked. dzRadioButton1 sends 1,
        /// which the binder maps back to dzRadioButton1.
        /// </summary>
        private void dzRadioButton1_Click(object sender, EventArgs e)
        {
            int idx = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("003", 0, 0, 1);        
        }

        /// <summary>
        /// Sends 2. The binder checks dzRadioButton2 for any value other than 1, so 2 round-trips
        /// to this button.
        /// </summary>
        private void dzRadioButton2_Click(object sender, EventArgs e)
        {
            int idx = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("003", 0, 0, 2);
        }

        /// <summary>
        /// Option 004 follows the same 1/0 encoding as 001.
        /// </summary>
        private void dzCheckBox3_Click(object sender, EventArgs e)
        {
            int idx = this.cboServer_All_A.SelectedIndex;
            int CheckOnOff = 0;
            if (dzCheckBox3.Checked)
                CheckOnOff = 1;

            UpdateOptionData("004", 0, 0, CheckOnOff);
        }

        /// <summary>
        /// Option 005 is numbered opposite to the button names: dzRadioButton4 sends 1, matching
        /// the binder's case for 1.
        /// </summary>
        private void dzRadioButton4_Click(object sender, EventArgs e)
        {
            int idx = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("005", 0, 0, 1);
        }

        /// <summary>
        /// dzRadioButton3 sends 2, which the binder reaches through its fallback branch for option
        /// 005.
        /// </summary>
        private void dzRadioButton3_Click(object sender, EventArgs e)
        {
            int idx = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("005", 0, 0, 2);
        }

        /// <summary>
        /// Option 006 has three values, and dzRadioButton5 sends 1.
        /// </summary>
        private void dzRadioButton5_Click(object sender, EventArgs e)
        {
            int idx = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("006", 0, 0, 1);
        }

        /// <summary>
        /// dzRadioButton6 sends 2, which the binder maps back to dzRadioButton6.
        /// </summary>
        private void dzRadioButton6_Click(object sender, EventArgs e)
        {
            int idx = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("006", 0, 0, 2);
        }

        /// <summary>
        /// dzRadioButton7 sends 3. The binder has no case for 3 and selects dzRadioButton7 through
        /// its default branch.
        /// </summary>
        private void dzRadioButton7_Click(object sender, EventArgs e)
        {
            int idx = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("006", 0, 0, 3);
        }

        /// <summary>
        /// Option 007 is numbered in reverse of the button names: dzRadioButton10 sends 1, and the
        /// binder maps 1 back to dzRadioButton10.
        /// </summary>
        private void dzRadioButton10_Click(object sender, EventArgs e)
        {
            int idx = this.cboServer_All_A.SelectedIndex;
            UpdateOptionData("007", 0, 0, 1);
        }
    }
}
