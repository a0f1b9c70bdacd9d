/*
 * Defines the data carried by iTunes manager callbacks as a chain of event-argument types, where
 * each type adds data to the one before it. The first holds an optional exception. The second adds
 * a validated current/total progress pair. The third adds album, song, remaining-count and
 * error-text details. The progress checks run in the base constructor before the derived fields
 * are set, so an invalid pair throws before any album data is stored. A separate wrapper holds an
 * iTunes playlist and shows it by its name.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ServiceModel.Channels;
using iTunesLib;

namespace TuneSleeve
{
	internal class iTunesManagerCallbackEventArgs : EventArgs
	{
		/// <summary>
		/// Stays null when the parameterless constructor is used.
		/// </summary>
		private System.Exception m_exception;

		public iTunesManagerCallbackEventArgs()
		{
		}
		
		public iTunesManagerCallbackEventArgs(System.Exception exception)
		{
			m_exception = exception;
		}

		public System.Exception Exception
		{
			get { return m_exception; }
		}
	}

	internal class iTunesManagerProgressionCallbackEventArgs : iTunesManagerCallbackEventArgs
	{
		private int m_current;
		private int m_total;

		/// <summary>
		/// Checks run negatives first, then the ordering: (3, 2) passes both sign checks and fails
		/// the last, while (0, 0) is accepted.
		/// </summary>
		public iTunesManagerProgressionCallbackEventArgs(int current, int total)
		{
			if (current < 0)
			{
				throw new ArgumentOutOfRangeException("current", current, "Current value cannot be negative.");
			}

			if (total < 0)
			{
				throw new ArgumentOutOfRangeException("total", total, "Total value cannot be negative.");
			}

			if (current > total)
			{
				throw new ArgumentOutOfRangeException("current", current, "Current progression value cannot be greater than the total value.");
			}
			
			m_current = current;
			m_total = total;
		}

		public int Current
		{
			get { return m_current; }
		}

		public int Total
		{
			get { return m_total; }
		}
	}

	internal class iTunesManagerAlbumInfoProgressionCallbackEventArgs : iTunesManagerProgressionCallbackEventArgs
	{
		private AlbumInfo m_currentAlbumInfo;
		private string m_currentSong;
		private int m_remainingAlbumCount;
		/// <summary>
		/// Starts as empty so the five-argument constructor yields an empty string rather than
		/// null; the six-argument one overwrites it with whatever is passed, null included.
		/// </summary>
		private string m_errorText = string.Empty;

		public iTunesManagerAlbumInfoProgressionCallbackEventArgs(int current, int total,
			AlbumInfo currentAlbumInfo, string currentSong, int remainingAlbumCount)
			: base(current, total)
		{
			// Only the song is null-checked; the album info is stored even when null.
			if (currentSong == null)
			{
				throw new ArgumentNullException("currentSong");
			}

			m_currentAlbumInfo = currentAlbumInfo;
			m_currentSong = currentSong;
			m_remainingAlbumCount = remainingAlbumCount;
		}

		public iTunesManagerAlbumInfoProgressionCallbackEventArgs(int current, int total,
			AlbumInfo currentAlbumInfo, string currentSong, int remainingAlbumCount, string errorText)
			: this(current, total, currentAlbumInfo, currentSong, remainingAlbumCount)
		{
			m_errorText = errorText;
		}


		public AlbumInfo CurrentAlbumInfo
		{
			get { return m_currentAlbumInfo; }
		}

		public string CurrentSong
		{
			get { return m_currentSong; }
		}

		public int RemainingAlbumCount
		{
			get { return m_remainingAlbumCount; }
		}

		public string ErrorText
		{
			get { return m_errorText; }
		}
	}

	internal class Playlist
	{
		private IITPlaylist m_itPlaylist;

		public Playlist(IITPlaylist itPlaylist)
		{
			// Rejected here so that ToString can read the stored playlist's name without a null
			// check.
			if (itPlaylist == null)
			{
				throw new ArgumentNullException("itPlaylist");
			}

			m_itPlaylist = itPlaylist;
		}

		public IITPlaylist ITPlaylist
		{
			get { return m_itPlaylist; }
		}

		public override string ToString()
		{
			return m_itPlaylist.Name;
		}
	}
}
