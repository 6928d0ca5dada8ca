/*
 * Saves a message's attachments into an output folder and returns an AttachmentInfo list of the
 * files written. When the profile asks for manual selection, ExportSelectedAttachments filters the
 * attachments, shows a dialog and saves only those chosen. Otherwise it hands over to
 * ExportAllAttachments, which saves every attachment that passes the same filters. Both paths skip
 * embedded attachments when replacement is requested, skip zero-byte files except two exempt
 * extensions, clean names and expand archive attachments through ExtractArchiveAttachment. Each
 * failed save goes to exceptionHandler and the save is retried.
 */
namespace App.Hashing
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	using DevExpress.XtraEditors;

	using Encryptomatic.SmartFormats.Converters;

	using MessageCenter;
	using MessageCenter.Classes.Export;
	using MessageCenter.Forms;
	using MessageCenter.GUI;
	using MessageCenter.Utils;

	using Redemption;

	using Resources;

	internal partial class AttachmentExporter
	{
		/// <summary>
		/// Invoked with the message and the exception when saving an attachment fails. The save is
		/// retried after it returns, so only an exception from it ends the retry.
		/// </summary>
		public ExceptionHandlerDelegateEx exceptionHandler;

		/// <summary>
		/// ignoreNextManualSelection is read and written back. Once the dialog sets it, later calls
		/// skip the dialog and export all attachments. The title argument becomes the dialog
		/// caption.
		/// </summary>
		public List<AttachmentInfo> ExportSelectedAttachments(string outputFolder, bool replaceEmbededAttachments, ExportProfile profile, RDOMail mail, ref bool ignoreNextManualSelection, string title)
		{
			///preprocess attachments't filter
			using (Log log = new Log(StringTable.StringAt394()))
			{
				// Manual selection runs only when the profile requests it and the caller has not
				// chosen to skip it.
				if (profile.ManuallySelectAttachments && !ignoreNextManualSelection)
				{
					List<AttachmentInfo> attachmentFileNames = new List<AttachmentInfo>();

					// A message without attachments returns an empty list and no dialog is shown.
					if (ExportProfileHelper.CountMailAttachments(mail) == 0)
					{
						return attachmentFileNames;
					}

					List<RDOAttachment> attachmentsToEMailSelection = new List<RDOAttachment>();

					//beggining attachments info
					try
					{
						int attachLength = ExportProfileHelper.CountMailAttachments(mail);
						log.Info(StringTable.StringAt395() + attachLength.ToString() + StringTable.StringAt396());

						// Indexes run from the count down to 1, so candidates reach the dialog in
						// reverse order. The collection is indexed from 1.
						for (int i = attachLength; i > 0; i--)
						{
							RDOAttachment attachment = mail.Attachments[i];

							if (attachment == null)
							{
								continue;
							}

							if (replaceEmbededAttachments && ExportProfileHelper.IsEmbeded(attachment))
							{
								continue;
							}

							// Hidden attachments are only logged; they are still offered for
							// selection.
							if (attachment.Hidden)
							{
								log.Info(StringTable.StringAt397() + attachment.FileName);
							}

							// A zero-byte attachment is dropped unless its lower-cased extension
							// matches one of the two exempt values.
							if (attachment.FileSize == 0 && Path.GetExtension(attachment.FileName).ToLower() != StringTable.StringAt277()
							 && Path.GetExtension(attachment.FileName).ToLower() != StringTable.StringAt279())
							{
								log.Info(StringTable.StringAt398() + attachment.FileName);
								continue;
							}

							attachmentsToEMailSelection.Add(attachment);
						}


						// If the filters leave nothing, no dialog is shown.
						if (attachmentsToEMailSelection.Count == 0)
						{
							return attachmentFileNames;
						}
					}
					catch (Exception ex)
					{
						// Any failure while gathering candidates is logged, and the empty list is
						// returned.
						log.Warning(StringTable.StringAt399(), ex);
						return attachmentFileNames;
					}

					try
					{
						using (ManuallySelectAttachmentsForm attachmentsSelectionPrompt = new ManuallySelectAttachmentsForm())
						{
							attachmentsSelectionPrompt.InitWithAttachmentList(attachmentsToEMailSelection, profile);
							attachmentsSelectionPrompt.Text = title;

							// The dialog is owned by the progress dialog. Only OK saves files; any
							// other result saves nothing but still records the skip choice.
							if (attachmentsSelectionPrompt.ShowDialog(ProgressDialog.Instance) == DialogResult.OK)
							{
								ignoreNextManualSelection = attachmentsSelectionPrompt.IgnoreNextManualSelection;

								foreach (RDOAttachment selectedAttachment in attachmentsSelectionPrompt.SelectedAttachments)
								{
									// The folder is created only when the first selected
									// attachment is about to be saved.
									if (!Directory.Exists(outputFolder))
									{
										Directory.CreateDirectory(outputFolder);
									}

									string attachmentName = selectedAttachment.FileName;
									// The platform's invalid file-name characters plus extra ones
									// from the string table are replaced with '_' before the name
									// is joined to outputFolder.
									string invalidChars = new string(Path.GetInvalidFileNameChars());
									invalidChars += StringTable.StringAt315();
									attachmentName = ExportProfileHelper.ValidateName(attachmentName, invalidChars.ToCharArray(), '_');
									attachmentName = Path.Combine(outputFolder, attachmentName);

									ActionForExistedFiles existFileAction = profile.ActionForExistingFiles;
									// GetFileName applies the profile's rule for existing files to
									// the full path, so the saved name may differ from the
									// attachment's own name.
									attachmentName = ExportProfileHelper.GetFileName(attachmentName, existFileAction, CompressZipMethod.None);

									bool attachmentExist = false;

									// The save is retried until it succeeds, and each failure goes
									// to exceptionHandler first.
									while (true)
									{
										try
										{
											// Archive-type attachments are expanded, and their
											// extracted files are added to the list inside that call
											// instead of the archive itself, if it adds any.
											if (Path.GetExtension(attachmentName).ToLower() == StringTable.StringAt391() || Path.GetExtension(attachmentName).ToLower() == StringTable.StringAt400())
											{
												attachmentExist = true;
												selectedAttachment.SaveAsFile(attachmentName);
												int listed = attachmentFileNames.Count;
												ExtractArchiveAttachment(attachmentName, outputFolder, ref attachmentFileNames);
												// An archive that expands to nothing is recorded itself.
												attachmentExist = attachmentFileNames.Count != listed;
											}
											else
											{
												selectedAttachment.SaveAsFile(attachmentName);
											}
											break;
										}
										catch (Exception ex)
										{
											exceptionHandler.Invoke(mail, ex);
										}
									}

									// Non-archives, and archives that expanded to nothing, are
									// recorded under their saved path.
									if (!attachmentExist)
									{
									attachmentFileNames.Add(new AttachmentInfo(attachmentName, string.Empty, false));
									}
								}
							}
							else
							{
								ignoreNextManualSelection = attachmentsSelectionPrompt.IgnoreNextManualSelection;
							}

							// Returning inside the using block disposes the dialog and skips
							// ExportAllAttachments.
							return attachmentFileNames;
						}
					}
					catch (Exception ex)
					{
						// Exceptions that escape the retry loop are logged here, including any
						// thrown by exceptionHandler, and the files gathered so far are returned.
						log.Warning(StringTable.StringAt401(), ex);
						return attachmentFileNames;
					}
				}

				// Reached when manual selection is off or has been skipped.
				return this.ExportAllAttachments(outputFolder, replaceEmbededAttachments, profile, mail);
			}

		}

		/// <summary>
		/// Each attachment COM object is released as soon as it has been handled, so at most one is
		/// held at a time. The outer finally releases one left over when an exception leaves
		/// mid-item.
		/// </summary>
		private List<AttachmentInfo> ExportAllAttachments(string outputFolder, bool replaceEmbededAttachments, ExportProfile profile, RDOMail mail)
		{
			RDOAttachment attachment = null;
			RDOAttachments attachments = null;
			try
			{
				using (Log log = new Log(StringTable.StringAt402()))
				{
					List<AttachmentInfo> attachmentFileNames = new List<AttachmentInfo>();

					try
					{
						attachments = mail.Attachments;

						// The count is read again on every pass, and indexes start at 1.
						for (int i = 1; i <= ExportProfileHelper.CountMailAttachments(mail); i++)
						{

							attachment = attachments[i];

							if (attachment == null)
							{
								// A null slot is logged with its index and skipped.
								log.Warning(StringTable.StringAt403() + i.ToString() + StringTable.StringAt317());
								continue;
							}

							if (replaceEmbededAttachments && ExportProfileHelper.IsEmbeded(attachment))
							{
								// Logging is wrapped so that a failing property read cannot stop
								// the release and skip that follow.
								try
								{
									log.Info(StringTable.StringAt404() + replaceEmbededAttachments.ToString() + StringTable.StringAt48() + attachment.FileName + StringTable.StringAt135() + attachment.DisplayName);
								}
								catch
								{
								}

								if (attachment != null)
								{
									MessageCenter.Utils.ComObject.Release(attachment);
									attachment = null;
								}
								continue;
							}

							if (attachment.Hidden)
							{
								try
								{
									log.Info(StringTable.StringAt397() + attachment.FileName);
								}
								catch
								{
								}
							}

							if (attachment.FileSize == 0 && Path.GetExtension(attachment.FileName).ToLower() != StringTable.StringAt277()
							 && Path.GetExtension(attachment.FileName).ToLower() != StringTable.StringAt279())
							{
								try
								{
									log.Info(StringTable.StringAt398() + attachment.FileName);
								}
								catch
								{
								}

								if (attachment != null)
								{
									MessageCenter.Utils.ComObject.Release(attachment);
									attachment = null;
								}
								continue;
							}

							if (!Directory.Exists(outputFolder))
							{
								Directory.CreateDirectory(outputFolder);
							}

							string attachmentName = attachment.FileName;
							string invalidChars = new string(Path.GetInvalidFileNameChars());
							invalidChars += StringTable.StringAt315();
							attachmentName = ExportProfileHelper.ValidateName(attachmentName, invalidChars.ToCharArray(), '_');
							attachmentName = Path.Combine(outputFolder, attachmentName);

							ActionForExistedFiles existFileAction = profile.ActionForExistingFiles;
							attachmentName = ExportProfileHelper.GetFileName(attachmentName, existFileAction, CompressZipMethod.None);

							bool attachmentExist = false;

							while (true)
							{
								try
								{
									if (Path.GetExtension(attachmentName).ToLower() == StringTable.StringAt391() || Path.GetExtension(attachmentName).ToLower() == StringTable.StringAt400())
									{
										attachmentExist = true;
										attachment.SaveAsFile(attachmentName);

										int listed = attachmentFileNames.Count;
										ExtractArchiveAttachment(attachmentName, outputFolder, ref attachmentFileNames);

										// If the expansion added nothing, the archive file itself
										// is recorded instead.
										if (attachmentFileNames.Count == listed)
										{
											attachmentExist = false;
										}

										// The release comes only after SaveAsFile succeeds, so a
										// retry after a failed save still has the attachment
										// object.
										if (attachment != null)
										{
											MessageCenter.Utils.ComObject.Release(attachment);
											attachment = null;
										}
									}
									else
									{
										attachment.SaveAsFile(attachmentName);

										if (attachment != null)
										{
											MessageCenter.Utils.ComObject.Release(attachment);
											attachment = null;
										}

									}
									break;
								}
								catch (Exception ex)
								{
									exceptionHandler.Invoke(mail, ex);
								}
							}

							if (!attachmentExist)
							{
								attachmentFileNames.Add(new AttachmentInfo(attachmentName, string.Empty, false));
							}
						}
					}
					catch (CancelExportMessageException ex)
					{
						// Both cancel exceptions are rethrown so the export stops. Any other error
						// is logged below, and the partial list is returned.
						throw ex;
					}
					catch (CancelExportException ex)
					{
						throw ex;
					}
					catch (Exception ex)
					{
						log.Warning(StringTable.StringAt405(), ex);
					}
					finally
					{
						// The collection is released whether the loop completes or throws.
						if (attachments != null)
						{
							MessageCenter.Utils.ComObject.Release(attachments);
							attachments = null;
						}
					}

					return attachmentFileNames;
				}
			}
			finally
			{
				// Releases an attachment still held when an exception left the loop partway
				// through an item.
				if (attachment != null)
				{
					MessageCenter.Utils.ComObject.Release(attachment);
					attachment = null;
				}
			}
		}
	}
}
