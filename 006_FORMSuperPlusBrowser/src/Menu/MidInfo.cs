/*
 * Holds a rectangle, an IPlusMenu reference, text and two flags; both flags start false.
 */
using System.Drawing;
using Melralia.Fuzzy.Windows.Business.Data.Main;

namespace FORM.SuperPlus.Browser.Menu
{
    public class MidInfo
    {
        public Rectangle rc;
        public IPlusMenu menu;
        public string text;
        public bool clikced = false;
        public bool hover = false;
    }
}
