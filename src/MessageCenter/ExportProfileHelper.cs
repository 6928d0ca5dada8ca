/*
 * Prepares mail content for export to files. The HTML path takes an exported HTML file and the
 * message's attachments. It saves each attachment that carries a content ID into a folder named
 * after the HTML file, then rewrites references to that ID in the HTML to the saved file's
 * relative path. The file-name helpers strip invalid characters and settle clashes with existing
 * files, either by asking the user or by adding a counter or a timestamp. Each COM attachment
 * taken from a collection is released in a finally block once it has been handled.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MessageCenter.Utils;
using Encryptomatic.Forms;
using Encryptomatic.SmartFormats;
using Encryptomatic.SmartFormats.Mergers;
using Encryptomatic.Toys;
using Resources;
using Message = Redemption.RDOMail;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace MessageCenter
{
	public static class ExportProfileHelper
	{
		/// <summary>
		/// MAPI property tag for the attachment content ID, made of property id 0x3712 and string
		/// type 0x001E. HTML bodies refer to inline attachments by this value. A missing or
		/// non-string value makes the as-cast yield null, so that attachment is skipped.
		/// </summary>
		private const int PR_ATTACH_CONTENT_ID = 0x3712001E;

		/// <summary>
		/// Replaces every occurrence of each character from Path.GetInvalidFileNameChars, one
		/// character at a time. With no replacement given, a string-table value is used instead of
		/// a char, so the substitute need not be one character long. With '_' given, "a:b?.txt"
		/// becomes "a_b_.txt" on Windows.
		/// </summary>
		public static string RemoveFileNameIlegalChars(string text, char? replacement = null)
		{
			StringBuilder sb = new StringBuilder(text);
			foreach (char c in Path.GetInvalidFileNameChars())
			{
				sb.Replace(c.ToString(), replacement==null?StringTable.StringAt27():replacement.Value.ToString());
			}

			return sb.ToString();
		}

		/// <summary>
		/// Works like RemoveFileNameIlegalChars but uses Path.GetInvalidPathChars. That set leaves
		/// out directory separators, so a full path keeps its folders.
		/// </summary>
		public static string RemovePathNameIlegalChars(string text, char? replacement = null)
		{
			StringBuilder sb = new StringBuilder(text);
			foreach (char c in Path.GetInvalidPathChars())
			{
				sb.Replace(c.ToString(), replacement==null?StringTable.StringAt27():replacement.Value.ToString());
			}

			return sb.ToString();
		}

		/// <summary>
		/// Only these five formats report true; every other ExportFormat value reports false.
		/// </summary>
		public static bool CanStoreAttachmentsInFormat(ExportFormat format)
		{
			return ExportFormat.HTML == format ||
				   ExportFormat.Doc == format ||
				   ExportFormat.RTF == format ||
				   ExportFormat.Word2007Html == format ||
				   ExportFormat.MHTML == format;
		}


		/// <summary>
		/// Matched against the lowercased MimeTag with Array.IndexOf, which compares ordinally, so
		/// an entry matches only if it is itself lowercase.
		/// </summary>
		private static string[] imageTypes = new string[]{
                                                   StringTable.StringAt77(),
                                                   StringTable.StringAt78(),
                                                   StringTable.StringAt79(),
                                                   StringTable.StringAt80(),
                                                   StringTable.StringAt81(),
                                                   StringTable.StringAt82(),
                                                   StringTable.StringAt83(),
                                                   StringTable.StringAt84(),
                                                   StringTable.StringAt85(),
                                                   StringTable.StringAt86(),
                                                   StringTable.StringAt87(),
                                                   StringTable.StringAt88(),
                                                   StringTable.StringAt89(),
                                                   StringTable.StringAt90(),
                                                   StringTable.StringAt91(),
                                                   StringTable.StringAt92(),
                                                   StringTable.StringAt93(),
                                                   StringTable.StringAt94(),
                                                   StringTable.StringAt95(),
                                                   StringTable.StringAt96(),
                                                   StringTable.StringAt97()
                                               };
		/// <summary>
		/// Matched against the lowercased output of Path.GetExtension, which keeps the leading dot,
		/// so entries match only in that form.
		/// </summary>
		private static string[] imageExts = new string[]{
                                                    StringTable.StringAt98(),
                                                    StringTable.StringAt99(),
                                                    StringTable.StringAt100(),
                                                    StringTable.StringAt101(),
                                                    StringTable.StringAt102(),
                                                    StringTable.StringAt103(),
                                                    StringTable.StringAt104(),
                                                    StringTable.StringAt105(),
                                                    StringTable.StringAt106(),
                                                    StringTable.StringAt107(),
                                                    StringTable.StringAt108(),
                                                    StringTable.StringAt109(),
                                                    StringTable.StringAt110(),
                                                    StringTable.StringAt111(),
                                                    StringTable.StringAt112(),
                                                    StringTable.StringAt113(),
                                                    StringTable.StringAt114(),
                                                    StringTable.StringAt115(),
                                                    StringTable.StringAt116(),
                                                    StringTable.StringAt117(),
                                                    StringTable.StringAt118(),
                                                    StringTable.StringAt119(),
                                                    StringTable.StringAt120(),
                                                    StringTable.StringAt121(),
                                                    StringTable.StringAt122(),
                                                    StringTable.StringAt123()
                                                };
		/// <summary>
		/// An extension in this list marks an attachment as embedded only when the attachment also
		/// has a Position of 0 or more.
		/// </summary>
		private static string[] mimeExts = new string[]{
                                                   StringTable.StringAt124(),
                                                   StringTable.StringAt125(),
                                                   StringTable.StringAt126(),
                                                   StringTable.StringAt127(),
                                                   StringTable.StringAt128(),
                                                   StringTable.StringAt129()
                                               };

		/// <summary>
		/// Decides whether an attachment belongs inside the body rather than being a standalone
		/// file, and the first matching check wins. For a by-value attachment, a null MIME tag, one
		/// specific tag, an image MIME type, one specific extension or an image extension gives
		/// false. After that, a mimeExts extension with a non-negative Position, the Hidden flag,
		/// or a non-null ContentLocation gives true. OLE attachments give true, and any other type
		/// gives false.
		/// </summary>
		public static bool IsEmbeded(Redemption.RDOAttachment attach)
		{
			using (Log log = new Log(StringTable.StringAt49()))
			{
				if (Redemption.rdoAttachmentType.olByValue == attach.Type)
				{
					try
					{
						if (attach.MimeTag == null)
						{
							log.Info(StringTable.StringAt50());
							return false;
						}
						string mimeTag = attach.MimeTag.ToLower();
						if (string.Equals(StringTable.StringAt51(), mimeTag))
						{
							log.Info(StringTable.StringAt52());
							return false;
						}
						if (Array.IndexOf<string>(imageTypes, mimeTag) >= 0)
						{
							log.Info(StringTable.StringAt53());
							return false;
						}
						// A file name without an extension gives an empty string here and falls
						// through to the later checks.
						string ext = Path.GetExtension(attach.FileName).ToLower();
						if (string.Equals(StringTable.StringAt54(), ext, StringComparison.InvariantCultureIgnoreCase))
						{
							log.Info(StringTable.StringAt55());
							return false;
						}
						if (Array.IndexOf<string>(imageExts, ext) >= 0)
						{
							log.Info(StringTable.StringAt56());
							return false;
						}
						if (Array.IndexOf<string>(mimeExts, ext) >= 0)
						{
							int position = attach.Position;
							// A negative Position does not end the checks: the attachment can
							// still count as embedded through Hidden or ContentLocation.
							if (position >= 0)
							{
								log.Info(StringTable.StringAt57() + position.ToString());
								return true;
							}
						}
						if (attach.Hidden)
						{
							log.Info(StringTable.StringAt58());
							return true;
						}
						if (attach.ContentLocation != null)
						{
							log.Info(StringTable.StringAt59() + attach.ContentLocation);
							return true;
						}
					}
					catch (Exception ex)
					{
						// A failure while reading properties is logged, and the method then falls
						// through to return false.
						log.Warning(StringTable.StringAt60(), ex);
					}
				}
				else if (Redemption.rdoAttachmentType.olOLE == attach.Type)
				{
					log.Info(StringTable.StringAt61());
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Takes the Attachments collection only to read its count and releases it in finally, so
		/// the caller never holds it. A failure to get the collection gives 0.
		/// </summary>
		internal static int CountMailAttachments(Message rdoMessage)
		{
			Redemption.RDOAttachments rdoAttachments = null;
			int attachCount = 0;
			try
			{
				rdoAttachments = rdoMessage.Attachments;
				attachCount = ReadAttachmentCount(rdoAttachments);
			}
			catch
			{
			}
			finally
			{
				if (rdoAttachments != null)
				{
					MessageCenter.Utils.ComObject.Release(rdoAttachments);
					rdoAttachments = null;
				}
			}
			return attachCount;
		}
		
		/// <summary>
		/// Returns 0 instead of throwing when Count cannot be read. Unlike CountMailAttachments, it
		/// does not release the collection, which stays with the caller.
		/// </summary>
		internal static int ReadAttachmentCount(Redemption.RDOAttachments attachments)
		{
			int count = 0;
			try
			{
				count = attachments.Count;
			}
			catch
			{
			}
			return count;
		}

		/// <summary>
		/// Variant for a whole message. It reads the HTML as UTF-16, saves each attachment that has
		/// a content ID, rewrites the references and writes the file back in UTF-16. It returns the
		/// saved paths in the order they were saved. A failure outside the per-attachment handling
		/// logs a warning and returns null, and when that happens before the write-back the HTML is
		/// left as it was.
		/// </summary>
		public static List<string> ReplaceImgSrc(string htmlFile, Redemption.RDOMail rdoMail)
		{
			Redemption.RDOAttachments rdoAttachments = null;
			Redemption.RDOAttachment rdoAttachment = null;
			try
			{
				//htmlFile must be unicode
				System.Text.Encoding encoding = Encoding.Unicode;
				List<string> savedAttachments = new List<string>();
				string fileContents = null;
				using (FileStream fs = File.OpenRead(htmlFile))
				{
					using (StreamReader reader = new StreamReader(fs, encoding))
					{
						fileContents = reader.ReadToEnd();
					}
				}

				string sHtmlFilternameNoExt = Path.GetFileNameWithoutExtension(htmlFile);
				// For "C:\out\mail.htm" the folder is "C:\out\mail"; CreateDirectory does nothing
				// if the folder already exists.
				string sExtraDir = Path.Combine(Path.GetDirectoryName(htmlFile), sHtmlFilternameNoExt);
				Directory.CreateDirectory(sExtraDir);
				rdoAttachments = rdoMail.Attachments;
				// The count comes from a separate collection that CountMailAttachments releases.
				// Items are then read from rdoAttachments by 1-based index, from last to first, so
				// the numbers in the saved names follow reverse attachment order.
				for(int i = ExportProfileHelper.CountMailAttachments(rdoMail); i>0; i--)
				{
					rdoAttachment = rdoAttachments[i];
                    string tempFileName = null;
                    string contentId = null;
                    try
                    {
						contentId = rdoAttachment.Fields[PR_ATTACH_CONTENT_ID] as string;
                        if (!string.IsNullOrEmpty(contentId))
                        {
							// The base name is a string-table prefix, then one more than the
							// number already saved, then the attachment's own extension; the third
							// saved .png attachment gets the number 3.
							tempFileName = Path.Combine(sExtraDir, StringTable.StringAt62() + (savedAttachments.Count + 1) + Path.GetExtension(rdoAttachment.FileName));
							string sFileDir = Path.GetDirectoryName(tempFileName);
							string sFileName = Path.GetFileName(tempFileName);
							int ii = 1;
							// Unlike GetFileName, a suffix is added even when the base name is
							// free. Counters 1, 2 and so on are tried until a name does not exist,
							// with no upper bound.
							while (true)
                            {
								string newFile = Path.Combine(sFileDir, Path.GetFileNameWithoutExtension(sFileName) + StringTable.StringAt63() + ii.ToString(StringTable.StringAt64()) + Path.GetExtension(sFileName));
                                if (!File.Exists(newFile))
                                {
									tempFileName = newFile;
                                    break;
                                }
                                ii++;
							}

                            try
                            {
								rdoAttachment.SaveAsFile(tempFileName);
                            }
                            catch (Exception ex)
                            {
								using (Log log = new Log(StringTable.StringAt65()))
                                {
									log.Warning(StringTable.StringAt66() + contentId + StringTable.StringAt67() + tempFileName, ex);
                                }
								// Nothing was saved: the path is not recorded and the HTML keeps
								// its link.
								continue;
                            }
							// Added only after SaveAsFile returned without throwing.
							savedAttachments.Add(tempFileName);

							// The pattern is a string-table prefix followed by the content ID with
							// regex metacharacters escaped, so an ID containing dots matches them
							// literally.
							Regex regex = new Regex(StringTable.StringAt68() + Regex.Escape(contentId));
							string sAttFileName = Path.Combine(sHtmlFilternameNoExt, Path.GetFileName(tempFileName));
							string allchars = StringTable.StringAt27();
                            // Each character of the relative path is written as its decimal code
                            // between two string-table pieces, so no raw path characters reach the
                            // HTML; a backslash becomes 92.
                            foreach (char ch in sAttFileName)
                            {
								allchars += (StringTable.StringAt69()) + Convert.ToInt32(ch) + (StringTable.StringAt70());
                            }
							fileContents = regex.Replace(fileContents, allchars);
						}
                    }
                    catch (Exception ex)
                    {
						// A failure for one attachment is logged with its content ID and target
						// name, and the loop moves on. The finally below releases the attachment
						// on every path, the continue above included.
						using (Log log = new Log(StringTable.StringAt65()))
						{
							log.Warning(StringTable.StringAt66() + contentId + StringTable.StringAt67() + tempFileName, ex);
						}
					}
					finally
					{
						if (rdoAttachment != null)
						{
							MessageCenter.Utils.ComObject.Release(rdoAttachment);
							rdoAttachment = null;
						}
					}
				}

				// File.Create truncates the original, so the rewritten text replaces it in the
				// UTF-16 encoding it was read with.
				using (FileStream fs = File.Create(htmlFile))
				{
					using (StreamWriter writer = new StreamWriter(fs, encoding))
					{
						writer.Write(fileContents);
					}
				}
				return savedAttachments;
			}
			catch (Exception ex)
			{
				using (Log log = new Log(StringTable.StringAt65()))
				{
					log.Warning(StringTable.StringAt71(), ex);
				}
				// Callers must tell null, meaning failure, apart from an empty list, meaning no
				// attachment had a content ID.
				return null;
			}
			finally
			{
				// Releases the collection taken from the message. The attachment is normally
				// released already by the per-item finally, so that check only acts if an
				// exception leaves one assigned.
				if (rdoAttachment != null)
				{
					MessageCenter.Utils.ComObject.Release(rdoAttachment);
					rdoAttachment = null;
				}
				if (rdoAttachments != null)
				{
					MessageCenter.Utils.ComObject.Release(rdoAttachments);
					rdoAttachments = null;
				}
			}
		}

		/// <summary>
		/// Variant for a collection owned by the caller, which is not released here. An empty
		/// collection returns an empty list without reading or touching the file. The encoding is
		/// detected so the file can be written back in it, except that Encoding.Unicode is swapped
		/// for UTF-8. Because suffixing goes through GetFileName, a free base name is kept as it
		/// is.
		/// </summary>
		public static List<string> ReplaceImgSrc(string htmlFile, Redemption.RDOAttachments attachments)
		{
			Redemption.RDOAttachment rdoAttachment = null;
			List<string> savedAttachments = new List<string>();
			if (attachments.Count == 0)
			{
				return savedAttachments;
			}
			bool success = false;

			System.Text.Encoding encoding = null;
			string fileContents = string.Empty;
			try
			{
				StreamReader reader = null;
				MergerHtml merger = new MergerHtml();
				// The stripped HTML is used only to detect the declared encoding; it is then
				// discarded and the file is read again below.
				string html = merger.LoadToStringUsingFileStream(htmlFile);
				html = merger.HtmlStripVml(html);
				encoding = merger.DetectHtmlStringEncoding(html);
				if (encoding != null)
				{
					reader = new StreamReader(htmlFile, encoding);
				}
				else
				{
					// With no declared encoding, the reader detects one from a byte order mark.
					// CurrentEncoding is read only after ReadToEnd because the reader settles the
					// encoding while reading.
					reader = new StreamReader(htmlFile, true);
				}
				using (reader)
				{
					fileContents = reader.ReadToEnd();
					if (encoding == null)
					{
						encoding = reader.CurrentEncoding;
					}
				}
				if (encoding == Encoding.Unicode)
				{
					encoding = Encoding.UTF8;
				}
				success = true;
			}
			catch (Exception ex)
			{
				using (Log log = new Log(StringTable.StringAt72()))
				{
					log.Warning(StringTable.StringAt73(), ex);
				}
				// On any failure the text is read with FileToString instead, success stays false,
				// and the file is later written back with StringToFile rather than with a detected
				// encoding.
				fileContents = FileToString(htmlFile);
			}

			string sHtmlFilternameNoExt = Path.GetFileNameWithoutExtension(htmlFile);
			string sExtraDir = Path.Combine(Path.GetDirectoryName(htmlFile), sHtmlFilternameNoExt);
			Directory.CreateDirectory(sExtraDir);
			// Items run from the last index down to 1. The count is 0 when Count cannot be read,
			// and then the loop is skipped.
			for (int i = ExportProfileHelper.ReadAttachmentCount(attachments); i > 0; i--)
			{
				string contentId = null;
				string tempFileName = null;
				try
				{
					rdoAttachment = attachments[i];
					contentId = rdoAttachment.Fields[PR_ATTACH_CONTENT_ID] as string;
					if (!string.IsNullOrEmpty(contentId))
					{
						tempFileName = Path.Combine(sExtraDir, StringTable.StringAt62() + (savedAttachments.Count + 1) + Path.GetExtension(rdoAttachment.FileName));
						// SaveAsFile runs before the path is recorded, so a failed save leaves
						// neither a list entry nor a rewritten reference.
						tempFileName = GetFileName(tempFileName, ActionForExistedFiles.AddSuffix);
						rdoAttachment.SaveAsFile(tempFileName);

						savedAttachments.Add(tempFileName);

						Regex regex = new Regex(StringTable.StringAt68() + Regex.Escape(contentId));
						string relativePath = Path.Combine(sHtmlFilternameNoExt, Path.GetFileName(tempFileName));
						string allchars = StringTable.StringAt27();
						for (int ii = 0; ii < relativePath.Length; ii++)
						{
							char ch = relativePath[ii];
							allchars += (StringTable.StringAt69()) + Convert.ToInt32(ch) + ( StringTable.StringAt70());
						}
						fileContents = regex.Replace(fileContents, allchars);
					}
				}
				catch (Exception ex)
				{
					using (Log log = new Log(StringTable.StringAt65()))
					{
						log.Warning(StringTable.StringAt66() + contentId + StringTable.StringAt67() + tempFileName, ex);
					}
				}
				finally
				{
					if (rdoAttachment != null)
					{
						MessageCenter.Utils.ComObject.Release(rdoAttachment);
						rdoAttachment = null;
					}
				}
			}
			if (success)
			{
				using (StreamWriter writer = new StreamWriter(htmlFile, false, encoding))
				{
					writer.Write(fileContents);
					writer.Flush();
				}
			}
			else
            {
				StringToFile(htmlFile, fileContents);
			}
			return savedAttachments;
		}

        public static string ValidateName(string text, char[] notvalid, char? changechar)
        {
            return ZipArchive.ValidateName(text, notvalid, changechar);
        }
		/// <summary>
		/// Resolves a target name for an existing file. Prompt asks the user: Yes overwrites, No
		/// takes the first free suffixed name, and Cancel throws CancelExportException. Replace
		/// keeps the name, AddSuffix takes the first free suffixed name, and AppendTimeStamp adds
		/// the current time to the name. A free name is always returned as is.
		/// </summary>
		public static string GetFileName(string filename, ActionForExistedFiles action)
        {
			string saveFileName = null;
            if (File.Exists(filename))
            {
                if (ActionForExistedFiles.Prompt == action)
                {
                    DialogResult ret = XtraMessageBox.Show(
                        StringTable.StringAt74() + Path.GetFileName(filename) + StringTable.StringAt75(),
                        StringTable.StringAt76(),
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question);

                    if (DialogResult.Yes == ret)
                    {
                        saveFileName = filename;
                    }
                    else if (DialogResult.No == ret)
                    {
                        // Same search as the AddSuffix branch: for report.pdf the candidates are
                        // "report", a string-table separator, the counter 1, 2 and so on, then
                        // ".pdf", and the first missing one wins.
                        string sFileDir = Path.GetDirectoryName(filename);
                        string sFileName = Path.GetFileName(filename);
                        int i = 1;
                        while (true)
                        {
							string newFile = Path.Combine(sFileDir, Path.GetFileNameWithoutExtension(sFileName) + StringTable.StringAt63() + i.ToString(StringTable.StringAt64()) + Path.GetExtension(sFileName));
                            if (!File.Exists(newFile))
                            {
                                saveFileName = newFile;
                                break;
                            }
                            i++;
						}
                    }
                    else if(DialogResult.Cancel == ret)
                    {
						throw new CancelExportException();
					}
				}
				else if (ActionForExistedFiles.Replace == action)
				{
					saveFileName = filename;
				}
				else if (ActionForExistedFiles.AddSuffix == action)
				{
					string sFileDir = Path.GetDirectoryName(filename);
					string sFileName = Path.GetFileName(filename);
					int i = 1;
					while (true)
					{
						string newFile = Path.Combine(sFileDir, Path.GetFileNameWithoutExtension(sFileName) + StringTable.StringAt63() + i.ToString(StringTable.StringAt64()) + Path.GetExtension(sFileName));
						if (!File.Exists(newFile))
						{
							saveFileName = newFile;
							break;
						}
						i++;
					}
				}
				else if (ActionForExistedFiles.AppendTimeStamp == action)
				{
					// The timestamp is 17 digits in local time, from the four-digit year down to
					// milliseconds. If even that name exists, the AddSuffix branch adds a counter
					// to the stamped name.
					string stamped = Path.Combine(Path.GetDirectoryName(filename), Path.GetFileNameWithoutExtension(filename) + StringTable.StringAt63() + DateTime.Now.ToString("yyyyMMddHHmmssfff") + Path.GetExtension(filename));
					saveFileName = File.Exists(stamped) ? GetFileName(stamped, ActionForExistedFiles.AddSuffix) : stamped;
				}
			}
			else
            {
				saveFileName = filename;
            }

			// An existing file with an action not handled above returns null.
			return saveFileName;
		}
		/// <summary>
		/// Clashes are resolved only when no zip compression is chosen; otherwise the name is
		/// returned without looking at the disk.
		/// </summary>
		public static string GetFileName(string filename, ActionForExistedFiles action, CompressZipMethod method)
        {
            if (CompressZipMethod.None == method)
            {
				return GetFileName(filename, action);
            }
            return filename;
		}

		/// <summary>
		/// Reads with StreamReader's default UTF-8 decoding and byte order mark detection. The byte
		/// length is an upper bound on the decoded character count, so one ReadBlock takes the
		/// whole text, and the count it returns trims the unused tail. A 10-byte ASCII file gives
		/// 10 characters.
		/// </summary>
		public static string FileToString(string filename)
		{
			FileInfo fi = new FileInfo(filename);
			long fileSize = fi.Length;
			char[] chars = new char[fileSize];
			StreamReader sr = new StreamReader(new FileStream(filename, FileMode.Open, FileAccess.Read));
			int read = sr.ReadBlock(chars, 0, (int) fileSize);
			string str = new string(chars, 0, read);
			sr.Close();
			return str;
		}

		/// <summary>
		/// FileMode.Truncate needs the file to exist, so a missing file throws. The text is written
		/// with StreamWriter's default UTF-8 encoding.
		/// </summary>
		public static void StringToFile(string filename, string value)
		{
			StreamWriter sw = new StreamWriter(new FileStream(filename, FileMode.Truncate, FileAccess.Write));
			sw.Write(value);
			sw.Close();
		}
	}
}
