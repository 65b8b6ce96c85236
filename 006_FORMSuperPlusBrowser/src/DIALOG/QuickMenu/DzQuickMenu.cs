/*
 * Flattens the user's three-level menu dictionary into one list of runnable programs, in
 * sorted-key order. Each change of the search text rebuilds the list box from that list and
 * selects the first match. Enter or a double-click confirms the choice. GetQuickMenu shows the
 * dialog modally and returns the menu behind the selected row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Melralia.Fuzzy.Windows.Business.Data.Main;
using Melralia.Fuzzy.Windows.UI.Forms;

namespace DIALOG.QuickMenu
{
    /// <summary>
    /// The quick menu (Ctrl+W): the programs of the user's menu tree, narrowed while typing; the
    /// program chosen is handed back to be run.
    /// </summary>
    public class DzQuickMenu : DzSpDialog
    {
        /// <summary>
        /// Filled once in the constructor and never changed. Fill reads it on every keystroke.
        /// </summary>
        private readonly List<IPlusMenu> _menus = new List<IPlusMenu>();
        private TextBox textSearch;
        private ListBox listMenu;

        /// <summary>
        /// A null dictionary leaves the list empty, so the dialog shows no rows.
        /// </summary>
        public DzQuickMenu(SortedDictionary<int, SortedDictionary<long, List<IPlusMenu>>> toolStripMenu)
        {
            this.Name = "DzQuickMenu";
            this.Text = "빠른메뉴";
            this.ClientSize = new Size(320, 360);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            textSearch = new TextBox();
            textSearch.Name = "textSearch";
            textSearch.SetBounds(10, 10, 300, 21);
            textSearch.TextChanged += delegate { Fill(); };
            textSearch.KeyDown += new KeyEventHandler(textSearch_KeyDown);
            listMenu = new ListBox();
            listMenu.Name = "listMenu";
            listMenu.SetBounds(10, 38, 300, 312);
            listMenu.DoubleClick += delegate { Choose(); };
            listMenu.KeyDown += delegate(object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) Choose(); };
            this.Controls.Add(textSearch); textSearch.BringToFront();
            this.Controls.Add(listMenu); listMenu.BringToFront();

            // Only entries with bMenu set and a non-empty menuID are kept. Entries without an id
            // are skipped and can never be chosen.
            if (toolStripMenu != null)
                foreach (SortedDictionary<long, List<IPlusMenu>> level in toolStripMenu.Values)
                    foreach (List<IPlusMenu> menus in level.Values)
                        foreach (IPlusMenu menu in menus)
                            if (menu.bMenu && !string.IsNullOrEmpty(menu.menuID)) _menus.Add(menu);
            // Called once here, with an empty search text, so every kept menu is shown at first.
            Fill();
        }

        private void Fill()
        {
            // Case-insensitive substring match on name or id. For example, "acc" matches a name
            // "Account". An empty text gives IndexOf 0, so all menus match.
            listMenu.Items.Clear();
            foreach (IPlusMenu menu in _menus)
                if (menu.menuName.IndexOf(textSearch.Text, StringComparison.OrdinalIgnoreCase) >= 0
                    || menu.menuID.IndexOf(textSearch.Text, StringComparison.OrdinalIgnoreCase) >= 0)
                    listMenu.Items.Add(new Item(menu));
            // Selecting the first match lets Enter confirm without touching the list.
            if (listMenu.Items.Count > 0) listMenu.SelectedIndex = 0;
        }

        private void textSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are handled in the text box so focus stays there while typing. On an empty list
            // SelectedIndex is -1 and Count - 1 is -1, so Down does nothing. Escape sets Cancel,
            // which closes the modal dialog.
            if (e.KeyCode == Keys.Enter) Choose();
            else if (e.KeyCode == Keys.Down && listMenu.SelectedIndex < listMenu.Items.Count - 1) listMenu.SelectedIndex++;
            else if (e.KeyCode == Keys.Up && listMenu.SelectedIndex > 0) listMenu.SelectedIndex--;
            else if (e.KeyCode == Keys.Escape) this.DialogResult = DialogResult.Cancel;
        }

        private void Choose()
        {
            // With no row selected, for example when nothing matches, the dialog stays open.
            if (listMenu.SelectedItem == null) return;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>Shows the list and returns the program chosen, or null.</summary>
        public IPlusMenu GetQuickMenu()
        {
            // Cancel, Escape or closing the window yields null.
            if (this.ShowDialog() != DialogResult.OK || listMenu.SelectedItem == null)
                return null;
            return ((Item)listMenu.SelectedItem).Menu;
        }

        /// <summary>
        /// Wraps a menu so the list box displays "[module] name" through ToString while the chosen
        /// row still carries its menu.
        /// </summary>
        private class Item
        {
            public readonly IPlusMenu Menu;

            public Item(IPlusMenu menu)
            {
                Menu = menu;
            }

            public override string ToString()
            {
                return "[" + Menu.moduleName + "] " + Menu.menuName;
            }
        }
    }
}
