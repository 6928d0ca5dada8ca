using MessageCenter.Classes.Mail;
using MessageCenter.Utils;
using Redemption;
using Resources;
using System;
using System.IO;

namespace MessageCenter.Classes.Export.Exporters
{
    /// <summary>
    /// Performs basic format exports. Used to export MSG, RTF, HTML, TXT files, along with
    /// Doc and Docx depending on the options. It's used to set up flags for Basic formats,
    /// things like Mail Header is accounted for, and the handles the logic when that's enabled. 
    /// It brances based on the parameters and is used a general class for mail exporting.
    /// </summary>
    public class BasicFormatExporter : BasicExporter
    {
        /// <summary>
        ///  The exception handling method that will be used to log exceptions.
        /// </summary>
        public ExceptionHandlerDelegateEx ExceptionHandler;

        /// <summary>
        /// Exports to basic formats.
        /// </summary>
        /// <param name="path">The path to export to.</param>
        /// <param name="type">The rdoSaveAsType object.</param>
        /// <param name="includeMailHeader">Specifies whether the mail header should be included 
        /// or not.</param>
        /// <param name="mail">The instance of RDOMail to be exported.</param>
        /// <param name="removeLinks">If true, setting will be used to clean URL files from mails that
        /// will be exported.</param>
        /// <param name="exportProperties">Determine if metadata should be exported with the Mail or not.</param>
        public void ExportToBasicFormats(string path, rdoSaveAsType type, bool includeMailHeader, RDOMail mail, bool removeLinks,
            bool exportProperties = false)
        {
            using (new Log(StringTable.StringAt676()))
            {
                // Retries until the save succeeds; ExceptionHandler runs on every failure, so it
                // must eventually throw or remove the cause, or the loop never ends.
                while (true)
                {
                    RDOMail mailCopy = null;
                    try
                    {
                        // Links are removed on a copy so the source mail is never changed; the
                        // copy is deleted in finally.
                        mailCopy = MailHelper.CopyMailWithBody(mail);

                        int nBodyFormat = mail.BodyFormat;

                        mailCopy.Body = ProcessBody(mailCopy.Body, removeLinks);
                        // The HTML and RTF bodies are read from the original mail, not from the
                        // copy.
                        mailCopy.HTMLBody = ProcessBody(mail.HTMLBody, removeLinks);
                        mailCopy.RTFBody = ProcessBody(mail.RTFBody, removeLinks);

                        // The body format is restored after the bodies are set, since assigning
                        // bodies may change the copy's format.
                        mailCopy.BodyFormat = nBodyFormat;

                        string messageSubject = mailCopy.Subject;

                        if (mailCopy.MessageClass == StringTable.StringAt677() && rdoSaveAsType.olMSG == type)
                        {
                            // Contact items requested as MSG are saved as vCards, with the
                            // extension changed, instead.
                            mailCopy.SaveAs(Path.ChangeExtension(path, StringTable.StringAt678()), rdoSaveAsType.olVCard);
                        }
                        else if (!includeMailHeader && type == rdoSaveAsType.olTXT)
                        {
                            // A plain text export without a header writes only the body, skipping
                            // the TXT layout of SaveAs.
                            System.IO.File.WriteAllText(path, mailCopy.Body);
                        }
                        else if (includeMailHeader)
                        {
                            mailCopy.SaveAs(path, type);
                        }
                        else
                            mailCopy.SaveAs(path, type);

                        // Write metadata.
                        if (type == rdoSaveAsType.olMSG && exportProperties)
                        {
                            MetadataPropertyWriter.WriteMessageMetadata(path, mailCopy, includeMailHeader);
                        }

                        break;
                    }
                    catch (Exception ex)
                    {
                        // ExceptionHandler must be set, or a failure here throws a
                        // NullReferenceException.
                        ExceptionHandler(mail, ex);
                    }
                    finally
                    {
                        // If CopyMailWithBody throws, mailCopy is still null and there is no copy to delete.
                        if (mailCopy != null)
                            mailCopy.Delete(System.Type.Missing);
                    }
                }
            }
        }
    }
}
