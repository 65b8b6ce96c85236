// Stand-in for the vendor framework: progress bar (a WinForms ProgressBar; the skin images are kept but not drawn).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpProgressBar : ProgressBar
    {
        public Image BackImageCenter { get; set; }
        public Image BackImageLeft { get; set; }
        public Image BackImageRight { get; set; }
        public Image BarGrowth { get; set; }
        public Image BarRotate { get; set; }
        public float MarQueeMoveUnit { get; set; }
        public new Form ParentForm { get; set; }

        public new long Maximum
        {
            get { return base.Maximum; }
            set { base.Maximum = (int)value; }
        }

        public new long Minimum
        {
            get { return base.Minimum; }
            set { base.Minimum = (int)value; }
        }

        /// <summary>Kept within Minimum..Maximum.</summary>
        public new long Value
        {
            get { return base.Value; }
            set { base.Value = (int)Math.Max(base.Minimum, Math.Min(base.Maximum, value)); }
        }
    }
}
