using System;
using System.IO;
using System.Windows.Forms;
using TuneSleeve.Controls;
using TuneSleeve.Properties;

namespace TuneSleeve
{
	/// <summary>
	/// Starts the wizard and holds what its steps share: the iTunes manager, the trial state, the
	/// version and the temporary folder for downloaded and dropped images.
	/// </summary>
	internal static class Program
	{
		/// <summary>
		/// The wizard steps, in order. Each one moves on through BaseForm.GoToNextForm().
		/// </summary>
		private static readonly Type[] s_wizardSteps = new Type[]
		{
			typeof(Forms.WelcomeForm),
			typeof(Forms.SelectPlaylistForm),
			typeof(Forms.SelectArtworkForm),
			typeof(Forms.SaveArtworkForm)
		};

		private static readonly iTunesManager s_iTunesManager = new iTunesManager();
		private static ApplicationContext s_context;
		private static string s_tempFolder;

		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			s_context = new ApplicationContext(new Forms.WelcomeForm());
			Application.Run(s_context);
		}

		public static iTunesManager iTunesManager
		{
			get { return s_iTunesManager; }
		}

		/// <summary>
		/// Nothing in this program registers it, so it always runs as an evaluation version.
		/// </summary>
		public static bool IsInTrialMode
		{
			get { return true; }
		}

		public static string Version
		{
			get { return typeof(Program).Assembly.GetName().Version.ToString(3); }
		}

		public static void ShowInitialTrialModeMessage()
		{
			MessageBox.Show(TextResources.TrialModeInitialMessage, TextResources.TrialModeCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		public static void ShowTrialModeMessage()
		{
			MessageBox.Show(TextResources.TrialModeMessage, TextResources.TrialModeCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// A new unique path in the program's temporary folder. The file itself is not created.
		/// </summary>
		public static FileInfo GetTempFile()
		{
			if (s_tempFolder == null)
			{
				s_tempFolder = Path.Combine(Path.GetTempPath(), "TuneSleeve");
				Directory.CreateDirectory(s_tempFolder);
			}
			return new FileInfo(Path.Combine(s_tempFolder, Guid.NewGuid().ToString("N") + ".img"));
		}

		/// <summary>
		/// Opens the step after the given one in its place, at the same position and size. The
		/// wizard's window becomes the new step, so closing it ends the program.
		/// </summary>
		public static void ShowNextForm(BaseForm current)
		{
			int index = Array.IndexOf(s_wizardSteps, current.GetType());
			BaseForm next = (BaseForm)Activator.CreateInstance(s_wizardSteps[index + 1]);
			next.StartPosition = FormStartPosition.Manual;
			next.Bounds = current.Bounds;
			if (s_context != null)
			{
				s_context.MainForm = next;
			}
			next.Show();
			current.Close();
		}
	}
}
