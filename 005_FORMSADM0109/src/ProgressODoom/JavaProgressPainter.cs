/*
 * Paints a progress bar as a stack of one-pixel horizontal lines shaded from a ColorSet built from
 * one base color. It then frames the bar with a translucent rectangle, solid edge lines and
 * diagonal corner strokes, and finally passes the box to the optional gloss painter. Setting Color
 * rebuilds the ColorSet and calls FireChange. PaintThisProgress rebuilds the ColorSet again on
 * every paint, sized from the bar's bottom coordinate.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using C1.Win.C1FlexGrid;
using System.Windows.Forms;

namespace ProgressODoom
{
	[ToolboxBitmap(typeof(JavaProgressPainter), "Icons.JavaProgressPainter.ico")]
	public class JavaProgressPainter : AbstractProgressPainter, IProgressPainter, IDisposable
	{
		private System.Drawing.Color color;
		private ColorSet colors;

		public JavaProgressPainter()
			: base()
		{
			this.color = System.Drawing.Color.SkyBlue;
			this.colors = new ColorSet(false, this.color, 0.95f, 8);
		}

		public JavaProgressPainter(System.Drawing.Color color)
			: base()
		{
			this.color = color;
			this.colors = new ColorSet(false, this.color, 0.95f, 8);
		}

		[Category("Appearance"),
		Browsable(true),
		Description("Gets or sets the base progress color.")]
		public System.Drawing.Color Color
		{
			get
			{
				return this.color;
			}
			set
			{
				this.color = value;
				this.colors = new ColorSet(false, this.color, 0.95f, 8);
				this.FireChange();
			}
		}

		protected override void PaintThisProgress(System.Drawing.Rectangle box, System.Drawing.Graphics g)
		{
			try
			{
				box.Width -= 1;
				box.Height -= 1;
			}
			catch { }

			// With the box one pixel smaller, a bar of width 1 or less is not drawn at all, not
			// even its frame.
			if (!(box.Width > 1))
			{
				return;
			}

			float x1 = box.X;
			float y1 = box.Y;
			float x2 = box.Right;
			float y2 = box.Bottom;

			// The fill area is inset 2 pixels horizontally and 4 vertically, which leaves room for
			// the frame lines drawn at y1-3, y2+3, x1-1 and x2+1.
			x1 += 2;
			y1 += 4;
			x2 -= 2;
			y2 -= 4;

			// The fourth argument is (int)y2 here, not the constructors' 8, so the shade count
			// follows the bar's bottom edge.
			this.colors = new ColorSet(true, this.color, 0.95f, (int) y2);

			System.Drawing.Pen ePen;

			float i;
			float j;
			System.Drawing.Color lineColor;
			// Lines start 2 pixels above y1 and use shade |p|, so the top rows mirror. With Height
			// 20 after shrinking, p runs from −2 to 15 and picks shades 2,1,0,1…15. Any index past
			// the array keeps the last shade.
			for (int p = -2; p < box.Height - 4; p++)
			{
				i = p < 0 ? p * -1 : p;
				lineColor = this.colors.Colors[this.colors.Colors.Length - 1];
				try
				{
					lineColor = this.colors.Colors[(int)i];
				}
				catch { }
				ePen = new System.Drawing.Pen(lineColor);
				j = y1 + p;
				g.DrawLine(ePen, x1, j, x2, j);
			}


			// 테두리..
			System.Drawing.Color OuterColor = ColorRange.Morph(0.2f, System.Drawing.Color.FromArgb(0x62, 0x62, 0x59), this.color);
			// The frame color is a 0.2 morph between a fixed dark gray and the base color. Here it
			// is drawn at alpha 64 as a rectangle one pixel inside the box.
			System.Drawing.Color outerColor = System.Drawing.Color.FromArgb(64, OuterColor.R, OuterColor.G, OuterColor.B);
			ePen = new System.Drawing.Pen(new System.Drawing.SolidBrush(outerColor), 1);
			System.Drawing.Rectangle rect = box;
			rect.Inflate(-1, -1);
			g.DrawRectangle(ePen, rect);

			ePen = new System.Drawing.Pen(OuterColor, 1);
			g.DrawLine(ePen, x1 + 1, y1 - 3, x2 - 1, y1 - 3);
			g.DrawLine(ePen, x1 + 1, y2 + 3, x2 - 1, y2 + 3);
			g.DrawLine(ePen, x1 - 1, y1 - 1, x1 - 1, y2 + 1);
			g.DrawLine(ePen, x2 + 1, y1 - 1, x2 + 1, y2 + 1);

			System.Drawing.Color innerColor = System.Drawing.Color.FromArgb(210, OuterColor.R, OuterColor.G, OuterColor.B);
			ePen = new System.Drawing.Pen(innerColor, 1);
			// Short alpha-210 diagonals join the top, bottom and side edge lines at each of the
			// four corners.
			g.DrawLine(ePen, x1, y1 - 3, x1 - 1, y1 - 2);
			g.DrawLine(ePen, x1, y2 + 3, x1 - 1, y2 + 2);
			g.DrawLine(ePen, x2, y1 - 3, x2 + 1, y1 - 2);
			g.DrawLine(ePen, x2, y2 + 3, x2 + 1, y2 + 2);

			if (this.gloss != null)
			{
				this.gloss.PaintGloss(box, g);
			}
		}
	}
}
