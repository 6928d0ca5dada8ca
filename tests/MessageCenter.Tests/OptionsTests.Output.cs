using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ICSharpCode.SharpZipLib.Zip;
using MessageCenter.Utils;
using UglyToad.PdfPig;
using Xunit;

namespace MessageCenter.Tests
{
    /// <summary>Attachments, compression, history, long paths and after-export actions.</summary>
    public partial class OptionsTests
    {
        private const string Notes = "Meeting notes: ship on Friday.";

        /// <summary>A profile whose messages are named after their subject.</summary>
        private static ExportProfile BySubject()
        {
            ExportProfile profile = Profile();
            WizardNamingSchema wizard = profile.ExportName.WizardNamingSchema;
            wizard.ActiveFields = new NSField[] { Field<SubjectNSField>(wizard) };
            return profile;
        }

        private string EntryId(string subject)
        {
            return fx.Inbox.Items.Cast<Microsoft.Office.Interop.Outlook.MailItem>()
                .Select(item => item.EntryID)
                .Single(id => Session.Instance.RDOSession.GetMessageFromID(id).Subject == subject);
        }

        [Fact]
        public void AttachmentsGoToAFolderBesideTheMessageFile()
        {
            ExportProfile profile = BySubject();
            profile.ExportAttachments = ExportAttachmentsMode.Subfolder;
            string output = Export(profile, "Notes attached");

            string[] files = Files(output);

            Assert.Equal(2, files.Length);
            Assert.Contains("Notes attached.txt", files);
            string notes = Assert.Single(files, f => Path.GetFileName(f) == "notes.txt");
            Assert.StartsWith("Notes attached", Path.GetDirectoryName(notes));
            Assert.Contains(Notes, File.ReadAllText(Path.Combine(output, notes)));
        }

        [Fact]
        public void AttachmentsPerMessageGoBesideTheMessageFile()
        {
            ExportProfile profile = BySubject();
            profile.ExportAttachments = ExportAttachmentsMode.SubfolderPerMessage;

            Assert.Equal(new[] { "Notes attached.txt", "notes.txt" }, Files(Export(profile, "Notes attached")));
        }

        [Fact]
        public void AnArchiveAttachmentIsUnpacked()
        {
            ExportProfile profile = BySubject();
            profile.ExportAttachments = ExportAttachmentsMode.Subfolder;
            string output = Export(profile, "Archive attached");

            string readme = Assert.Single(Files(output), f => Path.GetFileName(f) == "readme.txt");
            Assert.Equal("Inside the zip.\n", File.ReadAllText(Path.Combine(output, readme)));
        }

        [Theory]
        [InlineData(ExportAttachmentsMode.EmbedInPDF)]
        [InlineData(ExportAttachmentsMode.IncludeAsPdfPages)]
        public void PdfAttachmentsAreEmbeddedOrAppendedAsPages(ExportAttachmentsMode mode)
        {
            ExportProfile profile = new ExportProfile { ExportAttachments = mode, ExportFormat = ExportFormat.PDF };
            profile.OutputFolder.OutputFolderSelected = OutputFolderSelect.Predefined;
            profile.OutputFolder.PredefinedFolder = AddInFixture.NewFolder();
            profile.ExportName.ForEmptyDefinedIndex = "notes";
            // Attachment pages after the body (the converter library's own PDF property).
            profile.FormatProperties.Add(Encryptomatic.SmartFormats.BasicConstants.Prop_EmbedAttach, new Encryptomatic.Toys.Property(false, ""));

            string output = Export(profile, "Notes attached");

            Assert.Equal(new[] { "notes.pdf" }, Files(output));
            using (PdfDocument pdf = PdfDocument.Open(Path.Combine(output, "notes.pdf")))
            {
                string text = string.Join(" ", pdf.GetPages().Select(p => p.Text));
                if (mode == ExportAttachmentsMode.EmbedInPDF)
                {
                    Assert.True(pdf.Advanced.TryGetEmbeddedFiles(out var embedded));
                    Assert.Equal("notes.txt", Assert.Single(embedded).Name);
                    Assert.DoesNotContain("ship on Friday", text);
                }
                else
                {
                    Assert.Contains("ship on Friday", text);
                }
            }
        }

        [Theory]
        [InlineData(false, "txt", "", true)]
        [InlineData(true, "", "txt", false)]
        public void ManuallySelectedAttachmentsStartCheckedByTheProfilesPatterns(bool allByDefault, string always, string never, bool notesExported)
        {
            ExportProfile profile = BySubject();
            profile.ExportAttachments = ExportAttachmentsMode.Subfolder;
            profile.ManuallySelectAttachments = true;
            profile.ManuallySelectAttachmentsAllByDefault = allByDefault;
            profile.ManuallySelectAttachmentsAlwaysSelected = always;
            profile.ManuallySelectAttachmentsNeverSelected = never;
            int shown = 0;
            CloseWhenShown<ManuallySelectAttachmentsForm>(form => { shown++; form.DialogResult = DialogResult.OK; }, 2);

            string[] files = Files(Export(profile, "Notes attached", "Archive attached")).Select(Path.GetFileName).ToArray();

            Assert.Equal(2, shown);
            Assert.Equal(notesExported, files.Contains("notes.txt"));
            Assert.Equal(!notesExported, files.Contains("readme.txt"));
        }

        [Fact]
        public void EachMessageGoesIntoItsOwnProtectedZip()
        {
            ExportProfile profile = BySubject();
            profile.CompressOutput.CompressMethod = CompressZipMethod.PerEmail;
            profile.CompressOutput.IsProtected = true;
            profile.CompressOutput.Password = "secret";
            profile.CompressOutput.Level = ZipCompressLevel.NoCompression;

            string output = Export(profile, "Notes attached", "Plain text");

            string[] archives = Files(output);
            Assert.Equal(2, archives.Length);
            Assert.StartsWith("Notes attached.txt", archives[0]);
            using (ZipFile zip = new ZipFile(Path.Combine(output, archives[0])) { Password = "secret" })
            {
                ZipEntry entry = Assert.Single(zip.Cast<ZipEntry>());
                Assert.Equal("Notes attached.txt", entry.Name);
                Assert.True(entry.IsCrypted);
                Assert.Equal(CompressionMethod.Stored, entry.CompressionMethod);
                Assert.Contains("The notes are attached.", new StreamReader(zip.GetInputStream(entry)).ReadToEnd());
            }
        }

        [Fact]
        public void AllMessagesGoIntoThePredefinedArchive()
        {
            ExportProfile profile = BySubject();
            string folder = AddInFixture.NewFolder();
            profile.CompressOutput.CompressMethod = CompressZipMethod.Global;
            profile.CompressOutput.PredefinedFileName = Path.Combine(folder, "all");

            Export(profile, "Notes attached", "Plain text");

            string archive = Assert.Single(Directory.GetFiles(folder));
            Assert.StartsWith("all", Path.GetFileName(archive));
            using (ZipFile zip = new ZipFile(archive))
                Assert.Equal(new[] { "Notes attached.txt", "Plain text message.txt" },
                    zip.Cast<ZipEntry>().Select(e => e.Name).OrderBy(n => n).ToArray());
        }

        [Fact]
        public void FolderToZipPutsEachMessagesArchiveInItsTreeFolder()
        {
            ExportProfile profile = BySubject();
            profile.CompressOutput.CompressMethod = CompressZipMethod.Folder2Zip;
            profile.OutputFolder.GenerateFolderTree = GenerateFolderTreeSelect.UseTemplate;
            WizardNamingSchema template = profile.OutputFolder.WizardNamingSchema;
            template.ActiveFields = new NSField[] { Field<FromNameNSField>(template) };

            string[] files = Files(Export(profile, "Notes attached", "Plain text"));

            Assert.Equal(2, files.Length);
            Assert.All(files, f => Assert.EndsWith(".zip", f));
            Assert.All(files, f => Assert.Contains(Path.DirectorySeparatorChar, f));
        }

        [Fact]
        public void HistoryRecordsTheExportedMessageAndMarksItInTheMailbox()
        {
            string subject = AddMessage("plain-text.eml", "History copy");
            string id = EntryId(subject);
            string before = Session.Instance.RDOSession.GetMessageFromID(id).Categories;
            ExportProfile profile = Profile();
            profile.TurnOnHistory = true;
            profile.MarkExported = true;
            profile.ExportHistory.FileName = Path.Combine(AddInFixture.NewFolder(), "history.txt");

            Export(profile, subject);

            Assert.Equal(new[] { id }, File.ReadAllLines(profile.ExportHistory.FileName));
            string after = MimeKit.MimeMessage.Load(copies.Single()).Headers["Keywords"];
            Assert.Equal("Project", before);
            Assert.StartsWith("Project", after);
            Assert.True(after.Length > before.Length + 1);
        }

        [Fact]
        public void ALongPathIsShortenedAutomatically()
        {
            ExportProfile profile = Profile();
            profile.OutputFolder.PredefinedFolder = Directory.CreateDirectory(Path.Combine(AddInFixture.NewFolder(), new string('d', 200))).FullName;
            profile.ExportName.WizardNamingSchema.ActiveFields = new[] { Text(new string('n', 100)) };
            profile.ExportName.ShortenFileNameAutomatically = true;

            string file = Assert.Single(Directory.GetFiles(Export(profile, "Notes attached")));

            Assert.Equal(259, file.Length);
            Assert.Matches("^n+\\.txt$", Path.GetFileName(file));
        }

        [Fact]
        public void ALongPathWithoutAutomaticShorteningStopsAtTheDialogsMissingText()
        {
            ExportProfile profile = Profile();
            profile.OutputFolder.PredefinedFolder = Directory.CreateDirectory(Path.Combine(AddInFixture.NewFolder(), new string('d', 200))).FullName;
            profile.ExportName.WizardNamingSchema.ActiveFields = new[] { Text(new string('n', 100)) };

            Assert.Throws<System.Resources.MissingManifestResourceException>(
                () => new Forms.PathOverLengthDialog().ShowDialog(null, 1));
            Assert.Empty(Directory.GetFiles(Export(profile, "Notes attached")));
        }

        [Theory]
        [InlineData(false, false, DialogResult.None, true)]
        [InlineData(true, false, DialogResult.No, false)]
        [InlineData(true, true, DialogResult.Yes, true)]
        public void SourceMessagesAreRemovedAfterTheExport(bool askAll, bool askEach, DialogResult answer, bool removed)
        {
            string subject = AddMessage("file-attachment.eml", "Removal copy");
            ExportProfile profile = Profile();
            profile.IsOnAfterExportAllRemoveSrcMsg = true;
            profile.IsOnAfterExportAllAsk = askAll;
            profile.IsOnAfterExportEachAsk = askEach;
            int asked = 0;
            XtraMessageBox.Handler = (text, caption, buttons, icon) => { asked++; return answer; };
            try
            {
                Assert.Single(Files(Export(profile, subject)));
            }
            finally
            {
                XtraMessageBox.Handler = null;
            }

            Assert.Equal(askAll ? 1 : 0, asked);
            Assert.Equal(removed, !File.Exists(copies.Single()));
        }

        [Fact]
        public void ShellCommandsRunAfterEachMessageAndAfterAll()
        {
            ExportProfile profile = Profile();
            string output = profile.OutputFolder.PredefinedFolder;
            profile.IsOpenDestinationFolder = true;
            profile.IsOnAfterExportEach = true;
            profile.OnAfterExportEachShellCommand = "touch " + Path.Combine(output, "each-ran");
            profile.IsOnAfterExportAll = true;
            profile.OnAfterExportAllShellCommand = "touch " + Path.Combine(output, "all-ran");

            Export(profile, "Notes attached");

            // Each command runs on a thread of its own (stubs/Shell/cmd on PATH).
            for (int i = 0; i < 100 && Files(output).Length < 3; i++)
                System.Threading.Thread.Sleep(100);
            Assert.Equal(new[] { "Message.txt", "all-ran", "each-ran" }, Files(output));
        }

        [Fact]
        public void MetadataIsWrittenOntoTheExportedMsgFile()
        {
            ExportProfile profile = new ExportProfile { ExportFormat = ExportFormat.TXT };
            profile.ExportFormat = ExportFormat.MSG;
            profile.OutputFolder.OutputFolderSelected = OutputFolderSelect.Predefined;
            profile.OutputFolder.PredefinedFolder = AddInFixture.NewFolder();

            string file = Assert.Single(Directory.GetFiles(Export(profile, "Notes attached")));

            var properties = Microsoft.WindowsAPICodePack.Shell.ShellFile.FromFilePath(file).Properties;
            var values = (Dictionary<string, object>)properties.GetType()
                .GetField("Values", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .GetValue(properties);
            Assert.Equal(13, values.Count);
            Assert.Contains("Carol Example", values.Values);
            Assert.Contains("carol@example.com", values.Values);
            Assert.Contains("Notes attached", values.Values);
            Assert.Contains("alice@example.com", values.Values);
            Assert.Contains(NotesSent, values.Values);
            Assert.Contains(true, values.Values);
        }
    }
}
