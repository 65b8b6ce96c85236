/*
 * Tests the year-end close and carry-forward form by driving it as a user would and then reading
 * back the period database it writes. The constructor copies the seed into a fresh temp folder and
 * builds a workspace for company 1001 over it. It also points the static message-box hook at a
 * recorder that answers Yes, and Dispose undoes both. Open loads the form through its part's
 * factory. Field, Call and Invoke reach non-public members by reflection and rethrow the inner
 * exception of a failed call. WhenOpen polls on a timer for modal dialogs, so it must be set up
 * before the call that shows the dialog. Tests assert on the recorded message texts and on Scalar
 * queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Melralia.Fuzzy.Data;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Interface.Business;
using Xunit;

namespace Tests.P001
{
    /// <summary>
    /// Part 001, year-end close and carry-forward (SABM0117): the form opened through the part's InstanceFactory on a temp copy of
    /// the seed (company 1001, period 5), driven as a user drives it, and the period database read back.
    /// </summary>
    public class CloseCarryForwardTests : IDisposable
    {
        /// <summary>
        /// Temp data root for this test instance only; the GUID in its name keeps parallel or
        /// repeated runs from sharing files.
        /// </summary>
        private readonly string root;
        private readonly IWorkspaceContext ws;
        /// <summary>
        /// Every message-box text the form shows, in order. The Answer hook fills it, and tests
        /// check it with Contains rather than by position.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// The form most recently opened; Open overwrites it and Dispose disposes only this one, so
        /// a test that reopens disposes the old form first.
        /// </summary>
        private Form form;

        public CloseCarryForwardTests()
        {
            // The "N" format gives the GUID as 32 hex digits with no hyphens, which makes a plain
            // folder name.
            root = Path.Combine(Path.GetTempPath(), "p001-" + Guid.NewGuid().ToString("N"));
            Launcher.Host.CreateDataRoot(root, Launcher.Host.FindDbFolder());
            // Workspace for company 1001 and user ADMIN over the new root. Scalar and the form
            // both read through its Connection.
            ws = Launcher.Host.BuildWorkspace(root, "1001", "ADMIN", "1");
            // Defaults to the FA close form; the theories overwrite the id and module before
            // calling Open.
            ws.Business.BusinessID = "SABM0117";
            ws.Business.ModuleID = "FA";
            // The hook is static, so it is process-wide. Answering Yes lets every confirmation
            // proceed, and the text is kept for the assertions.
            DzSpMessageBox.Answer = (text, caption) => { messages.Add(text); return DialogResult.Yes; };
        }

        public void Dispose()
        {
            // Reset first so that a later test never inherits this instance's recorder.
            DzSpMessageBox.Answer = null;
            if (form != null) form.Dispose();
            // A file still held open leaves the temp folder behind instead of failing a test that
            // has already passed.
            try { Directory.Delete(root, true); } catch (IOException) { }
        }

        private Form Open(string id)
        {
            // The part assembly is loaded by name and its InstanceFactory is created by
            // reflection. CreateInstance is picked by its exact (string, object[]) signature, and
            // the workspace is passed as the single element of the argument array.
            object factory = Activator.CreateInstance(Assembly.Load("FORM.SABM0117").GetType("Melralia.Factory.InstanceFactory"));
            form = (Form)factory.GetType().GetMethod("CreateInstance", new[] { typeof(string), typeof(object[]) }).Invoke(factory, new object[] { id, new object[] { ws } });
            ((IWorkspaceContextContainer)form).WorkspaceContext = ws;
            // Show, then pump the queue once, so load-time handlers have filled the grids and
            // labels before the test reads them.
            form.Show();
            Application.DoEvents();
            return form;
        }

        private T Field<T>(string name)
        {
            // Walks up the base types because GetField with NonPublic does not return private
            // fields declared on a base class.
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(form);
            }
            // The name was found on no type in the chain.
            throw new MissingFieldException(name);
        }

        private object Scalar(string sql)
        {
            // A new connection for each query, disposed afterwards. It targets whatever period
            // ws.Connection names at the time of the call.
            using (var con = SdbDatabase.Open(ws.Connection)) return SdbDatabase.Scalar(con, null, sql);
        }

        [Theory]
        [InlineData("SABM0117", "FA", "BusinessFormFA_2017_NEW")]
        [InlineData("SHDC0020", "FH", "BusinessFormFH_NEW")]
        [InlineData("SWDM0110", "FW", "BusinessFormFW_NEW")]
        [InlineData("SDDM0104", "FD", "BusinessFormFD_NEW")]
        public void OpeningEachCloseFormCreatesItsCatalogueAndFillsItsGrids(string id, string module, string formType)
        {
            // The form type the factory returns depends on these two values, as the expected type
            // names in the InlineData show.
            ws.Business.BusinessID = id;
            ws.Business.ModuleID = module;
            // Set before Open so that the form opens on the year-based database type.
            if (module == "FW" || module == "FD")                   // payroll and daily workers close by year (FUZZY3)
                ws.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Fuzzy201;
            Open(id);

            Assert.Equal(formType, form.GetType().Name);
            // Exactly one module-level catalogue row, ID_GROUP 0, for the module. The next line
            // counts group rows stored under the id with its first letter replaced by S, for
            // example FA becomes SA.
            Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM FTS_EAF WHERE ID_MODULE = '" + module + "' AND ID_GROUP = 0"));
            Assert.True((long)Scalar("SELECT COUNT(*) FROM FTS_EAF WHERE ID_MODULE = 'S" + module.Substring(1) + "' AND ID_GROUP > 0") > 0);
            // The grid is private on the form, so it is read with Field.
            var grid1 = Field<Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid>("grid1");
            Assert.True(grid1.DataTable.Rows.Count > 0);
        }

        private void Call(string method, params object[] args)
        {
            // DeclaredOnly limits each step to that type's own methods, so the first match found
            // is the most derived declaration.
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m == null) continue;
                // The inner exception is thrown so that a test sees the form's own exception type,
                // not the reflection wrapper.
                try { m.Invoke(form, args); } catch (TargetInvocationException e) { throw e.InnerException; }
                return;
            }
            // The method was found on no type in the chain.
            throw new MissingMethodException(method);
        }

        /// <summary>F4 on the close form, the notice for the day already dismissed (as the "don't show today" box leaves it).</summary>
        private void PressF4()
        {
            // Storing today's date as yyyyMMdd makes the form treat the day's notice as dismissed.
            // A form without the field is left as it is.
            FieldInfo notice = form.GetType().GetField("m_chkDate", BindingFlags.Instance | BindingFlags.NonPublic);
            if (notice != null) notice.SetValue(form, DateTime.Today.ToString("yyyyMMdd"));
            // The same handler closes the period or cancels the close, depending on the state the
            // form is in.
            Call("EndButton_Click");
            Application.DoEvents();
        }

        [Fact]
        public void CloseWithNothingChosenLocksThePeriodAndCancelUnlocksIt()
        {
            Open("SABM0117");
            // One F7 press goes from the initial all-chosen state to none chosen.
            Call("SelectButton_Click");              // F7: 선택 취소, nothing is carried forward
            PressF4();

            // TY_EAF 1 on the FA catalogue row marks the period as closed.
            Assert.Equal(1L, Scalar("SELECT TY_EAF FROM FTS_EAF WHERE ID_MODULE = 'FA' AND ID_GROUP = 0"));
            // One close record of the form, page 2, in the period's history table.
            Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM FTA_SAAA0001 WHERE FORM = 'SABM0117' AND PAGE = 2"));
            Assert.Contains("마감후 이월이 안전하게 완료 되었습니다.", messages);
            // The end button's text flips to the cancel label once the close is done.
            Assert.Equal("마감 취소(F4)", ((Control)form.GetType().GetProperty("EndButton").GetValue(form)).Text);

            // The second press takes the cancel path of the same handler.
            PressF4();                               // the same button now cancels the close

            // The catalogue row is back to 0, the open state.
            Assert.Equal(0L, Scalar("SELECT TY_EAF FROM FTS_EAF WHERE ID_MODULE = 'FA' AND ID_GROUP = 0"));
            Assert.Equal("마감(F4)", ((Control)form.GetType().GetProperty("EndButton").GetValue(form)).Text);
        }

        [Fact]
        public void F7ThatFindsNoFocusedControlReachesTheFormUnderThePointer()
        {
            Open("SABM0117");
            // The pointer is put at the form's centre, so a lookup by screen position finds this
            // form.
            Cursor.Position = new System.Drawing.Point(form.Left + form.Width / 2, form.Top + form.Height / 2);
            // 0x100 is WM_KEYDOWN. A zero window handle means no control is named as the target.
            Message f7 = Message.Create(IntPtr.Zero, 0x100, (IntPtr)Keys.F7, IntPtr.Zero);   // Mono's WM_KEYDOWN after a dialog closed
            // True means a registered message filter consumed the key.
            Assert.True(Application.FilterMessage(ref f7));
            // The select button's text changed, so F7 was handled by this form.
            Assert.Equal("전체 선택(F7)", ((Control)form.GetType().GetProperty("SelectButton").GetValue(form)).Text);
        }

        [Fact]
        public void F3SetsTheBaseCodeCarryForwardAndAWindowMadeAgainKeepsOneButton()
        {
            Open("SABM0117");
            // Destroys and recreates the window handle. The assertion that follows checks that the
            // custom tool button is not added a second time.
            Call("RecreateHandle");                  // the window is made again, as a detach and an attach make it
            Application.DoEvents();
            Assert.Single(form.Controls.Find("BaseCodeSend", true));

            // Set up before the key, because the dialog is modal and Call does not return until it
            // closes. The timer still ticks inside the dialog's message loop.
            WhenOpen("BaseCodeQuestionDialog", dialog => dialog.DialogResult = DialogResult.OK);
            // An empty Message is enough here; only the key value is given.
            Call("ProcessCmdKey", new Message(), Keys.F3);
            // The right-side tool button's text now carries the label for the base-code
            // carry-forward being set.
            Assert.Equal("기초코드 이월 (해제)", ((DzSpForm)form).GetCustomToolButtonTextProperty(CustomToolButtonCategory.Right, "BaseCodeSend", CustomToolButtonProperty.Text));
        }
    

        /// <summary>Runs work on the first open form of type name as soon as it shows (a modal dialog the test cannot reach otherwise).</summary>
        private static void WhenOpen(string name, Action<Form> work)
        {
            // A Windows Forms timer, so ticks run on the UI thread, including inside a modal
            // dialog's loop, every 200 ms.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Scans the open forms in order and acts on the first visible one whose type name
                // matches.
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == name && f.Visible)
                    {
                        // Stopped before the work runs, so work that opens another modal form
                        // cannot be re-entered by a later tick.
                        timer.Stop();
                        work(f);
                        return;
                    }
            };
            timer.Start();
        }

        private static void Invoke(object target, string method, params object[] args)
        {
            // Works on any target, not only the form. There is no base-type walk, so the method
            // must be reachable from the target's own type.
            try { target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        [Fact]
        public void ExcludedAccountsDialogAddsAndRemovesRows()
        {
            Open("SABM0117");
            // The dialog is opened from a row of grid2 rather than grid1.
            var grid2 = Field<Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid>("grid2");
            // The row is found by menu name, in the form MakeInsertSpace(23, ...) gives it, which
            // is how the grid holds it. A result above 0 means it was found.
            int row = grid2.CheckDuplicateRow("NM_MENU", Melralia.Framework.Windows.Shared.Common.CheckUtil.MakeInsertSpace(23, "거래처별 초기이월"));
            Assert.True(row > 0);

            WhenOpen("AccountCodeDialog_NEW", dialog =>
            {
                var grid = (Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid)dialog.GetType().GetField("gridControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                // Code help for the account table, built against the test's workspace.
                var help = Melralia.Fuzzy.Framework.FuzzyFramework.Loader.CodeHelpLoader.Load("FTB_ACCTCD", ws);
                // A code search for 103 in column 1 of the current row. The dialog resolves it to
                // account 10300.
                Invoke(dialog, "gridControl_CodeHelp", grid, new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpCodeHelpEventArgs(grid.Row, 1,
                    Melralia.Framework.Windows.UI.Containers.FlexGrids.SpCodeHelpActionEnum.Search, "103", help));
                // The excluded account is stored at once, without a separate save.
                Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM FTA_EXCTRDACCTCD WHERE CD_ACCTIT = '10300'"));
                Assert.Equal(1, grid.CheckDuplicateRow("CD_ACCTIT", "10100"));   // 103 went into the blank entry row the dialog opened on

                var listed = new List<string>();                        // the code help button lists only the accounts its filter selects
                // The code help opens as a plain Form whose first control is a DataGridView. The
                // first column of every row is collected, then the form is closed.
                WhenOpen("Form", help => { foreach (DataGridViewRow r in ((DataGridView)help.Controls[0]).Rows) listed.Add(r.Cells[0].Value.ToString()); help.Close(); });
                // Both the sender and the event arguments are null.
                Invoke(dialog, "btnCodeHelp_Click", null, null);
                Assert.Contains("10300", listed);
                Assert.DoesNotContain("40100", listed);
                Assert.DoesNotContain("81100", listed);

                // The current cell is moved to the added account before the delete.
                grid.Select(grid.CheckDuplicateRow("CD_ACCTIT", "10300"), "CD_ACCTIT");   // F5 on the added account
                Invoke(dialog, "btnDelete_Click", null, null);
                // The delete removes the stored row as well; the table is now empty.
                Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM FTA_EXCTRDACCTCD"));
                // Closing the dialog ends the modal loop, which lets the Call below return.
                Invoke(dialog, "btnESC_Click", null, null);
            });
            // Column 3 of the found row opens the excluded-accounts dialog, and the dialog's work
            // above runs while this call waits.
            Call("grid1_CellClick", grid2, new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpCellClickEventArgs(row, 3));

            // The delete in the dialog asked this confirmation, which the hook answered Yes.
            Assert.Contains("현재 선택된 계정과목을 삭제하시겠습니까 ?", messages);
        }
    

        [Fact]
        public void AccountPickedWithTheCodeHelpButtonOnAStoredRowLeavesThatRowAsStored()
        {
            Open("SABM0117");
            var grid2 = Field<Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid>("grid2");
            int row = grid2.CheckDuplicateRow("NM_MENU", Melralia.Framework.Windows.Shared.Common.CheckUtil.MakeInsertSpace(23, "거래처별 초기이월"));
            // Filled inside the dialog callback and checked after the dialog has closed.
            int kept = -1;
            WhenOpen("AccountCodeDialog_NEW", dialog =>
            {
                var grid = (Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid)dialog.GetType().GetField("gridControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                grid.Select(grid.CheckDuplicateRow("CD_ACCTIT", "10100"), "CD_ACCTIT");   // the row of 현금, not the blank entry row
                // The help list is not closed directly. Setting DialogResult to OK ends it with
                // 10300 as the current cell.
                WhenOpen("Form", help =>
                {
                    // The help form's first control is a DataGridView.
                    var list = (DataGridView)help.Controls[0];
                    foreach (DataGridViewRow r in list.Rows)
                        if (r.Cells[0].Value.ToString() == "10300") list.CurrentCell = r.Cells[0];
                    help.DialogResult = DialogResult.OK;
                });
                // A single left click; its count and coordinates are filled in as 1, 0, 0 and 0.
                Invoke(dialog, "btnCodeHelp_Click", null, new Melralia.Framework.Windows.Interfaces.DzMouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // The stored row that was selected still holds 10100 after the pick.
                kept = grid.CheckDuplicateRow("CD_ACCTIT", "10100");
                Invoke(dialog, "btnESC_Click", null, null);
            });
            Call("grid1_CellClick", grid2, new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpCellClickEventArgs(row, 3));

            Assert.True(kept > 0);                                                    // not overwritten in the grid
            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM FTA_EXCTRDACCTCD WHERE CD_ACCTIT = '10300'"));   // nor stored beside it
        }

        /// <summary>A click on the tick box of the grid row whose menu is id; returns that row's table row.</summary>
        private DataRow Tick(string id)
        {
            // The four grids are searched in this order, and the first row whose trimmed ID_MENU
            // equals id wins.
            foreach (string name in new[] { "grid1", "grid2", "grid3", "grid4" })
            {
                var grid = Field<Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid>(name);
                for (int i = 0; i < grid.DataTable.Rows.Count; i++)
                    if (grid.DataTable.Rows[i]["ID_MENU"].ToString().Trim() == id)
                    {
                        // Grid rows include the fixed header rows, so the table index is shifted
                        // by Rows.Fixed. Column 1 is the tick box.
                        Invoke(grid, "OnCellClick", i + grid.Rows.Fixed, 1);
                        return grid.DataTable.Rows[i];
                    }
            }
            // No grid has a row for that menu id.
            throw new ArgumentException(id);
        }

        [Fact]
        public void UntickingALinkedMenuByHandThenItsSourceKeepsTheLinkCount()
        {
            Open("SABM0117");
            // Pressed until the button offers select-all again, which means nothing is chosen.
            while (((Control)form.GetType().GetProperty("SelectButton").GetValue(form)).Text != "전체 선택(F7)")
                Call("SelectButton_Click");          // nothing chosen
            Tick("SAFM0108");                        // 차입금스케줄관리 ticks 거래처등록 through its link
            DataRow linked = Tick("SABC0104");       // 거래처등록 unticked by hand
            Tick("SAFM0108");                        // the source unticked: the link it no longer holds is not released again

            // CHK_COUNT is read as uint. It stays 0 because the source does not release a link
            // that was already removed by hand.
            Assert.Equal(0u, (uint)linked["CHK_COUNT"]);
        }

        [Fact]
        public void DuplicateCarCodesStopTheCloseAndShowWhereTheyAreUsed()
        {
            // Two car rows in period 5 share one plate number, under codes 001 and 002. A row in
            // FTA_SAAA0002 for SAAM0117 holds STR_1 '001'.
            using (var con = SdbDatabase.Open(ws.Connection))
                SdbDatabase.NonQuery(con, null, @"
                    INSERT INTO FTA_TAXACT (FORM, PRD_ACCOUNTS, PAGE, GRP, CODE, STR_1, STR_2, MN_2, MN_4) VALUES
                        ('SABC0109', 5, 1, 1, 1, '001', '12가3456', 1, 0), ('SABC0109', 5, 1, 1, 1, '002', '12가3456', 1, 0);
                    INSERT INTO FTA_SAAA0002 (FORM, PAGE, GRP, STR_1, STR_2) VALUES ('SAAM0117', 1, 1, '001', '202403');");
            Open("SABM0117");

            // Nothing is deselected, so the car register is included.
            PressF4();                               // everything chosen, the car register (SABC0109) with it

            // Keeps the last matching form in the open-forms list.
            Form shown = null;
            foreach (Form f in Application.OpenForms)
                if (f.GetType().Name == "DlgShowUseMenu") shown = f;
            Assert.NotNull(shown);
            // COALESCE reads a missing catalogue row as 0, so the assertion holds whether the row
            // is absent or still open.
            Assert.Equal(0L, Scalar("SELECT COALESCE(MAX(TY_EAF), 0) FROM FTS_EAF WHERE ID_MODULE = 'FA' AND ID_GROUP = 0"));
            // The close confirmation never came, so the check stopped the close before it.
            Assert.DoesNotContain("선택하신 항목의 데이터를 마감후 이월 하시겠습니까 ?", messages);
            Invoke(shown, "btShowNotepad_Click", null, null);                   // 문서파일로 보기: the list as text
            // Application.OpenForms can be indexed by form Name.
            Form text = Application.OpenForms["TextViewer"];
            Assert.Contains("12가3456", text.Controls[0].Text);
            text.Close();
            shown.Close();
        }
    

        [Fact]
        public void CloseHistoryShowsFirstAndLastCloseAndTheOptionViewerListsTheRunOptions()
        {
            // One row of the shared history in MASTERDB and one close record of the form in the
            // period. The form reads the first-close label from these.
            using (var con = SdbDatabase.Open(ws.Connection))
                SdbDatabase.NonQuery(con, null, @"
                    INSERT INTO MASTERDB.FTS_MENU_HISTORY (CD_COM, CD_MENU, TY_TARGET, NM_TARGET, TY_MODE2, NM_WORKER, DA_DATE)
                        VALUES ('1001', 'SABM0117', 2, 5, 1, 'kim', '2024-12-30 10:11:12');
                    INSERT INTO FTA_SAAA0001 (FORM, DT_FROM, DT_TO, PAGE, CODE, STR_1, DT_INSERT) VALUES ('SABM0117', '20241230', '101112', 1, 1, 'AAEAAA==', '2024-12-30 10:11:12');");
            Open("SABM0117");

            Assert.Equal("2024.12.30 [10:11:12]", Field<Control>("lblEafFirst").Text);   // restored from the shared history

            Call("SelectButton_Click");
            PressF4();
            // Disposed by hand because Open replaces the form field without disposing the old
            // form.
            form.Dispose();
            Open("SABM0117");                        // opened again, the last close is this one
            // Only the first 10 characters, the yyyy.MM.dd part, are compared. The time in
            // brackets follows them.
            Assert.Equal(DateTime.Today.ToString("yyyy.MM.dd"), Field<Control>("lblEafLast").Text.Substring(0, 10));
            // The first close is unchanged by the new close.
            Assert.Equal("2024.12.30 [10:11:12]", Field<Control>("lblEafFirst").Text);

            int listed = -1;
            // Counts the rows of the viewer's grid, then closes the viewer so the key handler
            // returns.
            WhenOpen("OptionViewer", viewer =>
            {
                var grid = (Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid)viewer.GetType().GetField("gridControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(viewer);
                listed = grid.DataTable.Rows.Count;
                viewer.Close();
            });
            // OnKeyDown is called directly with the combined key data.
            Call("OnKeyDown", new KeyEventArgs(Keys.L | Keys.Shift | Keys.Control));   // Ctrl+Shift+L
            // One run option is listed.
            Assert.Equal(1, listed);
        }
    

        [Theory]
        [InlineData("SABM0117", "FA", "6", 2)]
        [InlineData("SHDC0020", "FH", "6", 6)]
        [InlineData("SWDM0110", "FW", "2025", 3)]
        [InlineData("SDDM0104", "FD", "2025", 3)]
        public void CloseWithChosenLogicsCreatesTheNextPeriodRunsTheLogicsAndLocksThePeriod(string id, string module, string next, int kind)
        {
            // Cleared so that globals left by an earlier test in the same process do not change
            // this run.
            EAF.Framework.Global.Clear();                           // the globals as a program just started has them
            ws.Business.BusinessID = id;
            ws.Business.ModuleID = module;
            if (module == "FW" || module == "FD")
                ws.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Fuzzy201;
            Open(id);
            int errors = -1;
            string period = null;
            var thrown = new List<Exception>();
            // Collects exceptions the UI thread reports during the close instead of letting the
            // default handling show them.
            System.Threading.ThreadExceptionEventHandler caught = (s, e) => thrown.Add(e.Exception);
            WhenOpen("ErrorDialog_NEW", dialog =>
            {
                // The error grid and the period label are private fields of the dialog.
                var grid = (Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid)dialog.GetType().GetField("grid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                errors = grid.DataTable.Rows.Count;
                period = ((Control)dialog.GetType().GetField("_lblDate", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text;
                dialog.Close();
                if (thrown.Count > 0) dialog.Close();   // a close that threw leaves the dialog open: a second 닫기 hides it
            });
            // At most two F7 presses, stopping once column S of grid1's first row reads "Y", which
            // means everything is chosen.
            for (int f7 = 0; f7 < 2 && (string)Field<Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid>("grid1").DataTable.Rows[0]["S"] != "Y"; f7++)
                Call("SelectButton_Click");          // F7 until 전체 선택 where the screen starts with nothing chosen
            // Attached only around PressF4 and removed in finally, even if the close throws.
            Application.ThreadException += caught;
            try { PressF4(); }                       // every menu chosen
            finally { Application.ThreadException -= caught; }

            Assert.Empty(thrown);                                                     // the error dialog closed cleanly
            if (module == "FW" || module == "FD")                                     // no backup there, so no restore question
                Assert.DoesNotContain("마감 후 이월을 취소하고 , 이전 상태로 데이터베이스를 복원 하시겠습니까 ?", messages);
            // GetFile takes the company, the next period or year, and the database kind given by
            // the theory's last column.
            Assert.True(File.Exists(SdbDatabase.GetFile("1001", next, kind)));      // the next period's (year's) database
            // The error dialog listed at least one row.
            Assert.True(errors > 0);                                                  // each logic's assembly is reported, none is here
            Assert.Contains(module == "FW" || module == "FD" ? "이월 연도 " + next + "년" : "제 " + next + "기", period);   // periods for the accounts, years for the rest
            Assert.Contains("선택하신 항목의 데이터를 마감후 이월 하시겠습니까 ?", messages);
            // The module's catalogue row ends closed (1), even though logics were reported.
            Assert.Equal(1L, Scalar("SELECT TY_EAF FROM FTS_EAF WHERE ID_MODULE = '" + module + "' AND ID_GROUP = 0"));
        }

        [Fact]
        public void CreatingTheNextPeriodRunsItsSetUpScriptsThere()
        {
            Open("SABM0117");
            // Called before OnCreateDatabase, as in each test here that creates the next period
            // directly.
            Call("OnPropertiesSetting");

            Assert.Equal(1, (int)form.GetType().GetMethod("OnCreateDatabase").Invoke(form, null));   // 1: the next period (6) was created
            // Runs the set-up scripts on the period that OnCreateDatabase has just made.
            form.GetType().GetMethod("OnCreateDatabaseProcessScripts").Invoke(form, null);

            // A clone, so that ws stays on period 5 while this context opens period 6.
            IWorkspaceContext next = ws.Clone();
            next.Connection.기수 = "6";
            using (var con = SdbDatabase.Open(next.Connection))
            {
                // company 1001 is a corporation and a small business: script 1 (the small-business accounting standard applies)
                Assert.Equal(1L, SdbDatabase.Scalar(con, null, "SELECT TY_YN FROM FTA_ENVIRON WHERE CD_ENV = '137'"));
                // Environment setting 138 holds 1.
                Assert.Equal(1L, SdbDatabase.Scalar(con, null, "SELECT TY_GB FROM FTA_ENVIRON WHERE CD_ENV = '138'"));
                // Account 98200 is switched on in the new period.
                Assert.Equal(1L, SdbDatabase.Scalar(con, null, "SELECT YN_ACISUSE FROM FTB_ACCTCD WHERE CD_ACCTIT = '98200'"));
                // Account 10100 is not switched on.
                Assert.Equal(0L, SdbDatabase.Scalar(con, null, "SELECT COUNT(*) FROM FTB_ACCTCD WHERE CD_ACCTIT = '10100' AND YN_ACISUSE = 1"));
            }
        }
    

        [Fact]
        public void CloseOverANextPeriodHoldingTradeMailsAsksBeforeDeletingThem()
        {
            Open("SABM0117");
            Call("OnPropertiesSetting");
            // The return value is ignored; only the period 6 file matters here.
            form.GetType().GetMethod("OnCreateDatabase").Invoke(form, null);            // a first run made period 6
            IWorkspaceContext next = ws.Clone();
            next.Connection.기수 = "6";
            using (var con = SdbDatabase.Open(next.Connection))
                SdbDatabase.NonQuery(con, null, "INSERT INTO FTA_TRADEMAIL (CD_TRADE, EM_DAM) VALUES ('00101', 'tax@hanbit.co.kr')");
            // The exact text, including both CRLF pairs, because the hook below compares it with
            // ==.
            const string question = "[전자세금계산서 발행 및 내역관리] 의 이메일등록 데이터가 존재합니다. 그래도 이월 하시겠습니까?\r\n\r\n(이월 기수에 입력된 [전자세금계산서 발행 및 내역관리] 의 이메일등록 데이터는 삭제됩니다.)";
            // Answers No to this question only and Yes to every other. Dispose still resets the
            // hook.
            DzSpMessageBox.Answer = (text, caption) => { messages.Add(text); return text == question ? DialogResult.No : DialogResult.Yes; };
            // Both dialogs are set up before PressF4 because each one is modal.
            WhenOpen("PropertyDialog", dialog => dialog.DialogResult = DialogResult.OK);
            WhenOpen("ErrorDialog_NEW", dialog => dialog.Close());
            PressF4();

            Assert.Contains(question, messages);                                      // the e-mails of period 6 are counted, not its fixed assets
        }

        [Fact]
        public void TargetPeriodNotAfterTheCurrentOneIsRefused()
        {
            Open("SABM0117");
            // tarSeason is a private member inside the dateControl.
            Control season = (Control)Field<Control>("dateControl").GetType().GetField("tarSeason", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Field<Control>("dateControl"));
            // Enter, typing and Enter are replayed in the order a user does them.
            Invoke(season, "OnEnter", EventArgs.Empty);                                // the user enters 이월 기수, types 5 and presses Enter
            season.Text = "5";
            Invoke(season, "ProcessDialogKey", Keys.Enter);

            // Period 5 is the current period, so it is not after the current one.
            Assert.Contains("이월기수는 반드시 당기기수 이후 기수 이어야 합니다.", messages);
        }

        [Fact]
        public void RestoreAfterErrorsCopiesTheBackupOfTheNextPeriodBack()
        {
            Open("SABM0117");
            Call("OnPropertiesSetting");
            form.GetType().GetMethod("OnCreateDatabase").Invoke(form, null);            // a first run made period 6
            IWorkspaceContext next = ws.Clone();
            next.Connection.기수 = "6";

            WhenOpen("PropertyDialog", dialog => dialog.DialogResult = DialogResult.OK);   // the trade partners' options: 확인
            // Set inside the dialog callback; true only if Esc closed the dialog with OK.
            bool escaped = false;
            WhenOpen("ErrorDialog_NEW", dialog =>
            {
                // the backup of period 6 was taken before the logics ran; what they wrote since is undone by the restore
                using (var con = SdbDatabase.Open(next.Connection))
                    SdbDatabase.NonQuery(con, null, "INSERT INTO FTA_EXCTRDACCTCD (CD_ACCTIT) VALUES ('99999')");
                // WM_KEYDOWN (0x100) for Escape, addressed to the dialog's own handle.
                Message esc = Message.Create(dialog.Handle, 0x100, (IntPtr)Keys.Escape, IntPtr.Zero);   // Esc as Mono gives it to the dialog just opened
                Application.FilterMessage(ref esc);                                   // closing asks whether to restore: Yes
                escaped = dialog.DialogResult == DialogResult.OK;
                // Closes the dialog by hand if Esc did not, so that PressF4 can return.
                if (!escaped) dialog.Close();
            });
            PressF4();

            Assert.True(escaped);                                                      // the key went to the dialog's first control, so through its key preview
            Assert.Contains("마감 후 이월을 취소하고 , 이전 상태로 데이터베이스를 복원 하시겠습니까 ?", messages);
            Assert.Contains("마감후 이월이 취소 되었습니다.", messages);
            // Drops the pooled SQLite connections before the restored period 6 file is opened
            // again.
            Mono.Data.Sqlite.SqliteConnection.ClearAllPools();
            using (var con = SdbDatabase.Open(next.Connection))
                Assert.Equal(0L, SdbDatabase.Scalar(con, null, "SELECT COUNT(*) FROM FTA_EXCTRDACCTCD"));
            // The close was undone too, so the catalogue row is not left closed.
            Assert.Equal(0L, Scalar("SELECT COALESCE(MAX(TY_EAF), 0) FROM FTS_EAF WHERE ID_MODULE = 'FA' AND ID_GROUP = 0"));
        }

        [Fact]
        public void RestoreWhoseCopyFailsAfterTheDeletesTellsTheUser()
        {
            Open("SABM0117");
            Call("OnPropertiesSetting");
            form.GetType().GetMethod("OnCreateDatabase").Invoke(form, null);            // a first run made period 6
            // The folder that holds period 6's kind-2 file.
            string period = Path.GetDirectoryName(SdbDatabase.GetFile("1001", "6", 2));

            WhenOpen("PropertyDialog", dialog => dialog.DialogResult = DialogResult.OK);
            WhenOpen("ErrorDialog_NEW", dialog =>
            {
                // a second backup file of period 6 whose copy back fails: a folder stands in its way
                File.WriteAllText(Path.Combine(Path.Combine(root, "BACKUP/DATA_LAYER/EAF/1001/6"), "FUZZY2.A"), "");
                // A folder FUZZY2.A containing another FUZZY2.A sits at the copy target, so
                // copying the backup file to that path fails.
                Directory.CreateDirectory(Path.Combine(period, "FUZZY2.A/FUZZY2.A"));
                // The restore question that follows is answered Yes by the hook.
                dialog.Close();                                                       // closing asks whether to restore: Yes
            });
            PressF4();

            Assert.False(File.Exists(Path.Combine(period, "FUZZY2.DDF")));            // deleted before the failed copy
            // StartsWith, because the message continues after this prefix.
            Assert.Contains(messages, m => m.StartsWith("이월 기수 데이터베이스 복원 중 오류가 발생되었습니다."));
        }
    }
}
