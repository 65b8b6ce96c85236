// Stand-in for the third-party progress painter library (ProgressODoom).
using System;
using System.ComponentModel;
using System.Drawing;

namespace ProgressODoom
{
    public abstract class AbstractProgressPainter : Component, IProgressPainter
    {
        protected IGlossPainter gloss;

        public event EventHandler PropertiesChanged;

        public IGlossPainter GlossPainter
        {
            get { return this.gloss; }
            set { this.gloss = value; this.FireChange(); }
        }

        public void PaintProgress(Rectangle box, Graphics g)
        {
            this.PaintThisProgress(box, g);
        }

        protected abstract void PaintThisProgress(Rectangle box, Graphics g);

        protected void FireChange()
        {
            if (this.PropertiesChanged != null)
                this.PropertiesChanged(this, EventArgs.Empty);
        }
    }
}
