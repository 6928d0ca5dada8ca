/*
 * Adds one mail to an mbox file. The mail is first saved as an RFC 822 message in a temporary
 * folder. A From separator line with the sender address and received time is written before it,
 * and both are appended to the target. The temporary folder is removed whether or not this
 * succeeds.
 */
using MessageCenter.Classes.Export.ExportSettings;
using MessageCenter.Utils;
using System;
using System.IO;
using System.Text;

namespace MessageCenter.Classes.Export.Exporters
{
    public class MBoxExporter : BasicExporter
    {
        public ExceptionHandlerDelegateEx ExceptionHandler;

        public void ExportToMbox(string filename, Redemption.RDOMail mail, bool includeMailHeader, bool removeLinks)
        {
            string emlFilename = Path.Combine(MessageCenter.Utils.Folders.GetTemp(), Path.GetFileNameWithoutExtension(filename) + ME_DEFAULT_EML_EXTENSION);
            emlFilename = ExportPathHelper.ModifyHTMLPath(emlFilename);
            Directory.CreateDirectory(Path.GetDirectoryName(emlFilename));
            BasicFormatExporter basicFormatExporter = new BasicFormatExporter();
            basicFormatExporter.ExceptionHandler = ExceptionHandler;
                        
            try
            {
                basicFormatExporter.ExportToBasicFormats(emlFilename, Redemption.rdoSaveAsType.olRFC822, includeMailHeader, mail, removeLinks, false);

                // Earlier messages in the mbox file must not be lost when this one cannot be appended.
                bool holdsEarlierMessages = File.Exists(filename);
                try
                {
                    // Fetch message contents.
                    byte[] messageContents = File.ReadAllBytes(emlFilename);

                    // The received time uses an invariant-culture pattern of weekday, month
                    // abbreviation, day, 24-hour time and year, so the line does not vary with
                    // locale; it is encoded with Encoding.Default.
                    string headerString = "From " + mail.SenderEmailAddress + " " + mail.ReceivedTime.ToString(@"ddd MMM dd HH:mm:ss yyyy", System.Globalization.CultureInfo.InvariantCulture) + System.Environment.NewLine;
                    byte[] contents = System.Text.Encoding.Default.GetBytes(headerString);

                    // Write out message.

                    using (FileStream f = new FileStream(filename, FileMode.Append))
                    {
                        f.Write(contents, 0, contents.Length);
                        f.Write(messageContents, 0, messageContents.Length);
                    }
                }
                catch
                {
                    // A file that already held messages is left alone and the error propagates;
                    // otherwise any partial file is deleted and the plain RFC 822 file becomes the
                    // output, without a From line.
                    if (holdsEarlierMessages)
                        throw;
                    try
                    {
                        File.Delete(filename);
                    }
                    catch
                    {
                        //Suppress errors
                    }
                    File.Move(emlFilename, filename);
                }
            }
            finally
            {
                Folders.Delete(Path.GetDirectoryName(emlFilename), true);
            }
        }
    }
}
