/*
 * Shows each album in Program.iTunesManager.Albums as an AlbumArtViewer inside the art panel, then
 * starts an ImageDownloader whose progress and completion callbacks drive the footer text and the
 * progress bar. Each album is checked automatically when its first image arrives.
 * m_checkedAlbumCount is kept in step by the CheckedChanged handler, which in trial mode caps
 * checked albums at five. Saving locks the buttons and asks the manager to build the list of
 * albums to process. The next form opens only if that list is not empty.
 */
using System;
using System.Windows.Forms;
using TuneSleeve.Controls;
using TuneSleeve.Properties;

namespace TuneSleeve.Forms {
    internal partial class SelectArtworkForm: BaseForm {
        // attributes =========================================================

        private ImageDownloader m_imageDownloader;
        /// <summary>
        /// Number of albums currently checked. It goes up and down only in
        /// albumInfo_CheckedChanged, which OnLoad subscribes for every album.
        /// </summary>
        private Int32 m_checkedAlbumCount;
        /// <summary>
        /// Makes sure the deferred trial message is scheduled at most once while this form is open.
        /// </summary>
        private Boolean m_showedTrialMessage;

        // constructor ========================================================

        public SelectArtworkForm() {
            InitializeComponent();
        }

        // methods ============================================================

        // OnLoad
        protected override void OnLoad(EventArgs e) {
            // Save stays off until ImageCompletionCallback reports a download with no exception.
            butSaveImages.Enabled = false;

            trackZoom.Minimum = 1;
            trackZoom.Maximum = 5;
            Int32 albumCount = Program.iTunesManager.Albums.Count;
            // Fewer albums start at a larger zoom. For example, 2 albums give 5, 3 give 4 and 10
            // give 3.
            if(albumCount <= 2) {
                trackZoom.Value = 5;
            } else if(albumCount == 3) {
                trackZoom.Value = 4;
            } else {
                trackZoom.Value = 3;
            }
            // The panel is set by hand because trackZoom_Scroll fires only on user moves, and the
            // designer leaves ZoomFactor at -1.
            panelAlbumArt.ZoomFactor = trackZoom.Value;
            foreach(AlbumInfo albumInfo in Program.iTunesManager.Albums) {
                AlbumArtViewer aav = new AlbumArtViewer(albumInfo);
                panelAlbumArt.Controls.Add(aav);
                albumInfo.ReceivedFirstImage += new EventHandler(albumInfo_ReceivedFirstImage);
                albumInfo.CheckedChanged += new EventHandler(albumInfo_CheckedChanged);
            }

            FooterText = Properties.TextResources.F03_DownloadingArtwork;
            ProgressBar.Visible = true;
            ProgressBar.StartContinuousMode();

            // Created after every album's handlers are attached. Both callbacks point back into
            // this form.
            m_imageDownloader = new ImageDownloader(this, new iTunesManagerProgressionCallback(ImageProgressionCallback), new iTunesManagerCallback(ImageCompletionCallback));

            base.OnLoad(e);
        }

        // albumInfo_ReceivedFirstImage ------
        private void albumInfo_ReceivedFirstImage(Object sender, EventArgs e) {
            AlbumInfo albumInfo = (AlbumInfo)sender;
            if(Program.IsInTrialMode) {
                // displaying trial mode limitation message
                if((m_checkedAlbumCount >= 5) && !m_showedTrialMessage) {
                    m_showedTrialMessage = true;
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                    timer.Tick += new System.EventHandler(DeferredShowTrialMessage);
                    timer.Interval = 1;    // a humble 1 millisecond gives the time to refresh UI with everything loaded
                    timer.Start();
                }

                // checking albums until we reach the trial limitation
                if(m_checkedAlbumCount < 5) {
                    albumInfo.Checked = true;
                }
            } else {
                albumInfo.Checked = true;
            }
        }

        // albumInfo_CheckedChanged ------
        private void albumInfo_CheckedChanged(Object sender, EventArgs e) {
            AlbumInfo albumInfo = (AlbumInfo)sender;
            if(albumInfo.Checked) {
                m_checkedAlbumCount++;
                if(Program.IsInTrialMode) {
                    // Example: the user checks a sixth album, so the count becomes 6 and the
                    // message is shown. If the program is still in trial mode afterwards, the
                    // album is unchecked. Otherwise every album is checked.
                    if(m_checkedAlbumCount > 5) {
                        Program.ShowTrialModeMessage();
                        if(Program.IsInTrialMode) {
                            // The count, now 6, is lowered only by the else branch below, on a
                            // CheckedChanged for an unchecked album.
                            albumInfo.Checked = false;
                            return;
                        } else {
                            CheckAllAlbums();
                            return;
                        }
                    }
                }
            } else {
                m_checkedAlbumCount--;
            }
        }

        // DeferredShowTrialMessage ------
        private void DeferredShowTrialMessage(Object sender, EventArgs e) {
            System.Windows.Forms.Timer timer = (System.Windows.Forms.Timer)sender;
            // Stopping the timer and unhooking the handler makes this run only once.
            timer.Stop();
            timer.Tick -= new System.EventHandler(DeferredShowTrialMessage);

            Program.ShowTrialModeMessage();
            if(!Program.IsInTrialMode) {
                CheckAllAlbums();
            }
        }

        // CALLBACK - ImageProgressionCallback ------
        private void ImageProgressionCallback(iTunesManagerProgressionCallbackEventArgs args) {
            ProgressBar.StopContinuousMode();
            // The footer shows how many images remain: Total 20 and Current 5 show 15. The first
            // progress report switches the bar from continuous to determinate mode.
            FooterText = String.Format(Properties.TextResources.F03_DownloadingArtworkWithCount, (args.Total - args.Current));
            ProgressBar.Maximum = args.Total;
            ProgressBar.Value = args.Current;
        }

        // CALLBACK - ImageCompletionCallback ------
        private void ImageCompletionCallback(iTunesManagerCallbackEventArgs args) {
            ProgressBar.Visible = false;
            if(args.Exception != null) {
                // After a failed download all three buttons stay disabled, so nothing can be saved
                // from this form.
                butSaveImages.Enabled = false;
                butCheckAllAlbums.Enabled = false;
                butUncheckAllAlbums.Enabled = false;
                SetExceptionOccured(args.Exception, Properties.TextResources.F03_ErrorDownloadingArtwork);
            } else {
                butSaveImages.Enabled = true;
                FooterText = TuneSleeve.Properties.TextResources.F03_DownloadSuccessful;
            }
        }

        // butSaveImages_Click ------
        private void butSaveImages_Click(object sender, EventArgs e) {
            // These stay disabled after a build exception and are turned back on only when the
            // built list is empty.
            butSaveImages.Enabled = false;
            butCheckAllAlbums.Enabled = false;
            butUncheckAllAlbums.Enabled = false;

            // setting up footer's infos
            FooterText = TuneSleeve.Properties.TextResources.F03_BuildingAlbumListToSave;
            ProgressBar.Visible = true;

            Program.iTunesManager.BuildAlbumToProcessList(
                new iTunesManagerProgressionCallback(BuildAlbumToProcessListProgressionCallback),
                new iTunesManagerCallback(BuildAlbumToProcessListCompletionCallback)
            );
        }

        // BuildAlbumToProcessListProgressionCallback ------
        private void BuildAlbumToProcessListProgressionCallback(iTunesManagerProgressionCallbackEventArgs args) {
            // The manager reports progress while it builds the list.
            ProgressBar.Maximum = args.Total;
            ProgressBar.Value = args.Current;
        }

        // BuildAlbumToProcessListCompletionCallback ------
        private void BuildAlbumToProcessListCompletionCallback(iTunesManagerCallbackEventArgs args) {
            ProgressBar.Visible = false;

            // in case of an exception
            if(args.Exception != null) {
                SetExceptionOccured(args.Exception, Properties.TextResources.F03_ErrorBuildingAlbumList);
                return;
            }

            // handling of no albums checked
            if(Program.iTunesManager.AlbumsToProcess.Count == 0) {
                // No album ended up in the process list, so the error is shown and the user can
                // change the selection and save again.
                ErrorText = TuneSleeve.Properties.TextResources.F03_ErrorNoAlbumsToSave;
                butSaveImages.Enabled = true;
                butCheckAllAlbums.Enabled = true;
                butUncheckAllAlbums.Enabled = true;
                return;
            }

            // Reached only when the build succeeded and produced at least one album.
            GoToNextForm();
        }

        // butCheckAllAlbums_Click ------
        private void butCheckAllAlbums_Click(object sender, EventArgs e) {
            // In trial mode, checking all albums happens only if showing the message ended trial
            // mode.
            if(Program.IsInTrialMode) {
                Program.ShowTrialModeMessage();
            }
            if(!Program.IsInTrialMode) {
                CheckAllAlbums();
            }
        }

        // butUncheckAllAlbums_Click ------
        private void butUncheckAllAlbums_Click(object sender, EventArgs e) {
            UncheckAllAlbums();
        }

        // CheckAllAlbums ------
        static private void CheckAllAlbums() {
            // Each assignment goes through AlbumInfo.Checked, so m_checkedAlbumCount follows
            // through the CheckedChanged handler.
            foreach(AlbumInfo albumInfo in Program.iTunesManager.Albums) {
                albumInfo.Checked = true;
            }
        }

        // UncheckAllAlbums ------
        static private void UncheckAllAlbums() {
            // Each uncheck goes through the same handler, which lowers the count.
            foreach(AlbumInfo albumInfo in Program.iTunesManager.Albums) {
                albumInfo.Checked = false;
            }
        }

        // trackZoom_MouseUp ------
        private void trackZoom_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            // setting focus on the panel allows user to use scroll keys
            // without having to click on the zoom factor
            this.FindForm().SelectNextControl(this, true, true, true, false);
        }

        // trackZoom_Scroll ------
        private void trackZoom_Scroll(object sender, EventArgs e) {
            // Only user moves of the trackbar reach here. The value always lies between 1 and 5.
            panelAlbumArt.ZoomFactor = trackZoom.Value;
        }
    }
}
