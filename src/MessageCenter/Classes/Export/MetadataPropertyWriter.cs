/*
 * Copies a saved message's sender, dates, subject, recipient lists and categories, plus whether it
 * has attachments, into the Windows shell properties of the file it was saved to. Recipients are
 * first sorted by type into name and address lists, which are joined with semicolons when written.
 * The file must already exist at filePath, so this runs after the message has been saved there.
 * Each COM object and shell handle is kept in a local, so the finally block releases whatever was
 * acquired, whether or not writing succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Redemption;
using Resources;
using Microsoft.WindowsAPICodePack.Shell;
using Microsoft.WindowsAPICodePack.Shell.PropertySystem;

namespace MessageCenter.Classes.Export
{
    public static class MetadataPropertyWriter
    {
        public static void WriteMessageMetadata(string filePath, RDOMail mail, bool includeMailHeader)
        {
            RDOAttachments attas = null;
            ShellFile shellFile = null;
            ShellPropertyWriter writer = null;
            RDORecipients recips = null;
            RDORecipient recip = null;

            List<string> toNames = new List<string>();
            List<string> toEmails = new List<string>();
            List<string> ccNames = new List<string>();
            List<string> ccEmails = new List<string>();
            List<string> bccNames = new List<string>();
            List<string> bccEmails = new List<string>();

            try
            {
                recips = mail.Recipients;
                attas = mail.Attachments;

                shellFile = ShellFile.FromFilePath(filePath);

                // Recipients are indexed from 1 to Count. Each one is released right after its
                // name and address are copied, so only one recipient object is held at a time. If
                // the loop throws, the recipient still in recip is released in finally.
                for (int i = 1; i <= recips.Count; i++)
                {
                    recip = recips[i];
                    // Recipients of any other type are added to no list but are still released.
                    if (recip.Type == (int)rdoRecipientType.olTo)
                    {
                        toNames.Add(recip.Name);
                        toEmails.Add(recip.Address);
                    }
                    else if (recip.Type == (int)rdoRecipientType.olCC)
                    {
                        ccNames.Add(recip.Name);
                        ccEmails.Add(recip.Address);
                    }
                    else if (recip.Type == (int)rdoRecipientType.olBCC)
                    {
                        bccNames.Add(recip.Name);
                        bccEmails.Add(recip.Address);
                    }

                    MessageCenter.Utils.ComObject.Release(recip);
                    recip = null;
                }
                writer = shellFile.Properties.GetPropertyWriter();

                if (includeMailHeader)
                {
                    writer.WriteProperty(
                        StringTable.StringAt425(),
                        mail.SenderName);
                    writer.WriteProperty(
                        StringTable.StringAt426(),
                        mail.SenderEmailAddress);
                    writer.WriteProperty(
                        StringTable.StringAt427(),
                        mail.ReceivedTime);
                    writer.WriteProperty(
                        StringTable.StringAt428(),
                        mail.SentOn);
                    writer.WriteProperty(
                        StringTable.StringAt429(),
                        mail.Subject);
                    writer.WriteProperty(
                        StringTable.StringAt430(),
                        String.Join(";", toEmails));
                    // Only the first To recipient's name is written, while all To addresses are
                    // joined. Two To recipients give both addresses separated by a semicolon but
                    // only the first name.
                    writer.WriteProperty(
                        StringTable.StringAt431(),
                        (toNames.Count > 0 ? toNames[0] : string.Empty));
                    writer.WriteProperty(
                        StringTable.StringAt432(),
                        mail.Categories);
                    writer.WriteProperty(
                        StringTable.StringAt433(),
                        String.Join(";", ccNames));
                    writer.WriteProperty(
                        StringTable.StringAt434(),
                        String.Join(";", ccEmails));
                    writer.WriteProperty(
                        StringTable.StringAt435(),
                        String.Join(";", bccNames));
                    writer.WriteProperty(
                        StringTable.StringAt436(),
                        String.Join(";", bccEmails));
                }
                // The attachment flag is written whether or not the header is included. It is true
                // only when the collection exists and holds at least one item.
                writer.WriteProperty(
                    StringTable.StringAt437(),
                    (attas != null && attas.Count > 0));

                // Setting writer to null after closing it here stops the finally block, which
                // closes only a non-null writer, from closing it a second time. On an exception,
                // the finally block closes it instead.
                writer.Close();
                writer.Dispose();
                writer = null;
            }
            catch (Exception ex)
            {
                // The exception goes back to the caller, and the finally block still releases
                // every handle on the way out.
                throw ex;
            }
            finally
            {
                // Each handle is checked for null because the try may have failed before acquiring
                // it.
                if (attas != null) MessageCenter.Utils.ComObject.Release(attas);
                if (shellFile != null)
                {
                    shellFile.Dispose();
                    shellFile = null;
                }
                if (writer != null)
                {
                    writer.Close();
                    writer.Dispose();
                    writer = null;
                }
                if (recip != null)
                {
                    MessageCenter.Utils.ComObject.Release(recip);
                    recip = null;
                }
                if (recips != null)
                {
                    MessageCenter.Utils.ComObject.Release(recips);
                    recips = null;
                }
            }
        }
    }
}
