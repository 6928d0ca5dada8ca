using System;
using System.IO;

namespace MessageExport.Classes
{
	/// <summary>
	/// The export path of one message, shortened when it is longer than MaxLength: first the file
	/// name (its extension kept), then the folders below the output root, the deepest first, each
	/// down to one character. The output root itself is never changed.
	/// </summary>
	public class OverLenPath
	{
		/// <summary>The longest full path Windows accepts (MAX_PATH 260 less the terminating null).</summary>
		public const int MaxLength = 259;

		private readonly int overLength;
		private readonly string finalDirectory;
		private readonly string finalFileName;

		/// <param name="fileName">The file name (stem and extension) at the end of fullPath.</param>
		/// <param name="folderTree">The generated folder levels (already part of fullPath).</param>
		/// <param name="outputRoot">The output folder chosen by the user.</param>
		/// <param name="fullPath">The full path of the file.</param>
		/// <param name="entryId">The message's entry ID.</param>
		public OverLenPath(string fileName, string[] folderTree, string outputRoot, string fullPath, string entryId)
		{
			string directory = Path.GetDirectoryName(fullPath);
			string stem = Path.GetFileNameWithoutExtension(fileName);
			overLength = fullPath.Length - MaxLength;

			int excess = overLength;
			if (excess > 0)
			{
				int cut = Math.Min(excess, stem.Length - 1);
				stem = stem.Substring(0, stem.Length - cut);
				excess -= cut;
			}

			if (excess > 0 && directory.StartsWith(outputRoot, StringComparison.OrdinalIgnoreCase))
			{
				string[] levels = directory.Substring(outputRoot.Length).Split(
					new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
				for (int i = levels.Length - 1; i >= 0 && excess > 0; i--)
				{
					int cut = Math.Min(excess, levels[i].Length - 1);
					levels[i] = levels[i].Substring(0, levels[i].Length - cut);
					excess -= cut;
				}

				directory = outputRoot;
				foreach (string level in levels)
				{
					directory = Path.Combine(directory, level);
				}
			}

			finalDirectory = directory;
			finalFileName = stem + Path.GetExtension(fileName);
		}

		/// <summary>Characters of the original path over MaxLength (0 or less when it fits).</summary>
		public int OverLength
		{
			get { return overLength; }
		}

		public string FinalDirectory
		{
			get { return finalDirectory; }
		}

		public string FinalFileName
		{
			get { return finalFileName; }
		}
	}
}
