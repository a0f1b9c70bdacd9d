using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using iTunesLib;

namespace TuneSleeve
{
	internal delegate void iTunesManagerCallback(iTunesManagerCallbackEventArgs args);
	internal delegate void iTunesManagerProgressionCallback(iTunesManagerProgressionCallbackEventArgs args);
	internal delegate void iTunesManagerAlbumInfoProgressionCallback(iTunesManagerAlbumInfoProgressionCallbackEventArgs args);

	/// <summary>
	/// What to do with a song that already holds artwork.
	/// </summary>
	internal enum ExistingArtAction
	{
		Add,
		Replace,
		Skip
	}

	/// <summary>
	/// Talks to iTunes: reads its playlists, groups the selected playlist's songs into albums and
	/// lists the albums to save. Each job runs on a thread-pool thread and calls back on the thread
	/// of the control that the callback belongs to, when there is one.
	/// </summary>
	internal class iTunesManager
	{
		private static readonly string[] s_purchasedKinds = { "Purchased AAC audio file", "Protected AAC audio file" };

		private iTunesAppClass m_iTunesApp;
		private IList m_playlists = new ArrayList();
		private IList m_albums = new ArrayList();
		private IList m_albumsToProcess = new ArrayList();
		private int m_totalTracksToProcess;

		public bool ExcludePurchasedSongs;
		public ExistingArtAction ExistingArtAction = ExistingArtAction.Add;
		public IITPlaylist SelectedPlaylist;

		/// <summary>
		/// The library's playlists that hold tracks.
		/// </summary>
		public IList Playlists
		{
			get { return m_playlists; }
		}

		public IList Albums
		{
			get { return m_albums; }
		}

		/// <summary>
		/// The checked albums that have a selected image.
		/// </summary>
		public IList AlbumsToProcess
		{
			get { return m_albumsToProcess; }
		}

		public int TotalTracksToProcess
		{
			get { return m_totalTracksToProcess; }
		}

		public void Connect(iTunesManagerCallback callback)
		{
			Run(callback, delegate
			{
				m_iTunesApp = new iTunesAppClass();
				ArrayList playlists = new ArrayList();
				foreach (IITPlaylist playlist in m_iTunesApp.LibrarySource.Playlists)
				{
					if (playlist.Tracks.Count > 0)
					{
						playlists.Add(playlist);
					}
				}
				// Listed by name, the order of the playlist list, so that its selection stays put.
				playlists.Sort(new PlaylistNameComparer());
				m_playlists = playlists;
			});
		}

		public void RetrieveAlbums(iTunesManagerProgressionCallback progressionCallback, iTunesManagerCallback completionCallback)
		{
			Run(completionCallback, delegate
			{
				ArrayList albums = new ArrayList();
				Dictionary<string, AlbumInfo> albumsByKey = new Dictionary<string, AlbumInfo>(StringComparer.OrdinalIgnoreCase);
				IITTrackCollection tracks = SelectedPlaylist.Tracks;
				int current = 0;

				foreach (IITTrack track in tracks)
				{
					Invoke(progressionCallback, new iTunesManagerProgressionCallbackEventArgs(++current, tracks.Count));
					if (string.IsNullOrEmpty(track.Album) ||
						(ExcludePurchasedSongs && Array.IndexOf(s_purchasedKinds, track.KindAsString) != -1) ||
						(ExistingArtAction == ExistingArtAction.Skip && track.Artwork.Count > 0))
					{
						continue;
					}

					// A compilation's songs have several artists, so they are grouped by album alone.
					string key = track.Compilation ? "\n" + track.Album : track.Artist + "\n" + track.Album;
					AlbumInfo albumInfo;
					if (!albumsByKey.TryGetValue(key, out albumInfo))
					{
						albumInfo = new AlbumInfo(track.Album, track.Artist, track.Compilation);
						albumsByKey.Add(key, albumInfo);
						albums.Add(albumInfo);
					}
					albumInfo.AddTrack(track);
				}
				m_albums = albums;
			});
		}

		public void BuildAlbumToProcessList(iTunesManagerProgressionCallback progressionCallback, iTunesManagerCallback completionCallback)
		{
			Run(completionCallback, delegate
			{
				ArrayList albumsToProcess = new ArrayList();
				int trackCount = 0;
				int current = 0;

				foreach (AlbumInfo albumInfo in m_albums)
				{
					Invoke(progressionCallback, new iTunesManagerProgressionCallbackEventArgs(++current, m_albums.Count));
					if (albumInfo.Checked && albumInfo.CurrentImageIndex != -1)
					{
						albumsToProcess.Add(albumInfo);
						trackCount += albumInfo.Tracks.Count;
					}
				}
				m_albumsToProcess = albumsToProcess;
				m_totalTracksToProcess = trackCount;
			});
		}

		/// <summary>
		/// Runs the job on a thread-pool thread, then reports its end, with the exception that
		/// stopped it if any.
		/// </summary>
		private void Run(iTunesManagerCallback completionCallback, ThreadStart job)
		{
			ThreadPool.QueueUserWorkItem(delegate
			{
				iTunesManagerCallbackEventArgs args;
				try
				{
					job();
					args = new iTunesManagerCallbackEventArgs();
				}
				catch (Exception exception)
				{
					args = new iTunesManagerCallbackEventArgs(exception);
				}
				Invoke(completionCallback, args);
			});
		}

		private class PlaylistNameComparer : IComparer
		{
			public int Compare(object x, object y)
			{
				return String.Compare(((IITPlaylist)x).Name, ((IITPlaylist)y).Name, StringComparison.CurrentCulture);
			}
		}

		private static void Invoke(Delegate callback, iTunesManagerCallbackEventArgs args)
		{
			if (callback == null)
			{
				return;
			}
			ISynchronizeInvoke syncInvoke = callback.Target as ISynchronizeInvoke;
			if (syncInvoke != null && syncInvoke.InvokeRequired)
			{
				syncInvoke.Invoke(callback, new object[] { args });
				return;
			}
			callback.DynamicInvoke(args);
		}
	}
}
