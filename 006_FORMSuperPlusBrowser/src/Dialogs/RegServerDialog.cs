/*
 * Implements a server settings dialog that lists registered database servers and lets the user
 * add, edit and delete them, choose the connection mode, and turn the multilingual input method on
 * or off. OnLoad reads the stored connection mode and input-method flag from the repository, then
 * fills the list from MyUtility.DatabaseSetting, converting old-format settings first. The
 * register, edit and delete handlers change the list and the DatabaseSetting store together so
 * both stay in step. btnClose_Click writes the settings back, comparing them with the values
 * loaded in OnLoad to decide whether the application must exit or the input-method registry values
 * must be written.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using Microsoft.Win32;

using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Fuzzy.Windows.UI.BaseTypes;
using Melralia.Fuzzy.Windows.UI.DzStyle;
using Melralia.Windows.Forms;
using FORM.SuperPlus.Browser.Helper;
using Melralia.Digital.SystemRepository;

namespace FORM.SuperPlus.Browser.Dialogs
{
	/// <summary>
	/// Each list item shows server name, IP and channel; its Tag holds the YN_DELETE flag, and "N"
	/// marks a server that cannot be edited or deleted.
	/// </summary>
	public class RegServerDialog : DzSpDialog
	{
		private System.Windows.Forms.ListView listServer;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label1;
        private DzSpButton btnRegister;
        private DzSpButton btnDelete;
        private DzSpButton btnClose;
        public Melralia.Interface.Business.IWorkspaceContext _workspaceContext = null;
        private GroupBox groupBox1;
        private DzSpRadioButton radioOLEDB;
        private DzSpRadioButton radioSA;
        /// <summary>
        /// Connection mode as loaded in OnLoad; btnClose_Click compares it with the radio button to
        /// detect a change.
        /// </summary>
        private bool _bSA = false;
        private GroupBox groupBox2;
        private DzSpRadioButton radioMultiInput2;
        private DzSpRadioButton radioMultiInput1;
        /// <summary>
        /// Input-method flag as loaded in OnLoad; kept so btnClose_Click writes the registry only
        /// when the choice changed.
        /// </summary>
        private bool _다국어입력기사용 = false;
        private PictureBox pictureBox1;
        private ImageList imageList1;
        private DzSpButton btnEdit;
        private IContainer components;

        public RegServerDialog()
		{
			InitializeComponent();
		}
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Gives the list keyboard focus so the item selected in OnLoad is the active one.
            this.listServer.Focus();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            
            // A missing value counts as "SA", so a new install starts in the default connection
            // mode.
            _bSA = LoadDBConnetion();
            if (_bSA) this.radioSA.Checked = true; else this.radioOLEDB.Checked = true;

            _다국어입력기사용 = false;
            using (IRepository rep = new Repository("48F20D29-041D-4bcf-AC7B-3F50DCE07F4A", OpenTypeEnum.Default))
            {
                _다국어입력기사용 = Boolean.Parse(rep.Get("Melralia/Digital/Application/iPlus/MainBrowser", "다국어입력기사용", "false", true));
            }
            this.radioMultiInput1.Checked = _다국어입력기사용;
            this.radioMultiInput2.Checked = !_다국어입력기사용;
            // The input-method options can be changed only on Windows XP; elsewhere the radios
            // show the stored value but stay disabled.
            if (!Melralia.Framework.Win32.Win32Wrapper.OS.IsWindowsXP())
            {
                this.radioMultiInput1.Enabled = false;
                this.radioMultiInput2.Enabled = false;
            }

            // Older settings are converted before Read so the columns used below exist.
            if (MyUtility.DatabaseSetting.IsOldVersion())
                MyUtility.DatabaseSetting.Conversion();

            System.Data.DataTable dtt = MyUtility.DatabaseSetting.Read();

            for (int ii = 0; ii < dtt.Rows.Count; ii++)
            {
                ListViewItem lvItme = new ListViewItem();
                System.Data.DataRow dr = dtt.Rows[ii];
                // Only the first row is selected, matching the list's single-selection mode.
                if (ii == 0) lvItme.Selected = true;
                lvItme.Text = dr["SERVER_NAME"].ToString();
                lvItme.SubItems.Add(dr["IP_MASTER"].ToString());
                lvItme.SubItems.Add(dr["CHANNEL"].ToString());
                lvItme.Tag = dr["YN_DELETE"].ToString();
                lvItme.ImageIndex = 0;

                this.listServer.Items.Add(lvItme);
            }
        }
        private void btnClose_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            // The mode is saved on every close, even when unchanged.
            SaveDBConnection(this.radioSA.Checked);
            // A changed connection mode needs a restart, so the application exits here and the
            // input-method step and Close are skipped.
            if (!_bSA.Equals((this.radioSA.Checked)))
            {
                Melralia.Windows.Forms.MessageBox.Show("서버 연결 방식 적용을 위해 Smart A를 재실행하십시요.\r\n\r\nSmart A를 종료합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                System.Windows.Forms.Application.Exit();
            }
            else if (Melralia.Framework.Win32.Win32Wrapper.OS.IsWindowsXP())
            {
                if (!_다국어입력기사용.Equals(this.radioMultiInput1.Checked))
                {
                    SetUseManyLanguages(this.radioMultiInput1.Checked);
                    // Only turning the input method on asks for a reboot; turning it off writes
                    // the values without a message.
                    if (this.radioMultiInput1.Checked)
                    {
                        Melralia.Windows.Forms.MessageBox.Show("새로운 설정을 적용하려면 컴퓨터를 다시 시작해야 합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }

            this.Close();
        }
        private void SetUseManyLanguages(bool blnUse)
        {
            int intUse;
            // The registry value is inverted: using the input method writes 0 to Disable Thread
            // Input Manager, not using it writes 1.
            if(blnUse) intUse = 0; else intUse = 1;

            try
            {
                Microsoft.Win32.Registry.SetValue(
                    @"HKEY_CURRENT_USER\Software\Microsoft\CTF",
                    @"Disable Thread Input Manager",
                    intUse);

                // The HKEY_LOCAL_MACHINE writes usually need administrator rights; any exception
                // skips the rest of the writes and the repository update, and is logged and shown.
                Microsoft.Win32.Registry.SetValue(
                    @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\CTF\SystemShared",
                    @"CUAS",
                    1);

                Microsoft.Win32.Registry.SetValue(
                    @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\IMM",
                    @"IME File",
                    @"msctfime.ime");

                using (IRepository rep = new Repository("48F20D29-041D-4bcf-AC7B-3F50DCE07F4A", OpenTypeEnum.Default))
                {
                    rep.Set("Melralia/Digital/Application/iPlus/MainBrowser", "다국어입력기사용", (blnUse?"true":"false"));
                }
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex.ToString());
                Melralia.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Escape closes without the saving done in btnClose_Click.
            if (e.KeyData == Keys.Escape)
                this.Close();
            base.OnKeyDown(e);
        }

        private bool LoadDBConnetion()
        {
            string strPath = "Melralia/Digital/Application/iPlus/DB";
            string result = null;
            using (IRepository rep = new Repository("48F20D29-041D-4bcf-AC7B-3F50DCE07F4A", OpenTypeEnum.ReadOnly))
            {
                result = rep.Get(strPath, "DB.CONNECTION", "SA", false);
            }

            // Case-insensitive, so "sa" or "Sa" also select SA mode; any other value means OLEDB.
            return (String.Compare(result, "SA", true) == 0);
        }
        private void SaveDBConnection(bool bSA)
        {
            string strPath = "Melralia/Digital/Application/iPlus/DB";
            using (IRepository rep = new Repository("48F20D29-041D-4bcf-AC7B-3F50DCE07F4A", OpenTypeEnum.Default))
            {
                rep.Set(strPath, "DB.CONNECTION", bSA ? "SA" : "OLEDB");
            }
        }

        private void btnRegister_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            RegServerWizardDialog dlg = new RegServerWizardDialog();
            if (DialogResult.OK == dlg.ShowDialog(this))
            {
                // The wizard may return OK without servers; then nothing is added.
                if (dlg.ServerInfos == null) return;

                foreach (ServerInfo info in dlg.ServerInfos)
                {
                    ListViewItem lvItme = new ListViewItem();
                    lvItme.ImageIndex = 0;
                    lvItme.Text = info.ServerName;
                    lvItme.SubItems.Add(info.IP);
                    lvItme.SubItems.Add(info.Channel);
                    // Servers added here are always deletable.
                    lvItme.Tag = "Y";
                    this.listServer.Items.Add(lvItme);
                }

                // Added to the store after the list, all in one call.
                MyUtility.DatabaseSetting.Add(dlg.ServerInfos);
            }
        }

        private void btnDelete_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            // Checked items take priority over the selection when both exist.
            if (listServer.SelectedItems.Count == 0 && listServer.CheckedItems.Count == 0)
            {
                DzSpMessageBox.Show("삭제할 서버를 선택 또는 체크하시기 바랍니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            }
            else if (listServer.CheckedItems.Count > 0)
            {
                foreach (ListViewItem item in listServer.CheckedItems)
                {
                    // Items tagged "N" are silently skipped when deleting checked items.
                    if (item.Tag.ToString() != "N") //삭제가능한 서버만 삭제
                    {
                        // The store entry is removed by server name, and only if it exists, so a
                        // list item with no stored row is still removed from the list.
                        if (MyUtility.DatabaseSetting.Exists(item.Text)) MyUtility.DatabaseSetting.RemoveAt(item.Text);          //파일 컬럼에서 지움
                        item.Remove();                            //서버 컬럼에서 지움
                    }
                }

                listServer.Focus();

                if (listServer.Items.Count >= 1)
                    listServer.Items[0].Selected = true;
            }
            else
            {
                ListViewItem item = listServer.SelectedItems[0];   

                if (item.Tag.ToString() == "N")
                {
                    DzSpMessageBox.Show("선택한 서버는 기본 로컬서버이므로 삭제할 수 없습니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
                }
                else
                {
                    // The index is taken before removal to choose the next selection.
                    int currentIndex = item.Index;

                    if (MyUtility.DatabaseSetting.Exists(item.Text)) MyUtility.DatabaseSetting.RemoveAt(item.Text);          //파일 컬럼에서 지움
                    item.Remove();                            //서버 컬럼에서 지움

                    // The item that moved up into the deleted slot is selected, or else the new
                    // last item. With three items, deleting index 1 leaves two, and 1 ≤ 1 selects
                    // index 1; deleting index 2 leaves two, so the last item, index 1, is
                    // selected.
                    if (listServer.Items.Count - 1 >= currentIndex)
                    {
                        listServer.Focus();
                        listServer.Items[currentIndex].Selected = true;
                    }
                    else if (listServer.Items.Count > 0)
                    {
                        listServer.Focus();
                        listServer.Items[listServer.Items.Count - 1].Selected = true;
                    }
                }
            }
        }
        private void btnEdit_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            if (listServer.SelectedItems.Count == 0)
            {
                DzSpMessageBox.Show("수정할 서버를 선택하시기 바랍니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            }
            else if (listServer.SelectedItems[0].Tag.ToString() == "N")
            {
                DzSpMessageBox.Show("선택한 서버는 기본 로컬서버이므로 수정할 수 없습니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            }
            else
            {
                // A copy of the current row values; Update uses it to find the old entry in the
                // store.
                ServerInfo info = new ServerInfo();
                info.ServerName = listServer.SelectedItems[0].Text;
                info.IP = listServer.SelectedItems[0].SubItems[1].Text;
                info.Channel = listServer.SelectedItems[0].SubItems[2].Text;

                EditServerDialog dlg = new EditServerDialog(info);
                // Shown without an owner, unlike the register wizard.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    ServerInfo newInfo = dlg.GetServerInfo();
                    MyUtility.DatabaseSetting.Update(info, newInfo);

                    foreach (ListViewItem itrm in listServer.Items)
                    {
                        // The list item is matched by the old server name, so the first item with
                        // that name is updated.
                        if (itrm.Text == info.ServerName)
                        {
                            itrm.Text = newInfo.ServerName;
                            itrm.SubItems[0].Text = newInfo.ServerName;
                            itrm.SubItems[1].Text = newInfo.IP;
                            // An empty channel is shown as "채널1" in the list, while the store
                            // receives newInfo unchanged.
                            itrm.SubItems[2].Text = (newInfo.Channel != string.Empty) ? newInfo.Channel : "채널1";
                            break;
                        }
                    }
                }
            }
        }
        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Only disposes the designer container when called from Dispose; the base class
            // handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 폼 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegServerDialog));
            this.listServer = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btnRegister = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.btnDelete = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.btnClose = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioOLEDB = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.radioSA = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioMultiInput2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.radioMultiInput1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnEdit = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 267);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(587, 41);
            // 
            // listServer
            // 
            this.listServer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listServer.FullRowSelect = true;
            this.listServer.GridLines = true;
            this.listServer.Location = new System.Drawing.Point(16, 60);
            this.listServer.MultiSelect = false;
            this.listServer.Name = "listServer";
            this.listServer.Size = new System.Drawing.Size(464, 132);
            this.listServer.SmallImageList = this.imageList1;
            this.listServer.TabIndex = 0;
            this.listServer.UseCompatibleStateImageBehavior = false;
            this.listServer.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "서버명";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "IP";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "채널";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 100;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Dervish My Computer.ico");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "서버 리스트 :";
            // 
            // btnRegister
            // 
            this.btnRegister.BackColor = System.Drawing.Color.Transparent;
            this.btnRegister.Focusable = false;
            this.btnRegister.ForeColor = System.Drawing.Color.Black;
            this.btnRegister.GuideKey = null;
            this.btnRegister.Location = new System.Drawing.Point(497, 60);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(80, 22);
            this.btnRegister.TabIndex = 1;
            this.btnRegister.Text = "서버 등록";
            this.btnRegister.TextKey = "";
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnRegister_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.Focusable = false;
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.GuideKey = null;
            this.btnDelete.Location = new System.Drawing.Point(497, 116);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 22);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "서버 삭제";
            this.btnDelete.TextKey = "";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Focusable = false;
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.GuideKey = null;
            this.btnClose.Location = new System.Drawing.Point(499, 170);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 22);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "닫기";
            this.btnClose.TextKey = "";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioOLEDB);
            this.groupBox1.Controls.Add(this.radioSA);
            this.groupBox1.Location = new System.Drawing.Point(16, 208);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(225, 87);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "서버 연결 방식";
            // 
            // radioOLEDB
            // 
            this.radioOLEDB.BindText = "";
            this.radioOLEDB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioOLEDB.GuideKey = null;
            this.radioOLEDB.Location = new System.Drawing.Point(29, 53);
            this.radioOLEDB.Name = "radioOLEDB";
            this.radioOLEDB.Size = new System.Drawing.Size(174, 22);
            this.radioOLEDB.TabIndex = 5;
            this.radioOLEDB.TabStop = true;
            this.radioOLEDB.Text = "네트워크(원격지) 연결";
            this.radioOLEDB.TextKey = "";
            this.radioOLEDB.UseVisualStyleBackColor = true;
            this.radioOLEDB.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.Normal;
            // 
            // radioSA
            // 
            this.radioSA.BindText = "";
            this.radioSA.Checked = true;
            this.radioSA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioSA.GuideKey = null;
            this.radioSA.Location = new System.Drawing.Point(29, 25);
            this.radioSA.Name = "radioSA";
            this.radioSA.Size = new System.Drawing.Size(174, 22);
            this.radioSA.TabIndex = 4;
            this.radioSA.TabStop = true;
            this.radioSA.Text = "기본 연결";
            this.radioSA.TextKey = "";
            this.radioSA.UseVisualStyleBackColor = true;
            this.radioSA.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.Normal;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioMultiInput2);
            this.groupBox2.Controls.Add(this.radioMultiInput1);
            this.groupBox2.Location = new System.Drawing.Point(255, 208);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(225, 87);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "다국어 입력기";
            // 
            // radioMultiInput2
            // 
            this.radioMultiInput2.BindText = "";
            this.radioMultiInput2.Checked = true;
            this.radioMultiInput2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioMultiInput2.GuideKey = null;
            this.radioMultiInput2.Location = new System.Drawing.Point(29, 53);
            this.radioMultiInput2.Name = "radioMultiInput2";
            this.radioMultiInput2.Size = new System.Drawing.Size(174, 22);
            this.radioMultiInput2.TabIndex = 7;
            this.radioMultiInput2.TabStop = true;
            this.radioMultiInput2.Text = "입력기 사용하지 않음";
            this.radioMultiInput2.TextKey = "";
            this.radioMultiInput2.UseVisualStyleBackColor = true;
            this.radioMultiInput2.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.Normal;
            // 
            // radioMultiInput1
            // 
            this.radioMultiInput1.BindText = "";
            this.radioMultiInput1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioMultiInput1.GuideKey = null;
            this.radioMultiInput1.Location = new System.Drawing.Point(29, 25);
            this.radioMultiInput1.Name = "radioMultiInput1";
            this.radioMultiInput1.Size = new System.Drawing.Size(174, 22);
            this.radioMultiInput1.TabIndex = 6;
            this.radioMultiInput1.TabStop = true;
            this.radioMultiInput1.Text = "입력기 사용";
            this.radioMultiInput1.TextKey = "";
            this.radioMultiInput1.UseVisualStyleBackColor = true;
            this.radioMultiInput1.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.Normal;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::FORM.SuperPlus.Browser.Properties.Resources.main_login_line;
            this.pictureBox1.Location = new System.Drawing.Point(499, 155);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 2);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.Focusable = false;
            this.btnEdit.ForeColor = System.Drawing.Color.Black;
            this.btnEdit.GuideKey = null;
            this.btnEdit.Location = new System.Drawing.Point(497, 88);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 22);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "서버 수정";
            this.btnEdit.TextKey = "";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnEdit_Click);
            // 
            // RegServerDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 310);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listServer);
            this.Controls.Add(this.btnRegister);
            this.HasButtonArea = false;
            this.Name = "RegServerDialog";
            this.Text = "RegServerDialog";
            this.Title = "서버 설정";
            this.Controls.SetChildIndex(this.btnRegister, 0);
            this.Controls.SetChildIndex(this.listServer, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.btnEdit, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
    /// <summary>
    /// Holds one server's name, IP and channel; fields start as empty strings, not null.
    /// </summary>
    public class ServerInfo
    {
        public ServerInfo() { }

        public string ServerName = string.Empty;
        public string IP = string.Empty;
        public string Channel = string.Empty;
    }
}
