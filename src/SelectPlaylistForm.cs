/*
 * Lets the user pick a playlist and choose how songs that already have artwork are handled, then
 * asks Program.iTunesManager to build the album list from that playlist. OnLoad reads the options
 * from the manager, and each change is written straight back, so the manager holds the settings
 * rather than the form. The retrieve button locks the inputs, stores the chosen playlist and
 * starts RetrieveAlbums with a progress callback and a completion callback. The completion
 * callback reports an error, unlocks the inputs when no albums were found, or advances with
 * GoToNextForm.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TuneSleeve
{
	internal class SelectPlaylistForm : TuneSleeve.Controls.BaseForm
	{
		private System.Windows.Forms.ListBox listPlaylists;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.RadioButton rbReplaceArtwork;
		private System.Windows.Forms.RadioButton rbAddArtwork;
		private TuneSleeve.Controls.CustomButton butRetrieveImages;
		private System.Windows.Forms.CheckBox chkExcludePurchasedSongs;
		private System.Windows.Forms.RadioButton rbSkipArtwork;
		private System.Windows.Forms.Label label3;
		private System.ComponentModel.IContainer components;

		public SelectPlaylistForm()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.listPlaylists = new System.Windows.Forms.ListBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.rbReplaceArtwork = new System.Windows.Forms.RadioButton();
			this.rbAddArtwork = new System.Windows.Forms.RadioButton();
			this.chkExcludePurchasedSongs = new System.Windows.Forms.CheckBox();
			this.butRetrieveImages = new TuneSleeve.Controls.CustomButton();
			this.rbSkipArtwork = new System.Windows.Forms.RadioButton();
			this.label3 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// listPlaylists
			// 
			this.listPlaylists.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.listPlaylists.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listPlaylists.ItemHeight = 17;
			this.listPlaylists.Location = new System.Drawing.Point(56, 88);
			this.listPlaylists.Name = "listPlaylists";
			this.listPlaylists.Size = new System.Drawing.Size(596, 206);
			this.listPlaylists.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(32, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(620, 24);
			this.label1.TabIndex = 4;
			this.label1.Text = "Select a playlist that contains the songs for which you want to retrieve the alb" +
				"um artwork:";
			// 
			// label2
			// 
			this.label2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.label2.Location = new System.Drawing.Point(32, 334);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(620, 24);
			this.label2.TabIndex = 5;
			this.label2.Text = "If a song already contains artwork, TuneSleeve should:";
			// 
			// rbReplaceArtwork
			// 
			this.rbReplaceArtwork.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.rbReplaceArtwork.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbReplaceArtwork.Location = new System.Drawing.Point(56, 409);
			this.rbReplaceArtwork.Name = "rbReplaceArtwork";
			this.rbReplaceArtwork.Size = new System.Drawing.Size(596, 24);
			this.rbReplaceArtwork.TabIndex = 4;
			this.rbReplaceArtwork.Text = "Replace that song\'s existing artwork with the artwork downloaded from the intern" +
				"et";
			this.rbReplaceArtwork.CheckedChanged += new System.EventHandler(this.rbReplaceArtwork_CheckedChanged);
			// 
			// rbAddArtwork
			// 
			this.rbAddArtwork.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.rbAddArtwork.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbAddArtwork.Location = new System.Drawing.Point(56, 385);
			this.rbAddArtwork.Name = "rbAddArtwork";
			this.rbAddArtwork.Size = new System.Drawing.Size(596, 24);
			this.rbAddArtwork.TabIndex = 3;
			this.rbAddArtwork.Text = "Add the artwork downloaded from the internet to that song\'s existing artwork";
			this.rbAddArtwork.CheckedChanged += new System.EventHandler(this.rbAddArtwork_CheckedChanged);
			// 
			// chkExcludePurchasedSongs
			// 
			this.chkExcludePurchasedSongs.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.chkExcludePurchasedSongs.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkExcludePurchasedSongs.Location = new System.Drawing.Point(35, 300);
			this.chkExcludePurchasedSongs.Name = "chkExcludePurchasedSongs";
			this.chkExcludePurchasedSongs.Size = new System.Drawing.Size(617, 24);
			this.chkExcludePurchasedSongs.TabIndex = 1;
			this.chkExcludePurchasedSongs.Text = "Exclude songs purchased from the iTunes Music Store";
			this.chkExcludePurchasedSongs.CheckedChanged += new System.EventHandler(this.chkExcludePurchasedSongs_CheckedChanged);
			// 
			// butRetrieveImages
			// 
			this.butRetrieveImages.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.butRetrieveImages.Image = null;
			this.butRetrieveImages.Location = new System.Drawing.Point(32, 449);
			this.butRetrieveImages.Name = "butRetrieveImages";
			this.butRetrieveImages.Size = new System.Drawing.Size(199, 25);
			this.butRetrieveImages.StretchImage = true;
			this.butRetrieveImages.TabIndex = 5;
			this.butRetrieveImages.Text = "Retrieve album artwork!";
			this.butRetrieveImages.Click += new System.EventHandler(this.butRetrieveImages_Click);
			// 
			// rbSkipArtwork
			// 
			this.rbSkipArtwork.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.rbSkipArtwork.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbSkipArtwork.Location = new System.Drawing.Point(56, 361);
			this.rbSkipArtwork.Name = "rbSkipArtwork";
			this.rbSkipArtwork.Size = new System.Drawing.Size(596, 24);
			this.rbSkipArtwork.TabIndex = 2;
			this.rbSkipArtwork.Text = "Exclude that song from the list of songs to be processed by TuneSleeve";
			this.rbSkipArtwork.CheckedChanged += new System.EventHandler(this.rbSkipArtwork_CheckedChanged);
			// 
			// label3
			// 
			this.label3.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.label3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Italic);
			this.label3.Location = new System.Drawing.Point(237, 449);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(415, 60);
			this.label3.TabIndex = 6;
			this.label3.Text = "This will start the search and download process and let you select which artwork" +
				" you want to save to your library. Your library will not be modified right away" +
				".";
			// 
			// SelectPlaylistForm
			// 
			this.ClientSize = new System.Drawing.Size(708, 565);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.butRetrieveImages);
			this.Controls.Add(this.chkExcludePurchasedSongs);
			this.Controls.Add(this.rbReplaceArtwork);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.listPlaylists);
			this.Controls.Add(this.rbAddArtwork);
			this.Controls.Add(this.rbSkipArtwork);
			this.ErrorText = "Choose your options and click on the button to proceed";
			this.FooterText = "Choose your options and click on the button to proceed";
			this.Name = "SelectPlaylistForm";
			this.ShowCloseButton = true;
			this.ShowHelpButton = true;
			this.ShowMaximizeButton = true;
			this.ShowMinimizeButton = true;
			this.Controls.SetChildIndex(this.rbSkipArtwork, 0);
			this.Controls.SetChildIndex(this.rbAddArtwork, 0);
			this.Controls.SetChildIndex(this.listPlaylists, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.rbReplaceArtwork, 0);
			this.Controls.SetChildIndex(this.chkExcludePurchasedSongs, 0);
			this.Controls.SetChildIndex(this.butRetrieveImages, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.ResumeLayout(false);
		}

		protected override void OnLoad(EventArgs e)
		{
			chkExcludePurchasedSongs.Checked = Program.iTunesManager.ExcludePurchasedSongs;
			// Checking a radio button here fires its CheckedChanged handler, which writes the same
			// value back to the manager; a value outside the three cases leaves all three buttons
			// unchecked.
			switch (Program.iTunesManager.ExistingArtAction)
			{
				case ExistingArtAction.Add: rbAddArtwork.Checked = true; break;
				case ExistingArtAction.Replace: rbReplaceArtwork.Checked = true; break;
				case ExistingArtAction.Skip: rbSkipArtwork.Checked = true; break;
			}
		
			FillPlaylists();

			base.OnLoad (e);
		}

		private void FillPlaylists( )
		{
			int selectIndex = -1;
			int itemIndex;
			
			foreach (iTunesLib.IITPlaylist playlist in Program.iTunesManager.Playlists)
			{
				itemIndex = listPlaylists.Items.Add(new Playlist(playlist));
				if (playlist.Kind == iTunesLib.ITPlaylistKind.ITPlaylistKindLibrary)
				{
					selectIndex = itemIndex;
				}
			}
			// Prefers the library playlist: if it was the third item added, selectIndex is 2, and
			// with no library playlist the first item is selected. Sorting is switched on only
			// after every item has been added.
			listPlaylists.SelectedIndex = (selectIndex != -1) ? selectIndex : 0;
			listPlaylists.Sorted = true;
		}

		private void chkExcludePurchasedSongs_CheckedChanged(object sender, System.EventArgs e)
		{
			Program.iTunesManager.ExcludePurchasedSongs = chkExcludePurchasedSongs.Checked;
		}

		private void rbAddArtwork_CheckedChanged(object sender, System.EventArgs e)
		{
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
			// Inputs stay disabled while RetrieveAlbums runs, so the playlist and options cannot
			// change during retrieval; the completion callback enables them again only when no
			// albums are found.
			listPlaylists.Enabled = false;
			chkExcludePurchasedSongs.Enabled = false;
			rbAddArtwork.Enabled = false;
			rbReplaceArtwork.Enabled = false;
			rbSkipArtwork.Enabled = false;
			butRetrieveImages.Enabled = false;

			Program.iTunesManager.SelectedPlaylist = ((Playlist)listPlaylists.SelectedItem).ITPlaylist;
			FooterText = "Building list of albums from the selected playlist...";
			ProgressBar.Visible = true;
			Program.iTunesManager.RetrieveAlbums(new TuneSleeve.iTunesManagerProgressionCallback(this.RetrieveAlbumsProgressionCallback),
												 new TuneSleeve.iTunesManagerCallback(this.RetrieveAlbumsCompletionCallback));
		}

		private void RetrieveAlbumsProgressionCallback(iTunesManagerProgressionCallbackEventArgs args)
		{
			// Maximum is set before Value on every report, so a changed total is in place before
			// the current count is applied.
			ProgressBar.Maximum = args.Total;
			ProgressBar.Value = args.Current;			
		}

		private void RetrieveAlbumsCompletionCallback(iTunesManagerCallbackEventArgs args)
		{
			ProgressBar.Visible = false;

			if (args.Exception != null)
			{
				SetExceptionOccured(args.Exception, "An error occured while retrieving albums from your iTunes Library.");
				return;
			}

			// An empty result unlocks the inputs and puts focus back on the list, so the user can
			// pick another playlist or change the options and try again.
			if (Program.iTunesManager.Albums.Count == 0)
			{
				ErrorText = "No albums were found for the selected playlist.\n" +
							"Please select a different playlist or change the options.";
				listPlaylists.Enabled = true;
				chkExcludePurchasedSongs.Enabled = true;
				rbAddArtwork.Enabled = true;
				rbReplaceArtwork.Enabled = true;
				rbSkipArtwork.Enabled = true;
				butRetrieveImages.Enabled = true;
				listPlaylists.Focus();
			}
			else
			{
				GoToNextForm();
			}
		}
	}
}
