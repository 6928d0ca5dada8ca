/*
 * Exports a batch of Outlook messages, given by entry ID, to the format set in an ExportProfile.
 * ExportMessages resolves the output folder, then opens every message once to plan its file name
 * and folder tree, checks path lengths and hands each planned item to ExportSingleMail. That
 * method opens the message into the shared g_mail and runs the format step, the attachment step,
 * archive export, SharePoint export and per-message finalization in that order; most data passes
 * between the steps through g_ fields rather than parameters. After the loop a batch finalization
 * writes combined PDF output and may delete the source messages. Failures are appended to an error
 * file in the first output folder, and AskHowToContinue decides whether to retry, skip a message,
 * cancel the run or queue messages for a recursive re-run.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;



using MessageCenter.Classes.Export;
using MessageCenter.Classes.Export.Exporters;
using MessageCenter.Classes.Mail;
using MessageCenter.Classes.Windows;
using MessageCenter.Forms;
using MessageCenter.GUI;
using MessageCenter.License;
using MessageCenter.Utils;
using Encryptomatic.SmartFormats;
using Encryptomatic.SmartFormats.Converters;
using Encryptomatic.Toys;
using Redemption;
using log4net;
using DevExpress.XtraEditors;

namespace MessageCenter
{
    using MessageExport.Classes;
    using System;
    using App.Hashing;
    using Resources;

    /// <summary>
    /// Owns one exporter object per output format and the state of the run in progress. One
    /// instance keeps its output folder across runs, so retries and re-runs write to the same
    /// place.
    /// </summary>
    public class MailExporter
    {
        /// <summary>
        /// Shared log4net logger; it is used only to record exporter construction failures.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(MailExporter));
        /// <summary>
        /// Name of the error file kept in the first output directory. ExceptionHandler appends to
        /// it, and HandleErrorLogDelete removes it before each batch, so it only holds the errors
        /// of the latest run.
        /// </summary>
        private static string ERRORS_FILE = StringTable.StringAt337();

        /// <summary>
        /// Passed to every GetMessageFromID call so messages open with the highest access MAPI
        /// grants. The post-export Delete calls and any rewrite of the message depend on that
        /// access.
        /// </summary>
        private const int MAPI_BEST_ACCESS = 16;
        /// <summary>
        /// MAPI tag of the SMTP address property. It is read from the sender's address entry when
        /// the sender's address type equals StringAt306, because the plain SenderEmailAddress is
        /// then not used for the log line.
        /// </summary>
        private const int PR_SMTP_ADDRESS = 0x39FE001E;

        /// <summary>
        /// Add-in host. Only its folder browser dialog is used, as the prompt behind
        /// exportPathHelper.
        /// </summary>
        private IAddInModule g_Addin;
        /// <summary>
        /// Folder the format exporters write the current message into. Without compression it is
        /// the final output directory; with compression it is a temporary folder whose content is
        /// zipped later.
        /// </summary>
        private string g_destFolderPath;
        /// <summary>
        /// Temporary folder passed to ExportSingleMail. When compression is on, it is deleted after
        /// each message, whatever the outcome.
        /// </summary>
        private string g_destFilePath;
        /// <summary>
        /// Output directory of the current message. HandleFoldersIteration strips illegal
        /// characters from it and creates it. Batch finalization and the open-folder command use
        /// the value left by the last message.
        /// </summary>
        private string g_folderPath;
        /// <summary>
        /// Starts as the file name stem of the current message. After the format step it holds the
        /// name of the file actually written, and the attachment, archive and PDF steps depend on
        /// that.
        /// </summary>
        private string g_fileName;
        /// <summary>
        /// Filled through ref by ArchiveExporter.ExportArchive. SharePoint export reads it, and
        /// batch finalization uses it as the zip that receives the combined PDF.
        /// </summary>
        private string g_archivePath;
        /// <summary>
        /// Path of the single output file shared by the formats that gather all messages into one
        /// file. It is set only while g_firstTimeExported is true, so later messages append to the
        /// same file.
        /// </summary>
        private string g_combinedFilePath;
        /// <summary>
        /// Passed by ref to TextExporter.AppendExport for the OUTLOOK and DELIMITEDTEXT formats.
        /// </summary>
        private bool g_overallclean;
        /// <summary>
        /// Set by VaultArchiveHandler.ExtractArchivedMessage when it swaps g_mail, then handed to
        /// DeleteMessage after the message is exported.
        /// </summary>
        private bool g_extractedFromVault;
        /// <summary>
        /// Accumulator of the combined PDF for the PDFsingle format. ExportToPDFsingle creates or
        /// extends it through ref, the attachment steps append pages, and
        /// HandleFoldersFinalize(mids, hasErrors) saves it and destroys it.
        /// </summary>
        private IAccumulator g_formatAccumulator;
        /// <summary>
        /// Temporary working folder of the PDFsingle export. It is set through ref by
        /// ExportToPDFsingle and receives attachments that are to be embedded later. When it is
        /// empty, attachment handling falls back to subfolder mode.
        /// </summary>
        private string g_formatTempBodyPath;
        /// <summary>
        /// Attachments collected across all messages of a PDFsingle run. Batch finalization embeds
        /// them into the combined PDF as file attachments.
        /// </summary>
        private List<AttachmentInfo> g_formatAttachmentList;
        /// <summary>
        /// Attachments exported for the current message. ArchiveExporter and SharePointExporter
        /// receive this list. It is null or empty when attachments were embedded, included as pages
        /// or not exported.
        /// </summary>
        private List<AttachmentInfo> g_archivedAttachmentList;
        /// <summary>
        /// Recreated for each message in HandleFoldersIteration. Format exporters add the side
        /// files they write, and the main output file is added last.
        /// </summary>
        private List<string> g_exportedFiles;
        /// <summary>
        /// Message being exported. Every step and the error handlers read it. It can be replaced by
        /// a decrypted message or by a copy extracted from the vault.
        /// </summary>
        private RDOMail g_mail;
        /// <summary>
        /// While true, AskHowToContinue shows no dialog. It queues the current message for a re-run
        /// and skips it instead.
        /// </summary>
        private bool g_stop=false;
        /// <summary>
        /// Output directories resolved on the first run of this instance and reused afterwards, so
        /// the folder prompt appears only once, including for retries and recursive re-runs.
        /// </summary>
        private string[] savedOutputDirectory;
        /// <summary>
        /// Output directories of the current run. Element 0 is where the error file lives, so it
        /// must be set before any error is logged.
        /// </summary>
        private string[] g_outputDirectory;
        /// <summary>
        /// Entry IDs queued for another export pass. If any remain when a run ends, the run starts
        /// ExportMessages again with them. A full cancel clears the queue, and skipping a message
        /// removes its ID.
        /// </summary>
        private List<string> messageProcessedIdsStack = new List<string>();
        /// <summary>
        /// Object that created this exporter. Its runtime type name is compared with StringAt267 to
        /// refuse encrypted messages and to skip the path-length dialog.
        /// </summary>
        private object sender;
        /// <summary>
        /// Conversion data of the current message's PDF body, filled through ref by ExportToPDF and
        /// ExportToPDFsingle. HandleArchiveIteration either finalizes it or adds the attachments to
        /// it, then saves and disposes it.
        /// </summary>
        private IConvData pdfBodyConvDat;
        /// <summary>
        /// Reset at the start of every run and shared by ref with each ExportSelectedAttachments
        /// call.
        /// </summary>
        private bool mailAttachmentsIncludedInReversePdf = false;


        /// <summary>
        /// Default profile. ExportMessages(RDOMail[], ExportProfile) replaces it for the length of
        /// a retry and puts the original back afterwards.
        /// </summary>
        private ExportProfile m_profile = new ExportProfile();
        /// <summary>
        /// Both accessors lock on the profile object held at the moment of the call. The setter
        /// therefore locks the old object while it swaps in the new one.
        /// </summary>
        public ExportProfile Profile
        {
            get
            {
                lock (m_profile)
                {
                    return m_profile;
                }
            }
            set
            {
                lock (m_profile)
                {
                    m_profile = value;
                }
            }
        }

        /// <summary>
        /// This field used to mark initial export of messages.
        /// </summary>
        private bool g_firstTimeExported = true;

        #region all exporters declared  

        /// <summary>
        /// Exporter for HTML format
        /// </summary>
        private HtmlExporter htmlExporter = null;
        /// <summary>
        /// Exporter for basic formats
        /// </summary>
        private BasicFormatExporter basicFormatExporter = null;
        /// <summary>
        /// Exporter for MHT (MHTML) format
        /// </summary>
        private MHTExporter mhtExporter = null;
        /// <summary>
        /// Image exporter (jpg, gif, tif)
        /// </summary>
        private ImageExporter imageExporter = null;

        /// <summary>
        /// Exporter for SharePoint
        /// </summary>
        private SharePointExporter sharePointExporter = null;

        /// <summary>
        /// PDF exporter.
        /// </summary>
        private PDFExporter pdfExporter = null;
        #endregion

        /// <summary>
        /// Resolves the output folder, prompting through PromptForFolder, and produces the
        /// per-message export name. ResetState is called once per run before names are generated.
        /// </summary>
        Classes.Export.ExportPathHelper exportPathHelper;
        
        /// <summary>
        /// Builds each message's subfolder list from the profile and creates the folders on disk.
        /// </summary>
        private FolderTreeGenerator folderTreeGenerator;
        private AttachmentExporter attachmentExporter;
        private ArchiveExporter archiveExporter;
        /// <summary>
        /// Text exporter used for the OUTLOOK and DELIMITEDTEXT formats, which append one record
        /// per message to a shared file.
        /// </summary>
        private TextExporter csvExporter;
        /// <summary>
        /// Extracts messages held in a vault archive before export and deletes the extracted copy
        /// afterwards.
        /// </summary>
        private VaultArchiveHandler vaultArchiveHandler;
        private MBoxExporter mBoxExporter;

        /// <summary>
        /// Specifies that some of the path names are exceeding max length.
        /// </summary>
        bool overLenPath = false;
        /// <summary>
        /// Built from every path entry of the batch once any path exceeds the limit. Its
        /// OverLengthFor member is passed to the path-length dialog.
        /// </summary>
        ListToShorten pathAdjuster;



        /// <summary>
        /// Creates every exporter in dependency order and attaches this class's ExceptionHandler to
        /// those that take one. MHTExporter needs the HTML and basic exporters and ImageExporter
        /// needs the HTML exporter, so those two must be built first. Each step writes its own log
        /// message and rethrows, so any failure aborts construction.
        /// </summary>
        public MailExporter(IAddInModule addInmodule, object sender)
        {
            this.g_stop = false;
            this.sender = sender;
            this.g_Addin = addInmodule;
            try
            {
                this.exportPathHelper = new Classes.Export.ExportPathHelper();
                // Binds the folder prompt to the add-in's folder browser dialog, so
                // GetOutputFolder can ask the user for the destination.
                this.exportPathHelper.PromptForFolder = g_Addin.FolderBrowserSt.ShowDialog;
            }
            catch (Exception ex)
            {
                log.Error(StringTable.StringAt251(), ex);
                throw ex;
            }
            try
            {
                folderTreeGenerator = new FolderTreeGenerator(ExceptionHandler);
            }
            catch (Exception ex)
            {
                log.Error(StringTable.StringAt252(), ex);
                throw ex;
            }
            try
            {
                // The HTML exporter works through the application object of the shared Session.
                htmlExporter = new HtmlExporter(Session.Instance.App);
                htmlExporter.ExceptionHandler = ExceptionHandler;
            }
            catch (Exception ex)
            {
                log.Error(StringTable.StringAt253(), ex);
                throw ex;
            }
            try
            {
                basicFormatExporter = new BasicFormatExporter();
                basicFormatExporter.ExceptionHandler = ExceptionHandler;
            }
            catch (Exception ex)
            {
                log.Error(StringTable.StringAt254(), ex);
                throw ex;
            }
            try
            {
                csvExporter = new TextExporter();
            }
            catch (Exception ex)
            {
                log.Error(StringTable.StringAt255(), ex);
                throw ex;
            }
            try
            {
                vaultArchiveHandler = new VaultArchiveHandler();
            }
            catch (Exception ex)
            {
                log.Error(StringTable.StringAt256(), ex);
                throw ex;
            }
            try
            {
                // Depends on htmlExporter and basicFormatExporter, which the earlier steps
                // created.
                mhtExporter = new MHTExporter(htmlExporter, basicFormatExporter);
            }
            catch (Exception ex)
            {
                log.Error(StringTable.StringAt257(), ex);
                throw ex;
            }
            try
            {
                // Renders images through htmlExporter, so it must come after it.
                imageExporter = new ImageExporter(htmlExporter);
            }
            catch (Exception ex)
            {
                log.Error(StringTable.StringAt258(), ex);
                throw ex;
            }
            try
            {
                sharePointExporter = new SharePointExporter();
                sharePointExporter.ExceptionHandler = this.ExceptionHandler;
            }
            catch (Exception ex)
            {
                log.Error(StringTable.StringAt259(), ex);
                throw ex;
            }
            try
            {
                attachmentExporter = new AttachmentExporter();
                attachmentExporter.exceptionHandler = this.ExceptionHandler;
            }
            catch (Exception ex)
            {
                log.Error(StringTable.StringAt260(), ex);
                throw ex;
            }
            try
            {
                // Receives this instance as well as the application object.
                pdfExporter = new PDFExporter(Session.Instance.App, this);
                pdfExporter.ExceptioHandler = this.ExceptionHandler;
            }
            catch (Exception ex)
            {
                log.Error(StringTable.StringAt261(), ex);
                throw ex;
            }
            try
            {
                archiveExporter = new ArchiveExporter();
                archiveExporter.exceptionHandler = this.ExceptionHandler;
            }
            catch (Exception ex)
            {
                log.Error(StringTable.StringAt262(), ex);
                throw ex;
            }
            try
            {
                mBoxExporter = new MBoxExporter();
                mBoxExporter.ExceptionHandler = this.ExceptionHandler;
            }
            catch (Exception ex)
            {
                log.Error(StringTable.StringAt263(), ex);
                throw ex;
            }
        }

        /// <summary>
        /// Reads the private bytes of the current process and converts them to whole megabytes by
        /// integer division. For example, 157,286,400 bytes / 1024 / 1024 gives 150, and any
        /// remainder below 1 MB is dropped.
        /// </summary>
        private int GetPrivateMemoryMegabytes()
        {
            int memoryMegabytes = 0;
            using (Process proc = Process.GetCurrentProcess())
            {
                memoryMegabytes = (int)(proc.PrivateMemorySize64 / 1024 / 1024);
            }
            return memoryMegabytes;
        }

        /// <summary>
        /// Works in two phases. The open phase loads the message and, where possible, decrypts it;
        /// any failure there is wrapped in a MapiException that carries the entry ID. The export
        /// phase copies the arguments into the g_ fields and runs the steps in order. The fileName
        /// argument is the stem, folderPath the final directory, destFolderPath the write folder
        /// and tempPath the folder removed after compressed export.
        /// </summary>
        private void ExportSingleMail(string entryID,
           string fileName,
           string folderPath,
           string destFolderPath,
           string tempPath, bool includeMailHeader, bool removeLinks)
        {
            using (Log exportSingleMailLog = new Log(StringTable.StringAt264()))
            {
                exportSingleMailLog.Info(StringTable.StringAt265() + entryID);
                try
                {
                    // Resolve the message with best access so it can later be deleted or
                    // rewritten. A null result or a failed open leaves g_mail null, and the
                    // failure reaches the loop as a MapiException.
                    g_mail = null;
                    g_mail = Session.Instance.RDOSession.GetMessageFromID(entryID, Type.Missing, MAPI_BEST_ACCESS);
                    if (g_mail == null) throw new CancelExportMessageException();
                    try
                    {
                        // Case-insensitive prefix test: only the first StringAt266.Length
                        // characters of MessageClass are compared, so any class that starts with
                        // that text takes the encrypted path. A shorter class never matches.
                        if (string.Compare(g_mail.MessageClass, 0, StringTable.StringAt266(), 0, StringTable.StringAt266().Length, true) == 0)
                        {
                            // When the caller's type name matches StringAt267, encrypted messages
                            // are not decrypted at all. The message is written to the error log in
                            // the first output directory and fails, so this path relies on
                            // g_outputDirectory being set already.
                            if (sender.GetType().Name == StringTable.StringAt267())
                            {
                                var exception = new Exception(StringTable.StringAt268() + this.ExceptionLogString(g_mail));
                                this.ExceptionHandler(this.g_outputDirectory[0], this.g_mail, this.g_mail.EntryID, exception);
                                throw new MapiException(exception.Message, exception);
                            }


                            // The class test is what makes this cast expected to succeed. If it
                            // fails, the InvalidCastException goes to the catch below, is only
                            // logged and the original message is exported as it is.
                            var encryptedMessage = (RDOEncryptedMessage)g_mail;

                            // Only S/MIME or unknown encryption kinds are decrypted. Any other
                            // kind is exported in its encrypted form.
                            if ((encryptedMessage.EncryptionKind == rdoEncryptionKind.ekSMIME)
                                    || (encryptedMessage.EncryptionKind == rdoEncryptionKind.ekUnknown))
                            {
                                try
                                {
                                    // On success g_mail becomes the decrypted message for every
                                    // later step. On failure only a warning is logged and the
                                    // encrypted message is kept.
                                    g_mail = encryptedMessage.GetDecryptedMessage();
                                }
                                catch (Exception ex)
                                {
                                    exportSingleMailLog.Warning(StringTable.StringAt269(), ex);
                                }
                            }
                        }
                    }
                    catch (Exception de)
                    {
                        // A MapiException whose message lacks StringAt270 is rethrown without
                        // logging. Any exception whose message contains StringAt270 is logged and
                        // rethrown. All other exceptions are logged and export continues.
                        if ((de.GetType() == typeof(MapiException)) && (!de.Message.Contains(StringTable.StringAt270())))
                        {
                            throw de;
                        }
                        exportSingleMailLog.Warning(StringTable.StringAt271(), de);
                        if (de.Message.Contains(StringTable.StringAt270()))
                        {
                            throw de;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Every open-phase failure, including a missing message, leaves here as a
                    // MapiException naming the entry ID. The batch loop relies on that type to
                    // write the error entry without message details.
                    exportSingleMailLog.Info(StringTable.StringAt272() + entryID, ex);
                    throw new MapiException(StringTable.StringAt272() + entryID, ex);
                }

                try
                {
                    // The step methods read these fields rather than parameters, so they must be
                    // set before any step runs.
                    this.g_destFolderPath = destFolderPath;
                    this.g_folderPath = folderPath;
                    this.g_destFilePath = tempPath;
                    this.g_fileName = fileName;

                    // Runs the steps under a lock on this instance, so two calls cannot interleave
                    // their writes to the shared g_ fields.
                    lock (this)
                    {
                        // May swap g_mail by ref for the message extracted from the vault and set
                        // g_extractedFromVault, which DeleteMessage receives at the end.
                        vaultArchiveHandler.ExtractArchivedMessage(ref this.g_mail, ref this.g_extractedFromVault);
                        // Order matters. The format step sets g_fileName and pdfBodyConvDat, the
                        // attachment step reads both and sets g_archivedAttachmentList, and
                        // archive and SharePoint export then use that list and g_archivePath.
                        this.HandleFoldersIteration(includeMailHeader, removeLinks);
                        this.HandleFoldersPrepare();
                        this.HandleArchiveIteration();
                        archiveExporter.ExportArchive(g_folderPath, m_profile, g_firstTimeExported, ref g_archivePath, ref g_fileName, g_destFolderPath, g_archivedAttachmentList, g_mail, g_destFilePath);
                        sharePointExporter.ExportToSharePoint(m_profile, g_mail, g_fileName, g_folderPath, g_archivePath, g_archivedAttachmentList);
                        this.HandleFoldersFinalize();
                        vaultArchiveHandler.DeleteMessage(this.g_mail, ref this.g_extractedFromVault);
                    }
                    // Once a message has gone through, later messages of the run reuse
                    // g_combinedFilePath and append to it instead of choosing a new file.
                    if (g_firstTimeExported)
                    {
                        this.g_firstTimeExported = false;
                    }
                    return;
                }
                catch (CancelExportMessageException exept)
                {
                    throw exept;
                }
                catch (CancelExportException exept)
                {
                    throw exept;
                }
                catch (Exception exept)
                {
                    throw exept;
                }
                finally
                {
                    // When compression is on, the per-message temporary folder is removed after
                    // the message, whether the steps succeeded or threw.
                    if (this.Profile.CompressOutput.CompressMethod != CompressZipMethod.None)
                    {
                        Folders.Delete(this.g_destFilePath, true);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the StringTable template with subject, sender address and sent time. It is used in
        /// the entry written when an encrypted message is refused.
        /// </summary>
        private string ExceptionLogString(RDOMail exportedMail)
        {
            return string.Format(StringTable.StringAt273(), exportedMail.Subject, exportedMail.SenderEmailAddress, exportedMail.SentOn);
        }

        /// <summary>
        /// Writes the main output file of the current message in the profile's format. Each branch
        /// appends the extension, lets ExportProfileHelper.GetFileName pick a name under the
        /// existing-file rule and the compression method, and writes only that file name into
        /// g_destFolderPath. Afterwards g_fileName holds the written name and the file is added to
        /// g_exportedFiles. An unknown format throws ArgumentException, which the batch loop
        /// records as a per-message error.
        /// </summary>
        private void HandleFoldersIteration(bool includeMailHeader, bool removeLinks)
        {
            using (Log iterationLog = new Log(StringTable.StringAt274()))
            {
                iterationLog.Info(StringTable.StringAt275() + this.Profile.ExportFormat.ToString());
                string filenameToexport;
                // These characters are used only by the HTML branch, to shorten the folder name.
                string invalidChars = new string(Path.GetInvalidPathChars());
                invalidChars += StringTable.StringAt276();
                // The folder is cleaned and created before the format switch, so it exists even
                // for CSV, which writes nothing here.
                g_folderPath = ExportProfileHelper.RemovePathNameIlegalChars(g_folderPath,'_');
                DirectoryInfo folderInfo = new DirectoryInfo(g_folderPath);
                if (!folderInfo.Exists)
                {
                    folderInfo.Create();
                }
                // Starts without an extension; each branch adds its own.
                string folderPathWithName = Path.Combine(g_folderPath, g_fileName);
                g_exportedFiles = new List<string>();
                ActionForExistedFiles uniqueActionForExistFiles = this.Profile.ActionForExistingFiles;
                // CSV returns early, so g_fileName keeps the stem and g_exportedFiles stays empty
                // for the later steps.
                if (this.Profile.ExportFormat == ExportFormat.CSV)
                {
                    return;
                }
                else if (ExportFormat.MSG == this.Profile.ExportFormat)
                {
                    folderPathWithName += StringTable.StringAt277();
                    folderPathWithName = ExportProfileHelper.GetFileName(folderPathWithName, uniqueActionForExistFiles,
                                                                                        this.Profile.CompressOutput.CompressMethod);
                    filenameToexport = Path.Combine(g_destFolderPath, Path.GetFileName(folderPathWithName));
                    bool replaceBodyImagesToEmbedded = false;
                    // TryParse leaves the flag false when the property is missing or is not a
                    // boolean.
                    bool.TryParse(this.Profile.FormatProperties.GetPropertyValue(StringTable.StringAt278()), out replaceBodyImagesToEmbedded);

                    basicFormatExporter.ExportToBasicFormats(filenameToexport, rdoSaveAsType.olMSG, includeMailHeader, g_mail, this.Profile.RemoveLinks, replaceBodyImagesToEmbedded);
                }
                else if (ExportFormat.OUTLOOKTEMPLATE == this.Profile.ExportFormat)
                {
                    folderPathWithName += StringTable.StringAt279();
                    folderPathWithName = ExportProfileHelper.GetFileName(folderPathWithName, uniqueActionForExistFiles,
                                                                                        this.Profile.CompressOutput.CompressMethod);
                    filenameToexport = Path.Combine(g_destFolderPath, Path.GetFileName(folderPathWithName));

                    basicFormatExporter.ExportToBasicFormats(filenameToexport, rdoSaveAsType.olRFC822, includeMailHeader, g_mail, this.Profile.RemoveLinks, false);
                }
                else if (ExportFormat.MHT == this.Profile.ExportFormat)
                {
                    folderPathWithName += StringTable.StringAt108();
                    // MHT names also have every '!' replaced by '_' before the unique name is
                    // chosen.
                    folderPathWithName = folderPathWithName.Replace('!', '_');
                    folderPathWithName = ExportProfileHelper.GetFileName(folderPathWithName, uniqueActionForExistFiles,
                                                                                        this.Profile.CompressOutput.CompressMethod);
                    filenameToexport = Path.Combine(g_destFolderPath, Path.GetFileName(folderPathWithName));

                    mhtExporter.ExportToMHT(filenameToexport, g_mail, g_exportedFiles, includeMailHeader, this.Profile.RemoveLinks);
                }
                else if (ExportFormat.HTML == this.Profile.ExportFormat)
                {
                    // HTML shortens the folder name (with limit 112, invalid characters replaced
                    // by '_') and the file name (with limit 100) and then rebuilds the path. The
                    // shortened g_folderPath and g_fileName stay in effect for the later steps of
                    // this message.
                    g_folderPath = MessageCenter.Utils.ZipArchive.ValidateName(g_folderPath, invalidChars.ToCharArray(), '_', 112);
                    g_fileName = MessageCenter.Utils.ZipArchive.ValidateName(g_fileName, String.Empty.ToCharArray(), null, 100);
                    folderPathWithName = Path.Combine(g_folderPath, g_fileName);
                    folderPathWithName += StringTable.StringAt106();
                    folderPathWithName = ExportProfileHelper.GetFileName(folderPathWithName, uniqueActionForExistFiles,
                                                                                        this.Profile.CompressOutput.CompressMethod);
                    filenameToexport = Path.Combine(g_destFolderPath, Path.GetFileName(folderPathWithName));

                    htmlExporter.ExportToHTML(filenameToexport, g_mail, g_exportedFiles, includeMailHeader, this.Profile.RemoveLinks);
                }
                else if (ExportFormat.TXT == this.Profile.ExportFormat)
                {
                    folderPathWithName += StringTable.StringAt280();
                    folderPathWithName = ExportProfileHelper.GetFileName(folderPathWithName, uniqueActionForExistFiles,
                                                                                        this.Profile.CompressOutput.CompressMethod);
                    filenameToexport = Path.Combine(g_destFolderPath, Path.GetFileName(folderPathWithName));

                    basicFormatExporter.ExportToBasicFormats(filenameToexport, rdoSaveAsType.olTXT, includeMailHeader, g_mail, this.Profile.RemoveLinks, false);
                }
                else if (ExportFormat.PDF == this.Profile.ExportFormat)
                {
                    folderPathWithName += StringTable.StringAt54();
                    folderPathWithName = ExportProfileHelper.GetFileName(folderPathWithName, uniqueActionForExistFiles,
                                                                                        this.Profile.CompressOutput.CompressMethod);
                    filenameToexport = Path.Combine(g_destFolderPath, Path.GetFileName(folderPathWithName));


                    // pdfBodyConvDat comes back through ref and is not saved here.
                    // HandleArchiveIteration finalizes it or adds the attachments to it.
                    pdfExporter.ExportToPDF(filenameToexport, this.Profile, g_mail,
                                ref pdfBodyConvDat,
                                g_exportedFiles, includeMailHeader);
                }
                else if (ExportFormat.PDFsingle == this.Profile.ExportFormat)
                {
                    folderPathWithName += StringTable.StringAt54();
                    // The combined name is resolved only for the first message. Every later
                    // message writes to the same filenameToexport and the accumulator gathers its
                    // pages.
                    if (g_firstTimeExported)
                    {
                        g_combinedFilePath = ExportProfileHelper.GetFileName(folderPathWithName, uniqueActionForExistFiles,
                                                                            this.Profile.CompressOutput.CompressMethod);
                    }
                    filenameToexport = Path.Combine(g_destFolderPath, Path.GetFileName(g_combinedFilePath));

                    pdfExporter.ExportToPDFsingle(filenameToexport, this.Profile, g_mail,
                                ref g_formatAccumulator,
                                ref g_formatAttachmentList,
                                ref g_formatTempBodyPath,
                                ref pdfBodyConvDat,
                                g_exportedFiles, includeMailHeader);
                }
                else if (ExportFormat.JPG == this.Profile.ExportFormat)
                {
                    folderPathWithName += StringTable.StringAt124();
                    folderPathWithName = ExportProfileHelper.GetFileName(folderPathWithName, uniqueActionForExistFiles,
                                                                                        this.Profile.CompressOutput.CompressMethod);
                    filenameToexport = Path.Combine(g_destFolderPath, Path.GetFileName(folderPathWithName));

                    imageExporter.ExportToImage(filenameToexport, ImageFormat.Jpeg, g_mail, g_exportedFiles, includeMailHeader, this.Profile.RemoveLinks);
                }
                else if (ExportFormat.GIF == this.Profile.ExportFormat)
                {
                    folderPathWithName += StringTable.StringAt127();
                    folderPathWithName = ExportProfileHelper.GetFileName(folderPathWithName, uniqueActionForExistFiles,
                                                                                        this.Profile.CompressOutput.CompressMethod);
                    filenameToexport = Path.Combine(g_destFolderPath, Path.GetFileName(folderPathWithName));

                    imageExporter.ExportToImage(filenameToexport, ImageFormat.Gif, g_mail, g_exportedFiles, includeMailHeader, this.Profile.RemoveLinks);
                }
                else if (ExportFormat.TIFF == this.Profile.ExportFormat)
                {
                    folderPathWithName += StringTable.StringAt128();
                    folderPathWithName = ExportProfileHelper.GetFileName(folderPathWithName, uniqueActionForExistFiles,
                                                                                        this.Profile.CompressOutput.CompressMethod);
                    filenameToexport = Path.Combine(g_destFolderPath, Path.GetFileName(folderPathWithName));

                    imageExporter.ExportToImage(filenameToexport, ImageFormat.Tiff, g_mail, g_exportedFiles, includeMailHeader, this.Profile.RemoveLinks);
                }
                else if (ExportFormat.MBOX == this.Profile.ExportFormat)
                {
                    // MBOX appends no extension here and, like PDFsingle, resolves the shared file
                    // name only for the first message.
                    if (g_firstTimeExported)
                    {
                        g_combinedFilePath = ExportProfileHelper.GetFileName(folderPathWithName, uniqueActionForExistFiles,
                                                                            Profile.CompressOutput.CompressMethod);
                    }
                    filenameToexport = Path.Combine(g_destFolderPath, Path.GetFileName(g_combinedFilePath));

                    mBoxExporter.ExportToMbox(filenameToexport, g_mail, includeMailHeader, this.Profile.RemoveLinks);
                }
                else if (ExportFormat.OUTLOOK == this.Profile.ExportFormat)
                {
                    folderPathWithName += StringTable.StringAt281();
                    if (g_firstTimeExported)
                    {
                        g_combinedFilePath = ExportProfileHelper.GetFileName(folderPathWithName, uniqueActionForExistFiles,
                                                                            Profile.CompressOutput.CompressMethod);
                    }
                    filenameToexport = Path.Combine(g_destFolderPath, Path.GetFileName(g_combinedFilePath));
                    // AppendExport receives the flag by ref and may clear it, which also changes
                    // the test at the end of ExportSingleMail.
                    csvExporter.AppendExport(filenameToexport, Profile.FormatProperties, Profile, g_mail, ref g_firstTimeExported, ref g_overallclean, includeMailHeader);
                }
                else if (ExportFormat.DELIMITEDTEXT == this.Profile.ExportFormat)
                {
                    // Uses the same extension as OUTLOOK, but rows are written with the default
                    // CSV properties instead of the profile's format properties.
                    folderPathWithName += StringTable.StringAt281();
                    if (g_firstTimeExported)
                    {
                        g_combinedFilePath = ExportProfileHelper.GetFileName(folderPathWithName, uniqueActionForExistFiles,
                            Profile.CompressOutput.CompressMethod);
                    }
                    filenameToexport = Path.Combine(g_destFolderPath, Path.GetFileName(g_combinedFilePath));
                    
                    var csvProperties = new PropertyStorage();
                    ExportProfile.FillDefaultCSVProperties(ref csvProperties);
                    csvExporter.AppendExport(filenameToexport, csvProperties, Profile, g_mail, ref g_firstTimeExported, ref g_overallclean, includeMailHeader);
                }
                else if (ExportFormat.PRINTER == this.Profile.ExportFormat)
                {
                    // Printing writes no file. Print errors are logged and not rethrown, so the
                    // message still counts as exported.
                    filenameToexport = StringTable.StringAt27();
                    try
                    {
                        // With headers the message prints as it is. Without them a body-only copy
                        // is printed, and the finally deletes that copy even if printing throws.
                        if (includeMailHeader)
                        {
                            g_mail.PrintOut();
                        }
                        else
                        {
                            RDOMail tmpMailForPrint = MailHelper.CopyMailWithBody(g_mail);
                            try
                            {
                                tmpMailForPrint.PrintOut();
                            }
                            finally
                            {
                                tmpMailForPrint.Delete(Type.Missing);
                            }
                        }
                    }
                    catch (COMException ex)
                    {
                        iterationLog.Error(StringTable.StringAt282(), ex);
                    }
                    catch (Exception ex)
                    {
                        iterationLog.Error(StringTable.StringAt282(), ex);
                    }
                }
                else
                {
                    throw new ArgumentException(StringTable.StringAt283());
                }
                // Also runs for the printer branch, so g_fileName becomes the file name part of
                // the value set there.
                g_fileName = Path.GetFileName(filenameToexport);
                g_exportedFiles.Add(filenameToexport);
            }
        }
        private void HandleFoldersPrepare()
        {
        }
        /// <summary>
        /// Handles EmbedInPDF for the PDFsingle format. It exports the selected attachments into
        /// g_formatTempBodyPath and adds them to g_formatAttachmentList, which batch finalization
        /// embeds into the combined PDF. It falls back to subfolder mode when that folder is
        /// unknown or an error other than a cancel occurs.
        /// </summary>
        private void HandleAttachmentsIteration()
        {
            using (Log attAchmentsItrLog = new Log(StringTable.StringAt284()))
            {
                if (string.IsNullOrEmpty(g_formatTempBodyPath))
                {
                    attAchmentsItrLog.Warning(StringTable.StringAt285());
                    // The fallback writes the attachments into a folder beside the output file
                    // instead of into the PDF.
                    HandleArchiveIteration(ExportAttachmentsMode.Subfolder, Profile.ExportFormat);
                    return;
                }
                try
                {
                    List<AttachmentInfo> newAttachmentsList =
                        attachmentExporter.ExportSelectedAttachments(g_formatTempBodyPath,
                                                      ExportProfileHelper.CanStoreAttachmentsInFormat(
                                                          Profile.ExportFormat) == false, Profile, g_mail,
                                                      ref mailAttachmentsIncludedInReversePdf, g_fileName);
                    // Reorders the list so attachments that are messages come after the other
                    // files.
                    newAttachmentsList = AttachmentInfo.MoveMsgAttachmentsToEnd(newAttachmentsList);

                    // The files are recorded only when ExportToPDFsingle has created the shared
                    // list.
                    if (newAttachmentsList.Count != 0 && g_formatAttachmentList != null)
                    {
                        g_formatAttachmentList.AddRange(newAttachmentsList);
                    }
                    return;
                }
                catch (CancelExportMessageException exept)
                {
                    throw exept;
                }
                catch (CancelExportException exept)
                {
                    throw exept;
                }
                catch (Exception exept)
                {
                    attAchmentsItrLog.Warning(StringTable.StringAt286(), exept);
                    HandleArchiveIteration(ExportAttachmentsMode.Subfolder, Profile.ExportFormat);
                    return;
                }
            }
        }
        /// <summary>
        /// Handles IncludeAsPdfPages for the PDFsingle format. It exports attachments into a fresh
        /// temporary folder, converts each one it can into PDF pages chained into one conversion
        /// object, and appends that object to the accumulator. Attachments that cannot be converted
        /// are moved into g_formatTempBodyPath and listed for embedding at batch end. The finally
        /// deletes the temporary folder in all cases.
        /// </summary>
        private void HandleAttachmentsIterationNew()
        {
            using (Log attachmentItrLog = new Log(StringTable.StringAt287()))
            {
                List<AttachmentInfo> addToEndList = new List<AttachmentInfo>();
                string tempPath = null;
                try
                {
                    tempPath = Folders.GetTemp();
                    Directory.CreateDirectory(tempPath);
                    var attachmentsList =
                        attachmentExporter.ExportSelectedAttachments(tempPath,
                                                      ExportProfileHelper.CanStoreAttachmentsInFormat(
                                                          Profile.ExportFormat) == false, Profile, g_mail,
                                                      ref mailAttachmentsIncludedInReversePdf, g_fileName);
                    attachmentsList = AttachmentInfo.MoveMsgAttachmentsToEnd(attachmentsList);
                    // With no attachments the method returns at once; the finally still removes
                    // the temporary folder.
                    if (attachmentsList.Count == 0)
                    {
                        return;
                    }

                    var convDataFactory = new Factory(false, null);
                    // Starts as empty PDF data built from the profile's format properties. Each
                    // successful IncludeAttachment result replaces it, so the pages of every
                    // attachment chain into this one object.
                    var reverseAttachmentConvData = Factory.CreateNewPDFData(Profile.FormatProperties);
                    bool attachmentsAddedToReversePdf = false;
                    foreach (var info in attachmentsList)
                    {
                        bool insertedIntoReversePdf = false;
                        try
                        {

                            var attachmentHelper = new PdfHelper(tempPath);
                            string attachmentExt = Path.GetExtension(info.Path).ToLower();
                            int embeddedPdfFilesCount = 0;
                            // A PDF attachment that carries embedded files is not converted to
                            // pages; a nonzero count sends it down the copy-and-embed path. If
                            // counting fails, the count is taken as zero and conversion is tried.
                            if (attachmentExt == StringTable.StringAt54())
                            {
                                try
                                {
                                    embeddedPdfFilesCount = attachmentHelper.EmbeddedFilesCount(info.Path);
                                }
                                catch (Exception ex)
                                {
                                    attachmentItrLog.Warning(StringTable.StringAt288(), ex);
                                    embeddedPdfFilesCount = 0;
                                }
                            }
                            if (embeddedPdfFilesCount == 0)
                            {
                                var attachmentConvData = ConvData.CreateFromFile(info.Path);
                                attachmentConvData.RemoveLinks = Profile.RemoveLinks;
                                reverseAttachmentConvData.RemoveLinks = Profile.RemoveLinks;
                                // The breadcrumb is labelled with the path inside the archive for
                                // archive entries, or else with the file name. Its parent is the
                                // breadcrumb already on the chain or, for the first attachment, a
                                // new root named after the message subject.
                                if (Profile.IncludeBreadcrumbs)
                                {
                                    attachmentConvData.BrCumbElem =
                                        new BrCumbElem(
                                            info.IsFromArchive ? info.RelativePath : Path.GetFileName(info.Path),
                                            reverseAttachmentConvData.BrCumbElem == null
                                                ? new BrCumbElem(g_mail.Subject, null)
                                                : reverseAttachmentConvData.BrCumbElem);
                                }
                                // Passes the HTML export, ExportArchive and IncludeAttachments
                                // methods as callbacks, so nested messages and archives inside an
                                // attachment can be rendered recursively. Boolean.Parse throws
                                // when the StringAt289 property is missing or not a boolean; the
                                // catch below then sends the attachment to the embed path.
                                var newReverseData = attachmentHelper.IncludeAttachment(g_combinedFilePath,
                                                                                        reverseAttachmentConvData,
                                                                                        attachmentConvData,
                                                                                        Boolean.Parse(
                                                                                            Profile.FormatProperties.
                                                                                                GetPropertyValue(
                                                                                                    StringTable.StringAt289())),
                                                                                        Profile.IncludeMailHeader,
                                                                                        Profile.FormatProperties,
                                                                                        Session.Instance.App,
                                                                                        Session.Instance.RDOSession,
                                                                                        htmlExporter.ExportToHTML,
                                                                                        ExportArchive,
                                                                                        IncludeAttachments,
                                                                                        g_mail

                                                                                        );
                                // A null result means the attachment was not converted, and the
                                // chain keeps its previous object.
                                if (newReverseData != null)
                                {
                                    reverseAttachmentConvData = newReverseData;
                                    insertedIntoReversePdf = true;
                                    attachmentsAddedToReversePdf = true;
                                }
                            }
                        }
                        catch
                        {
                            insertedIntoReversePdf = false;
                        }
                        if (!insertedIntoReversePdf)
                        {
                            try
                            {
                                // The destination name goes through GetFileName with no
                                // compression, so the existing-file rule applies inside the
                                // PDFsingle working folder.
                                var destAttName = Path.Combine(g_formatTempBodyPath, Path.GetFileName(info.Path));
                                var uniqueActionForExistFiles = Profile.ActionForExistingFiles;
                                destAttName = ExportProfileHelper.GetFileName(destAttName,
                                                                              uniqueActionForExistFiles,
                                                                              Utils.CompressZipMethod.None);
                                try
                                {
                                    // Move is tried first. If it throws, the file is copied with
                                    // overwrite, and the temporary original is removed by the
                                    // finally.
                                    File.Move(info.Path, destAttName);
                                }
                                catch
                                {
                                    File.Copy(info.Path, destAttName, true);
                                }
                                g_formatAttachmentList.Add(new AttachmentInfo(destAttName, info.RelativePath, info.IsFromArchive));
                            }
                            catch (Exception ex)
                            {
                                attachmentItrLog.Warning(StringTable.StringAt286(), ex);
                                // On failure the method stops handling attachments here, and
                                // subfolder mode exports the message's selected attachments beside
                                // the output instead.
                                HandleArchiveIteration(ExportAttachmentsMode.Subfolder, Profile.ExportFormat);
                                return;
                            }
                        }
                    }
                    // The chained pages are appended only when at least one attachment was
                    // converted and an accumulator exists. Here a Parse failure reaches the outer
                    // catch and triggers the subfolder fallback.
                    if ((reverseAttachmentConvData != null) && attachmentsAddedToReversePdf && (g_formatAccumulator != null))
                    {
                        g_formatAccumulator.Reverse = Boolean.Parse(Profile.FormatProperties.GetPropertyValue(StringTable.StringAt289()));
                        g_formatAccumulator.Append(reverseAttachmentConvData);
                    }
                    if (addToEndList.Count > 0)
                    {
                        g_archivedAttachmentList = addToEndList;
                    }
                    return;
                }
                catch (CancelExportMessageException exept)
                {
                    throw exept;
                }
                catch (CancelExportException exept)
                {
                    throw exept;
                }
                catch (Exception exept)
                {
                    attachmentItrLog.Warning(StringTable.StringAt286(), exept);
                    HandleArchiveIteration(ExportAttachmentsMode.Subfolder, Profile.ExportFormat);
                    return;
                }
                finally
                {
                    // Cleanup ignores errors. Files moved out of the folder are not affected.
                    if (!string.IsNullOrEmpty(tempPath))
                    {
                        try
                        {
                            Directory.Delete(tempPath, true);
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Places the current message's attachments according to the mode, then stores the
        /// resulting list in g_archivedAttachmentList. Subfolder modes write files next to the
        /// output. The PDF modes either work on the body conversion data directly or, for
        /// PDFsingle, pass the work to the two attachment iteration methods.
        /// </summary>
        private void HandleArchiveIteration(ExportAttachmentsMode attachmentsMode, ExportFormat exportFormat)
        {
            using (Log handleArchLog = new Log(StringTable.StringAt290()))
            {
                List<AttachmentInfo> addToEndList = new List<AttachmentInfo>();
                string createdFolder = StringTable.StringAt27();
                // No attachment handling is needed when the mode is None, the message has no
                // attachments, or the format stores attachments in its own file. FinalizePDF is
                // still called, so a pending PDF body is written.
                if ((attachmentsMode == ExportAttachmentsMode.None) ||

                     (ExportProfileHelper.CountMailAttachments(g_mail) == 0) ||
                    ExportProfileHelper.CanStoreAttachmentsInFormat(exportFormat))
                {
                    g_archivedAttachmentList = null;
                    pdfExporter.FinalizePDF(Path.Combine(g_destFolderPath, g_fileName), pdfBodyConvDat);

                    return;
                }
                else if (ExportAttachmentsMode.Subfolder == attachmentsMode)
                {
                    try
                    {
                        // The subfolder takes the output file name with its extension changed to
                        // StringAt291. For example "Report.pdf" keeps "Report" and gets the new
                        // extension. Characters not valid in paths are then replaced by '_'.
                        createdFolder = Path.Combine(g_destFolderPath,
                                                      Path.ChangeExtension(g_fileName, StringTable.StringAt291()));
                        string invalidChars = new string(Path.GetInvalidPathChars());
                        invalidChars += StringTable.StringAt276();
                        createdFolder = ExportProfileHelper.ValidateName(createdFolder, invalidChars.ToCharArray(), '_');
                    }
                    catch (Exception ex)
                    {
                        handleArchLog.Warning(StringTable.StringAt292(), ex);
                        // A folder name that cannot be built cancels only this message.
                        throw new CancelExportMessageException();
                    }

                    addToEndList = attachmentExporter.ExportSelectedAttachments(createdFolder,
                                                                    ExportProfileHelper.CanStoreAttachmentsInFormat(exportFormat) == false, Profile, g_mail,
                                                                    ref mailAttachmentsIncludedInReversePdf, g_fileName);
                    addToEndList = AttachmentInfo.MoveMsgAttachmentsToEnd(addToEndList);
                    // An empty attachment folder is deleted, so messages without exported
                    // attachments leave no empty folder. The last test skips deletion while
                    // createdFolder still has its initial value.
                    if (Directory.Exists(createdFolder)
                                && (Directory.GetFiles(createdFolder).Length == 0)
                                    && (createdFolder != StringTable.StringAt27()))
                    {
                        Folders.Delete(createdFolder, true);
                    }
                    pdfExporter.FinalizePDF(Path.Combine(g_destFolderPath, g_fileName), pdfBodyConvDat);
                }
                else if (ExportAttachmentsMode.SubfolderPerMessage == attachmentsMode)
                {
                    // Attachments go straight into the message's destination folder. If that
                    // folder holds no files afterwards, it is deleted.
                    createdFolder = g_destFolderPath;
                    addToEndList = attachmentExporter.ExportSelectedAttachments(createdFolder,
                                                                    ExportProfileHelper.CanStoreAttachmentsInFormat(exportFormat) == false, Profile, g_mail,
                                                                    ref mailAttachmentsIncludedInReversePdf, g_fileName); ;
                    addToEndList = AttachmentInfo.MoveMsgAttachmentsToEnd(addToEndList);
                    if (Directory.Exists(createdFolder)
                                && (Directory.GetFiles(createdFolder).Length == 0)
                                    && (createdFolder != StringTable.StringAt27()))
                    {
                        Folders.Delete(createdFolder, true);
                    }
                    pdfExporter.FinalizePDF(Path.Combine(g_destFolderPath, g_fileName), pdfBodyConvDat);
                }
                else if ((ExportAttachmentsMode.EmbedInPDF == attachmentsMode)
                          || (ExportAttachmentsMode.IncludeAsPdfPages == attachmentsMode))
                {
                    // For a per-message PDF, attachments go into a temporary folder, are ordered
                    // with ordinary files first, message attachments after them and archive
                    // entries last, and are then embedded or added as pages to pdfBodyConvDat.
                    if (exportFormat != ExportFormat.PDFsingle)
                    {
                        string destPDF = Path.Combine(g_destFolderPath, g_fileName);
                        try
                        {
                            createdFolder = Encryptomatic.Toys.TempFolder.CreateFolder();
                        }
                        catch (Exception ex)
                        {
                            handleArchLog.Warning(StringTable.StringAt292(), ex);
                            throw new CancelExportMessageException();
                        }
                        try
                        {
                            addToEndList = attachmentExporter.ExportSelectedAttachments(createdFolder,
                                                                        ExportProfileHelper.CanStoreAttachmentsInFormat(exportFormat) == false, Profile, g_mail,
                                                                        ref mailAttachmentsIncludedInReversePdf, g_fileName);

                            List<AttachmentInfo> newAddToEnd = AttachmentInfo.MoveMsgAttachmentsToEnd(
                                    addToEndList.Where(n => n.IsFromArchive == false).ToList());
                            List<AttachmentInfo> newZipAdd = addToEndList.Where(n => n.IsFromArchive).ToList();
                            newAddToEnd.AddRange(newZipAdd);
                            addToEndList = newAddToEnd;

                            if (addToEndList != null)
                            {
                                handleArchLog.Info(addToEndList.Count.ToString() + StringTable.StringAt293());
                            }
                            else
                            {
                                handleArchLog.Info(StringTable.StringAt294());
                            }


                            if (ExportAttachmentsMode.EmbedInPDF == attachmentsMode)
                            {
                                // EmbedInPDF stores the attachments as files inside the PDF. The
                                // other mode renders them as pages, using ExportArchive to unpack
                                // archives.
                                pdfBodyConvDat = pdfExporter.EmbedAttachments(pdfBodyConvDat, destPDF, addToEndList);

                            }
                            else
                            {
                                pdfBodyConvDat = pdfExporter.IncludeAttachments(pdfBodyConvDat, destPDF, addToEndList, true, ExportArchive, g_mail, Profile.IncludeBreadcrumbs);
                            }
                        }
                        finally
                        {
                            if (pdfBodyConvDat != null)
                            {
                                // Saving happens in the finally, so the body is written even if
                                // embedding throws. In that case pdfBodyConvDat still holds the
                                // body without attachments, and that is what gets saved.
                                pdfBodyConvDat.Save(destPDF);
                                pdfBodyConvDat.Dispose();
                                pdfBodyConvDat = null;
                            }
                            // The temporary files are deleted right after this, so no attachment
                            // list is passed on to archive or SharePoint export.
                            addToEndList = null;
                            try
                            {
                                if ((createdFolder.Length > 0) && Directory.Exists(createdFolder))
                                {
                                    Folders.Delete(createdFolder, true);
                                }
                            }
                            catch (Exception ex)
                            {
                                handleArchLog.Warning(StringTable.StringAt295() + createdFolder, ex);
                            }
                        }
                    }
                    else if (attachmentsMode == ExportAttachmentsMode.IncludeAsPdfPages)
                    {
                        HandleAttachmentsIterationNew();
                    }
                    else
                    {
                        HandleAttachmentsIteration();
                    }
                }
                // For the PDFsingle branches and for modes that match no branch this is the empty
                // list created at the top.
                g_archivedAttachmentList = addToEndList;
            }
        }


        /// <summary>
        /// Callback the PDF helpers use to expand an archive or nested message. It exports the
        /// given mail's selected attachments into the folder, with the "cannot store attachments"
        /// flag computed for the PDF format.
        /// </summary>
        private List<AttachmentInfo> ExportArchive(string createdFolder, RDOMail mail)
        {
            return attachmentExporter.ExportSelectedAttachments(createdFolder,
                                                             ExportProfileHelper.CanStoreAttachmentsInFormat(ExportFormat.PDF) == false, Profile, mail,
                                                             ref mailAttachmentsIncludedInReversePdf, g_fileName);
        }
        /// <summary>
        /// Renders a nested message's attachments as PDF pages into convDat, with ExportArchive as
        /// the archive callback, so nesting can recurse to any depth the data has.
        /// </summary>
        public IConvData IncludeAttachments(IConvData convDat, string currentFileName, List<AttachmentInfo> attachmentList, RDOMail mail)
        {
            return pdfExporter.IncludeAttachments(convDat, currentFileName, attachmentList, true, ExportArchive, mail, Profile.IncludeBreadcrumbs);
        }

        /// <summary>
        /// Runs the attachment step with the profile's own attachment mode and format.
        /// </summary>
        private void HandleArchiveIteration()
        {
            using (Log archiveItrLog = new Log(StringTable.StringAt296()))
            {
                HandleArchiveIteration(Profile.ExportAttachments, Profile.ExportFormat);
            }
        }

        /// <summary>
        /// Per-message end actions. Printing errors of type COMException are only logged; other
        /// exceptions reach the batch loop as a message error. The shell command starts
        /// asynchronously and is not awaited.
        /// </summary>
        private void HandleFoldersFinalize()
        {
            using (Log fldrFinalLog = new Log(StringTable.StringAt297()))
            {
                if (Profile.IsOnAfterExportEachPrint)
                {
                    try
                    {
                        g_mail.PrintOut();
                    }
                    catch (COMException ex)
                    {
                        fldrFinalLog.Warning(StringTable.StringAt282(), ex);
                    }
                }
                if (Profile.IsOnAfterExportEach)
                {
                    ShellHelper.ExecuteShellCommandAsync(Profile.OnAfterExportEachShellCommand);
                }

            }
        }
        /// <summary>
        /// Batch end. For PDFsingle it writes the combined PDF, embedding any collected
        /// attachments, and may add it to the zip. Given entry IDs, it then removes the source
        /// messages if asked, opens the output folder and runs the after-all command. Temporary
        /// files are cleaned last, in every case.
        /// </summary>
        private void HandleFoldersFinalize(string[] mids, bool hasErrors)
        {
            using (Log fldrFinalLog = new Log(StringTable.StringAt298()))
            {

                if (Profile.ExportFormat == ExportFormat.PDFsingle && g_formatAccumulator != null)
                {
                    // g_folderPath and g_fileName hold the values of the last exported message, so
                    // the combined name is derived from them.
                    string currentOutputFile = Path.Combine(g_folderPath, g_fileName);
                    ActionForExistedFiles uniqueActionForExistFiles = Profile.ActionForExistingFiles;

                    g_combinedFilePath = ExportProfileHelper.GetFileName(currentOutputFile, uniqueActionForExistFiles,
                                                                                        Profile.CompressOutput.CompressMethod);
                    string combinedPdfPath = Path.Combine(g_destFolderPath, Path.GetFileName(g_combinedFilePath));
                    // With no collected attachments the accumulator is saved straight to the final
                    // path.
                    if (g_formatAttachmentList.Count == 0)
                    {
                        g_formatAccumulator.Save(combinedPdfPath);
                    }
                    else
                    {
                        // Otherwise the accumulator is saved under a random name in the working
                        // folder and the attachments are embedded into a new file at the final
                        // path.
                        string accumulatedPdfPath = Path.Combine(g_formatTempBodyPath, Path.GetRandomFileName() + StringTable.StringAt54());
                        g_formatAccumulator.Save(accumulatedPdfPath);
                        try
                        {
                            pdfExporter.EmbedAttachments(ConvData.CreateFromFile(accumulatedPdfPath), Path.GetFileName(g_combinedFilePath), g_formatAttachmentList).Save(combinedPdfPath);
                        }
                        catch (Exception ex)
                        {
                            // If embedding fails, the combined PDF without attachments is moved to
                            // the final path, or copied with overwrite if the move throws.
                            fldrFinalLog.Warning(StringTable.StringAt299(), ex);
                            try
                            {
                                File.Move(accumulatedPdfPath, combinedPdfPath);
                            }
                            catch
                            {
                                File.Copy(accumulatedPdfPath, combinedPdfPath, true);
                            }
                        }
                    }
                    // DestroyAccumulator receives the accumulator by ref, along with the
                    // attachment list and the working folder.
                    pdfExporter.DestroyAccumulator(ref g_formatAccumulator, g_formatAttachmentList, g_formatTempBodyPath);

                    // For Files2Zip the folder holding the combined PDF is added to the zip at
                    // g_archivePath. The password stays at its default unless the profile marks
                    // the output as protected.
                    if (CompressZipMethod.Files2Zip == this.Profile.CompressOutput.CompressMethod)
                    {
                        string compressPassword = StringTable.StringAt27();
                        if (this.Profile.CompressOutput.IsProtected)
                        {
                            compressPassword = this.Profile.CompressOutput.Password;
                        }

                        ZipArchive targetArchive = ZipArchive.Assign(this.g_archivePath, false);
                        targetArchive.CompressionLevel = this.Profile.CompressOutput.Level;
                        targetArchive.Password = compressPassword;
                        string combinedPdfFolder = Path.GetDirectoryName(combinedPdfPath);
                        targetArchive.AddFolder(combinedPdfFolder, true);
                        try
                        {
                            // This Directory.Delete is not recursive, so it succeeds only on an
                            // empty folder; any failure is ignored.
                            Directory.Delete(combinedPdfFolder);
                        }
                        catch
                        { }
                    }
                }

                // mids is null only when the finally of an incomplete PDFsingle run calls this. In
                // that case deletion and the shell actions are skipped.
                if (mids != null)
                {
                    // Source messages are removed only when the profile asks for it and the run
                    // saw no error, neither a caught exception nor an entry in the progress
                    // dialog.
                    if (this.Profile.IsOnAfterExportAllRemoveSrcMsg && !hasErrors)
                    {
                        if (this.Profile.IsOnAfterExportAllAsk)
                        {
                            // Asks once per message when both ask options are set, asks once for
                            // the whole batch when only the after-all option is set, and deletes
                            // without asking otherwise.
                            if (this.Profile.IsOnAfterExportEachAsk)
                            {
                                for (int loop = 0; loop < mids.Length; loop++)
                                {
                                    RDOMail removeMail = null;
                                    try
                                    {

                                        removeMail = Session.Instance.RDOSession.GetMessageFromID(mids[loop], null, MAPI_BEST_ACCESS);
                                        DialogResult confirmRemove = XtraMessageBox.Show(StringTable.StringAt300() + removeMail.Subject + StringTable.StringAt301(), StringTable.StringAt302(),
                                                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                        if (confirmRemove == DialogResult.Yes)
                                        {
                                            removeMail.Delete();
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        // Open or delete failures are logged to the error file
                                        // with the fields and entry ID of g_mail, and the loop
                                        // goes on to the next ID.
                                        this.ExceptionHandler(this.g_outputDirectory[0], this.g_mail, this.g_mail.EntryID, ex);
                                    }
                                    finally
                                    {
                                        if (removeMail != null)
                                        {
                                            // Each message's COM object is released in the
                                            // finally, whether or not it was deleted.
                                            MessageCenter.Utils.ComObject.Release(removeMail);
                                            removeMail = null;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                DialogResult confirmRemove = XtraMessageBox.Show(StringTable.StringAt303(), StringTable.StringAt302(),
                                                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (confirmRemove == DialogResult.Yes)
                                {
                                    for (int loop = 0; loop < mids.Length; loop++)
                                    {
                                        RDOMail removeMail = null;
                                        try
                                        {
                                            removeMail = Session.Instance.RDOSession.GetMessageFromID(mids[loop], null, MAPI_BEST_ACCESS);
                                            removeMail.Delete();
                                        }
                                        catch (Exception ex)
                                        {
                                            this.ExceptionHandler(this.g_outputDirectory[0], this.g_mail, this.g_mail.EntryID, ex);
                                        }
                                        finally
                                        {
                                            if (removeMail != null)
                                            {
                                                MessageCenter.Utils.ComObject.Release(removeMail);
                                                removeMail = null;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            for (int loop = 0; loop < mids.Length; loop++)
                            {
                                RDOMail removeMail = null;
                                try
                                {
                                    removeMail = Session.Instance.RDOSession.GetMessageFromID(mids[loop], null, MAPI_BEST_ACCESS);
                                    removeMail.Delete();

                                }
                                catch (Exception ex)
                                {
                                    this.ExceptionHandler(this.g_outputDirectory[0], this.g_mail, this.g_mail.EntryID, ex);
                                }
                                finally
                                {
                                    if (removeMail != null)
                                    {
                                        MessageCenter.Utils.ComObject.Release(removeMail);
                                        removeMail = null;
                                    }
                                }
                            }
                        }
                    }

                    if (this.Profile.IsOpenDestinationFolder)
                    {
                        // Opens the output directory of the last exported message.
                        ShellHelper.ExecuteShellCommandAsync(StringTable.StringAt304() + this.g_folderPath);
                    }
                    if (this.Profile.IsOnAfterExportAll)
                    {
                        ShellHelper.ExecuteShellCommandAsync(this.Profile.OnAfterExportAllShellCommand);
                    }
                }
                Folders.CleanTempDir();
            }
        }

        /// <summary>
        /// Public entry point; exports the given IDs with the current default profile. A null
        /// profile throws ArgumentException before any work starts.
        /// </summary>
        public void ExportMessages(string[] mids)
        {
            if (this.m_profile == null)
            {
                throw new ArgumentException(StringTable.StringAt305());
            }
            this.ExportMessages(mids, this.m_profile);
        }

        /// <summary>
        /// Removes the previous run's error file. Any failure, including a missing file, is
        /// ignored.
        /// </summary>
        private void HandleErrorLogDelete(string exportFolder) {
            try {
                File.Delete(Path.Combine(exportFolder, MailExporter.ERRORS_FILE));
            } catch { }
        }

        /// <summary>
        /// Appends one entry to the error file: a timestamp, then the sender, subject, sent time
        /// and recipients when a mail is given, then the entry ID, the full exception text and a
        /// blank line. The detail fields are read from g_mail. Every failure while writing is
        /// swallowed, so logging never interrupts the export.
        /// </summary>
        private void ExceptionHandler(string exportFolder, RDOMail exportedMail, string exportedMailId, Exception ex) {
            try {
                string logFile = Path.Combine(exportFolder, MailExporter.ERRORS_FILE);
                StringBuilder logBuilder = new StringBuilder(1024);
                logBuilder.AppendLine(DateTime.Now.ToString());
                if (exportedMail != null) {
                    string sender = string.Empty;
                    if (this.g_mail.SenderEmailAddress != null) {
                        // For address types other than StringAt306 the sender is shown as name
                        // plus address between the StringAt47 and StringAt48 delimiters. For
                        // StringAt306 the SMTP address property is read instead, and on failure
                        // only the name is kept.
                        if (this.g_mail.SenderEmailType != StringTable.StringAt306()) {
                            sender = this.g_mail.SenderName + StringTable.StringAt47() + this.g_mail.SenderEmailAddress + StringTable.StringAt48();
                        } 
                        else {
                            try {
                                string smtpSender = this.g_mail.Sender.Fields[PR_SMTP_ADDRESS] as string;
                                sender = this.g_mail.SenderName + StringTable.StringAt47() + smtpSender + StringTable.StringAt48();
                            }
                            catch {
                                sender = this.g_mail.SenderName;
                            }
                        }
                    }
                    logBuilder.AppendLine(StringTable.StringAt307() + sender);
                    logBuilder.AppendLine(StringTable.StringAt308() + this.g_mail.Subject);
                    // The sent time is written only for sent messages; otherwise the field is left
                    // blank.
                    logBuilder.AppendLine(StringTable.StringAt309() + (this.g_mail.Sent ? this.g_mail.SentOn.ToString() : string.Empty));
                    logBuilder.AppendLine(StringTable.StringAt310() + this.g_mail.To);
                    logBuilder.AppendLine(StringTable.StringAt311() + exportedMailId);
                    logBuilder.AppendLine(StringTable.StringAt312() + ex.ToString());
                    logBuilder.AppendLine();
                } 
                else {
                    logBuilder.AppendLine(StringTable.StringAt311() + exportedMailId);
                    logBuilder.AppendLine(StringTable.StringAt312() + ex.ToString());
                    logBuilder.AppendLine();
                }

                File.AppendAllText(logFile, logBuilder.ToString());
            }
            catch { }
        }

        /// <summary>
        /// Runs one batch. It resolves the output directories, opens every message once to plan its
        /// name and folders, checks path lengths and the printer, clears the error file, exports
        /// each planned item and finalizes. It returns false when a message threw or the
        /// path-length dialog was cancelled. A cancel that follows no message error still returns
        /// true. Queued messages are re-exported recursively from the finally.
        /// </summary>
        private bool ExportMessages(string[] mids, ExportProfile runtimeProfile)
        {
            overLenPath = false;
            bool someException = false;
            bool wasCompleted = false;
            using (Log exportLog = new Log(StringTable.StringAt313()))
            {
                string previousDefaultPrinter = null;
                try
                {
                    if (savedOutputDirectory == null)
                    {
                        // Printing and SharePoint export write into a temporary folder instead of
                        // asking for a destination.
                        if (runtimeProfile.ExportFormat != ExportFormat.PRINTER 
                                && !runtimeProfile.DoExportToSharePoint
                            )
                        {
                            savedOutputDirectory = exportPathHelper.GetOutputFolder(runtimeProfile);
                        }
                        else
                        {
                            savedOutputDirectory = new string[1];
                            savedOutputDirectory[0] = Folders.GetTemp();
                        }
                        this.g_outputDirectory = savedOutputDirectory;
                    }
                    else
                    {
                        this.g_outputDirectory = savedOutputDirectory;
                    }
                    // A new run always starts with a new combined file and a reset attachment
                    // flag.
                    g_firstTimeExported = true;
                    this.mailAttachmentsIncludedInReversePdf = false;
                    // Shows progress at 1 of N before planning starts. A false return means the
                    // user cancelled.
                    var ok = Session.Instance.OnProcessLoop(1, mids.Length, StringTable.StringAt314() + mids.Length.ToString(), StringTable.StringAt27());
                    if (!ok)
                    {
                        throw new CancelExportException();
                    }

                    List<MailExporter.ExportItem> mailDetails = new List<MailExporter.ExportItem>();
                    var overLenPaths = new List<OverLenPath>();
                    {
                        string exportFileName = StringTable.StringAt27();
                        string exportName = StringTable.StringAt27();
                        exportPathHelper.ResetState(runtimeProfile);
                        for (int loop = 0; loop < mids.Length; loop++)
                        {
                            string mid = mids[loop];
                            RDOMail mail = Session.Instance.RDOSession.GetMessageFromID(mid, Type.Missing, MAPI_BEST_ACCESS);
                            MailExporter.ExportItem detais = new MailExporter.ExportItem();
                            // PDFsingle names the combined file once, from the first message.
                            // Every other format computes a name for each message.
                            if (runtimeProfile.ExportFormat != ExportFormat.PDFsingle || exportName == StringTable.StringAt27())
                            {
                                exportName = exportPathHelper.GetExportName(mail, runtimeProfile);
                            }

                            string removeInnvalidFileChars = new string(Path.GetInvalidFileNameChars());
                            removeInnvalidFileChars += StringTable.StringAt315();
                            if (runtimeProfile.DoExportToSharePoint)
                            {
                                removeInnvalidFileChars += StringTable.StringAt316();
                                removeInnvalidFileChars += StringTable.StringAt317();
                            }
                            exportFileName = ExportProfileHelper.RemoveFileNameIlegalChars(exportName, null);

                            
                            // Combines the cleaned name and the profile's extension using the
                            // StringAt26 template.
                            exportFileName = string.Format(StringTable.StringAt26(), exportFileName, runtimeProfile.ExportExtension);
                            
                            string[] folderTree =
                                this.folderTreeGenerator.GetGeneratedFolderTree(runtimeProfile, mail);
                            List<string> folders = new List<string>();
                            folders.AddRange(this.g_outputDirectory);
                            folders.AddRange(folderTree);

                            string folderCommonPath = null;
                            // Without compression the final folder tree is created and written
                            // into directly. Folder2Zip also creates the tree but writes into a
                            // new temporary folder. Any other method roots the path at the first
                            // output directory and writes into a temporary folder.
                            if (runtimeProfile.CompressOutput.CompressMethod == CompressZipMethod.None)
                            {
                                folderCommonPath = this.folderTreeGenerator.MakeFolderTree(folders.ToArray(), true);
                            }
                            else if (CompressZipMethod.Folder2Zip == this.Profile.CompressOutput.CompressMethod)
                            {
                                folderCommonPath = this.folderTreeGenerator.MakeFolderTree(folders.ToArray(), true);
                                g_destFolderPath = Folders.GetTemp();
                                g_destFilePath = g_destFolderPath;
                                Directory.CreateDirectory(g_destFolderPath);
                            }
                            else
                            {
                                folderCommonPath = folders[0];
                                g_destFolderPath = Folders.GetTemp();
                                g_destFilePath = g_destFolderPath;
                                folders[0] = Folders.GetTemp();
                            }

                            string destFilePath = Path.Combine(folderCommonPath, exportFileName);
                            OverLenPath pathEntry = new OverLenPath(exportFileName,
                                                                        folderTree,
                                                                        this.g_outputDirectory[0],
                                                                        destFilePath,
                                                                        mid);

                            // Only uncompressed exports write into the final directory computed by
                            // the path entry; compressed ones keep the temporary folder.
                            if (runtimeProfile.CompressOutput.CompressMethod == CompressZipMethod.None)
                            {
                                g_destFolderPath = pathEntry.FinalDirectory;
                            }

                            // The plan is fixed here, so the export loop below needs no path work.
                            // The fields map onto ExportSingleMail's parameters.
                            detais.EntryId = mid;
                            detais.TempFolder = g_destFilePath;
                            detais.OutputDirectory = pathEntry.FinalDirectory;
                            detais.FileNameStem = Path.GetFileNameWithoutExtension(pathEntry.FinalFileName);
                            detais.ExportFolder = g_destFolderPath;
                            mailDetails.Add(detais);
                            overLenPaths.Add(pathEntry);

                            // MaxLength (259) is the longest full path Windows accepts before its terminating
                            // null (MAX_PATH 260). Any message above it triggers the shortening
                            // step for the whole batch.
                            if ((destFilePath.Length) > OverLenPath.MaxLength)
                            {
                                this.overLenPath = true;
                            }
                        }
                        // When any path is too long, a dialog is shown, unless the sender type is
                        // StringAt267 or the profile shortens names automatically. Leaving it
                        // without OK ends the run, returning false before any message is exported.
                        if (overLenPath)
                        {
                            pathAdjuster = new ListToShorten(overLenPaths);

                            Forms.PathOverLengthDialog dlg = new Forms.PathOverLengthDialog();
                            if ((sender.GetType().Name != StringTable.StringAt267()) && (!runtimeProfile.ExportName.ShortenFileNameAutomatically)
                                  && (dlg.ShowDialog(MessageCenter.GUI.ProgressDialog.Instance, pathAdjuster.OverLengthFor) != DialogResult.OK))
                            {
                                MessageCenter.GUI.ProgressDialog.Terminate();
                                if (!this.g_stop)
                                {
                                    this.messageProcessedIdsStack.Remove(this.g_mail?.EntryID);
                                }
                                return false;
                            }


                        }

                        string printerError;
                        // Printing makes the profile's printer the default first. The previous
                        // default is saved in previousDefaultPrinter and restored in the finally
                        // block.
                        if ((runtimeProfile.ExportFormat == ExportFormat.PRINTER) 
                                                && !NativeMethods.ValidatePrinter(this.Profile, out previousDefaultPrinter, out printerError))
                        {
                            MessageBox.Show(MessageCenter.Classes.Windows.WindowWrapper.GetOutlookMainWindowHandle(), printerError, StringTable.StringAt178(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            throw new CancelExportException();
                        }
                        // The old error file is removed only after the path and printer checks
                        // pass, just before the first message is exported.
                        HandleErrorLogDelete(this.g_outputDirectory[0]);
                        for (int loop = 0; loop < mailDetails.Count; loop++)
                        {
                            MailExporter.ExportItem details = mailDetails[loop];
                            string entryId = details.EntryId;
                            int errorsIndicator;
                            try
                            {
                                try
                                {
                                    // With a free license the message at index 50, that is the
                                    // 51st, cancels the whole run, so at most 50 are exported.
                                    if (LicType.FREE == LicManager.License && 50 <= loop)
                                        throw new CancelExportException();
                                    ExportSingleMail(details.EntryId, details.FileNameStem, details.OutputDirectory, details.ExportFolder, details.TempFolder, runtimeProfile.IncludeMailHeader, runtimeProfile.RemoveLinks);
                                    // History is recorded only after the message exported without
                                    // an exception.
                                    runtimeProfile.ExportHistory.Add(entryId, runtimeProfile.MarkExported, runtimeProfile.TurnOnHistory);
                                }
                                catch (MapiException mapiException)
                                {
                                    // Open or decrypt failures are logged by entry ID only, with
                                    // the inner cause. They are then rethrown into the generic
                                    // handler below, which marks the run as failed; a message that
                                    // could not be opened (g_mail null) has no row to retry.
                                    this.ExceptionHandler(this.g_outputDirectory[0], null, entryId, mapiException.InnerException);
                                    throw mapiException;
                                }
                                catch (CancelExportMessageException)
                                {
                                    MessageCenter.GUI.ProgressDialog.Terminate();
                                    if (!this.g_stop)
                                    {
                                        this.messageProcessedIdsStack.Remove(entryId);
                                    }
                                }
                            }
                            catch (CancelExportException ex)
                            {
                                throw ex;
                            }
                            catch (Exception exception)
                            {
                                // Any other error marks the run as failed. It is logged and listed
                                // in the progress dialog only when g_mail is set.
                                someException = true;
                                if (this.g_mail != null)
                                {
                                    // The Retry and Process-and-retry handlers are subscribed only
                                    // while the dialog has no errors yet, that is once per error
                                    // list.
                                    if (!MessageCenter.GUI.ProgressDialog.HasErrors)
                                    {
                                        MessageCenter.GUI.ProgressDialog.RetryClick += new MessageCenter.GUI.ProgressDialog.AcceptMailArray(this.RetryExporting);
                                        MessageCenter.GUI.ProgressDialog.ProcessAndRetryClick += new MessageCenter.GUI.ProgressDialog.AcceptMailArray(this.ExportMessages);
                                    }
                                    this.ExceptionHandler(this.g_outputDirectory[0], this.g_mail, this.g_mail.EntryID, exception);
                                    MessageCenter.GUI.ProgressDialog.AddError(new ErrorDetails(this.g_mail, exception));
                                }
                            }
                            string processText;
                            // The text names the next message. With 3 messages, loop 0 shows 2 of
                            // 3 and loop 2 gives 4 > 3, which selects the final text.
                            if ((loop + 2) > mids.Length)
                            {
                                processText = StringTable.StringAt318();
                            }
                            else
                            {
                                processText = StringTable.StringAt319() + (loop + 2) + StringTable.StringAt320() + mids.Length;
                            }
                            errorsIndicator = MessageCenter.GUI.ProgressDialog.ErrorsCount;
                            if (errorsIndicator > 0)
                            {
                                processText += StringTable.StringAt47() + errorsIndicator + StringTable.StringAt321();
                            }
                            // A false return from the progress callback means the user pressed
                            // cancel, which ends the run.
                            if (!Session.Instance.OnProcessLoop(loop + 1, mids.Length, processText, this.g_mail == null ? StringTable.StringAt27() : this.g_mail.Subject))
                            {
                                throw new CancelExportException();
                            }
                        }
                        // Set before batch finalization, so an exception thrown there does not
                        // make the finally run the PDFsingle finalization a second time.
                        wasCompleted = true;
                        this.HandleFoldersFinalize(mids, someException || MessageCenter.GUI.ProgressDialog.ErrorsCount > 0);
                    }
                }
                catch (System.Reflection.TargetInvocationException ex)
                {
                    MessageCenter.GUI.ProgressDialog.Terminate();
                    try
                    {
                        this.AskHowToContinue(StringTable.StringAt322(), ex);
                    }
                    catch (CancelExportMessageException)
                    {
                        this.messageProcessedIdsStack.Remove(this.g_mail?.EntryID);
                    }
                    catch (CancelExportException)
                    {
                        this.messageProcessedIdsStack.Clear();
                    }
                }
                catch (IOException iox)
                {
                    MessageCenter.GUI.ProgressDialog.Terminate();
                    try
                    {
                        this.AskHowToContinue(StringTable.StringAt323(), iox);
                    }
                    catch (CancelExportMessageException)
                    {
                        this.messageProcessedIdsStack.Remove(this.g_mail?.EntryID);
                    }
                    catch (CancelExportException)
                    {
                        this.messageProcessedIdsStack.Clear();
                    }
                }
                catch (CancelExportMessageException)
                {
                    MessageCenter.GUI.ProgressDialog.Terminate();
                    this.messageProcessedIdsStack.Remove(this.g_mail?.EntryID);
                }
                catch (CancelExportException)
                {
                    MessageCenter.GUI.ProgressDialog.Terminate();
                    this.messageProcessedIdsStack.Clear();
                }
                catch (Exception ex)
                {
                    MessageCenter.GUI.ProgressDialog.Terminate();
                    this.messageProcessedIdsStack.Clear();
                    exportLog.Error(StringTable.StringAt324(), ex);
                }
                finally
                {
                    // Restores the default printer saved before printing. The restore error text
                    // is not used.
                    if (previousDefaultPrinter != null)
                    {
                        string restoreError;
                        NativeMethods.TrySetDefaultPrinter(previousDefaultPrinter, out restoreError);
                    }

                    // Messages queued by AskHowToContinue while g_stop was
                    // set are exported again through a recursive run with the same profile.
                    if (this.messageProcessedIdsStack.Count > 0)
                    {
                        this.g_stop = false;
                        this.ExportMessages(this.messageProcessedIdsStack.ToArray(), runtimeProfile);
                    }
                    try
                    {
                        // A PDFsingle run that did not complete still writes what the accumulator
                        // holds. Failures there are only logged.
                        if ((this.Profile.ExportFormat == ExportFormat.PDFsingle) && (wasCompleted == false))
                        {
                            this.HandleFoldersFinalize(null, false);
                        }
                    }
                    catch (Exception ex)
                    {
                        exportLog.Warning(StringTable.StringAt325(), ex);
                    }
                }
            }
            return !someException;
        }

        /// <summary>
        /// Handler for Process-and-retry. It copies the default profile and changes only the export
        /// format to the one chosen in the progress dialog.
        /// </summary>
        private bool ExportMessages(RDOMail[] mails)
        {
            ExportProfile runtimeProfile = (ExportProfile)this.m_profile.Clone();
            runtimeProfile.ExportFormat = MessageCenter.GUI.ProgressDialog.ExportFormat;
            return this.ExportMessages(mails, runtimeProfile);
        }

        /// <summary>
        /// Handler for Retry; exports the failed messages again with the unchanged default profile.
        /// </summary>
        private bool RetryExporting(RDOMail[] mails)
        {
            return this.ExportMessages(mails, this.m_profile);
        }

        /// <summary>
        /// Swaps the runtime profile into m_profile for the length of the run, so code that reads
        /// Profile sees it. The finally restores the original. The lock is held on the original
        /// profile object.
        /// </summary>
        private bool ExportMessages(RDOMail[] mails, ExportProfile runtimeProfile)
        {
            lock (m_profile)
            {
                ExportProfile originalProfile = m_profile;
                try
                {
                    this.Profile = runtimeProfile;
                    List<string> mids = new List<string>();
                    foreach (RDOMail mail in mails)
                    {
                        mids.Add(mail.EntryID);
                    }
                    return this.ExportMessages(mids.ToArray(), runtimeProfile);
                }
                finally
                {
                    this.m_profile = originalProfile;
                }
            }
        }

        private void ExceptionHandler(string exceptionCommonMessage, Exception ex)
        {
            AskHowToContinue(exceptionCommonMessage, ex);
        }

        private void ExceptionHandler(RDOMail processedMail, Exception ex)
        {
            AskHowToContinue(processedMail, ex);
        }

        /// <summary>
        /// Builds a fixed explanatory text followed by the failing message's sender address and
        /// subject, then passes it to the dialog overload.
        /// </summary>
        private void AskHowToContinue(RDOMail processedMail, Exception ex)
        {
            StringBuilder message = new StringBuilder();
            message.Append(StringTable.StringAt326());
            message.Append(Environment.NewLine);
            message.Append(Environment.NewLine);
            message.Append(StringTable.StringAt327());
            message.Append(Environment.NewLine);
            message.Append(StringTable.StringAt328());
            message.Append(Environment.NewLine);
            message.Append(StringTable.StringAt329());
            message.Append(Environment.NewLine);
            message.Append(StringTable.StringAt330());
            message.Append(Environment.NewLine);
            message.Append(StringTable.StringAt331());
            message.Append(Environment.NewLine);
            message.Append(Environment.NewLine);
            message.Append(StringTable.StringAt332());
            message.Append(Environment.NewLine);
            message.Append(StringTable.StringAt333() + processedMail.SenderEmailAddress);
            message.Append(Environment.NewLine);
            message.Append(StringTable.StringAt334() + processedMail.Subject);

            this.AskHowToContinue(message.ToString(), ex);
            return;
        }

        /// <summary>
        /// This dialog decides how the run continues. While stopping, the current message is queued
        /// for a re-run and skipped. "None" cancels the whole export. "Ignore" and "Ignore all" skip
        /// only this message. "Retry" returns normally, and the caller tries again.
        /// </summary>
        private void AskHowToContinue(string exceptionCommonMessage, Exception ex)
        {
            StringBuilder message = new StringBuilder();
            message.Append(exceptionCommonMessage);
            message.Append(Environment.NewLine);
            message.Append(Environment.NewLine);
            // Only the exception's Message is shown here; the full exception text goes to the
            // error file through ExceptionHandler.
            message.Append(StringTable.StringAt335() + ex.Message);

            if (g_stop)
            {
                if (g_mail != null)
                {
                    messageProcessedIdsStack.Add(g_mail.EntryID);
                }
                throw new CancelExportMessageException();
            }

            ErrorDialog dlg = new ErrorDialog();
            ErrorDialog.ErrorDialogResult result = dlg.Show(StringTable.StringAt336(), message.ToString());

            if (ErrorDialog.ErrorDialogResult.None == result)
            {
                throw new CancelExportException();
            }
            else if (ErrorDialog.ErrorDialogResult.Ignore == result || ErrorDialog.ErrorDialogResult.IgnoreAll == result)
            {
                throw new CancelExportMessageException();
            }
            return;
        }

        /// <summary>
        /// Plan of one message, made in the first pass of ExportMessages. EntryId, FileNameStem,
        /// OutputDirectory, ExportFolder and TempFolder become ExportSingleMail's entryID,
        /// fileName, folderPath, destFolderPath and tempPath.
        /// </summary>
        private class ExportItem
        {
            public string EntryId;
            public string FileNameStem;
            public string OutputDirectory;
            public string ExportFolder;
            public string TempFolder;
        }
    }
}
