using System;
using System.IO;
using System.Linq;
using MessageCenter.Classes.Export.Exporters;
using MimeKit;
using Redemption;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace MessageCenter.Tests
{
    [Collection("AddIn")]
    public class MailboxTests
    {
        private readonly AddInFixture fx;

        public MailboxTests(AddInFixture fx) { this.fx = fx; }

        private RDOMail Open(string subject)
        {
            return fx.Inbox.Items.Cast<Outlook.MailItem>()
                .Select(item => Session.Instance.RDOSession.GetMessageFromID(item.EntryID, Type.Missing, 16))
                .Single(mail => mail.Subject == subject);
        }

        private string Export(string subject, rdoSaveAsType type, string extension)
        {
            string path = Path.Combine(AddInFixture.NewFolder(), "message" + extension);
            BasicFormatExporter exporter = new BasicFormatExporter { ExceptionHandler = (m, ex) => throw ex };
            exporter.ExportToBasicFormats(path, type, true, Open(subject), false);
            return path;
        }

        [Fact]
        public void MessageWithAttachedFileExportsToMsg()
        {
            using (var msg = new MsgReader.Outlook.Storage.Message(Export("Notes attached", rdoSaveAsType.olMSG, ".msg")))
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
            MimeMessage eml = MimeMessage.Load(Export("HTML with an inline image", rdoSaveAsType.olRFC822, ".eml"));
            Assert.Equal("alice@example.com", eml.From.Mailboxes.Single().Address);
            Assert.Contains("cid:logo@example.com", eml.HtmlBody);
            Assert.Equal("logo@example.com", eml.BodyParts.OfType<MimePart>().Single(p => p.FileName == "logo.png").ContentId);
        }
    }
}
