/*
 * Draws a thin progress bar that either fills a gradient strip in proportion to Value against
 * Maximum or, in continuous mode, shows a diagonal hatch that a timer shifts every 75 ms. The
 * Minimum, Maximum and Value setters keep the three in order and repaint, the ContinuousMode
 * setter switches the timer, and OnPaint picks the drawing path from that flag.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace TuneSleeve.Controls
{
	internal class CustomProgressBar: Control
	{
		/// <summary>
		/// The setters keep Minimum &lt;= Value &lt;= Maximum, and since Minimum rejects negatives,
		/// none of the three can go below zero.
		/// </summary>
		private int m_maximum = 100;
		private int m_minimum = 0;
		private int m_value = 0;

		private bool m_continuousMode;
		private Timer m_timer;
		/// <summary>
		/// Horizontal hatch offset, cycled 0 to 7 by the timer; a hatch brush repeats every 8
		/// pixels, so one cycle moves the stripes by one pattern width.
		/// </summary>
		private int m_hatchOrigin;

		public CustomProgressBar()
		{
			// Double-buffered user painting avoids flicker, and ResizeRedraw repaints the whole
			// bar when its size changes.
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.Selectable, false);
			SetStyle(ControlStyles.ResizeRedraw, true);

			// The timer is created stopped; only the ContinuousMode setter enables it.
			m_timer = new Timer();
			m_timer.Interval = 75; // Define iterations at 75ms.
			m_timer.Tick += new EventHandler(m_timer_Tick);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && m_timer != null)
			{
				m_timer.Stop();
				m_timer.Dispose();
				m_timer = null;
			}
			base.Dispose (disposing);
		}

		[Browsable(false)]
		[DefaultValue(false)]
		public bool ContinuousMode
		{
			get	{ return m_continuousMode; }
			set
			{
				if (m_continuousMode == value)
					return;

				m_continuousMode = value;

				// Turning the mode on gives no immediate repaint, so the first hatch frame appears
				// on the first tick. Turning it off repaints at once so the fixed bar returns.
				m_timer.Enabled = m_continuousMode;

				if (!m_continuousMode)
					Invalidate();
			}
		}

		[RefreshProperties(RefreshProperties.Repaint)]
		[DefaultValue(0)]
		public int Minimum
		{
			get { return m_minimum; }

			set
			{
				// Prevent useless operations.
				if (m_minimum == value)
					return;

				if (value < 0)
					throw new ArgumentException("Minimum must be greater than or equal to zero.", "Minimum");

				// Raising Minimum above Maximum drags Maximum and Value up with it: from 0/100/20,
				// setting Minimum to 150 leaves Maximum 150 and Value 150.
				if (m_maximum < value)
					m_maximum = value;

				m_minimum = value;
				if (m_value < m_minimum)
					m_value = m_minimum;

				Invalidate();
			}
		}

		[RefreshProperties(RefreshProperties.Repaint)]
		[DefaultValue(100)]
		public int Maximum
		{
			get { return m_maximum; }

			set
			{
				// Prevent useless operations.
				if (m_maximum == value)
					return;

				if (value < 0)
					throw new ArgumentException("Maximum must be greater than or equal to zero.", "Maximum");

				// Lowering Maximum below Minimum pulls Minimum down, and Value is clamped to the
				// new top.
				if (m_minimum > value)
					m_minimum = value;

				m_maximum = value;
				if (m_value > m_maximum)
					m_value = m_maximum;

				Invalidate();
			}
		}

		[DefaultValue(0)]
		public int Value
		{
			get { return m_value;	}

			set
			{
				// Prevent useless operations.
				if (m_value == value)
					return;

				// Value is never clamped: an out-of-range value throws, while assigning the
				// current value returns early without any check.
				if (value< m_minimum || value > m_maximum)
                {
					throw new ArgumentException("Value must be between Minimum and Maximum.", "Value");
                }

				m_value = value;

				Invalidate();
			}
		}

		public void StartContinuousMode()
		{
			ContinuousMode = true;
		}

		public void StopContinuousMode()
		{
			ContinuousMode = false;
		}

		protected override Size DefaultSize
		{
			get { return new Size(200, 9); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics graphics = e.Graphics;
			Rectangle bounds = ClientRectangle;

			// Draw the borders
			using (Brush brush = new SolidBrush(ResourceManager.ProgressBorderColor))
				graphics.FillRectangle(brush, bounds);

			// The whole client area was filled with the border colour, so shrinking by one pixel
			// per side leaves a 1-pixel border. A client height of 2 or less leaves nothing
			// inside, so only the border is drawn.
			bounds.Inflate(-1, -1);

			if (bounds.Width > 0 && bounds.Height > 0)
			{
				if (m_continuousMode)
					PaintContinuousProgression(graphics, bounds);
				else
					PaintFixedProgression(graphics, bounds);
			}

			base.OnPaint (e);
		}

		private void PaintContinuousProgression(Graphics graphics, Rectangle bounds)
		{
			using (Brush hatchBrush = new HatchBrush(HatchStyle.WideUpwardDiagonal, ResourceManager.ProgressHatchForeColor, BackColor))
			{
				graphics.RenderingOrigin = new Point(m_hatchOrigin, 0);
				graphics.FillRectangle(hatchBrush, bounds);
			}
		}

		private void PaintFixedProgression(Graphics graphics, Rectangle bounds)
		{
			// Fill the background
			using (Brush brush = new SolidBrush(BackColor))
				graphics.FillRectangle(brush, bounds);

			// Zero Value or Maximum leaves just the background. Otherwise the width is Value /
			// Maximum of the inner width, not measured from Minimum: 198 pixels, Value 50 and
			// Maximum 100 give 99.
			if (m_value == 0 || m_maximum == 0)
				return;

			// Compute the width of the progress bar
			if (m_value < m_maximum)
			{
				int width = (int)(bounds.Width * ((float)m_value / m_maximum));
				// If truncation still gives the full width, one pixel is removed so any value
				// below Maximum draws short of a full bar.
				if (width == bounds.Width)
					width = bounds.Width - 1;
				bounds.Width = width;
			}

			// Draw the top line
			using (Pen pen = new Pen(ResourceManager.ProgressTopLineColor))
				graphics.DrawLine(pen, bounds.X, bounds.Y, bounds.Right - 1, bounds.Y);

			// Draw the bottom line
			using (Pen pen = new Pen(ResourceManager.ProgressBottomLineColor))
				graphics.DrawLine(pen, bounds.X, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);

			// The top and bottom lines take one row each, so the gradient fills only the rows
			// between them.
			bounds.Inflate(0, -1);

			// Fill it
			if (bounds.Width > 0 && bounds.Height > 0)
			{
				using (Brush brush = new LinearGradientBrush(bounds, BackColor, ResourceManager.ProgressColor, LinearGradientMode.Vertical))
					graphics.FillRectangle(brush, bounds);
			}
		}

		private void m_timer_Tick(object sender, EventArgs e)
		{
			// Eight offsets, one per 75 ms tick, bring the pattern back to its start every 600 ms.
			if (++m_hatchOrigin > 7)
				m_hatchOrigin = 0;
			Invalidate();
		}
	}
}
