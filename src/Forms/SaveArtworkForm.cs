/*
 * Runs the saving step. On load it shows the progress bar and starts an ImageSaver. Its progress
 * callback moves the bar, shows the current album, song and remaining count, and appends any song
 * error to the list. Its completion callback hides the bar and shows either the error or the
 * success text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TuneSleeve.Properties;

namespace TuneSleeve.Forms
{
	/// <summary>
	/// Last wizard step: writes the selected artwork into every track of the albums to process,
	/// showing the progress and listing the songs that could not be updated.
	/// </summary>
	internal class SaveArtworkForm : TuneSleeve.Controls.BaseForm
	{
		private ImageSaver m_imageSaver;

		public SaveArtworkForm()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			FooterText = TextResources.F04_SavingArtwork;
			ProgressBar.Visible = true;
			// The saver starts at once and reports through the callbacks on this form's thread.
			m_imageSaver = new ImageSaver(this, new iTunesManagerAlbumInfoProgressionCallback(SaveProgressionCallback), new iTunesManagerCallback(SaveCompletionCallback));
		}

		private void SaveProgressionCallback(iTunesManagerAlbumInfoProgressionCallbackEventArgs args)
		{
			ProgressBar.Maximum = args.Total;
			ProgressBar.Value = args.Current;
			lblCurrentAlbum.Text = String.Format(TextResources.F04_CurrentAlbum, args.CurrentAlbumInfo.Album, args.CurrentAlbumInfo.Artist);
			lblCurrentSong.Text = String.Format(TextResources.F04_CurrentSong, args.CurrentSong);
			lblAlbumsRemaining.Text = String.Format(TextResources.F04_AlbumsRemaining, args.RemainingAlbumCount);

			// Only a report that carries error text adds a line, so the list ends with one line
			// per failed song.
			if (!string.IsNullOrEmpty(args.ErrorText))
			{
				listErrors.Items.Add(String.Format(TextResources.F04_SongError, args.CurrentSong, args.ErrorText));
			}
		}

		private void SaveCompletionCallback(iTunesManagerCallbackEventArgs args)
		{
			ProgressBar.Visible = false;

			// On failure the labels keep the last progress shown, and the footer switches to the
			// error style.
			if (args.Exception != null)
			{
				SetExceptionOccured(args.Exception, TextResources.F04_ErrorSavingArtwork);
				return;
			}

			// The remaining count is set to zero here rather than left at whatever the last
			// progress report showed.
			lblAlbumsRemaining.Text = String.Format(TextResources.F04_AlbumsRemaining, 0);
			FooterText = TextResources.F04_SaveSuccessful;
		}

		#region Designer

		private System.Windows.Forms.Label lblCurrentAlbum;
		private System.Windows.Forms.Label lblCurrentSong;
		private System.Windows.Forms.Label lblAlbumsRemaining;
		private System.Windows.Forms.ListBox listErrors;

		/// <summary>
		/// The loop gives the three status labels the same anchor, size and UseMnemonic setting;
		/// with mnemonics off, an '&amp;' in an album or song name is shown as it is.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
			this.lblCurrentAlbum = new System.Windows.Forms.Label();
			this.lblCurrentSong = new System.Windows.Forms.Label();
			this.lblAlbumsRemaining = new System.Windows.Forms.Label();
			this.listErrors = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("Garamond", 20F);
			label1.Location = new System.Drawing.Point(16, 10);
			label1.Text = TextResources.F04_Title;
			// 
			// lblCurrentAlbum, lblCurrentSong, lblAlbumsRemaining
			// 
			this.lblCurrentAlbum.Location = new System.Drawing.Point(32, 64);
			this.lblCurrentSong.Location = new System.Drawing.Point(32, 88);
			this.lblAlbumsRemaining.Location = new System.Drawing.Point(32, 112);
			foreach (System.Windows.Forms.Label label in new System.Windows.Forms.Label[] { this.lblCurrentAlbum, this.lblCurrentSong, this.lblAlbumsRemaining })
			{
				label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
				label.Size = new System.Drawing.Size(640, 20);
				label.UseMnemonic = false;
			}
			// 
			// label2
			// 
			label2.Location = new System.Drawing.Point(32, 152);
			label2.Size = new System.Drawing.Size(640, 20);
			label2.Text = TextResources.F04_TrackErrors;
			// 
			// listErrors
			// 
			this.listErrors.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.listErrors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listErrors.HorizontalScrollbar = true;
			this.listErrors.Location = new System.Drawing.Point(32, 176);
			this.listErrors.Name = "listErrors";
			this.listErrors.Size = new System.Drawing.Size(640, 320);
			// 
			// SaveArtworkForm
			// 
			this.ClientSize = new System.Drawing.Size(708, 565);
			this.Controls.Add(label1);
			this.Controls.Add(this.lblCurrentAlbum);
			this.Controls.Add(this.lblCurrentSong);
			this.Controls.Add(this.lblAlbumsRemaining);
			this.Controls.Add(label2);
			this.Controls.Add(this.listErrors);
			this.Name = "SaveArtworkForm";
			this.Text = "TuneSleeve";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
