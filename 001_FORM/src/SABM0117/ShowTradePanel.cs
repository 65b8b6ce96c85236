using System;
using System.Drawing;
using System.Windows.Forms;

namespace FORM.SABM0117
{
    /// <summary>
    /// One menu row of the duplicate car code dialog: its number and the menu, which opens it when clicked.
    /// </summary>
    public class ShowTradePanel : UserControl
    {
        private readonly Label _seq = new Label();
        private readonly LinkLabel _menu = new LinkLabel();
        private UseMenuInfo _info;

        /// <summary>Raised when the menu is clicked, with the menu to open.</summary>
        public event EventHandler<MenuEventArgs> OpenMenuHandler;

        public ShowTradePanel()
        {
            Size = new Size(500, 22);
            Margin = new Padding(30, 2, 3, 2);
            _seq.AutoSize = true;
            _seq.Location = new Point(0, 4);
            _menu.AutoSize = true;
            _menu.Location = new Point(30, 4);
            _menu.LinkClicked += (s, e) =>
            {
                if (OpenMenuHandler != null)
                    OpenMenuHandler(this, new MenuEventArgs { MenuName = _info.MenuName, MenuCode = _info.MenuCode, ModuleName = _info.ModuleName, ModuleCode = _info.ModuleCode });
            };
            Controls.Add(_seq);
            Controls.Add(_menu);
        }

        public void SetData(int seq, UseMenuInfo info)
        {
            _info = info;
            _seq.Text = seq + ".";
            _menu.Text = string.Format("[{0}] {1}", info.ModuleName, info.MenuName);
        }
    }
}
