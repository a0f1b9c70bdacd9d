/*
 * Drives AlbumArtViewer through reflection, calling its non-public layout, mouse and drop handlers
 * on a tile built from temporary PNG files, then checks the AlbumInfo it changed. Two further
 * tests turn a DIB stream into a bitmap and run the web search with the program under stubs/bin
 * found first on PATH.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TuneSleeve.Controls;
using Xunit;

namespace TuneSleeve.Tests
{
	/// <summary>
	/// What the user does on an album's tile: browse, check, search the web and drop images.
	/// </summary>
	public class ReviewTests
	{
		private static string NewImageFile(int width, int height)
		{
			string fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
			using (Bitmap bitmap = new Bitmap(width, height))
			{
				bitmap.Save(fileName, ImageFormat.Png);
			}
			return fileName;
		}

		private static AlbumArtViewer NewViewer(AlbumInfo album)
		{
			// AlbumArtSize is static, so it is set before each viewer is built; UpdateLayout then
			// fills the private bounds fields that Click reads.
			AlbumArtViewer.AlbumArtSize = 150;
			AlbumArtViewer viewer = new AlbumArtViewer(album);
			viewer.InvalidateSize();
			Call(viewer, "UpdateLayout");
			return viewer;
		}

		private static void Call(AlbumArtViewer viewer, string method, params object[] args)
		{
			// GetMethod returns null for a name that does not exist, and Invoke then throws
			// NullReferenceException; an exception raised inside the method arrives wrapped in
			// TargetInvocationException.
			typeof(AlbumArtViewer).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(viewer, args);
		}

		private static void Click(AlbumArtViewer viewer, string bounds)
		{
			Rectangle rect = (Rectangle)typeof(AlbumArtViewer).GetField(bounds, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(viewer);
			Call(viewer, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, rect.X + 1, rect.Y + 1, 0));
		}

		[Fact]
		public void ArrowsWrapAndTheCheckBoxToggles()
		{
			AlbumInfo album = new AlbumInfo("X", "A", false);
			album.Images.Add(NewImageFile(4, 4));
			album.Images.Add(NewImageFile(4, 4));
			album.Images.Add(NewImageFile(4, 4));
			album.ImageDownloadState = ImageDownloadState.Downloaded;
			AlbumArtViewer viewer = NewViewer(album);

			Click(viewer, "m_leftArrowBounds");
			// Starting from the first image, the left arrow wraps to the last one, index 2 of 3,
			// and the right arrow wraps back to 0.
			Assert.Equal(2, album.CurrentImageIndex);
			Click(viewer, "m_rightArrowBounds");
			Assert.Equal(0, album.CurrentImageIndex);
			Click(viewer, "m_checkBoxBounds");
			Assert.True(album.Checked);
			Click(viewer, "m_checkBoxBounds");
			Assert.False(album.Checked);
		}

		[Fact]
		public void DroppedImageFilesReplaceTheCandidates()
		{
			AlbumInfo album = new AlbumInfo("X", "A", false);
			album.Images.Add(NewImageFile(4, 4));
			int firstImages = 0;
			album.ReceivedFirstImage += delegate { firstImages++; };
			AlbumArtViewer viewer = NewViewer(album);

			string dropped = NewImageFile(7, 5);
			// The FileDrop holds one PNG and one text file. The count of 1 below shows that the
			// text file is passed over and the PNG replaces the existing candidate.
			Call(viewer, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { dropped, "not-an-image.txt" }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

			Assert.Equal(1, album.Images.Count);
			Assert.Equal(0, album.CurrentImageIndex);
			Assert.Equal(1, firstImages);
			// The album keeps a file of its own instead of the dropped path, and the width of 7
			// shows it holds the dropped image.
			Assert.NotEqual(dropped, album.CurrentImageFileName);
			Assert.Equal(7, album.Images[0].Width);
		}

		[Fact]
		public void DibBecomesABitmapOfItsSize()
		{
			using (MemoryStream bmp = new MemoryStream())
			using (Bitmap source = new Bitmap(9, 6, PixelFormat.Format24bppRgb))
			{
				source.SetPixel(2, 1, Color.Red);
				source.Save(bmp, ImageFormat.Bmp);
				byte[] file = bmp.ToArray();

				// A DIB is a BMP file less its 14-byte file header.
				using (Bitmap bitmap = DibToImage.FromMemoryStream(new MemoryStream(file, 14, file.Length - 14)))
				{
					Assert.Equal(new Size(9, 6), bitmap.Size);
					// The red pixel sits on row 1 of 6, so reading the bottom-up BMP rows in the
					// wrong order would put it on row 4 and fail this check.
					Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(2, 1).ToArgb());
				}
			}
		}

		[Fact]
		public void WebSearchOpensTheBrowserOnTheAlbum()
		{
			string log = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".log");
			Environment.SetEnvironmentVariable("BROWSER_LOG", log);
			// Both variables stay set for the rest of the test run.
			Environment.SetEnvironmentVariable("PATH", Path.Combine(TestHelpers.RepositoryRoot, "stubs", "bin") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));

			new AlbumInfo("Kind of Blue", "Miles Davis", false).LaunchExternalSearch();

			Assert.True(SpinWait.SpinUntil(() => File.Exists(log), 10000));
			// Artist and album are each percent-escaped, then joined by '+'.
			Assert.Contains("Miles%20Davis+Kind%20of%20Blue", File.ReadAllText(log));
		}
	}
}
