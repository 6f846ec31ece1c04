/*
 * Draws a bar that fills with purple from the left by a percentage the caller sets. PurpleValue
 * turns the percentage into a pixel width and asks for a repaint. OnPaint then clears the control,
 * fills that width and draws a border.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DemandDownloadCLR
{
	/// <summary>A progress bar filled in purple: PurpleValue fills value percent of the given width.</summary>
	public class GARLATOProgressBar : Control
	{
		private int filled;
		private int height;

		public GARLATOProgressBar()
		{
			// All drawing is done in OnPaint into a double buffer, so each Invalidate repaints
			// without the background being erased separately.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
		}

		public void PurpleValue(int value, int height, int width)
		{
			// Values above 100 are capped at 100. Integer division truncates: value 45 on width
			// 396 gives 17820 / 100 = 178 pixels.
			filled = width * System.Math.Min(value, 100) / 100;
			this.height = height;
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.Clear(SystemColors.Control);
			using (Brush purple = new SolidBrush(Color.FromArgb(77, 20, 140)))
			{
				e.Graphics.FillRectangle(purple, 0, 0, filled, height);
			}
			ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
		}
	}
}
