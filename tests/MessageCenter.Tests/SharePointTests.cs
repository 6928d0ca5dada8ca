using System.IO;
using System.Linq;
using System.Windows.Forms;
using MessageCenter.Forms;
using MessageCenter.Utils;
using Xunit;
using Server = SharePointServer.SharePointServer;

namespace MessageCenter.Tests
{
    /// <summary>
    /// Exports with DoExportToSharePoint against the SharePoint stand-in (stubs/SharePointServer),
    /// started here on a free port of 127.0.0.1 with one site and one account.
    /// </summary>
    [Collection("AddIn")]
    public class SharePointTests
    {
        private readonly AddInFixture fx;

        public SharePointTests(AddInFixture fx) { this.fx = fx; }

        private static Server StartServer()
        {
            Server server = new Server(AddInFixture.NewFolder());
            server.AddSite("/sites/mc");
            server.AddUser("CORP\\alice", "secret");
            return server;
        }

        /// <summary>TXT files named by subject, uploaded into the site's library with this password.</summary>
        private static ExportProfile Profile(Server server, string password)
        {
            ExportProfile profile = StartTests.Profile(ExportFormat.TXT, AddInFixture.NewFolder());
            profile.ExportName.WizardNamingSchema.ActiveFields = new NSField[] { new SubjectNSField() };
            profile.DoExportToSharePoint = true;
            profile.SharePointURL = server.Url("/sites/mc/Shared Documents/");
            profile.SharePointUseWinLogon = false;
            profile.SharePointLogin = "CORP\\alice";
            profile.SharePointPassword = password;
            profile.KeepExportedMsgAttributes = true;
            return profile;
        }

        /// <summary>Runs the export, answering each error dialog with Ignore; returns the texts shown.</summary>
        private string Export(ExportProfile profile)
        {
            string shown = "";
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (ErrorDialog dialog in Application.OpenForms.OfType<ErrorDialog>().ToArray())
                {
                    shown += string.Join("\n", Descendants(dialog).OfType<TextBox>().Select(t => t.Text));
                    dialog.result = ErrorDialog.ErrorDialogResult.Ignore;
                    dialog.Close();
                }
            };
            timer.Start();
            try { fx.AddIn.ExportSelection(fx.Application, profile); }
            finally { timer.Dispose(); }
            return shown;
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        [Fact]
        public void ExportingTwoMessagesPutsBothDocumentsOnTheServerAsExported()
        {
            using (Server server = StartServer())
            {
                fx.Select("Plain text", "Notes attached");
                Assert.Equal("", Export(StartTests.SavedAndLoaded(Profile(server, "secret"))));

                ExportProfile local = Profile(server, "secret");
                local.DoExportToSharePoint = false;
                fx.AddIn.ExportSelection(fx.Application, local);

                string[] documents = server.Documents();
                Assert.Equal(new[] { "/sites/mc/Shared Documents/Notes attached.txt",
                                     "/sites/mc/Shared Documents/Plain text message.txt" }, documents);
                foreach (string document in documents)
                    Assert.Equal(File.ReadAllBytes(Path.Combine(local.OutputFolder.PredefinedFolder, Path.GetFileName(document))),
                                 server.Content(document));
                Assert.EndsWith("|Notes attached", server.MetaInfo(documents[0])["subject"]);
            }
        }

        [Fact]
        public void AWrongLoginIsRefused()
        {
            using (Server server = StartServer())
            {
                fx.Select("Plain text");

                string shown = Export(Profile(server, "wrong"));

                Assert.Contains("(401)", shown);
                Assert.Empty(server.Documents());
            }
        }

        [Fact]
        public void AttachmentsGoIntoAFolderNamedAfterTheMessage()
        {
            using (Server server = StartServer())
            {
                ExportProfile profile = Profile(server, "secret");
                profile.ExportAttachments = ExportAttachmentsMode.SeparateFolder;
                fx.Select("Notes attached");

                Assert.Equal("", Export(profile));

                Assert.Equal(new[] { "/sites/mc/Shared Documents/Notes attached._/notes.txt",
                                     "/sites/mc/Shared Documents/Notes attached.txt" }, server.Documents());
            }
        }

        [Fact]
        public void AttachmentsPerMessageGoBesideTheMessageInItsTreeFolder()
        {
            using (Server server = StartServer())
            {
                ExportProfile profile = Profile(server, "secret");
                profile.ExportAttachments = ExportAttachmentsMode.SubfolderPerMessage;
                profile.OutputFolder.GenerateFolderTree = GenerateFolderTreeSelect.UseTemplate;
                profile.OutputFolder.WizardNamingSchema.ActiveFields = new NSField[] { new FromNameNSField() };
                fx.Select("Notes attached");

                Assert.Equal("", Export(profile));

                Assert.Equal(new[] { "/sites/mc/Shared Documents/Carol Example/Notes attached.txt",
                                     "/sites/mc/Shared Documents/Carol Example/notes.txt" }, server.Documents());
            }
        }

        [Fact]
        public void APerMessageArchiveIsWhatTheServerReceives()
        {
            using (Server server = StartServer())
            {
                ExportProfile profile = Profile(server, "secret");
                profile.CompressOutput.CompressMethod = CompressZipMethod.ToZipBySaveFormat;
                fx.Select("Plain text");

                Assert.Equal("", Export(profile));

                string document = Assert.Single(server.Documents());
                using (var zip = new System.IO.Compression.ZipArchive(new MemoryStream(server.Content(document))))
                    Assert.Equal("Plain text message.txt", Assert.Single(zip.Entries).FullName);
            }
        }
    }
}
