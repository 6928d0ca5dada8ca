using System;
using System.IO;

namespace MessageCenter.Utils
{
	/// <summary>
	/// The add-in's folders: a temp root whose sub-folders are handed out one per call, and the
	/// data folder that keeps the export history and the log file.
	/// </summary>
	public static class Folders
	{
		private static readonly string tempRoot = Path.Combine(Path.GetTempPath(), "MessageCenter");

		/// <summary>
		/// Creates and returns a new folder under the temp root; every call gives another one.
		/// </summary>
		public static string GetTemp()
		{
			string path;
			do
			{
				path = Path.Combine(tempRoot, Path.GetFileNameWithoutExtension(Path.GetRandomFileName()));
			}
			while (Directory.Exists(path));
			Directory.CreateDirectory(path);
			return path;
		}

		public static string GetDataFolder()
		{
			string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MessageCenter");
			Directory.CreateDirectory(path);
			return path;
		}

		/// <summary>
		/// Deletes the folder if it can; never throws.
		/// </summary>
		public static void Delete(string path, bool recursive)
		{
			try
			{
				Directory.Delete(path, recursive);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Removes everything under the temp root; what cannot be removed stays.
		/// </summary>
		public static void CleanTempDir()
		{
			if (!Directory.Exists(tempRoot))
			{
				return;
			}
			foreach (string dir in Directory.GetDirectories(tempRoot))
			{
				Delete(dir, true);
			}
			foreach (string file in Directory.GetFiles(tempRoot))
			{
				try
				{
					File.Delete(file);
				}
				catch
				{
				}
			}
		}
	}
}
