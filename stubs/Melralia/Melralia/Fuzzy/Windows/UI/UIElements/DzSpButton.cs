// Stand-in for the vendor framework: button control.
using Melralia.Framework.Windows.Interfaces;
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpButton : Button
    {
        public enum ButtonStyle { Normal, CodeHelp, Help, TransparentImageButton, Image, Event_2 }

        private ButtonStyle nowButtonStyle = ButtonStyle.Normal;

        public string BindText { get; set; }
        public string TextKey { get; set; }
        public string GuideKey { get; set; }
        public string CodeHelpID { get; set; }
        public bool IsSmallHeight { get; set; }
        public string[] MenuItems { get; set; }

        /// <summary>False keeps the focus where it is when the button is clicked.</summary>
        public bool Focusable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); TabStop = value; }
        }

        /// <summary>A code-help button shows "..." and opens its composite control's code help.</summary>
        public ButtonStyle NowButtonStyle
        {
            get { return nowButtonStyle; }
            set { nowButtonStyle = value; if (IsCodeHelp) base.Text = "..."; }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = IsCodeHelp ? "..." : value; }
        }

        /// <summary>A code-help button (the CodeHelp and Help styles): it opens its row's code help.</summary>
        public bool IsCodeHelp
        {
            get { return nowButtonStyle == ButtonStyle.CodeHelp || nowButtonStyle == ButtonStyle.Help; }
        }

        public new event DzMouseEventHandler Click;

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (Click != null)
                Click(this, new DzMouseEventArgs(e));
        }

        /// <summary>Lets code (and the keyboard) press the button as a mouse click does.</summary>
        public new void PerformClick()
        {
            if (!Enabled || !Visible) return;
            OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }
    }
}
