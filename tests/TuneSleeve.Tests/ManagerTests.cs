/*
 * Loads a five-track library through the shared static Program.iTunesManager. It checks, as
 * Artist/Album/Compilation/track-count strings, how RetrieveAlbums groups tracks under the
 * ExcludePurchasedSongs and ExistingArtAction settings, and which albums BuildAlbumToProcessList
 * keeps.
 */
using System.Linq;
using Xunit;

namespace TuneSleeve.Tests
{
	/// <summary>
	/// How the iTunes manager groups a playlist's songs into albums and lists the albums to save.
	/// </summary>
	public class ManagerTests
	{
		private const string Library =
			"<Track Id=\"1\" Artist=\"A\" Album=\"X\" Kind=\"Purchased AAC audio file\" />" +
			"<Track Id=\"2\" Artist=\"a\" Album=\"x\" Kind=\"MPEG audio file\" />" +
			"<Track Id=\"3\" Artist=\"B\" Album=\"X\" Kind=\"Protected AAC audio file\" />" +
			"<Track Id=\"4\" Artist=\"C\" Album=\"Hits\" Compilation=\"true\" />" +
			"<Track Id=\"5\" Artist=\"D\" Album=\"Hits\" Compilation=\"true\"><Artwork File=\"old.png\" /></Track>" +
			"<Playlist Name=\"Library\" Kind=\"Library\" Tracks=\"1 2 3 4 5\" />";

		private static string[] Albums()
		{
			return Program.iTunesManager.Albums.Cast<AlbumInfo>()
				.Select(album => album.Artist + "/" + album.Album + "/" + album.Compilation + "/" + album.Tracks.Count).ToArray();
		}

		[Fact]
		public void AlbumsGroupTheSongsAndLeaveOutTheExcludedOnes()
		{
			try
			{
				int progressions = 0;
				TestHelpers.RetrieveAlbums(Library);
				// Tracks 1 and 2 (A/X and a/x) share an album despite the case difference, and the
				// compilation Hits collects tracks 4 and 5 under artist C.
				Assert.Equal(new[] { "A/X/False/2", "B/X/False/1", "C/Hits/True/2" }, Albums());

				Program.iTunesManager.ExcludePurchasedSongs = true;
				TestHelpers.Wait(done => Program.iTunesManager.RetrieveAlbums(args => progressions++, done));
				// Excluding purchased songs drops the Purchased and Protected AAC tracks 1 and 3,
				// so X keeps only track 2 and takes its spelling a/x; the callback still ran once
				// for each of the five tracks.
				Assert.Equal(new[] { "a/x/False/1", "C/Hits/True/2" }, Albums());
				Assert.Equal(5, progressions);

				Program.iTunesManager.ExistingArtAction = ExistingArtAction.Skip;
				TestHelpers.Wait(done => Program.iTunesManager.RetrieveAlbums(null, done));
				// Skip drops track 5, which already has artwork, leaving Hits with one track.
				Assert.Equal(new[] { "a/x/False/1", "C/Hits/True/1" }, Albums());
			}
			finally
			{
				// The manager is shared by every test, so both settings are put back even when an
				// assertion fails.
				Program.iTunesManager.ExcludePurchasedSongs = false;
				Program.iTunesManager.ExistingArtAction = ExistingArtAction.Add;
			}
		}

		[Fact]
		public void AlbumsToSaveAreTheCheckedOnesWithAnImage()
		{
			TestHelpers.RetrieveAlbums(Library);
			AlbumInfo[] albums = Program.iTunesManager.Albums.Cast<AlbumInfo>().ToArray();
			albums[0].Images.Add("a.png");
			albums[0].Checked = true;
			albums[1].Images.Add("b.png");
			albums[2].Checked = true;

			TestHelpers.Wait(done => Program.iTunesManager.BuildAlbumToProcessList(null, done));
			Assert.Equal(new[] { albums[0] }, Program.iTunesManager.AlbumsToProcess.Cast<AlbumInfo>());
			// Only albums[0] is both checked and has an image; its two tracks give the total of 2.
			Assert.Equal(2, Program.iTunesManager.TotalTracksToProcess);
		}
	}
}
