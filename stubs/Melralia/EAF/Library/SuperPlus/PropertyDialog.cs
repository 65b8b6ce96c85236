// Stand-in for the vendor framework: the dialog where the user checks the close's property (periods, options) before the carry-forward.
using System.Windows.Forms;
using EAF.Interface;
using Melralia.Fuzzy.Windows.UI.Forms;

namespace EAF.Library.SuperPlus
{
    public class PropertyDialog : DzSpDialog, IPropertyDialog
    {
        private readonly PropertyGrid grid = new PropertyGrid();
        private IProperty property;

        public PropertyDialog()
        {
            Text = "마감후 이월 속성";
            ClientSize = new System.Drawing.Size(420, 360);
            grid.Dock = DockStyle.Fill;
            var ok = new Button { Text = "확인", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            var cancel = new Button { Text = "취소", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            panel_비즈니스버튼영역.Dock = DockStyle.Bottom;
            panel_비즈니스버튼영역.Height = 30;
            panel_비즈니스버튼영역.Controls.Add(ok);
            panel_비즈니스버튼영역.Controls.Add(cancel);
            Controls.Add(grid);
            grid.BringToFront();
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The property shown and edited.</summary>
        public IProperty Property
        {
            get { return property; }
            set { property = value; grid.SelectedObject = value; }
        }
    }
}
