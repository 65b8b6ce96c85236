/*
 * Builds a search-results dialog that lists matches for a search term in up to three sections:
 * program menus, notices and online help. SearchContents clears the three panels and strips spaces
 * and tabs from the term. It then fills each requested panel with one clickable SearchResultText
 * row per match and disables the panels that were not requested. Each row carries its target in
 * Tag, and textBtn_Click picks the action from that object's runtime type (run a menu, open a
 * notice, or show an online help page) and then closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Melralia.Fuzzy.Windows.Business.Data.Main;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Framework;
using FORM.SuperPlus.Browser.Controls;
using Melralia.Fuzzy.Framework.Runtime.Update;
using FORM.SuperPlus.Browser.Properties;
using Melralia.BizOn.Windows.Forms;

namespace FORM.SuperPlus.Browser.Dialog
{
    /// <summary>
    /// The layout is fixed: the menu section starts at y 72, notices at y 309 and help at y 471,
    /// each a 30-pixel header label above its own auto-scrolling panel.
    /// </summary>
    public class DlgSearchResult : DzSpDialog
    {
        /// <summary>
        /// Selects which sections SearchContents fills; ST_TOTAL fills all three, and each other
        /// value fills only its own section and disables the other two panels.
        /// </summary>
        public enum SearchType
        {
            ST_TOTAL = 0,
            ST_NOTICE,
            ST_MENU,
            ST_HELP,
        }

        private string _subject = null;
        private System.Windows.Forms.Label labelNotice;
        private System.Windows.Forms.Label labelMenu;
        private System.Windows.Forms.Panel panelNotice;
        private System.Windows.Forms.Panel panelMenu;
        private FORM.SuperPlus.Browser.Controls.mSearchBar searchBar;
        private System.Windows.Forms.Label labelHelp;
        private System.Windows.Forms.Panel panelHelp;
        /// <summary>
        /// Help dialog obtained once at construction through DlgOnlineHelp.GetInstance;
        /// SearchContents asks it for matching keys and HTML paths, and textBtn_Click navigates and
        /// runs it.
        /// </summary>
        DlgOnlineHelp _dlgOnlineHelp = DlgOnlineHelp.GetInstance();
        private System.ComponentModel.IContainer components = null;

        public DlgSearchResult()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so these colours replace the designer's black header
            // text.
            labelNotice.ForeColor = Color.FromArgb(27, 69, 139);
            labelMenu.ForeColor = Color.FromArgb(27, 69, 139);
            labelHelp.ForeColor = Color.FromArgb(27, 69, 139);

            labelMenu.BackColor = Color.FromArgb(196, 207, 225);
            labelNotice.BackColor = Color.FromArgb(196, 207, 225);
            labelHelp.BackColor = Color.FromArgb(196, 207, 225);
            // The designer sets this back-reference to null, so it has to be assigned here, after
            // InitializeComponent.
            searchBar.DlgSearchResult = this;

            // Only the menu header gets the shadow strip painted over it.
            labelMenu.Paint += new PaintEventHandler(labelMenu_Paint);
        }
        #region 라벨 칠하기
        /// <summary>
        /// Draws a 5-pixel shadow strip along the top of the menu header, stretched to the dialog's
        /// client width rather than the label's; the stretched image is created on every paint and
        /// disposed right after drawing.
        /// </summary>
        private void labelMenu_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rt = new Rectangle(0,0,this.ClientRectangle.Width, 5);
            using (Image img = Melralia.BizOn.Windows.Forms.Utility.Drawing.CreateStretchImage(Resources.menu_shadow, rt))
            {
                e.Graphics.DrawImage(img, 0, 0, this.ClientRectangle.Width, 5);
            }
        }
        
        /// <summary>
        /// Fills the band from y 26 to y 71 behind the search bar (y 38 to 63); it ends exactly
        /// where the menu header begins at y 72.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            using(Brush brush = new SolidBrush(Color.FromArgb(115,143,191)))
            {
                e.Graphics.FillRectangle(brush, 0, 26, this.Width, 46);
            }
            base.OnPaint(e);
        }
        #endregion

        #region Propertys
        /// <summary>
        /// 검색어.
        /// </summary>
        public string Subject
        {
            get { return this._subject; }
            // Setting the search term also retitles the dialog with a fixed prefix followed by the
            // term.
            set
            {
                this._subject = value;
                this.Title = "검색 결과 : " + value;
            }
        }

        /// <summary>
        /// Escape closes the dialog with a Cancel result.
        /// </summary>
        private void DlgSearchResult_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        public Panel PanelMenu { get { return panelMenu; } }
        public Panel PanelNotice { get { return panelNotice; } }
        public Panel PanelHelp { get { return panelHelp; } }
        #endregion

        #region SearchContents
        /// <summary>
        /// Panels are cleared first so rows from an earlier search never mix with new ones. Rows
        /// are stacked 25 pixels apart starting at y 10, so the third match sits at y 60; each row
        /// is 20 pixels tall, which leaves a 5-pixel gap. Sections not selected by type are
        /// disabled and left empty.
        /// </summary>
        public void SearchContents(SearchType type, string strSearchName)
        {
            panelMenu.Controls.Clear();
            panelNotice.Controls.Clear();
            panelHelp.Controls.Clear();

            // All spaces and tabs are removed, not only trimmed, so "a b\tc" is searched as "abc";
            // this stripped term is also what notice rows keep in Tag2.
            strSearchName = strSearchName.Replace(" ", ""); //공백제거
            strSearchName = strSearchName.Replace("\t", "");

            if (type == SearchType.ST_MENU || type == SearchType.ST_TOTAL)
            {
                panelMenu.Enabled = true;
                // Each requested section moves the category combo to its own index (menu 1, notice
                // 2, help 3); a single-section search leaves the combo on that section, and
                // ST_TOTAL resets it to 0 at the end.
                searchBar.ComboCategory.SelectedIndex = 1;
                List<IPlusMenu> results = null;
                List<string> resultPath = null;
                // results and resultPath are read as parallel lists: the path at the same index as
                // a menu is shown in front of that menu's name.
                if (Framework.MainFrame.LoginUser.GetSearchMenu(strSearchName, out results, out resultPath))
                {
                    int count = 0;
                    foreach (IPlusMenu menu in results)
                    {
                        SearchResultText text = new SearchResultText();
                        text.Search = true;
                        text.Name = menu.menuName;
                        text.Text = "· " + resultPath[count] + " > " + menu.menuName;
                        text.Tag = menu;
                        text.Location = new Point(5, 10 + count * 25);
                        text.Click += new EventHandler(textBtn_Click);
                        this.panelMenu.Controls.Add(text);
                        count++;
                    }
                }
                else
                {
                    // The no-result row gets Search false and no Click handler, so it stays red on
                    // hover and clicking it leaves the dialog open.
                    SearchResultText text = new SearchResultText();
                    text.Search = false;
                    text.Name = "MenuNoResult";
                    text.Text = "검색 결과 없음";
                    text.ForeColor = Color.Red;
                    text.Location = new Point(5, 10);
                    this.panelMenu.Controls.Add(text);
                }
            }
            else
            {
                panelMenu.Enabled = false;
            }

            if (type == SearchType.ST_NOTICE || type == SearchType.ST_TOTAL)
            {
                panelNotice.Enabled = true;
                searchBar.ComboCategory.SelectedIndex = 2;
                // Notices are searched only when the notice control exists and reports a database
                // connection; otherwise the notice panel stays empty, without even a no-result
                // row.
                if (Framework.ControlNotice != null && Framework.ControlNotice.bDbConn)
                {
                    DataTable dt = new DataTable();
                    dt = Framework.ControlNotice.Get_Notify_From_Main(strSearchName);

                    if (dt != null)
                    {
                        int count = 0;
                        foreach (DataRow row in dt.Rows)
                        {
                            SearchResultText text = new SearchResultText();
                            text.Search = true;
                            // Name holds the notice key, and the DataRow itself goes in Tag so the
                            // click handler can read KEY_NT from it again.
                            text.Name = row["KEY_NT"].ToString();
                            text.Text = "·［" + row["DT_REG"].ToString() + "］" + row["NM_TITLE"].ToString();
                            text.Tag = row;
                            text.Tag2 = strSearchName;
                            text.Location = new Point(5, 10 + count * 25);
                            text.Click += new EventHandler(textBtn_Click);
                            this.panelNotice.Controls.Add(text);
                            count++;
                        }

                        // A count still at 0 after the loop means the returned table had no rows.
                        if (count == 0)
                        {
                            SearchResultText text = new SearchResultText();
                            text.Search = false;
                            text.Name = "NoticeNoResult";
                            text.Text = "검색 결과 없음";
                            text.ForeColor = Color.Red;
                            text.Location = new Point(5, 10);
                            this.panelNotice.Controls.Add(text); 
                        }
                    }
                }
            }
            else
            {
                panelNotice.Enabled = false;
            }

            if (type == SearchType.ST_HELP || type == SearchType.ST_TOTAL)
            {
                panelHelp.Enabled = true;
                searchBar.ComboCategory.SelectedIndex = 3;
                List<DlgOnlineHelp.OnlineHelpKey> results = _dlgOnlineHelp.GetOnlineHelpKeys(strSearchName);
                
                int count = 0;
                foreach (DlgOnlineHelp.OnlineHelpKey key in results)
                {
                    SearchResultText text = new SearchResultText();
                    text.Search = true;
                    text.Name = key.ToString();
                    text.Text = key.ToString();
                    // A string Tag marks a help row: textBtn_Click treats it as a page path
                    // relative to the startup folder.
                    text.Tag = _dlgOnlineHelp.GetHtmlPath(key);
                    text.Location = new Point(5, 10 + count * 25);
                    text.Click += new EventHandler(textBtn_Click);
                    this.panelHelp.Controls.Add(text);
                    count++;
                }

                if (count == 0)
                {
                    SearchResultText text = new SearchResultText();
                    text.Search = false;
                    text.Name = "HelpNoResult";
                    text.Text = "검색 결과 없음";
                    text.ForeColor = Color.Red;
                    text.Location = new Point(5, 10);
                    this.panelHelp.Controls.Add(text);
                }
            }
            else
            {
                panelHelp.Enabled = false;
            }

            // Applied last, so a full search leaves the combo on index 0 after the three branches
            // have set it to 1, 2 and 3.
            if (type == SearchType.ST_TOTAL)
            {
                this.searchBar.ComboCategory.SelectedIndex = 0;
            }
        }
        #endregion

        #region textBtn_Click
        /// <summary>
        /// Dispatches on the runtime type of the clicked row's Tag: IPlusMenu runs the menu,
        /// DataRow opens the notice using its key and the stored search term, and string shows that
        /// help page. The dialog closes in every case that reaches the end, including when the
        /// notice connection check fails and nothing is opened.
        /// </summary>
        void textBtn_Click(object sender, EventArgs e)
        {
            if (sender is SearchResultText)
            {
                if ((sender as SearchResultText).Tag is IPlusMenu)
                {
                    Framework.RunMenu((sender as SearchResultText).Tag as IPlusMenu, false);
                }
                else if ((sender as SearchResultText).Tag is DataRow)
                {
                    if (Framework.ControlNotice != null && Framework.ControlNotice.bDbConn)
                    {
                        DataRow key = (sender as SearchResultText).Tag as DataRow;
                        string subject = (sender as SearchResultText).Tag2 as string;
                        // KEY_NT is unboxed directly to int, so the column value has to be an
                        // Int32.
                        Framework.ControlNotice.Set_Notify_From_Main((int)key["KEY_NT"], subject);
                        FuzzyFramework.FormContainer.Add("Notice", "공지사항", Framework.ControlNotice.frmUpdate, null);
                    }
                }
                else if ((sender as SearchResultText).Tag is string)
                {
                    // The stored path is joined to the startup path with a backslash before the
                    // help dialog is run.
                    this._dlgOnlineHelp.WebBrowser.Navigate(Melralia.Framework.MelraliaFramework.StartupPath + @"\" + (sender as SearchResultText).Tag);
                    this._dlgOnlineHelp.Run();
                }
                this.Close();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides creating and placing the controls, this hides the inherited panel_비즈니스버튼영역 and
        /// wires Escape handling through KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelNotice = new System.Windows.Forms.Label();
            this.labelMenu = new System.Windows.Forms.Label();
            this.panelNotice = new System.Windows.Forms.Panel();
            this.panelMenu = new System.Windows.Forms.Panel();
            this.labelHelp = new System.Windows.Forms.Label();
            this.panelHelp = new System.Windows.Forms.Panel();
            this.searchBar = new FORM.SuperPlus.Browser.Controls.mSearchBar();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.BackColor = System.Drawing.Color.Transparent;
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 585);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(538, 41);
            this.panel_비즈니스버튼영역.Visible = false;
            // 
            // labelNotice
            // 
            this.labelNotice.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelNotice.ForeColor = System.Drawing.Color.Black;
            this.labelNotice.Location = new System.Drawing.Point(2, 309);
            this.labelNotice.Name = "labelNotice";
            this.labelNotice.Padding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.labelNotice.Size = new System.Drawing.Size(538, 30);
            this.labelNotice.TabIndex = 5;
            this.labelNotice.Text = "공지사항";
            this.labelNotice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMenu
            // 
            this.labelMenu.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelMenu.ForeColor = System.Drawing.Color.Black;
            this.labelMenu.Location = new System.Drawing.Point(2, 72);
            this.labelMenu.Name = "labelMenu";
            this.labelMenu.Padding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.labelMenu.Size = new System.Drawing.Size(538, 30);
            this.labelMenu.TabIndex = 6;
            this.labelMenu.Text = "메뉴";
            this.labelMenu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelNotice
            // 
            this.panelNotice.AutoScroll = true;
            this.panelNotice.Location = new System.Drawing.Point(15, 340);
            this.panelNotice.Name = "panelNotice";
            this.panelNotice.Size = new System.Drawing.Size(514, 128);
            this.panelNotice.TabIndex = 8;
            // 
            // panelMenu
            // 
            this.panelMenu.AutoScroll = true;
            this.panelMenu.Location = new System.Drawing.Point(15, 103);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(514, 203);
            this.panelMenu.TabIndex = 9;
            // 
            // labelHelp
            // 
            this.labelHelp.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelHelp.ForeColor = System.Drawing.Color.Black;
            this.labelHelp.Location = new System.Drawing.Point(2, 471);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Padding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.labelHelp.Size = new System.Drawing.Size(538, 30);
            this.labelHelp.TabIndex = 12;
            this.labelHelp.Text = "도움말";
            this.labelHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelHelp
            // 
            this.panelHelp.AutoScroll = true;
            this.panelHelp.Location = new System.Drawing.Point(15, 503);
            this.panelHelp.Name = "panelHelp";
            this.panelHelp.Size = new System.Drawing.Size(514, 110);
            this.panelHelp.TabIndex = 13;
            // 
            // searchBar
            // 
            this.searchBar.AttachMain = false;
            this.searchBar.BackColor = System.Drawing.Color.Transparent;
            this.searchBar.DlgSearchResult = null;
            this.searchBar.Location = new System.Drawing.Point(40, 38);
            this.searchBar.Name = "searchBar";
            this.searchBar.Size = new System.Drawing.Size(500, 26);
            this.searchBar.TabIndex = 10;
            // 
            // DlgSearchResult
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(542, 628);
            this.Controls.Add(this.searchBar);
            this.Controls.Add(this.panelHelp);
            this.Controls.Add(this.labelHelp);
            this.Controls.Add(this.panelMenu);
            this.Controls.Add(this.panelNotice);
            this.Controls.Add(this.labelMenu);
            this.Controls.Add(this.labelNotice);
            this.Name = "DlgSearchResult";
            this.Text = "DlgSearchResult";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DlgSearchResult_KeyDown);
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.labelNotice, 0);
            this.Controls.SetChildIndex(this.labelMenu, 0);
            this.Controls.SetChildIndex(this.panelNotice, 0);
            this.Controls.SetChildIndex(this.panelMenu, 0);
            this.Controls.SetChildIndex(this.labelHelp, 0);
            this.Controls.SetChildIndex(this.panelHelp, 0);
            this.Controls.SetChildIndex(this.searchBar, 0);
            this.ResumeLayout(false);
        }
    }


    /// <summary>
    /// Result row with a fixed size of 480 by 20 pixels; its black text turns red on hover only
    /// while Search is true.
    /// </summary>
    public class SearchResultText : Label
    {
        public SearchResultText()
        {
            this.Size = new Size(480, 20);
            this.ForeColor = Color.Black;
            this.MouseHover += new EventHandler(SearchResultText_MouseHover);
            this.MouseLeave += new EventHandler(SearchResultText_MouseLeave);
        }

        /// <summary>
        /// Second payload slot; notice rows store the stripped search term here for the click
        /// handler.
        /// </summary>
        private object _tag2;
        /// <summary>
        /// 태그 2
        /// </summary>
        public object Tag2
        {
            get { return this._tag2; }
            set { this._tag2 = value; }
        }

        /// <summary>
        /// Defaults to true; no-result rows set it to false, which keeps their colour fixed on
        /// hover.
        /// </summary>
        private bool _bSearch = true;
        /// <summary>
        /// 검색여부. 검색이 없을땐 false. 해당 텍스트 클릭시 창을 닫지 않는다.
        /// </summary>
        public bool Search
        {
            get { return this._bSearch; }
            set { this._bSearch = value; }
        }
        #region Event

        void SearchResultText_MouseLeave(object sender, EventArgs e)
        {
            if (Search) this.ForeColor = Color.Black;
        }

        void SearchResultText_MouseHover(object sender, EventArgs e)
        {
            if (Search) this.ForeColor = Color.Red;
        }

        #endregion
    }
}
