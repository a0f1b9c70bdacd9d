/*
 * Shows the opening page with a version label and a button that connects to iTunes through
 * Program.iTunesManager. The label is rebuilt on load and whenever registration information is
 * refreshed. The button disables itself, runs a continuous progress bar and calls Connect. Its
 * callback reports an error, warns when no playlists came back, or advances with GoToNextForm.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using TuneSleeve.Controls;


namespace TuneSleeve
{
	internal class WelcomeForm : TuneSleeve.Controls.BaseForm
	{
		private Label label1;
		private Label label2;
		private CustomButton butConnect;
		private PictureBox pictureBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblVersion;
		private System.ComponentModel.Container components = null;

		public WelcomeForm()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.butConnect = new TuneSleeve.Controls.CustomButton();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label3 = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Garamond", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(62, 72);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(386, 43);
			this.label1.TabIndex = 2;
			this.label1.Text = "Welcome to TuneSleeve!";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(254, 136);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(384, 80);
			this.label2.TabIndex = 3;
			this.label2.Text = "TuneSleeve retrieves album artwork from the internet for every album in your iTun" +
				"es library.\r\n\r\nTo begin, click on the button below.";
			// 
			// butConnect
			// 
			this.butConnect.Image = null;
			this.butConnect.Location = new System.Drawing.Point(257, 242);
			this.butConnect.Name = "butConnect";
			this.butConnect.Size = new System.Drawing.Size(216, 25);
			this.butConnect.StretchImage = true;
			this.butConnect.TabIndex = 4;
			this.butConnect.Text = "Let me choose a playlist!";
			this.butConnect.Click += new System.EventHandler(this.butConnect_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = Properties.ImageResources.ImportAlbumArtwork;
			this.pictureBox1.Location = new System.Drawing.Point(70, 136);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(162, 178);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 5;
			this.pictureBox1.TabStop = false;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Italic);
			this.label3.Location = new System.Drawing.Point(254, 282);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(431, 53);
			this.label3.TabIndex = 7;
			this.label3.Text = "This will open iTunes if it is not already running and will retrieve your playlis" +
				"ts. Your library will not be modified at this time.";
			// 
			// lblVersion
			// 
			this.lblVersion.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.lblVersion.Font = new System.Drawing.Font("Arial", 8F);
			this.lblVersion.Location = new System.Drawing.Point(306, 501);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(397, 17);
			this.lblVersion.TabIndex = 8;
			this.lblVersion.Text = "[version]";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.lblVersion.UseMnemonic = false;
			// 
			// WelcomeForm
			// 
			this.ClientSize = new System.Drawing.Size(708, 565);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.butConnect);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.ErrorText = "Click on the button to proceed";
			this.FooterText = "Click on the button to proceed";
			this.Name = "WelcomeForm";
			this.ShowCloseButton = true;
			this.ShowHelpButton = true;
			this.ShowMaximizeButton = true;
			this.ShowMinimizeButton = true;
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.butConnect, 0);
			this.Controls.SetChildIndex(this.pictureBox1, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.lblVersion, 0);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			RefreshVersionLabel();
		}

		protected override void OnRefreshRegistrationInformation()
		{
			base.OnRefreshRegistrationInformation();
			RefreshVersionLabel();
		}
		
		/// <summary>
		/// Replaces the designer's "[version]" placeholder; in trial mode the text is "Evaluation
		/// Version " followed by Program.Version, otherwise Program.Version alone.
		/// </summary>
		private void RefreshVersionLabel()
		{
			string trialLabel = Program.IsInTrialMode ? "Evaluation Version " : string.Empty;
			lblVersion.Text = trialLabel + Program.Version;
		}

		private void butConnect_Click(object sender, System.EventArgs e)
		{
			// Disabled so a second Connect cannot start while one is pending; ConnectCallback
			// enables it again.
			butConnect.Enabled = false;
			FooterText = "Retrieving playlists from your iTunes Library...";
			ProgressBar.Visible = true;
			ProgressBar.StartContinuousMode();
			Program.iTunesManager.Connect(new TuneSleeve.iTunesManagerCallback(this.ConnectCallback));
		}

		private void ConnectCallback(iTunesManagerCallbackEventArgs args)
		{			
			// The progress indicator stops and the button comes back before the result is
			// examined, so a failure or an empty library can be retried.
			ProgressBar.StopContinuousMode();
			ProgressBar.Visible = false;
			butConnect.Enabled = true;
			if (args.Exception != null)
			{
				SetExceptionOccured(args.Exception, "An error occured while trying to connect to your iTunes library.");
				return;
			}

			// An empty playlist collection keeps the user on this page with a message instead of
			// advancing.
			if (Program.iTunesManager.Playlists.Count == 0)
			{
				ErrorText = "No songs were found in your iTunes library.\n" +
							"Please add some songs to your library and restart TuneSleeve.";
			}
			else
			{
				GoToNextForm();
			}
		}
		
	}
}
