using System;
using System.Drawing;
using System.IO;

namespace TuneSleeve
{
	/// <summary>
	/// Turns a device-independent bitmap (the clipboard's and drag and drop's CF_DIB format: a
	/// BITMAPINFOHEADER, its colour table or masks, then the pixels) into a Bitmap.
	/// </summary>
	internal static class DibToImage
	{
		private const int FileHeaderSize = 14;
		private const int BI_BITFIELDS = 3;

		public static Bitmap FromMemoryStream(MemoryStream dibStream)
		{
			byte[] dib = dibStream.ToArray();
			int headerSize = BitConverter.ToInt32(dib, 0);
			int bitCount = BitConverter.ToInt16(dib, 14);
			int compression = BitConverter.ToInt32(dib, 16);
			int colorsUsed = BitConverter.ToInt32(dib, 32);

			if (colorsUsed == 0 && bitCount <= 8)
			{
				colorsUsed = 1 << bitCount;
			}
			int pixelOffset = FileHeaderSize + headerSize + colorsUsed * 4;
			if (compression == BI_BITFIELDS && headerSize == 40)
			{
				pixelOffset += 12;
			}

			// A BMP file is the DIB behind a BITMAPFILEHEADER: "BM", the file size, two reserved
			// words and the offset of the pixels.
			byte[] file = new byte[FileHeaderSize + dib.Length];
			file[0] = (byte)'B';
			file[1] = (byte)'M';
			BitConverter.GetBytes(file.Length).CopyTo(file, 2);
			BitConverter.GetBytes(pixelOffset).CopyTo(file, 10);
			dib.CopyTo(file, FileHeaderSize);

			using (MemoryStream fileStream = new MemoryStream(file))
			using (Bitmap bitmap = new Bitmap(fileStream))
			{
				return new Bitmap(bitmap);
			}
		}
	}
}
