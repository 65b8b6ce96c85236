/*
 * Runs the data check form against a private copy of the seed data and reaches its private
 * controls, trees and handlers through reflection. The constructor builds the data root and
 * workspace, creates the form through its assembly's factory, and answers every message box with
 * Yes. Open must come first in each test: it shows the form, loads the settings and builds the
 * check trees that Tick, Key and Codes rely on. Faults are written with SQL, then F3 scans and F4
 * repairs through the form's own key handler, and Codes reads the shared result grid back as
 * "node:code" strings. AnswerDialogs adds an Application.Idle handler that Dispose removes,
 * together with the message box hook and the temp folder.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Melralia.Fuzzy.Data;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Interface.Business;
using Xunit;

namespace Tests.P004
{
    /// <summary>
    /// Part 004 (SADM0107, data check and repair): the form opened through the part's InstanceFactory on a temp copy of the seed.
    /// </summary>
    public class DataCheckTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder; the "N"
        /// format gives 32 hex digits without hyphens.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "p004-" + Guid.NewGuid().ToString("N"));
        private readonly IWorkspaceContext ws;
        private readonly Form form;
        /// <summary>
        /// Application.Idle is static, so the handler is kept here for Dispose to unsubscribe; a
        /// leftover handler would keep closing windows during later tests.
        /// </summary>
        private EventHandler idle;

        public DataCheckTests()
        {
            Launcher.Host.CreateDataRoot(root, Launcher.Host.FindDbFolder());
            ws = Launcher.Host.BuildWorkspace(root, "1001", "ADMIN", "1");
            // The factory type is found by assembly and type name, and CreateInstance is picked by
            // its (string, object[]) signature, with the workspace as the only element of the
            // argument array.
            object factory = Activator.CreateInstance(Assembly.Load("FORM.SADM0107").GetType("Melralia.Factory.InstanceFactory"));
            form = (Form)factory.GetType().GetMethod("CreateInstance", new[] { typeof(string), typeof(object[]) }).Invoke(factory, new object[] { "SADM0107", new object[] { ws } });
            form.GetType().GetProperty("WorkspaceContext").SetValue(form, ws);   // as the framework's program loader does
            // The hook is static, so it outlives the form; tests that need the text or another
            // answer replace it after construction, and Dispose clears it.
            DzSpMessageBox.Answer = (text, caption) => DialogResult.Yes;
        }

        public void Dispose()
        {
            // Teardown runs in reverse of setup: the static hooks are cleared first, so a dialog
            // raised while the form is disposed is not answered by a handler from this test.
            DzSpMessageBox.Answer = null;
            if (idle != null) Application.Idle -= idle;
            form.Dispose();
            // A folder that cannot be deleted is left in the temp path rather than failing the
            // test.
            try { Directory.Delete(root, true); } catch (IOException) { }
        }

        /// <summary>
        /// Shows the form. It reads its settings from Application.StartupPath, the launcher's folder; under the test host that is the
        /// host's own folder, so the settings are then read from the part's output folder and the check trees built from them.
        /// </summary>
        private void Open()
        {
            form.Show();
            // DataCheckSetting_NEW is used through static members, so SetEnv and LoadSettings are
            // invoked with a null target.
            Type settings = form.GetType().Assembly.GetType("FORM.SADM0107.DataCheckSetting_NEW");
            // CodeBase is a file URI; going through Uri.LocalPath turns it into a plain path, and
            // the trailing slash is added because SetEnv receives a folder. The range 20240101 to
            // 20241231 covers every date the seeded SQL in these tests uses.
            settings.GetMethod("SetEnv").Invoke(null, new object[] { Path.GetDirectoryName(new Uri(form.GetType().Assembly.CodeBase).LocalPath) + "/", "20240101", "20241231" });
            // LoadSettings runs after SetEnv, which supplies the folder it reads from.
            settings.GetMethod("LoadSettings").Invoke(null, null);
            // Both controls build their trees only after the settings are loaded; Field is
            // evaluated twice, once to find the method's type and once as its target.
            foreach (string control in new[] { "DzDataCheckControl1", "dzFundCheckControl1" })
                Field(form, control).GetType().GetMethod("TreeMenuInitialize").Invoke(Field(form, control), null);
        }

        private void Sql(string sql)
        {
            // Each call opens and disposes its own connection; several statements separated by
            // semicolons are passed in one string, as VoucherFaults does.
            using (var con = SdbDatabase.Open(ws.Connection)) SdbDatabase.NonQuery(con, null, sql);
        }

        private object Field(object target, string name)
        {
            // Public and non-public instance fields are both searched; a wrong name makes GetField
            // return null and the GetValue call then throws NullReferenceException.
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        private void Key(Keys key)
        {
            // The handler is non-public, so it is found with NonPublic binding and given the
            // framework's key args; in these tests F3 starts a scan and F4 a repair.
            form.GetType().GetMethod("OnFunctionKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { new Melralia.Framework.Windows.Interfaces.DzKeyEventArgs(key) });
        }

        private DataTable Result(string control)
        {
            // The grid's source is read on each call, so after a second scan or a repair it
            // reflects the rows the form rebuilt.
            return (DataTable)Field(form, control).GetType().GetMethod("GetDataSource").Invoke(Field(form, control), null);
        }

        private string[] Codes(string control)
        {
            // A row with NODE_ID "CT2" and ERROR_CODE "FAERR0041" becomes "CT2:FAERR0041"; after
            // F4 the same grid holds repair rows such as "RT1:FAREC0001".
            return Result(control).Rows.Cast<DataRow>().Select(r => r["NODE_ID"] + ":" + r["ERROR_CODE"]).ToArray();
        }

        /// <summary>Answers the form's modal windows as a user would: the repair warning with the given button, the print preview closed.</summary>
        private void AnswerDialogs(DialogResult warning = DialogResult.OK)
        {
            // The dialogs are modal, so Key blocks until they close; their own message loop raises
            // Idle, which lets this handler close them from inside that call.
            idle = (s, e) =>
            {
                // OpenForms is copied with ToArray because closing a form removes it from the
                // collection during the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Setting DialogResult on a modal form closes it with that result; the preview
                    // window is matched by the end of its title instead of its type.
                    if (open.GetType().Name == "DlgWarning_NEW") open.DialogResult = warning;
                    else if (open.Text.EndsWith("미리보기")) open.Close();
                }
            };
            Application.Idle += idle;
        }

        /// <summary>Checks or unchecks a node of the control's check tree (0) or repair tree (1), as a click would.</summary>
        private void Tick(string control, int tree, string id, bool check)
        {
            // Tree 0 maps to corTreeView1 and any other value to corTreeView2.
            TreeView view = (TreeView)Field(Field(form, control), tree == 0 ? "corTreeView1" : "corTreeView2");
            // Find with searchAllChildren true matches node names at any depth, so month nodes
            // such as "202401" are found wherever they sit; an unknown name changes nothing.
            foreach (TreeNode node in view.Nodes.Find(id, true)) node.Checked = check;
        }

        /// <summary>
        /// Shared fault data: voucher lines, one header (SQ_ACTTAX1 2), forward balances and their
        /// breakdowns. Every date falls in January to March 2024, inside the range Open passes to
        /// SetEnv; the January rows are what Scan_ChecksOnlyTheTickedMonths excludes.
        /// </summary>
        private const string VoucherFaults = @"
INSERT INTO FTA_ACTTAX2 (DA_DATE, NO_ACCT, SQ_ACTTAX1, TY_GUBN, CD_ACCTIT, KEY_ACCTIT, CD_TRADE, MN_BUNGAE, YN_AUTO) VALUES
    ('20240105', 3, NULL, 1, '81100', 81100, NULL, 1000, 0), ('20240105', 3, NULL, 1, '81100', 81100, NULL, 2000, 0),
    ('20240110', 4, NULL, 3, '81100', 81100, '99999', 500, 0), ('20240110', 4, NULL, 4, '10100', 10100, NULL, 500, 0),
    ('20240220', 50002, 2, 3, '10800', 10800, NULL, 5000, 0), ('20240220', 50002, 2, 4, '40100', 40100, NULL, 4000, 0),
    ('20240305', 7, 77, 3, '10800', 10800, NULL, 100, 0);
INSERT INTO FTA_ACTTAX1 (SQ_ACTTAX1, DA_DATE, NO_ACCT) VALUES (2, '20240220', 50002);
INSERT INTO FTA_BSFORW (KEY_FORW, CD_ACCTIT, KEY_ACCTIT, MN_FORW, YN_USE1, YN_USE2, YN_USE3, YN_USE4, TY_YEAR) VALUES
    (10, '99900', 99900, 0, 0, 0, 0, 0, 0), (20, '81300', 81300, 0, 0, 0, 0, 0, 0), (21, '81300', 81300, 0, 0, 0, 0, 0, 0),
    (11, '10800', 10800, 1000, 1, 0, 0, 0, 0), (12, '25100', 25100, 500, 0, 1, 0, 0, 0),
    (13, '10300', 10300, 300, 0, 0, 0, 1, 0), (14, '40100', 40100, 200, 0, 0, 1, 0, 0);
INSERT INTO FTA_BSFTYPE (KEY_FORW, TY_CODE, MN_BSFTYPE, CD_REFER) VALUES (11, 1, 800, '00101'), (12, 2, 500, 'X999'), (13, 4, 300, '9999'), (14, 3, 200, 'P999');";

        [Fact]
        public void Open_LoadsSettingsAndShowsCheckTrees()
        {
            Open();
            TreeView voucher = (TreeView)Field(Field(form, "DzDataCheckControl1"), "corTreeView1");
            TreeView fund = (TreeView)Field(Field(form, "dzFundCheckControl1"), "corTreeView1");
            // These counts come from the settings files in the form's output folder, so changing
            // those settings changes these numbers.
            Assert.Equal(10, voucher.Nodes.Count);
            Assert.Equal(12, voucher.Nodes["CT2"].Nodes.Count);
            Assert.Equal(new[] { "CF0", "CF1", "CF2", "CF3" }, fund.Nodes.Cast<TreeNode>().Select(n => n.Name).ToArray());
        }

        [Fact]
        public void Scan_OnCleanSeed_ListsNothing()
        {
            Open();
            // No SQL is run first, so the scan sees only the seed.
            Key(Keys.F3);
            Assert.Empty(Codes("DzDataCheckControl1"));
            // LastText holds the most recent message box text, here the message the form shows
            // when a scan finds nothing.
            Assert.Equal("현재 데이터상에 발견된 오류가 없습니다.", DzSpMessageBox.LastText);
        }

        [Fact]
        public void Scan_FindsTheFaultOfEachVoucherCheck()
        {
            // The faults are inserted before the form opens, so the first scan already sees them.
            Sql(VoucherFaults);
            Open();
            Key(Keys.F3);
            string[] found = Codes("DzDataCheckControl1");
            // Contains only requires each of these ten codes; other rows may appear alongside
            // them.
            foreach (string expected in new[] { "CT2:FAERR0041", "CT2:FAERR0048", "CT3:FAERR0063", "CT4:FAERR0091", "CT5:FAERR0010",
                "CT6:FAERR0001", "CT7:FAERR0015", "CT8:FAERR0025", "CT9:FAERR0035", "CT10:FAERR0098" })
                Assert.Contains(expected, found);

            // CT1 alone runs the voucher number check of its own.
            foreach (string id in new[] { "CT2", "CT3", "CT4", "CT5", "CT6", "CT7", "CT8", "CT9", "CT10" }) Tick("DzDataCheckControl1", 0, id, false);
            // After unticking CT2 to CT10, the exact match shows that unticked nodes are skipped
            // and that a new scan replaces the grid rather than appending to it.
            Key(Keys.F3);
            Assert.Equal(new[] { "CT1:FAERR0058" }, Codes("DzDataCheckControl1"));
        }

        [Fact]
        public void Repair_BacksUpThenMendsSoTheScanNoLongerFindsTheFaults()
        {
            // Two headers share date 20240410 and number 50005, each with a balanced pair of lines
            // (100 and 100, 200 and 200); the line for header 77 has no header row here, and the
            // last line has no header at all.
            Sql(@"
INSERT INTO FTA_ACTTAX1 (SQ_ACTTAX1, DA_DATE, NO_ACCT) VALUES (3, '20240410', 50005), (4, '20240410', 50005);
INSERT INTO FTA_ACTTAX2 (DA_DATE, NO_ACCT, SQ_ACTTAX1, TY_GUBN, CD_ACCTIT, KEY_ACCTIT, MN_BUNGAE, YN_AUTO) VALUES
    ('20240410', 50005, 3, 3, '10800', 10800, 100, 0), ('20240410', 50005, 3, 4, '40100', 40100, 100, 0),
    ('20240410', 50005, 4, 3, '10800', 10800, 200, 0), ('20240410', 50005, 4, 4, '40100', 40100, 200, 0),
    ('20240305', 7, 77, 3, '10800', 10800, 100, 0),
    ('20240506', 50020, NULL, 1, '81100', 81100, 300, 0);");
            Open();
            // The default OK accepts the repair warning, and the print preview is closed if one
            // opens.
            AnswerDialogs();
            Key(Keys.F3);
            string[] before = Codes("DzDataCheckControl1");
            Assert.Contains("CT2:FAERR0056", before);
            Assert.Contains("CT10:FAERR0098", before);

            Key(Keys.F4);
            string[] repaired = Codes("DzDataCheckControl1");
            Assert.Contains("RT1:FAREC0001", repaired);
            Assert.Contains("RT2:FAREC0016", repaired);
            Assert.Contains("RT3:FAREC0021", repaired);
            // Exactly one backup file must appear under BACKUP/DATA_LAYER/SADM0107/1001/5, the
            // path built from the form code, the company and the period folder.
            Assert.Single(Directory.GetFiles(Path.Combine(root, "BACKUP", "DATA_LAYER", "SADM0107", "1001", "5"), "*FUZZY2.DDF"));

            Key(Keys.F3);
            // The empty rescan shows that the repair cleared every fault the first scan listed,
            // including those not asserted above.
            Assert.Empty(Codes("DzDataCheckControl1"));
        }

        [Fact]
        public void Repair_CancelledAtTheWarning_TouchesNothing()
        {
            Sql(VoucherFaults);
            Open();
            // Cancel at the warning must stop the repair before its backup step, so no BACKUP
            // folder is created.
            AnswerDialogs(DialogResult.Cancel);
            Key(Keys.F4);
            Assert.False(Directory.Exists(Path.Combine(root, "BACKUP")));
            Key(Keys.F3);
            // The fault is still reported, so nothing was changed either.
            Assert.Contains("CT10:FAERR0098", Codes("DzDataCheckControl1"));
        }

        [Fact]
        public void Scan_ChecksOnlyTheTickedMonths()
        {
            Sql(VoucherFaults);
            Open();
            // Unticking the "202401" node drops January 2024 from the scan.
            Tick("DzDataCheckControl1", 0, "202401", false);
            Key(Keys.F3);
            string[] found = Codes("DzDataCheckControl1");
            Assert.DoesNotContain("CT2:FAERR0048", found);
            // The January fault disappears while CT2's other fault remains, so the month filter
            // works within a single check rather than turning off the whole check.
            Assert.Contains("CT2:FAERR0043", found);
        }

        [Fact]
        public void FundScanAndRepair()
        {
            Sql(@"
INSERT INTO FTA_PRDBILL (PRD_ACCOUNTS, SQ_PRDBILL, NO_PBILL, TY_PKIND, DA_PRDRCV) VALUES (5, 1, 'D001', 2, '20240301');
INSERT INTO FTA_PRDBILL2 (PRD_ACCOUNTS, SQ_PRDBILL, SQ_ACTTAX2) VALUES (5, 1, 9999);
INSERT INTO FTA_ACTTAX2 (DA_DATE, NO_ACCT, TY_GUBN, CD_ACCTIT, KEY_ACCTIT, CD_BJOH, MN_BUNGAE, YN_AUTO) VALUES ('20240601', 8, 4, '26000', 26000, '15', 1000, 0);
INSERT INTO FTA_RCVBILL (PRD_ACCOUNTS, SQ_RCVBILL, CD_TRADE, NO_BILL, DA_RCV) VALUES (5, 1, '00101', 'R001', '20240201'), (5, 2, '00101', 'R001', '20240202');");
            Open();
            AnswerDialogs();
            ((TabControl)Field(form, "MainTab")).SelectedIndex = 1;
            // Every fund test selects tab 1 before the function keys, as a user would before
            // working on the fund control.
            Key(Keys.F3);
            string[] found = Codes("dzFundCheckControl1");
            Assert.Contains("CF1:FUERR0D01", found);
            Assert.Contains("CF2_1:FUERR1A01", found);
            Assert.Contains("CF3:FUERR2B02", found);

            Key(Keys.F4);
            string[] repaired = Codes("dzFundCheckControl1");
            Assert.Contains("CF2_1:FUREC1A01", repaired);
            // Repair rows are written to the same grid that holds the scan results.
            Assert.Contains("CF3:FUREC2B03", repaired);

            Key(Keys.F3);
            found = Codes("dzFundCheckControl1");
            Assert.DoesNotContain("CF2_1:FUERR1A01", found);
            // Only the two repaired faults must be gone; CF1 is not checked after the repair.
            Assert.DoesNotContain("CF3:FUERR2B02", found);
        }

        [Fact]
        public void Print_PrintsTheResultGrid()
        {
            Sql(VoucherFaults);
            Open();
            AnswerDialogs();
            Key(Keys.F3);
            // OnSysPrint is non-public and takes one argument, passed here as 4000.
            form.GetType().GetMethod("OnSysPrint", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { 4000 });
            object printer = Field(form, "m_prnHelper");
            // m_prnHelper collects what it prints as text lines, which GetLines returns.
            var lines = (System.Collections.Generic.List<string>)printer.GetType().GetMethod("GetLines").Invoke(printer, null);
            Assert.Equal("데이터체크 오류리스트", lines[0]);
            // The first line is the title, and the count is one line per result row plus two, so
            // ten result rows give twelve lines.
            Assert.Equal(Result("DzDataCheckControl1").Rows.Count + 2, lines.Count);
        }

        [Fact]
        public void Print_WithNoResultTellsThereIsNothingToPrint()
        {
            string shown = null;
            // No scan runs first, so the grid is empty; the hook records the caption and the text
            // joined by ": ".
            DzSpMessageBox.Answer = (text, caption) => { shown = caption + ": " + text; return DialogResult.OK; };
            Open();
            form.GetType().GetMethod("OnSysPrint", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { 4000 });
            Assert.Equal("알림: 인쇄할 자료가 없습니다.", shown);
        }

        [Fact]
        public void LinkedMenu_OfAResultRowOpensThatMenu()
        {
            Sql(VoucherFaults);
            Open();
            string menu = null;
            ((Melralia.Fuzzy.Windows.UI.Forms.DzSpForm)form).OnCallMenu += (s, e) => menu = e.MenuID;
            Key(Keys.F3);
            // The index of the first FAERR0001 row in the DataTable is looked up so the matching
            // grid row can be selected.
            int row = Result("DzDataCheckControl1").Rows.IndexOf(Result("DzDataCheckControl1").Select("ERROR_CODE = 'FAERR0001'")[0]);
            object grid = Field(Field(form, "DzDataCheckControl1"), "_flex1");
            // Grid row 0 is the header row, so data row n sits at grid row n + 1.
            grid.GetType().GetMethod("Select", new[] { typeof(int), typeof(string) }).Invoke(grid, new object[] { row + 1, "CHECK_RES" });
            Control panel = (Control)Field(Field(form, "DzDataCheckControl1"), "dzTextPanel1");
            // The link button is matched by type name among the panel's nested controls; First
            // throws if no such button exists.
            Button link = Descendants(panel).OfType<Button>().First(b => b.GetType().Name == "DzButtonLinkedMenu_NEW");
            link.PerformClick();
            Assert.Equal("SABM0117", menu);
        }

        private object Scalar(string sql)
        {
            // Scalar returns the first column of the first row; the repair tests compare it to a
            // long or to a comma-joined GROUP_CONCAT string.
            using (var con = SdbDatabase.Open(ws.Connection)) return SdbDatabase.Scalar(con, null, sql);
        }

        [Fact]
        public void Scan_ReportsAProjectFaultAsAnError()
        {
            Sql(VoucherFaults);
            Open();
            string shown = null;
            // The hook is replaced after Open so that only the scan's own messages are recorded.
            DzSpMessageBox.Answer = (text, caption) => { shown = text; return DialogResult.OK; };
            // Every check except CT9 is unticked, so any row and message comes from CT9 alone.
            foreach (string id in new[] { "CT1", "CT2", "CT3", "CT4", "CT5", "CT6", "CT7", "CT8", "CT10" }) Tick("DzDataCheckControl1", 0, id, false);
            Key(Keys.F3);
            Assert.Contains("CT9:FAERR0035", Codes("DzDataCheckControl1"));
            // The message shown differs from the no-errors message, so a CT9 fault counts as an
            // error in the scan's result.
            Assert.NotEqual("현재 데이터상에 발견된 오류가 없습니다.", shown);
        }

        [Fact]
        public void ScanAndRepair_ReportTaxVoucherNumberAndMissingLineFaults()
        {
            // Headers 6 and 7 share date 20240415 and number 50007, and header 8 has no lines.
            Sql(@"
INSERT INTO FTA_ACTTAX1 (SQ_ACTTAX1, DA_DATE, NO_ACCT, TY_BUNGAE) VALUES (6, '20240415', 50007, 0), (7, '20240415', 50007, 0), (8, '20240416', 50008, 1);
INSERT INTO FTA_ACTTAX2 (DA_DATE, NO_ACCT, SQ_ACTTAX1, TY_GUBN, CD_ACCTIT, KEY_ACCTIT, MN_BUNGAE, YN_AUTO) VALUES
    ('20240415', 50007, 6, 1, '40100', 40100, 100, 0), ('20240415', 50007, 7, 1, '40100', 40100, 200, 0);");
            Open();
            AnswerDialogs();
            Key(Keys.F3);
            Assert.Contains("CT3:FAERR0061", Codes("DzDataCheckControl1"));
            Key(Keys.F4);
            Assert.Contains("RT1:FAREC0003", Codes("DzDataCheckControl1"));
        }

        [Fact]
        public void FundScan_ReportsALoanLogWithoutLoanNumber()
        {
            Sql(@"
INSERT INTO FTA_ACTTAX2 (SQ_ACTTAX2, DA_DATE, NO_ACCT, TY_GUBN, CD_ACCTIT, KEY_ACCTIT, CD_BJOH, MN_BUNGAE, YN_AUTO) VALUES (70, '20240601', 9, 3, '26000', 26000, '15', 1000, 0);
INSERT INTO FTA_LOANMN (PRD_ACCOUNTS, NO_LOAN, KEY_LOAN, CD_TRADE, TY_REFUND, TY_LOANCOM) VALUES (5, 'L001', 1, '00101', 1, 1);
INSERT INTO FTA_LOANLOG (PRD_ACCOUNTS, NO_LOAN, KEY_LOAN, SQ_ACTTAX2, MN_LOAN, DA_SLIP) VALUES (5, '', 1, 70, 1000, '20240601');");
            Open();
            ((TabControl)Field(form, "MainTab")).SelectedIndex = 1;
            Key(Keys.F3);
            Assert.Contains("CF1:FUERR0D07", Codes("dzFundCheckControl1"));
        }

        [Fact]
        public void FundRepair_DeletesOnlyTheFlaggedBillsOfEachPeriod()
        {
            Sql(@"
INSERT INTO FTA_ACTTAX2 (SQ_ACTTAX2, DA_DATE, NO_ACCT, TY_GUBN, CD_ACCTIT, KEY_ACCTIT, MN_BUNGAE, YN_AUTO) VALUES
    (71, '20240302', 11, 3, '10100', 10100, 100, 0), (72, '20240303', 12, 3, '10100', 10100, 100, 0);
INSERT INTO FTA_PRDBILL (PRD_ACCOUNTS, SQ_PRDBILL, NO_PBILL, TY_PKIND, DA_PRDRCV) VALUES
    (4, 1, 'D001', 2, '20230301'), (4, 2, 'D002', 2, '20230302'), (5, 1, 'D003', 2, '20240303'), (5, 2, 'D004', 2, '20240304');
INSERT INTO FTA_PRDBILL2 (PRD_ACCOUNTS, SQ_PRDBILL, SQ_ACTTAX2) VALUES (4, 1, 9998), (4, 2, 71), (5, 1, 72), (5, 2, 9999);
INSERT INTO FTA_RCVBILL (PRD_ACCOUNTS, SQ_RCVBILL, CD_TRADE, NO_BILL, DA_RCV) VALUES (5, 3, '00101', 'R002', '20240201'), (5, 4, '00101', 'R002', '20240202');
INSERT INTO FTA_RCVBILL2 (PRD_ACCOUNTS, SQ_RCVBILL, CD_TRADE, NO_BILL) VALUES (5, 3, '00101', 'R002');");
            Open();
            AnswerDialogs();
            ((TabControl)Field(form, "MainTab")).SelectedIndex = 1;
            // F4 runs without a scan first, so the repair finds the faults on its own.
            Key(Keys.F4);
            // Only 4:2 and 5:1 are left: in each period the bill pointing at a missing line is
            // deleted and the other is kept.
            Assert.Equal("4:2,5:1", Scalar("SELECT GROUP_CONCAT(PRD_ACCOUNTS || ':' || SQ_PRDBILL) FROM (SELECT * FROM FTA_PRDBILL ORDER BY 1, 3)"));
            // Of the two R002 receipt bills, only bill 3, the one with a detail row, is left.
            Assert.Equal(3L, Scalar("SELECT SQ_RCVBILL FROM FTA_RCVBILL"));
        }

        [Fact]
        public void FundRepair_DeletesTheDetailsOfAHeaderlessDuplicateBillOnly()
        {
            Sql(@"
INSERT INTO FTA_PRDBILL (PRD_ACCOUNTS, SQ_PRDBILL, NO_PBILL, TY_PKIND, DA_PRDRCV) VALUES (5, 1, 'D010', 2, '20240301');
INSERT INTO FTA_PRDBILL2 (PRD_ACCOUNTS, SQ_PRDBILL, NO_PBILL, NM_PSBILL, KEY_PBILL) VALUES (5, 1, 'D010', 1, 1), (5, 1, 'D010', 1, 2);
INSERT INTO FTA_PRDBILL2 (PRD_ACCOUNTS, SQ_PRDBILL, NO_PBILL, NM_PSBILL) VALUES (5, 2, 'D011', 1), (5, 2, 'D011', 1);");
            Open();
            AnswerDialogs();
            ((TabControl)Field(form, "MainTab")).SelectedIndex = 1;
            Key(Keys.F4);
            // Only the two details of D010, which has a header, are left; the D011 details, which
            // have no header, are deleted.
            Assert.Equal("D010,D010", Scalar("SELECT GROUP_CONCAT(NO_PBILL) FROM FTA_PRDBILL2"));
        }

        [Fact]
        public void FundRepair_SkipsTheItemsUntickedInTheRepairTree()
        {
            Open();
            AnswerDialogs();
            ((TabControl)Field(form, "MainTab")).SelectedIndex = 1;
            // The first F4 runs on the clean seed, and the repair tree is unticked after it.
            Key(Keys.F4);
            Tick("dzFundCheckControl1", 1, "RF2_1", false);
            Sql(@"
INSERT INTO FTA_PRDBILL (PRD_ACCOUNTS, SQ_PRDBILL, NO_PBILL, TY_PKIND, DA_PRDRCV) VALUES (5, 1, 'D001', 2, '20240301');
INSERT INTO FTA_PRDBILL2 (PRD_ACCOUNTS, SQ_PRDBILL, SQ_ACTTAX2) VALUES (5, 1, 9999);");
            Key(Keys.F4);
            Assert.DoesNotContain("CF2_1:FUREC1A01", Codes("dzFundCheckControl1"));
            Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM FTA_PRDBILL"));
        }

        /// <summary>
        /// Walks depth first and yields each control before its children, so a control nested at
        /// any depth inside the panel is reached.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandchild in Descendants(child)) yield return grandchild;
            }
        }
    }
}
