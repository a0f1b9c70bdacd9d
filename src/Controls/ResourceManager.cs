/*
 * Holds one shared instance of each font and string format, built once when the class is first
 * used, while each progress-bar colour is built anew on every read. Every caller gets the same
 * Font and StringFormat objects, so disposing or changing one changes it for all the custom
 * controls that use it.
 */
using System.Drawing;

namespace TuneSleeve.Controls
{
	/// <summary>
	/// Colours, fonts and string formats shared by the custom controls.
	/// </summary>
	internal static class ResourceManager
	{
		private static readonly Font s_albumLabelFont = new Font("Arial", 8.25F, FontStyle.Bold);
		private static readonly Font s_artistLabelFont = new Font("Arial", 8.25F);
		private static readonly StringFormat s_centeredStringFormat = CreateStringFormat(StringAlignment.Center);
		/// <summary>
		/// Near line alignment puts the text at the top of its box while it stays centred from side
		/// to side.
		/// </summary>
		private static readonly StringFormat s_centeredTopStringFormat = CreateStringFormat(StringAlignment.Near);

		public static Color ProgressBorderColor { get { return Color.FromArgb(127, 157, 185); } }
		public static Color ProgressHatchForeColor { get { return Color.FromArgb(170, 204, 238); } }
		public static Color ProgressTopLineColor { get { return Color.FromArgb(154, 200, 241); } }
		public static Color ProgressBottomLineColor { get { return Color.FromArgb(44, 111, 183); } }
		public static Color ProgressColor { get { return Color.FromArgb(68, 142, 218); } }

		public static Font AlbumLabelFont { get { return s_albumLabelFont; } }
		public static Font ArtistLabelFont { get { return s_artistLabelFont; } }

		public static StringFormat CenteredStringFormat { get { return s_centeredStringFormat; } }
		public static StringFormat CenteredTopStringFormat { get { return s_centeredTopStringFormat; } }

		/// <summary>
		/// Both formats centre text horizontally, keep it on one line and end text too long for its
		/// box with an ellipsis; only the vertical placement differs.
		/// </summary>
		private static StringFormat CreateStringFormat(StringAlignment lineAlignment)
		{
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = lineAlignment;
			format.Trimming = StringTrimming.EllipsisCharacter;
			format.FormatFlags = StringFormatFlags.NoWrap;
			return format;
		}
	}
}
