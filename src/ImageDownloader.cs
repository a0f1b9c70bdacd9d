/*
 * Fetches cover art for the albums in the shared album list, one album per tick of a one-shot
 * thread-pool timer. Each tick searches the Amazon product web service, downloads at most one
 * image per result item to temporary files and attaches them to the album. The tick then schedules
 * the next tick 1.1 s after the search finishes. The album index and the finished count are
 * advanced with Interlocked. Album changes, progress and completion go through InvokeCallback,
 * which moves them to the ISynchronizeInvoke target's thread when needed. Dispose drops the timer,
 * which ends the chain.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using TuneSleeve.Properties;

namespace TuneSleeve
{
	internal class ImageDownloader : IDisposable
	{
		private delegate void AddImagesToAlbumDelegate(AlbumInfo albumInfo, string[] fileNames);
        private delegate void SetAlbumDownloadStateDelegate(AlbumInfo albumInfo, ImageDownloadState downloadState);

        /// <summary>
        /// Milliseconds from the end of one album's search to the next tick, so each request starts
        /// at least this long after the previous one ends.
        /// </summary>
        private const int AmazonRequestInterval = 1100;

        private ISynchronizeInvoke m_syncInvoke;
		private iTunesManagerProgressionCallback m_progressionCallback;
		private iTunesManagerCallback m_completionCallback;

        private TuneSleeve.Amazon.AWSECommerceServicePortTypeClient m_amazonService;
        private string m_amazonAccessKeyId;

        private System.Threading.Timer m_timer;
        private IList m_albums;
		/// <summary>
		/// Counts albums whose handling finished; m_currentAlbumIndex counts albums claimed, and
		/// completion is judged on this count.
		/// </summary>
		private int m_completedAlbumCount;
        private int m_totalAlbumCount;
        private int m_currentAlbumIndex = -1;
		
        public ImageDownloader(ISynchronizeInvoke syncInvoke, iTunesManagerProgressionCallback progressionCallback, iTunesManagerCallback completionCallback)
		{
			if (completionCallback == null)
			{
				throw new ArgumentNullException("completionCallback");
			}
			m_syncInvoke = syncInvoke;
			m_progressionCallback = progressionCallback;
			m_completionCallback = completionCallback;

            m_albums = Program.iTunesManager.Albums;
            // The count is fixed here, so only this many albums are fetched even if the list grows
            // later.
            m_totalAlbumCount = m_albums.Count;
            // Due time 0 and period Infinite make the first tick run at once on a pool thread and
            // never repeat on their own, so construction starts the download.
            m_timer = new System.Threading.Timer(new System.Threading.TimerCallback(TimerCallback), null, 0, Timeout.Infinite);
		}

        /// <summary>
        /// This path passes false, which releases nothing; only Dispose() stops the timer.
        /// </summary>
        ~ImageDownloader()
        {
            Dispose(false);
        }

        #region IDisposable Members

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            Dispose(true);
        }

        #endregion

        protected void Dispose(bool disposing)
        {
            if (disposing && m_timer != null)
            {
                m_timer.Dispose();
                m_timer = null;
            }
        }

        private void TimerCallback(object state)
		{
			bool lastAlbum = false;
			try
			{
                // The client is built on the first tick over HTTPS transport security. The receive
                // limit is raised to Int32.MaxValue so large search responses are accepted, and a
                // signing behaviour is attached to the endpoint.
                if (m_amazonService == null)
                {
                    try
                    {
                        m_amazonAccessKeyId = "YOUR_AWS_ACCESS_KEY_ID";
                        System.ServiceModel.BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode.Transport);
                        binding.MaxReceivedMessageSize = Int32.MaxValue;

                        m_amazonService = new TuneSleeve.Amazon.AWSECommerceServicePortTypeClient(binding, new System.ServiceModel.EndpointAddress(TextResources.AmazonURL));
                        m_amazonService.ChannelFactory.Endpoint.Behaviors.Add(new TuneSleeve.Amazon.ECS.Addons.AmazonSigningEndpointBehavior(m_amazonAccessKeyId, "YOUR_AWS_SECRET_KEY"));
                    }
                    catch (Exception e)
                    {
                        // The failure surfaces as an EndUserVisibleException. The outer catch
                        // reports it through the completion callback, and since no reschedule has
                        // run, no further tick follows.
                        m_amazonService = null;
                        throw new EndUserVisibleException(TextResources.UnableToConnect, e);
                    }
                }

                // Claims the next album atomically. The index starts at -1, so the first tick gets
                // 0. A tick past the end returns without rescheduling, which ends the chain of
                // ticks. With no albums at all, that first tick reports completion.
                int albumIndex = Interlocked.Increment(ref m_currentAlbumIndex);

                // NOTE: The 'albumIndex' is zero based, while the 'm_totalAlbumCount' is not.
                if (albumIndex >= m_totalAlbumCount)
                {
                    // A non-empty list gets here only on the extra tick after the last album,
                    // whose completion lastAlbum already reported.
                    if (m_totalAlbumCount == 0)
                        InvokeCallback(m_completionCallback, new object[] { new iTunesManagerCallbackEventArgs() });
                    return;
                }

                AlbumInfo albumInfo = (AlbumInfo)m_albums[albumIndex];

                SetAlbumDownloadState(albumInfo, ImageDownloadState.Downloading);

                try
                {
                    try
                    {
                        // Perform a web-services search...
                        TuneSleeve.Amazon.ItemSearchRequest itemSearchRequest = new TuneSleeve.Amazon.ItemSearchRequest();
                        itemSearchRequest.SearchIndex = "Music";
                        // Compilations are searched by title alone; other albums by artist and
                        // title.
                        if (!albumInfo.Compilation)
                            itemSearchRequest.Artist = albumInfo.Artist;
                        itemSearchRequest.Title = albumInfo.Album;
                        itemSearchRequest.ResponseGroup = new string[] { "Small", "Images" };

                        TuneSleeve.Amazon.ItemSearch searchParameter = new TuneSleeve.Amazon.ItemSearch();
                        searchParameter.Request = new TuneSleeve.Amazon.ItemSearchRequest[] { itemSearchRequest };
                        searchParameter.AWSAccessKeyId = m_amazonAccessKeyId;

                        TuneSleeve.Amazon.ItemSearchResponse itemSearchResponse = m_amazonService.ItemSearch(searchParameter);

                        ArrayList fileList = new ArrayList();
                        // Each item contributes at most one file, trying large, then medium, then
                        // small images. An item with none adds nothing, and a failed download is
                        // ignored so other items still count.
                        foreach (TuneSleeve.Amazon.Items items in itemSearchResponse.Items)
                        {
                            if (items.Item != null)
                            {
                                for (int index = 0; index < items.Item.Length; index++)
                                {
                                    try
                                    {
                                        // NOTE: We assign a temporary image reference here to reduce the amount
                                        // of code and to improve readability.
                                        TuneSleeve.Amazon.Image image = items.Item[index].LargeImage;
                                        if (image != null && image.URL.Length > 0)
                                            fileList.Add(DownloadImage(image.URL));
                                        else
                                        {
                                            image = items.Item[index].MediumImage;
                                            if (image != null && image.URL.Length > 0)
                                                fileList.Add(DownloadImage(image.URL));
                                            else
                                            {
                                                image = items.Item[index].SmallImage;
                                                if (image != null && image.URL.Length > 0)
                                                    fileList.Add(DownloadImage(image.URL));
                                            }
                                        }
                                    }
                                    catch { }
                                }
                            }
                        }

                        // An empty result or any search failure still marks the album Downloaded,
                        // so it does not stay Downloading.
                        if (fileList.Count > 0)
                            AddImagesToAlbum(albumInfo, (string[])fileList.ToArray(typeof(string)));
                        else
                            SetAlbumDownloadState(albumInfo, ImageDownloadState.Downloaded);
                    }
                    catch { SetAlbumDownloadState(albumInfo, ImageDownloadState.Downloaded); }
                }
                finally
                {
                    // Rescheduling in finally moves on even after a failed search; a timer nulled
                    // by Dispose ends the chain.
                    if (m_timer != null)
                        m_timer.Change(AmazonRequestInterval, Timeout.Infinite);
                }

				// With 3 albums, the third tick reports 3 of 3 and then completes; the fourth tick
				// returns at the index check.
				int progress = Interlocked.Increment(ref m_completedAlbumCount);

				InvokeCallback(m_progressionCallback, new object[] { new iTunesManagerProgressionCallbackEventArgs(progress, m_totalAlbumCount) });
				lastAlbum = progress >= m_totalAlbumCount;
			}
			catch (Exception exception)
			{
				InvokeCallback(m_completionCallback, new object[] { new iTunesManagerCallbackEventArgs(exception) });
				return;
			}

			if (lastAlbum)
			{
				InvokeCallback(m_completionCallback, new object[] { new iTunesManagerCallbackEventArgs() });
			}
		}

        private void SetAlbumDownloadState(AlbumInfo albumInfo, ImageDownloadState downloadState)
        {
            InvokeCallback(new SetAlbumDownloadStateDelegate(UIThreadSetAlbumDownloadState), new object[] { albumInfo, downloadState });
        }

        private void UIThreadSetAlbumDownloadState(AlbumInfo albumInfo, ImageDownloadState downloadState)
        {
            albumInfo.ImageDownloadState = downloadState;
        }

		private void AddImagesToAlbum(AlbumInfo albumInfo, string[] fileNames)
		{
			InvokeCallback(new AddImagesToAlbumDelegate(UIThreadAddImagesToAlbum), new object[] { albumInfo, fileNames });
		}

		private void UIThreadAddImagesToAlbum(AlbumInfo albumInfo, string[] fileNames)
		{
			foreach (string fileName in fileNames)
			{
				albumInfo.Images.Add(fileName);
			}
            albumInfo.ImageDownloadState = ImageDownloadState.Downloaded;
		}

        private string DownloadImage(string url)
        {
            // Each image gets its own temporary file, whose full path is returned for
            // AddImagesToAlbum.
            FileInfo file = Program.GetTempFile();

            using (Stream writeStream = file.Create())
            {
                WebRequest request = WebRequest.Create(url);
                using (WebResponse response = request.GetResponse())
                {
                    Stream readStream = response.GetResponseStream();
                    // The response is copied in chunks of up to 0xffff bytes until Read returns 0.
                    // Request or read errors propagate to the caller, which skips that item.
                    byte[] data = new byte[0xffff];
                    int bytesRead;
                    while ((bytesRead = readStream.Read(data, 0, data.Length)) > 0)
                        writeStream.Write(data, 0, bytesRead);
                }

                return file.FullName;
            }
        }

		private void InvokeCallback(Delegate callback, object[] args)
		{
			// A null callback is ignored, so the progression callback may be omitted.
			if (callback == null)
			{
				return;
			}
			// Invoke is synchronous, so the timer thread waits until the callback has run on the
			// target thread. Without a target, or when already on its thread, the delegate runs
			// directly.
			if (m_syncInvoke != null && m_syncInvoke.InvokeRequired)
			{
				m_syncInvoke.Invoke(callback, args);
				return;
			}
			callback.DynamicInvoke(args);
		}
	}
}
