/*
 * Turns Redemption mail items into PDF documents by writing each mail to a temporary HTML file
 * with HtmlExporter and converting that file with a SmartFormats converter, returning the result
 * through a ref parameter. ExportToPDFsingle adds a mode where each converted mail is appended to
 * one shared PDF accumulator that the caller keeps between calls. CheckAccumulator creates that
 * accumulator lazily, and DestroyAccumulator disposes it and its temp folder. IncludeAttachments
 * merges attachment files into a converted document and embeds the ones it cannot merge, and
 * FinalizePDF writes a document to disk.
 */
using System;
using System.Collections.Generic;
using System.Text;
using log4net;
using MessageCenter.Utils;
using System.IO;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;
using Encryptomatic.SmartFormats;
using Encryptomatic.SmartFormats.Converters;
using Encryptomatic.Toys;
using MessageCenter.Classes.Export.Exporters;
using Redemption;
using MessageCenter.Classes.Export;

namespace MessageCenter.Classes.Export.Exporters
{
    /// <summary>
    /// Implements exporting mail into PDF format
    /// </summary>
    public class PDFExporter : BasicExporter
    {
        /// <summary>
        /// Outlook application used to build the HtmlExporter in ExportToPDF; IncludeAttachments
        /// uses Session.Instance.App instead.
        /// </summary>
        private Outlook._Application outlook;
        /// <summary>
        /// Supplies the profile settings and the IncludeAttachments callback that
        /// IncludeAttachments forwards to PdfHelper.
        /// </summary>
        private MailExporter mailexp;

        /// <summary>
        /// Handed to every HtmlExporter this class creates; it stays null unless the caller assigns
        /// it.
        /// </summary>
        public ExceptionHandlerDelegateEx ExceptioHandler = null;

        public PDFExporter(Outlook._Application app, MailExporter exporter)
        {
            outlook = app;
            mailexp = exporter;
        }

        /// <summary>
        /// Writes the mail to HTML in a fresh temp folder, converts that HTML to PDF and stores the
        /// result in pdf_data. It throws if no converter is found or if the conversion returns
        /// null. The finally block removes the temp folder whether or not the export succeeds.
        /// </summary>
        public void ExportToPDF(string filename, ExportProfile profile, RDOMail mail, ref IConvData pdf_data, List<string> mailbody, bool includeMailHeader)
        {
            using (Log l = new Log(Categories.Export))
            {

                string exported_file = null;
                string tmpdir = null;

                try
                {
                    // exporting mail to HTML
                    HtmlExporter e = null;
                    tmpdir = Folders.GetTemp();
                    // The HTML file is named after the mail's EntryID and then adjusted by
                    // ModifyHTMLPath; its directory is created from the adjusted path rather than
                    // from tmpdir, so the folder exists wherever that path points.
                    string tmpfile = Path.Combine(tmpdir, mail.EntryID + ".html");
                    tmpfile = ExportPathHelper.ModifyHTMLPath(tmpfile);
                    Directory.CreateDirectory(Path.GetDirectoryName(tmpfile));

                    e = new HtmlExporter(outlook);
                    e.ExceptionHandler = ExceptioHandler;
                    e.ExportToHTML(tmpfile, mail, mailbody, includeMailHeader, profile.RemoveLinks);
                    exported_file = tmpfile;

                    // The PDF title stays empty unless the sender has both a name and an address.
                    string title = string.Empty;

                    if (mail.SenderName != null && mail.SenderEmailAddress != null)
                    {
                        // Non-Exchange senders use the stored address directly, giving a title of
                        // the form "SenderName <SenderEmailAddress>".
                        if (mail.SenderEmailType != EXCHANGE_EMAIL_TYPE)
                        {
                            title = mail.SenderName + " <" + mail.SenderEmailAddress + ">";
                        }
                        else
                        {
                            try
                            {
                                // For Exchange senders the address is read from the sender's field
                                // 0x39FE001E instead; if that read throws, the title falls back to
                                // the sender name alone.
                                string addr = mail.Sender.Fields[0x39FE001E] as string;
                                title = mail.SenderName + " <" + addr + ">";
                            }
                            catch
                            {
                                title = mail.SenderName;
                            }
                        }
                    }

                    Encryptomatic.SmartFormats.Factory factory = new Encryptomatic.SmartFormats.Factory();

                    IConverter converter = factory.GetConverter("HTMLDataConverter", "pdf");

                    if (converter != null)
                    {
                        // Profile format properties are added first and the per-mail values after
                        // them; file_name reuses the mail subject, just as subject does.
                        converter.Properties.Add(profile.FormatProperties);
                        converter.Properties.Add("title", new Property(title));
                        converter.Properties.Add("subject", new Property(mail.Subject));
                        converter.Properties.Add("file_name", new Property(mail.Subject));
                        converter.Properties.Add("cachefolder", new Property(Folders.GetTemp()));

                        // The using block disposes the HTML input as soon as conversion returns;
                        // the converted pdf_data is a separate object that this block does not
                        // dispose.
                        using (IConvData html_data = ConvData.CreateFromFile(exported_file))
                            pdf_data = converter.Convert(html_data);

                        if (pdf_data == null)
                        {
                            throw new Exception("PDF convertion failed");
                        }

                        pdf_data.Source = exported_file;
                    }
                    else
                    {
                        throw new Exception("PDF convertion failed");
                    }
                }
                finally
                {
                    // Directory.Exists returns false for null, so an exception thrown before
                    // tmpdir is set skips the cleanup. Delete errors are swallowed, so a cleanup
                    // failure neither replaces an exception already in flight nor fails a
                    // successful export.
                    if (Directory.Exists(tmpdir))
                    {
                        try
                        {
                            Directory.Delete(tmpdir, true);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds one mail to the shared PDF accumulator and creates the accumulator on the first
        /// call; the accumulator, its attachment list and its temp folder live in the caller's ref
        /// variables between calls. The mail is converted under a random GUID name and appended,
        /// and pdf_data is then set to null so the caller holds no separate copy to save. If the
        /// accumulator cannot be created, nothing is exported.
        /// </summary>
        public void ExportToPDFsingle(string filename, ExportProfile profile, RDOMail mail, ref IAccumulator accumulator, ref List<AttachmentInfo> accumulatorAttList, ref string accumulatorTmpDir, ref IConvData pdf_data, List<string> mailbody, bool includeMailHeader)
        {
            using (Log l = new Log(Resources.StringTable.StringAt744()))
            {
                CheckAccumulator(ref accumulator, ref accumulatorAttList, ref accumulatorTmpDir);

                if (accumulator != null)
                {
                    ExportToPDF(Guid.NewGuid().ToString(), profile, mail, ref pdf_data, mailbody, includeMailHeader);
                    if (pdf_data != null)
                    {
                        accumulator.Append(pdf_data);
                        pdf_data = null;
                    }
                }
            }
        }

        /// <summary>
        /// Creates the accumulator, its list and its temp folder only when accumulator is null, so
        /// repeated calls keep the existing set. If the temp folder cannot be created,
        /// accumulatorTmpDir becomes null but the accumulator is still kept.
        /// </summary>
        private void CheckAccumulator(ref IAccumulator accumulator, ref List<AttachmentInfo> accumulatorAttList, ref string accumulatorTmpDir)
        {
            if (accumulator == null)
            {
                accumulator = Encryptomatic.SmartFormats.Factory.GetAccumulator("pdf");
                accumulatorAttList = new List<AttachmentInfo>();
                try
                {
                    accumulatorTmpDir = Folders.GetTemp();
                    Directory.CreateDirectory(accumulatorTmpDir);
                }
                catch
                {
                    accumulatorTmpDir = null;
                }
            }
        }

        /// <summary>
        /// Ends an accumulator session: it disposes the accumulator, clears the caller's reference
        /// and removes the temp folder, ignoring delete errors. It does nothing when accumulator is
        /// already null, so a second call is harmless.
        /// </summary>
        public void DestroyAccumulator(ref IAccumulator accumulator, List<AttachmentInfo> accumulatorAttList, string accumulatorTmpDir)
        {
            if (accumulator != null)
            {
                accumulator.Dispose();
                accumulator = null;
                accumulatorAttList = null;
                if (!string.IsNullOrEmpty(accumulatorTmpDir))
                {
                    if (Directory.Exists(accumulatorTmpDir))
                    {
                        try
                        {
                            Directory.Delete(accumulatorTmpDir, true);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hands every file in fileList to a PdfHelper working in a temp folder, which embeds them
        /// into data and returns the new document.
        /// </summary>
        public IConvData EmbedAttachments(IConvData data, string fileName, List<AttachmentInfo> fileList)
        {
            using (Log l = new Log(Categories.Export))
            {
                PdfHelper helper = new PdfHelper(Folders.GetTemp());
                return helper.EmbedAttachmentList(data, fileList);
            }
        }

        /// <summary>
        /// Merges each attachment into the document in turn, so each merge builds on the previous
        /// result, and collects the files that cannot be merged in cantInclude; those are embedded
        /// in one pass at the end. For example, if a.docx merges, b.pdf already carries two
        /// embedded files and c.xyz throws, the result has a.docx merged and both b.pdf and c.xyz
        /// embedded. An empty fileList returns data unchanged.
        /// </summary>
        public IConvData IncludeAttachments(IConvData data, string fileName, List<AttachmentInfo> fileList, bool embed, Func<string, RDOMail, List<AttachmentInfo>> saveAttachments, RDOMail mail, bool includeBreadcrumbs)
        {
            using (Log l = new Log("MimeExporter::IncludeAttachments"))
            {
                List<AttachmentInfo> cantInclude = new List<AttachmentInfo>();
                IConvData mergedData = data;

                foreach (AttachmentInfo info in fileList)
                {
                    IConvData att = null;
                    // Set whenever the file has already been put in cantInclude, so the checks
                    // after the try never add it a second time.
                    bool TryedToExportAsAttachment = false;

                    try
                    {
                        PdfHelper pdfHelper = new PdfHelper(Folders.GetTemp());

                        // ToLower lets ".PDF" match as well; only PDF files are checked for
                        // embedded files, and every other file keeps a count of 0.
                        string chk_ext = Path.GetExtension(info.Path).ToLower();

                        int aCount = 0;

                        if (chk_ext == ".pdf")
                        {
                            try
                            {
                                aCount = pdfHelper.EmbeddedFilesCount(info.Path);
                            }
                            catch (Exception ex)
                            {
                                l.Warning("Error while get attachment count", ex);
                                aCount = 0;
                            }
                        }

                        // A PDF that already carries embedded files is never merged; it goes
                        // straight to the embed list.
                        if (aCount > 0)
                        {
                            cantInclude.Add(info);
                            TryedToExportAsAttachment = true;
                        }
                        else
                        {
                            using (IConvData attach_data = ConvData.CreateFromFile(info.Path))
                            {
                                if (includeBreadcrumbs)
                                {
                                    // The breadcrumb names the attachment by its archive-relative
                                    // path or by its file name. It hangs under the current
                                    // document's breadcrumb, or under a new root named after the
                                    // mail subject when the document has none.
                                    attach_data.BrCumbElem = new BrCumbElem(info.IsFromArchive ? info.RelativePath : Path.GetFileName(info.Path), mergedData.BrCumbElem == null ? new BrCumbElem(mail.Subject, null) : mergedData.BrCumbElem);
                                }

                                // Copies the link-removal setting from the document being built,
                                // so merged attachments follow the same setting.
                                attach_data.RemoveLinks = mergedData.RemoveLinks;

                                HtmlExporter exp = new HtmlExporter(Session.Instance.App);
                                exp.ExceptionHandler = ExceptioHandler;

                                // The embed flag is read from the profile's format properties with
                                // bool.Parse; a missing or non-boolean value throws, and the catch
                                // below then sends the file to the embed list.
                                att = pdfHelper.IncludeAttachment(fileName, mergedData, attach_data, bool.Parse(mailexp.Profile.FormatProperties.GetPropertyValue(BasicConstants.Prop_EmbedAttach)), mailexp.Profile.IncludeMailHeader, mailexp.Profile.FormatProperties, Session.Instance.App, Session.Instance.RDOSession, exp.ExportToHTML, saveAttachments, mailexp.IncludeAttachments, mail);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        l.Warning("error while process attachment '" + info.Path + "'", e);
                        cantInclude.Add(info);
                        TryedToExportAsAttachment = true;
                    }

                    if (att == null)
                    {
                        if (!TryedToExportAsAttachment)
                        {
                            cantInclude.Add(info);
                        }
                    }
                    else
                    {
                        // On a merge failure the returned data still becomes the current document,
                        // and the file is also queued for embedding.
                        if (att.MergeFailure)
                        {
                            l.Warning("merge file " + info.Path + " failed with " + att.MergeErrorCode.ToString());
                            mergedData = att;
                            if (!TryedToExportAsAttachment)
                            {
                                cantInclude.Add(info);
                            }
                        }
                        else
                        {
                            // The merged result takes the previous breadcrumb, so later
                            // attachments still nest under the same parent.
                            att.BrCumbElem = mergedData.BrCumbElem;
                            mergedData = att;
                        }
                    }

                }

                // If EmbedAttachments returns null, the merged document is returned without the
                // unmergeable files.
                if (cantInclude.Count > 0)
                {
                    IConvData convData = EmbedAttachments(mergedData, fileName, cantInclude);
                    if (convData != null)
                    {
                        mergedData = convData;
                    }
                }

                return mergedData;

            }
        }

        /// <summary>
        /// Saves the document to savePath; a null pdf_data writes nothing.
        /// </summary>
        public void FinalizePDF(string savePath, IConvData pdf_data)
        {
            if (pdf_data != null)
            {
                pdf_data.Save(savePath);
                pdf_data = null;
            }
        }

    }
}
