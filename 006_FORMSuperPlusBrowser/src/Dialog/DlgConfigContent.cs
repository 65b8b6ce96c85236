/*
 * Settings panel where the user picks the start screen (the built-in basic view or a process
 * content chosen from a thumbnail popup) and whether the side toolbar shows. OnLoad reads the
 * "DefaultView" configuration entry, creating it with default values when absent, and reflects it
 * in the radio buttons, label and checkbox. A thumbnail click stores the pending assembly and name
 * in two fields and loads that content into the main view at once. The OK handler compares the
 * pending choice with the stored entry, asks to confirm a start-screen change, saves, raises
 * ChangedSetting, reloads the content and shows or closes the side bar as needed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Melralia.Framework;

//사용자 화면 목록, 갤러리 화면 interface
using MELRALIA.BIZON.IPLUS.MainContents.Business.Interface;

//초기화면 설정 처리
using MELRALIA.BIZON.IPLUS.MainContentsBase.Setting;

//갤러리 화면 처리
using MELRALIA.BIZON.IPLUS.MainContentsToolBar.Service.Contents;

//SideBar 처리
using MELRALIA.BIZON.IPLUS.MainContentsToolBar;
using MELRALIA.BIZON.IPLUS.MainContentsToolBar.Libs;
using MELRALIA.BIZON.IPLUS.MainContentsToolBar.Service;

namespace FORM.SuperPlus.Browser.Dialog
{
    public class DlgConfigContent : DlgProcessContentBase
    {
        private Image _ImgBorderBottom;
        private Image _ImgBorderBottomLeft;
        private Image _ImgBorderBottomRight;
        private Image _ImgBorderTop;
        private Image _ImgBorderTopLeft;
        private Image _ImgBorderTopRight;
        private Image _ImgBorderLeft;
        private Image _ImgBorderRight;
        private Image _ImgCaption;

        private System.Windows.Forms.RadioButton _RadioUser;
        private System.Windows.Forms.RadioButton _RadioBasic;
        private MELRALIA.BIZON.IPLUS.MainContentsToolBar.Controls.TransparentButton _BtnRadioBasic;
        private MELRALIA.BIZON.IPLUS.MainContentsToolBar.Controls.TransparentButton _BtnRadioUser;
        private MELRALIA.BIZON.IPLUS.MainContentsToolBar.Controls.TransparentButton _BtnOK;
        private MELRALIA.BIZON.IPLUS.MainContentsToolBar.Controls.TransparentButton _BtnCancel;
        private MELRALIA.BIZON.IPLUS.MainContentsToolBar.Controls.TransparentButton _BtnChangeUI;
        private FORM.SuperPlus.Browser.Controls.mDoubleBufferingPanel panel1;
        private System.Windows.Forms.Label _lblInitUI;
        private System.Windows.Forms.CheckBox _CheckSideBar;

        /// <summary>
        /// Raised by the OK handler after saving a changed start screen (type, name or assembly),
        /// not for a side-bar-only change; the sender passed is null.
        /// </summary>
        public event System.EventHandler ChangedSetting;

        /// <summary>
        /// Guards _RadioUser_CheckedChanged: it stays false while OnLoad sets the radios from the
        /// settings and while the thumbnail handler re-checks the user radio, so neither
        /// programmatic change opens the thumbnail popup.
        /// </summary>
        private bool _IsLoaded = false;
        /// <summary>
        /// Pending selection: seeded from the stored entry in OnLoad, replaced by a thumbnail
        /// click, and written to the settings only by the OK handler.
        /// </summary>
        private string _TempContentAssembly = string.Empty;
        private string _TempContentName = string.Empty;

        private System.ComponentModel.IContainer components = null;

        public DlgConfigContent()
        {
            this.InitializeComponent();
            this.BackColor = System.Drawing.Color.Transparent;

			// 현재 배경 이미지 사용			
			_ImgBorderBottom		= Properties.Resources.Pre_Process_Bottom;
			_ImgBorderBottomLeft	= Properties.Resources.Pre_Process_BottomLeft;
			_ImgBorderBottomRight	= Properties.Resources.Pre_Process_BottomRight;
			_ImgBorderLeft			= Properties.Resources.Pre_Process_Left;
			_ImgBorderRight			= Properties.Resources.Pre_Process_Right;
			_ImgBorderTop			= Properties.Resources.Pre_Process_Top;
            _ImgBorderTopLeft       = Properties.Resources.Pre_Process_TopLeft;
            _ImgBorderTopRight      = Properties.Resources.Pre_Process_TopRight;
			_ImgCaption				= Properties.Resources.pre_process_title;
            
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);

            // When the business value "AppVirtual" trims to "2" the side bar checkbox is hidden;
            // the designer code also creates it hidden.
            object _Value = MELRALIA.BIZON.IPLUS.MainContents.BusinessDictionaries.GetBusinessValue("AppVirtual");
            if (_Value != null && _Value.ToString().Trim().Equals("2"))
            {
                _CheckSideBar.Visible = false;
            }
		}

        protected override void OnLoad(System.EventArgs e)
        {
            // When no "DefaultView" entry exists, one is created and added with the basic view, no
            // assembly and the side bar on, so the reads below and in the OK handler find their
            // keys.
            ConfigurationSetting _Setting = ConfigurationSettings.CurrentSettings()["DefaultView"];
            if (_Setting == null)
            {
                //신규로 행추가
                _Setting = new ConfigurationSetting("DefaultView");
                _Setting.SetValue("name", "DefaultView");
                _Setting.SetValue("type", "Default");
                _Setting.SetValue("contentName", "기본화면");
                _Setting.SetValue("contentAssembly", string.Empty);
                _Setting.SetValue("sidebar", "true");

                ConfigurationSettings.CurrentSettings().Add("DefaultView", _Setting);
            }


            //Default, Process 설정/표시
            _TempContentName = _Setting.GetValue("contentName").Trim();
            _TempContentAssembly = _Setting.GetValue("contentAssembly").Trim();

            string _type = _Setting.GetValue("type");
            // Matching ignores case; a type other than DEFAULT or PROCESS leaves the radios and
            // label as the designer set them.
            switch (_type.ToUpper())
            {
                case "DEFAULT":
                    _RadioBasic.Checked = true;
                    _RadioUser.Checked = false;
                    _lblInitUI.Text = string.Empty;
                    break;
                case "PROCESS":
                    _RadioBasic.Checked = false;
                    _RadioUser.Checked = true;
                    _lblInitUI.Text = _TempContentName;
                    break;
            }

            //SideBar 선택/표시
            string _SidebarYn = _Setting.GetValue("sidebar");
            // Only a value equal to "true", ignoring case, checks the box; any other text unchecks
            // it.
            if (_SidebarYn.ToUpper().Equals("TRUE"))
                _CheckSideBar.Checked = true;
            else
                _CheckSideBar.Checked = false;

            base.OnLoad(e);

            _IsLoaded = true;
        }

        private void OnCheckMenu_CheckedChanged(object sender, System.EventArgs e)
        {
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawBackground(e.Graphics);
            base.OnPaint(e);
        }

        private void DrawBackground(Graphics gp)
        {
        }

        #region SetContent
        public void SetContent(System.Windows.Forms.Control control)
        {
        }
        #endregion

        private void _BtnRadioBasic_Click(object sender, System.EventArgs e)
        {
            _RadioBasic.Checked = true;
        }

        private void _BtnRadioUser_Click(object sender, System.EventArgs e)
        {
            // Toggles rather than sets; when this checks the radio after load,
            // _RadioUser_CheckedChanged opens the thumbnail popup.
            _RadioUser.Checked = !_RadioUser.Checked;
        }

        private void _RadioUser_CheckedChanged(object sender, System.EventArgs e)
        {
            // Opens the popup only when the radio becomes checked after load; unchecking, and
            // changes made while _IsLoaded is false, do nothing.
            if (_IsLoaded && _RadioUser.Checked)
            {
                OpenThumbnailBox();
            }
        }

        private void _BtnChangeUI_Click(object sender, System.EventArgs e)
        {
            OpenThumbnailBox();
        }

        private void OpenThumbnailBox()
        {
            try
            {
                ContentType _ContentType = ContentType.Process;

                ThumbnailViewContent _ThumbnailContentView = ThumbnailViewContent.CreateInstance(_ContentType);

                // Detaching before attaching keeps the handler from being attached twice if
                // CreateInstance returns an instance already wired by an earlier call.
                _ThumbnailContentView.ClickThumbnailItem -= new System.EventHandler(this.OnThumbnailContent_ClickThumbnailItem);
                _ThumbnailContentView.ClickThumbnailItem += new EventHandler(this.OnThumbnailContent_ClickThumbnailItem);

                // The popup is 680 by 530 pixels, placed 100 pixels left of and 10 pixels above
                // this control's top-left corner in screen coordinates; for a control at screen
                // (500, 300) it opens at (400, 290).
                int iWidth	= 680;
				int iHeight = 530;
				
				int x= -100;
				int y= -10;
				
				Point point = this.PointToScreen( new Point(x, y) );
				
				ProcessPopUpForm pForm = new ProcessPopUpForm();
                pForm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
				pForm.Size     = new Size(iWidth, iHeight);				
				pForm.Location = point;
                pForm.SetContent(_ThumbnailContentView);

                // Modal: the method returns when the popup closes, and thumbnail clicks reach
                // OnThumbnailContent_ClickThumbnailItem while it is open.
                pForm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any failure creating or showing the popup is reported by message box and goes no
                // further.
                Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(ex.Message);
            }
        }

        private void OnThumbnailContent_ClickThumbnailItem(object sender, System.EventArgs e)
        {
            // The clicked thumbnail carries the content assembly file name in Tag and the display
            // name in Text; a sender that is not a Control is ignored.
            System.Windows.Forms.Control _ThumbNail = sender as System.Windows.Forms.Control;
            if (_ThumbNail == null)
                return;

            _TempContentAssembly = _ThumbNail.Tag.ToString();
            _TempContentName = _ThumbNail.Text;

            //라벨과 라디오버튼 선택
            _lblInitUI.Text = string.Format("{0}", _ThumbNail.Text);
            // Clearing _IsLoaded around the re-check stops the user radio's CheckedChanged from
            // opening another popup while this one is still open.
            _IsLoaded = false;
            _RadioUser.Checked = true;
            _IsLoaded = true;

            //주메뉴를 시작으로 변경 후
            Application.DoEvents();
            
            // After pending window messages run, the main menu switches to "Startup" and the
            // chosen content loads there right away, before OK is pressed.
            Framework.MainFrame.TabController.SelectMenu("Startup");

            //LoadContent 함수에 인자로 전체경로를 보냄.
            string _DLLFileName = _TempContentAssembly;
            // Joins the startup folder and the Tag value with a backslash; a startup folder C:\App
            // and Tag X.dll give C:\App\X.dll.
            string _DLLPath = string.Format("{0}\\{1}", MelraliaFramework.StartupPath, _DLLFileName);

            MainForm._contentView.LoadContent(_DLLPath);
        }
        
        /// <summary>
        /// Applies the pending choice: a process choice needs both a name and an assembly, a
        /// start-screen change needs a Yes in the confirmation box, and failing validation or
        /// answering No returns with the dialog open and nothing saved.
        /// </summary>
        private void _BtnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                //현재 설정 확인
                ConfigurationSetting _Setting = ConfigurationSettings.CurrentSettings()["DefaultView"];
                string _old_type = _Setting.GetValue("type");
                string _old_contentName = _Setting.GetValue("contentName");
                string _old_contentAssembly = _Setting.GetValue("contentAssembly");
                string _old_sidebar = _Setting.GetValue("sidebar");

                //New Setting값 Set
                string _new_type = string.Empty;
                string _new_contentName = string.Empty;
                string _new_contentAssembly = string.Empty;
                string _new_sidebar = string.Empty;

                if (_RadioBasic.Checked)
                {
                    // The basic view stores an empty assembly; further down, an empty stored
                    // assembly is replaced by the default business DLL when content is reloaded.
                    _new_type = "Default";
                    _new_contentName = "기본화면";

                }
                else
                {
                    _new_type = "Process";
                    _new_contentName = _TempContentName.Trim();
                    _new_contentAssembly = _TempContentAssembly.Trim();
                }

                if (!_new_type.Equals("Default"))
                {
                    if (_new_contentName.Equals(string.Empty) || _new_contentAssembly.Equals(string.Empty))
                    {
                        Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("사용자 화면이 선택되지 않았습니다.");
                        return;
                    }
                }

                // bool.ToString gives "True" or "False" while the entry created in OnLoad stores
                // "true", so the side bar comparison below ignores case: "true" against "True"
                // counts as no change.
                _new_sidebar = _CheckSideBar.Checked.ToString();



                //변경여부 Check
                bool _ChangedDefault = false;
                bool _ChangedSidebar = false;

                // Type, content name and assembly are compared exactly, so a difference in letter
                // case alone marks the start screen as changed.
                if (!_old_type.Equals(_new_type)) _ChangedDefault = true;
                if (!_old_contentName.Equals(_new_contentName)) _ChangedDefault = true;
                if (!_old_contentAssembly.Equals(_new_contentAssembly)) _ChangedDefault = true;

                if (!_old_sidebar.ToUpper().Equals(_new_sidebar.ToUpper())) _ChangedSidebar = true;



                if (_ChangedDefault)
                {
                    string _Message = string.Format("메인 화면 기본테마를 [{0}]로 지정하셨습니다.\n변경 하시겠습니까?", _new_contentName);
                    DialogResult _Result = Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(_Message,
                             Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.YesNo,
                                Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Question);
                    if (_Result == System.Windows.Forms.DialogResult.No) return;
                }

                // The dialog is closed before the settings are written and the content reloaded.
                this.Close();

                if (_ChangedDefault || _ChangedSidebar)
                {
                    // All four values are written even when only the side bar changed; the
                    // unchanged ones are rewritten with equal values.
                    _Setting.SetValue("type", _new_type);
                    _Setting.SetValue("contentName", _new_contentName);
                    _Setting.SetValue("contentAssembly", _new_contentAssembly);
                    _Setting.SetValue("sidebar", _new_sidebar);

                    ConfigurationSettings.Save();

                    if (_ChangedDefault)
                    {
                        //Event
                        if (this.ChangedSetting != null)
                        {
                            this.ChangedSetting(null, new EventArgs());
                        }

                        // An empty stored assembly, as the basic view has, falls back to this
                        // default DLL, which is then loaded from the startup folder.
                        string _DLLFileName = "MELRALIA.BIZON.IPLUS.MainContents.Business.Default.dll";
                        if (_Setting != null)
                        {
							string _Value = _Setting.GetValue("contentAssembly").Trim();
							if (_Value != null && _Value != String.Empty) _DLLFileName = _Value;
                        }

                        //사용자 설정 초기화면 처리
                        string _DLLPath = string.Format("{0}\\{1}", MelraliaFramework.StartupPath, _DLLFileName);
                        MainForm._contentView.LoadContent(_DLLPath);
                    }
				}

                // Only a changed side bar value touches the toolbar: it is shown when the box is
                // checked and closed when not.
                if (_ChangedSidebar) {
                    IToolBar _IToolBar = ToolBarFactory.
                        CreateInstance((ToolBarType)ToolBarType.SideBar);

                    if (_CheckSideBar.Checked) {
                        _IToolBar.Show();
                    }
                    else {
                        _IToolBar.Close();
                    }
				}
            }
            catch (Exception _e)
            {
                // Any exception, including one from saving or loading content, is shown in full by
                // message box, possibly after the dialog has already been closed.
                Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(_e.ToString());
            }
		}

        private void _BtnCancel_Click(object sender, System.EventArgs e)
        {
            // Closes without writing settings; this handler does not undo content already loaded
            // by a thumbnail click.
            this.Close();
        }

        /// <summary>
        /// Designer components are disposed only on explicit disposal, then the base control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgConfigContent));
            this.panel1 = new FORM.SuperPlus.Browser.Controls.mDoubleBufferingPanel();
            this._CheckSideBar = new System.Windows.Forms.CheckBox();
            this._lblInitUI = new System.Windows.Forms.Label();
            this._BtnRadioBasic = new MELRALIA.BIZON.IPLUS.MainContentsToolBar.Controls.TransparentButton();
            this._BtnChangeUI = new MELRALIA.BIZON.IPLUS.MainContentsToolBar.Controls.TransparentButton();
            this._RadioBasic = new System.Windows.Forms.RadioButton();
            this._BtnCancel = new MELRALIA.BIZON.IPLUS.MainContentsToolBar.Controls.TransparentButton();
            this._RadioUser = new System.Windows.Forms.RadioButton();
            this._BtnOK = new MELRALIA.BIZON.IPLUS.MainContentsToolBar.Controls.TransparentButton();
            this._BtnRadioUser = new MELRALIA.BIZON.IPLUS.MainContentsToolBar.Controls.TransparentButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel1.Controls.Add(this._CheckSideBar);
            this.panel1.Controls.Add(this._lblInitUI);
            this.panel1.Controls.Add(this._BtnRadioBasic);
            this.panel1.Controls.Add(this._BtnChangeUI);
            this.panel1.Controls.Add(this._RadioBasic);
            this.panel1.Controls.Add(this._BtnCancel);
            this.panel1.Controls.Add(this._RadioUser);
            this.panel1.Controls.Add(this._BtnOK);
            this.panel1.Controls.Add(this._BtnRadioUser);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(325, 278);
            this.panel1.TabIndex = 10;
            // 
            // _CheckSideBar
            // 
            this._CheckSideBar.AutoSize = true;
            this._CheckSideBar.Location = new System.Drawing.Point(23, 193);
            this._CheckSideBar.Name = "_CheckSideBar";
            this._CheckSideBar.Size = new System.Drawing.Size(124, 16);
            this._CheckSideBar.TabIndex = 11;
            this._CheckSideBar.Text = "사이드툴바 보이기";
            this._CheckSideBar.UseVisualStyleBackColor = true;
            this._CheckSideBar.Visible = false;
            // 
            // _lblInitUI
            // 
            this._lblInitUI.BackColor = System.Drawing.Color.Transparent;
            this._lblInitUI.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this._lblInitUI.Location = new System.Drawing.Point(165, 188);
            this._lblInitUI.Name = "_lblInitUI";
            this._lblInitUI.Size = new System.Drawing.Size(123, 21);
            this._lblInitUI.TabIndex = 10;
            this._lblInitUI.Text = "초기화면 : 기본화면";
            this._lblInitUI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _BtnRadioBasic
            // 
            this._BtnRadioBasic.BackColor = System.Drawing.Color.Transparent;
            this._BtnRadioBasic.Cursor = System.Windows.Forms.Cursors.Hand;
            this._BtnRadioBasic.Location = new System.Drawing.Point(70, 59);
            this._BtnRadioBasic.MouseNormalColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this._BtnRadioBasic.MouseOverColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this._BtnRadioBasic.Name = "_BtnRadioBasic";
            this._BtnRadioBasic.Size = new System.Drawing.Size(64, 14);
            this._BtnRadioBasic.TabIndex = 5;
            this._BtnRadioBasic.Text = "button1";
            this._BtnRadioBasic.Click += new System.EventHandler(this._BtnRadioBasic_Click);
            // 
            // _BtnChangeUI
            // 
            this._BtnChangeUI.BackColor = System.Drawing.Color.Transparent;
            this._BtnChangeUI.Cursor = System.Windows.Forms.Cursors.Hand;
            this._BtnChangeUI.Location = new System.Drawing.Point(167, 79);
            this._BtnChangeUI.MouseNormalColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this._BtnChangeUI.MouseOverColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this._BtnChangeUI.Name = "_BtnChangeUI";
            this._BtnChangeUI.Size = new System.Drawing.Size(136, 99);
            this._BtnChangeUI.TabIndex = 9;
            this._BtnChangeUI.Text = "transparentButton4";
            this._BtnChangeUI.Click += new System.EventHandler(this._BtnChangeUI_Click);
            // 
            // _RadioBasic
            // 
            this._RadioBasic.AutoSize = true;
            this._RadioBasic.BackColor = System.Drawing.Color.White;
            this._RadioBasic.Location = new System.Drawing.Point(56, 59);
            this._RadioBasic.Name = "_RadioBasic";
            this._RadioBasic.Size = new System.Drawing.Size(14, 13);
            this._RadioBasic.TabIndex = 3;
            this._RadioBasic.TabStop = true;
            this._RadioBasic.UseVisualStyleBackColor = false;
            // 
            // _BtnCancel
            // 
            this._BtnCancel.BackColor = System.Drawing.Color.Transparent;
            this._BtnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this._BtnCancel.Location = new System.Drawing.Point(179, 235);
            this._BtnCancel.MouseNormalColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this._BtnCancel.MouseOverColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this._BtnCancel.Name = "_BtnCancel";
            this._BtnCancel.Size = new System.Drawing.Size(68, 27);
            this._BtnCancel.TabIndex = 8;
            this._BtnCancel.Text = "transparentButton3";
            this._BtnCancel.Click += new System.EventHandler(this._BtnCancel_Click);
            // 
            // _RadioUser
            // 
            this._RadioUser.AutoSize = true;
            this._RadioUser.BackColor = System.Drawing.Color.White;
            this._RadioUser.Location = new System.Drawing.Point(183, 59);
            this._RadioUser.Name = "_RadioUser";
            this._RadioUser.Size = new System.Drawing.Size(14, 13);
            this._RadioUser.TabIndex = 4;
            this._RadioUser.TabStop = true;
            this._RadioUser.UseVisualStyleBackColor = false;
            this._RadioUser.CheckedChanged += new System.EventHandler(this._RadioUser_CheckedChanged);
            // 
            // _BtnOK
            // 
            this._BtnOK.BackColor = System.Drawing.Color.Transparent;
            this._BtnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this._BtnOK.Location = new System.Drawing.Point(70, 235);
            this._BtnOK.MouseNormalColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this._BtnOK.MouseOverColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this._BtnOK.Name = "_BtnOK";
            this._BtnOK.Size = new System.Drawing.Size(68, 27);
            this._BtnOK.TabIndex = 7;
            this._BtnOK.Text = "transparentButton2";
            this._BtnOK.Click += new System.EventHandler(this._BtnOK_Click);
            // 
            // _BtnRadioUser
            // 
            this._BtnRadioUser.BackColor = System.Drawing.Color.Transparent;
            this._BtnRadioUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this._BtnRadioUser.Location = new System.Drawing.Point(197, 59);
            this._BtnRadioUser.MouseNormalColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this._BtnRadioUser.MouseOverColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this._BtnRadioUser.Name = "_BtnRadioUser";
            this._BtnRadioUser.Size = new System.Drawing.Size(96, 14);
            this._BtnRadioUser.TabIndex = 6;
            this._BtnRadioUser.Text = "transparentButton1";
            this._BtnRadioUser.Click += new System.EventHandler(this._BtnRadioUser_Click);
            // 
            // DlgConfigContent
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DlgConfigContent";
            this.Size = new System.Drawing.Size(325, 278);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
