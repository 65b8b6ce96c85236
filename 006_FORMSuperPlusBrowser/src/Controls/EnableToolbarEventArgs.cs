/*
 * Carries a menu name, a toolbar button identifier and an enable flag to an event handler, all set
 * once by the constructor.
 */
using System;
using Melralia.Fuzzy.Windows.UI.Forms;

namespace FORM.SuperPlus.Browser.Controls
{
	public class EnableToolbarEventArgs : EventArgs
	{
		public string _menuName;
		public SpToolButtonEnum _buttonID;
		public bool _bEnable;

		public EnableToolbarEventArgs(string menuName, SpToolButtonEnum buttonID, bool bEnable)
		{
			this._menuName = menuName;
			this._buttonID = buttonID;
			this._bEnable = bEnable;
		}
	}
}
