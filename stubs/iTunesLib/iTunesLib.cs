// Stand-in for the iTunes application (its COM type library, Interop.iTunesLib), which can't run
// here. It holds only the types and members that TuneSleeve calls. The library is an XML file named
// by the environment variable ITUNES_LIBRARY, read when iTunesAppClass is made (a missing file makes
// that fail, as when iTunes can't start) and written back when artwork is added or deleted. Added
// artwork is copied into an "Artwork" folder beside the library file.
//
// <Library>
//   <Track Id="1" Name="So What" Artist="Miles Davis" Album="Kind of Blue" Kind="MPEG audio file"
//          Compilation="false"><Artwork File="Artwork/cover.png" /></Track>
//   <Playlist Name="Library" Kind="Library" Tracks="1 2 3" />
// </Library>
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace iTunesLib
{
	public enum ITPlaylistKind
	{
		ITPlaylistKindUnknown = 0,
		ITPlaylistKindLibrary = 1,
		ITPlaylistKindUser = 2,
		ITPlaylistKindCD = 3,
		ITPlaylistKindDevice = 4,
		ITPlaylistKindRadioTuner = 5
	}

	public interface IITArtwork
	{
		void Delete();
	}

	/// <summary>1-based, as in iTunes.</summary>
	public interface IITArtworkCollection : IEnumerable
	{
		int Count { get; }
		IITArtwork this[int index] { get; }
	}

	public interface IITTrack
	{
		string Name { get; }
		string Artist { get; }
		string Album { get; }
		bool Compilation { get; }
		string KindAsString { get; }
		IITArtworkCollection Artwork { get; }
		IITArtwork AddArtworkFromFile(string filePath);
	}

	/// <summary>1-based, as in iTunes.</summary>
	public interface IITTrackCollection : IEnumerable
	{
		int Count { get; }
		IITTrack this[int index] { get; }
	}

	public interface IITPlaylist
	{
		string Name { get; }
		ITPlaylistKind Kind { get; }
		IITTrackCollection Tracks { get; }
	}

	/// <summary>1-based, as in iTunes.</summary>
	public interface IITPlaylistCollection : IEnumerable
	{
		int Count { get; }
		IITPlaylist this[int index] { get; }
	}

	public interface IITSource
	{
		IITPlaylistCollection Playlists { get; }
	}

	public class iTunesAppClass
	{
		private readonly Library m_library;

		public iTunesAppClass()
		{
			// Where the real iTunesAppClass starts or attaches to iTunes, this stub loads the XML
			// file named by ITUNES_LIBRARY; if that variable is unset, Path.GetFullPath(null) in
			// Library throws ArgumentNullException, so construction fails just as it does for a
			// missing file.
			m_library = new Library(Environment.GetEnvironmentVariable("ITUNES_LIBRARY"));
		}

		public IITSource LibrarySource
		{
			get { return m_library; }
		}
	}

	internal class ItemList<T> : IEnumerable
	{
		protected readonly List<T> m_items = new List<T>();

		public int Count
		{
			get { return m_items.Count; }
		}

		public T this[int index]
		{
			get { return m_items[index - 1]; }
		}

		public IEnumerator GetEnumerator()
		{
			return m_items.ToArray().GetEnumerator();
		}
	}

	internal class Library : ItemList<IITPlaylist>, IITSource, IITPlaylistCollection
	{
		private readonly string m_fileName;
		private readonly XDocument m_document;

		public Library(string fileName)
		{
			m_fileName = Path.GetFullPath(fileName);
			m_document = XDocument.Load(m_fileName);
			Dictionary<string, Track> tracks = new Dictionary<string, Track>();
			foreach (XElement element in m_document.Root.Elements("Track"))
			{
				tracks[(string)element.Attribute("Id")] = new Track(this, element);
			}
			foreach (XElement element in m_document.Root.Elements("Playlist"))
			{
				m_items.Add(new Playlist(element, tracks));
			}
		}

		public IITPlaylistCollection Playlists
		{
			get { return this; }
		}

		public string ArtworkFolder
		{
			get { return Path.Combine(Path.GetDirectoryName(m_fileName), "Artwork"); }
		}

		public void Save()
		{
			lock (this)
			{
				m_document.Save(m_fileName);
			}
		}
	}

	internal class Playlist : IITPlaylist
	{
		private readonly XElement m_element;
		private readonly TrackList m_tracks = new TrackList();

		public Playlist(XElement element, Dictionary<string, Track> tracks)
		{
			m_element = element;
			string ids = (string)element.Attribute("Tracks") ?? string.Empty;
			foreach (string id in ids.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
			{
				m_tracks.Add(tracks[id]);
			}
		}

		public string Name
		{
			get { return (string)m_element.Attribute("Name"); }
		}

		public ITPlaylistKind Kind
		{
			// Where iTunes reports each playlist's own kind, this stub reads the Kind attribute. A
			// missing attribute gives ITPlaylistKindUser, and a value that names no member (for
			// example "Smart" or lower-case "library") makes Enum.Parse throw ArgumentException.
			get { return (ITPlaylistKind)Enum.Parse(typeof(ITPlaylistKind), "ITPlaylistKind" + ((string)m_element.Attribute("Kind") ?? "User")); }
		}

		public IITTrackCollection Tracks
		{
			get { return m_tracks; }
		}
	}

	internal class TrackList : ItemList<IITTrack>, IITTrackCollection
	{
		public void Add(IITTrack track)
		{
			m_items.Add(track);
		}
	}

	internal class Track : IITTrack
	{
		private readonly Library m_library;
		private readonly XElement m_element;

		public Track(Library library, XElement element)
		{
			m_library = library;
			m_element = element;
		}

		public string Name { get { return Attribute("Name"); } }
		public string Artist { get { return Attribute("Artist"); } }
		public string Album { get { return Attribute("Album"); } }
		public bool Compilation { get { return Attribute("Compilation") == "true"; } }
		public string KindAsString { get { return Attribute("Kind"); } }

		public IITArtworkCollection Artwork
		{
			get { return new ArtworkList(m_library, m_element); }
		}

		public IITArtwork AddArtworkFromFile(string filePath)
		{
			Directory.CreateDirectory(m_library.ArtworkFolder);
			string copy = Path.Combine(m_library.ArtworkFolder, Guid.NewGuid().ToString("N") + Path.GetExtension(filePath));
			File.Copy(filePath, copy);
			XElement artwork = new XElement("Artwork", new XAttribute("File", "Artwork/" + Path.GetFileName(copy)));
			m_element.Add(artwork);
			m_library.Save();
			return new Artwork(m_library, artwork);
		}

		private string Attribute(string name)
		{
			return (string)m_element.Attribute(name) ?? string.Empty;
		}
	}

	internal class ArtworkList : ItemList<IITArtwork>, IITArtworkCollection
	{
		public ArtworkList(Library library, XElement track)
		{
			foreach (XElement element in track.Elements("Artwork"))
			{
				m_items.Add(new Artwork(library, element));
			}
		}
	}

	internal class Artwork : IITArtwork
	{
		private readonly Library m_library;
		private readonly XElement m_element;

		public Artwork(Library library, XElement element)
		{
			m_library = library;
			m_element = element;
		}

		public void Delete()
		{
			m_element.Remove();
			m_library.Save();
		}
	}
}
