/*
 * Lets the user pick an iTunes playlist and two retrieval options, then starts album retrieval
 * through the shared Program.iTunesManager. OnLoad copies the manager's current options into the
 * checkbox and radio buttons and fills the list; after that each control's change handler writes
 * straight back to the manager, so the manager holds the chosen values. The retrieve button locks
 * the inputs, stores the selected playlist and passes RetrieveAlbums two callbacks: one drives the
 * progress bar, the other reports an error, unlocks the inputs when no albums came back, or moves
 * to the next form.
 */
using System;
using System.Windows.Forms;
using iTunesLib;
using TuneSleeve.Properties;

namespace TuneSleeve.Forms
{
	internal class SelectPlaylistForm : TuneSleeve.Controls.BaseForm
	{

		private System.ComponentModel.IContainer components;

		public SelectPlaylistForm()
		{
			InitializeComponent();
		}


		#region Load

		protected override void OnLoad(EventArgs e)
		{
			// The change handlers are already wired by InitializeComponent, so these assignments
			// also fire them and write the same values back to the manager.
			chkExcludePurchasedSongs.Checked = Program.iTunesManager.ExcludePurchasedSongs;
			switch(Program.iTunesManager.ExistingArtAction)
			{
				case ExistingArtAction.Add: rbAddArtwork.Checked = true; break;
				case ExistingArtAction.Replace: rbReplaceArtwork.Checked = true; break;
				case ExistingArtAction.Skip: rbSkipArtwork.Checked = true; break;
			}           
			
			FillPlaylists();
			base.OnLoad(e);
		}


		private void FillPlaylists()
		{
			int preselectedIndex = -1;
			int itemIndex;

			foreach (IITPlaylist itunesPlaylist in Program.iTunesManager.Playlists)
			{
				// Each playlist is wrapped in a Playlist item; the index Add returns is its
				// position before the list is sorted below.
				itemIndex = listPlaylists.Items.Add(new Playlist(itunesPlaylist));
				if (itunesPlaylist.Kind == ITPlaylistKind.ITPlaylistKindLibrary)
					preselectedIndex = itemIndex;
			}

			// The library-kind playlist is selected when present, otherwise the first item.
			listPlaylists.SelectedIndex = (preselectedIndex != -1) ? preselectedIndex : 0;
			listPlaylists.Sorted = true;
		}

		#endregion

		#region Controls

		
		private void chkExcludePurchasedSongs_CheckedChanged(object sender, System.EventArgs e)
		{
			Program.iTunesManager.ExcludePurchasedSongs = chkExcludePurchasedSongs.Checked;
		}


		private void rbAddArtwork_CheckedChanged(object sender, System.EventArgs e)
		{
			// Checking one radio button also raises CheckedChanged on the button being unchecked,
			// so this test lets only the newly checked button set its action.
			if (rbAddArtwork.Checked)
				Program.iTunesManager.ExistingArtAction = ExistingArtAction.Add;
		}


		private void rbReplaceArtwork_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbReplaceArtwork.Checked)
				Program.iTunesManager.ExistingArtAction = ExistingArtAction.Replace;
		}


		private void rbSkipArtwork_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbSkipArtwork.Checked)
				Program.iTunesManager.ExistingArtAction = ExistingArtAction.Skip;
		}


		private void butRetrieveImages_Click(object sender, System.EventArgs e)
		{
			// Inputs stay disabled while retrieval runs, so the playlist and options cannot change
			// under it.
			listPlaylists.Enabled = false;
			chkExcludePurchasedSongs.Enabled = false;
            rbAddArtwork.Enabled = false;
            rbReplaceArtwork.Enabled = false;
            rbSkipArtwork.Enabled = false;
			butRetrieveImages.Enabled = false;

			// Relies on a selected item, which FillPlaylists sets when it loads the list.
			Program.iTunesManager.SelectedPlaylist = ((Playlist)listPlaylists.SelectedItem).ITPlaylist;
			FooterText = TextResources.F02_BuildingAlbumList;
			ProgressBar.Visible = true;
			Program.iTunesManager.RetrieveAlbums(new iTunesManagerProgressionCallback(this.RetrieveAlbumsProgressionCallback), new iTunesManagerCallback(this.RetrieveAlbumsCompletionCallback));
		}


		private void RetrieveAlbumsProgressionCallback(iTunesManagerProgressionCallbackEventArgs args)
		{
			// Maximum is set before Value, so a Value above the old Maximum is still in range;
			// Total 120 and Current 45 fill the bar to 45 of 120.
			ProgressBar.Maximum = args.Total;
			ProgressBar.Value = args.Current;
		}


		private void RetrieveAlbumsCompletionCallback (iTunesManagerCallbackEventArgs args)
		{
			ProgressBar.Visible = false;

			if (args.Exception != null)
			{
				SetExceptionOccured(args.Exception, TextResources.F02_ErrorRetrievingAlbums);
				return;
			}

			// With no albums the form stays put and its inputs are re-enabled so another playlist
			// or option can be tried.
			if (Program.iTunesManager.Albums.Count == 0)
			{
				ErrorText = TextResources.F02_ErrorNoAlbums;
				listPlaylists.Enabled = true;
				chkExcludePurchasedSongs.Enabled = true;
                rbAddArtwork.Enabled = true;
                rbReplaceArtwork.Enabled = true;
                rbSkipArtwork.Enabled = true;
                butRetrieveImages.Enabled = true;
				listPlaylists.Focus();
				return;
			}

			GoToNextForm();
		}

		#endregion

		#region Designer

		private Controls.CustomButton butRetrieveImages;
		private System.Windows.Forms.RadioButton rbSkipArtwork;
		private System.Windows.Forms.RadioButton rbReplaceArtwork;
		private System.Windows.Forms.RadioButton rbAddArtwork;
		private System.Windows.Forms.ListBox listPlaylists;
		private System.Windows.Forms.CheckBox chkExcludePurchasedSongs;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.Label label3;
			System.Windows.Forms.Label label2;
			System.Windows.Forms.Label label1;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectPlaylistForm));
			this.butRetrieveImages = new TuneSleeve.Controls.CustomButton();
			this.chkExcludePurchasedSongs = new System.Windows.Forms.CheckBox();
			this.rbReplaceArtwork = new System.Windows.Forms.RadioButton();
			this.listPlaylists = new System.Windows.Forms.ListBox();
			this.rbAddArtwork = new System.Windows.Forms.RadioButton();
			this.rbSkipArtwork = new System.Windows.Forms.RadioButton();
			label3 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label3
			// 
			label3.AccessibleDescription = null;
			label3.AccessibleName = null;
			resources.ApplyResources(label3, "label3");
			label3.Name = "label3";
			// 
			// label2
			// 
			label2.AccessibleDescription = null;
			label2.AccessibleName = null;
			resources.ApplyResources(label2, "label2");
			label2.Font = null;
			label2.Name = "label2";
			// 
			// label1
			// 
			label1.AccessibleDescription = null;
			label1.AccessibleName = null;
			resources.ApplyResources(label1, "label1");
			label1.Font = null;
			label1.Name = "label1";
			// 
			// butRetrieveImages
			// 
			this.butRetrieveImages.AccessibleDescription = null;
			this.butRetrieveImages.AccessibleName = null;
			resources.ApplyResources(this.butRetrieveImages, "butRetrieveImages");
			this.butRetrieveImages.BackgroundImage = null;
			this.butRetrieveImages.Font = null;
			this.butRetrieveImages.Name = "butRetrieveImages";
			this.butRetrieveImages.Click += new System.EventHandler(this.butRetrieveImages_Click);
			// 
			// chkExcludePurchasedSongs
			// 
			this.chkExcludePurchasedSongs.AccessibleDescription = null;
			this.chkExcludePurchasedSongs.AccessibleName = null;
			resources.ApplyResources(this.chkExcludePurchasedSongs, "chkExcludePurchasedSongs");
			this.chkExcludePurchasedSongs.BackgroundImage = null;
			this.chkExcludePurchasedSongs.Font = null;
			this.chkExcludePurchasedSongs.Name = "chkExcludePurchasedSongs";
			this.chkExcludePurchasedSongs.CheckedChanged += new System.EventHandler(this.chkExcludePurchasedSongs_CheckedChanged);
			// 
			// rbReplaceArtwork
			// 
			this.rbReplaceArtwork.AccessibleDescription = null;
			this.rbReplaceArtwork.AccessibleName = null;
			resources.ApplyResources(this.rbReplaceArtwork, "rbReplaceArtwork");
			this.rbReplaceArtwork.BackgroundImage = null;
			this.rbReplaceArtwork.Font = null;
			this.rbReplaceArtwork.Name = "rbReplaceArtwork";
			this.rbReplaceArtwork.CheckedChanged += new System.EventHandler(this.rbReplaceArtwork_CheckedChanged);
			// 
			// listPlaylists
			// 
			this.listPlaylists.AccessibleDescription = null;
			this.listPlaylists.AccessibleName = null;
			resources.ApplyResources(this.listPlaylists, "listPlaylists");
			this.listPlaylists.BackgroundImage = null;
			this.listPlaylists.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listPlaylists.Font = null;
			this.listPlaylists.Name = "listPlaylists";
			// 
			// rbAddArtwork
			// 
			this.rbAddArtwork.AccessibleDescription = null;
			this.rbAddArtwork.AccessibleName = null;
			resources.ApplyResources(this.rbAddArtwork, "rbAddArtwork");
			this.rbAddArtwork.BackgroundImage = null;
			this.rbAddArtwork.Font = null;
			this.rbAddArtwork.Name = "rbAddArtwork";
			this.rbAddArtwork.CheckedChanged += new System.EventHandler(this.rbAddArtwork_CheckedChanged);
			// 
			// rbSkipArtwork
			// 
			this.rbSkipArtwork.AccessibleDescription = null;
			this.rbSkipArtwork.AccessibleName = null;
			resources.ApplyResources(this.rbSkipArtwork, "rbSkipArtwork");
			this.rbSkipArtwork.BackgroundImage = null;
			this.rbSkipArtwork.Font = null;
			this.rbSkipArtwork.Name = "rbSkipArtwork";
			this.rbSkipArtwork.CheckedChanged += new System.EventHandler(this.rbSkipArtwork_CheckedChanged);
			// 
			// SelectPlaylistForm
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(label3);
			this.Controls.Add(this.butRetrieveImages);
			this.Controls.Add(this.chkExcludePurchasedSongs);
			this.Controls.Add(this.rbReplaceArtwork);
			this.Controls.Add(label2);
			this.Controls.Add(label1);
			this.Controls.Add(this.listPlaylists);
			this.Controls.Add(this.rbAddArtwork);
			this.Controls.Add(this.rbSkipArtwork);
			this.Font = null;
			this.Name = "SelectPlaylistForm";
			this.Controls.SetChildIndex(this.rbSkipArtwork, 0);
			this.Controls.SetChildIndex(this.rbAddArtwork, 0);
			this.Controls.SetChildIndex(this.listPlaylists, 0);
			this.Controls.SetChildIndex(label1, 0);
			this.Controls.SetChildIndex(label2, 0);
			this.Controls.SetChildIndex(this.rbReplaceArtwork, 0);
			this.Controls.SetChildIndex(this.chkExcludePurchasedSongs, 0);
			this.Controls.SetChildIndex(this.butRetrieveImages, 0);
			this.Controls.SetChildIndex(label3, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion


	}
}
