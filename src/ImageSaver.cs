/*
 * Writes each album's selected image into the artwork of all its tracks, on a thread-pool thread
 * that the constructor starts. Progress is counted in tracks across all albums, and each track is
 * reported before it is changed. A failure on one track becomes a progress message and the loop
 * goes on. An invalid album, or any other escaping exception, stops the run and reports completion
 * with that exception; otherwise completion is reported once at the end.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Collections;

namespace TuneSleeve
{
	internal class ImageSaver
	{
		private ISynchronizeInvoke m_syncInvoke;
		private iTunesManagerAlbumInfoProgressionCallback m_progressionCallback;
		private iTunesManagerCallback m_completionCallback;
		private IList m_albumsToProcess;
		private int m_totalTrackCount;

		public ImageSaver(ISynchronizeInvoke syncInvoke, iTunesManagerAlbumInfoProgressionCallback progressionCallback, iTunesManagerCallback completionCallback)
		{
			if (completionCallback == null)
			{
				throw new ArgumentNullException("completionCallback");
			}
			m_syncInvoke = syncInvoke;
			m_progressionCallback = progressionCallback;
			m_completionCallback = completionCallback;
			// The album list and track total are read once, before the worker starts; the worker
			// reads Program.iTunesManager again only for ExistingArtAction.
			m_albumsToProcess = Program.iTunesManager.AlbumsToProcess;
			m_totalTrackCount = Program.iTunesManager.TotalTracksToProcess;
            ThreadPool.QueueUserWorkItem(new WaitCallback(BackgroundSaveImages));
		}

		private void BackgroundSaveImages(object state)
		{
			try
			{
                int processed = 0;
                int albumsRemaining = m_albumsToProcess.Count;
                bool replaceExistingArt = Program.iTunesManager.ExistingArtAction == ExistingArtAction.Replace;
                
				foreach (AlbumInfo albumInfo in m_albumsToProcess)
				{
					// Throwing here abandons the remaining albums, while tracks already saved keep
					// their new artwork.
					if (!albumInfo.Checked || albumInfo.CurrentImageIndex == -1)
						throw new ApplicationException("An album that is unchecked or that doesn't have a selected image was found in the AlbumsToProcess list.");

					iTunesLib.IITTrackCollection tracks = albumInfo.Tracks;
					foreach (iTunesLib.IITTrack track in tracks)
					{
						processed++;

						InvokeCallback(m_progressionCallback, new object[] { new iTunesManagerAlbumInfoProgressionCallbackEventArgs(processed, m_totalTrackCount, albumInfo, track.Name, albumsRemaining) });

                        // If we need to remove the existing album art...then do so...
                        if (replaceExistingArt)
                        {
                            try
                            {
                                // Going through each artwork file backwards...we should prevent the
                                // ICollection.Count to be "recounted" after each RemoveAt command.
                                for (int index = track.Artwork.Count; index > 0; index--)
                                    track.Artwork[index].Delete();
                            }
                            catch (Exception exception)
                            {
                                InvokeCallback(m_progressionCallback, new object[] { new iTunesManagerAlbumInfoProgressionCallbackEventArgs(processed, m_totalTrackCount, albumInfo, track.Name, albumsRemaining, String.Format("Unable to remove the existing album art. [{0}]", exception.Message)) });
                            }
                        }

                        // The new image is added whether or not removing the old artwork
                        // succeeded.
                        try { track.AddArtworkFromFile(albumInfo.CurrentImageFileName); }
                        catch (Exception exception)
                        {
                            InvokeCallback(m_progressionCallback, new object[] { new iTunesManagerAlbumInfoProgressionCallbackEventArgs(processed, m_totalTrackCount, albumInfo, track.Name, albumsRemaining, String.Format("Unable to save the album art. [{0}]", exception.Message)) });
                        }
					}

                    // The current album still counts as remaining while its tracks are reported:
                    // with 2 albums, the first album's tracks report 2 and the second's report 1.
                    albumsRemaining--;
				}
			}
			catch(Exception exception)
			{
				InvokeCallback(m_completionCallback, new object[] { new iTunesManagerCallbackEventArgs(exception) });
				return;
			}

			InvokeCallback(m_completionCallback, new object[] { new iTunesManagerCallbackEventArgs() });
		}

		private void InvokeCallback(Delegate callback, object[] args)
		{
			if (callback == null)
			{
				return;
			}
			if (m_syncInvoke != null && m_syncInvoke.InvokeRequired)
			{
				// Invoke blocks the worker until the target thread has run the callback, so
				// reports arrive in order.
				m_syncInvoke.Invoke(callback, args);
				return;
			}
			callback.DynamicInvoke(args);
		}
	}
}
