using System.Drawing;
using System.Windows.Forms;

namespace TuneSleeve.Controls
{
	/// <summary>
	/// A button whose image is either drawn as it is or stretched over the whole button.
	/// </summary>
	internal class CustomButton : Button
	{
		private bool m_stretchImage;

		public bool StretchImage
		{
			get { return m_stretchImage; }
			set
			{
				m_stretchImage = value;
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (!m_stretchImage || Image == null)
			{
				base.OnPaint(e);
				return;
			}

			e.Graphics.DrawImage(Image, ClientRectangle);
			TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText);
		}
	}
}
