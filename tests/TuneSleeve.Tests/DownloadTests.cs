/*
 * Runs ImageDownloader over albums read from a library file and waits on its completion callback,
 * with covers coming from the Amazon service's cover search. One test checks progress, download
 * states and image counts per album; the other checks that a library whose only track has an empty
 * album name still completes without an exception.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Xunit;

namespace TuneSleeve.Tests
{
	/// <summary>
	/// Searches covers through the service's stand-in, which stubs/setup.sh starts.
	/// </summary>
	public class DownloadTests
	{
		[Fact]
		public void CoversAreDownloadedAlbumByAlbum()
		{
			TestHelpers.RetrieveAlbums(TestHelpers.Track(1, "Miles Davis", "Kind of Blue") + TestHelpers.Track(2, "Garage Band", "Basement Tapes") +
				"<Playlist Name=\"Library\" Kind=\"Library\" Tracks=\"1 2\" />");
			AlbumInfo[] albums = Program.iTunesManager.Albums.Cast<AlbumInfo>().ToArray();
			List<int> progressions = new List<int>();
			List<iTunesManagerCallbackEventArgs> completions = new List<iTunesManagerCallbackEventArgs>();

			using (new ImageDownloader(null, args => progressions.Add(args.Current), args => completions.Add(args)))
			{
				// The result of SpinUntil is ignored, so if no completion arrives within 30
				// seconds, Assert.Single below fails instead.
				SpinWait.SpinUntil(() => completions.Count > 0, 30000);
			}

			Assert.Null(Assert.Single(completions).Exception);
			Assert.Equal(new[] { 1, 2 }, progressions);
			Assert.All(albums, album => Assert.Equal(ImageDownloadState.Downloaded, album.ImageDownloadState));
			// The asserts expect the covers folder to hold two files for Kind of Blue and none for
			// Basement Tapes.
			Assert.Equal(2, albums[0].Images.Count);
			Assert.Equal(300, albums[0].Images[1].Width);
			Assert.Equal(0, albums[1].Images.Count);
		}

		[Fact]
		public void NoAlbumsCompleteAtOnce()
		{
			TestHelpers.RetrieveAlbums(TestHelpers.Track(1, "Miles Davis", "") + "<Playlist Name=\"Library\" Kind=\"Library\" Tracks=\"1\" />");
			ImageDownloader downloader = null;
			Assert.Null(TestHelpers.Wait(done => downloader = new ImageDownloader(null, null, done)).Exception);
			downloader.Dispose();
		}
	}
}
