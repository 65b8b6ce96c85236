// Stand-in for the third-party progress painter library (ProgressODoom).
using System.Drawing;
using System.Windows.Forms;

namespace ProgressODoom
{
    /// <summary>A progress bar drawn by its painters: the value bar over the background, in the border.</summary>
    public class DualProgressBar : Control
    {
        private int value;
        private int maximum = 100;

        public DualProgressBar()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }

        public IBackgroundPainter BackgroundPainter { get; set; }
        public IBorderPainter BorderPainter { get; set; }
        public IProgressPainter ProgressPainter { get; set; }
        public int Minimum { get; set; }

        public int Maximum
        {
            get { return this.maximum; }
            set { this.maximum = value; this.Invalidate(); }
        }

        public int Value
        {
            get { return this.value; }
            set { this.value = value; this.Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle box = this.ClientRectangle;
            if (this.BackgroundPainter != null) this.BackgroundPainter.PaintBackground(box, e.Graphics);
            int span = this.maximum - this.Minimum;
            if (this.ProgressPainter != null && span > 0)
            {
                int width = (int)((long)box.Width * (this.value - this.Minimum) / span);
                this.ProgressPainter.PaintProgress(new Rectangle(box.X, box.Y, width, box.Height), e.Graphics);
            }
            if (this.BorderPainter != null) this.BorderPainter.PaintBorder(box, e.Graphics);
        }
    }
}
