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
            string htmlFilename = Path.Combine(MessageCenter.Utils.Folders.GetTemp(), Path.GetFileNameWithoutExtension(filename) + ME_DEFAULT_EML_EXTENSION);
            htmlFilename = ExportPathHelper.ModifyHTMLPath(htmlFilename);
            Directory.CreateDirectory(Path.GetDirectoryName(htmlFilename));
            BasicFormatExporter b = new BasicFormatExporter();
            b.ExceptionHandler = ExceptionHandler;
                        
            try
            {
                b.ExportToBasicFormats(htmlFilename, Redemption.rdoSaveAsType.olRFC822, includeMailHeader, mail, removeLinks, false);

                // Earlier messages in the mbox file must not be lost when this one cannot be appended.
                bool holdsEarlierMessages = File.Exists(filename);
                try
                {
                    // Fetch message contents.
                    byte[] messageContents = File.ReadAllBytes(htmlFilename);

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
                    File.Move(htmlFilename, filename);
                }
            }
            finally
            {
                Folders.Delete(Path.GetDirectoryName(htmlFilename), true);
            }
        }
    }
}
