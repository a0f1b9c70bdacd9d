namespace TuneSleeve.Properties
{
	/// <summary>
	/// A strongly-typed resource class, for looking up images, etc.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class ImageResources
	{
		private static global::System.Resources.ResourceManager resourceMan;
		private static global::System.Globalization.CultureInfo resourceCulture;

		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new global::System.Resources.ResourceManager("TuneSleeve.Properties.ImageResources", typeof(ImageResources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static global::System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}


		internal static global::System.Drawing.Bitmap AlbumArtNotFound
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("AlbumArtNotFound", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap AlbumArtNotFoundLegend
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("AlbumArtNotFoundLegend", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Checked
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Checked", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap DownloadInProgress
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("DownloadInProgress", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap DownloadInProgressLegend
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("DownloadInProgressLegend", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap DownloadPending
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("DownloadPending", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap DownloadPendingLegend
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("DownloadPendingLegend", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap EmptyDot
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("EmptyDot", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap FilledDot
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("FilledDot", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap ImportAlbumArtwork
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ImportAlbumArtwork", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap LeftArrow
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("LeftArrow", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap RightArrow
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("RightArrow", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Search
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Search", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Unchecked
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Unchecked", resourceCulture); }
		}
	}
}
