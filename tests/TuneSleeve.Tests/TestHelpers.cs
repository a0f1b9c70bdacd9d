using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace TuneSleeve.Tests
{
	/// <summary>
	/// Library files for the iTunes stand-in, waits for the manager's jobs, and a message loop that
	/// answers the program's message boxes while a form runs.
	/// </summary>
	internal static class TestHelpers
	{
		public static readonly string RepositoryRoot = FindRepositoryRoot();

		/// <summary>
		/// Writes a library file holding the given tracks and playlists into a new folder and points
		/// the iTunes stand-in at it.
		/// </summary>
		public static string WriteLibrary(string content)
		{
			string folder = Path.Combine(Path.GetTempPath(), "TuneSleeve.Tests", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			string fileName = Path.Combine(folder, "Library.xml");
			File.WriteAllText(fileName, "<Library>" + content + "</Library>");
			Environment.SetEnvironmentVariable("ITUNES_LIBRARY", fileName);
			return fileName;
		}

		public static string Track(int id, string artist, string album, string content = "")
		{
			return String.Format("<Track Id=\"{0}\" Name=\"Song {0}\" Artist=\"{1}\" Album=\"{2}\" Kind=\"MPEG audio file\">{3}</Track>", id, artist, album, content);
		}

		/// <summary>
		/// Connects to the library and reads the tracks of its first playlist into albums.
		/// </summary>
		public static string RetrieveAlbums(string content)
		{
			string fileName = WriteLibrary(content);
			Assert(Wait(done => Program.iTunesManager.Connect(done)));
			Program.iTunesManager.SelectedPlaylist = (iTunesLib.IITPlaylist)Program.iTunesManager.Playlists[0];
			Assert(Wait(done => Program.iTunesManager.RetrieveAlbums(null, done)));
			return fileName;
		}

		/// <summary>
		/// Starts a job of the manager and waits for its completion.
		/// </summary>
		public static iTunesManagerCallbackEventArgs Wait(Action<iTunesManagerCallback> job)
		{
			iTunesManagerCallbackEventArgs result = null;
			using (ManualResetEvent done = new ManualResetEvent(false))
			{
				job(delegate(iTunesManagerCallbackEventArgs args) { result = args; done.Set(); });
				Xunit.Assert.True(done.WaitOne(30000), "The job did not end.");
			}
			return result;
		}

		private static void Assert(iTunesManagerCallbackEventArgs args)
		{
			Xunit.Assert.Null(args.Exception);
		}

		/// <summary>
		/// Does the action, then runs the message loop until the condition holds, answering each
		/// message box and returning their captions.
		/// </summary>
		public static List<string> Run(Action action, Func<bool> condition)
		{
			List<string> captions = new List<string>();
			DateTime end = DateTime.Now.AddSeconds(30);
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
			{
				timer.Interval = 50;
				timer.Tick += delegate { CloseMessageBoxes(captions); };
				timer.Start();
				action();
				while (!condition() && DateTime.Now < end)
				{
					Application.DoEvents();
					Thread.Sleep(10);
				}
			}
			Xunit.Assert.True(condition(), "The condition was not met in time.");
			return captions;
		}

		private static void CloseMessageBoxes(List<string> captions)
		{
			foreach (Form form in EnumerateForms())
			{
				if (form.Modal)
				{
					captions.Add(form.Text);
					form.Close();
				}
			}
		}

		public static List<Form> EnumerateForms()
		{
			List<Form> forms = new List<Form>();
			foreach (Form form in Application.OpenForms)
			{
				forms.Add(form);
			}
			return forms;
		}

		private static string FindRepositoryRoot()
		{
			string folder = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(folder, "TuneSleeve.slnx")))
			{
				folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
			}
			return folder;
		}
	}
}
