/*
 * Hosts a borderless, double-buffered startup form that places a ContentView inside a docked panel
 * and, once shown, raises notice and update indicators on the main frame's MetroTool. The
 * constructor builds the controls and wires the Load, Shown, Paint and KeyDown handlers. Load
 * calls StartUcUpdate, registers the view with Framework.MainFrame and adds it to panel1. Shown
 * then asks Framework.ControlNotice for notices and flags the newest one when it is unread. The
 * view is created in the constructor, attached only during Load, and disposed with the form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;

using Melralia.Windows.Forms;
using Melralia.Windows.Print;
using Melralia.BizOn.Windows.Forms;

using Melralia.Framework.Windows.UI.SuperPlus;
using Melralia.BizOn.AppVirtualzation.IO;
using Melralia.BizOn.AppVirtualzation.Control;

using FORM.SuperPlus.Browser.Helper;
using MELRALIA.BIZON.IPLUS.MainContentsToolBar.SuperPlus;
using MELRALIA.BIZON.IPLUS.MainContentsView;
using MELRALIA.BIZON.IPLUS.MainContentsView.SuperPlus.ShortcutMenu;
using MELRALIA.BIZON.IPLUS.MainContentsInterface;
using FORM.SuperPlus.Browser.Helper.CLHelper;
using MELRALIA.BIZON.IPLUS.MainContentsBase;
using FORM.SuperPlus.Browser.Params;
using Control.Update;

using System.Net.Sockets;


using Melralia.Framework.Win32;
using FORM.SuperPlus.Browser.UserControls;

namespace FORM.SuperPlus.Browser.Forms
{
    public class StartupPage : Form
    {
        private UcUpdate ucUpdate1;

        /// <summary>
        /// Created in the constructor, attached to panel1 in StartupPage_Load and disposed in
        /// Dispose, so this form owns it.
        /// </summary>
        private ContentView _contentView;
        private BackgroundWorker backgroundWorker;
        private FORM.SuperPlus.Browser.Controls.mDoubleBufferingPanel panel1;
        /// <summary>
        /// Holds the key of the newest unread notice only between the steps of StartupPage_Shown;
        /// it is cleared once the notification flag has been handled.
        /// </summary>
        private String strKeyNotice = string.Empty;
        private IContainer components = null;

        public StartupPage()
        {
            this.DoubleBuffered = true;

            InitializeComponent();

            // Set again after InitializeComponent so the fixed 1012x622 layout is not auto-scaled.
            this.AutoScaleMode = AutoScaleMode.None;

            _contentView = new ContentView();

            this.Load += new EventHandler(this.StartupPage_Load);
            this.Shown += new EventHandler(this.StartupPage_Shown);
            this.Paint += new PaintEventHandler(StartupPage_Paint);

            this.panel1.Paint += new PaintEventHandler(panel1_Paint);

            // KeyPreview lets the form's KeyDown handler see keystrokes before the focused child
            // control does.
            KeyPreview = true;
            KeyDown += new KeyEventHandler(StartupPage_KeyDown);

        }

        void StartupPage_KeyDown(object sender, KeyEventArgs e)
        {
        }

        void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        void StartupPage_Paint(object sender, PaintEventArgs e)
        {
        }

        #region [이벤트]
        private void StartupPage_Shown(object sender, EventArgs e)
        {
            // All notice and update work is skipped when Framework.ControlNotice is null.
            if (!(Framework.ControlNotice == null))
            {
                Framework.ControlNotice.연결체크();
                // bDbConn is read after 연결체크 runs, and notices are started and fetched only when
                // it is true.
                if (Framework.ControlNotice.bDbConn)
                {
                    Framework.ControlNotice.Start();

                    DataTable dtMainIndex = new DataTable();
                    dtMainIndex = Framework.ControlNotice.Get_Notify_From_Main("");

                    if (dtMainIndex != null)
                    {
                        // Sorts every row by KEY_NT descending and looks only at the first; e.g.
                        // rows with KEY_NT 5 (YN_READ N) and 3 (N) set strKeyNotice to 5, while a
                        // read top row leaves it empty even if older rows are unread.
                        DataRow[] dr = dtMainIndex.Select("", "KEY_NT desc");
                        if (dr != null && dr.Length > 0)
                        {
                            if (dr[0]["YN_READ"].ToString() == "N")
                                strKeyNotice = dr[0]["KEY_NT"].ToString();
                        }
                    }
                }

                // When bDbConn is false nothing was stored, so this branch is skipped.
                if (!string.IsNullOrEmpty(strKeyNotice))
                {
                    //컨텐츠뷰가 정상적으로 생성한 경우에만
                    if ((object)MainForm._contentView != null)
                    {
                        //공지사항 연동을 통하여 알림아이콘 백그라운드로 구현
                        Framework.MainFrame.MetroTool.SetNoti(true);
                    }
                    // Cleared whether or not the icon was set, so a later Shown event starts with
                    // no pending key.
                    strKeyNotice = "";
                }

                // Tests this form's own view, but the value passed as the update flag comes from
                // MainForm._updateNTS.
                if ((object)_contentView != null)
                {
                    Framework.MainFrame.MetroTool.SetUpdateNoti(MainForm._updateNTS);
                }
            }
        }

        private void StartupPage_Load(object sender, EventArgs e)
        {
            // 최초 Start Page가 표시될때 ucUpdate 시작
            StartUcUpdate();

            // 컨텐트뷰 설정
            Framework.MainFrame.SetContentView(_contentView);
            // Anchoring to all four sides keeps the view matched to panel1, which is docked to
            // fill the form, as the form resizes.
            _contentView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            _contentView.Location = new System.Drawing.Point(0, 0); ;
            // Starts at the form's current size; the anchors then track later resizes.
            _contentView.Size = new System.Drawing.Size(this.Width, this.Height);
            _contentView.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            _contentView.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            panel1.Controls.Add(_contentView);
        }

        public void StartUcUpdate()
        {
        }

        #endregion

        #region [이벤트]
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // Refresh repaints at once, before base.OnSizeChanged raises SizeChanged for any
            // subscribers.
            this.Refresh();
            base.OnSizeChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // _contentView is created by this form rather than added to the designer
                // container, so it is disposed here separately.
                if (_contentView != null) _contentView.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// panel1 fills the 1012x622 client area, and the form has no border and stays off the
        /// taskbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.backgroundWorker = new BackgroundWorker();
            this.panel1 = new FORM.SuperPlus.Browser.Controls.mDoubleBufferingPanel();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1012, 622);
            this.panel1.TabIndex = 0;
            // 
            // StartupPage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1012, 622);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "StartupPage";
            this.ShowInTaskbar = false;
            this.Text = "StartupPage";
            this.ResumeLayout(false);
        }
    }
}
