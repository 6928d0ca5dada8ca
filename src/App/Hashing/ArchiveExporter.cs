/*
 * Packs exported message files into zip archives according to the profile's compression settings.
 * ExportArchive picks the archive path and calls AddToArchive. In global mode that is one shared
 * archive file; in per-email mode it is one archive per message. AddToArchive asks
 * GetArchiveEntryName for a name that fits the existing archive, renames the exported file and any
 * companion folders to that name, then adds the whole output folder. The fn reference parameter
 * carries the possibly renamed file name back to the caller.
 */
namespace App.Hashing
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;

	using DevExpress.XtraEditors;

	using Encryptomatic.SmartFormats.Converters;

	using MessageCenter;
	using MessageCenter.Classes.Export;
	using MessageCenter.Forms;
	using MessageCenter.Utils;

	using Redemption;

	using Resources;

	/// <summary>
	/// Its only field is the exception handler, so one instance can serve many messages.
	/// </summary>
	internal class ArchiveExporter
	{
		/// <summary>
		/// Called with the current message and the exception whenever adding to the archive fails.
		/// AddToArchive invokes it without a null check, so it must be set before ExportArchive
		/// runs.
		/// </summary>
		public ExceptionHandlerDelegateEx exceptionHandler;

		/// <summary>
		/// Here path is the zip file, inputFolder holds the exported file fn, and outputFolder is
		/// the folder that gets compressed.
		/// </summary>
		private void AddToArchive(string path, bool overwriteExistedFiles, bool askForOverwrite, ZipCompressLevel compressLevel, string password, ref string fn, string inputFolder, ExportProfile profile, List<AttachmentInfo> attachments, string outputFolder, RDOMail mail)
		{
			// Each failure other than a cancel goes to exceptionHandler, and the whole step is
			// retried from the name check. The loop ends only on success or when an exception
			// escapes.
			while (true)
			{
				try
				{
					string entryName = this.GetArchiveEntryName(path, fn, overwriteExistedFiles, askForOverwrite, profile, outputFolder, inputFolder);
					// A different name means fn already exists in the archive, so the file on disk
					// is renamed before compression and goes in under the new name.
					if (entryName != fn)
					{

						// Selective HTML output has a companion folder named after the file plus a
						// suffix. That folder is moved and the references inside the HTML are
						// rewritten, so the links match the new name.
						if (profile.ExportFormat == ExportFormat.SELECTIVE_HTML)
						{
							string sourceFileNameWithoutExtension = Path.Combine(inputFolder, Path.GetFileNameWithoutExtension(fn)) + StringTable.StringAt389();
							string targetFileNameWithoutExtension = Path.Combine(inputFolder, Path.GetFileNameWithoutExtension(entryName)) + StringTable.StringAt389();

							if (Directory.Exists(sourceFileNameWithoutExtension))
							{
								Directory.Move(sourceFileNameWithoutExtension, targetFileNameWithoutExtension);
							}

							// This runs before the File.Move below, while the file still has its
							// old name. Example: with fn 'a.htm' and entry name 'b.htm', every 'a'
							// plus suffix inside a.htm becomes 'b' plus suffix.
							this.ReplaceFolderReferences(Path.Combine(inputFolder, fn), Path.GetFileNameWithoutExtension(entryName));
						}

						// Attachments saved separately live in a folder named after the file plus
						// another suffix, so that folder is moved along with the file.
						if (attachments != null && profile.ExportAttachments == ExportAttachmentsMode.SeparatedFromEmail)
						{
							string oldAttachmentsFolderName = Path.Combine(inputFolder, Path.GetFileNameWithoutExtension(fn)) + StringTable.StringAt291();
							string newAttachmentsFolderName = Path.Combine(inputFolder, Path.GetFileNameWithoutExtension(entryName)) + StringTable.StringAt291();

							if (Directory.Exists(oldAttachmentsFolderName))
							{
								Directory.Move(oldAttachmentsFolderName, newAttachmentsFolderName);
							}
						}

						File.Move(Path.Combine(inputFolder, fn), Path.Combine(inputFolder, entryName));
						// Written back through the ref parameter so the caller and any retry use
						// the renamed file.
						fn = entryName;
					}

					///commit compressed data to archive
					ZipArchive zipArchive = ZipArchive.Assign(path, false);
					zipArchive.CompressionLevel = compressLevel;
					zipArchive.Password = password;
					zipArchive.ProcessSubfolders = true;
					// Adds the whole of outputFolder, not just fn, using the profile's level and
					// password. The password is empty when the profile is unprotected.
					zipArchive.AddFolder(outputFolder);
				}
				catch (CancelExportException)
				{
					// A cancel is rethrown instead of going to the handler, so it leaves the retry
					// loop and ends the export.
					throw new CancelExportException();
				}
				catch (Exception ex)
				{
					exceptionHandler(mail, ex);
					continue;
				}

				break;
			}
		}

		/// <summary>
		/// Replaces every occurrence of the file's own base name plus the companion-folder suffix
		/// with changeVal plus that suffix. The whole file is read into memory and written back in
		/// the system default encoding.
		/// </summary>
		private void ReplaceFolderReferences(string fileName, string changeVal)
		{
			StreamReader reader = new StreamReader(fileName, System.Text.Encoding.Default);
			string readStr = reader.ReadToEnd();
			reader.Close();
			StreamWriter writer = new StreamWriter(fileName, false, System.Text.Encoding.Default);
			writer.Write(readStr.Replace(Path.GetFileNameWithoutExtension(fileName) + StringTable.StringAt389(), changeVal + StringTable.StringAt389()));
			writer.Close();
		}

		/// <summary>
		/// Returns the name fileName should have inside the archive at path. The entry is looked up
		/// under compressedFilesPath. That path is empty for per-email archives or when inputFolder
		/// equals outputFolder; otherwise it is inputFolder relative to outputFolder.
		/// </summary>
		private string GetArchiveEntryName(string path, string fileName, bool overwriteExistedFiles, bool askForOverwrite, ExportProfile profile, string outputFolder, string inputFolder)
		{
			string value = fileName;
			string compressedFilesPath;

			if (profile.CompressOutput.CompressMethod == CompressZipMethod.PerEmail)
			{
				compressedFilesPath = StringTable.StringAt27();

			}
			else if (outputFolder != inputFolder)
			{
				// Example: outputFolder 'C:\out' and inputFolder 'C:\out\mail1' give 'mail1'; the
				// +1 skips the separator. This requires inputFolder to start with outputFolder.
				compressedFilesPath = inputFolder.Substring(outputFolder.Length + 1);
			}
			else
			{
				compressedFilesPath = StringTable.StringAt27();
			}

			// If the archive file or the entry does not exist, the original name is kept.
			if (File.Exists(path))
			{
				ZipArchive exportFile = ZipArchive.Assign(path, false);

				if (exportFile.FileExists(Path.Combine(compressedFilesPath, fileName)))
				{
					if (overwriteExistedFiles)
					{
						if (askForOverwrite)
						{
							// Yes keeps the name so the entry is replaced, No picks a numbered
							// copy name, and Cancel aborts the export.
							DialogResult answer = XtraMessageBox.Show(StringTable.StringAt74() + fileName + StringTable.StringAt390() + Path.GetFileName(path) + StringTable.StringAt75(), StringTable.StringAt76(), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

							if (DialogResult.Yes == answer)
							{
								value = fileName;
							}
							else if (DialogResult.No == answer)
							{
								string newFileName = fileName;
								int copy = 1;
								while (true)
								{
									// Builds base name, separator, formatted counter and
									// extension, counting up from 1 until no entry with that name
									// exists. For 'a.msg' it tries the name with 1, then 2, and so
									// on.
									string result = Path.GetFileNameWithoutExtension(newFileName) + StringTable.StringAt63() + copy.ToString(StringTable.StringAt64()) + Path.GetExtension(newFileName);

									if (!exportFile.FileExists(Path.Combine(compressedFilesPath, result)))
									{
										value = result;
										break;
									}
									copy++;
								}
							}
							else if (DialogResult.Cancel == answer)
							{
								throw new CancelExportException();
							}
						}
						else
						{
							value = fileName;
						}
					}
					else
					{
						// Without overwrite, a clash always gets the first free numbered copy name
						// and no prompt is shown.
						string newFileName = fileName;
						int copy = 1;
						while (true)
						{
							string result = Path.GetFileNameWithoutExtension(newFileName) + StringTable.StringAt63() + copy.ToString(StringTable.StringAt64()) + Path.GetExtension(newFileName);

							if (!exportFile.FileExists(Path.Combine(compressedFilesPath, result)))
							{
								value = result;
								break;
							}
							copy++;
						}
					}
				}
			}

			return value;
		}

		/// <summary>
		/// Works out the password and archive path, then adds the exported file. archivePath is
		/// written back for the caller. In global mode without overwriteExistedFiles, the value
		/// passed in is used unchanged.
		/// </summary>
		public void ExportArchive(string path, ExportProfile profile, bool overwriteExistedFiles, ref string archivePath, ref string fn, string inputFolder, List<AttachmentInfo> attachments, RDOMail mail, string folderToCompress)
		{
			string password = StringTable.StringAt27();

			if (profile.CompressOutput.IsProtected)
			{
				password = profile.CompressOutput.Password;
			}

			// No compression leaves the exported files loose and archivePath unchanged.
			if (profile.CompressOutput.CompressMethod == CompressZipMethod.None)
			{
				return;
			}

			if (CompressZipMethod.Global == profile.CompressOutput.CompressMethod)
			{
				// The extension is appended to the stored profile value itself, so later calls see
				// the changed name.
				if (!profile.CompressOutput.PredefinedFileName.EndsWith(StringTable.StringAt391()))
				{
					profile.CompressOutput.PredefinedFileName += StringTable.StringAt391();
				}

				if (overwriteExistedFiles)
				{
					archivePath = ExportProfileHelper.GetFileName(profile.CompressOutput.PredefinedFileName, profile.ActionForExistingFiles);

					// A relative name is placed under the user's Personal folder. The profile is
					// updated to that rooted path, which also replaces the archivePath computed
					// just above.
					if (!profile.CompressOutput.PredefinedFileName.IsPathRooted())
					{
						profile.CompressOutput.PredefinedFileName = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), profile.CompressOutput.PredefinedFileName);
						archivePath = profile.CompressOutput.PredefinedFileName;
					}

					// GetDirectoryName returns null for a root path, and a root path cannot name
					// an archive file.
					if (Path.GetDirectoryName(profile.CompressOutput.PredefinedFileName) == null)
					{
						throw new IOException(StringTable.StringAt392());
					}

					if (!Directory.Exists(Path.GetDirectoryName(profile.CompressOutput.PredefinedFileName)))
					{
						Directory.CreateDirectory(Path.GetDirectoryName(profile.CompressOutput.PredefinedFileName));
					}
				}


				this.AddToArchive(archivePath, profile.CompressOutput.OverwriteExistedFiles, profile.CompressOutput.AskForOverwrite, profile.CompressOutput.Level, password, ref fn, inputFolder, profile, attachments, folderToCompress, mail);
			}
			else if (CompressZipMethod.PerEmail == profile.CompressOutput.CompressMethod)
			{
				// Per-email mode names the archive after fn inside path. Passing false twice means
				// existing entries are never overwritten or prompted for, so a clash gets a
				// numbered name.
				archivePath = ExportProfileHelper.GetFileName(Path.Combine(path, fn + StringTable.StringAt391()), profile.ActionForExistingFiles);

				this.AddToArchive(archivePath, false, false, profile.CompressOutput.Level, password, ref fn, inputFolder, profile, attachments, folderToCompress, mail);
			}
			else
			{
				// Any compression method other than None, Global or PerEmail is rejected.
				throw new ArgumentOutOfRangeException(StringTable.StringAt393());
			}
		}
	}
}
