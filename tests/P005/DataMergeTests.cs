/*
 * Runs the branch merge form on a temp copy of the seed, reaching its private fields and handlers
 * through reflection. The constructor builds the data root and workspace, records every message
 * box text in messages with an OK answer, and sets up a timer. Once a test starts it, the timer
 * answers the merge's modal dialogs. Open creates, binds and shows the form, and the tests drive
 * it through its handlers with Search, SelectAllBranches and Key. The results are read straight
 * from the database files through Select, where SdbDatabase.GetFile gives the file for a company,
 * period and kind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Melralia.Framework.Windows.Interfaces;
using Melralia.Framework.Windows.UI.Containers.FlexGrids;
using Melralia.Fuzzy.Data;
using Melralia.Fuzzy.Data.OleDb;
using Melralia.Fuzzy.Windows.Interface;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Interface.Business;
using Xunit;

namespace Tests.P005
{
    /// <summary>
    /// Part 005 (data merge of branches, SADM0109) on a temp copy of the seed: head office 1001 with its seeded branches 1101 and 1102
    /// (FTB_COM CD_BON = 1001, YN_JIJUM = 1), each holding the seed's vouchers in its period 5; the merge target is the new company 9001.
    /// </summary>
    public class DataMergeTests : IDisposable
    {
        private readonly string root;
        private readonly IWorkspaceContext ws;
        /// <summary>
        /// Filled by the message box hook for the whole test, and read by the assertions on
        /// success, failure and prompt texts.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// This is a Windows Forms timer, so it ticks on the UI thread through the modal dialog's
        /// message loop while the F3 call is blocked.
        /// </summary>
        private readonly Timer dialogs = new Timer();
        /// <summary>
        /// Stays null until Open or the upload test sets it, hence the null check in Dispose.
        /// </summary>
        private Form form;

        public DataMergeTests()
        {
            root = Path.Combine(Path.GetTempPath(), "p005-" + Guid.NewGuid().ToString("N"));
            Launcher.Host.CreateDataRoot(root, Launcher.Host.FindDbFolder());
            ws = Launcher.Host.BuildWorkspace(root, "1001", "ADMIN", "1");
            DzSpMessageBox.Answer = (text, caption) => { messages.Add(text); return DialogResult.OK; };
            // The merge's modal dialogs (the warning, the branch DB check) are answered OK as a user would.
            dialogs.Interval = 200;
            dialogs.Tick += (s, e) =>
            {
                // OpenForms is copied before the loop because closing a dialog changes the
                // collection; non-modal windows of the same names are left alone.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                    if (open.Modal && (open.GetType().Name == "WarningDialog" || open.GetType().Name == "DzDBCheckDlg_NEW"))
                        open.DialogResult = DialogResult.OK;
            };
        }

        public void Dispose()
        {
            // The timer is disposed first so it stops ticking before the form goes away.
            dialogs.Dispose();
            if (form != null) form.Dispose();
            DzSpMessageBox.Answer = null;
            try { Directory.Delete(root, true); } catch (IOException) { }
        }

        private static void Run(string file, string sql)
        {
            // Each helper opens the file by its path and disposes the connection, so the form's
            // own connections are separate from these.
            using (var con = SdbDatabase.OpenFile(file))
                SdbDatabase.NonQuery(con, null, sql);
        }

        private static DataTable Select(string file, string sql)
        {
            using (var con = SdbDatabase.OpenFile(file))
                return SdbDatabase.Select(con, null, sql).Tables[0];
        }

        private void Open()
        {
            var factory = (Melralia.Interface.Factory.IInstanceCreatable)Activator.CreateInstance(
                Assembly.Load("FORM.SADM0109").GetType("Melralia.Factory.InstanceFactory"));
            // This factory is cast to its interface and called directly, where the data check
            // tests locate CreateInstance through reflection.
            form = (Form)factory.CreateInstance("SADM0109", ws);
            ((IWorkspaceContextContainer)form).WorkspaceContext = ws;
            form.Show();
            // Processes the messages queued by Show before the tests read the form's controls.
            Application.DoEvents();
        }

        private T Get<T>(string field)
        {
            // Only non-public instance fields are searched; a wrong T throws InvalidCastException.
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private object Call(string method, params object[] args)
        {
            try
            {
                return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
            }
            catch (TargetInvocationException e)
            {
                // The exception thrown by the handler is rethrown, so a failure shows its real
                // type and message rather than TargetInvocationException.
                throw e.InnerException;
            }
        }

        /// <summary>Types a company code into a code box and leaves it (the code search of the composite control).</summary>
        private DzCodeHelpEventArgs Search(string handler, string code)
        {
            // The arguments name table FTB_COM; the handler sets Cancel on a code it rejects,
            // which the caller reads from the returned object.
            DzCodeHelpEventArgs e = new DzCodeHelpEventArgs("FTB_COM", code, ws);
            // The test object is passed as sender, as the handler is called directly rather than
            // through the composite control.
            Call(handler, this, e);
            return e;
        }

        private DataTable Grid()
        {
            return (DataTable)Get<SpFlexGrid>("_flexAll").GetDataSource();
        }

        /// <summary>Clicks the "선택" header of the branch grid: every branch is selected for the merge.</summary>
        private void SelectAllBranches()
        {
            SpFlexGrid grid = Get<SpFlexGrid>("_flexAll");
            // A header click arrives as row 0 with the column index of YN_ALL.
            Call("_flexAll_HeaderClick", grid, new SpRowColHeaderClickEventArgs(0, grid.Cols["YN_ALL"].Index));
        }

        private void Key(Keys key)
        {
            Call("OnFunctionKeyDown", new DzKeyEventArgs(key));
        }

        [Fact]
        public void OpenFillsServersOptionsAndBranches()
        {
            Open();
            Assert.True(Get<ComboBox>("cboServer_All_A").Items.Count > 0);
            Assert.Equal(0, Get<ComboBox>("cboServer_All_A").SelectedIndex);
            Assert.True(Get<CheckBox>("dzCheckBox1").Checked);
            Assert.False(Get<CheckBox>("dzSpCheckBox1").Checked);
            Assert.Equal("1001", Get<TextBox>("txtCorpCode_All_A").Text);
            Assert.Equal(new[] { "1101", "1102" }, Grid().Rows.Cast<DataRow>().Select(r => r["CD_COM"].ToString()).ToArray());
            // Every branch opens unselected, marked "X" in YN_ALL.
            Assert.All(Grid().Rows.Cast<DataRow>(), r => Assert.Equal("X", r["YN_ALL"]));
        }

        [Fact]
        public void CodeHelpsPickHeadOfficeAndTarget()
        {
            Open();
            Assert.False(Search("dzCompositeControl2_CodeSearch", "1002").Cancel);
            Assert.Equal("새봄유통", Get<Label>("lblCorpName_All_A").Text);
            // Head office 1002 is accepted but has no branches, so the grid is empty.
            Assert.Empty(Grid().Rows);
            Assert.False(Search("dzCompositeControl2_CodeSearch", "1001").Cancel);
            Assert.Equal(2, Grid().Rows.Count);
            // Code "12" is rejected: Cancel is set and the invalid-code message is recorded.
            Assert.True(Search("dzCompositeControl2_CodeSearch", "12").Cancel);
            Assert.Contains("유효한 회사코드가 아닙니다", messages);

            Search("dzCompositeControl4_CodeSearch", "9001");
            // The target box keeps 9001 even though no such company exists yet.
            Assert.Equal("9001", Get<TextBox>("txtCorpCode_All_C").Text);
            Search("dzCompositeControl4_CodeSearch", "1002");
            // For an existing company, 1002, the target's name box is filled in.
            Assert.Equal("새봄유통", Get<TextBox>("txtCorpName_All_C").Text);
        }

        [Fact]
        public void F4RestoresTheLastOptionsAndBranches()
        {
            // Saves options for 1001 copied from the defaults in FTS_DUOPT except option '001',
            // set to 0, and saves 1102 as the only branch, marked on with only YN_MOD1 set.
            Run(SdbDatabase.GetFile(null, null, 0),
                "INSERT INTO FTS_DUCOMOPT (CD_COM, CD_OPTION, TY_ALLMONTH, TY_MOD, VAL_OPTION) SELECT '1001', CD_OPTION, TY_ALLMONTH, TY_MOD, VAL_DEFAULT FROM FTS_DUOPT;" +
                "UPDATE FTS_DUCOMOPT SET VAL_OPTION = 0 WHERE CD_OPTION = '001';" +
                "INSERT INTO FTS_DUCOM (CD_COM1, CD_COM2, TY_ALLMONTH, YN_ONOFF, DM_UBEGIN, DM_UEND, YN_MOD1, YN_MOD2, YN_MOD3) VALUES ('1001', '1102', 0, 1, '202401', '202412', 1, 0, 0);");
            Open();
            // The form opens with the box checked whatever is saved; only F4 reads the saved
            // values.
            Assert.True(Get<CheckBox>("dzCheckBox1").Checked);
            Key(Keys.F4);
            // After F4 the box is unchecked, matching option '001' saved as 0.
            Assert.False(Get<CheckBox>("dzCheckBox1").Checked);
            DataRow branch = Grid().Select("CD_COM = '1102'")[0];
            Assert.Equal("O", branch["YN_ALL"]);
            Assert.Equal("O", branch["YN_ACCOUNT"]);
            Assert.Equal("X", Grid().Select("CD_COM = '1101'")[0]["YN_ALL"]);
        }

        [Fact]
        public void F3MergesHeadOfficeAndBranchesIntoTheTarget()
        {
            // The default options, as the form opens with them.
            Open();
            Search("dzCompositeControl4_CodeSearch", "9001");
            SelectAllBranches();
            // Started just before F3 so the timer answers only the merge's own dialogs.
            dialogs.Start();
            Key(Keys.F3);

            // The recorded messages are joined into the failure text, so a failed merge shows what
            // the form reported.
            Assert.True(messages.Contains("통합에 성공했습니다"), string.Join(" | ", messages));
            // The options (the defaults) and the branch list were saved when the merge started.
            Assert.Equal(23, Select(SdbDatabase.GetFile(null, null, 0), "SELECT * FROM FTS_DUCOMOPT o JOIN FTS_DUOPT d USING (CD_OPTION, TY_ALLMONTH, TY_MOD) WHERE o.CD_COM = '1001' AND o.VAL_OPTION = d.VAL_DEFAULT").Rows.Count);
            Assert.Equal(2, Select(SdbDatabase.GetFile(null, null, 0), "SELECT * FROM FTS_DUCOM WHERE CD_COM1 = '1001' AND YN_ONOFF = 1").Rows.Count);
            // The target's period holds the vouchers of all three; the masters of the same name and number are merged into one.
            string lines = "SELECT * FROM FTA_ACTTAX2", partners = "SELECT * FROM FTB_TRADE";
            // The head office and both branches hold the seed's period 5 vouchers, so the target
            // holds three times the head office's lines.
            Assert.Equal(3 * Select(SdbDatabase.GetFile("1001", "5", 2), lines).Rows.Count, Select(SdbDatabase.GetFile("9001", "5", 2), lines).Rows.Count);
            // Partners with the same name and number are merged into one, so the target has as
            // many as the head office.
            Assert.Equal(Select(SdbDatabase.GetFile("1001", null, 1), partners).Rows.Count, Select(SdbDatabase.GetFile("9001", null, 1), partners).Rows.Count);
            // The company details were copied and the merge written to the history.
            DataRow company = Select(SdbDatabase.GetFile(null, null, 0), "SELECT * FROM FTB_COM WHERE CD_COM = '9001'").Rows[0];
            Assert.Equal("(주)한빛상사", company["NM_KRCOM"]);
            // The copied company row must carry period 5, the period the merge filled.
            Assert.Equal(5L, Convert.ToInt64(company["PRD_ACCOUNTS"]));
            Assert.Equal(1, Select(SdbDatabase.GetFile(null, null, 0), "SELECT * FROM FTS_HISTORY WHERE NM_HISTORY LIKE '%9001%'").Rows.Count);
        }

        [Fact]
        public void F3MergesTheVehicleRegisterOfABranch()
        {
            // With 업무용승용차등록 checked, branch 1101's car (page 1), its two workplaces (page 2) and the car's use (page 3) are merged:
            // each workplace gets its own code from 10 up, and the car's use line is flagged.
            Run(SdbDatabase.GetFile("1101", "5", 2), "INSERT INTO FTA_TAXACT (FORM, PAGE, GRP, CODE, KEY_AUTO, STR_1, STR_2) VALUES " +
                "('SABC0109', 1, 1, 1, 1, '0101', '12가3456'), ('SABC0109', 2, 1, 1, 2, '1', '본점'), ('SABC0109', 2, 1, 1, 3, '2', '공장'), ('SABC0109', 3, 1, 1, 4, '0101', '1000');");
            Open();
            Search("dzCompositeControl4_CodeSearch", "9001");
            SelectAllBranches();
            CheckBox cars = Get<CheckBox>("dzSpCheckBox1");
            // Setting Checked from code does not raise Click, so the click handler is called after
            // it.
            cars.Checked = true;
            Call("dzSpCheckBox1_Click", cars, EventArgs.Empty);
            dialogs.Start();
            Key(Keys.F3);

            Assert.True(messages.Contains("통합에 성공했습니다"), string.Join(" | ", messages));
            DataTable rows = Select(SdbDatabase.GetFile("9001", "5", 2), "SELECT PAGE, STR_1, STR_3 FROM FTA_TAXACT WHERE FORM = 'SABC0109' ORDER BY PAGE, STR_1");
            // STR_3 is null for the first three rows and concatenates as empty text, which leaves
            // the trailing space in "1 0101 ", "2 10 " and "2 11 ".
            Assert.Equal(new[] { "1 0101 ", "2 10 ", "2 11 ", "3 0101 1" }, rows.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]).ToArray());
        }

        [Fact]
        public void MergeIntoAnExistingCompanyAsksAndNoLeavesItAsItWas()
        {
            string company = SdbDatabase.GetFile("1002", null, 1);
            // The company file's bytes are taken before the merge so they can be compared
            // afterwards.
            byte[] before = File.ReadAllBytes(company);
            // Only the existing-company prompt, matched by its opening words, is answered No;
            // every other message is answered OK.
            DzSpMessageBox.Answer = (text, caption) => { messages.Add(text); return text.StartsWith("기존 회사가 존재합니다") ? DialogResult.No : DialogResult.OK; };
            Open();
            Search("dzCompositeControl4_CodeSearch", "1002");
            SelectAllBranches();
            dialogs.Start();
            Key(Keys.F3);

            Assert.Contains("기존 회사가 존재합니다. 덮어쓰시겠습니까?", messages);
            Assert.DoesNotContain("통합에 성공했습니다", messages);
            // The file is unchanged byte for byte, and 1002's row still shows period 3.
            Assert.Equal(before, File.ReadAllBytes(company));
            Assert.Equal(3L, Convert.ToInt64(Select(SdbDatabase.GetFile(null, null, 0), "SELECT PRD_ACCOUNTS FROM FTB_COM WHERE CD_COM = '1002'").Rows[0][0]));
        }

        [Fact]
        public void KeysAndDoubleClickMarkOneBranchForTheMerge()
        {
            // On 1101's 선택 cell (its guide shows in the form) the space marks and unmarks it (the cursor stays for the next key);
            // a double click marks 1102 alone.
            Open();
            SpFlexGrid grid = Get<SpFlexGrid>("_flexAll");
            // Grid row 1 is the first data row, Rows[0], which belongs to 1101.
            grid.Select(1, "YN_ALL");
            Assert.Contains(form.Controls.Cast<Control>(), c => c.Visible && c.Text.StartsWith("통합대상 여부를 선택합니다."));
            // Each Space toggles the mark between "O" and "X", so two presses leave 1101 unmarked
            // again.
            Call("_flexAll_KeyDown", grid, new KeyEventArgs(Keys.Space));
            Assert.Equal("O", Grid().Rows[0]["YN_ALL"]);
            Call("_flexAll_KeyDown", grid, new KeyEventArgs(Keys.Space));
            Assert.Equal("X", Grid().Rows[0]["YN_ALL"]);
            grid.Select(2, "YN_ALL");
            // The double click marks 1102, the only branch now marked for the merge.
            Call("_flexAll_DoubleClick", grid, EventArgs.Empty);
            Search("dzCompositeControl4_CodeSearch", "9001");
            dialogs.Start();
            Key(Keys.F3);

            Assert.True(messages.Contains("통합에 성공했습니다"), string.Join(" | ", messages));
            string lines = "SELECT * FROM FTA_ACTTAX2";
            // The head office plus one branch gives twice the head office's period 5 lines.
            Assert.Equal(2 * Select(SdbDatabase.GetFile("1001", "5", 2), lines).Rows.Count, Select(SdbDatabase.GetFile("9001", "5", 2), lines).Rows.Count);
        }

        [Fact]
        public void FailedMergeReportsTheErrorAndWritesNoHistory()
        {
            // The company details cannot be copied: the merge fails at its last step.
            Run(SdbDatabase.GetFile(null, null, 0), "DROP TABLE FTS_BANKTAX");
            Open();
            Search("dzCompositeControl4_CodeSearch", "9001");
            SelectAllBranches();
            dialogs.Start();
            Key(Keys.F3);

            // The failure message must start with the form's error text, name the missing table,
            // and end with the notice that the working file is deleted.
            Assert.Contains(messages, m => m.StartsWith("데이터 통합과정에서 오류가 발생했습니다.") && m.Contains("FTS_BANKTAX") && m.EndsWith("작업중이던 파일이 삭제됩니다."));
            Assert.DoesNotContain("통합에 성공했습니다", messages);
            // No history row for 9001 is written when the merge fails.
            Assert.Empty(Select(SdbDatabase.GetFile(null, null, 0), "SELECT * FROM FTS_HISTORY WHERE NM_HISTORY LIKE '%9001%'").Rows);
        }

        [Fact]
        public void UploadWritesADateValueAsQuotedText()
        {
            // A branch row with a date value, written by the merge dialog's upload into the period database.
            DataTable table = new DataTable("FTA_PAYMNT");
            table.Columns.Add("CD_COM", typeof(string));
            table.Columns.Add("DT_PAY", typeof(DateTime));
            table.Rows.Add("1101", new DateTime(2024, 3, 5, 14, 30, 0));
            // The merge dialog is created directly rather than through the factory, and its
            // reference is kept in form so Dispose disposes it.
            form = (Form)Activator.CreateInstance(Assembly.Load("FORM.SADM0109").GetType("FORM.SADM0109.DzMergeAllDlg_NEW"));
            // Reading Handle creates the window handle that Invoke needs.
            IntPtr handle = form.Handle; // its progress labels are set through Invoke
            // Single picks the one UploadData overload with eight parameters and throws if there
            // are none or several.
            MethodInfo upload = form.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).Single(m => m.Name == "UploadData" && m.GetParameters().Length == 8);
            upload.Invoke(form, new object[] { "127.0.0.1", "0", "FTA_PAYMNT", "1001", "5", Melralia.Interface.Business.DB.DatabaseTypeEnum.Gisu, table, false });

            // The DateTime 2024-03-05 14:30 is read back as the text "2024-03-05 14:30:00".
            Assert.Equal("2024-03-05 14:30:00", Select(SdbDatabase.GetFile("1001", "5", 2), "SELECT DT_PAY FROM FTA_PAYMNT WHERE CD_COM = '1101'").Rows[0][0]);
        }

        [Fact]
        public void CarExampleDialogShowsTheExample()
        {
            Open();
            Form shown = null;
            // Adds a second tick handler beside the constructor's one; it records the example
            // dialog and closes it with OK.
            dialogs.Tick += (s, e) =>
            {
                shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "CarExampleDialog");
                if (shown != null) shown.DialogResult = DialogResult.OK;
            };
            dialogs.Start();
            // The click handler blocks while its dialog is modal, so by the time it returns the
            // timer has recorded the dialog and closed it.
            Call("btnCarExample_Click", this, new DzMouseEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.NotNull(shown);
            // The dialog must contain a control whose text includes the example "0104 78라1234".
            Assert.Contains(shown.Controls.Cast<Control>(), c => c.Text.Contains("0104 78라1234"));
        }
    }
}
