/*
 * Shows the errors collected during the post-closing carry-over in a grid, along with the company
 * and the current and carry-over periods, and on close can restore the carry-over season's
 * database from its backup. The constructor stores the error collection and the property object.
 * OnInitGrid defines three columns, OnInitLoadData fills them from the errors, and the Load
 * handler writes the company and period labels. Escape or the close button closes the dialog with
 * OK. FormClosed may then call OnRestore, whose outcome callers read through the Restore property.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using Melralia.Framework.Windows.UI.Containers.FlexGrids;
using Melralia.Fuzzy.Windows.UI.Forms;

using Melralia.Interface.Data;
using Melralia.Interface.Business;
using Melralia.Interface.Business.Object;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Fuzzy.Data.OleDb;
using EAF.Interface;
using System.IO;


namespace FORM.SABM0117
{
    public class ErrorDialog_NEW : DzSpDialog
    {
        #region 생성자 & 소멸자

        #region 컨트롤 생성자 /// '컨트롤 생성자'
        private System.Windows.Forms.PictureBox pictureBox1;
        private DzSpLabel dzLabel1;
        private SpFlexGrid grid;
        private DzSpButton btnOpenFile;
        private DzSpButton btnClose;
        private DzSpLabel dzLabel2;
        private DzSpLabel dzLabel3;
        private DzSpLabel _lblCompany;
        private DzSpLabel _lblDate;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FORM.SABM0117.ErrorDialog_NEW));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.dzLabel1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.grid = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            this.btnOpenFile = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.btnClose = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzLabel2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this._lblCompany = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this._lblDate = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_비즈니스버튼영역.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Controls.Add(this.btnOpenFile);
            this.panel_비즈니스버튼영역.Controls.Add(this.btnClose);
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 404);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(719, 41);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(27, 36);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(52, 52);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // dzLabel1
            // 
            this.dzLabel1.CurrentForeColor = System.Drawing.Color.Black;
            this.dzLabel1.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel1.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel1.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel1.ForeColor = System.Drawing.Color.Black;
            this.dzLabel1.LabelToolTip = false;
            this.dzLabel1.Location = new System.Drawing.Point(91, 63);
            this.dzLabel1.Name = "dzLabel1";
            this.dzLabel1.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel1.Size = new System.Drawing.Size(619, 21);
            this.dzLabel1.Text = "오류가 발생된 메뉴는 마감후 이월이 되지 않았을 가능성이 크므로 , 재시도 하시거나 구입업체에 문의하십시오";
            this.dzLabel1.TextKey = "";
            // 
            // grid
            // 
            this.grid.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left);
            this.grid.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.grid.GuideKey = null;
            this.grid.HScrollVisiable = true;
            this.grid.Location = new System.Drawing.Point(27, 147);
            this.grid.Name = "grid";
            this.grid.ScrollTipFormat = "{0} / {1}";
            this.grid.Size = new System.Drawing.Size(665, 240);
            this.grid.TabIndex = 14;
            this.grid.TabStop = false;
            this.grid.Text = "flexGrid1";
            this.grid.VScrollVisiable = true;
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.BackColor = System.Drawing.Color.Transparent;
            this.btnOpenFile.Focusable = false;
            this.btnOpenFile.ForeColor = System.Drawing.Color.Black;
            this.btnOpenFile.Location = new System.Drawing.Point(236, 9);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(176, 22);
            this.btnOpenFile.TabIndex = 15;
            this.btnOpenFile.Text = "오류 기록 파일 열기 >>";
            this.btnOpenFile.TextKey = "";
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnOpenFile_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Focusable = false;
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Location = new System.Drawing.Point(415, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 22);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "닫기(ESC)";
            this.btnClose.TextKey = "";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnClose_Click);
            // 
            // dzLabel2
            // 
            this.dzLabel2.CurrentForeColor = System.Drawing.Color.Gray;
            this.dzLabel2.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel2.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel2.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel2.ForeColor = System.Drawing.Color.Gray;
            this.dzLabel2.LabelToolTip = false;
            this.dzLabel2.Location = new System.Drawing.Point(25, 106);
            this.dzLabel2.Name = "dzLabel2";
            this.dzLabel2.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel2.Size = new System.Drawing.Size(54, 21);
            this.dzLabel2.Text = "회사:";
            this.dzLabel2.TextKey = "";
            this.dzLabel2.TextSpace = true;
            // 
            // dzLabel3
            // 
            this.dzLabel3.CurrentForeColor = System.Drawing.Color.Gray;
            this.dzLabel3.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel3.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel3.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel3.ForeColor = System.Drawing.Color.Gray;
            this.dzLabel3.LabelToolTip = false;
            this.dzLabel3.Location = new System.Drawing.Point(25, 126);
            this.dzLabel3.Name = "dzLabel3";
            this.dzLabel3.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel3.Size = new System.Drawing.Size(54, 21);
            this.dzLabel3.Text = "기간:";
            this.dzLabel3.TextKey = "";
            this.dzLabel3.TextSpace = true;
            // 
            // _lblCompany
            // 
            this._lblCompany.CurrentForeColor = System.Drawing.Color.Gray;
            this._lblCompany.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this._lblCompany.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this._lblCompany.Font = new System.Drawing.Font("굴림", 9F);
            this._lblCompany.ForeColor = System.Drawing.Color.Gray;
            this._lblCompany.LabelToolTip = false;
            this._lblCompany.Location = new System.Drawing.Point(85, 106);
            this._lblCompany.Name = "_lblCompany";
            this._lblCompany.OutterLIneColor = System.Drawing.Color.Empty;
            this._lblCompany.Size = new System.Drawing.Size(607, 21);
            this._lblCompany.Text = "[1000] - 예시상사";
            this._lblCompany.TextKey = "";
            // 
            // _lblDate
            // 
            this._lblDate.CurrentForeColor = System.Drawing.Color.Gray;
            this._lblDate.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this._lblDate.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this._lblDate.Font = new System.Drawing.Font("굴림", 9F);
            this._lblDate.ForeColor = System.Drawing.Color.Gray;
            this._lblDate.LabelToolTip = false;
            this._lblDate.Location = new System.Drawing.Point(85, 126);
            this._lblDate.Name = "_lblDate";
            this._lblDate.OutterLIneColor = System.Drawing.Color.Empty;
            this._lblDate.Size = new System.Drawing.Size(607, 21);
            this._lblDate.Text = "제 1기 2000년 1월 1일 / 2001년 12월 31일   ~   제 1기 2000년 1월 1일 / 2001년 12월 31일";
            this._lblDate.TextKey = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(91, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(344, 12);
            this.label1.TabIndex = 19;
            this.label1.Text = "마감후 이월 작업 중 아래와 같은 오류가 발생되었습니다.";
            // 
            // ErrorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 447);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._lblDate);
            this.Controls.Add(this._lblCompany);
            this.Controls.Add(this.dzLabel3);
            this.Controls.Add(this.dzLabel2);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.dzLabel1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "ErrorDialog";
            this.Text = "ErrorDialog";
            this.Title = "오류 기록";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ErrorDialog_FormClosed);
            this.Load += new System.EventHandler(this.ErrorDialog_Load);
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.dzLabel1, 0);
            this.Controls.SetChildIndex(this.grid, 0);
            this.Controls.SetChildIndex(this.dzLabel2, 0);
            this.Controls.SetChildIndex(this.dzLabel3, 0);
            this.Controls.SetChildIndex(this._lblCompany, 0);
            this.Controls.SetChildIndex(this._lblDate, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.panel_비즈니스버튼영역.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion


        #region 필드
        /// <summary>
        /// Each item becomes one grid row in OnInitLoadData.
        /// </summary>
        Collection<EAF.Interface.ErrorEventArgs> _errors = null;
        /// <summary>
        /// Supplies the seasons, years and dates for the period label, and the TransferSeason that
        /// selects both the backup folder and the database being restored.
        /// </summary>
        IProperty _property = null;
        /// <summary>
        /// Holds the result of OnRestore and is exposed through Restore. It stays false unless a
        /// restore finishes its copy step.
        /// </summary>
        bool _restore = false;
        #endregion


        #region 생성자
        /// <summary>
        /// Both arguments are stored as given and are not checked. A null errors collection fails
        /// later, when OnInitLoadData enumerates it.
        /// </summary>
        public ErrorDialog_NEW(Collection<EAF.Interface.ErrorEventArgs> errors, IProperty property)
        {
            _errors = errors;
            _property = property;


            this.InitializeComponent();
        }

        #endregion

        #region 메소드
        /// <summary>
        /// 마감 후 이월 작업 전 상태로 복원
        /// </summary>
        private void OnRestore()
        {
            try
            {
                string backupLocation = string.Empty;

                // Relative backup path built as BACKUP\DATA_LAYER\EAF\<company>\<TransferSeason>,
                // appended below to the parent of the database root.
                string backupFolderName = @"BACKUP\DATA_LAYER\EAF\" + base.WorkspaceContext.Connection.회사 + @"\" + _property.TransferSeason;
                IDataServer ds = CommonProcedure.GetDataServer(base.WorkspaceContext);
                string rootDirectory = ds.GetDatabaseRootPath();
                // Splitting on backslashes and nulling the last element drops the root's final
                // folder. For example, D:\DB\DATA gives D:, DB, DATA, which rebuilds as D:\DB. A
                // root ending in a backslash ends in an empty element instead, so the whole root
                // is kept. Empty parts after the first are skipped while rebuilding.
                string[] chks = rootDirectory.Split('\\');
                System.Array.Clear(chks, chks.Length - 1, 1);

                for (int i = 0; i < chks.Length; i++)
                {
                    if (i == 0)
                        backupLocation = chks[i];

                    else if (!string.IsNullOrEmpty(chks[i]))
                        backupLocation += "\\" + chks[i];
                }

                backupLocation += "\\" + backupFolderName;

                // A cloned context is pointed at the carry-over season, so the original context's
                // season is left unchanged. The target folder becomes <root>\<company>\<season>.
                IWorkspaceContext ctx = base.WorkspaceContext.Clone();
                ctx.Connection.기수 = _property.TransferSeason.ToString();
                IDataServer ds2 = CommonProcedure.GetDataServer(ctx);
                string destinationLocation = ds2.GetDatabaseRootPath();
                destinationLocation += "\\" + ctx.Connection.회사 + "\\" + ctx.Connection.기수;

                // Pooled connections are cleared and a 100 ms pause follows before any file in the
                // season folder is deleted.
                ds2.ClearAllPools();


                System.Threading.Thread.Sleep(100);

                // The returned entries are later joined to directory paths, so they are used as
                // names relative to the backup folder.
                string[] dataFiles = ds2.GetFiles(backupLocation + @"\", SearchOption.TopDirectoryOnly);
                string searchFileName = string.Empty;

                // Picks the dictionary file by business ID: FUZZY2.DDF for SABM0117 and FUZZY6.DDF
                // for SHDC0020. If several files match, the last one wins. Any other ID leaves the
                // name empty.
                for (int i = 0; i < dataFiles.Length; i++)
                {
                    if (base.WorkspaceContext.Business.BusinessID == "SABM0117")
                    {
                        if (dataFiles[i].EndsWith("FUZZY2.DDF"))
                            searchFileName = destinationLocation + "\\" + dataFiles[i];
                    }

                    if (base.WorkspaceContext.Business.BusinessID == "SHDC0020")
                    {
                        if (dataFiles[i].EndsWith("FUZZY6.DDF"))
                            searchFileName = destinationLocation + "\\" + dataFiles[i];
                    }
                }

                // With no matching file, nothing is deleted or copied and _restore keeps its
                // previous value. The outer finally still closes the splash window.
                if (string.IsNullOrEmpty(searchFileName))
                    return;

                // The database stays locked through the delete and copy loops. The finally below
                // releases it even when they fail.
                ds2.LockDatabase(searchFileName, false);

                try
                {
                    string dataDirectory = System.IO.Path.GetDirectoryName(searchFileName);
                    // The upper-cased base name is a prefix. With FUZZY2.DDF it is FUZZY2, and
                    // every backup entry whose name starts with FUZZY2 is deleted from the target
                    // and then copied back.
                    string dataFile = System.IO.Path.GetFileNameWithoutExtension(searchFileName).ToUpper();

                    foreach (var item in dataFiles)
                    {
                        if (item.ToUpper().StartsWith(dataFile))
                        {
                            var deleteFile = dataDirectory + "\\" + item;

                            int i = 0;

                            // Retries a failing delete every 10 ms. On the 100th failure the
                            // exception is rethrown. The loop also ends as soon as the file no
                            // longer exists.
                            while (ds2.FileExists(deleteFile))
                            {
                                try
                                {
                                    ds2.FileDelete(deleteFile);
                                    break;
                                }
                                catch
                                {
                                    System.Threading.Thread.Sleep(10);

                                    if (++i == 100)
                                        throw;
                                }
                            }
                        }
                    }

                    foreach (var item in dataFiles)
                    {
                        if (item.ToUpper().StartsWith(dataFile))
                        {
                            int i = 0;

                            // Each copy is retried until it succeeds or fails 100 times. Between
                            // attempts any partial target file is removed, and failures of that
                            // removal are ignored.
                            while (true)
                            {
                                try
                                {
                                    ds2.FileCopy(backupLocation + "\\" + item, destinationLocation + "\\" + item);
                                    break;
                                }
                                catch
                                {
                                    System.Threading.Thread.Sleep(10);
                                    try
                                    {
                                        ds2.FileDelete(destinationLocation + "\\" + item);
                                    }
                                    catch
                                    {
                                    }

                                    if (++i == 100)
                                        throw;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The files deleted above may not all be back: the user is told before the error ends the restore.
                    DzSpMessageBox.Show("이월 기수 데이터베이스 복원 중 오류가 발생되었습니다.\r\n\r\n" + ex.Message, "오류", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Error);
                    // The rethrow reaches the outer catch, which marks the restore as failed.
                    throw;
                }
                finally
                {
                    ds2.UnlockDatabase(searchFileName);
                }

                // Restore reports true only when every matching file was copied. Any exception in
                // the whole method sets it back to false; only a failed delete or copy is shown to the user.
                _restore = true;
            }
            catch
            {
                // Failures before the lock, such as path lookup or file listing, end here without
                // a message to the user.
                System.Console.WriteLine("Restore Error.");
                _restore = false;
            }
            finally
            {
                // Runs on every exit, including the early return when no file matched.
                this.SplashWindowClose();
            }
        }
        /// <summary>
        /// Escape closes the dialog with OK, the same as the close button. The key message is still
        /// passed on to the base class.
        /// </summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            const int WM_KEYDOWN = 0x100;//Key Down message

            if (m.Msg == WM_KEYDOWN)
            {
                if ((int)m.WParam == (int)System.Windows.Forms.Keys.Escape)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }

            return base.ProcessKeyPreview(ref m);
        }

        #endregion

        #region 오버라이드
        void btnClose_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 초기 데이터 읽어오기
        /// </summary>
        protected override void OnInitLoadData()
        {
            // Column names here must match the keys used by SetColStyle in OnInitGrid.
            base.OnInitLoadData();

            DataTable dt = new System.Data.DataTable("ERRORS");
            dt.Columns.Add("ID_MENU", typeof(string));
            dt.Columns.Add("NM_MENU", typeof(string));
            dt.Columns.Add("NM_ERROR", typeof(string));

            foreach (var item in _errors)
            {
                var drNew = dt.NewRow();

                // Errors with no logic object show N/A in both the assembly and menu columns.
                if (item.Logic == null)
                {
                    drNew["NM_MENU"] = "N/A";
                    drNew["ID_MENU"] = "N/A";
                }
                else
                {
                    drNew["NM_MENU"] = item.Logic.LogicName;
                    drNew["ID_MENU"] = item.Logic.LogicID + ".dll";
                }

                // Line breaks become spaces and the text Code=0 is removed, so "Failed\r\nCode=0"
                // is shown as "Failed ".
                drNew["NM_ERROR"] = item.Message.Replace("\r\n", " ").Replace("Code=0", "");

                dt.Rows.Add(drNew);
            }

            this.grid.SetDataSource(dt, false);
        }
        /// <summary>
        /// 그리드 초기화
        /// </summary>
        protected override void OnInitGrid()
        {
            base.OnInitGrid();

            string[] colHead = new string[] { "어셈블리", "메뉴", "내용" };

            this.grid.SetStart(1, 1, 4, 0, false);
            this.grid.SetColHeadName(colHead);
            // Widths are 120, 200 and 800. Only the message column gets true in the fourth
            // argument.
            this.grid.SetColStyle(1, "ID_MENU", 120, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            this.grid.SetColStyle(2, "NM_MENU", 200, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            this.grid.SetColStyle(3, "NM_ERROR", 800, true, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            this.grid.AllowAddRow = false;
            this.grid.SetEnd((SpGridLayoutModeEnum)3);
        }


        #endregion

        private void btnOpenFile_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            // Looks for the log file in the application base directory. If it is missing, the
            // click does nothing; otherwise the file is handed to the shell to open.
            string errorRec = AppDomain.CurrentDomain.BaseDirectory + "ERROR-EAF.TXT";

            if (System.IO.File.Exists(errorRec))
                System.Diagnostics.Process.Start(errorRec);
        }

        private void ErrorDialog_Load(object sender, EventArgs e)
        {
            // The global menu type picks the label format. Display shows season numbers with start
            // and end dates for both periods, taking index 0 before the slash and index 1 after
            // it. Other types show only the two years.
            if ((MenuType)EAF.Framework.Global["MENUTYPE"] == MenuType.Display)
            {
                I회사 tempM13 = (I회사)base.BusinessObjects["Object.회사@OBJECT.BusinessContext.dll"];
                // Company label format: [code] - name, the same in both branches.
                this._lblCompany.Text = "[" + tempM13.회사코드 + "] - " + tempM13.회사명;
                string s = "제 {0}기 {1}년 {2}월 {3}일 / {4}년 {5}월 {6}일   ~   제 {7}기 {8}년 {9}월 {10}일 / {11}년 {12}월 {13}일";
                _lblDate.Text = string.Format(s,
                _property.CurrentSeason.ToString(),
                _property.CurrentDateTime[0].Year.ToString(),
                _property.CurrentDateTime[0].Month.ToString("00"),
                _property.CurrentDateTime[0].Day.ToString("00"),
                _property.CurrentDateTime[1].Year.ToString(),
                _property.CurrentDateTime[1].Month.ToString("00"),
                _property.CurrentDateTime[1].Day.ToString("00"),
                _property.TransferSeason.ToString(),
                _property.TransferDateTime[0].Year.ToString(),
                _property.TransferDateTime[0].Month.ToString("00"),
                _property.TransferDateTime[0].Day.ToString("00"),
                _property.TransferDateTime[1].Year.ToString(),
                _property.TransferDateTime[1].Month.ToString("00"),
                _property.TransferDateTime[1].Day.ToString("00"));
            }
            else
            {
                I회사 tempM13 = (I회사)base.BusinessObjects["Object.회사@OBJECT.BusinessContext.dll"];
                this._lblCompany.Text = "[" + tempM13.회사코드 + "] - " + tempM13.회사명;
                string s = "당해 연도  {0}년   ~   이월 연도 {1}년";
                _lblDate.Text = string.Format(s, _property.CurrentYear.ToString(), _property.TransferYear.ToString());
            }
        }

        /// <summary>
        /// Read by the caller to learn whether the restore finished. It is also settable from
        /// outside.
        /// </summary>
        public bool Restore
        {
            get { return _restore; }
            set { _restore = value; }
        }

        private void ErrorDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The restore prompt appears only when the global backup flag is true. A restore
            // starts only if the user answers Yes, so Restore is decided while the form is
            // closing.
            if ((bool)EAF.Framework.Global["ALLOW_TRANSFER_BACKUP"] == true)
            {
                if (System.Windows.Forms.DialogResult.Yes == DzSpMessageBox.Show("마감 후 이월을 취소하고 , 이전 상태로 데이터베이스를 복원 하시겠습니까 ?", "질의",
                                    DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                {
                    this.OnRestore();
                }
            }
        }
    }
}
