/*
 * Packs exported message files into ZIP archives, either one shared archive named by the profile
 * or one archive per exported file. Compress picks the archive path and passes it to
 * MakeZipArchive. MakeZipArchive asks CompressCheck whether the file's name already exists inside
 * that archive. If a new name is needed, it renames the file in the temporary folder together with
 * its HTML resources folder and attachments folder. It then adds the whole compress folder to the
 * archive. archivename and filename are passed by reference, so later passes reuse the chosen
 * archive and see any renamed file.
 */
using System;
using System.IO;
using MessageCenter.Utils;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Zaltenor.SmartFormats.Converters;
using System.Collections.Generic;
using Redemption;

namespace MessageCenter.Classes.Export
{
    class ArchiveGenerator
    {
        #region Archive Generation

        /// <summary>
        /// Adds the export output to the archive and retries the whole step after any failure other
        /// than a cancel. Each other exception goes to ExceptionHandler.Invoke and the loop runs
        /// again, so it ends only on success or when an exception leaves the method. filename is
        /// updated in place when the entry had to be renamed.
        /// </summary>
        private void MakeZipArchive(string archive_name, 
            bool do_overwrite, 
            bool ask_for_overwrite, 
            ZipCompressLevel compress, 
            string password, 
            ref string filename, string temppath, ExportProfile profile, List<AttachmentInfo> attlist, string compresspath,
            RDOMail mail)
        {
            while (true)
            {
                try
                {
                string filename_2 = CompressCheck(archive_name, filename, do_overwrite, ask_for_overwrite, profile, compresspath, temppath);
                // A different name means the entry already exists and must be stored under a
                // suffixed name, so every item named after the export file is renamed along with
                // it before zipping.
                if (filename_2 != filename)
                {
                    if (profile.ExportFormat == ExportFormat.HTML)
                    {
                        // HTML exports keep their resources in a sibling folder named after the
                        // file. For example, report.htm with report.files becomes report_001.htm
                        // with report_001.files, and the page's links are rewritten to match.
                        string attPath = Path.Combine(temppath, Path.GetFileNameWithoutExtension(filename)) + ".files";
                        string attPath2 = Path.Combine(temppath, Path.GetFileNameWithoutExtension(filename_2)) + ".files";
                        if (Directory.Exists(attPath))
                            Directory.Move(attPath, attPath2);
                        // Works on the file under its old name, because the file itself is moved
                        // only afterwards; swapping these steps would point the reader at a path
                        // that no longer exists.
                        HTMLContentsReplace(Path.Combine(temppath, filename), Path.GetFileNameWithoutExtension(filename_2));
                    }
                    if(attlist != null && profile.ExportAttachments==ExportAttachmentsMode.FOLDER)
                    {
                        string attPath = Path.Combine(temppath, Path.GetFileNameWithoutExtension(filename)) + ".attachments";
                        string attPath2 = Path.Combine(temppath, Path.GetFileNameWithoutExtension(filename_2)) + ".attachments";
                        if (Directory.Exists(attPath))
                            Directory.Move(attPath, attPath2);
                    }
                    

                    File.Move(Path.Combine(temppath, filename), Path.Combine(temppath, filename_2));
                    filename = filename_2;
                }
                // Adds the whole compresspath folder with its subfolders, not just this one file.
                ZipArchive ar = ZipArchive.Assign(archive_name, false);
                ar.CompressionLevel = compress;
                ar.Password = password;
                ar.ProcessSubfolders = true;
                ar.AddFolder(compresspath);
                break;
                }
                catch (CancelExportException)
                {
                    // A cancel skips the retry loop and aborts the export.
                    throw new CancelExportException();
                }
                catch (Exception ex)
                {
                    ExceptionHandler.Invoke(mail, ex);
                }
            }
        }
         /// <summary>
         /// Rewrites the file in place, replacing every occurrence of its own base name plus .files
         /// with the new base name plus .files. Both read and write use the system default
         /// encoding.
         /// </summary>
         private void HTMLContentsReplace(string path, string replace)
        {
            StreamReader sr = new StreamReader(path,System.Text.Encoding.Default);
            string text = sr.ReadToEnd();
            sr.Close();
            StreamWriter sw = new StreamWriter(path, false, System.Text.Encoding.Default);
            sw.Write(text.Replace(Path.GetFileNameWithoutExtension(path) + ".files", replace + ".files"));
            sw.Close();
        }

         /// <summary>
         /// Returns the name under which filename should be stored in archname. The name stays
         /// unchanged when the archive file is missing, when it lacks that entry, or when
         /// overwriting is on (after a Yes when asking is on). Otherwise it returns the first free
         /// name with a three-digit suffix. Cancel in the dialog throws CancelExportException.
         /// </summary>
         private string CompressCheck(string archname, string filename, bool do_overwrite, bool ask_for_overwrite, ExportProfile profile, string compresspath, string temppath)
         {
             string retstr = filename;
             string currZipFolder;
             if (profile.CompressOutput.CompressMethod == CompressZipMethod.IndividualFile)
                 currZipFolder = "";
             else
             {
                 // In a shared archive, entries sit under the part of temppath below compresspath,
                 // so compresspath C:\t and temppath C:\t\m1 give m1. This needs temppath to start
                 // with compresspath plus a separator.
                 if (compresspath != temppath)
                     currZipFolder = temppath.Substring(compresspath.Length + 1);
                 else
                     currZipFolder = "";
             }
             if (File.Exists(archname))
             {
                 ZipArchive filezip = ZipArchive.Assign(archname, false);
                 if (filezip.FileExists(Path.Combine(currZipFolder, filename)))
                 {
                     if (do_overwrite)
                     {
                         if (ask_for_overwrite)
                         {
                             DialogResult dr = XtraMessageBox.Show("File '" + filename + "' in '" +
                                   Path.GetFileName(archname) + "' already exists. \n" +
                                   "Press Yes to overwrite, No to create new file or Cancel to abort export.",
                                   "File overwrite", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                             if (DialogResult.Yes == dr)
                             {
                                 retstr = filename;
                             }
                             else if (DialogResult.No == dr)
                             {
                                 string tempfilename = filename;
                                 // The suffix is always added to the original name: mail.msg tries
                                 // mail_001.msg, mail_002.msg and so on until no entry has that
                                 // name. The loop has no upper bound.
                                 for (int n = 1; ; ++n)
                                 {
                                     string newfilename = Path.GetFileNameWithoutExtension(tempfilename) + "_" + n.ToString("d3") + Path.GetExtension(tempfilename);
                                     if (!filezip.FileExists(Path.Combine(currZipFolder, newfilename)))
                                     {
                                         retstr = newfilename;
                                         break;
                                     }
                                 }
                             }
                             else if (DialogResult.Cancel == dr)
                             {
                                 throw new CancelExportException();
                         }
                     }
                         else
                             retstr = filename;
                     }
                     else
                     {
                         string tempfilename = filename;
                         for (int n = 1; ; ++n)
                         {
                             string newfilename = Path.GetFileNameWithoutExtension(tempfilename) + "_" + n.ToString("d3") + Path.GetExtension(tempfilename);
                             if (!filezip.FileExists(Path.Combine(currZipFolder, newfilename)))
                             {
                                 retstr = newfilename;
                                 break;
                             }
                         }
                     }
                 }
             }
             return retstr;
         }

         
         /// <summary>
         /// Returns at once when compression is off. For a predefined archive, the path is worked
         /// out only on first_pass and kept in archivename for later passes. Each individual file
         /// gets its own archive under basepath.
         /// </summary>
         public void Compress(string basepath, ExportProfile profile, bool first_pass, ref string archivename, ref string filename, 
             string tempPath, List<AttachmentInfo> attlist, Redemption.RDOMail mail, string compresspath)
         {
             string attachmentpassword = "";
             if(profile.CompressOutput.IsProtected)
                attachmentpassword = profile.CompressOutput.Password;

             if (profile.CompressOutput.CompressMethod == CompressZipMethod.None)
                 return;

             if (CompressZipMethod.PredefinedFile == profile.CompressOutput.CompressMethod)
             {
                 // This changes the profile itself, so the added .zip extension and the rooted
                 // path set below stay in the profile for later calls.
                 if (!profile.CompressOutput.PredefinedFileName.EndsWith(".zip"))
                     profile.CompressOutput.PredefinedFileName += ".zip";
                 if (first_pass)
                 {
                     archivename = ExportProfileHelper.GetFileName(profile.CompressOutput.PredefinedFileName,
                     profile.ActionForExistingFiles);
                     // A relative name is placed under the user's Personal folder, and that path
                     // replaces whatever GetFileName returned above.
                     if (!profile.CompressOutput.PredefinedFileName.IsPathRooted())
                     {
                         profile.CompressOutput.PredefinedFileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), profile.CompressOutput.PredefinedFileName);
                         archivename = profile.CompressOutput.PredefinedFileName;
                     }
                     // A null directory name means the path has no parent folder to hold the
                     // archive.
                     if (Path.GetDirectoryName(profile.CompressOutput.PredefinedFileName) == null)
                         throw new IOException("The UNC path should be of the form '\\\\server\\share\\archive.zip'.");
                     if (!Directory.Exists(Path.GetDirectoryName(profile.CompressOutput.PredefinedFileName)))
                         Directory.CreateDirectory(Path.GetDirectoryName(profile.CompressOutput.PredefinedFileName));

                 }
                 MakeZipArchive(archivename, profile.CompressOutput.OverwriteExistedFiles, profile.CompressOutput.AskForOverwrite,
                    profile.CompressOutput.Level, attachmentpassword, ref filename,tempPath, profile, attlist, compresspath, mail);
             }
             else if (CompressZipMethod.IndividualFile ==profile.CompressOutput.CompressMethod)
             {
                 // The archive is named basepath plus the file name plus .zip. An existing entry
                 // is never overwritten here, because do_overwrite false makes CompressCheck pick
                 // a suffixed name.
                 archivename = ExportProfileHelper.GetFileName(Path.Combine(basepath, filename + ".zip"),
                    profile.ActionForExistingFiles);
                 MakeZipArchive(archivename, false, false,
                     profile.CompressOutput.Level, attachmentpassword,ref filename, tempPath, profile, attlist, compresspath, mail); 
             
             }
             else
                 throw new ArgumentOutOfRangeException("error compress method params");

        }

        #endregion
    }
}
