using System;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;

namespace MessageCenter.Utils
{
	/// <summary>
	/// A zip file on disk that folders are added to (SharpZipLib, which also writes
	/// password-protected entries).
	/// </summary>
	public class ZipArchive
	{
		private readonly string path;

		private ZipArchive(string path)
		{
			this.path = path;
		}

		public ZipCompressLevel CompressionLevel { get; set; }

		/// <summary>
		/// Entries added while a non-empty password is set are encrypted with it.
		/// </summary>
		public string Password { get; set; }

		public bool ProcessSubfolders { get; set; }

		/// <summary>
		/// The archive at archivePath: an existing one is added to, unless overwrite is set; a
		/// missing one is created by the first AddFolder.
		/// </summary>
		public static ZipArchive Assign(string archivePath, bool overwrite)
		{
			if (overwrite && File.Exists(archivePath))
			{
				File.Delete(archivePath);
			}
			return new ZipArchive(archivePath);
		}

		public void AddFolder(string folder)
		{
			AddFolder(folder, false);
		}

		/// <summary>
		/// Adds the files of folder (and of its sub-folders with ProcessSubfolders) under their
		/// paths relative to folder, replacing entries of the same name. With deleteSources the
		/// added files are deleted afterwards.
		/// </summary>
		public void AddFolder(string folder, bool deleteSources)
		{
			string[] files = Directory.GetFiles(folder, "*",
				ProcessSubfolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
			CompressionMethod method = CompressionLevel == ZipCompressLevel.NoCompression
				? CompressionMethod.Stored
				: CompressionMethod.Deflated;

			using (ZipFile zip = File.Exists(path) ? new ZipFile(path) : ZipFile.Create(path))
			{
				zip.Password = string.IsNullOrEmpty(Password) ? null : Password;
				zip.BeginUpdate();
				foreach (string file in files)
				{
					zip.Add(new StaticDiskDataSource(file), EntryName(file.Substring(folder.Length)), method);
				}
				zip.CommitUpdate();
			}

			if (deleteSources)
			{
				foreach (string file in files)
				{
					File.Delete(file);
				}
			}
		}

		/// <summary>
		/// Whether the archive holds an entry at entryPath (relative to the archive root, either
		/// separator, case ignored).
		/// </summary>
		public bool FileExists(string entryPath)
		{
			if (!File.Exists(path))
			{
				return false;
			}
			using (ZipFile zip = new ZipFile(path))
			{
				return zip.FindEntry(EntryName(entryPath), true) >= 0;
			}
		}

		public static string ValidateName(string text, char[] invalid, char? replacement)
		{
			return ValidateName(text, invalid, replacement, int.MaxValue);
		}

		/// <summary>
		/// Replaces each invalid character by replacement (drops it when replacement is null) and
		/// cuts the result to maxLength characters.
		/// </summary>
		public static string ValidateName(string text, char[] invalid, char? replacement, int maxLength)
		{
			StringBuilder result = new StringBuilder(text.Length);
			foreach (char c in text)
			{
				if (Array.IndexOf(invalid, c) < 0)
				{
					result.Append(c);
				}
				else if (replacement.HasValue)
				{
					result.Append(replacement.Value);
				}
			}
			return result.Length > maxLength ? result.ToString(0, maxLength) : result.ToString();
		}

		private static string EntryName(string relativePath)
		{
			return relativePath.Replace('\\', '/').TrimStart('/');
		}
	}
}
