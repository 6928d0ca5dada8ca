namespace App.Hashing
{
	using System.Collections.Generic;
	using System.IO;
	using System.IO.Compression;

	using Encryptomatic.SmartFormats.Converters;

	internal partial class AttachmentExporter
	{
		/// <summary>
		/// Unpacks an archive attachment already saved in the output folder and lists every
		/// extracted file in place of the archive. An archive that cannot be read as a zip adds
		/// nothing, so the caller records the archive itself.
		/// </summary>
		private void ExtractArchiveAttachment(string archiveFile, string outputFolder, ref List<AttachmentInfo> attachmentFileNames)
		{
			List<AttachmentInfo> extracted = new List<AttachmentInfo>();
			try
			{
				using (ZipArchive archive = ZipFile.OpenRead(archiveFile))
				{
					foreach (ZipArchiveEntry entry in archive.Entries)
					{
						if (string.IsNullOrEmpty(entry.Name))
							continue;
						string target = Path.Combine(outputFolder, entry.FullName);
						Directory.CreateDirectory(Path.GetDirectoryName(target));
						entry.ExtractToFile(target, true);
						extracted.Add(new AttachmentInfo(target, entry.FullName, true));
					}
				}
			}
			catch (InvalidDataException)
			{
				return;
			}
			attachmentFileNames.AddRange(extracted);
		}
	}
}
