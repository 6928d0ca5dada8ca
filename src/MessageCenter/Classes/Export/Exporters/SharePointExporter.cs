/*
 * Uploads the result of one mail export to a SharePoint library when the profile enables it,
 * signing in with either the Windows logon or the profile's credentials. Without compression it
 * uploads the message file into a folder tree built from the profile and the mail, then uploads
 * each attachment and deletes the local result folder. With ToZipBySaveFormat it uploads only the
 * archive. Cancellation exceptions propagate to the caller, while other failures inside the upload
 * step go to ExceptionHandler.
 */
using System;
using System.Collections.Generic;
using MessageCenter.Utils;
using System.IO;

using Encryptomatic.SmartFormats.Converters;

namespace MessageCenter.Classes.Export.Exporters
{
    /// <summary>
    /// Implements exporting mail to SharePoint
    /// </summary>
    public class SharePointExporter : BasicExporter
    {
        /// <summary>
        /// Receives upload errors and is also handed to the folder tree generator.
        /// </summary>
        public ExceptionHandlerDelegate ExceptionHandler = null;

        public void ExportToSharePoint(ExportProfile profile, Redemption.RDOMail mail, string fileName, string resultPath, string archiveName, List<AttachmentInfo> attlist)
        {
            using (Log l = new Log(Categories.Export))
            {
                if (profile.DoExportToSharePoint)
                {
                    FolderTreeGenerator folderGenerator = new FolderTreeGenerator();
                    folderGenerator.ExceptionHandler = ExceptionHandler;

                    SharePoint sp = new SharePoint();
                    if (profile.SharePointUseWinLogon)
                    {
                        sp.InitDefault();
                    }
                    else
                    {
                        sp.Init(profile.SharePointLogin, profile.SharePointPassword);
                    }
                    Dictionary<string, object> properties = new Dictionary<string, object>();
                    // The subject is sent as an upload property only when the profile keeps
                    // message attributes; otherwise every upload carries an empty property set.
                    if (profile.KeepExportedMsgAttributes)
                    {
                        properties.Add("subject", mail.Subject);
                    }

                    try
                    {
                        // An invalid SharePointURL throws here and is reported through
                        // ExceptionHandler like any upload error.
                        Uri uri = new Uri(profile.SharePointURL);

                        string[] generatedTree = folderGenerator.GetGeneratedFolderTree(profile, mail);
                        // Builds the folder path from the profile and the mail; folder_url is then
                        // resolved against the site URL to place the message file.
                        string folder_url = folderGenerator.MakeFolderTree(generatedTree, true);
                        if (profile.CompressOutput.CompressMethod == CompressZipMethod.None)
                        {
                            //  export Msg file
                            Uri.TryCreate(uri, Path.Combine(folder_url, fileName), out uri);
                            sp.Upload(uri.AbsoluteUri, Path.Combine(resultPath, fileName), properties);

                            // export attachments
                            string folderAttachmentPath;
                            if (profile.ExportAttachments == ExportAttachmentsMode.SeparateFolder)
                            {
                                // Attachments go into a folder named after the message with its
                                // extension replaced; for example, "Report.msg" becomes
                                // "Report._".
                                folderAttachmentPath = Path.ChangeExtension(fileName, "_");
                            }
                            else
                            {
                                // uri already names the message file in folder_url, so the
                                // attachments resolve beside it.
                                folderAttachmentPath = string.Empty;
                            }
                            if (attlist != null)
                            {
                                foreach (Encryptomatic.SmartFormats.Converters.AttachmentInfo info in attlist)
                                {
                                    Uri attachmentUri;

                                    // Replaces each opening brace followed by a backslash with a
                                    // forward slash before the attachment name is appended; after
                                    // the first pass the string no longer changes.
                                    folderAttachmentPath = folderAttachmentPath.Replace("{\\", "/");
                                    // Each attachment is resolved relative to the message file's
                                    // URI, not the site root.
                                    Uri.TryCreate(uri, Path.Combine(folderAttachmentPath, Path.GetFileName(info.Path)), out attachmentUri);
                                    sp.Upload(attachmentUri.AbsoluteUri, info.Path, properties);
                                }
                            }
                            // The local result folder is removed only after every upload has
                            // returned; an exception skips this deletion.
                            Folders.Delete(resultPath, true);
                        }
                        else if (CompressZipMethod.ToZipBySaveFormat == profile.CompressOutput.CompressMethod)
                        {
                            // The archive is placed by its file name relative to the site URL
                            // itself, not under folder_url; any other compression method uploads
                            // nothing.
                            Uri.TryCreate(uri, System.IO.Path.GetFileName(archiveName), out uri);
                            sp.Upload(uri.AbsoluteUri, archiveName, properties);
                            Folders.Delete(Path.GetDirectoryName(archiveName), true);
                        }
                    }
                    catch (Exception e)
                    {
                        // Cancellation is rethrown so the caller sees it; any other exception is
                        // reported, and the method then returns normally.
                        if (e is CancelExportMessageException || e is CancelExportException)
                        {
                            throw e;
                        }
                        else
                        {
                            ExceptionHandler(Resources.StringTable.StringAt752(), e);
                        }
                    }
                }
            }
        }
    }
}
