/*
 * These xUnit tests drive the wizard forms one step at a time. Each test sets up a library with
 * TestHelpers.WriteLibrary or a copied sample and shows a form. It then clicks buttons through
 * TestHelpers.Run until a condition holds and checks controls looked up by name.
 * Program.iTunesManager is shared state: Connect, then SelectedPlaylist, then RetrieveAlbums must
 * happen before the artwork step can be shown. Tests that change this state reset it in finally,
 * and forms are disposed afterwards.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TuneSleeve.Controls;
using TuneSleeve.Properties;
using Xunit;

namespace TuneSleeve.Tests
{
	/// <summary>
	/// The wizard steps as the program runs them, one after the other.
	/// </summary>
	public class WizardTests
	{
		private static T Find<T>(Form form, string name) where T : Control
		{
			// The search covers nested controls, and Single throws on zero or several matches, so
			// a renamed or duplicated control fails the test instead of picking the wrong one.
			return (T)form.Controls.Find(name, true).Single();
		}

		private static void CloseAll()
		{
			// Disposes every form EnumerateForms reports, including ones opened by a click, so
			// none is left behind for later tests.
			foreach (Form form in TestHelpers.EnumerateForms())
			{
				form.Dispose();
			}
		}

		private static Forms.WelcomeForm ShowWelcomeForm()
		{
			Forms.WelcomeForm form = new Forms.WelcomeForm();
			bool shown = false;
			form.Shown += delegate { shown = true; };
			// Showing the welcome form must make Run yield exactly one item, the trial-mode
			// caption; the Shown handler sets the flag that ends the wait.
			Assert.Equal(new[] { TextResources.TrialModeCaption }, TestHelpers.Run(form.Show, () => shown));
			return form;
		}

		[Fact]
		public void StartShowsTheEvaluationNoticeAndVersion()
		{
			using (Forms.WelcomeForm form = ShowWelcomeForm())
			{
				Assert.Equal("Evaluation Version " + Program.Version, Find<Label>(form, "lblVersion").Text);
			}
		}

		[Fact]
		public void ConnectListsThePlaylistsWithSongsAndSelectsTheLibrary()
		{
			// Mix and Library each hold the one track; Empty has no Tracks attribute, and the
			// expected list of Library then Mix shows it is left out.
			TestHelpers.WriteLibrary(TestHelpers.Track(1, "A", "X") +
				"<Playlist Name=\"Mix\" Kind=\"User\" Tracks=\"1\" /><Playlist Name=\"Empty\" Kind=\"User\" />" +
				"<Playlist Name=\"Library\" Kind=\"Library\" Tracks=\"1\" />");
			try
			{
				Forms.WelcomeForm welcome = ShowWelcomeForm();
				// Connecting disposes the welcome form, so the wait ends on disposal and the next
				// step is then the only open form.
				TestHelpers.Run(Find<Button>(welcome, "butConnect").PerformClick, () => welcome.IsDisposed);

				Form next = TestHelpers.EnumerateForms().Single();
				Assert.IsType<Forms.SelectPlaylistForm>(next);
				ListBox playlists = Find<ListBox>(next, "listPlaylists");
				Assert.Equal(new[] { "Library", "Mix" }, playlists.Items.Cast<object>().Select(item => item.ToString()));
				Assert.Equal("Library", playlists.SelectedItem.ToString());
			}
			finally
			{
				CloseAll();
			}
		}

		[Fact]
		public void ConnectErrorsKeepTheWizardOnTheWelcomeStep()
		{
			TestHelpers.WriteLibrary("<Playlist Name=\"Library\" Kind=\"Library\" />");
			using (Forms.WelcomeForm form = ShowWelcomeForm())
			{
				TestHelpers.Run(Find<Button>(form, "butConnect").PerformClick, () => form.ErrorText == TextResources.F01_ErrorNoSongs);
				Assert.True(Find<Button>(form, "butConnect").Enabled);
			}

			// Pointing the variable at a file that does not exist turns the result into the
			// connection error rather than the no-songs error.
			System.Environment.SetEnvironmentVariable("ITUNES_LIBRARY", Path.Combine(Path.GetTempPath(), "missing.xml"));
			using (Forms.WelcomeForm form = ShowWelcomeForm())
			{
				TestHelpers.Run(Find<Button>(form, "butConnect").PerformClick, () => form.ErrorText == TextResources.F01_ErrorConnectingToiTunes);
				Assert.False(form.IsDisposed);
				Assert.True(Find<Button>(form, "butConnect").Enabled);
			}
		}

		[Fact]
		public void NoAlbumLeftGivesAnErrorAndUnlocksTheInputs()
		{
			TestHelpers.WriteLibrary("<Track Id=\"1\" Artist=\"A\" Album=\"X\" Kind=\"Purchased AAC audio file\" />" +
				"<Playlist Name=\"Library\" Kind=\"Library\" Tracks=\"1\" />");
			// The manager is connected directly, skipping the welcome step; excluding purchased
			// songs then removes the only track, which is purchased, so no album remains.
			TestHelpers.Wait(done => Program.iTunesManager.Connect(done));
			Program.iTunesManager.ExcludePurchasedSongs = true;
			try
			{
				using (Forms.SelectPlaylistForm form = new Forms.SelectPlaylistForm())
				{
					Button retrieve = Find<Button>(form, "butRetrieveImages");
					TestHelpers.Run(form.Show, () => form.Visible);
					TestHelpers.Run(retrieve.PerformClick, () => form.ErrorText == TextResources.F02_ErrorNoAlbums);
					Assert.True(retrieve.Enabled);
					Assert.True(Find<ListBox>(form, "listPlaylists").Enabled);
				}
			}
			finally
			{
				// Reset here because the manager is shared with the other tests.
				Program.iTunesManager.ExcludePurchasedSongs = false;
			}
		}

		[Fact]
		public void ArtworkStepChecksAtMostFiveAlbumsInEvaluation()
		{
			File.Copy(Path.Combine(TestHelpers.RepositoryRoot, "stubs", "sample", "Library.xml"), TestHelpers.WriteLibrary(""), true);
			TestHelpers.Wait(done => Program.iTunesManager.Connect(done));
			// Playlists is read only after Connect completes, and Albums only after RetrieveAlbums
			// completes for the chosen playlist.
			Program.iTunesManager.SelectedPlaylist = Program.iTunesManager.Playlists.Cast<iTunesLib.IITPlaylist>().Single(playlist => playlist.Name == "Library");
			TestHelpers.Wait(done => Program.iTunesManager.RetrieveAlbums(null, done));
			AlbumInfo[] albums = Program.iTunesManager.Albums.Cast<AlbumInfo>().ToArray();

			using (Forms.SelectArtworkForm form = new Forms.SelectArtworkForm())
			{
				Button save = Find<Button>(form, "butSaveImages");
				// Save becomes enabled once the step finishes; the sample gives six albums with
				// images, of which the evaluation checks five.
				Assert.Equal(new[] { TextResources.TrialModeCaption }, TestHelpers.Run(form.Show, () => save.Enabled));
				Assert.Equal(TextResources.F03_DownloadSuccessful, form.FooterText);
				Assert.Equal(6, albums.Count(album => album.Images.Count > 0));
				Assert.Equal(5, albums.Count(album => album.Checked));

				// Checking a sixth album is refused with the evaluation message.
				AlbumInfo sixth = albums.Single(album => album.Images.Count > 0 && !album.Checked);
				// The single item Run returns is the evaluation message raised when the sixth
				// check is refused.
				Assert.Single(TestHelpers.Run(() => sixth.Checked = true, () => true));
				Assert.False(sixth.Checked);

				// Check-all only shows the evaluation message; uncheck-all clears every album.
				Assert.Single(TestHelpers.Run(Find<Button>(form, "butCheckAllAlbums").PerformClick, () => true));
				Assert.Equal(5, albums.Count(album => album.Checked));
				Find<Button>(form, "butUncheckAllAlbums").PerformClick();
				Assert.DoesNotContain(albums, album => album.Checked);

				// With every album unchecked, saving reports an error and the save button stays
				// enabled.
				TestHelpers.Run(save.PerformClick, () => form.ErrorText == TextResources.F03_ErrorNoAlbumsToSave);
				Assert.True(save.Enabled);
			}
		}
	}
}
