/*
 * Produces an MHT file for a mail in two ways. First the mail is exported to a randomly named
 * temporary HTML file and converted through a SmartFormats converter looked up by merger and
 * converter name. If anything in that path throws, including a missing converter or an empty
 * result, the output is replaced by Redemption's RFC 822 save. EnhanceMhtHeader then inserts From,
 * Date, To, Cc and Subject lines into it. The temporary folder is deleted in every case, and
 * errors while deleting are ignored.
 */
using Encryptomatic.SmartFormats.Mergers;
using MessageCenter.Classes.Export.ExportSettings;
using MessageCenter.Classes.Mail;
using Outlook = Microsoft.Office.Interop.Outlook;
using Redemption;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MessageCenter.Classes.Export.Exporters
{
    /// <summary>
    /// Holds the HtmlExporter for the first attempt and the BasicFormatExporter for the fallback,
    /// both supplied by the caller.
    /// </summary>
    public class MHTExporter : BasicExporter
    {
        HtmlExporter htmlExporter;
        BasicFormatExporter basicFormatExporter;

        public MHTExporter(HtmlExporter htmlExporter, BasicFormatExporter basicFormatExporter)
        {
            this.htmlExporter = htmlExporter;
            this.basicFormatExporter = basicFormatExporter;
        }

        /// <summary>
        /// Export mail to MHT format.
        /// </summary>
        /// <param name="filename">Output file name.</param>
        public void ExportToMHT(string filename, Redemption.RDOMail mail, List<string> mailbody, bool includeMailHeader, bool removeLinks)
        {
            using (MessageCenter.Utils.Log logger = new MessageCenter.Utils.Log(Resources.StringTable.StringAt721()))
            {
                // Path.GetRandomFileName gives a fresh name on each call, so repeated exports do
                // not reuse a temporary path.
                string temphtml = Path.Combine(MessageCenter.Utils.Folders.GetTemp(), Path.GetRandomFileName() + ME_DEFAULT_HTML_EXTENSION);
                temphtml = ExportPathHelper.ModifyHTMLPath(temphtml);
                string directory = Path.GetDirectoryName(temphtml);
                try
                {
                    Directory.CreateDirectory(directory);
                    htmlExporter.ExportToHTML(temphtml, mail, mailbody, includeMailHeader, removeLinks);
                    Encryptomatic.SmartFormats.IConverter converter
                        = new Encryptomatic.SmartFormats.Factory(false).GetConverter(ME_PARAMETER_HTML_TO_MHT_MERGER_NAME, ME_PARAMETER_HTML_TO_MHT_CONVERTER_NAME);
                    if (converter != null)
                    {
                        var converted = converter.Convert(Encryptomatic.SmartFormats.ConvData.CreateFromFile(temphtml));
                        if (converted != null)
                        {
                            converted.Save(filename);
                        }
                        else
                        {
                            throw new Exception(BasicStrings.ME_EXPORT_CONVERSION_FAILED);
                        }
                    }
                    else
                    {
                        throw new Exception(BasicStrings.ME_EXPORT_MHT_CONVERTER_NOT_FOUND);
                    }
                    return;
                }
                catch (Exception ex)
                {
                    logger.Warning(BasicStrings.ME_EXPORT_HTML_TO_MHT_CONVERSION_FAILED, ex);

                    try
                    {
                        // A partly written file from the failed conversion is removed first;
                        // errors while deleting it are ignored.
                        if(File.Exists(filename))
                        {
                            File.Delete(filename);
                        }
                    }
                    catch { }
                    //Export using the BasicFormatExporter
                    basicFormatExporter.ExportToBasicFormats(filename, Redemption.rdoSaveAsType.olRFC822, includeMailHeader, mail, removeLinks, false);
                    
                    EnhanceMhtHeader(filename, mail);
                    
                    return;
                }
                finally
                {
                    if (Directory.Exists(directory))
                    {
                        try
                        {
                            Directory.Delete(directory, true);
                        }
                        catch { }
                    }
                }
            }
        }

        // MHT file does not hold few header fields. This function adds few fields which
        // are important for fall back plan
        // MHT content type will be something like multipart/related; boundary="----=_NextPart_001_2"
        // So a basic check for "boundary=" should suffice
        private void EnhanceMhtHeader(string fileName, RDOMail mail)
        {
            // Any failure here is swallowed, leaving the RFC 822 file as the basic save wrote it.
            try
            {
                // The block starts with NEW_LINE and, after the subject, ends with another, so it
                // stands apart from the text at the insertion point; each field line ends with
                // CRLF.
                string extraInformation = NEW_LINE;
                
                if(mail.SenderEmailAddress != null)
                {
                    // Use From only when SMTP
                    if (mail.SenderEmailType != EXCHANGE_EMAIL_TYPE)
                    {
                        // For a sender type other than EXCHANGE_EMAIL_TYPE, the stored sender
                        // address is used as it is.
                        extraInformation += $"From: {mail.SenderName} <{mail.SenderEmailAddress}>\r\n";
                    }
                    else
                    {
                        try
                        {
                            // try getting SMTP email for x500
                            // http://schemas.microsoft.com/mapi/proptag/0x39FE001E
                            string primarySmtpAddress = mail.Sender.Fields[0x39FE001E] as string;
                            // Reads the primary SMTP address property from the sender; if that
                            // throws, only the sender name is written.
                            extraInformation += $"From: {mail.SenderName} <{primarySmtpAddress}>\r\n";
                        }
                        catch
                        {
                            extraInformation += $"From: {mail.SenderName}\r\n";
                        }
                    }
                }

                if (mail.Sent)
                {
                    // The UTC sent time in the RFC 1123 form that the "r" specifier gives; unsent
                    // mail gets no Date line.
                    extraInformation += $"Date: {mail.SentOn.ToUniversalTime().ToString("r")}\r\n";
                }

                // The To and Cc lines are always added, even when empty.
                extraInformation += $"To: {mail.To}\r\n";
                extraInformation += $"Cc: {mail.CC}\r\n";
                extraInformation += $"Subject: {mail.Subject}\r\n{NEW_LINE}";

                // Read and later written with the mail's Internet code page; an unknown code page
                // throws, and the outer catch leaves the file untouched.
                string body = File.ReadAllText(fileName, System.Text.Encoding.GetEncoding(mail.InternetCodepage));
                int index = -1;
                string bodyLower = body.ToLower();
                int indexOfBody = -1;

                // The insertion point depends on the body format. When that format's marker is
                // missing, the first place the plain Body text appears in the file is used; any
                // other format leaves index at -1.
                switch (mail.BodyFormat)
                {
                    case (int)Outlook.OlBodyFormat.olFormatHTML:
                        string html = "<html";
                        indexOfBody = bodyLower.IndexOf(html);
                        // For "<html lang=x>" starting at 100, the ">" is at 112 and index becomes
                        // 113. If no ">" follows, IndexOf gives -1 and index becomes 0, the start
                        // of the file.
                        if (indexOfBody > -1)
                        {
                            extraInformation = extraInformation.Replace(HTML_CLOSING_TAG_BODY_END, NEW_LINE);
                            // After the whole opening tag, not inside it.
                            index = bodyLower.IndexOf('>', indexOfBody) + 1;
                        }
                        else if (!string.IsNullOrEmpty(mail.Body))
                        {
                            index = body.IndexOf(mail.Body);
                        }
                        break;

                    case (int)Outlook.OlBodyFormat.olFormatRichText:
                        // Rich-text mail: the block goes after the line break that ends the
                        // doctype line; without a following break, index stays -1 and nothing is
                        // inserted.
                        indexOfBody = bodyLower.IndexOf("<!doctype html");
                        if (indexOfBody > -1)
                        {
                            extraInformation = extraInformation.Replace(HTML_CLOSING_TAG_BODY_END, NEW_LINE);
                            indexOfBody = bodyLower.IndexOf(NEW_LINE, indexOfBody);
                            if (indexOfBody > -1)
                            {
                                index = indexOfBody + NEW_LINE.Length;
                            }
                        }
                        else if (!string.IsNullOrEmpty(mail.Body))
                        {
                            index = body.IndexOf(mail.Body);
                        }
                        break;

                    case (int)Outlook.OlBodyFormat.olFormatPlain:
                        string plain = "content-type: text/plain";
                        indexOfBody = bodyLower.IndexOf(plain);
                        if (indexOfBody > -1)
                        {
                            extraInformation = extraInformation.Replace(HTML_CLOSING_TAG_BODY_END, NEW_LINE);
                            // Plain mail: the block goes right after the "content-type:
                            // text/plain" characters, before the rest of that header line.
                            index = indexOfBody + plain.Length;
                        }
                        else if (!string.IsNullOrEmpty(mail.Body))
                        {
                            index = body.IndexOf(mail.Body);
                        }
                        break;
                }

                // An index of -1 from a failed search, or one equal to the text length, leaves the
                // body unchanged.
                if (index >= 0 && index < body.Length)
                {
                    body = body.Insert(index, extraInformation);
                }

                File.WriteAllText(fileName, body, System.Text.Encoding.GetEncoding(mail.InternetCodepage));
            }
            catch { }
        }
    }
}
