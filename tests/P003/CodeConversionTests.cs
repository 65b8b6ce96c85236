/*
 * Tests drive the SADM0104 code-conversion form the way a user would, each against its own data
 * root, and then check the databases the form changed. Each test runs with a fresh instance. The
 * constructor copies the seed databases into a new temp folder, builds a workspace for company
 * 1001, and routes every message box into the messages list. A test then opens the form through
 * the framework loader, fills its controls through reflection on private fields, and presses the
 * conversion handler. Query and Count read the results back through a separate connection, which
 * can be pointed at another database kind or company.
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
using Melralia.Interface.Business.DB;
using Xunit;

namespace Tests.P003
{
    /// <summary>
    /// Part 003, code conversion (SADM0104): the form opened through its InstanceFactory on a temp copy of the seed,
    /// driven as a user drives it, and the databases read back.
    /// </summary>
    public class CodeConversionTests : IDisposable
    {
        /// <summary>
        /// Temp folder holding this test's copy of the seed data; Dispose deletes it.
        /// </summary>
        private readonly string root;
        private readonly IWorkspaceContext ws;
        /// <summary>
        /// Text of every message box shown while the test runs, in order; assertions search it for
        /// the form's results and refusals.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Set by Open so that Dispose can release whichever form was opened last.
        /// </summary>
        private Form form;

        public CodeConversionTests()
        {
            // A fresh Guid in the folder name keeps tests apart, so none sees another's
            // conversions.
            root = Path.Combine(Path.GetTempPath(), "p003-" + Guid.NewGuid().ToString("N"));
            Launcher.Host.CreateDataRoot(root, Launcher.Host.FindDbFolder());
            ws = Launcher.Host.BuildWorkspace(root, "1001", "ADMIN", "1");
            // Every message box is answered Yes (OK) and kept.
            DzSpMessageBox.Answer = (text, caption) => { messages.Add(text); return DialogResult.Yes; };
        }

        public void Dispose()
        {
            // Answer is a static hook; resetting it stops later tests from writing into this
            // instance's list.
            DzSpMessageBox.Answer = null;
            if (form != null) form.Dispose();
            // Only IOException is swallowed, so a folder still locked is left behind. Any other
            // exception from Delete still fails the test.
            try { Directory.Delete(root, true); } catch (IOException) { }
        }

        private Form Open()
        {
            // As the shell's menu does: the framework loader asks FORM.SADM0104.dll's InstanceFactory for "SADM0104".
            form = (Form)Melralia.Fuzzy.Framework.FuzzyFramework.Loader.BusinessFormLoader.LoadDirectly(null, "SADM0104", ws, "FORM.SADM0104.dll");
            // DoEvents lets the messages queued by Show, including the form's load work, run
            // before the test reads fields.
            form.Show();
            Application.DoEvents();
            return form;
        }

        private T Field<T>(string name)
        {
            // The field is found by name on the form's runtime type. A misspelt name makes
            // GetField return null, and the GetValue call then throws NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private void Call(string method, params object[] args)
        {
            // Invoke wraps any exception thrown by the handler in a TargetInvocationException.
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        /// <summary>Types a code into an editor and clicks into the next box, as the user does (leaving the code box looks the code up).</summary>
        private void Type(string editor, string text, string next)
        {
            TextBox box = Field<TextBox>(editor);
            // Focusing the box first matters: the later move of focus to `next` is what makes the
            // box lose focus, and that loss triggers the form's lookup.
            box.Focus();
            box.Text = text;
            Field<Control>(next).Focus();
            Application.DoEvents();
        }

        /// <summary>Picks the conversion type in the combo, as the user does.</summary>
        private void SelectType(int index)
        {
            // Setting SelectedIndex raises the combo's change event as a user pick would. Judging
            // by the history each test checks, index n is recorded as conversion type n+1 (the
            // default 0 gives 1, and 5 gives 6).
            Field<ComboBox>("comCodeType").SelectedIndex = index;
            Application.DoEvents();
        }

        /// <summary>Clicks "전체선택" (all twelve months).</summary>
        private void SelectAllMonths()
        {
            Field<Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton>("btnSelectFromTo").PerformClick();
        }

        /// <summary>Presses F3 (변환).</summary>
        private void Convert()
        {
            // The handler is passed the form as sender and an empty EventArgs.
            Call("dzToolStripButton2_Click", form, EventArgs.Empty);
        }

        private int Count(string sql, DatabaseTypeEnum kind = DatabaseTypeEnum.GISU)
        {
            // The first cell of a scalar query, such as COUNT(*). It is written as System.Convert
            // because the class's own Convert method hides the name.
            return System.Convert.ToInt32(Query(sql, kind).Rows[0][0]);
        }

        private DataTable Query(string sql, DatabaseTypeEnum kind = DatabaseTypeEnum.GISU, string company = null)
        {
            IWorkspaceContext copy = ws.Clone();
            // DBType picks which of the data root's databases the statement runs against: GISU by
            // default, or DEFAULT or Logistics.
            copy.Connection.DBType = kind;
            if (company != null)
            {
                // The seed's second company, 1002, is in its period 3.
                copy.Connection.회사 = company;
                copy.Connection.기수 = "3";
            }
            using (var con = SdbDatabase.Open(copy.Connection))
            {
                DataSet result = SdbDatabase.Select(con, null, sql);
                // INSERT and UPDATE statements come back with no table, so the result is null;
                // callers that write ignore it.
                return result.Tables.Count > 0 ? result.Tables[0] : null;
            }
        }

        /// <summary>The period database was backed up first (where the code puts it) and the history has the conversion of the type.</summary>
        private void AssertBackupAndHistory(int type)
        {
            // The backup folder sits under the first segment of the root path, not inside root.
            // For a root of /tmp/p003-abc, Split gives "", "tmp" and "p003-abc", and the file is
            // /tmp/BACKUP/DATA_LAYER/FADM0104/1001/005/FUZZY2.DDF.
            string top = root.Split(Path.DirectorySeparatorChar)[1];
            string backup = Path.Combine("/" + top, "BACKUP", "DATA_LAYER", "FADM0104", "1001", "005", "FUZZY2.DDF");
            Assert.True(File.Exists(backup), backup);
            // The backup lies outside root, so the folder delete in Dispose leaves it behind.
            // Deleting it here keeps a later test's File.Exists check from passing on a stale
            // file.
            File.Delete(backup);
            DataTable history = Query("SELECT NM_HISTORY, NO_TYPE1 FROM FTS_HISTORY", DatabaseTypeEnum.DEFAULT);
            // Only the newest history row is checked. An empty history makes Rows[-1] throw rather
            // than fail the assertion.
            Assert.Equal(type, System.Convert.ToInt32(history.Rows[history.Rows.Count - 1]["NO_TYPE1"]));
        }

        [Fact]
        public void ServerListFillsFromDatabaseSetting()
        {
            Open();
            ComboBox servers = Field<ComboBox>("dzComboBox1");
            Assert.Equal("[본사]127.0.0.1", servers.Text);
        }

        [Fact]
        public void ConvertButtonShowsAtTheHeadersRight()
        {
            Open();
            Control button = Field<Control>("dzSpBtnPlay");
            Control header = button.Parent;
            // The button's right edge must fall within 10 pixels of the header's width.
            Assert.InRange(button.Right, header.Width - 10, header.Width);
            // A hit test at a point inside the button must return the button itself, so no other
            // child of the header lies over it.
            Assert.Same(button, header.GetChildAtPoint(new System.Drawing.Point(button.Left + 5, button.Top + 5)));
        }

        [Fact]
        public void TradePartnerCodeIsConvertedToANewCode()
        {
            Open();
            // The user types "101", but the form works with the five-digit "00101", as the message
            // and the queries below show.
            Type("txtSourceCode", "101", "comCodeType");
            Assert.Equal("가나상사", Field<TextBox>("txtxSourceName").Text);
            Type("txtTargetCode", "105", "comCodeType");
            Convert();
            Assert.Contains("거래처코드 [00101]를 [00105]로 변환하였습니다.", messages);
            Assert.Equal(0, Query("SELECT * FROM FTB_TRADE WHERE CD_TRADE = '00101'").Rows.Count);
            Assert.Equal(1, Query("SELECT * FROM FTB_TRADE WHERE CD_TRADE = '00105'").Rows.Count);
            Assert.Equal(0, Query("SELECT * FROM FTA_ACTTAX2 WHERE CD_TRADE = '00101'").Rows.Count);
            // All six vouchers of the partner move to the new code.
            Assert.Equal(6, Query("SELECT * FROM FTA_ACTTAX2 WHERE CD_TRADE = '00105'").Rows.Count);
            AssertBackupAndHistory(1);
        }

        [Fact]
        public void AccountCodeIsConvertedAfterTheRemarkCheck()
        {
            Open();
            SelectType(1);
            Type("txtSourceCode", "811", "comCodeType");
            Type("txtTargetCode", "812", "comCodeType");
            SelectAllMonths();
            // The remark check dialog lists 81100's remark 02 that 81200 lacks; 확인 goes on.
            Timer press = new Timer { Interval = 200 };
            string shown = null;
            press.Tick += (o, e) =>
            {
                foreach (System.Windows.Forms.Form open in Application.OpenForms)
                    if (open.Name == "checkDlg")
                    {
                        // Stopping first keeps a later tick from pressing again.
                        press.Stop();
                        shown = open.Controls.Find("txt_Msg", true)[0].Text;
                        ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton)open.Controls.Find("Btn_TAB", true)[0]).PerformClick();
                        return;
                    }
            };
            press.Start();
            Convert();
            Assert.Contains("(대체적요)02.회식비", shown);
            Assert.Contains("계정과목코드 [811]를 [812]로 변환하였습니다.", messages);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM FTA_ACTTAX2 WHERE CD_ACCTIT = '81100'"));
            // Typed 811 and 812 are stored as 81100 and 81200. The seed has two 81100 rows (see
            // the refusal test) and one 81200 row (SQ_ACTTAX2 = 3), so the conversion leaves 2 + 1
            // = 3.
            Assert.Equal(3, Count("SELECT COUNT(*) FROM FTA_ACTTAX2 WHERE CD_ACCTIT = '81200' AND KEY_ACCTIT = 81200"));
            AssertBackupAndHistory(2);
        }

        [Fact]
        public void AccountThatIsNotRegisteredIsRefusedWithTheCodesMessage()
        {
            Open();
            SelectType(1);
            Type("txtSourceCode", "811", "comCodeType");
            Type("txtTargetCode", "999", "comCodeType");
            // The refusal already comes when focus leaves the target box, and Convert is never
            // called. The count shows the two 81100 rows untouched.
            Assert.Contains("계정과목에 등록되지 않은 코드로 변경할 수 없습니다.", messages);
            Assert.Equal(2, Count("SELECT COUNT(*) FROM FTA_ACTTAX2 WHERE CD_ACCTIT = '81100'"));
        }

        [Fact]
        public void DepartmentIsConverted()
        {
            Open();
            SelectType(2);
            Type("txtSourceCode", "2000", "comCodeType");
            Type("txtTargetCode", "3000", "comCodeType");
            SelectAllMonths();
            Convert();
            Assert.Contains("부서/사원코드 [2000]를 [3000]로 변환하였습니다.", messages);
            Assert.Equal("3000", Query("SELECT CD_DEPT FROM FTA_EMP WHERE CD_EMP = '2001'").Rows[0][0]);
            AssertBackupAndHistory(3);
        }

        [Fact]
        public void ProjectIsConverted()
        {
            Open();
            SelectType(3);
            Type("txtSourceCode", "1002", "comCodeType");
            Type("txtTargetCode", "1003", "comCodeType");
            SelectAllMonths();
            Convert();
            Assert.Contains("프로젝트코드 [1002]를 [1003]로 변환하였습니다.", messages);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM FTA_ACTTAX2 WHERE CD_PJT = '1002'"));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM FTA_ACTTAX2 WHERE CD_PJT = '1003'"));
            AssertBackupAndHistory(4);
        }

        [Fact]
        public void SiteIsConverted()
        {
            Open();
            SelectType(4);
            Type("txtSourceCode", "0002", "comCodeType");
            Type("txtTargetCode", "0003", "comCodeType");
            SelectAllMonths();
            Convert();
            Assert.Contains("현장코드 [0002]를 [0003]로 변환하였습니다.", messages);
            Assert.Equal(2, Count("SELECT COUNT(*) FROM FTA_ACTTAX2 WHERE CD_FIELD = '0003'"));
            AssertBackupAndHistory(5);
        }

        [Fact]
        public void GoodsCodeIsConvertedInTheLogisticsData()
        {
            // The goods row is written into the logistics database before the form opens.
            Query("INSERT INTO FTH_GDSPDUTCS (CD_GOODS, DT_MM, DT_YYYY) VALUES ('G001', '03', '2024');", DatabaseTypeEnum.Logistics);
            Open();
            SelectType(5);
            Type("dzTextEditor7", "1", "comCodeType");
            Type("txtSourceCode", "G001", "comCodeType");
            // A goods code not yet registered: the months are all taken, the user cannot pick them.
            Type("txtTargetCode", "G009", "comCodeType");
            // This message appears while the target code is typed, before any conversion; the
            // conversion then runs over every month.
            Assert.Contains("[물품 등록] 에 없는 코드로 변환할 경우 기간을 선택하실 수 없습니다.", messages);
            Convert();
            Assert.Contains("물품코드 [G001]를 [G009]로 변환하였습니다.", messages);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM FTH_GOODS WHERE CD_GOODS = 'G009'", DatabaseTypeEnum.Logistics));
            // The goods code changes in the period database's budget as well as in the logistics
            // tables.
            Assert.Equal("G009", Query("SELECT CD_GOODS FROM FTA_BUDGET").Rows[0][0]);
            Assert.Equal("G009", Query("SELECT CD_GOODS FROM FTH_GDSPDUTCS", DatabaseTypeEnum.Logistics).Rows[0][0]);
            AssertBackupAndHistory(6);
        }

        [Fact]
        public void PartnerDetailsAreChangedInTheRegisterAndTheVouchers()
        {
            Open();
            SelectType(6);
            Type("txtSourceCode", "101", "comCodeType");
            // The same code: its registered details are rewritten (the question is answered Yes).
            Type("txtTargetCode", "101", "comCodeType");
            TextBox check = Field<TextBox>("dzTxtChek1");
            check.Focus();
            // OnMouseClick is protected on Control, so it is invoked by reflection to act as a
            // left click. The click toggles the box to "V", which enables the partner-details
            // rewrite.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(check, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
            Assert.Equal("V", check.Text);
            Field<TextBox>("dztxtNm_Trade_T").Text = "가나상사(주)";
            // The account period entered is 01/01 to 12/31.
            Field<TextBox>("dztxtAccFromM").Text = "01";
            Field<TextBox>("dztxtAccFromD").Text = "01";
            Field<TextBox>("dztxtAccToM").Text = "12";
            Field<TextBox>("dztxtAccToD").Text = "31";
            Convert();
            Assert.Contains("거래처정보 [00101]를 [00101]로 변환하였습니다.", messages);
            Assert.Equal("가나상사(주)", Query("SELECT NM_TRADE FROM FTB_TRADE WHERE CD_TRADE = '00101'").Rows[0][0]);
            // The new name reaches all six vouchers, the same six the code conversion moves.
            Assert.Equal(6, Count("SELECT COUNT(*) FROM FTA_ACTTAX2 WHERE NM_TRADE = '가나상사(주)'"));
            AssertBackupAndHistory(7);
        }

        [Fact]
        public void AccountOfOneDaysGeneralVouchersIsChanged()
        {
            Open();
            SelectType(7);
            Field<RadioButton>("dzRadioButton2").Checked = true;
            Field<TextBox>("txt변환일자월").Text = "11";
            Field<TextBox>("txt변환일자일").Text = "20";
            Field<TextBox>("txt치환일자월").Text = "11";
            Field<TextBox>("txt치환일자일").Text = "20";
            // Accounts are typed in their short form here, as in the code box: 812 is stored as
            // 81200 and 813 as 81300.
            Field<TextBox>("dzTextEditor131").Text = "812";
            Field<TextBox>("dzTextEditor132").Text = "813";
            Convert();
            Assert.Contains("변환하였습니다", messages);
            Assert.Equal("81300", Query("SELECT CD_ACCTIT FROM FTA_ACTTAX2 WHERE SQ_ACTTAX2 = 3").Rows[0][0]);
            // Row 5 holds account 81100, not the 812 being replaced, so it keeps its account.
            Assert.Equal("81100", Query("SELECT CD_ACCTIT FROM FTA_ACTTAX2 WHERE SQ_ACTTAX2 = 5").Rows[0][0]);
        }

        [Fact]
        public void AccountOfTheChosenMonthsGeneralVouchersIsChanged()
        {
            Open();
            SelectType(8);
            Field<RadioButton>("dzRadioButton2").Checked = true;
            SelectAllMonths();
            Field<TextBox>("dzTextEditor131").Text = "811";
            Field<TextBox>("dzTextEditor132").Text = "813";
            Convert();
            Assert.Contains("변환하였습니다", messages);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM FTA_ACTTAX2 WHERE CD_ACCTIT = '81100'"));
            // Both seed rows of 81100 move to 81300.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM FTA_ACTTAX2 WHERE CD_ACCTIT = '81300'"));
        }

        [Fact]
        public void CompanyAndPeriodArePickedByTypingTheCode()
        {
            Open();
            Type("dzTextEditor1", "1002", "comCodeType");
            Assert.Equal("새봄유통", Field<TextBox>("dzTextEditor2").Text);
            Assert.Equal("3", Field<Label>("dzLabel6").Text);
            // Typing company 1002 fills its name, its period (3) and the period's start date.
            Assert.Equal("2024/01/01", Field<Label>("dzLabel8").Text);
        }

        [Fact]
        public void TabClosesWithoutCheckingTheCodesTheUserDidNotTypeButAWrongCodeIsRefused()
        {
            // The company code was filled in by the form: closing (the tab's button, or the company change) looks nothing up.
            Open();
            // Closing a form opened with Show also disposes it, which the next assertion checks.
            form.Close();
            Assert.True(form.IsDisposed);
            Assert.DoesNotContain("코드를 확인하세요", messages);
            // Open replaces the form field; the first form is already disposed.
            Open();
            Type("dzTextEditor1", "9999", "comCodeType");
            Assert.Contains("코드를 확인하세요", messages);
        }

        [Fact]
        public void EnterInTheTypedSourceCodeLooksItUpBeforeMovingToTheTargetCode()
        {
            Open();
            TextBox source = Field<TextBox>("txtSourceCode");
            source.Focus();
            source.Text = "102";
            Message enter = Message.Create(source.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
            // The message built from the box's handle and Keys.Enter goes through
            // PreProcessMessage, the path a key press takes before the control handles it. Enter
            // must run the lookup and also move focus to the target code.
            source.PreProcessMessage(ref enter);
            Assert.Equal("다라물산", Field<TextBox>("txtxSourceName").Text);
            Assert.True(Field<Control>("txtTargetCode").Focused);
        }

        [Fact]
        public void GuideShowsOnF4AndTheCheckTextOpensAsADocument()
        {
            Open();
            Call("OnClickCustomToolButton", CustomToolButtonCategory.Help, "안내");
            Assert.Contains(messages, m => m.StartsWith("거래처코드변환시 거래처등록상에 등록 되어 있지 않은 코드번호로 변환이 가능하나"));
            // The dialog is built directly from the form's assembly, with its message set through
            // the MSG property, so its text button can be tested without a conversion.
            object dialog = Activator.CreateInstance(form.GetType().Assembly.GetType("FORM.SADM0104.checkDlg"));
            dialog.GetType().GetProperty("MSG").SetValue(dialog, "[변환전계정 적요코드]");
            // Files already in temp before the click are kept as one joined string; a file not
            // found in it is the one the click wrote.
            string before = string.Join("|", Directory.GetFiles(Path.GetTempPath(), "Melralia_*.txt"));
            dialog.GetType().GetMethod("btn_TXT_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, null });
            foreach (string file in Directory.GetFiles(Path.GetTempPath(), "Melralia_*.txt"))
                if (!before.Contains(file))
                {
                    Assert.Equal("[변환전계정 적요코드]", File.ReadAllText(file));
                    // The attribute is reset first because File.Delete throws on a read-only file.
                    File.SetAttributes(file, FileAttributes.Normal);
                    File.Delete(file);
                    // The loop runs backwards because closing a form removes it from OpenForms.
                    for (int i = Application.OpenForms.Count - 1; i >= 0; i--)     // the text window it opened
                        if (Application.OpenForms[i].Name == "TextViewer") Application.OpenForms[i].Close();
                    return;
                }
            Assert.Fail("no text document was written");
        }

        [Fact]
        public void NewPartnerCodeMustKeepThePartnersType()
        {
            Open();
            Type("txtSourceCode", "101", "comCodeType");
            // 98005 is not registered and lies in the financial range; 00101 is a general partner.
            Type("txtTargetCode", "98005", "comCodeType");
            Assert.Contains(messages, m => m.StartsWith("[변환거래처 유형 : 일반] , [치환거래처 유형 : 금융] 거래처 입니다."));
            // After the refusal the target box is cleared, so Convert would have nothing to
            // convert to.
            Assert.Equal("", Field<TextBox>("txtTargetCode").Text);
        }

        [Fact]
        public void SameCodeIsRefusedForAProject()
        {
            Open();
            SelectType(3);
            Type("txtSourceCode", "1002", "comCodeType");
            Type("txtTargetCode", "1002", "comCodeType");
            SelectAllMonths();
            Convert();
            // The expected text includes the "\n" the form puts in the message.
            Assert.Contains("동일한 프로젝트코드는 \n변환할 수 없습니다", messages);
            // The project's two rows keep code 1002.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM FTA_ACTTAX2 WHERE CD_PJT = '1002'"));
        }

        [Fact]
        public void TypedCompanyIsTheOneLookedUpAndConverted()
        {
            Open();
            Type("dzTextEditor1", "1002", "comCodeType");
            // The partner in company 1002 is renamed so the lookup below can show which company
            // the form reads: "새봄가나" can only come from 1002.
            Query("UPDATE FTB_TRADE SET NM_TRADE = '새봄가나' WHERE CD_TRADE = '00101'", DatabaseTypeEnum.GISU, "1002");
            Type("txtSourceCode", "101", "comCodeType");
            Assert.Equal("새봄가나", Field<TextBox>("txtxSourceName").Text);
            Type("txtTargetCode", "105", "comCodeType");
            Convert();
            // For company 1002 in period 3 the backup lands under 1002/003. It is removed if
            // present but not asserted.
            string backup = Path.Combine("/" + root.Split(Path.DirectorySeparatorChar)[1], "BACKUP", "DATA_LAYER", "FADM0104", "1002", "003", "FUZZY2.DDF");
            if (File.Exists(backup)) File.Delete(backup);
            Assert.Equal(6, Query("SELECT * FROM FTA_ACTTAX2 WHERE CD_TRADE = '00105'", DatabaseTypeEnum.GISU, "1002").Rows.Count);
            // Company 1002's six vouchers move, while company 1001's six vouchers of 00101 stay as
            // they were.
            Assert.Equal(6, Query("SELECT * FROM FTA_ACTTAX2 WHERE CD_TRADE = '00101'").Rows.Count);
        }

        [Fact]
        public void DepartmentOfOneMonthLeavesTheLogisticsDocumentsOfOtherMonths()
        {
            // Two logistics documents for department 2000 are added: NO_DOC 2 dated 2024-03-10 and
            // NO_DOC 3 dated 2024-11-10.
            Query("INSERT INTO FTH_MAINDOC (NO_DOC, TY_DOC, DT_YMD) VALUES (2, 2, '20240310'), (3, 2, '20241110');"
                + "INSERT INTO FTH_RECEIVEDOC (CD_DEPTEMP, NO_DOC) VALUES ('2000', 2), ('2000', 3);", DatabaseTypeEnum.Logistics);
            Open();
            SelectType(2);
            Type("txtSourceCode", "2000", "comCodeType");
            Type("txtTargetCode", "3000", "comCodeType");
            Field<TextBox>("txtEleven").Focus();
            // SelectUnit is called with the eleventh-month box focused. The assertions bear out
            // that only November is chosen: document 3 changes, document 2 keeps 2000.
            Call("SelectUnit");
            Convert();
            Assert.Equal("2000", Query("SELECT CD_DEPTEMP FROM FTH_RECEIVEDOC WHERE NO_DOC = 2", DatabaseTypeEnum.Logistics).Rows[0][0]);
            Assert.Equal("3000", Query("SELECT CD_DEPTEMP FROM FTH_RECEIVEDOC WHERE NO_DOC = 3", DatabaseTypeEnum.Logistics).Rows[0][0]);
            AssertBackupAndHistory(3);
        }

        [Fact]
        public void GoodsChangeRenamesTheBomAndOnlyTheGoodsOwnCategoryCost()
        {
            // A bill-of-materials row and two category-cost rows are added. Only G001's rows
            // should follow the conversion.
            Query("INSERT INTO FTH_BOM (CD_GOODS, CD_PGOODS) VALUES ('G001', 'P001');"
                + "INSERT INTO FTH_CATEPRIMCST (CD_GOODS, NM_GOODS, CD_GOODSTYPE, NM_GOODSTYP) VALUES ('G001', '볼펜', '1', '상품'), ('G002', '노트', '1', '상품');", DatabaseTypeEnum.Logistics);
            Open();
            SelectType(5);
            Type("dzTextEditor7", "1", "comCodeType");
            Type("txtSourceCode", "G001", "comCodeType");
            Type("txtTargetCode", "G009", "comCodeType");
            Convert();
            Assert.Equal("G009", Query("SELECT CD_GOODS FROM FTH_BOM", DatabaseTypeEnum.Logistics).Rows[0][0]);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM FTH_CATEPRIMCST WHERE CD_GOODS = 'G009'", DatabaseTypeEnum.Logistics));
            // The other goods' cost row, G002, is left as it was.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM FTH_CATEPRIMCST WHERE CD_GOODS = 'G002'", DatabaseTypeEnum.Logistics));
            AssertBackupAndHistory(6);
        }

        [Fact]
        public void ADayWithoutTheReplacementMonthAsksForThePeriod()
        {
            Open();
            SelectType(7);
            Field<RadioButton>("dzRadioButton2").Checked = true;
            // Only the conversion date is filled; the replacement date boxes stay empty, which
            // brings the period prompt.
            Field<TextBox>("txt변환일자월").Text = "11";
            Field<TextBox>("txt변환일자일").Text = "20";
            Field<TextBox>("dzTextEditor131").Text = "812";
            Field<TextBox>("dzTextEditor132").Text = "813";
            Convert();
            Assert.Contains("기간을 선택하여 주시기 바랍니다.", messages);
            // Row 3 keeps its 81200 account, so nothing was converted.
            Assert.Equal("81200", Query("SELECT CD_ACCTIT FROM FTA_ACTTAX2 WHERE SQ_ACTTAX2 = 3").Rows[0][0]);
        }

        [Fact]
        public void CancellingTheRemarkCheckLeavesTheAccounts()
        {
            Open();
            SelectType(1);
            Type("txtSourceCode", "811", "comCodeType");
            Type("txtTargetCode", "812", "comCodeType");
            SelectAllMonths();
            Timer press = new Timer { Interval = 200 };
            press.Tick += (o, e) =>
            {
                foreach (System.Windows.Forms.Form open in Application.OpenForms)
                    if (open.Name == "checkDlg")
                    {
                        press.Stop();
                        ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton)open.Controls.Find("Btn_ESC", true)[0]).PerformClick();
                        return;
                    }
            };
            press.Start();
            Convert();
            Assert.Equal(2, Count("SELECT COUNT(*) FROM FTA_ACTTAX2 WHERE CD_ACCTIT = '81100'"));
            // No success message was shown, and the two 81100 rows remain.
            Assert.DoesNotContain(messages, m => m.Contains("변환하였습니다"));
        }

        [Fact]
        public void NewPartnersNameIsKeptWhenTheFocusMovesOnByClick()
        {
            Open();
            Type("txtSourceCode", "101", "comCodeType");
            // 00555 is not registered: a new partner, whose name the user may then type.
            Type("txtTargetCode", "555", "comCodeType");
            // Clearing the list leaves only the messages raised while leaving the name box, which
            // must be none.
            messages.Clear();
            Type("txtTargetName", "새 거래처", "comCodeType");
            Assert.Empty(messages);
            // The unregistered code keeps its padded five-digit form after focus leaves the name
            // box.
            Assert.Equal("00555", Field<TextBox>("txtTargetCode").Text);
        }
    }
}
