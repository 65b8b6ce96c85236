// Stand-in for the third-party grid (C1FlexGrid), built on the WinForms DataGridView.
using System.Collections.Generic;

namespace C1.Win.C1FlexGrid
{
    public class CellStyleCollection
    {
        private readonly Dictionary<string, CellStyle> styles = new Dictionary<string, CellStyle>();

        public CellStyle Add(string name)
        {
            CellStyle style = new CellStyle(name);
            this.styles[name] = style;
            return style;
        }

        public bool Contains(string name)
        {
            return this.styles.ContainsKey(name);
        }

        public CellStyle this[string name]
        {
            get { CellStyle style; return this.styles.TryGetValue(name, out style) ? style : null; }
        }
    }
}
