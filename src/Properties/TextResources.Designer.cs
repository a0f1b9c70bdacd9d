namespace TuneSleeve.Properties
{
	/// <summary>
	/// A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class TextResources
	{
		private static global::System.Resources.ResourceManager resourceMan;
		private static global::System.Globalization.CultureInfo resourceCulture;

		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new global::System.Resources.ResourceManager("TuneSleeve.Properties.TextResources", typeof(TextResources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static global::System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static string AmazonURL
		{
			get { return ResourceManager.GetString("AmazonURL", resourceCulture); }
		}

		internal static string ExternalSearchURL
		{
			get { return ResourceManager.GetString("ExternalSearchURL", resourceCulture); }
		}

		internal static string F01_ErrorConnectingToiTunes
		{
			get { return ResourceManager.GetString("F01_ErrorConnectingToiTunes", resourceCulture); }
		}

		internal static string F01_ErrorNoSongs
		{
			get { return ResourceManager.GetString("F01_ErrorNoSongs", resourceCulture); }
		}

		internal static string F01_EvaluationVersion
		{
			get { return ResourceManager.GetString("F01_EvaluationVersion", resourceCulture); }
		}

		internal static string F01_RetrievingPlaylists
		{
			get { return ResourceManager.GetString("F01_RetrievingPlaylists", resourceCulture); }
		}

		internal static string F02_BuildingAlbumList
		{
			get { return ResourceManager.GetString("F02_BuildingAlbumList", resourceCulture); }
		}

		internal static string F02_ErrorNoAlbums
		{
			get { return ResourceManager.GetString("F02_ErrorNoAlbums", resourceCulture); }
		}

		internal static string F02_ErrorRetrievingAlbums
		{
			get { return ResourceManager.GetString("F02_ErrorRetrievingAlbums", resourceCulture); }
		}

		internal static string F03_BuildingAlbumListToSave
		{
			get { return ResourceManager.GetString("F03_BuildingAlbumListToSave", resourceCulture); }
		}

		internal static string F03_DownloadSuccessful
		{
			get { return ResourceManager.GetString("F03_DownloadSuccessful", resourceCulture); }
		}

		internal static string F03_DownloadingArtwork
		{
			get { return ResourceManager.GetString("F03_DownloadingArtwork", resourceCulture); }
		}

		internal static string F03_DownloadingArtworkWithCount
		{
			get { return ResourceManager.GetString("F03_DownloadingArtworkWithCount", resourceCulture); }
		}

		internal static string F03_ErrorBuildingAlbumList
		{
			get { return ResourceManager.GetString("F03_ErrorBuildingAlbumList", resourceCulture); }
		}

		internal static string F03_ErrorDownloadingArtwork
		{
			get { return ResourceManager.GetString("F03_ErrorDownloadingArtwork", resourceCulture); }
		}

		internal static string F03_ErrorNoAlbumsToSave
		{
			get { return ResourceManager.GetString("F03_ErrorNoAlbumsToSave", resourceCulture); }
		}

		internal static string F04_AlbumsRemaining
		{
			get { return ResourceManager.GetString("F04_AlbumsRemaining", resourceCulture); }
		}

		internal static string F04_CurrentAlbum
		{
			get { return ResourceManager.GetString("F04_CurrentAlbum", resourceCulture); }
		}

		internal static string F04_CurrentSong
		{
			get { return ResourceManager.GetString("F04_CurrentSong", resourceCulture); }
		}

		internal static string F04_ErrorSavingArtwork
		{
			get { return ResourceManager.GetString("F04_ErrorSavingArtwork", resourceCulture); }
		}

		internal static string F04_SaveSuccessful
		{
			get { return ResourceManager.GetString("F04_SaveSuccessful", resourceCulture); }
		}

		internal static string F04_SavingArtwork
		{
			get { return ResourceManager.GetString("F04_SavingArtwork", resourceCulture); }
		}

		internal static string F04_SongError
		{
			get { return ResourceManager.GetString("F04_SongError", resourceCulture); }
		}

		internal static string F04_Title
		{
			get { return ResourceManager.GetString("F04_Title", resourceCulture); }
		}

		internal static string F04_TrackErrors
		{
			get { return ResourceManager.GetString("F04_TrackErrors", resourceCulture); }
		}

		internal static string TrialModeCaption
		{
			get { return ResourceManager.GetString("TrialModeCaption", resourceCulture); }
		}

		internal static string TrialModeInitialMessage
		{
			get { return ResourceManager.GetString("TrialModeInitialMessage", resourceCulture); }
		}

		internal static string TrialModeMessage
		{
			get { return ResourceManager.GetString("TrialModeMessage", resourceCulture); }
		}

		internal static string UnableToConnect
		{
			get { return ResourceManager.GetString("UnableToConnect", resourceCulture); }
		}

		internal static string UnableToDisplayArtwork
		{
			get { return ResourceManager.GetString("UnableToDisplayArtwork", resourceCulture); }
		}
	}
}
