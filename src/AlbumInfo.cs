using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using iTunesLib;
using TuneSleeve.Properties;

namespace TuneSleeve
{
	internal enum ImageDownloadState
	{
		Pending,
		Downloading,
		Downloaded
	}

	/// <summary>
	/// One album of the selected playlist: its kept tracks, its candidate covers, the one selected
	/// and whether it is to be saved. Each event is raised only on a real change.
	/// </summary>
	internal class AlbumInfo
	{
		private readonly string m_album;
		private readonly string m_artist;
		private readonly bool m_compilation;
		private readonly TrackCollection m_tracks = new TrackCollection();
		private readonly ImageCollection m_images;
		private int m_currentImageIndex = -1;
		private ImageDownloadState m_imageDownloadState = ImageDownloadState.Pending;
		private bool m_checked;

		public event EventHandler ImagesChanged;
		public event EventHandler CurrentImageIndexChanged;
		public event EventHandler ImageDownloadStateChanged;
		public event EventHandler CheckedChanged;
		public event EventHandler ReceivedFirstImage;

		public AlbumInfo(string album, string artist, bool compilation)
		{
			m_album = album;
			m_artist = artist;
			m_compilation = compilation;
			m_images = new ImageCollection(this);
		}

		public string Album
		{
			get { return m_album; }
		}

		public string Artist
		{
			get { return m_artist; }
		}

		public bool Compilation
		{
			get { return m_compilation; }
		}

		public IITTrackCollection Tracks
		{
			get { return m_tracks; }
		}

		public ImageCollection Images
		{
			get { return m_images; }
		}

		public int CurrentImageIndex
		{
			get { return m_currentImageIndex; }
			set
			{
				if (m_currentImageIndex == value)
				{
					return;
				}
				m_currentImageIndex = value;
				Raise(CurrentImageIndexChanged);
			}
		}

		public string CurrentImageFileName
		{
			get { return m_currentImageIndex == -1 ? null : m_images.GetFileName(m_currentImageIndex); }
		}

		public ImageDownloadState ImageDownloadState
		{
			get { return m_imageDownloadState; }
			set
			{
				if (m_imageDownloadState == value)
				{
					return;
				}
				m_imageDownloadState = value;
				Raise(ImageDownloadStateChanged);
			}
		}

		public bool Checked
		{
			get { return m_checked; }
			set
			{
				if (m_checked == value)
				{
					return;
				}
				m_checked = value;
				Raise(CheckedChanged);
			}
		}

		/// <summary>
		/// The check box means something only once a cover has been found.
		/// </summary>
		public bool IsCheckboxPertinent()
		{
			return m_imageDownloadState == ImageDownloadState.Downloaded && m_images.Count > 0;
		}

		/// <summary>
		/// Opens the web browser on a search for this album.
		/// </summary>
		public void LaunchExternalSearch()
		{
			string url = String.Format(TextResources.ExternalSearchURL, Uri.EscapeDataString(m_artist), Uri.EscapeDataString(m_album));
			// Mono on Linux opens a URL only through xdg-open named as the program.
			if (Environment.OSVersion.Platform == PlatformID.Unix)
			{
				Process.Start("xdg-open", "\"" + url + "\"");
			}
			else
			{
				Process.Start(url);
			}
		}

		internal void AddTrack(IITTrack track)
		{
			m_tracks.Add(track);
		}

		private void Raise(EventHandler handler)
		{
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// The album's candidate covers, as image files loaded on first use.
		/// </summary>
		internal class ImageCollection
		{
			private readonly AlbumInfo m_owner;
			private readonly List<string> m_fileNames = new List<string>();
			private readonly List<System.Drawing.Image> m_images = new List<System.Drawing.Image>();

			public ImageCollection(AlbumInfo owner)
			{
				m_owner = owner;
			}

			public int Count
			{
				get { return m_fileNames.Count; }
			}

			/// <summary>
			/// The image at the index, or null for -1, the index of an album without images.
			/// </summary>
			public System.Drawing.Image this[int index]
			{
				get
				{
					if (index == -1)
					{
						return null;
					}
					if (m_images[index] == null)
					{
						m_images[index] = System.Drawing.Image.FromFile(m_fileNames[index]);
					}
					return m_images[index];
				}
			}

			public string GetFileName(int index)
			{
				return m_fileNames[index];
			}

			public void Add(string fileName)
			{
				m_fileNames.Add(fileName);
				m_images.Add(null);
				m_owner.Raise(m_owner.ImagesChanged);
				if (m_owner.CurrentImageIndex == -1)
				{
					m_owner.CurrentImageIndex = 0;
					m_owner.Raise(m_owner.ReceivedFirstImage);
				}
			}

			public void Clear()
			{
				foreach (System.Drawing.Image image in m_images)
				{
					if (image != null)
					{
						image.Dispose();
					}
				}
				m_fileNames.Clear();
				m_images.Clear();
				m_owner.CurrentImageIndex = -1;
				m_owner.Raise(m_owner.ImagesChanged);
			}
		}

		/// <summary>
		/// The album's kept tracks, 1-based as iTunes' own collections.
		/// </summary>
		private class TrackCollection : IITTrackCollection
		{
			private readonly List<IITTrack> m_tracks = new List<IITTrack>();

			public int Count
			{
				get { return m_tracks.Count; }
			}

			public IITTrack this[int index]
			{
				get { return m_tracks[index - 1]; }
			}

			public void Add(IITTrack track)
			{
				m_tracks.Add(track);
			}

			public IEnumerator GetEnumerator()
			{
				return m_tracks.GetEnumerator();
			}
		}
	}
}
