/*
 * Saves a message's attachments as files in a folder and returns an AttachmentInfo for each file
 * written. SaveAttachments shows a dialog so the user can pick attachments. When manual selection
 * is off, or the ref flag says to skip it, the whole job goes to SaveAttachmentsImpl instead. Both
 * paths skip embedded attachments when asked and skip empty attachments other than .msg and .eml.
 * They replace characters not allowed in file names and unpack .zip and .rar attachments into the
 * same folder. A failed save is passed to ExceptionHandler.Invoke and tried again.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MessageCenter.GUI;
using Zaltenor.SmartFormats.Converters;
using MessageCenter.GUI.Dialogs;
using System.IO;
using MessageCenter.Utils;
using Zaltenor.Toys;
using Redemption;
using System.Collections.Generic;

namespace MessageCenter.Classes.Export
{
    public partial class AttachmentHelper
    {
        /// <summary>
        /// Save an Attachments
        /// </summary>
        /// <param name="folder">The folder where to save</param>
        /// <param name="withoutembeded">Save only attachments or all?</param>
        /// <param name="profile"></param>
        /// <param name="mail"></param>
        public List<AttachmentInfo> SaveAttachments(string folder, bool withoutembeded, ExportProfile profile, RDOMail mail, 
                                                    ref bool ignoreManualAttSelection, string fileName)
        {
            using (Log log = new Log("MailExporter.SaveAttachments"))
            {
                // ignoreManualAttSelection is both input and output. Once the user picks the
                // form's option to skip later selections, the caller's flag becomes true and later
                // calls take the automatic path at the bottom.
                if (profile.ManuallySelectAttachments && !ignoreManualAttSelection)
                {
                    List<AttachmentInfo> attachfileslist = new List<AttachmentInfo>();
                    if (ExportProfileHelper.AttachmentCountSafe(mail) == 0)
                        return attachfileslist;

                    List<RDOAttachment> attachments = new List<RDOAttachment>(); // to manually select attachments for export
                    // Collect all information we need into list
                    int attsCount;
                    try
                    {
                        attsCount = ExportProfileHelper.AttachmentCountSafe(mail);
                        log.Info("Total is " + attsCount + " attachment(s)");
                        // Walks from the last index down to the first, so the dialog receives
                        // candidates in reverse of their index order.
                        for (int j = attsCount; j > 0; j--)
                        {
                            RDOAttachment Attachment = mail.Attachments.Item(j);
                            if (Attachment != null)
                            {
                                // Embedded attachments are dropped only when withoutembeded is
                                // true. Hidden ones are kept and only logged.
                                if (!withoutembeded || !ExportProfileHelper.IsEmbeded(Attachment))
                                {
                                    if (Attachment.Hidden)
                                        log.Info("Hidden attachment " + Attachment.FileName);
                                    // A zero size skips the attachment unless it is .msg or .eml;
                                    // those two are kept even when FileSize reports 0.
                                    if (Attachment.FileSize == 0 && Path.GetExtension(Attachment.FileName).ToLower() != ".msg"
                                        && Path.GetExtension(Attachment.FileName).ToLower() != ".eml")
                                    {
                                        log.Info("Skip zero size attachment " + Attachment.FileName);
                                        continue;
                                    }
                                    attachments.Add(Attachment);
                                }
                            }
                        }
                        if (attachments.Count == 0)
                            return attachfileslist;
                    }
                    catch (Exception ex)
                    {
                        // A failure while reading the attachments ends the call with an empty list
                        // instead of an exception.
                        log.Warning("Attachments save error", ex);
                        return attachfileslist;
                    }

                    try
                    {
                        ManuallySelectAttachmentsForm asaf = new ManuallySelectAttachmentsForm();
                        asaf.InitWithAttachmentList(attachments, profile);
                        asaf.Text = fileName;
                        // The form is shown modally over the progress dialog, with the message's
                        // file name as its title.
                        DialogResult dr = asaf.ShowDialog(ProgressDialog.Instance);

                        // The skip flag is copied from the form whatever the result. On any result
                        // other than OK nothing is saved and the empty list is returned.
                        if (dr == DialogResult.OK)
                        {
                            ignoreManualAttSelection = asaf.IgnoreNextManualSelection;
                            // Take only selected attachments and write them to files...
                            List<RDOAttachment> selatts = asaf.SelectedAttachments;
                            foreach (RDOAttachment Attachment in selatts)
                            {
                                if (!Directory.Exists(folder))
                                    Directory.CreateDirectory(folder);

                                string filename = Attachment.FileName;

                                // replace invalid chars with underscore char
                                string invchars = new string(Path.GetInvalidFileNameChars());
                                // '#' is added to the characters the system forbids in file names,
                                // and the whole set goes to ValidateName with '_' as the
                                // replacement.
                                invchars = invchars + '#';
                                filename = ExportProfileHelper.ValidateName(filename, invchars.ToCharArray(), '_');

                                filename = Path.Combine(folder, filename);
                                ActionForExistedFiles fileAction = profile.ActionForExistingFiles;
                                // GetFileName applies the profile's rule for a file that already
                                // exists at the target path.
                                filename = ExportProfileHelper.GetFileName(filename, fileAction, CompressZipMethod.None);
                                bool zipresult = false;
                                // Retries until the save succeeds. Each failure goes to
                                // ExceptionHandler.Invoke first, so the loop ends only on success
                                // or when an exception leaves it.
                                while (true)
                                {
                                    try
                                    {
                                        // An archive attachment is saved and then unpacked into
                                        // the same folder, and unpackArchive adds the extracted
                                        // files to the list. On this path the archive itself is
                                        // not listed, even when unpacking adds nothing.
                                        if (Path.GetExtension(filename).ToLower() == ".zip" || Path.GetExtension(filename).ToLower() == ".rar")
                                        {
                                            zipresult = true;
                                            Attachment.SaveAsFile(filename);
                                            unpackArchive(filename, folder, ref attachfileslist);
                                            break;
                                        }
                                        Attachment.SaveAsFile(filename);
                                        break;
                                    }
                                    catch (Exception ex1)
                                    {
                                        ExceptionHandler.Invoke(mail, ex1);
                                    }
                                }
                                if (!zipresult)
                                    attachfileslist.Add(new AttachmentInfo(filename, string.Empty, false));
                            }
                        }
                        else
                        {
                            ignoreManualAttSelection = asaf.IgnoreNextManualSelection;
                        }
                        return attachfileslist;
                    }
                    catch (Exception ex1)
                    {
                        // Any exception from the form or the saving is caught here and logged, and
                        // the call ends with the files saved so far.
                        log.Warning("Attachments select error", ex1);
                        return attachfileslist;
                    }

                }
                // Automatic path, used when manual selection is off or the user chose to skip it.
                return SaveAttachmentsImpl(folder, withoutembeded, profile, mail);
            }
        }

        /// <summary>
        /// Saves each qualifying attachment in index order without asking. Each RDOAttachment is
        /// released through ComObject.Release as soon as it is skipped or saved, and the variable
        /// is reset to null. That way the outer finally releases only one still held when an
        /// exception interrupts the loop. The collection is released in the inner finally.
        /// </summary>
        private List<AttachmentInfo> SaveAttachmentsImpl(string folder, bool withoutembeded, ExportProfile profile, RDOMail mail)
        {
            RDOAttachment Attachment = null; 
            RDOAttachments attachments = null;
            try
            {
                using (Log log = new Log("MailExporter.SaveAttachmentsImpl"))
                {
                    List<AttachmentInfo> attachfileslist = new List<AttachmentInfo>();
                    try
                    {
                        attachments = mail.Attachments;
                        // The attachment count is read again on every pass of the loop.
                        for (int j = 1; j <= ExportProfileHelper.AttachmentCountSafe(mail); j++)
                        {
                            Attachment = attachments.Item(j);
                            if (null == Attachment)
                            {
                                // A null item is logged and skipped; there is nothing to release.
                                log.Warning("Skip null attachment [" + j.ToString() + "]");
                                continue;
                            }

                            if (withoutembeded && ExportProfileHelper.IsEmbeded(Attachment))
                            {
                                // Logging sits in its own try so that a failure while building the
                                // message cannot stop the loop; the attachment is still released
                                // and skipped.
                                try
                                {
                                    log.Info("Skip embedded attachment (" + withoutembeded.ToString() + ")" + Attachment.FileName + ": " + Attachment.DisplayName);
                                }
                                catch { }

                                if (null != Attachment)
                                {
                                    MessageCenter.Utils.ComObject.Release(Attachment);
                                    Attachment = null;
                                }
                                continue;
                            }
                            if (Attachment.Hidden)
                            {
                                try
                                {
                                    log.Info("Hidden attachment " + Attachment.FileName);
                                }
                                catch { }
                            }
                            if (Attachment.FileSize == 0 && Path.GetExtension(Attachment.FileName).ToLower() != ".msg" && Path.GetExtension(Attachment.FileName).ToLower() != ".eml")
                            {
                                try
                                {
                                    log.Info("Skip zero size attachment " + Attachment.FileName);
                                }
                                catch { }
                                if (null != Attachment)
                                {
                                    MessageCenter.Utils.ComObject.Release(Attachment);
                                    Attachment = null;
                                }
                                continue;
                            }
                            // The folder is created only just before an attachment is saved, so a
                            // message whose attachments are all skipped leaves no empty folder.
                            if (!Directory.Exists(folder))
                                Directory.CreateDirectory(folder);

                            string filename = Attachment.FileName;

                            // replace invalid chars with underscore char
                            string invchars = new string(Path.GetInvalidFileNameChars());
                            invchars = invchars + '#';
                            filename = ExportProfileHelper.ValidateName(filename, invchars.ToCharArray(), '_');
                            
                            filename = Path.Combine(folder, filename);
                            ActionForExistedFiles fileAction = profile.ActionForExistingFiles;
                            filename = ExportProfileHelper.GetFileName(filename, fileAction, CompressZipMethod.None);
                            bool zipresult = false;
                            while (true)
                            {
                                try
                                {
                                    if (Path.GetExtension(filename).ToLower() == ".zip" || Path.GetExtension(filename).ToLower() == ".rar")
                                    {
                                        zipresult = true;
                                        Attachment.SaveAsFile(filename);
                                        int listedBefore = attachfileslist.Count;
                                        unpackArchive(filename, folder, ref attachfileslist);
                                        // An archive that yields no files is listed as itself.
                                        if (attachfileslist.Count == listedBefore)
                                        {
                                            zipresult = false;
                                        }
                                        //for RDOAttachment
                                        if (null != Attachment)
                                        {
                                            MessageCenter.Utils.ComObject.Release(Attachment);
                                            Attachment = null;
                                        }
                                        break;
                                    }
                                    Attachment.SaveAsFile(filename);
                                    //for RDOAttachment
                                    if (null != Attachment)
                                    {
                                        MessageCenter.Utils.ComObject.Release(Attachment);
                                        Attachment = null;
                                    }
                                    break;
                                }
                                catch (Exception ex)
                                {
                                    // After a save failure the same attachment is saved again,
                                    // because it is released only after a successful save. A
                                    // failure in unpacking also repeats the save.
                                    ExceptionHandler.Invoke(mail, ex);
                                }
                            }
                            if (!zipresult)
                                attachfileslist.Add(new AttachmentInfo(filename, string.Empty, false));
                        }
                    }
                    catch (CancelExportMessageException ex)
                    {
                        // Cancel exceptions are rethrown so the export stops. Any other error ends
                        // the loop, and the files saved so far are returned.
                        throw ex;
                    }
                    catch (CancelExportException ex)
                    {
                        throw ex;
                    }
                    catch (Exception ex)
                    {
                        log.Warning("Attachments save error (impl)", ex);
                    }
                    finally
                    {
                        // Runs on every exit from the loop, including a cancel, so the collection
                        // is released once.
                        if (null != attachments)
                        {
                            MessageCenter.Utils.ComObject.Release(attachments);
                            attachments = null;
                        }
                    }
                    return attachfileslist;
                }
            }
            finally
            {
                // Releases an attachment still held when an exception left the loop between
                // fetching and releasing it.
                if (null != Attachment)
                {
                    MessageCenter.Utils.ComObject.Release(Attachment);
                    Attachment = null;
                }
            }
        }
    }
}
