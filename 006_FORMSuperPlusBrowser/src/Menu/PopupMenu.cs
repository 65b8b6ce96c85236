/*
 * Shows a borderless popup form that lists menu entries as mMenuButton controls stacked vertically
 * and lets the user pick one by mouse or arrow keys. Callers reset it with Init, call AddMenu once
 * per entry (which records the widest text), then call MakeMidMenu to place the buttons, size the
 * form and link each button's up and down neighbours in a ring. A chosen entry, whether from a
 * button's RunMenu event or the Enter key, passes its IPlusMenu Tag to the toolbar control set
 * through MenuToolbar. Keyboard handling tracks the current entry through each button's LastClick
 * flag.
 */
using Melralia.Fuzzy.Windows.Business.Data.Main;
using FORM.SuperPlus.Browser.Controls;
using FORM.SuperPlus.Browser.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FORM.SuperPlus.Browser.Menu
{
    public class PopupMenu : Form
    {
        /// <summary>
        /// Shared by every button and used to measure text widths, so button sizing matches the
        /// rendered font; disposed in Dispose.
        /// </summary>
        private Font _midMenuFont 	= new Font("굴림체", 9, FontStyle.Regular);
        private System.Windows.Forms.Control _menuToolBar = null;
        /// <summary>
        /// Display order of this list decides each button's position and its up and down links.
        /// </summary>
        private List<mMenuButton> _midMenuList			= new List<mMenuButton>();
        private int _menuHeight = 0;
        private int _menuWidth = 0;
        /// <summary>
        /// Widest measured entry text in pixels, used to size buttons and the form.
        /// </summary>
        private int _maxMenuNameLen = 0;
        private Color _foreColor  = Color.FromArgb(0, 0, 0);
        private IContainer components = null;

        public PopupMenu()
        {
            InitializeComponent();

            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.BackColor = Color.FromArgb(246, 248, 251);
                     
            this.Margin = new Padding(0, 0, 0, 0);

            //테두리 그림
            this.Paint += new PaintEventHandler(PopupMenu_Paint);
        }

        #region 로드 관련 함수

        /// <summary>
        /// Only the list and width are reset here; buttons already placed on the form stay until
        /// MakeMidMenu clears the controls.
        /// </summary>
        public void Init()
        {
            this._midMenuList.Clear();

            this._maxMenuNameLen = 0;
        }

        ///<summary>
        /// 방향키에 대한 처리
        ///</summary>
        public void KeyProc(Keys keyData)
        {
            mMenuButton targetBtn	= null;

            // The loop does not stop at the first match, so if several buttons have LastClick set,
            // the last one is taken as current.
            int targetIndex = -1;
            for(int i = 0; i < _midMenuList.Count; i++)
            {
                if(_midMenuList[i].LastClick == true)
                {
                    targetIndex = i;
                }
            }

            // With nothing current yet, the first entry becomes current before the key is applied.
            if(targetIndex == -1)
            {
                _midMenuList[0].LastClick = true;
                targetIndex = 0;
            }

            targetBtn			= _midMenuList[targetIndex];
            switch (keyData)
            {
                // The flag moves to the _upBtn link, which for the first entry is the last entry,
                // so selection wraps around.
                case Keys.Up:
                    targetBtn.LastClick     = false;
                    targetBtn._downBtn.LastClick = false;
                    targetBtn._upBtn.LastClick = true;
                    break;

                case Keys.Down:
                    
                    targetBtn.LastClick     = false;
                    targetBtn._upBtn.LastClick = false;
                    targetBtn._downBtn.LastClick = true;
                    break;

                // Left hides the popup without running anything.
                case Keys.Left:								
                    this.Visible = false;
                    break;

                case Keys.Enter:

                    if (targetBtn != null)
                    {
                        btn_RunMenu(targetBtn, null);							
                    }
                    break;

                case Keys.Right:
                    break;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape hides the popup and still goes through KeyProc, where it matches no case but
            // can mark the first entry current.
            if (keyData == Keys.Escape) this.Visible = false;
            
            KeyProc(keyData);

            return base.ProcessCmdKey(ref msg, keyData);
        }		

        /// <summary>
        /// Two nested one-pixel rectangles form a two-pixel border; subtracting 1 and 3 keeps the
        /// right and bottom edges inside the client area.
        /// </summary>
        void PopupMenu_Paint(object sender, PaintEventArgs e)
        {
            using (Pen p = new Pen(Color.FromArgb(115, 143, 191), 1))
            {
                e.Graphics.DrawRectangle(p, 0, 0, ClientRectangle.Width - 1, ClientRectangle.Height - 1);

                e.Graphics.DrawRectangle(p, 1, 1, ClientRectangle.Width - 3, ClientRectangle.Height - 3);
            }
        }

        public void AddMenu(string menuName, IPlusMenu iPlusMenu, bool bDisable)
        {
            Graphics g = this.CreateGraphics();

            mMenuButton menuButton = new mMenuButton();

            menuButton.Text = menuName;
            menuButton.Tag  = iPlusMenu;
            menuButton.Name = menuName;
            menuButton.BackColor = Color.Transparent;
            menuButton.TextAlign = ContentAlignment.MiddleLeft;

            //비활성 일때 모습
            if (bDisable == true)
            {
                menuButton.ForeColor				    	= Color.FromArgb(195, 195, 195);
                menuButton.MouseLeaveForeColor              = Color.FromArgb(195, 195, 195);
                menuButton.MouseHoverForeColor			    = Color.FromArgb(195, 195, 195);
            }
            else //활성 일때의 모습
            {
                menuButton.ForeColor                        = _foreColor;
                menuButton.MouseHoverForeColor			    = Color.FromArgb(255, 255, 255);
                menuButton.MouseLeaveForeColor              = _foreColor ; 
            }
            
            //마우스 처리에 대한 색상 저장
            menuButton.MouseHoverBackColor  = Color.FromArgb(84, 115, 179);
            menuButton.MouseLeaveBackColor  = Color.Transparent;
            
            // The "last" colours copy the hover colours, so the keyboard-selected entry looks like
            // a hovered one.
            menuButton.MouseLastForeColor   = menuButton.MouseHoverForeColor;
            menuButton.MouseLastBackColor   = menuButton.MouseHoverBackColor;

            menuButton.PrefixSpace		= 15;
            menuButton.PrefixImage		= Resources.dot_gray;
            menuButton.SelectPrefixImage = Resources.dot_white;

			// Removing before adding keeps the handler attached only once per button.
			menuButton.RunMenu -= new System.EventHandler(btn_RunMenu);
			menuButton.RunMenu += new System.EventHandler(btn_RunMenu);

            menuButton.Font				= _midMenuFont;						
            SizeF textSize				= g.MeasureString(menuName, _midMenuFont);
            
            if (iPlusMenu.bMenu == true)
            {
                string asmFile		= @".\Form." + iPlusMenu.menuID + ".dll";
                menuButton.Enabled  = true;
            }

            // Example: widths 80 then 120 leave 120; a shorter later entry does not lower it.
            _maxMenuNameLen 		= Math.Max(_maxMenuNameLen, (int)textSize.Width);

            _midMenuList.Add(menuButton);

            g.Dispose();
        }

        private void btn_RunMenu(Object sender, EventArgs e)
        {
            // Tag holds the IPlusMenu stored by AddMenu; MenuToolbar must be set to a MenuToolBar
            // before any entry runs.
            IPlusMenu iPlusMenu	= (IPlusMenu)(((mMenuButton)sender).Tag);
            ((MenuToolBar)_menuToolBar).RunProc(iPlusMenu);
        }

        public void MakeMidMenu()
        {			
            this.SuspendLayout();

            // Clearing first keeps a rebuild from adding the same buttons twice.
            this.Controls.Clear();

            int margin	= 0;
            int startX	= 0;
            int startY	= 0;

            //gap
            startY				+= 15;

            // Layout starts 15 pixels down for a top gap; margin is 0, so buttons touch.
            for (int i = 0; i < _midMenuList.Count; i++)
            {
                mMenuButton btn			= _midMenuList[i];

                btn.SuspendLayout();

                btn.Location	= new Point(startX, startY);
                // Width is the widest text plus 30, or MenuWidth if larger: text 120 and MenuWidth
                // 100 give 150.
                btn.Size		= new Size(Math.Max(_maxMenuNameLen + 30, _menuWidth), _menuHeight);
                this.Controls.Add(btn);

                btn.ResumeLayout(false);

                startY			+= (_menuHeight + margin);

                // Links close the list into a ring; with one entry both links point to the button
                // itself.
                btn._upBtn      = (i == 0) ? _midMenuList[_midMenuList.Count - 1] : _midMenuList[i - 1];
                btn._downBtn    = (i == _midMenuList.Count - 1) ? _midMenuList[0] : _midMenuList[i + 1];

            }

            //gap
            startY            +=  15;
            
            // Height is 15 + entries × MenuHeight + 15: four entries of 24 give 126.
            this.Size		= new Size(Math.Max(_maxMenuNameLen + 30, _menuWidth), startY);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 화면에 그리기에 관한 작업
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

        #region 속성

        public int MenuHeight
        {
            get { return _menuHeight; }
            set { _menuHeight = value; }
        }

        public int MenuWidth
        {
            get { return _menuWidth; }
            set { _menuWidth = value; }
        }

        /// <summary>
        /// Write-only; read back only by btn_RunMenu through a cast.
        /// </summary>
        public System.Windows.Forms.Control MenuToolbar
        {
            set { _menuToolBar = value; }
        }

        /// <summary>
        /// Returns the live list, so caller changes affect the next MakeMidMenu.
        /// </summary>
        public List<mMenuButton> MidMenuList
        {
            get { return _midMenuList; }
        }

        #endregion

        #region TEST

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Also disposes the font and every button in the list, including ones not placed on
            // the form.
            if (disposing)
            {
                if (_midMenuFont != null)
                    _midMenuFont.Dispose();
                
                if (_midMenuList != null)
                {
                    foreach (mMenuButton m in _midMenuList)
                    {
                        m.Dispose();
                    }
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Sets a manual start position so the caller chooses where the popup appears.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PopupMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PopupMenu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
        }
    }
}
