/*
 * A search bar control: the user types or picks a subject in the editable subject combo, picks a
 * category, then presses Enter or the search button. The subject moves to the front of a
 * recent-subjects list of at most ten entries and is searched by category. AttachMain decides
 * where results go: a new modal result dialog for each search, or a dialog the host assigns
 * through DlgSearchResult. The prev and next buttons only raise MenuPrev and MenuNext for the
 * host, which enables them through EnableHistoryButton.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.UI.Controls;
using Melralia.Fuzzy.Windows.UI.Interface;
using Melralia.Fuzzy.Windows.UI.Resources;
using Melralia.Fuzzy.Windows.UI.Utilities;
using Melralia.BizOn.Windows.Forms;

using FORM.SuperPlus.Browser.Dialog;
using System.Drawing.Drawing2D;


namespace FORM.SuperPlus.Browser.Controls
{
    public partial class mSearchBar : UserControl
    {
        /// <summary>
        /// Defaults to true, so unless the host sets AttachMain each search opens its own modal
        /// dialog.
        /// </summary>
        private bool _bAttachMain = true;
        /// <summary>
        /// Read only when AttachMain is false; while it is null, searches in that mode show
        /// nothing.
        /// </summary>
        private DlgSearchResult _dlgSearchResult = null;
        /// <summary>
        /// Most-recent-first history that is the only source of comboSubject's items; insertSubject
        /// keeps it free of duplicates.
        /// </summary>
        private List<string> _listSubject;
        private const int _maxListCount = 10;
        
        public mSearchBar()
        {
            InitializeComponent();
            // Starts on the first category, which SearchSubject maps to the total search.
            comboCategory.SelectedIndex = 0;
            _listSubject = new List<string>();
            // Enter in the subject box runs the same search as the search button.
            comboSubject.KeyUp += new KeyEventHandler(comboSubject_KeyUp);

            toolTip1.SetToolTip(btnPrev, "뒤로(Ctrl + <)");
            toolTip1.SetToolTip(btnNext, "앞으로(Ctrl + >)");

            // Stays hidden until the host calls EnableBubinButton(true).
            this.btnBub.Visible = false;

            this.Load += new EventHandler(mSearchBar_Load);
        }

        #region === Form Control ================================================================================
        private void mSearchBar_Load(object sender, EventArgs e)
        {
            ApplyTheme();
            this.DoubleBuffered = true;
        }

        private void ApplyTheme()
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        private void comboSubject_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.SearchSubject(this.comboSubject.Text);
        }
        #endregion

        #region === Public Properties ===========================================================================
        /// <summary>
        /// 메인 프로그램에 부착된 것인지를 설정
        /// </summary>
        public bool AttachMain
        {
            get { return _bAttachMain; }
            set
            {
                // Setting false clears the background and hides both history buttons; setting true
                // later does not restore them.
                _bAttachMain = value;
                if (_bAttachMain)
                {
                }
                else
                {
                    this.BackgroundImage = null;
                    this.BackColor = Color.Transparent;
                    this.btnPrev.Visible = false;
                    this.btnNext.Visible = false;
                }
            }
        }

        public DzSpComboBox ComboCategory { get { return this.comboCategory; } }

        /// <summary>
        /// 검색결과 다이얼로그 폼
        /// </summary>
        public DlgSearchResult DlgSearchResult
        {
            get { return _dlgSearchResult; }
            set { _dlgSearchResult = value; }
        }
        #endregion

        #region === Event Control ===============================================================================
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.SearchSubject(comboSubject.Text);
        }

        /// <summary>
        /// Existing subjects move to the front, so the count is unchanged; new ones go to the front
        /// and the tail is trimmed. Example: with ten entries a new subject makes eleven, the loop
        /// runs once with i = 11 and removes index 10. The match is exact and case-sensitive, and
        /// the combo items are rebuilt from the list each time.
        /// </summary>
        private void insertSubject(string subject)
        {
            int index = 0;

            if (_listSubject.Contains(subject))
            {
                index = _listSubject.IndexOf(subject);
                _listSubject.RemoveAt(index);
                _listSubject.Insert(0, subject);

                comboSubject.Items.Clear();
                comboSubject.Items.AddRange(_listSubject.ToArray());
            }
            else
            {
                _listSubject.Insert(0, subject);
                for (var i = _listSubject.Count; i > _maxListCount; i--)
                    _listSubject.RemoveAt(i - 1);

                comboSubject.Items.Clear();
                comboSubject.Items.AddRange(_listSubject.ToArray());
            }
        }

        /// <summary>
        /// Blank or whitespace-only input is ignored, but the untrimmed text is stored and
        /// searched. Any exception is logged and shown in a message box.
        /// </summary>
        private void SearchSubject(string subject)
        {
            try
            {
                string searchSubject = subject.Trim();
                if (searchSubject.Length > 0)
                {
                    insertSubject(subject);

                    DlgSearchResult.SearchType eKind;
                    // Index order follows the four designer items; any other index, including -1
                    // for no selection, falls back to the total search.
                    switch (comboCategory.SelectedIndex)
                    {
                        case 0: eKind = DlgSearchResult.SearchType.ST_TOTAL; break;
                        case 1: eKind = DlgSearchResult.SearchType.ST_MENU; break;
                        case 2: eKind = DlgSearchResult.SearchType.ST_NOTICE; break;
                        case 3: eKind = DlgSearchResult.SearchType.ST_HELP; break;
                        default: eKind = DlgSearchResult.SearchType.ST_TOTAL; break;
                    }

                    if (this.AttachMain)
                    {
                        // A new dialog is built per search, and ShowDialog blocks until the user
                        // closes it.
                        DlgSearchResult dlgSearch = new DlgSearchResult();
                        dlgSearch.Subject = subject;
                        dlgSearch.SearchContents(eKind, subject);
                        dlgSearch.ShowDialog();
                    }
                    else
                    {
                        // The host's dialog is updated in place; showing it is left to the host.
                        if (this.DlgSearchResult != null)
                        {
                            this.DlgSearchResult.Subject = subject;
                            this.DlgSearchResult.SearchContents(eKind, subject);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex.ToString());
                DzSpMessageBox.Show(ex.ToString());
            }
        }

        private void comboCategory_DropDownClosed(object sender, EventArgs e)
        {
            // Returns focus to the subject box so typing can continue right after a category is
            // chosen.
            this.comboSubject.Focus();
        }

        private void comboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.comboSubject.Focus();
        }


        public event EventHandler MenuPrev;
        public event EventHandler MenuNext;

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Only forwards the click; the history navigation is done by the host's handler.
            this.MenuPrev(this, e);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            this.MenuNext(this, e);
        }

        public void EnableHistoryButton(bool bPrev, bool Enable)
        {
            if (bPrev)
                this.btnPrev.Enabled = Enable;
            else
                this.btnNext.Enabled = Enable;
        }

        private void btnBub_Click(object sender, EventArgs e)
        {
        }

        public void EnableBubinButton(bool enable)
        {
            // Toggles visibility, not Enabled, unlike EnableHistoryButton.
            this.btnBub.Visible = enable;
        }

        #endregion
    }


}
