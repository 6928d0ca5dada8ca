using System;
using System.IO;
using System.Linq;
using MessageCenter;
using MessageCenter.Classes.Export.Exporters;
using MessageCenter.Utils;
using MimeKit;
using Redemption;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

public class MailboxTests
{
    // Connects the session to a copy of the test mailbox (Init stops at the licence check, after the
    // session is set up) and opens the Inbox message with the given subject through it.
    private static RDOMail Open(string subject)
    {
        string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mailbox");
        string root = Path.Combine(Path.GetTempPath(), "mailbox-" + Guid.NewGuid().ToString("N"));
        foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
        {
            string target = root + file.Substring(source.Length);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(file, target);
        }
        Outlook.Application app = new Outlook.Application(root);
        Assert.Throws<ErrorException>(() => Session.Instance.Init(app));
        return app.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox).Items.Cast<Outlook.MailItem>()
            .Select(item => Session.Instance.RDOSession.GetMessageFromID(item.EntryID, Type.Missing, 16))
            .Single(mail => mail.Subject == subject);
    }

    private static string Export(RDOMail mail, rdoSaveAsType type, string extension)
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        BasicFormatExporter exporter = new BasicFormatExporter { ExceptionHandler = (m, ex) => throw ex };
        exporter.ExportToBasicFormats(path, type, true, mail, false);
        return path;
    }

    [Fact]
    public void MessageWithAttachedFileExportsToMsg()
    {
        string path = Export(Open("Notes attached"), rdoSaveAsType.olMSG, ".msg");
        using (MsgReader.Outlook.Storage.Message msg = new MsgReader.Outlook.Storage.Message(path))
        {
            Assert.Equal("Notes attached", msg.Subject);
            Assert.Equal("carol@example.com", msg.Sender.Email);
            Assert.Contains("The notes are attached.", msg.BodyText);
            Assert.Equal("notes.txt", ((MsgReader.Outlook.Storage.Attachment)msg.Attachments.Single()).FileName);
        }
    }

    [Fact]
    public void HtmlMessageExportsToEmlWithItsInlineImage()
    {
        string path = Export(Open("HTML with an inline image"), rdoSaveAsType.olRFC822, ".eml");
        MimeMessage eml = MimeMessage.Load(path);
        Assert.Equal("alice@example.com", eml.From.Mailboxes.Single().Address);
        Assert.Contains("cid:logo@example.com", eml.HtmlBody);
        Assert.Equal("logo@example.com", eml.BodyParts.OfType<MimePart>().Single(p => p.FileName == "logo.png").ContentId);
    }
}
