/*
 * Drives the main shell end to end inside one process. Each test gets a freshly started shell on a
 * temp copy of the seed data, and its assertions go through the same entry points a user reaches.
 * Private handlers are reached by reflection, modal dialogs are answered by timers that tick
 * inside their message loops, and message boxes go to a hook that records their text. The
 * constructor saves the shell's config files before anything writes them, and Dispose puts them
 * back, so tests that write config do not leak into one another.
 */
extern alias P006;

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Windows.Business.Data.Main;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Interface.Business;
using Xunit;
using Shell = P006::FORM.SuperPlus.Browser;

namespace Tests.P006
{
    /// <summary>
    /// Part 006, the main shell, started as the launcher starts it, on a temp copy of the seed
    /// (company 1001, period 5, user ADMIN, the programs of parts 001..005 in the menus).
    /// </summary>
    public class ShellTests : IDisposable
    {
        /// <summary>
        /// Temp folder that holds this test's copy of the data; created in the constructor and
        /// deleted in Dispose.
        /// </summary>
        private readonly string root;
        /// <summary>
        /// Text of every message box the shell raised, in order, collected by the answer hook set
        /// in the constructor.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// The shell under test, created and shown once per test instance.
        /// </summary>
        private readonly Shell.MainForm main;
        /// <summary>
        /// Original bytes of each config file keyed by full path; null marks a file that did not
        /// exist, so Dispose deletes it instead of rewriting it.
        /// </summary>
        private readonly Dictionary<string, byte[]> savedFiles = new Dictionary<string, byte[]>();

        /// <summary>The shell's files beside the program that tests write: kept and put back.</summary>
        private static readonly string[] ConfigFiles = { @"config/Repository.xml", @"\Config\RecentForms.xml", @"\config\DatabaseSetting.xml", @"\config\Notice.xml" };

        /// <summary>
        /// The order of steps matters: config files are saved before the shell can touch them, the
        /// data root and workspace exist before the main form is created, and the message box hook
        /// is in place before any dialog can appear.
        /// </summary>
        public ShellTests()
        {
            // Names starting with a backslash are appended to the base directory as written, while
            // the others go through Path.Combine, so both spellings resolve under the program
            // folder.
            foreach (string name in ConfigFiles)
            {
                string file = name.StartsWith("\\") ? FuzzyFramework.BaseDirectory + name : Path.Combine(FuzzyFramework.BaseDirectory, name);
                savedFiles[file] = File.Exists(file) ? File.ReadAllBytes(file) : null;
            }
            // A new GUID per instance keeps parallel or leftover roots from colliding.
            root = Path.Combine(Path.GetTempPath(), "p006-" + Guid.NewGuid().ToString("N"));
            Launcher.Host.CreateDataRoot(root, Launcher.Host.FindDbFolder());
            Launcher.Host.BuildWorkspace(root, "1001", "ADMIN", "1");
            // Every message box answers Yes and is recorded, so confirmations never block the
            // test; the exit test later swaps this for a No.
            DzSpMessageBox.Answer = (text, caption) => { messages.Add(text); return DialogResult.Yes; };
            Shell.Framework.fromRunMenu = "";
            main = (Shell.MainForm)Launcher.Host.CreateMainForm();
            main.Show();
            // Creating the form loads the menus asynchronously: wait up to 20 seconds for the menu
            // table before any test runs; on timeout the wait just ends and the tests' own lookups
            // fail.
            Pump(() => main.LoginUser.ToolStripMenu != null, 20000);
        }

        /// <summary>
        /// Tears down in reverse: child forms, then the shell, then the hook, then the files and
        /// the temp root.
        /// </summary>
        public void Dispose()
        {
            // ToList takes a snapshot first, because disposing a form removes it from OpenForms
            // while it is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (f != main) f.Dispose();
            main.Dispose();
            DzSpMessageBox.Answer = null;
            foreach (KeyValuePair<string, byte[]> saved in savedFiles)
            {
                // Restores the saved content, or removes a file the test created where none
                // existed before.
                if (saved.Value != null) File.WriteAllBytes(saved.Key, saved.Value);
                else if (File.Exists(saved.Key)) File.Delete(saved.Key);
            }
            // A file still held open would make the delete throw IOException; the temp folder is
            // then left behind rather than failing the test.
            try { Directory.Delete(root, true); } catch (IOException) { }
        }

        /// <summary>
        /// Runs the message loop in 20 ms slices until the condition holds or the time runs out. A
        /// timeout returns silently, so the caller asserts on its own afterwards. With 5000 ms the
        /// loop makes at most about 250 passes.
        /// </summary>
        private static void Pump(Func<bool> done, int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Reads a field by name, including private ones, walking up the class chain because
        /// reflection with these flags does not return a base class's private fields from a derived
        /// type. Throws MissingFieldException if no class in the chain has the field, and an
        /// invalid cast if T does not match.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Flattens the menu table, which maps to lists of menus through two dictionary levels, and
        /// returns the first entry with the id. First throws if the id is not in the loaded menus.
        /// </summary>
        private IPlusMenu Menu(string menuID)
        {
            return main.LoginUser.ToolStripMenu.Values.SelectMany(l => l.Values).SelectMany(m => m).First(m => m.menuID == menuID);
        }

        /// <summary>
        /// Tab buttons are named "menuID/server/company/G&lt;period&gt;", so matching the id plus a
        /// slash keeps a longer id with the same prefix from matching. Returns null when no tab is
        /// open for the program.
        /// </summary>
        private string TabOf(string menuID)
        {
            return main.TabController.TabSingle.DicButton.Keys.Select(b => b.Name).FirstOrDefault(n => n.StartsWith(menuID + "/"));
        }

        /// <summary>
        /// Checks the caption buttons for the seeded company and period, the five module keys
        /// compared in sorted order, and that each seeded program is present in the loaded menus.
        /// </summary>
        [Fact]
        public void StartShowsCompanyPeriodAndTheSeededMenus()
        {
            Assert.Contains("[1001] (주)한빛상사", Field<Control>(main, "compChangeButton").Text);
            Assert.StartsWith("5기 2024.01.01-2024.12.31", Field<Control>(main, "seasonChangeButton").Text);
            Assert.Equal(new[] { "FA", "FD", "FH", "FS", "FW" }, main._menuToolBar.ModuleInfo.Keys.OrderBy(k => k));
            string[] programs = { "SABM0117", "SWDM0110", "SHDC0020", "SDDM0104", "SADM0103", "SADM0104", "SADM0107", "SADM0109" };
            foreach (string id in programs) Assert.Equal(id, Menu(id).menuID);
            Assert.True(main.ContainsFocus);         // the module bar, shown after it, leaves it the focus and its keys
        }

        /// <summary>Answers the next modal dialog of type T with the given action, from the message loop.</summary>
        private static void WhenShown<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // Only a visible form counts, so a hidden instance of the same type left over from
                // an earlier step is skipped.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Stop();
                timer.Dispose();
                act(dialog);
            };
            timer.Start();
        }

        /// <summary>
        /// Searches the whole control tree under the parent; First throws if no control has that
        /// name.
        /// </summary>
        private static TControl Child<TControl>(Control parent, string name) where TControl : Control
        {
            return (TControl)parent.Controls.Find(name, true).First();
        }

        /// <summary>
        /// Runs a scalar query against the master database the shell itself uses, so tests can
        /// check what a dialog wrote.
        /// </summary>
        private string ReadMaster(string sql)
        {
            using (var con = Melralia.Fuzzy.Data.SdbDatabase.OpenFile(Melralia.Fuzzy.Data.SdbDatabase.GetFile(null, null, 0)))
                return Convert.ToString(Melralia.Fuzzy.Data.SdbDatabase.Scalar(con, null, sql));
        }

        /// <summary>
        /// Depth-first, parent before children, over the whole tree, whether or not the nodes are
        /// expanded.
        /// </summary>
        private static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in All(n.Nodes)) yield return c;
            }
        }

        /// <summary>
        /// Runs a program from the module's tree menu, checks that running it a second time reuses
        /// the tab, and checks that closing the tab removes it.
        /// </summary>
        [Fact]
        public void TreeMenuRunsAProgramInATabOnceAndTheTabCloses()
        {
            main._menuToolBar.ShowTreeMenu("FS", null, null);
            var tree = Application.OpenForms.OfType<Shell.Menu.WorkToolBarTreeMenu>().Single();
            TreeView view = Field<TreeView>(tree, "_treeviewMenu");
            TreeNode node = All(view.Nodes).First(n => n.Text.Contains("회사코드변환"));
            // RunMenu is private on the tree form, so the test calls it by reflection with the
            // node found by its text.
            tree.GetType().GetMethod("RunMenu", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] { node });
            string tab = TabOf("SADM0103");
            Assert.Equal("SADM0103/127.0.0.1/1001/G5", tab);

            // The second run must bring the existing tab forward, which leaves exactly one button
            // with that name.
            Shell.Framework.RunMenu(Menu("SADM0103"), false);
            Assert.Single(main.TabController.TabSingle.DicButton.Keys.Where(b => b.Name == tab));

            main.TabController.DeleteTab(tab);
            Assert.Null(TabOf("SADM0103"));
        }

        /// <summary>
        /// The pointer is placed over the tree so that the shell's filter sends Esc to the program
        /// beneath it. The expected result is that the tree hides while the program's tab stays
        /// open.
        /// </summary>
        [Fact]
        public void EscGivenToTheProgramUnderTheTreeHidesTheTreeAndLeavesTheProgramOpen()
        {
            main._menuToolBar.ShowTreeMenu("FS", null, null);
            var tree = Application.OpenForms.OfType<Shell.Menu.WorkToolBarTreeMenu>().Single();
            Shell.Framework.RunMenu(Menu("SADM0103"), false);
            Cursor.Position = new System.Drawing.Point(tree.Left + tree.Width / 2, tree.Top + tree.Height / 2);
            Message esc = Message.Create(main.Handle, 0x100, (IntPtr)Keys.Escape, IntPtr.Zero);   // Mono's WM_KEYDOWN to the main window
            // FilterMessage returns true when a registered message filter has consumed the
            // message, which shows the shell handled the key before normal dispatch.
            Assert.True(Application.FilterMessage(ref esc));
            Assert.False(tree.Visible);
            Assert.NotNull(TabOf("SADM0103"));

            // Once the tree is hidden, a key sent to it with the pointer over the module bar must
            // be handled as the main window's key.
            Cursor.Position = new System.Drawing.Point(main._menuToolBar.Left + 5, main._menuToolBar.Bottom - 5);
            Message f10 = Message.Create(tree.Handle, 0x100, (IntPtr)Keys.F10, IntPtr.Zero);     // to the hidden tree, the pointer on the module bar
            Assert.True(Application.FilterMessage(ref f10));
            Assert.True(Field<Control>(main, "_searchBox").ContainsFocus);                 // the main window's F10
        }

        [Fact]
        public void AClickOnTheToolbarLeavesTheProgramTheFocus()
        {
            Shell.Framework.RunMenu(Menu("SADM0107"), false);
            Form program = main.TabController.TabSingle.DicButton.First(p => p.Key.Name.StartsWith("SADM0107/")).Value;
            // Gives a control inside the program the focus, so the test can see whether the
            // toolbar click takes it away.
            program.SelectNextControl(null, true, true, true, true);
            Control toolbar = Field<Control>(main, "toolbarControl");
            foreach (int msg in new[] { 0x201, 0x202 })             // WM_LBUTTONDOWN, WM_LBUTTONUP on the empty strip
            {
                // lParam packs y in the high word and x in the low word: (20 << 16) | 700 is the
                // point x 700, y 20. wParam is 1 on button down, the left-button flag, and 0 on
                // release.
                Message click = Message.Create(toolbar.Handle, msg, (IntPtr)(msg == 0x201 ? 1 : 0), (IntPtr)((20 << 16) | 700));
                // Goes straight to the control's window procedure, skipping the message queue, so
                // the click is handled synchronously before the assertion.
                toolbar.WindowTarget.OnMessage(ref click);
            }
            Assert.True(program.ContainsFocus);
        }

        /// <summary>
        /// Calls a non-public instance method by name. A failure inside the method surfaces as
        /// TargetInvocationException, which fails the test.
        /// </summary>
        private static void Invoke(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// The test passes if no exception is raised while hovering 15 pixels in from the right
        /// edge on the caption row.
        /// </summary>
        [Fact]
        public void PointingAtTheCaptionsExitButtonRaisesNothing()
        {
            Invoke(main, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, main.Width - 15, 10, 0));
        }

        /// <summary>
        /// After a click on the caption's maximise button, a later drag from the bottom-right
        /// corner must not resize the window: the bounds before and after the drag must match.
        /// </summary>
        [Fact]
        public void TheCaptionsMaximiseButtonStopsTheBorderResize()
        {
            var maximise = new MouseEventArgs(MouseButtons.Left, 1, main.Width - 38, 12, 0);
            Invoke(main, "OnMouseDown", maximise);
            Invoke(main, "OnMouseUp", maximise);
            System.Drawing.Rectangle bounds = main.Bounds;
            var corner = new MouseEventArgs(MouseButtons.Left, 1, main.Width - 2, main.Height - 2, 0);
            // The border resize reads the real cursor position, so the cursor is moved along with
            // the synthetic mouse events.
            Cursor.Position = main.PointToScreen(corner.Location);
            Invoke(main, "OnMouseDown", corner);
            // Drags 50 pixels right and down; a working resize would grow the bounds by that
            // amount.
            Cursor.Position = new System.Drawing.Point(Cursor.Position.X + 50, Cursor.Position.Y + 50);
            Invoke(main, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, corner.X + 50, corner.Y + 50, 0));
            Invoke(main, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, corner.X + 50, corner.Y + 50, 0));
            Assert.Equal(bounds, main.Bounds);
        }

        /// <summary>
        /// Deleting the recent-forms file first guarantees the recent list holds only the program
        /// run in this test.
        /// </summary>
        [Fact]
        public void ModuleButtonOpensTheBigMenuWhosePopupRunsAProgramAndListsTheRecentOnes()
        {
            File.Delete(FuzzyFramework.BaseDirectory + "\\Config\\RecentForms.xml");
            Invoke(main._menuToolBar.ModuleInfo["FS"], "OnClick", EventArgs.Empty);
            Assert.True(main.IsBigMenuShow());
            var big = Field<Shell.Controls.BigMenuPanel>(main._menuToolBar, "_bigMenuPanel");
            Shell.Controls.mMenuButton group = big.BigMenuList.Single();
            Assert.Equal("데이터관리", group.Text);

            // Opens the popup for the single group; its four entries are checked in display order.
            Invoke(big, "btn_RunMidMenu", group, EventArgs.Empty);
            var popup = main._menuToolBar._popupMenu;
            Assert.True(popup.Visible);
            Assert.Equal(new[] { "회사코드변환", "코드변환", "데이터체크", "지점데이터통합" }, popup.MidMenuList.Select(b => b.Text));
            // Entry index 1 is the second entry, which runs SADM0104; running it must also close
            // the big menu.
            Invoke(popup, "btn_RunMenu", popup.MidMenuList[1], EventArgs.Empty);
            Assert.Equal("SADM0104/127.0.0.1/1001/G5", TabOf("SADM0104"));
            Assert.False(main.IsBigMenuShow());

            Invoke(big, "_recentBtn_Click", Field<Control>(big, "_recentBtn"), EventArgs.Empty);
            Assert.Equal("코드변환", popup.MidMenuList.Single().Text);
        }

        /// <summary>
        /// Two runs fill the recent list with exactly two entries, so the popup has two buttons to
        /// move between.
        /// </summary>
        [Fact]
        public void UpInAPopupOfTwoEntriesMovesToTheOtherEntry()
        {
            File.Delete(FuzzyFramework.BaseDirectory + "\\Config\\RecentForms.xml");
            Shell.Framework.RunMenu(Menu("SADM0103"), false);
            Shell.Framework.RunMenu(Menu("SADM0104"), false);
            Invoke(main._menuToolBar.ModuleInfo["FS"], "OnClick", EventArgs.Empty);
            var big = Field<Shell.Controls.BigMenuPanel>(main._menuToolBar, "_bigMenuPanel");
            Invoke(big, "_recentBtn_Click", Field<Control>(big, "_recentBtn"), EventArgs.Empty);
            var popup = main._menuToolBar._popupMenu;
            Assert.Equal(2, popup.MidMenuList.Count);
            // Down then Up, with only two entries, must land back on the first entry, leaving it
            // as the only one flagged as last clicked.
            popup.KeyProc(Keys.Down);
            popup.KeyProc(Keys.Up);
            Assert.Equal(new[] { true, false }, popup.MidMenuList.Select(b => Field<bool>(b, "_lastClick")));
        }

        /// <summary>
        /// Opens the full menu page as its own "MenuPage" tab, then runs a program from one of its
        /// buttons.
        /// </summary>
        [Fact]
        public void FullMenuPageShowsTheSiteMapAndItsButtonRunsTheProgram()
        {
            var tabs = main.TabController.TabSingle;
            // The handler is private; the null sender is passed as the page opener does not need
            // it here.
            tabs.GetType().GetMethod("btnTotMenu_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tabs, new object[] { null, EventArgs.Empty });
            Assert.Contains(tabs.DicButton.Keys, b => b.Name == "MenuPage");
            var buttons = Descendants(main.SiteMapMenuPageEx).OfType<Shell.Controls.mMenuButton>().ToList();
            // The page shows the module of the last menu run (the first module before any).
            var button = buttons.First(b => b.Tag is IPlusMenu && ((IPlusMenu)b.Tag).bMenu);
            IPlusMenu program = (IPlusMenu)button.Tag;
            // The button's name must match the name of the same program in the loaded menus.
            Assert.Equal(Menu(program.menuID).menuName, program.menuName);
            button.GetType().GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(button, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            Assert.Equal(program.menuID + "/127.0.0.1/1001/G5", TabOf(program.menuID));
        }

        /// <summary>
        /// Depth-first, parent before children, over every nested control.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) yield return d;
            }
        }

        /// <summary>
        /// Opens each program listed for part 001 and checks that a tab appears, then checks that
        /// payroll's grid loads data and how an executable file is resolved for one program id.
        /// </summary>
        [Fact]
        public void ProgramsOfPart001OpenFromTheAssemblyThatServesThem()
        {
            foreach (string id in new[] { "SABM0117", "SHDC0020", "SWDM0110", "SDDM0104", "SADM0104", "SADM0107", "SADM0109" })
            {
                Shell.Framework.RunMenu(Menu(id), false);
                Assert.NotNull(TabOf(id));
            }
            // Payroll reads its close catalogue from the year database: its list fills.
            Form payroll = main.TabController.TabSingle.DicButton.First(p => p.Key.Name.StartsWith("SWDM0110/")).Value;
            // Returns 0 until the grid has a DataTable bound, so polling before the data arrives
            // does not throw.
            Func<int> rows = () => (Field<Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid>(payroll, "grid1").GetDataSource() as System.Data.DataTable)?.Rows.Count ?? 0;
            // The grid fills after the form shows, so the test pumps messages for up to 5 seconds
            // before asserting.
            Pump(() => rows() > 0, 5000);
            Assert.NotEqual(0, rows());
            string dir = "", file = "";
            // SHDC0020 resolves to the SABM0117 assembly, which serves both programs.
            Shell.Framework.GetExecuteFilePath("FORM.SHDC0020", "2024", ref dir, ref file);
            Assert.Equal("FORM.SABM0117.dll", file);
        }

        /// <summary>
        /// A program present in no loaded menu opens no tab and reports an error whose text
        /// contains the menu name.
        /// </summary>
        [Fact]
        public void AProgramNamedOnlyByAStringEndsAtTheLoadersErrorPath()
        {
            IPlusMenu missing = new IPlusMenu { menuID = "SABC0102", menuName = "회사등록", moduleID = "FA", bMenu = true };
            Shell.Framework.RunMenu(missing, false);
            Assert.Null(TabOf("SABC0102"));
            Assert.Contains(messages, m => m.Contains("회사등록"));
        }

        /// <summary>
        /// WhenShown is armed before the handler runs, because the handler shows the dialog modally
        /// and only returns once it closes. After the login, the shell must switch company and
        /// period, rebuild the menus with eight program entries, and close the previous company's
        /// tabs.
        /// </summary>
        [Fact]
        public void CompanyChangeLogsInToTheChosenCompanyAndClosesMenus()
        {
            Shell.Framework.RunMenu(Menu("SADM0107"), false);
            Form shown = null;
            WhenShown<Shell.Dialogs.ChangeCorpDialog>(d =>
            {
                shown = d;
                Assert.Equal("회사 변경", d.Text);
                Child<Control>(d, "txtServer").Text = "내 컴퓨터";           // the local server the dialog names by default
                Child<Control>(d, "txtIdentity").Text = "ADMIN";
                Child<Control>(d, "txtCorpCode").Text = "1002";
                Child<Melralia.BravoVex.Windows.Forms.FourStateImageButton>(d, "btnLogIn").PerformClick();
            });
            // Raises the same event the caption's company button raises, through the private
            // handler.
            main.GetType().GetMethod("ViewContainer_OnMainContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(main, new object[] { main, new Shell.Base.MainContentClickEventAgrs(Shell.Base.MainContentType.회사변경) });

            Assert.Equal("1002", FuzzyFramework.Workspace.WorkspaceContext.Connection.회사);
            Assert.Contains("[1002] 새봄유통", Field<Control>(main, "compChangeButton").Text);
            Assert.StartsWith("3기", Field<Control>(main, "seasonChangeButton").Text);
            Assert.Equal(8, main.LoginUser.ToolStripMenu.Values.SelectMany(l => l.Values).SelectMany(m => m).Count(m => m.bMenu));
            Assert.Null(TabOf("SADM0107"));
            Assert.True(shown.IsDisposed);
        }

        /// <summary>
        /// Setting Cancel after the failed login closes the dialog, which a refused login leaves
        /// open. The shell must report the wrong code and keep company 1001.
        /// </summary>
        [Fact]
        public void CompanyChangeToAnUnregisteredCompanyTellsTheCodeIsWrong()
        {
            WhenShown<Shell.Dialogs.ChangeCorpDialog>(d =>
            {
                Child<Control>(d, "txtServer").Text = "내 컴퓨터";
                Child<Control>(d, "txtIdentity").Text = "ADMIN";
                Child<Control>(d, "txtCorpCode").Text = "9999";
                Child<Melralia.BravoVex.Windows.Forms.FourStateImageButton>(d, "btnLogIn").PerformClick();
                d.DialogResult = DialogResult.Cancel;
            });
            main.GetType().GetMethod("ViewContainer_OnMainContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(main, new object[] { main, new Shell.Base.MainContentClickEventAgrs(Shell.Base.MainContentType.회사변경) });
            Assert.Contains(messages, m => m.StartsWith("지정한 회사코드가 바르지 않습니다."));
            Assert.Equal("1001", FuzzyFramework.Workspace.WorkspaceContext.Connection.회사);
        }

        /// <summary>
        /// The dialog's OK writes the new period into FTB_COM for company 1001, and the connection
        /// and caption follow it.
        /// </summary>
        [Fact]
        public void PeriodChangeWritesFtbComAndTheCaptionFollows()
        {
            Form shown = null;
            WhenShown<Shell.Dialogs.ChangeSeasonYearDialog>(d =>
            {
                shown = d;
                Child<NumericUpDown>(d, "numNumber").Value = 6;
                Child<DateTimePicker>(d, "dateFrom").Value = new DateTime(2025, 1, 1);
                Child<DateTimePicker>(d, "dateTo").Value = new DateTime(2025, 12, 31);
                Child<Button>(d, "btnOK").PerformClick();
            });
            main.GetType().GetMethod("ViewContainer_OnMainContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(main, new object[] { main, new Shell.Base.MainContentClickEventAgrs(Shell.Base.MainContentType.기수연도변경) });

            // Joins the three columns with || into one string, so a single scalar query checks the
            // period number and both bounds at once.
            Assert.Equal("6|20250101|20251231", ReadMaster("SELECT PRD_ACCOUNTS || '|' || DA_ACCBEGIN || '|' || DA_ACCEND FROM FTB_COM WHERE CD_COM = '1001'"));
            Assert.Equal("6", FuzzyFramework.Workspace.WorkspaceContext.Connection.기수);
            Assert.StartsWith("6기 2025.01.01-2025.12.31", Field<Control>(main, "seasonChangeButton").Text);
            // Disposed, so that Mono's finalizer does not lay it out when the program ends, after its fonts are released.
            Assert.True(shown.IsDisposed);
        }

        /// <summary>
        /// The end falls on the first day of the following year, one day beyond a full year, so OK
        /// is refused; Cancel then closes the dialog. The stored period stays 5 and the message
        /// names 회계기간.
        /// </summary>
        [Fact]
        public void PeriodDialogRefusesAPeriodLongerThanAYear()
        {
            WhenShown<Shell.Dialogs.ChangeSeasonYearDialog>(d =>
            {
                Child<DateTimePicker>(d, "dateFrom").Value = new DateTime(2025, 1, 1);
                Child<DateTimePicker>(d, "dateTo").Value = new DateTime(2026, 1, 1);
                Child<Button>(d, "btnOK").PerformClick();
                d.DialogResult = DialogResult.Cancel;
            });
            main.GetType().GetMethod("ViewContainer_OnMainContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(main, new object[] { main, new Shell.Base.MainContentClickEventAgrs(Shell.Base.MainContentType.기수연도변경) });
            Assert.Equal("5", ReadMaster("SELECT PRD_ACCOUNTS FROM FTB_COM WHERE CD_COM = '1001'"));
            Assert.Contains(messages, m => m.Contains("회계기간"));
        }

        /// <summary>
        /// A search with exactly one match runs it at once, while one with several opens the
        /// results dialog. The test closes that dialog, so no program runs.
        /// </summary>
        [Fact]
        public void SearchWithOneHitRunsItAndWithSeveralOpensTheResults()
        {
            // SearchSubject takes five string arguments; only the first, the search text, is set
            // here.
            MethodInfo search = main.GetType().GetMethod("SearchSubject", BindingFlags.NonPublic | BindingFlags.Instance);
            search.Invoke(main, new object[] { "지점데이터", "", "", "", "" });
            Assert.NotNull(TabOf("SADM0109"));

            WhenShown<Shell.Dialog.DlgSearchResult>(d => d.Close());
            search.Invoke(main, new object[] { "마감후이월", "", "", "", "" });
            Assert.Null(TabOf("SABM0117"));
        }

        [Fact]
        public void AClearedSearchTakesTextAgainAfterF10()
        {
            // The search control wraps an inner TextBox with the same field name, so the field is
            // read twice.
            TextBox box = Field<TextBox>(Field<Control>(main, "_searchBox"), "_searchBox");
            // ProcessCmdKey has a ref Message parameter; a default Message is enough because only
            // the key data is used here.
            MethodInfo key = main.GetType().GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
            key.Invoke(main, new object[] { new Message(), Keys.F10 });
            box.Text = "SA";
            box.Text = "";                            // BackSpace twice: the box hides for the hint
            Assert.False(box.Visible);
            key.Invoke(main, new object[] { new Message(), Keys.F10 });
            Assert.True(box.Visible && box.Focused);
        }

        /// <summary>
        /// Ctrl+W opens the quick menu. The timer types the filter, picks the second entry of the
        /// filtered list and closes with OK, which must run SADM0104.
        /// </summary>
        [Fact]
        public void QuickMenuRunsTheProgramChosen()
        {
            WhenShown<P006::DIALOG.QuickMenu.DzQuickMenu>(d =>
            {
                Child<TextBox>(d, "textSearch").Text = "코드변환";
                Child<ListBox>(d, "listMenu").SelectedIndex = 1;
                Child<ListBox>(d, "listMenu").Focus();
                d.DialogResult = DialogResult.OK;
            });
            Message msg = new Message();
            main.GetType().GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { msg, Keys.W | Keys.Control });
            Assert.NotNull(TabOf("SADM0104"));
        }

        /// <summary>
        /// A program run first from the menu page and then from the menu must appear once in the
        /// recent list. Its origin, the last field, follows the last run: MENUPAGE from the page,
        /// and empty from a plain run.
        /// </summary>
        [Fact]
        public void RecentMenusKeepAProgramOnceWithItsTreeParentKeyAndTheOriginOfItsLastRun()
        {
            string file = FuzzyFramework.BaseDirectory + "\\Config\\RecentForms.xml";
            File.Delete(file);
            Shell.Framework.RunMenu(Menu("SADM0104"), false);
            main.TabController.DeleteTab(TabOf("SADM0104"));
            var tabs = main.TabController.TabSingle;
            tabs.GetType().GetMethod("btnTotMenu_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tabs, new object[] { null, EventArgs.Empty });
            var button = Descendants(main.SiteMapMenuPageEx).OfType<Shell.Controls.mMenuButton>().First(b => b.Tag is IPlusMenu && ((IPlusMenu)b.Tag).menuID == "SADM0104");
            Invoke(button, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // The raw file shows the entry format id|name|parent key|origin after the run from the
            // page.
            Assert.Contains("SADM0104|코드변환|510|MENUPAGE", File.ReadAllText(file));
            main.TabController.DeleteTab(TabOf("SADM0104"));
            Shell.Framework.RunMenu(Menu("SADM0104"), false);

            // Points the reader at the same file the shell writes, so the list reflects the runs
            // above.
            MELRALIA.BIZON.IPLUS.MainContentsToolBar.Service.RecentMenu.RecentMenuManager.SetFilePath(file);
            var list = MELRALIA.BIZON.IPLUS.MainContentsToolBar.Service.RecentMenu.RecentMenuManager.Read();
            Assert.Equal(new[] { "FS|시스템|SADM0104|코드변환|510|" }, list.Select(i => i.MenuID));
        }

        /// <summary>
        /// Tab names carry server, company and period; a tab whose company differs from the current
        /// connection paints its text red.
        /// </summary>
        [Fact]
        public void ATabIsNamedForServerCompanyAndPeriodAndOneOfAnotherCompanyPaintsRed()
        {
            Shell.Framework.RunMenu(Menu("SADM0104"), false);
            var tab = main.TabController.TabSingle.DicButton.Keys.Single(b => b.Name.StartsWith("SADM0104/"));
            Assert.Equal("SADM0104/127.0.0.1/1001/G5", tab.Name);
            // Drawing the tab to a bitmap forces a paint pass, which is where the tab sets its
            // ForeColor; the bitmap itself is discarded.
            Func<int> painted = () =>
            {
                using (var bmp = new System.Drawing.Bitmap(tab.Width, tab.Height)) tab.DrawToBitmap(bmp, tab.ClientRectangle);
                return tab.ForeColor.ToArgb();
            };
            Assert.NotEqual(System.Drawing.Color.Red.ToArgb(), painted());
            // Changing only the connection's company, without reopening the tab, must turn the
            // existing tab red on its next paint.
            FuzzyFramework.Workspace.WorkspaceContext.Connection.회사 = "1002";
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), painted());
        }

        /// <summary>
        /// A favourite added through the tab name must come back in a newly built toolbar, which
        /// stands in for a restart, and removal by menu id must clear it.
        /// </summary>
        [Fact]
        public void FavouritesAreAddedRemovedAndKeptAcrossARestart()
        {
            Shell.Framework.RunMenu(Menu("SADM0107"), false);
            main._menuToolBar.UpdateFavorMenu("등록", TabOf("SADM0107"));
            // The new toolbar gets the same menu table copied entry by entry, so MakeFavorMenu can
            // rebuild favourites only from what was kept.
            var again = new Shell.Menu.MenuToolBar(main);
            foreach (var level in main._menuToolBar.IPlusToolStripMenu)
                foreach (var menus in level.Value)
                    foreach (IPlusMenu m in menus.Value) again.AddMenuItem(level.Key, menus.Key, m, again.IPlusToolStripMenu);
            again.MakeFavorMenu();
            // Favourites are read at level 3 of the rebuilt favourite table.
            Assert.Equal("SADM0107", again.IPlusFavorMenu[3].Values.Single().Single().menuID);

            main._menuToolBar.UpdateFavorMenu("삭제", "SADM0107");
            Assert.False(main._menuToolBar.IsFavorMenu("SADM0107", "FS", 0));
        }

        /// <summary>
        /// Covers history back and forward across two tabs, turning split view on and off, saving
        /// the kept split choice, and detaching and reattaching a program window.
        /// </summary>
        [Fact]
        public void SplitViewHistoryAndTheKeptSplitChoice()
        {
            Shell.Framework.RunMenu(Menu("SADM0103"), false);
            Shell.Framework.RunMenu(Menu("SADM0104"), false);
            main.TabController.HistoryPrev();
            Assert.StartsWith("SADM0103/", main.TabController.TabSingle.CurForm.Name);
            main.TabController.HistoryNext();
            Assert.StartsWith("SADM0104/", main.TabController.TabSingle.CurForm.Name);

            // DivideWindows toggles the split, so the first call turns it on and the later call
            // turns it off.
            main.DivideWindows(false);
            Assert.True(main.TabController.Splitter);
            // The current program, SADM0104, moves to the sub pane when the split opens.
            Assert.True(main.TabController.TabMulti.tabSub.FindMenu(TabOf2("SADM0104")));
            // SaveDivideHorizontal is declared on the base class, so it is looked up on BaseType;
            // it stores the choice in the system repository read below.
            main.GetType().BaseType.GetMethod("SaveDivideHorizontal", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { false });
            using (var r = new Melralia.Digital.SystemRepository.Repository("48F20D29-041D-4bcf-AC7B-3F50DCE07F4A"))
                Assert.Equal("false", r.Get("Melralia/Digital/Application/iPlus/MainBrowser", "DivideHorizontal"));
            main.DivideWindows(false);
            Assert.False(main.TabController.Splitter);

            // CurForm is SADM0104, the second program run.
            Form program = main.TabController.TabSingle.CurForm;
            main.TabController.TabSingle.DetachWindows();
            Assert.True(program.TopLevel);
            Assert.Equal(new System.Drawing.Point(56, 30), program.Location);   // the second of two programs, where the shell places it
            main.TabController.TabSingle.AttachWindows();
            Assert.False(program.TopLevel);
        }

        /// <summary>
        /// After the split opens, selecting a tab in the main pane must make that program the
        /// selected form.
        /// </summary>
        [Fact]
        public void TheSelectedFormInTheSplitViewIsTheScreenShownLast()
        {
            Shell.Framework.RunMenu(Menu("SADM0103"), false);
            Shell.Framework.RunMenu(Menu("SADM0104"), false);
            main.DivideWindows(false);
            main.TabController.TabMulti.tabMain.SelectMenu(TabOf2("SADM0103"));
            Assert.StartsWith("SADM0103/", main.TabController.SelectedForm.Name);
        }

        /// <summary>
        /// Builds the expected tab name for the seeded server, company 1001 and period 5, without
        /// looking for an open tab.
        /// </summary>
        private string TabOf2(string menuID)
        {
            return menuID + "/127.0.0.1/1001/G5";
        }

        /// <summary>
        /// A server added through the shell's settings must be readable by the conversion program's
        /// own settings class, which shows both use the same settings file.
        /// </summary>
        [Fact]
        public void ManualServerRegistrationIsSavedWhereTheConversionsReadIt()
        {
            Shell.Helper.MyUtility.DatabaseSetting.Add(new[] { new Shell.Dialogs.ServerInfo { ServerName = "대전지점", IP = "127.0.0.2", Channel = "채널1" } });
            // The settings type is non-public, so the instance is created with the nonPublic flag
            // from the assembly loaded by name.
            var settings = Activator.CreateInstance(Assembly.Load("FORM.SADM0103").GetType("FORM.SADM0103.DBSettingMgr_NEW", true), true);
            DataRow row = (DataRow)settings.GetType().GetMethod("GetItem").Invoke(settings, new object[] { "대전지점" });
            // On failure the assertion message shows the settings file's content.
            Assert.True("127.0.0.2" == (string)row["IP_MASTER"], File.ReadAllText(Path.Combine(FuzzyFramework.BaseDirectory, "config/DatabaseSetting.xml")));
            // The local IPv4 lookup must return the loopback address, so the shell's server name
            // resolves to this machine.
            Assert.Equal("127.0.0.1", Melralia.BizOn.Windows.Forms.Utility.Network.GetLocalIPv4());
        }

        [Fact]
        public void TheKeyLockServiceIsAskedOnThisMachineAndRefuses()
        {
            using (var service = new Shell.com.cyneno.cert.KeyLockAuthService())
                Assert.StartsWith("http://127.0.0.1", service.Url);
            // The company change's program registration opens the registration dialog, which asks the service on loading: the
            // refusal leaves its Load for the message loop's exception handler (the launcher's, which reports it to the shell
            // and shows it) and the dialog stays open.
            var thrown = new List<Exception>();
            // Collects exceptions that reach the message loop's handler during the test; it is
            // removed in finally so later tests do not see it.
            System.Threading.ThreadExceptionEventHandler handler = (s, e) => thrown.Add(e.Exception);
            Application.ThreadException += handler;
            try
            {
                bool shown = false;
                // Both timers are armed before the company change opens; the registration dialog's
                // timer only acts once that dialog is visible, which happens after the button
                // click inside the company dialog.
                WhenShown<Shell.Dialogs.DlgProgramReg>(d => { shown = d.Visible; d.Close(); });
                WhenShown<Shell.Dialogs.ChangeCorpDialog>(d =>
                {
                    Child<Melralia.BravoVex.Windows.Forms.FourStateImageButton>(d, "btnProgramRegSmall").PerformClick();
                    d.Close();
                });
                main.GetType().GetMethod("ViewContainer_OnMainContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(main, new object[] { main, new Shell.Base.MainContentClickEventAgrs(Shell.Base.MainContentType.회사변경) });
                Assert.True(shown);
            }
            finally
            {
                Application.ThreadException -= handler;
            }
            // Exactly one exception reached the loop, and it is the web refusal from the
            // registration dialog's Load.
            Assert.IsType<System.Net.WebException>(Assert.Single(thrown));
            Assert.Throws<Melralia.Exceptions.Certification.CertificationNotFoundException>(() => Melralia.Digital.Certification.Certification.CreateInstance());
        }

        /// <summary>
        /// Writes two notices, keys 6 and 7, both unread. A title search finds only the one
        /// matching "연말"; marking it read is then visible on a second search.
        /// </summary>
        [Fact]
        public void NoticesComeFromTheNoticeFileAndAReadOneIsMarked()
        {
            File.WriteAllText(P006::Control.Update.UcUpdate.NoticeFile,
                "<NOTICES><NOTICE><KEY_NT>6</KEY_NT><NM_TITLE>이전 안내</NM_TITLE><DT_REG>2024-11-01</DT_REG><CONTENTS>이전</CONTENTS><YN_READ>N</YN_READ></NOTICE><NOTICE><KEY_NT>7</KEY_NT><NM_TITLE>연말정산 안내</NM_TITLE><DT_REG>2024-12-01</DT_REG><CONTENTS>본문</CONTENTS><YN_READ>N</YN_READ></NOTICE></NOTICES>");
            var notice = new P006::Control.Update.UcUpdate();
            // The connection check must succeed before the notice queries are used.
            notice.연결체크();
            Assert.True(notice.bDbConn);
            Assert.Equal(1, notice.Get_Notify_From_Main("연말").Rows.Count);
            notice.Set_Notify_From_Main(7, "연말정산 안내");
            Assert.Equal("Y", notice.Get_Notify_From_Main("연말").Rows[0]["YN_READ"]);
            // The notice form shows the body of the notice as the text of its single TextBox.
            notice.frmUpdate.Show();
            Assert.Equal("본문", notice.frmUpdate.Controls.OfType<TextBox>().Single().Text);
            // With no update source, the update check reports false.
            Assert.False(new P006::UpdateInfo.UpdateUtil("acd").Get_Update_bool());
        }

        /// <summary>
        /// The side help window is created with the shell as its host. The knowledge button opens a
        /// menu with three entries in display order.
        /// </summary>
        [Fact]
        public void TheSideHelpWindowIsLoadedBesideTheShell()
        {
            Assert.IsType<P006::DIALOG.SideHelpWindow.BusinessDialog>(main.SideHelpWindow);
            Assert.Same(main, main.SideHelpWindow.BusinessFormHost);

            Invoke(Field<Control>(main._menuToolBar, "_knowledgeButton"), "OnClick", EventArgs.Empty);
            var knowledge = Application.OpenForms.OfType<Shell.Menu.KnowledgeMenu>().Single();
            Assert.True(knowledge.Visible);
            Assert.Equal(new[] { "법령검색", "세무회계 지식", "아카데미" }, knowledge.MidMenuList.Select(b => b.Text));
        }

        /// <summary>
        /// The answer hook is replaced so that the confirmation gets No. Exactly one message is
        /// shown, and the close is cancelled; Dispose restores the hook afterwards.
        /// </summary>
        [Fact]
        public void ExitAsksFirstAndANoKeepsTheShellOpen()
        {
            DzSpMessageBox.Answer = (text, caption) => { messages.Add(text); return DialogResult.No; };
            var e = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // Calls the protected OnFormClosing directly with a user close, so no real window
            // close is attempted.
            main.GetType().GetMethod("OnFormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { e });
            Assert.True(e.Cancel);
            Assert.Single(messages);
        }
    }
}
