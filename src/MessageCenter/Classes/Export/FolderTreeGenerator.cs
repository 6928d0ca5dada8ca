using MessageCenter.Utils;
using Resources;
using System;
using System.IO;

namespace MessageCenter.Classes.Export
{
    /// <summary>
    /// Generates a folder tree based on a file path array.
    /// </summary>
    public class FolderTreeGenerator
    {
        /// <summary>
        /// Optional; when null, failures inside MakeFolderTree are thrown to the caller; when set, it
        /// decides whether the operation is retried.
        /// </summary>
        public ExceptionHandlerDelegate ExceptionHandler;

        public FolderTreeGenerator()
        {
        }

        public FolderTreeGenerator(ExceptionHandlerDelegate exceptionHandler)
        {
            this.ExceptionHandler = exceptionHandler;
        }

        /// <summary>
        /// The folder levels that the profile's output-folder template gives for the message;
        /// none unless the profile asks for a generated tree.
        /// </summary>
        public string[] GetGeneratedFolderTree(ExportProfile profile, Redemption.RDOMail mail)
        {
            if (profile.OutputFolder.GenerateFolderTree != GenerateFolderTreeSelect.UseTemplate)
                return new string[0];
            return profile.OutputFolder.WizardNamingSchema.GenerateNameFields(mail);
        }

        /// <summary>
        /// Creates a new folder tree.
        /// </summary>
        /// <param name="arr">The string array that has the folder.</param>
        public string MakeFolderTree(string[] arr)
        {
            return MakeFolderTree(arr, false);
        }

        /// <summary>
        /// Creates a new folder tree.
        /// </summary>
        /// <param name="arr">The string array that has the folder.</param>
        /// <param name="doNotCreate">True if the folder tree shouldn't be created. 
        /// Used when testing the export profile.</param>
        public string MakeFolderTree(string[] arr, bool doNotCreate)
        {

            using (Log log = new Log(StringTable.StringAt417()))
            {
                string strPath = string.Empty;
                // Retries until the tree is built or the input is only validated; each failure
                // goes to ExceptionHandler and the whole path is rebuilt from the first part, so a
                // handler that never fixes the cause keeps this loop running.
                while (true)
                {
                    try
                    {
                        // Each pass starts from an empty path.
                        strPath = string.Empty;
                        // Path.Combine drops everything before a rooted part, so a later part such
                        // as "D:\x" replaces the path built so far.
                        foreach (string strPart in arr)
                        {
                            // ignore empty folders
                            if (!string.IsNullOrEmpty(strPart))
                            {
                                // Remove bad path name characters.
                                string part = ExportProfileHelper.RemovePathNameIlegalChars(strPart);

                                // A relative part loses its backslashes, so it stays one folder level.
                                if (!DelimonExtensions.IsPathRooted(part))
                                    strPath = Path.Combine(strPath, part.Replace("\\", "_"));
                                else // rooted: a drive letter, a leading separator or a network share.
                                    strPath = Path.Combine(strPath, part);
                            }
                        }

                        // Remove bad path name characters. Must do it a second time for the case like "C:\dfgdfgd/\345345fgdfgdfg"
                        // The previous loop stops on the "C:" and combines the two parts "\dfgdfgd" and "345345fgdfgdfg" 
                        // It then leaves the slash untouched
                        strPath = ExportProfileHelper.RemovePathNameIlegalChars(strPath);

                        // With doNotCreate the path stays relative and is only cleaned, which lets
                        // an export profile be tested without touching the disk.
                        if (!doNotCreate)
                        {
                            // If it's relative to "My documents" or "Documents" folder, resolve it.
                            if (!DelimonExtensions.IsPathRooted(strPath))
                                strPath = Path.Combine(
                                    Environment.GetFolderPath(Environment.SpecialFolder.Personal), strPath);

                            // See if it already exists. Else create it.
                            if (!Directory.Exists(strPath))
                                try
                                {
                                    Directory.CreateDirectory(strPath);
                                }
                                catch (Exception ex2)
                                {
                                    log.Warning("Export path is invalid. Performing cleanup on it. Path: " + strPath, ex2);
                                    // Clean it up if it contains invalid characters. It may happen from user entered path. Some invalid characters may not be removed from above method.
                                    strPath = ReplaceInvalidChars(strPath);
                                    // A second failure here is not caught locally; it reaches the
                                    // outer catch blocks, or leaves the method if it is not an IO,
                                    // access or argument error.
                                    Directory.CreateDirectory(strPath);

                                }
                        }

                        // Success. Stop the loop.
                        break;
                    }
                    catch (IOException ex)
                    {
                        // Without a handler the failure goes to the caller instead of a retry.
                        if (ExceptionHandler != null)
                            ExceptionHandler(StringTable.StringAt420(), ex);
                        else
                            throw;
                    }
                    catch (UnauthorizedAccessException ex)
                    {
                        if (ExceptionHandler != null)
                            ExceptionHandler(StringTable.StringAt421(), ex);
                        else
                            throw;
                    }
                    catch (ArgumentException ex)
                    {
                        if (ExceptionHandler != null)
                            ExceptionHandler(StringTable.StringAt422(), ex);
                        else
                            throw;
                    }
                }

                return strPath;
            }
        }

        /// <summary>
        /// Replaces invalid characters in path.
        /// </summary>
        /// <param name="path">The path.</param>
        string ReplaceInvalidChars(string path)
        {
            // Forward slashes become backslashes first so that the TrimStart below also strips
            // them, turning a leading "//x" into a relative "x".
            path = path.Replace("/", "\\");
            path = path.TrimStart('\\');
            char[] invalidPathChars = Path.GetInvalidPathChars();
            char[] pathChars = path.ToCharArray();
            int currentIndexOf = 0;
            bool found = false;
            // Each match is patched in the char copy and the search resumes one past it; "a<b>"
            // becomes "a_b_".
            while ((currentIndexOf = path.IndexOfAny(invalidPathChars, currentIndexOf)) != -1)
            {
                pathChars[currentIndexOf] = '_';
                currentIndexOf = currentIndexOf + 1;
                found = true;
            }
            // The string is rebuilt only when something changed, otherwise the trimmed input is
            // returned as is.
            if (found) path = new string(pathChars);
            return path;
        }
    }
}
