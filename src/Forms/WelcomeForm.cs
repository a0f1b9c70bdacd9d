/*
 * First step of the wizard: shows the product version, with an evaluation prefix in trial mode,
 * and connects to iTunes through the shared Program.iTunesManager. Pressing the connect button
 * disables it, starts an indeterminate progress animation and passes ConnectCallback to Connect.
 * The callback restores the button and hides the progress bar, then reports a connection error,
 * reports that no playlists were found, or advances to the next form. The version label is rebuilt
 * both on load and whenever registration information is refreshed, so it follows a change in trial
 * status.
 */
using System;
using TuneSleeve.Properties;

namespace TuneSleeve.Forms
{
	internal class WelcomeForm : TuneSleeve.Controls.BaseForm
	{

		private System.ComponentModel.IContainer components;

		public WelcomeForm()
		{
			InitializeComponent();
		}


		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// In trial mode the initial trial message is shown each time this form loads.
			if (Program.IsInTrialMode)
			{
				Program.ShowInitialTrialModeMessage();
			}

      RefreshVersionLabel();
		}


		protected override void OnRefreshRegistrationInformation()
		{
			// The base refresh runs first, then the label is rebuilt so the evaluation prefix
			// appears or disappears with the current trial state.
			base.OnRefreshRegistrationInformation();
			RefreshVersionLabel();
		}

    private void RefreshVersionLabel()
    {
      // In trial mode the text is the evaluation resource string, a space, then Program.Version;
      // outside trial mode it is Program.Version alone.
      string label = Program.IsInTrialMode ?
        TextResources.F01_EvaluationVersion + " ": string.Empty;

      lblVersion.Text = label + Program.Version;
    }

		#region Buttons

		private void butConnect_Click(object sender, System.EventArgs e)
		{
			// Disabling the button stops a second Connect from starting while one is pending;
			// ConnectCallback enables it again.
			butConnect.Enabled = false;
			FooterText = TextResources.F01_RetrievingPlaylists;
			ProgressBar.Visible = true;
			// Continuous mode animates the bar without a known total, since Connect is given only
			// a completion callback.
			ProgressBar.StartContinuousMode();
			Program.iTunesManager.Connect(new iTunesManagerCallback(this.ConnectCallback));
		}


		private void ConnectCallback(iTunesManagerCallbackEventArgs args)
		{
			// The progress animation stops and the button comes back before any branch, so a
			// failed connection can be retried.
			ProgressBar.StopContinuousMode();
			ProgressBar.Visible = false;
			butConnect.Enabled = true;

			if (args.Exception != null)
			{
				SetExceptionOccured(args.Exception, TextResources.F01_ErrorConnectingToiTunes);
				return;
			}

			// A successful connection that yields no playlists is reported as an error and the
			// form stays, so the user can press connect again.
			if (Program.iTunesManager.Playlists.Count == 0)
			{
				ErrorText = TextResources.F01_ErrorNoSongs;
				return;
			}

			GoToNextForm();
		}

		#endregion

		#region Designer

		private Controls.CustomButton butConnect;
		private System.Windows.Forms.Label lblVersion;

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
		private void InitializeComponent ()
		{
			// The static labels and the picture box are locals rather than fields because nothing
			// after setup refers to them.
			System.Windows.Forms.Label label1;
			System.Windows.Forms.Label label2;
			System.Windows.Forms.Label label3;
			System.Windows.Forms.PictureBox pictureBox1;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelcomeForm));
			this.lblVersion = new System.Windows.Forms.Label();
			this.butConnect = new TuneSleeve.Controls.CustomButton();
			label3 = new System.Windows.Forms.Label();
			pictureBox1 = new System.Windows.Forms.PictureBox();
			label2 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// label3
			// 
			label3.AccessibleDescription = null;
			label3.AccessibleName = null;
			resources.ApplyResources(label3, "label3");
			label3.Name = "label3";
			// 
			// pictureBox1
			// 
			pictureBox1.AccessibleDescription = null;
			pictureBox1.AccessibleName = null;
			resources.ApplyResources(pictureBox1, "pictureBox1");
			pictureBox1.BackgroundImage = null;
			pictureBox1.Font = null;
			// The picture comes from ImageResources, not from this form's own resource file.
			pictureBox1.Image = global::TuneSleeve.Properties.ImageResources.ImportAlbumArtwork;
			pictureBox1.ImageLocation = null;
			pictureBox1.Name = "pictureBox1";
			pictureBox1.TabStop = false;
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
			label1.Name = "label1";
			// 
			// lblVersion
			// 
			this.lblVersion.AccessibleDescription = null;
			this.lblVersion.AccessibleName = null;
			resources.ApplyResources(this.lblVersion, "lblVersion");
			this.lblVersion.Name = "lblVersion";
			// With mnemonics off, an ampersand in the version text is shown literally instead of
			// marking an access key.
			this.lblVersion.UseMnemonic = false;
			// 
			// butConnect
			// 
			this.butConnect.AccessibleDescription = null;
			this.butConnect.AccessibleName = null;
			resources.ApplyResources(this.butConnect, "butConnect");
			this.butConnect.BackgroundImage = null;
			this.butConnect.Font = null;
			this.butConnect.Name = "butConnect";
			this.butConnect.Click += new System.EventHandler(this.butConnect_Click);
			// 
			// WelcomeForm
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(label3);
			this.Controls.Add(pictureBox1);
			this.Controls.Add(this.butConnect);
			this.Controls.Add(label2);
			this.Controls.Add(label1);
			this.Font = null;
			this.Name = "WelcomeForm";
			// Each call moves a control to index 0, the front of the z-order, so the last one,
			// lblVersion, ends on top.
			this.Controls.SetChildIndex(label1, 0);
			this.Controls.SetChildIndex(label2, 0);
			this.Controls.SetChildIndex(this.butConnect, 0);
			this.Controls.SetChildIndex(pictureBox1, 0);
			this.Controls.SetChildIndex(label3, 0);
			this.Controls.SetChildIndex(this.lblVersion, 0);
			((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion


	}
}
