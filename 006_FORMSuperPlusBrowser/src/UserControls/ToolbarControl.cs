/*
 * Draws an owner-painted toolbar of seven image buttons at fixed rectangles, with a search box
 * image and separator on the right, and turns left clicks into commands. The constructor fills
 * buttonObjects with per-button images and state under a string key. The same keys drive
 * ButtonOjbectArea for drawing and hit testing, the command switch on mouse up, and the enum
 * mapping in GetToolBarEnableInfo. The mouse overrides change each button's MouseStatus and
 * CurrentImage, then invalidate only that rectangle so OnPaint redraws it. The menu key opens a
 * menu through _mainForm, other keys go to MainForm.PerformForm, and EnableToolBar toggles buttons
 * that GetToolBarEnableInfo later reports.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Melralia.BizOn.Windows.Forms;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Framework;
using FORM.SuperPlus.Browser.Base;
using FORM.SuperPlus.Browser.Controls;

namespace FORM.SuperPlus.Browser.UserControls
{
    /// <summary>
    /// Derives from Control rather than a toolbar class, so button drawing, hover and hit testing
    /// are all done by hand in the overrides below, against the fixed rectangles.
    /// </summary>
    public class ToolbarControl : System.Windows.Forms.Control
    {
        /// <summary>
        /// Used only by MenuProc, which calls into it without a null check, so it must be assigned
        /// before the menu button is clicked or the public MenuProc is called.
        /// </summary>
        public MainForm _mainForm;
        /// <summary>
        /// Extra image button that SetBubBtn creates, places just right of the "닫기" rectangle and
        /// leaves invisible.
        /// </summary>
        private mButton btnBub;

        #region toolbar button image

        /// <summary>
        /// 버튼 개체
        /// </summary>
        private System.Collections.Generic.IDictionary<string, ButtonObjectInfo> buttonObjects = null;

        /// <summary>
        /// One ToolTip instance serves every button; OnMouseMoveButtonObjects shows it for 1000 ms
        /// under whichever button the pointer has just entered.
        /// </summary>
        private ToolTip toolTip = new ToolTip();

        #endregion

        #region 생성자 주입 및 초기화 관련 코드

        /// <summary>
        /// Sets the painting styles before anything is drawn, fills buttonObjects with seven
        /// buttons, then calls SetBubBtn.
        /// </summary>
        public ToolbarControl()
        {
            //double buffer paintting
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // With UserPaint and AllPaintingInWmPaint, background erasing and drawing both happen
            // in OnPaint, which paints the full background itself, so the double buffer receives
            // one complete frame per repaint.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            // A click leaves the focus where it was, as on Windows for a control without UserMouse: Mono would focus it.
            this.SetStyle(ControlStyles.Selectable, false);

            #region Toolbar Button Image Load

            // The field starts null, so the dictionary is created here. Its keys must match the
            // cases in ButtonOjbectArea, OnMouseUpButtonObjects and GetToolBarEnableInfo, and a
            // new button needs a case in each, or it gets Rectangle.Empty and can never be hit.
            if (buttonObjects == null)
                buttonObjects = new System.Collections.Generic.Dictionary<string, ButtonObjectInfo>();

            // Each button carries four images: NormalImage when idle, OverImage on hover,
            // ClickImage while pressed, DisableImage after EnableToolBar(key, false).
            // Dictionary.Add throws ArgumentException on a repeated key, so every Key set below
            // must be distinct.
            ButtonObjectInfo buttonObjectMenu = new ButtonObjectInfo(0);
            buttonObjectMenu.Key = "메뉴";
            buttonObjectMenu.NormalImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_NAVIGATION_NORMAL);
            buttonObjectMenu.DisableImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_NAVIGATION_DISABLE);
            buttonObjectMenu.ClickImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_NAVIGATION_CLICK);
            buttonObjectMenu.OverImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_NAVIGATION_OVER);
            buttonObjectMenu.ToolTip = "[Alt-M] - 메뉴 리스트를 표시합니다.";
            buttonObjects.Add(buttonObjectMenu.Key, buttonObjectMenu);

            ButtonObjectInfo buttonObjectCodeHelp = new ButtonObjectInfo(0);
            buttonObjectCodeHelp.Key = "코드도움";
            buttonObjectCodeHelp.NormalImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_CODEHELP_NORMAL);
            buttonObjectCodeHelp.DisableImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_CODEHELP_DISABLE);
            buttonObjectCodeHelp.ClickImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_CODEHELP_CLICK);
            buttonObjectCodeHelp.OverImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_CODEHELP_OVER);
            buttonObjectCodeHelp.ToolTip = "[F2] - 현재 위치에서 코드도움을 표시합니다.";
            buttonObjects.Add(buttonObjectCodeHelp.Key, buttonObjectCodeHelp);

            ButtonObjectInfo buttonObjectDelete = new ButtonObjectInfo(0);
            buttonObjectDelete.Key = "삭제";
            buttonObjectDelete.NormalImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_DELETE_NORMAL);
            buttonObjectDelete.DisableImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_DELETE_DISABLE);
            buttonObjectDelete.ClickImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_DELETE_CLICK);
            buttonObjectDelete.OverImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_DELETE_OVER);
            buttonObjectDelete.ToolTip = "[F5] - 선택한 데이터를 삭제합니다.";
            buttonObjects.Add(buttonObjectDelete.Key, buttonObjectDelete);

            ButtonObjectInfo buttonObjectCondition = new ButtonObjectInfo(0);
            buttonObjectCondition.Key = "조건검색";
            buttonObjectCondition.NormalImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_CONDITION_NORMAL);
            buttonObjectCondition.DisableImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_CONDITION_DISABLE);
            buttonObjectCondition.ClickImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_CONDITION_CLICK);
            buttonObjectCondition.OverImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_CONDITION_OVER);
            buttonObjectCondition.ToolTip = "[F6] - 추가적인 조건을 적용하여 데이터를 검색합니다.";
            buttonObjects.Add(buttonObjectCondition.Key, buttonObjectCondition);

            ButtonObjectInfo buttonObjectPrint = new ButtonObjectInfo(0);
            buttonObjectPrint.Key = "인쇄";
            buttonObjectPrint.NormalImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_PRINT_NORMAL);
            buttonObjectPrint.DisableImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_PRINT_DISABLE);
            buttonObjectPrint.ClickImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_PRINT_CLICK);
            buttonObjectPrint.OverImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_PRINT_OVER);
            buttonObjectPrint.ToolTip = "[F9] - 선택한 데이터를 인쇄합니다.";
            buttonObjects.Add(buttonObjectPrint.Key, buttonObjectPrint);

            ButtonObjectInfo buttonObjectSearch = new ButtonObjectInfo(0);
            buttonObjectSearch.Key = "조회";
            buttonObjectSearch.NormalImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_SEARCH_NORMAL);

            buttonObjectSearch.DisableImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_SEARCH_DISABLE);
            buttonObjectSearch.ClickImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_SEARCH_CLICK);
            buttonObjectSearch.OverImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_SEARCH_OVER);
            buttonObjectSearch.ToolTip = "[F12] - 데이터를 조회합니다.";
            buttonObjects.Add(buttonObjectSearch.Key, buttonObjectSearch);

            ButtonObjectInfo buttonObjectClose = new ButtonObjectInfo(0);
            buttonObjectClose.Key = "닫기";
            buttonObjectClose.NormalImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_CLOSE_NORMAL);
            buttonObjectClose.DisableImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_CLOSE_DISABLE);
            buttonObjectClose.ClickImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_CLOSE_CLICK);
            buttonObjectClose.OverImage = FORM.SuperPlus.Browser.UI.ResourceLoader.GetImage(FORM.SuperPlus.Browser.UI.ImageStyle.MAIN_TOOLBAR_CLOSE_OVER);
            buttonObjectClose.ToolTip = "[ESC] - 메뉴를 종료합니다.";
            buttonObjects.Add(buttonObjectClose.Key, buttonObjectClose);

            #endregion
            // SetBubBtn reads only the fixed rectangle table, not buttonObjects, so it does not
            // depend on the buttons added above.
            SetBubBtn();

        }

        /// <summary>
        /// Places the 20x20 button 10 pixels right of the "닫기" rectangle, at X 462 + 64 + 10 = 536
        /// and Y 15, which is inside the 5 to 41 band the toolbar buttons occupy. The button is
        /// wired and added to Controls but starts hidden.
        /// </summary>
        private void SetBubBtn()
        {
            this.btnBub = new mButton();
            this.btnBub.Size = new System.Drawing.Size(20, 20);
            this.btnBub.BitmapSource = Properties.Resources.btn_bub;
            this.btnBub.FlatAppearance.BorderSize = 0;
            this.btnBub.FlatStyle = FlatStyle.Flat;
            this.btnBub.ImgButton = true;

            Rectangle rc = ButtonOjbectArea("닫기");
            this.btnBub.Location = new System.Drawing.Point(rc.X + rc.Width + 10, 15);

            this.btnBub.Click += new System.EventHandler(this.btnBub_Click);
            this.Controls.Add(this.btnBub);
            this.btnBub.Visible = false;
        }

        public void EnableBubinLinkButton(bool enable)
        {
        }
        void btnBub_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region MouseOver시 ToolTip 띠우기

        /// <summary>
        /// Fixed client-space layout used for painting, hit testing and invalidation. Each button
        /// starts 7 pixels after the previous one ends, for example 6 + 58 + 7 = 71 and 71 + 82 + 7
        /// = 160, all at Y 5 with height 36. Only the search box and separator follow the control
        /// width; these rectangles do not move.
        /// </summary>
        private Rectangle ButtonOjbectArea(string key)
        {
            switch (key)
            {
                case "메뉴":
                    return new Rectangle(6, 5, 58, 36);
                case "코드도움":
                    return new Rectangle(71, 5, 82, 36);
                case "삭제":
                    return new Rectangle(160, 5, 64, 36);
                case "조건검색":
                    return new Rectangle(231, 5, 82, 36);
                case "인쇄":
                    return new Rectangle(320, 5, 64, 36);
                case "조회":
                    return new Rectangle(391, 5, 64, 36);
                case "닫기":
                    return new Rectangle(462, 5, 64, 36);
                // For an unknown key, Contains is false for every point, so that button can never
                // be pressed, and invalidating the empty rectangle repaints nothing.
                default:
                    return Rectangle.Empty;
            }
        }

        #endregion

        /// <summary>
        /// The background is stretched to the whole client area and the search box is placed from
        /// the right edge, so a resize must repaint the entire control, not just the newly exposed
        /// strip.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.Invalidate();
        }

        /// <summary>
        /// Paint order sets the stacking: background, then buttons, then the right-hand search box
        /// and separator. base.OnPaint runs last so Paint event subscribers draw on top of all of
        /// it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            this.OnPaintBackground2(e);

            // After the buttons, the search box is drawn 152 wide and 5 pixels from the right
            // edge, with a 2-pixel separator further left. For an 800-pixel-wide control they
            // start at X 800 - 157 = 643 and X 800 - 293 = 507.
            this.OnPaintButtonObjects(e);

            // drwa search box
            e.Graphics.DrawImage(Properties.Resources.top_search_box,
                new Rectangle(this.ClientRectangle.Width - 152 - 5, 10, 152, 23));

            // seperator line
            e.Graphics.DrawImage(Properties.Resources.top_icon_line,
                new Rectangle(this.ClientRectangle.Width - 152 - 126 - 15, 10, 2, 23));

            base.OnPaint(e);
        }

        /// <summary>
        /// Sets CurrentImage to NormalImage the first time a button is painted, so buttons that no
        /// mouse handler or EnableToolBar has touched still draw. Buttons with Visible false are
        /// skipped but keep their state.
        /// </summary>
        void OnPaintButtonObjects(PaintEventArgs e)
        {
            foreach (System.Collections.Generic.KeyValuePair<string, ButtonObjectInfo> buttonObject in buttonObjects)
            {
                if (buttonObject.Value.CurrentImage == null)
                    buttonObject.Value.CurrentImage = buttonObject.Value.NormalImage;

                if (buttonObject.Value.Visible)
                    e.Graphics.DrawImage(buttonObject.Value.CurrentImage, ButtonOjbectArea(buttonObject.Value.Key));
            }
        }

        /// <summary>
        /// Builds a stretched copy of the header background at client size on every paint and
        /// disposes it in finally, so repeated repaints do not accumulate images even if DrawImage
        /// throws.
        /// </summary>
        void OnPaintBackground2(PaintEventArgs e)
        {
            Image image = Melralia.BizOn.Windows.Forms.Utility.Drawing.CreateStretchImage(Properties.Resources.container_headermenubg, this.ClientRectangle.Width, this.ClientRectangle.Height);
            try
            {
                e.Graphics.DrawImage(image, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height);
            }
            finally
            {
                if (image != null)
                    image.Dispose();
            }

            //상단부분 선
            using (Pen darkblue = new Pen(Color.FromArgb(79, 105, 166), 1))
            {
                e.Graphics.DrawLine(darkblue, 0, 0, this.ClientRectangle.Width, 0);
            }
            using (Pen lightblue = new Pen(Color.FromArgb(129, 155, 215), 1))
            {
                e.Graphics.DrawLine(lightblue, 0, 1, this.ClientRectangle.Width, 1);
            }
        }

        #region Mouse Event Handlering

        /// <summary>
        /// Each mouse override updates the buttons before calling base, so subscribers to the
        /// control's mouse events see the state the toolbar has already set.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            OnMouseUpButtonObjects(e);
            base.OnMouseUp(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            OnMouseDownButtonObjects(e);
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            OnMouseMoveButtonObjects(e);
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            OnMouseLeaveButtonObjects(e);
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Resets MouseStatus on every button, hidden and disabled ones included, so the next entry
        /// into a button takes the first-hover branch again and reshows its tooltip.
        /// </summary>
        void OnMouseLeaveButtonObjects(EventArgs e)
        {
            foreach (System.Collections.Generic.KeyValuePair<string, ButtonObjectInfo> buttonObject in buttonObjects)
            {
                buttonObject.Value.MouseStatus = MouseStatus.None;
                this.Invalidate(ButtonOjbectArea(buttonObject.Key));
            }
        }


        /// <summary>
        /// A command fires only when the left button is released inside an enabled, visible button
        /// whose status is still Click from the press. Pressing on one button and releasing on
        /// another fires nothing, because the press left the second button at None.
        /// </summary>
        void OnMouseUpButtonObjects(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                foreach (System.Collections.Generic.KeyValuePair<string, ButtonObjectInfo> buttonObject in buttonObjects)
                {
                    if (buttonObject.Value.Visible && buttonObject.Value.Enable)
                    {
                        if (ButtonOjbectArea(buttonObject.Key).Contains(e.X, e.Y))
                        {
                            if (buttonObject.Value.MouseStatus == MouseStatus.Click)
                            {
                                switch (buttonObject.Key)
                                {
                                    // The menu key is handled here through _mainForm. Every other
                                    // key string is passed unchanged to MainForm.PerformForm, so
                                    // these keys are the values that method receives.
                                    case "메뉴":
                                        MenuProc(buttonObject.Value);
                                        break;
                                    case "코드도움":
                                        MainForm.PerformForm(buttonObject.Key);
                                        break;
                                    case "삭제":
                                        MainForm.PerformForm(buttonObject.Key);
                                        break;
                                    case "조건검색":
                                        MainForm.PerformForm(buttonObject.Key);
                                        break;
                                    case "인쇄":
                                        MainForm.PerformForm(buttonObject.Key);
                                        break;
                                    case "조회":
                                        MainForm.PerformForm(buttonObject.Key);
                                        break;
                                    case "닫기":
                                        MainForm.PerformForm(buttonObject.Key);
                                        break;
                                }

                                // Status returns to None after the command, while CurrentImage
                                // stays as the press set it. The next mouse move replaces it with
                                // OverImage if the pointer is inside the button, or NormalImage if
                                // it is outside.
                                buttonObject.Value.MouseStatus = MouseStatus.None;
                                this.Invalidate(ButtonOjbectArea(buttonObject.Key));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A left press updates every enabled, visible button. The one under the pointer becomes
        /// Click with ClickImage, and the others go back to None with NormalImage, which also
        /// clears any hover state.
        /// </summary>
        void OnMouseDownButtonObjects(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                foreach (System.Collections.Generic.KeyValuePair<string, ButtonObjectInfo> buttonObject in buttonObjects)
                {
                    if (buttonObject.Value.Visible && buttonObject.Value.Enable)
                    {
                        if (ButtonOjbectArea(buttonObject.Key).Contains(e.X, e.Y))
                        {
                            buttonObject.Value.CurrentImage = buttonObject.Value.ClickImage;
                            buttonObject.Value.MouseStatus = MouseStatus.Click;

                            this.Invalidate(ButtonOjbectArea(buttonObject.Key));
                        }
                        else
                        {
                            buttonObject.Value.CurrentImage = buttonObject.Value.NormalImage;
                            buttonObject.Value.MouseStatus = MouseStatus.None;

                            this.Invalidate(ButtonOjbectArea(buttonObject.Key));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs only while no mouse button is held, so moving after a press keeps the Click status
        /// that OnMouseUpButtonObjects checks. Disabled buttons are skipped, so they keep
        /// DisableImage.
        /// </summary>
        void OnMouseMoveButtonObjects(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.None)
            {
                foreach (System.Collections.Generic.KeyValuePair<string, ButtonObjectInfo> buttonObject in buttonObjects)
                {
                    if (buttonObject.Value.Visible && buttonObject.Value.Enable)
                    {
                        if (ButtonOjbectArea(buttonObject.Key).Contains(e.X, e.Y))
                        {
                            //처음 MouseOver시
                            if (buttonObject.Value.MouseStatus != MouseStatus.Move)
                            {
                                // Because of the status check, hover handling runs once per entry:
                                // further moves inside the same button neither invalidate it nor
                                // reshow the tooltip.
                                buttonObject.Value.CurrentImage = buttonObject.Value.OverImage;
                                buttonObject.Value.MouseStatus = MouseStatus.Move;

                                this.Invalidate(ButtonOjbectArea(buttonObject.Key));

                                // 툴팁
                                if (buttonObject.Value.ToolTip.Length > 0)
                                {
                                    // The tooltip appears 10 pixels below the button's rectangle
                                    // and lasts 1000 ms. For "메뉴" at (6, 5, 58, 36) that is client
                                    // point (6, 51).
                                    toolTip.Show(buttonObject.Value.ToolTip, this, new Point(ButtonOjbectArea(buttonObject.Key).X, ButtonOjbectArea(buttonObject.Key).Y + ButtonOjbectArea(buttonObject.Key).Height + 10), 1000);
                                }
                            }
                        }
                        else
                        {
                            // Every enabled, visible button not under the pointer is reset and
                            // invalidated on each move, even when it is already at None.
                            buttonObject.Value.CurrentImage = buttonObject.Value.NormalImage;
                            buttonObject.Value.MouseStatus = MouseStatus.None;

                            this.Invalidate(ButtonOjbectArea(buttonObject.Key));
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Changes only the first visible button whose key matches, then stops; a hidden button or
        /// an unknown key is left as it was. The image swap is done here because the mouse handlers
        /// skip disabled buttons and would never restore NormalImage.
        /// </summary>
        public void EnableToolBar(string key, bool enable)
        {
            foreach (System.Collections.Generic.KeyValuePair<string, ButtonObjectInfo> buttonObject in buttonObjects)
            {
                if (buttonObject.Value.Visible)
                {
                    if (buttonObject.Key == key)
                    {
                        buttonObject.Value.CurrentImage = (enable ? buttonObject.Value.NormalImage : buttonObject.Value.DisableImage);
                        buttonObject.Value.Enable = enable;

                        this.Invalidate(ButtonOjbectArea(buttonObject.Key));
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Reports Enable for six buttons under SpToolButtonEnum keys. "메뉴" falls to the default
        /// case, keeps None and is left out. Visible is not checked, so hidden buttons are still
        /// reported.
        /// </summary>
        public System.Collections.Generic.Dictionary<SpToolButtonEnum, bool> GetToolBarEnableInfo()
        {
            System.Collections.Generic.Dictionary<SpToolButtonEnum, bool> toolbarinfo = new System.Collections.Generic.Dictionary<SpToolButtonEnum, bool>();

            toolbarinfo.Clear();

            foreach (System.Collections.Generic.KeyValuePair<string, ButtonObjectInfo> buttonObject in buttonObjects)
            {
                SpToolButtonEnum tbtnName = SpToolButtonEnum.None;

                switch (buttonObject.Key)
                {
                    case "삭제":
                        tbtnName = SpToolButtonEnum.TB_DELETE;
                        break;
                    case "코드도움":
                        tbtnName = SpToolButtonEnum.TB_HELP;
                        break;
                    case "조건검색":
                        tbtnName = SpToolButtonEnum.TB_SEARCH;
                        break;
                    case "인쇄":
                        tbtnName = SpToolButtonEnum.TB_PRINT;
                        break;
                    case "조회":
                        tbtnName = SpToolButtonEnum.TB_QUERY;
                        break;
                    case "닫기":
                        tbtnName = SpToolButtonEnum.TB_QUIT;
                        break;
                    default:
                        break;
                }

                if (tbtnName != SpToolButtonEnum.None)
                {
                    toolbarinfo.Add(tbtnName, buttonObject.Value.Enable);
                }
            }

            return toolbarinfo;
        }

        #region Menu 관련

        /// <summary>
        /// Opens the menu under the toolbar's left edge. rc.Bottom is 5 + 36 = 41, so the client
        /// point is (0, 47), which is converted to screen coordinates before ShowMenuToolBar
        /// receives it.
        /// </summary>
        void MenuProc(ButtonObjectInfo buttonInfo)
        {
            Rectangle rc = ButtonOjbectArea(buttonInfo.Key);

            Point point = new Point(0, rc.Bottom + 2 + 4);

            point = this.PointToScreen(point);
            _mainForm.ShowMenuToolBar(point);
        }

        /// <summary>
        /// Public entry that opens the same menu without a click. The dictionary indexer throws
        /// KeyNotFoundException if the "메뉴" entry is ever removed from the table.
        /// </summary>
        public void MenuProc()
        {
            MenuProc(buttonObjects["메뉴"] as ButtonObjectInfo);
        }
        #endregion
    }
}
