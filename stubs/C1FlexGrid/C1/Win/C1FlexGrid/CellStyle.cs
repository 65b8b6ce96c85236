// Stand-in for the third-party grid (C1FlexGrid), built on the WinForms DataGridView.
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    public class CellStyle
    {
        public CellStyle(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }
}
