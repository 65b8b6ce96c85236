/*
 * Tests the company-code conversion form, which copies a company, or one of its periods or years,
 * to another code, and also renumbers a period. The constructor copies the seed into a temp root,
 * builds a workspace for company 1001, and points the static message-box hook at a recorder that
 * answers OK. Dispose disposes the form, resets the hook and deletes the root. Get and Call reach
 * private members declared on the form's own class. Search stands in for typing a code into a
 * composite control. Master and DbFile read the results from the master database and the file
 * tree. Each test picks a source and a target, then calls Execute.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Melralia.Fuzzy.Data;
using Melralia.Fuzzy.Data.OleDb;
using Melralia.Fuzzy.Windows.Interface;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Interface.Business;
using Xunit;

namespace Tests.P002
{
    /// <summary>
    /// Part 002 (company-code conversion, SADM0103) on a temp copy of the seed: company 1001 with periods 4 and 5 and years 2023 and 2024,
    /// company 1002 with periods 2 and 3.
    /// </summary>
    public class CompanyCodeConversionTests : IDisposable
    {
        private readonly string root;
        private readonly IWorkspaceContext ws;
        /// <summary>
        /// Every message-box text the form shows; tests check it with Contains.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        private Form form;

        public CompanyCodeConversionTests()
        {
            root = Path.Combine(Path.GetTempPath(), "p002-" + Guid.NewGuid().ToString("N"));
            Launcher.Host.CreateDataRoot(root, Launcher.Host.FindDbFolder());
            ws = Launcher.Host.BuildWorkspace(root, "1001", "ADMIN", "1");
            // OK, unlike part 001's hook, which answers Yes.
            DzSpMessageBox.Answer = (text, caption) => { messages.Add(text); return DialogResult.OK; };
        }

        public void Dispose()
        {
            if (form != null) form.Dispose();
            DzSpMessageBox.Answer = null;
            try { Directory.Delete(root, true); } catch (IOException) { }
        }

        private void Open()
        {
            // Cast to IInstanceCreatable, so CreateInstance is called directly rather than found
            // by reflection.
            var factory = (Melralia.Interface.Factory.IInstanceCreatable)Activator.CreateInstance(
                Assembly.Load("FORM.SADM0103").GetType("Melralia.Factory.InstanceFactory"));
            form = (Form)factory.CreateInstance("SADM0103", ws);
            form.Show();
            Application.DoEvents();
        }

        private T Get<T>(string field)
        {
            // There is no base-type walk, so only fields declared on the form's own class are
            // found.
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private void Call(string method, params object[] args)
        {
            try
            {
                // Private methods declared on a base class are not found by this lookup.
                form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
            }
            catch (TargetInvocationException e)
            {
                // Thrown so that tests see the form's own exception, such as the ArgumentException
                // one test checks.
                throw e.InnerException;
            }
        }

        /// <summary>Types a code into the code box of the composite control and leaves it (the code search).</summary>
        private DzCodeHelpEventArgs Search(string handler, string code)
        {
            // Code-help arguments for the company table, carrying the typed code. The handler may
            // set Cancel, which tests read afterwards.
            DzCodeHelpEventArgs e = new DzCodeHelpEventArgs("FTB_COM", code, ws);
            // The test object is passed as the sender.
            Call(handler, this, e);
            return e;
        }

        private DataTable Master(string sql)
        {
            // GetFile(null, null, 0) is the master database file, where FTB_COM and FTS_HISTORY
            // are read.
            using (var con = SdbDatabase.OpenFile(SdbDatabase.GetFile(null, null, 0)))
                return SdbDatabase.Select(con, null, sql).Tables[0];
        }

        private static string[] Items(ComboBox combo)
        {
            return combo.Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        private bool DbFile(string company, string seq, int kind)
        {
            // Kind 1 with no sequence is the company-level file, 2 a period and 3 a year, as the
            // tests here use them.
            return File.Exists(SdbDatabase.GetFile(company, seq, kind));
        }

        /// <summary>Runs the check with config\DatabaseSetting.xml holding the rows (none: no file), then puts the shipped file back.</summary>
        private void WithDatabaseSetting(DataTable setting, Action check)
        {
            // The config folder beside the running test binary.
            string file = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config"), "DatabaseSetting.xml");
            // The shipped content, or null when there is none, so the finally block can put it
            // back exactly.
            string shipped = File.Exists(file) ? File.ReadAllText(file) : null;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // A null setting deletes the file, which runs the check with no server setting at all.
            if (setting != null) setting.WriteXml(file); else File.Delete(file);
            try
            {
                check();
            }
            finally
            {
                // A file that did not exist before is deleted again.
                if (shipped != null) File.WriteAllText(file, shipped); else File.Delete(file);
            }
        }

        [Fact]
        public void ServerListsFillFromDatabaseSetting()
        {
            DataTable setting = new DataTable("DatabaseSetting");
            setting.Columns.Add("SERVER_NAME");
            setting.Columns.Add("IP_MASTER");
            setting.Columns.Add("CHANNEL");
            // The second column holds the address shown in the list, and the first column is the
            // name shown in brackets.
            setting.Rows.Add("본사", "127.0.0.1", "채널1");
            setting.Rows.Add("지점", "localhost", "채널1");
            WithDatabaseSetting(setting, () =>
            {
                Open();
                // Each row shows as "[name]address", in table order.
                Assert.Equal(new[] { "[본사]127.0.0.1", "[지점]localhost" }, Items(Get<ComboBox>("cboCorp_Server_Before")));
                Assert.Equal(2, Get<ComboBox>("cboGisu_Server").Items.Count);
                // The after-conversion server list starts on its first entry.
                Assert.Equal(0, Get<ComboBox>("cboCorp_Server_After").SelectedIndex);
            });
        }

        [Fact]
        public void ServerListIsTheLocalServerWithoutSetting()
        {
            WithDatabaseSetting(null, () =>
            {
                Open();
                // With no setting file there is a single localhost entry.
                Assert.Equal(new[] { "[localhost]127.0.0.1" }, Items(Get<ComboBox>("cboCorp_Server_Before")));
            });
        }

        [Fact]
        public void SourceCompanyFillsItsPeriodsAndYears()
        {
            Open();
            Search("dzCompositeControl3_CodeSearch", "1001");
            Assert.Equal("(주)한빛상사", Get<Label>("lblCorp_CorpName_Before").Text);

            // Each radio button fills its own combo, one with the periods and one with the years.
            Get<RadioButton>("droGisu").Checked = true;
            Assert.Equal(new[] { "4", "5" }, Items(Get<ComboBox>("cboCorp_Gisu_Before")));
            Get<RadioButton>("droYear").Checked = true;
            Assert.Equal(new[] { "2023", "2024" }, Items(Get<ComboBox>("cboCorp_Year_Before")));
        }

        [Fact]
        public void TargetCodeFreeExistingOrHidden()
        {
            Open();
            // A code not in FTB_COM is accepted: not cancelled, kept in the box, and labelled as
            // unregistered.
            Assert.False(Search("dzCompositeControl10_CodeSearch", "2001").Cancel);
            Assert.Equal("2001", Get<TextBox>("dteCorp_Corpcode_After").Text);
            Assert.Equal("미등록 회사코드", Get<Label>("lblCorp_CorpName_After").Text);

            // An existing company is accepted too, and its name is shown.
            Assert.False(Search("dzCompositeControl10_CodeSearch", "1002").Cancel);
            Assert.Equal("새봄유통", Get<Label>("lblCorp_CorpName_After").Text);

            // ADMIN gets a hidden-company row for 1001, and every user gets YN_ADMIN 2.
            using (var con = SdbDatabase.OpenFile(SdbDatabase.GetFile(null, null, 0)))
                SdbDatabase.NonQuery(con, null, "INSERT INTO FTS_HIDECOMP (ID_USER, CD_COM) VALUES ('ADMIN', '1001'); UPDATE FTS_USER SET YN_ADMIN = 2;");
            // An IT operator (YN_ADMIN 2) uses only the companies listed for him in FTS_HIDECOMP: 1002 is hidden from him.
            Assert.False(Search("dzCompositeControl10_CodeSearch", "1001").Cancel);
            // Cancel is set and the hidden-company message is recorded.
            Assert.True(Search("dzCompositeControl10_CodeSearch", "1002").Cancel);
            Assert.Contains("1002번 회사 코드는 숨겨진 회사의 코드이므로 사용할 수 없습니다.", messages);
        }

        [Fact]
        public void ConvertAllCopiesTheCompanyToTheNewCode()
        {
            Open();
            Search("dzCompositeControl3_CodeSearch", "1001");
            Search("dzCompositeControl10_CodeSearch", "2001");
            // Neither radio button is chosen, so the whole company is converted.
            Call("Execute");

            Assert.Contains("회사 코드 변환을 완료 하였습니다.", messages);
            // The company-level file, both period files and both year files now exist under 2001.
            Assert.True(DbFile("2001", null, 1));
            Assert.True(DbFile("2001", "4", 2));
            Assert.True(DbFile("2001", "5", 2));
            Assert.True(DbFile("2001", "2023", 3));
            Assert.True(DbFile("2001", "2024", 3));
            DataRow com = Master("SELECT * FROM FTB_COM WHERE CD_COM = '2001'").Rows[0];
            Assert.Equal("(주)한빛상사", com["NM_KRCOM"]);
            Assert.Equal("1018112345", com["NO_BIZ"]);
            Assert.Equal(1, Master("SELECT * FROM FTB_COMTAX WHERE CD_COM = '2001'").Rows.Count);
            Assert.Equal(1, Master("SELECT * FROM FTAM_VATDATA WHERE CD_COM = '2001'").Rows.Count);
            // The source row is still there, so the conversion copies rather than moves.
            Assert.Equal(1, Master("SELECT * FROM FTB_COM WHERE CD_COM = '1001'").Rows.Count);
        }

        [Fact]
        public void ConvertAllFailsWhenAPeriodKeepsTheOldCode()
        {
            // 1001's period 4 DB lacks FTA_PAYMNT, so its company code can't be changed: the conversion reports the error, not success.
            using (var con = SdbDatabase.OpenFile(SdbDatabase.GetFile("1001", "4", 2)))
                SdbDatabase.NonQuery(con, null, "DROP TABLE FTA_PAYMNT;");
            Open();
            Search("dzCompositeControl3_CodeSearch", "1001");
            Search("dzCompositeControl10_CodeSearch", "2001");
            // Call rethrows the inner exception, so any exception type raised inside the form
            // satisfies ThrowsAny.
            Assert.ThrowsAny<Exception>(() => Call("Execute"));
            Assert.DoesNotContain("회사 코드 변환을 완료 하였습니다.", messages);
        }

        [Fact]
        public void ConvertAllOverUnregisteredFilesDeletesThemFirst()
        {
            // 2001 is not in FTB_COM but a folder of files is left under its code: it is deleted before the copy.
            CommonProcedure.CreateDatabase("2001", "9", 2);
            Open();
            Search("dzCompositeControl3_CodeSearch", "1001");
            Search("dzCompositeControl10_CodeSearch", "2001");
            Call("Execute");

            // The period 9 file made before the conversion is gone.
            Assert.False(DbFile("2001", "9", 2));
            Assert.True(DbFile("2001", "5", 2));
            Assert.Equal(1, Master("SELECT * FROM FTB_COM WHERE CD_COM = '2001'").Rows.Count);
        }

        [Fact]
        public void ConvertToTheSameCompanyIsRefused()
        {
            Open();
            Search("dzCompositeControl3_CodeSearch", "1001");
            Search("dzCompositeControl10_CodeSearch", "1001");
            // The exact exception type and message come from the form.
            ArgumentException e = Assert.Throws<ArgumentException>(() => Call("Execute"));
            Assert.Equal("변경할 회사정보와 변경후 회사정보가 같습니다", e.Message);
        }

        [Fact]
        public void ConvertWithoutTargetCodeShowsTheCodesMessage()
        {
            Open();
            Search("dzCompositeControl3_CodeSearch", "1001");
            Call("Execute");
            Assert.Contains("[변경후 회사] 회사코드를 입력해주세요", messages);
            // No folder was made for 2001, because the conversion stopped at the missing target
            // code.
            Assert.False(Directory.Exists(SdbDatabase.MapPath(Path.Combine(SdbDatabase.RootPath, "2001"))));
        }

        [Fact]
        public void ConvertOnePeriodIntoAnExistingCompany()
        {
            Open();
            Search("dzCompositeControl3_CodeSearch", "1001");
            Get<RadioButton>("droGisu").Checked = true;
            // The period is picked by the item's text, not by its index.
            Get<ComboBox>("cboCorp_Gisu_Before").SelectedItem = Get<ComboBox>("cboCorp_Gisu_Before").Items.Cast<object>().First(o => o.ToString() == "4");
            Search("dzCompositeControl10_CodeSearch", "1002");
            Call("Execute");

            Assert.Contains("회사 코드 변환을 완료 하였습니다.", messages);
            Assert.True(DbFile("1002", "4", 2));
            DataRow com = Master("SELECT * FROM FTB_COM WHERE CD_COM = '1002'").Rows[0];
            // The target's master row now stands on the copied period 4, with that period's
            // starting date.
            Assert.Equal(4L, Convert.ToInt64(com["PRD_ACCOUNTS"]));
            Assert.Equal("20230101", com["DA_ACCBEGIN"]);
            DataRow history = Master("SELECT * FROM FTS_HISTORY").Rows[0];
            // The history row records the type as 2 and the period as 4.
            Assert.Equal(2L, history["NO_TYPE2"]);
            Assert.Equal(4L, history["NO_TYPE3"]);
        }

        [Fact]
        public void ConvertAPeriodLaterThanTheCompanysMovesItsDatesForward()
        {
            // 1001's master row still stands on period 4 (2023) while its period 5 DB exists: period 5 gets the next year's dates.
            using (var con = SdbDatabase.OpenFile(SdbDatabase.GetFile(null, null, 0)))
                SdbDatabase.NonQuery(con, null, "UPDATE FTB_COM SET PRD_ACCOUNTS = 4, DA_ACCBEGIN = '20230101', DA_ACCEND = '20231231' WHERE CD_COM = '1001';");
            // The master row was moved back to period 4 before the form opened.
            Open();
            Search("dzCompositeControl3_CodeSearch", "1001");
            Get<RadioButton>("droGisu").Checked = true;
            Get<ComboBox>("cboCorp_Gisu_Before").SelectedItem = Get<ComboBox>("cboCorp_Gisu_Before").Items.Cast<object>().First(o => o.ToString() == "5");
            Search("dzCompositeControl10_CodeSearch", "1002");
            Call("Execute");

            DataRow com = Master("SELECT * FROM FTB_COM WHERE CD_COM = '1002'").Rows[0];
            Assert.Equal(5L, Convert.ToInt64(com["PRD_ACCOUNTS"]));
            // Each date is one year after the stored period 4 dates.
            Assert.Equal("20240101", com["DA_ACCBEGIN"]);
            Assert.Equal("20241231", com["DA_ACCEND"]);
        }

        [Fact]
        public void ConvertOneYearOverAnExistingYearAfterConfirming()
        {
            Open();
            Search("dzCompositeControl3_CodeSearch", "1001");
            Get<RadioButton>("droYear").Checked = true;
            // The year is chosen by matching its text against the list.
            Get<ComboBox>("cboCorp_Year_Before").SelectedIndex = Array.IndexOf(Items(Get<ComboBox>("cboCorp_Year_Before")), "2024");
            Search("dzCompositeControl10_CodeSearch", "1002");
            // A marker table in the source year's file shows whether the target's file is the
            // copied one.
            using (var con = SdbDatabase.OpenFile(SdbDatabase.GetFile("1001", "2024", 3)))
                SdbDatabase.NonQuery(con, null, "CREATE TABLE T_YEAR (NM TEXT); INSERT INTO T_YEAR VALUES ('1001의 2024년');");
            string asked = null;
            // A timer polls every 100 ms while Execute waits on the modal dialog.
            Timer confirm = new Timer { Interval = 100 };
            confirm.Tick += delegate
            {
                // 1002 already has a 2024 year DB: the dialog asks; the user deletes it and copies.
                Form dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DzMessageDlg_NEW");
                if (dlg == null) return;
                // The dialog's label named lb_Com holds the company it asks about.
                asked = dlg.Controls.Cast<Control>().First(c => c.Name == "lb_Com").Text;
                dlg.DialogResult = DialogResult.Yes;
            };
            confirm.Start();
            Call("Execute");
            // Stopped once Execute returns, so the timer cannot act on a later form.
            confirm.Stop();

            Assert.Equal("[1002] '새봄유통'", asked);
            Assert.Contains("회사 코드 변환을 완료 하였습니다.", messages);
            using (var con = SdbDatabase.OpenFile(SdbDatabase.GetFile("1002", "2024", 3)))
                Assert.Equal("1001의 2024년", SdbDatabase.Scalar(con, null, "SELECT NM FROM T_YEAR"));
            // The history row records the type as 3 for a year conversion.
            Assert.Equal(3L, Master("SELECT * FROM FTS_HISTORY").Rows[0]["NO_TYPE2"]);
        }

        [Fact]
        public void PeriodRenumberGroupFitsTheMainWindowsTab()
        {
            // Laid out as designed (1024x713), fitted into the tab of the main window as it opens (1020x639).
            Open();
            // The form is shrunk to the smaller client size, and the layout is given one pump.
            form.ClientSize = new System.Drawing.Size(1020, 639);
            Application.DoEvents();
            Control group = Get<Control>("dzContainer2");
            // Every child's bottom edge must fit inside the group's client height. The child's
            // name is the failure message.
            Assert.All(group.Controls.Cast<Control>(), c => Assert.True(c.Bottom <= group.ClientSize.Height, c.Name));
        }

        [Fact]
        public void RenumberAPeriodMovesItsFilesAndRows()
        {
            // A context for company 1001, period 5.
            var period = new Melralia.Fuzzy.Framework.ConnectionContext { 회사 = "1001", 기수 = "5" };
            using (var con = SdbDatabase.Open(period))
                SdbDatabase.NonQuery(con, null, "INSERT INTO FTA_RCVBILL (PRD_ACCOUNTS, NO_BILL) VALUES (5, 'B-1');");
            Open();
            // This radio button switches Execute to renumbering the period.
            Get<RadioButton>("rdoConvertGisu").Checked = true;
            Get<TextBox>("dteGisu_Gisu_Before").Text = "5";
            Get<TextBox>("dteGisu_Gisu_After").Text = "8";
            Call("Execute");

            Assert.Contains("회사 기수 변환이 성공적으로 이루어졌습니다!!", messages);
            Assert.True(DbFile("1001", "8", 2));
            // The master row's period number moves to 8.
            Assert.Equal(8L, Convert.ToInt64(Master("SELECT PRD_ACCOUNTS FROM FTB_COM WHERE CD_COM = '1001'").Rows[0][0]));
            using (var con = SdbDatabase.Open(new Melralia.Fuzzy.Framework.ConnectionContext { 회사 = "1001", 기수 = "8" }))
                Assert.Equal(8L, SdbDatabase.Scalar(con, null, "SELECT PRD_ACCOUNTS FROM FTA_RCVBILL"));
        }
    }
}
