/*
 * Saves one checked album through SaveArtworkForm into a library of three tracks, then reads the
 * Artwork elements back from the file. Each Save call returns one entry per track, marking each
 * artwork "old" or "new", followed by the lines of the error list.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using TuneSleeve.Properties;
using Xunit;

namespace TuneSleeve.Tests
{
	/// <summary>
	/// The save step writes the selected covers into the songs of the stand-in's library.
	/// </summary>
	public class SaveTests
	{
		private static string[] Save(ExistingArtAction action, bool coverExists)
		{
			string cover = Path.Combine(Path.GetTempPath(), "TuneSleeve.Tests.cover.png");
			new System.Drawing.Bitmap(4, 4).Save(cover);
			string library = TestHelpers.RetrieveAlbums(TestHelpers.Track(1, "A", "X", "<Artwork File=\"old.png\" />") +
				TestHelpers.Track(2, "A", "X") + TestHelpers.Track(3, "B", "Y") + "<Playlist Name=\"Library\" Kind=\"Library\" Tracks=\"1 2 3\" />");
			AlbumInfo album = (AlbumInfo)Program.iTunesManager.Albums[0];
			album.Images.Add(cover);
			album.Checked = true;
			TestHelpers.Wait(done => Program.iTunesManager.BuildAlbumToProcessList(null, done));
			// Deleting the cover after the process list is built makes every track's save fail,
			// while the form still runs to its successful footer.
			if (!coverExists)
			{
				File.Delete(cover);
			}

			Program.iTunesManager.ExistingArtAction = action;
			string[] errors;
			using (Forms.SaveArtworkForm form = new Forms.SaveArtworkForm())
			{
				TestHelpers.Run(form.Show, () => form.FooterText == TextResources.F04_SaveSuccessful);
				// Both the value and the maximum of 2 count the two tracks of album X; track 3 of
				// album Y is never touched.
				Assert.Equal(2, form.ProgressBar.Value);
				Assert.Equal(2, form.ProgressBar.Maximum);
				errors = ((ListBox)form.Controls.Find("listErrors", true)[0]).Items.Cast<string>().ToArray();
			}
			Program.iTunesManager.ExistingArtAction = ExistingArtAction.Add;

			return XDocument.Load(library).Root.Elements("Track")
				.Select(track => string.Join(",", track.Elements("Artwork").Select(art => art.Attribute("File").Value == "old.png" ? "old" : "new")))
				.Concat(errors).ToArray();
		}

		[Fact]
		public void ReplaceRemovesTheOldArtworkFirst()
		{
			// Replace removes track 1's old.png before adding, which leaves only new artwork on
			// both tracks of X.
			Assert.Equal(new[] { "new", "new", "" }, Save(ExistingArtAction.Replace, true));
		}

		[Fact]
		public void AddKeepsTheOldArtwork()
		{
			Assert.Equal(new[] { "old,new", "new", "" }, Save(ExistingArtAction.Add, true));
		}

		[Fact]
		public void AFailingTrackIsReportedAndTheRunGoesOn()
		{
			string[] result = Save(ExistingArtAction.Add, false);
			// The old artwork survives, nothing new is added, and each of the two tracks of X adds
			// one error line.
			Assert.Equal(new[] { "old", "", "" }, result.Take(3));
			Assert.Equal(2, result.Length - 3);
			Assert.All(result.Skip(3), error => Assert.Contains(": Unable to save the album art.", error));
		}
	}
}
