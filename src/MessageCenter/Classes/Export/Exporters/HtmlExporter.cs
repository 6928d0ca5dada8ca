/*
 * Writes one mail to an HTML file along one of two paths. On Outlook versions before 2007, or when
 * the mail has no EntryID, the Redemption mail's HTML body is stripped of VML and run through
 * ProcessBody. A generated header may be inserted after the body tag, and the result is written as
 * UTF-16. If that fails, a BasicFormatExporter HTML save takes over, and on this path
 * ExportProfileHelper.ReplaceImgSrc results are added to the caller's list. Otherwise the item is
 * reopened through the Outlook session by EntryID, with Redemption's own HTML save as backup, and
 * the written file is then re-read in its declared charset, its CSS rewritten and ProcessBody
 * applied again.
 */
using Encryptomatic.SmartFormats.Mergers;
using MessageCenter.Classes.Export.ExportSettings;
using MessageCenter.Classes.Mail;
using MessageCenter.Forms;
using MessageCenter.Utils;
using Outlook = Microsoft.Office.Interop.Outlook;
using Redemption;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace MessageCenter.Classes.Export.Exporters
{
    /// <summary>
    /// The Outlook application is needed only for EntryID lookups; the Redemption path works from
    /// the RDOMail alone.
    /// </summary>
    public class HtmlExporter : BasicExporter
    {
        /// <summary>
        /// The Outlook application whose Session resolves EntryIDs in ExportUsingGetItemFromID; it
        /// can be swapped through App.
        /// </summary>
        private Outlook._Application _app;

        /// <summary>
        /// Handed to the BasicFormatExporter created for the fallback HTML save, so its errors
        /// reach the same handler.
        /// </summary>
        public ExceptionHandlerDelegateEx ExceptionHandler;

        /// <summary>
        /// MAPI property tag for an attachment's content ID, read as a string (type 001E) and
        /// searched for in item bodies after MAIL_ATTACHMENT_CID_PREFIX.
        /// </summary>
        private const string ATTACHMENT_CONTENT_ID_PROPERTY = "http://schemas.microsoft.com/mapi/proptag/0x3712001E";

        public HtmlExporter(Outlook._Application app)
        {
            _app = app;
        }

        public Outlook._Application App
        {
            get { return _app; }
            set { _app = value; }
        }

        /// <summary>
        /// mailBody is extended only on the Redemption path; the EntryID path leaves it untouched.
        /// Exceptions it can raise include CancelExportMessageException when image rewriting after
        /// the basic save fails, and the first lookup exception when both the EntryID export and
        /// Redemption's SaveAs fail.
        /// </summary>
        public void ExportToHTML(string filename, RDOMail mail, List<string> mailBody, bool includeMailHeader, bool removeLinks)
        {
            using (Log logger = new Log(Resources.StringTable.StringAt274()))
            {
                // The other branch looks the item up with GetItemFromID, so a mail without an
                // EntryID must take this path, together with older Outlook versions.
                if (Session.Instance.OlVersion < OlVersion.OL2007 || mail.EntryID == null)
                {
                    bool success = false;

                    try
                    {
                        // MergerHtml removes VML markup before ProcessBody, which gets the
                        // removeLinks flag, works on the body.
                        MergerHtml merger = new MergerHtml();
                        string body = mail.HTMLBody;
                        body = merger.HtmlStripVml(body);
                        body = ProcessBody(body, removeLinks);
                        
                        if (includeMailHeader)
                        {
                            string header = GenerateMailHeader(mail);
                            if (!string.IsNullOrEmpty(header))
                            {
                                // Matches "<body", any characters other than angle brackets,
                                // optional data-new-gr-c-s-check-loaded="digits" attributes, and
                                // the rest up to ">". For "<html><body class=x><p>Hi" the match
                                // starts at 6 and is 14 long, so the header goes in at 20, just
                                // before "<p>".
                                Regex regexBody = new Regex(@"(<body[^><]*)(data-new-gr-c-s-check-loaded=""\d*"")*([^><]*>)",
                                                   RegexOptions.IgnoreCase | RegexOptions.Multiline);
                                Match bodyMatch = regexBody.Match(body);
                                // Without a matching body tag the header is dropped and the body
                                // is written unchanged.
                                if (bodyMatch.Success)
                                {
                                    int bodyOpeningTagEnd = bodyMatch.Index + bodyMatch.Length;

                                    StringBuilder updatedBody = new StringBuilder(body);
                                    updatedBody.Insert(bodyOpeningTagEnd, header);
                                    body = updatedBody.ToString();
                                }
                            }
                        }

                        // FileMode.Create overwrites an existing file; Encoding.Unicode writes
                        // UTF-16 with a byte order mark, and WriteLine adds a trailing line break.
                        using (FileStream outputFileStream = new FileStream(filename, FileMode.Create))
                        using (StreamWriter writer = new StreamWriter(outputFileStream, System.Text.Encoding.Unicode))
                        {
                            writer.WriteLine(body);
                            // Reached only when every step above succeeded; any exception leaves
                            // success false and starts the fallback below.
                            success = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logged rather than thrown so the basic HTML save can still be tried.
                        logger.Warning(BasicStrings.ME_EXPORT_HTML_FAILED_1_TRYING_2, ex);
                    }

                    if (!success)
                    {
                        // The fallback lets BasicFormatExporter write the HTML itself, with the
                        // same header and link options.
                        BasicFormatExporter basicFormatExporter = new BasicFormatExporter();
                        basicFormatExporter.ExceptionHandler = ExceptionHandler;
                        // Try with the HTML save option.
                        basicFormatExporter.ExportToBasicFormats(filename, rdoSaveAsType.olHTML, includeMailHeader, mail, removeLinks, false);

                        try
                        {
                            // This branch passes the attachment collection to ReplaceImgSrc,
                            // whereas the success branch passes the whole mail; any failure here
                            // becomes CancelExportMessageException and the original exception is
                            // not kept.
                            mailBody.AddRange(ExportProfileHelper.ReplaceImgSrc(filename, mail.Attachments));
                        }
                        catch
                        {
                            throw new CancelExportMessageException();
                        }
                    }
                    else
                    {
                        mailBody.AddRange(ExportProfileHelper.ReplaceImgSrc(filename, mail));
                    }


                    // Delete empty folders
                    string attachmentsFolder = Path.Combine(Path.GetDirectoryName(filename), Path.GetFileNameWithoutExtension(filename)).ToString();
                    // For C:\out\msg.html the folder checked is C:\out\msg. It is removed only
                    // when it exists and has no files at its top level; subfolders are not
                    // counted.
                    if (Directory.Exists(attachmentsFolder) && Directory.GetFiles(attachmentsFolder).Length == 0)
                    {
                        Folders.Delete(attachmentsFolder, true);
                    }
                }
                else
                {
                    try
                    {
                        // Throws when the EntryID resolves to none of the item types handled
                        // there, as well as on any save error.
                        ExportUsingGetItemFromID(mail.EntryID, filename, includeMailHeader);
                    }
                    catch (Exception ex)
                    {
                        logger.Warning(BasicStrings.ME_EXPORT_HTML_ITEM_FROM_ID_FAILED_TO_EXPORTIT + filename, ex);

                        //Save As HTML
                        try
                        {
                            // Second attempt through Redemption; if it also fails, both errors are
                            // logged and the first exception, not this one, is rethrown.
                            mail.SaveAs(filename, rdoSaveAsType.olHTML);
                        }
                        catch (Exception innerException)
                        {
                            logger.Warning(BasicStrings.ME_EXPORT_HTML_SAWAS_HTML_FAILED + filename, innerException);
                            throw ex;
                        }
                    }

                    // Runs after either save on this path; its own failures are swallowed, so the
                    // export still counts as done.
                    ReplaceImgSrc(filename, mail, removeLinks);
                }
            }
        }

        /// <summary>
        /// Rewrites the saved file in place: fixes the read encoding, rewrites CSS ids and
        /// reapplies ProcessBody.
        /// </summary>
        private void ReplaceImgSrc(string fileName, RDOMail mail, bool removeLinks)
        {
            using (new Log(Resources.StringTable.StringAt701()))
            {
                try
                {
                    // The mail's Internet code page is only a first guess; a charset declared in
                    // the file, found by HTML_CONTENT_TYPE_PATTERN, replaces it and the file is
                    // read again.
                    Encoding codePage = Encoding.GetEncoding(mail.InternetCodepage);
                    string fileContent = File.ReadAllText(fileName, codePage);
                    Regex regexHtmlCode = new Regex(HTML_CONTENT_TYPE_PATTERN, RegexOptions.IgnoreCase);
                    Match matchHtmlCode = regexHtmlCode.Match(fileContent);
                    if (matchHtmlCode.Success)
                    {
                        // An unknown charset name makes GetEncoding throw, which the catch below
                        // turns into leaving the file as it was.
                        codePage = Encoding.GetEncoding(matchHtmlCode.Groups[CONTENT_TYPE_VALUE_GROUP_NAME].Value);
                        fileContent = File.ReadAllText(fileName, codePage);
                    }

                    // Every case-insensitive, per-line match of CSS_ID_PATTERN is rewritten with
                    // CSS_CLASS_PATTERN as the replacement pattern.
                    Regex regex = new Regex(CSS_ID_PATTERN, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    fileContent = regex.Replace(fileContent, CSS_CLASS_PATTERN);
                    fileContent = ProcessBody(fileContent, removeLinks);
                    // Written back in the same encoding it was read with, so the declared charset
                    // and the bytes stay in step.
                    File.WriteAllText(fileName, fileContent, codePage);
                }
                catch(Exception)
                {
                    // Any failure abandons the rewrite without reporting, and ExportToHTML carries
                    // on with the file as first saved.
                    return;
                }
            }
        }

        /// <summary>
        /// Starts with HEADER_MARKER_LINE and adds sender, recipients, sent time, subject and
        /// attachments, each only when it has a value and each ending with HEADER_END_CONTENT_LINE.
        /// </summary>
        private string GenerateMailHeader(RDOMail mail)
        {
            StringBuilder header = new StringBuilder(HEADER_MARKER_LINE);
            RDOAttachments attachments = null;

            try
            {
                string senderName = mail.SenderName;
                string senderEmailAddress = MailHelper.GetRecipientAddress(mail.Sender);
                string senderEmail = string.Empty;
                // With name N and address A the sender reads N, SENDER_EMAIL_SEPARATOR_OPEN, A,
                // SENDER_EMAIL_SEPARATOR_CLOSE. With only N it is N; with no name it is A alone,
                // and the line is skipped when both are empty.
                if (!string.IsNullOrEmpty(senderName))
                {
                    senderEmail = senderName;

                    if (!string.IsNullOrEmpty(senderEmailAddress))
                    {
                        senderEmail = senderEmail + SENDER_EMAIL_SEPARATOR_OPEN + senderEmailAddress + SENDER_EMAIL_SEPARATOR_CLOSE;
                    }
                }
                else
                {
                    senderEmail = senderEmailAddress;
                }
                if (!string.IsNullOrEmpty(senderEmail))
                {
                    header.Append(HEADER_SENDER_LABEL);
                    header.Append(senderEmail);
                    header.AppendLine(HEADER_END_CONTENT_LINE);
                }

                // To
                string toRecipients = mail.To;
                // When To is empty, every recipient of the mail is listed, of any recipient type,
                // each followed by HEADER_SENDER_SEPARATOR, so the list ends with a separator.
                if (string.IsNullOrEmpty(toRecipients))
                {
                    StringBuilder recipients = new StringBuilder();
                    // RDOMail.To doesn't return a TO in some cases, so we'll build it.
                    RDORecipients mailRecipients = mail.Recipients;
                    foreach (RDORecipient recipient in mailRecipients)
                    {
                        RDOAddressEntry addressEntry = recipient.AddressEntry;
                        recipients.Append(MailHelper.GetRecipientAddress(addressEntry));
                        recipients.Append(HEADER_SENDER_SEPARATOR);
                        // Each address entry and recipient is released as soon as it has been
                        // read, rather than left for the garbage collector.
                        MessageCenter.Utils.ComObject.Release(addressEntry);
                        MessageCenter.Utils.ComObject.Release(recipient);
                    }
                    MessageCenter.Utils.ComObject.Release(mailRecipients);
                    toRecipients = recipients.ToString();
                }
                if (!string.IsNullOrEmpty(toRecipients))
                {
                    header.Append(HEADER_TO_LABEL);
                    header.Append(toRecipients);
                    header.AppendLine(HEADER_END_CONTENT_LINE);
                }

                // Sent 
                if (mail.Sent)
                {
                    DateTime sentDateTime = mail.SentOn;
                    header.Append(HEADER_SENT_LABEL);
                    header.Append(sentDateTime.ToLongDateString());
                    header.Append(HEADER_DATE_TIME_SEPARATOR);
                    header.Append(sentDateTime.ToLongTimeString());
                    header.AppendLine(HEADER_END_CONTENT_LINE);
                }

                // Subject
                string subject = mail.Subject;
                if (!string.IsNullOrEmpty(subject))
                {
                    header.Append(HEADER_SUBJECT_LABEL);
                    header.Append(subject);
                    header.AppendLine(HEADER_END_CONTENT_LINE);
                }

                // Attachments
                attachments = mail.Attachments;
                string attachmentString = null;
                // A null or empty attachment collection leaves attachmentString null, so no
                // attachment line is written.
                if (attachments != null && attachments.Count > 0)
                {
                    StringBuilder attachmentLine = new StringBuilder();
                    foreach (RDOAttachment attachment in attachments)
                    {
                        // Path.GetExtension includes the dot, and lowercasing makes the comparison
                        // case-insensitive on the file name's side.
                        string extension = Path.GetExtension(attachment.FileName).ToLower();
                        if (extension == ME_DEFAULT_MHTML_EXTENSION || extension == ME_DEFAULT_EML_EXTENSION)
                        {
                            attachmentLine.Append(attachment.FileName);
                        }
                        else
                        {
                            // Sizes are shown in kilobytes rounded to whole numbers: 2560 bytes
                            // gives 2.5, which Math.Round's default round-to-even turns into 2,
                            // while 3584 bytes gives 3.5 and becomes 4.
                            attachmentLine.AppendFormat(HEADER_ATTACHMENT_FILENAME_FORMAT, attachment.FileName, (int)Math.Round((attachment.FileSize / 1024.0), 0));
                        }
                        attachmentLine.Append(HEADER_SENDER_SEPARATOR);
                        if (attachment != null)
                        {
                            MessageCenter.Utils.ComObject.Release(attachment);
                        }
                    }
                    attachmentString = attachmentLine.ToString();
                }
                if (!string.IsNullOrEmpty(attachmentString))
                {
                    header.Append(HEADER_ATTACHMENT_LABEL);
                    header.Append(attachmentString);
                    header.AppendLine(HEADER_END_CONTENT_LINE);
                }

                // Since we'll be appending this line to output message contents
                // lets add additional end line to separate it. 
                header.AppendLine(HEADER_END_CONTENT_LINE);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The attachment collection is released in finally, so it is freed even when
                // building the header fails.
                if (attachments != null)
                {
                    MessageCenter.Utils.ComObject.Release(attachments);
                }
            }

            return header.ToString();
        }

        /// <summary>
        /// Opens the item by EntryID once per candidate type and stops at the first cast that
        /// succeeds. With includeMailHeader, Outlook's own SaveAs as HTML writes the file; without
        /// it, the matching Export*Item method writes the body.
        /// </summary>
        private void ExportUsingGetItemFromID(string entryId, string filename, bool includeMailHeader)
        {
            using (new Log(Resources.StringTable.StringAt715()))
            {
                bool found = false;
                // The as cast yields null for any other item type, so the next block looks the
                // item up again as the next type.
                Outlook.MailItem mailItem = _app.Session.GetItemFromID(entryId) as Outlook.MailItem;

                if (mailItem != null)
                {
                    if(includeMailHeader)
                    {
                        // MessageCenter_Processed property should not be there, if its there remove it and 
                        // after SaveAs add it back
                        string userData = OutlookUtility.GetUserProperty(mailItem, MEUserProperties.ME_PROCESSED_PROPERTY_NAME);
                        OutlookUtility.RemoveUserProperty(mailItem, MEUserProperties.ME_PROCESSED_PROPERTY_NAME);
                        mailItem.SaveAs(filename, Outlook.OlSaveAsType.olHTML);
                        OutlookUtility.SetUserProperty(mailItem, MEUserProperties.ME_PROCESSED_PROPERTY_NAME, userData);
                    }
                    else
                    {
                        ExportMailItem(mailItem, filename);
                    }
                    found = true;
                }

                if (!found)
                {
                    Outlook.DocumentItem documentItem = _app.Session.GetItemFromID(entryId) as Outlook.DocumentItem;
                    if (documentItem != null)
                    {
                        if(includeMailHeader)
                        {
                            documentItem.SaveAs(filename, Outlook.OlSaveAsType.olHTML);
                        }
                        else
                        {
                            ExportDocumentItem(documentItem, filename);
                        }
                        found = true;
                    }
                }

                if (!found)
                {
                    Outlook.AppointmentItem appointmentItem = _app.Session.GetItemFromID(entryId) as Outlook.AppointmentItem;
                    if (appointmentItem != null)
                    {
                        if (includeMailHeader)
                        {
                            appointmentItem.SaveAs(filename, Outlook.OlSaveAsType.olHTML);
                        }
                        else
                        {
                            ExportAppointmentItem(appointmentItem, filename);
                        }
                        found = true;
                    }
                }

                if (!found)
                {
                    Outlook.ContactItem contactItem = _app.Session.GetItemFromID(entryId) as Outlook.ContactItem;
                    if (contactItem != null)
                    {
                        if (includeMailHeader)
                        {
                            contactItem.SaveAs(filename, Outlook.OlSaveAsType.olHTML);
                        }
                        else
                        {
                            ExportContactItem(contactItem, filename);
                        }
                        found = true;
                    }
                }

                if (!found)
                {
                    _app.Session.GetItemFromID(entryId);
                    Outlook.TaskItem taskItem = _app.Session.GetItemFromID(entryId) as Outlook.TaskItem;
                    if (taskItem != null)
                    {
                        if (includeMailHeader)
                        {
                            taskItem.SaveAs(filename, Outlook.OlSaveAsType.olHTML);
                        }
                        else
                        {
                            ExportTaskItem(taskItem, filename);
                        }
                        found = true;
                    }
                }

                if (!found)
                {
                    Outlook.TaskItem taskItem = _app.Session.GetItemFromID(entryId) as Outlook.TaskItem;
                    if (taskItem != null)
                    {
                        if (includeMailHeader)
                        {
                            taskItem.SaveAs(filename, Outlook.OlSaveAsType.olHTML);
                        }
                        else
                        {
                            ExportTaskItem(taskItem, filename);
                        }
                        found = true;
                    }
                }

                if (!found)
                {
                    Outlook.NoteItem noteItem = _app.Session.GetItemFromID(entryId) as Outlook.NoteItem;
                    if (noteItem != null)
                    {
                        if (includeMailHeader)
                        {
                            noteItem.SaveAs(filename, Outlook.OlSaveAsType.olHTML);
                        }
                        else
                        {
                            ExportNoteItem(noteItem, filename);
                        }
                        found = true;
                    }
                }

                if (!found)
                {
                    Outlook.JournalItem journalItem = _app.Session.GetItemFromID(entryId) as Outlook.JournalItem;
                    if (journalItem != null)
                    {
                        if (includeMailHeader)
                        {
                            journalItem.SaveAs(filename, Outlook.OlSaveAsType.olHTML);
                        }
                        else
                        {
                            ExportJournalItem(journalItem, filename);
                        }
                        found = true;
                    }
                }

                // Other items (meeting requests, posts, reports) are left to the caller's HTML save.
                if (!found)
                    throw new Exception(BasicStrings.ME_EXPORT_HTML_ITEM_FROM_ID_FAILED_TO_EXPORTIT + filename);
            }
        }

        /// <summary>
        /// Only mail uses HTMLBody; the exporters below write the item's Body text instead.
        /// </summary>
        private void ExportMailItem(Outlook.MailItem mailItem, string filename)
        {
            // For mail item we need to export "inline" images too. 

            string htmlBody = mailItem.HTMLBody;
            // For replacing image source
            string directory = Path.GetDirectoryName(filename);

            // Each attachment whose MAIL_ATTACHMENT_CID_PREFIX plus content ID occurs in the body
            // is saved next to the output file. Every occurrence of that reference is then
            // replaced with the saved file's full path.
            foreach (Outlook.Attachment attachment in mailItem.Attachments)
            {
                string tagId = attachment.PropertyAccessor.GetProperty(ATTACHMENT_CONTENT_ID_PROPERTY);

                string imgSrc = MAIL_ATTACHMENT_CID_PREFIX + tagId;
                if (htmlBody.Contains(imgSrc))
                {
                    // Path.GetFileName keeps only the last segment of the attachment's name, so
                    // the copy lands directly in the output folder.
                    string attachmentFileName = Path.GetFileName(attachment.FileName);
                    string attachmentFilePath = Path.Combine(directory, attachmentFileName);
                    attachment.SaveAsFile(attachmentFilePath);
                    htmlBody = htmlBody.Replace(imgSrc, attachmentFilePath);
                }
            }
            // Its byte order mark lets ReplaceImgSrc read the file back as UTF-8 whatever the
            // mail's code page.
            File.WriteAllText(filename, htmlBody, Encoding.UTF8);
        }

        /// <summary>
        /// Same inline-attachment handling as ExportMailItem, applied to the document item's Body
        /// text.
        /// </summary>
        private void ExportDocumentItem(Outlook.DocumentItem documentItem, string filename)
        {
            // For document item we need to export "inline" images too. 

            string body = documentItem.Body;
            // For replacing image source
            string directory = Path.GetDirectoryName(filename);

            foreach (Outlook.Attachment attachment in documentItem.Attachments)
            {
                string tagId = attachment.PropertyAccessor.GetProperty(ATTACHMENT_CONTENT_ID_PROPERTY);

                string imgSrc = MAIL_ATTACHMENT_CID_PREFIX + tagId;
                if (body.Contains(imgSrc))
                {
                    string attachmentFileName = Path.GetFileName(attachment.FileName);
                    string attachmentFilePath = Path.Combine(directory, attachmentFileName);
                    attachment.SaveAsFile(attachmentFilePath);
                    body = body.Replace(imgSrc, attachmentFilePath);
                }
            }
            // UTF-8 with a byte order mark, as in ExportMailItem.
            File.WriteAllText(filename, body, Encoding.UTF8);
        }

        /// <summary>
        /// Same inline-attachment handling as ExportMailItem, on the appointment's Body text.
        /// </summary>
        private void ExportAppointmentItem(Outlook.AppointmentItem appointmentItem, string filename)
        {
            // For appointment item we need to export "inline" images too. 

            string body = appointmentItem.Body;
            // For replacing image source
            string directory = Path.GetDirectoryName(filename);

            foreach (Outlook.Attachment attachment in appointmentItem.Attachments)
            {
                string tagId = attachment.PropertyAccessor.GetProperty(ATTACHMENT_CONTENT_ID_PROPERTY);

                string imgSrc = MAIL_ATTACHMENT_CID_PREFIX + tagId;
                if (body.Contains(imgSrc))
                {
                    string attachmentFileName = Path.GetFileName(attachment.FileName);
                    string attachmentFilePath = Path.Combine(directory, attachmentFileName);
                    attachment.SaveAsFile(attachmentFilePath);
                    body = body.Replace(imgSrc, attachmentFilePath);
                }
            }
            File.WriteAllText(filename, body, Encoding.UTF8);
        }

        /// <summary>
        /// Same inline-attachment handling as ExportMailItem, on the contact's Body text.
        /// </summary>
        private void ExportContactItem(Outlook.ContactItem contactItem, string filename)
        {
            // For contact item we need to export "inline" images too. 

            string body = contactItem.Body;
            // For replacing image source
            string directory = Path.GetDirectoryName(filename);

            foreach (Outlook.Attachment attachment in contactItem.Attachments)
            {
                string tagId = attachment.PropertyAccessor.GetProperty(ATTACHMENT_CONTENT_ID_PROPERTY);

                string imgSrc = MAIL_ATTACHMENT_CID_PREFIX + tagId;
                if (body.Contains(imgSrc))
                {
                    string attachmentFileName = Path.GetFileName(attachment.FileName);
                    string attachmentFilePath = Path.Combine(directory, attachmentFileName);
                    attachment.SaveAsFile(attachmentFilePath);
                    body = body.Replace(imgSrc, attachmentFilePath);
                }
            }
            File.WriteAllText(filename, body, Encoding.UTF8);
        }

        /// <summary>
        /// Same inline-attachment handling as ExportMailItem, on the task's Body text.
        /// </summary>
        private void ExportTaskItem(Outlook.TaskItem taskItem, string filename)
        {
            // For task item we need to export "inline" images too. 

            string body = taskItem.Body;
            // For replacing image source
            string directory = Path.GetDirectoryName(filename);

            foreach (Outlook.Attachment attachment in taskItem.Attachments)
            {
                string tagId = attachment.PropertyAccessor.GetProperty(ATTACHMENT_CONTENT_ID_PROPERTY);

                string imgSrc = MAIL_ATTACHMENT_CID_PREFIX + tagId;
                if (body.Contains(imgSrc))
                {
                    string attachmentFileName = Path.GetFileName(attachment.FileName);
                    string attachmentFilePath = Path.Combine(directory, attachmentFileName);
                    attachment.SaveAsFile(attachmentFilePath);
                    body = body.Replace(imgSrc, attachmentFilePath);
                }
            }
            File.WriteAllText(filename, body, Encoding.UTF8);
        }

        /// <summary>
        /// Note items are written as their Body text only, with no attachment handling.
        /// </summary>
        private void ExportNoteItem(Outlook.NoteItem noteItem, string filename)
        { 
            string body = noteItem.Body;
            string directory = Path.GetDirectoryName(filename);
            File.WriteAllText(filename, body, Encoding.UTF8);
        }

        /// <summary>
        /// Same inline-attachment handling as ExportMailItem, on the journal entry's Body text.
        /// </summary>
        private void ExportJournalItem(Outlook.JournalItem journalItem, string filename)
        {
            // For journal item we need to export "inline" images too. 

            string body = journalItem.Body;
            // For replacing image source
            string directory = Path.GetDirectoryName(filename);

            foreach (Outlook.Attachment attachment in journalItem.Attachments)
            {
                string tagId = attachment.PropertyAccessor.GetProperty(ATTACHMENT_CONTENT_ID_PROPERTY);

                string imgSrc = MAIL_ATTACHMENT_CID_PREFIX + tagId;
                if (body.Contains(imgSrc))
                {
                    string attachmentFileName = Path.GetFileName(attachment.FileName);
                    string attachmentFilePath = Path.Combine(directory, attachmentFileName);
                    attachment.SaveAsFile(attachmentFilePath);
                    body = body.Replace(imgSrc, attachmentFilePath);
                }
            }
            File.WriteAllText(filename, body, Encoding.UTF8);
        }
    }
}
