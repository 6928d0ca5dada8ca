using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using MessageCenter.GUI;
using MessageCenter.Utils;
using MimeKit;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace MessageCenter.Tests
{
    /// <summary>Each export format through MailExporter as the add-in joins it, read back from the output folder.</summary>
    [Collection("AddIn")]
    public class FormatTests
    {
        private const string Html = "HTML with an inline image", Plain = "Plain text message", Notes = "Notes attached";
        private readonly AddInFixture fx;

        public FormatTests(AddInFixture fx) { this.fx = fx; }

        /// <summary>A profile for the format into a new folder, files named after the subject.</summary>
        private static ExportProfile Profile(ExportFormat format)
        {
            ExportProfile profile = StartTests.Profile(format, AddInFixture.NewFolder());
            profile.ExportName.WizardNamingSchema.ActiveFields = new NSField[] { new SubjectNSField() };
            return profile;
        }

        /// <summary>Exports the inbox messages with these subjects; gives the output folder's file names.</summary>
        private string[] Export(ExportProfile profile, params string[] subjects)
        {
            fx.Select(subjects);
            fx.AddIn.ExportSelection(fx.Application, profile);
            return Names(profile);
        }

        private static string[] Names(ExportProfile profile)
        {
            return Directory.GetFiles(profile.OutputFolder.PredefinedFolder).Select(Path.GetFileName).OrderBy(n => n).ToArray();
        }

        private static string Out(ExportProfile profile, string name)
        {
            return Path.Combine(profile.OutputFolder.PredefinedFolder, name);
        }

        [Fact]
        public void MsgWritesOneMessageFileEachWithItsAttachment()
        {
            ExportProfile profile = Profile(ExportFormat.MSG);

            Assert.Equal(new[] { Notes + ".msg", Plain + ".msg" }, Export(profile, Notes, Plain));
            using (var msg = new MsgReader.Outlook.Storage.Message(Out(profile, Notes + ".msg")))
            {
                Assert.Equal(Notes, msg.Subject);
                Assert.Equal("notes.txt", ((MsgReader.Outlook.Storage.Attachment)msg.Attachments.Single()).FileName);
            }
        }

        [Fact]
        public void OutlookTemplateWritesEachMessageAsMime()
        {
            ExportProfile profile = Profile(ExportFormat.OUTLOOKTEMPLATE);

            Assert.Equal(new[] { Html + profile.ExportExtension, Plain + profile.ExportExtension }, Export(profile, Html, Plain));
            Assert.Equal(Plain, MimeMessage.Load(Out(profile, Plain + profile.ExportExtension)).Subject);
        }

        [Fact]
        public void MhtHoldsThePageWithTheHeaderAndItsImage()
        {
            ExportProfile profile = Profile(ExportFormat.MHT);

            Assert.Equal(new[] { Html + ".mht", Plain + ".mht" }, Export(profile, Html, Plain));
            MimeMessage mht = MimeMessage.Load(Out(profile, Html + ".mht"));
            Assert.Contains("<b>Subject:</b> " + Html, mht.HtmlBody);
            MimePart image = mht.BodyParts.OfType<MimePart>().Single(p => p.ContentType.IsMimeType("image", "png"));
            Assert.Contains(image.ContentLocation.OriginalString, WebUtility.HtmlDecode(mht.HtmlBody));
        }

        [Fact]
        public void HtmlWritesThePageWithTheHeaderAndItsImagesBeside()
        {
            ExportProfile profile = Profile(ExportFormat.HTML);

            Assert.Equal(new[] { Html + ".html", Plain + ".html" }, Export(profile, Html, Plain));
            string page = WebUtility.HtmlDecode(File.ReadAllText(Out(profile, Html + ".html")));
            Assert.Contains("<b>Subject:</b> " + Html, page);
            string image = Assert.Single(Directory.GetFiles(Out(profile, Html), "*.png"));
            Assert.Contains("src=\"" + Html + "/" + Path.GetFileName(image) + "\"", page);
        }

        [Fact]
        public void TxtWritesTheHeaderAndBodyOfEachMessage()
        {
            ExportProfile profile = Profile(ExportFormat.TXT);

            Assert.Equal(new[] { Html + ".txt", Plain + ".txt" }, Export(profile, Html, Plain));
            string text = File.ReadAllText(Out(profile, Plain + ".txt"));
            Assert.Contains(Plain, text);
            Assert.Contains("this is a plain text body.", text);
            Assert.Contains("Our logo\r\nLogo below:", File.ReadAllText(Out(profile, Html + ".txt")));
        }

        [Fact]
        public void MboxAppendsEveryMessageToOneFile()
        {
            ExportProfile profile = Profile(ExportFormat.MBOX);

            Assert.Equal(new[] { Html }, Export(profile, Html, Plain));
            Assert.Equal(new[] { Html, Plain }, Mbox(Out(profile, Html)));
        }

        [Fact]
        public void AMessageThatCannotBeAppendedLeavesTheEarlierOnesInTheMbox()
        {
            ExportProfile profile = Profile(ExportFormat.MBOX);
            FileStream other = null;
            // After the first message another program reads the mbox file and lets others only read it.
            ProcessEventHandler open = (s, e) => { if (e.StepDesc == Html) other = File.OpenRead(Out(profile, Html)); };
            Session.Instance.ProcessLoop += open;
            try
            {
                Export(profile, Html, Plain);
            }
            finally
            {
                Session.Instance.ProcessLoop -= open;
                other?.Dispose();
                while (ProgressDialog.Instance != null)
                    ProgressDialog.Terminate();
            }

            Assert.Equal(new[] { Html }, Mbox(Out(profile, Html)));
        }

        private static List<string> Mbox(string path)
        {
            var subjects = new List<string>();
            using (FileStream stream = File.OpenRead(path))
            {
                var parser = new MimeParser(stream, MimeFormat.Mbox);
                while (!parser.IsEndOfStream)
                    subjects.Add(parser.ParseMessage().Subject);
            }
            return subjects;
        }

        [Theory]
        [InlineData(ExportFormat.OUTLOOK)]
        [InlineData(ExportFormat.DELIMITEDTEXT)]
        public void DelimitedTextWritesAHeaderRowThenARowPerMessage(ExportFormat format)
        {
            ExportProfile profile = Profile(format);

            Assert.Equal(new[] { Html + profile.ExportExtension }, Export(profile, Html, Plain));
            string[] rows = Records(File.ReadAllText(Out(profile, Html + profile.ExportExtension)));
            Assert.Equal(3, rows.Length);
            Assert.DoesNotContain(Html, rows[0]);
            Assert.Contains("\"" + Html + "\"", rows[1]);
            Assert.Contains("\"" + Plain + "\"", rows[2]);
        }

        // The first message has no CC, the second a CC and a quoted word in its subject.
        [Fact]
        public void DelimitedTextKeepsEveryFieldUnderItsHeader()
        {
            ExportProfile profile = Profile(ExportFormat.DELIMITEDTEXT);
            string[] copies = SelectCopiesInDrafts("html-inline-image.eml", "plain-text.eml");
            File.WriteAllText(copies[1], File.ReadAllText(copies[1]).Replace("Subject: Plain", "Subject: \"Plain\""));
            try
            {
                fx.AddIn.ExportSelection(fx.Application, profile);

                string[] rows = Records(File.ReadAllText(Out(profile, Html + profile.ExportExtension)));
                System.Func<string, int> fields = r => r.Split('"').Where((s, i) => i % 2 == 0).Sum(s => s.Count(c => c == '|'));
                Assert.All(rows, r => Assert.Equal(fields(rows[0]), fields(r)));
                Assert.Contains("|\"\"\"Plain\"\" text message\"|", rows[2]);
            }
            finally
            {
                foreach (string copy in copies)
                    File.Delete(copy);
            }
        }

        // The records of a delimited text: line breaks inside quotes stay in their field.
        private static string[] Records(string text)
        {
            var records = new List<string>();
            var record = new StringBuilder();
            bool quoted = false;
            foreach (char c in text.Replace("\r\n", "\n"))
            {
                if (c == '"') quoted = !quoted;
                if (c == '\n' && !quoted)
                {
                    records.Add(record.ToString());
                    record.Clear();
                }
                else record.Append(c);
            }
            if (record.Length > 0) records.Add(record.ToString());
            return records.ToArray();
        }

        [Fact]
        public void CsvReturnsBeforeWriting()
        {
            ExportProfile profile = Profile(ExportFormat.CSV);

            Assert.Empty(Export(profile, Html, Plain));
        }

        // No printer is installed here (and winspool and WMI are Windows-only), so the printer set-up
        // refuses: its error is shown and the run is cancelled before RDOMail.PrintOut.
        [Fact]
        public void PrinterStopsAtThePrinterSetUpHere()
        {
            ExportProfile profile = Profile(ExportFormat.PRINTER);
            string spool = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "printer")).FullName;
            int printed = Directory.GetFiles(spool).Length;
            var shown = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                    {
                        shown.Add(form.GetType().Name);
                        form.Close();
                    }
                };
                timer.Start();
                Export(profile, Html, Plain);
            }

            Assert.Equal("MessageBoxForm", Assert.Single(shown));
            Assert.Equal(printed, Directory.GetFiles(spool).Length);
        }

        /// <summary>Copies of test-mailbox messages in the temp mailbox's Drafts folder, all selected.</summary>
        private string[] SelectCopiesInDrafts(params string[] files)
        {
            Outlook.MAPIFolder drafts = fx.Application.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderDrafts);
            string folder = Path.Combine(fx.MailboxRoot, "Mailbox", "Drafts");
            string[] copies = files.Select((f, i) => Path.Combine(folder, i.ToString("D2") + "-" + Path.GetFileName(f))).ToArray();
            for (int i = 0; i < files.Length; i++)
                File.Copy(Path.Combine(fx.MailboxRoot, "Mailbox", "Inbox", files[i]), copies[i]);
            Outlook.Explorer explorer = fx.Application.ActiveExplorer();
            explorer.ClearSelection();
            foreach (Outlook.MailItem item in drafts.Items)
                explorer.AddToSelection(item);
            return copies;
        }

        [Fact]
        public void AFailedMessageGoesToTheErrorsFileAndTheDialogAndTheRunGoesOn()
        {
            ExportProfile profile = Profile(ExportFormat.TXT);
            string[] copies = SelectCopiesInDrafts("file-attachment.eml", "html-inline-image.eml", "plain-text.eml");
            string failingId = ((Outlook.MailItem)fx.Application.ActiveExplorer().Selection[2]).EntryID;
            string firstId = ((Outlook.MailItem)fx.Application.ActiveExplorer().Selection[1]).EntryID;
            // The second message is removed from the mailbox while the first one is exported.
            ProcessEventHandler removeSecond = (s, e) => { if (e.StepDesc == Notes) File.Delete(copies[1]); };
            Session.Instance.ProcessLoop += removeSecond;
            try
            {
                fx.AddIn.ExportSelection(fx.Application, profile);

                // The message that could not be opened has no row to retry; no other message takes its place.
                Assert.Equal(0, ProgressDialog.ErrorsCount);
                string[] exported = { Notes + ".txt", Plain + ".txt" };
                Assert.Equal(exported, Names(profile).Intersect(exported));
                string errorsFile = Assert.Single(Names(profile).Except(exported));
                Assert.Contains(failingId, File.ReadAllText(Out(profile, errorsFile)));
                Assert.DoesNotContain(firstId, File.ReadAllText(Out(profile, errorsFile)));
            }
            finally
            {
                Session.Instance.ProcessLoop -= removeSecond;
                while (ProgressDialog.Instance != null)
                    ProgressDialog.Terminate();
                foreach (string copy in copies)
                    File.Delete(copy);
            }
        }

        [Fact]
        public void TheFreeLicenceStopsTheRunAtThe51stMessage()
        {
            ExportProfile profile = Profile(ExportFormat.MBOX);
            string[] copies = SelectCopiesInDrafts(Enumerable.Repeat("plain-text.eml", 51).ToArray());
            try
            {
                fx.AddIn.ExportSelection(fx.Application, profile);

                Assert.Equal(50, Mbox(Out(profile, Plain)).Count);
            }
            finally
            {
                foreach (string copy in copies)
                    File.Delete(copy);
            }
        }
    }
}
