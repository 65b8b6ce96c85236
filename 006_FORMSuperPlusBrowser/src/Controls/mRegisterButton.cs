/*
 * Provides a small flat 18x18 button that launches a stored program path or web address when
 * clicked. It draws its ButtonImage, and draws a red border while the mouse hovers over it. A
 * right-click opens a one-item delete menu, unless Default is set. Choosing that item raises
 * Deleted so the owner can remove the button. OnClick treats paths containing "www" or "http" as
 * addresses. Other paths are split at the first '/' into a file and its arguments. Either kind is
 * started through Process or, depending on MainForm._appVirtual, through the external
 * ExecuteUrl/ExecuteFile calls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.IO;

using Melralia.Framework.Windows.UI.SuperPlus;
using Melralia.Fuzzy.Windows.UI.UIElements;


namespace FORM.SuperPlus.Browser.Controls
{
    public class mRegisterButton : Button
    {
        #region 멤버변수
        /// <summary>
        /// 프로그램 경로
        /// </summary>
        string _programPath;

        public string ProgramPath
        {
            get { return _programPath; }
            set { _programPath = value; }
        }
        /// <summary>
        /// Desktop 자동 검색을 통한 버튼인가
        /// </summary>
        bool _bDefault = false;

        /// <summary>
        /// When true, OnMouseDown never shows the delete menu, so the button cannot be removed from
        /// here.
        /// </summary>
        public bool Default
        {
            get { return _bDefault; }
            set { _bDefault = value; }
        }
        /// <summary>
        /// 버튼 이미지.
        /// </summary>
        Image _image = null;

        public Image ButtonImage
        {
            get { return _image; }
            set { _image = value; }
        }
        /// <summary>
        /// 프로그램 삭제 메뉴
        /// </summary>
        DzSpContextMenuStrip _menuDelete = new DzSpContextMenuStrip();
        /// <summary>
        /// 버튼 상태
        /// </summary>
        BUTTON_STATE _state = BUTTON_STATE.Normal;
        /// <summary>
        /// 등록바 삭제 이벤트
        /// </summary>
        public event EventHandler Deleted;
        #endregion

        #region 생성자
        public mRegisterButton()
        {
            this.Size = new System.Drawing.Size(18,18);
            this.BackColor = Color.Transparent;
            // Keeps the button from taking focus when clicked.
            this.SetStyle(ControlStyles.Selectable, false);
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            InitMenuStrip();
        }
         #endregion

        #region 이벤트

        #region 메뉴 초기화
        /// <summary>
        /// 메뉴 초기화.
        /// </summary>
        private void InitMenuStrip()
        {
            DzSpToolStripMenuItem itemDelete = new DzSpToolStripMenuItem();
            itemDelete.Name = "삭제";
            itemDelete.Text = "삭제";

            // The menu item does not remove anything itself; it only forwards the click as the
            // Deleted event.
            itemDelete.Click += new EventHandler(itemDelete_Click);
            _menuDelete.Items.Add(itemDelete);
        }
        #endregion

        #region OnMouseDown
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
 	        base.OnMouseDown(mevent);
            if (mevent.Button == MouseButtons.Right && Default==false)
            {
                // The menu opens at the button's top-right corner, next to the button rather than
                // under the cursor.
                _menuDelete.Show(this, new Point(this.Width, 0));           
            }
        }
        #endregion

        #region OnMouseHover
        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            // Invalidate forces a repaint so OnPaint picks up the new state.
            _state = BUTTON_STATE.MouseOver;
            this.Invalidate();
        }
        #endregion

        #region OnMouseLeave
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Resetting to Normal on leave clears the hover border on the next repaint.
            _state = BUTTON_STATE.Normal;
            this.Invalidate();
        }
        #endregion

        #region OnPaint
        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            Graphics g = pevent.Graphics;

            if (ButtonImage != null)
            {
                // The image is drawn from (1,1) at one pixel larger than its own size, leaving a
                // one-pixel edge for the hover border.
                g.DrawImage(ButtonImage, new Rectangle(1 ,1, ButtonImage.Width+1 ,ButtonImage.Height+1));

                Pen pen = new Pen(Color.FromArgb(255,0,0),1f);
                switch (_state)
                {
                    case BUTTON_STATE.Normal:
                        break;
                    case BUTTON_STATE.MouseOver:
                        // Width-1 and Height-1 keep the 1-pixel red rectangle inside the control's
                        // bounds.
                        g.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
                        break;
                    case BUTTON_STATE.MouseDown:
                        break;
                    case BUTTON_STATE.Disable:
                        break;
                }
            }
        }


        #endregion

        #region ItemDelete_Click
        private void itemDelete_Click(object sender, EventArgs e)
        {
            // Raised with this button as sender so the handler knows which button to remove.
            Deleted(this, e);
        }
        #endregion

        #region 클릭 이벤트
        /// <summary>
        /// 프로그램 실행.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            // A null ProgramPath makes a click do nothing beyond the base handling.
            if (ProgramPath != null)
            {
                string argument = string.Empty;
                // Any path containing "www" or "http" in any case is treated as an address and is
                // not checked with File.Exists.
                if (ProgramPath.ToLower().Contains("www") || ProgramPath.ToLower().Contains("http"))
                {
                    // Comparing against the string "2" picks between the external
                    // ExecuteUrl/ExecuteFile calls and a plain Process.Start.
                    if (MainForm._appVirtual == "2")
                    {
                       Melralia.BizOn.AppVirtualzation.API.ExecuteUrl(ProgramPath);
                    }
                    else
                    {
                        Process process = new Process();
                        process.StartInfo.FileName = ProgramPath;
                        process.Start();
                    }
                }
                else
                {
                    string strFileName = ProgramPath;
                    // Text from the first '/' on becomes the arguments, slash included:
                    // "C:\app.exe /x" gives file "C:\app.exe" after Trim and argument "/x".
                    if (ProgramPath.Contains("/"))
                    {
                        strFileName = ProgramPath.Substring(0, ProgramPath.IndexOf('/'));
                        strFileName = strFileName.Trim();
                        argument = ProgramPath.Substring(ProgramPath.IndexOf('/'));
                    }
                    // If the file part does not exist, the click quietly does nothing.
                    if (File.Exists(strFileName))
                    {
                    if (MainForm._appVirtual == "2")
                    {
                       Melralia.BizOn.AppVirtualzation.API.ExecuteFile(strFileName, argument, "");
                    }
                    else
                    {
                        Process process = new Process();
                        process.StartInfo.FileName = strFileName;
                        // Arguments are set only when a '/' part was present, so a plain path
                        // starts with no arguments.
                        if (!string.IsNullOrEmpty(argument))
                            process.StartInfo.Arguments = argument;
                        process.Start();
                    }
                    }
                }
            }
        }
        #endregion

        #endregion
    }
}
