using System.IO;
using System.Xml;
using MessageCenter.Utils;
using Xunit;

namespace MessageCenter.Tests
{
    [Collection("AddIn")]
    public class StartTests
    {
        private readonly AddInFixture fx;

        public StartTests(AddInFixture fx) { this.fx = fx; }

        internal static ExportProfile Profile(ExportFormat format, string outputFolder)
        {
            ExportProfile profile = new ExportProfile();
            profile.ExportFormat = format;
            profile.OutputFolder.OutputFolderSelected = OutputFolderSelect.Predefined;
            profile.OutputFolder.PredefinedFolder = outputFolder;
            return profile;
        }

        internal static ExportProfile SavedAndLoaded(ExportProfile profile)
        {
            string path = Path.Combine(AddInFixture.NewFolder(), "profiles.xml");
            new XmlConfig().Save(path, profile);
            XmlConfig config = new XmlConfig();
            config.Load(path);
            return Assert.Single(config.Profiles);
        }

        [Fact]
        public void ConnectingSetsUpTheSessionThenRefusesTheLicence()
        {
            Assert.NotNull(fx.LicenceError);
            Assert.NotNull(Session.Instance.RDOSession);
            Assert.Same(fx.Application, Session.Instance.App);
        }

        [Fact]
        public void ExportsTheSelectionWithAProfileReadFromXml()
        {
            string output = AddInFixture.NewFolder();
            ExportProfile profile = SavedAndLoaded(Profile(ExportFormat.MSG, output));
            fx.Select("Plain text", "Notes attached");

            fx.AddIn.ExportSelection(fx.Application, profile);

            Assert.Equal(2, Directory.GetFiles(output, "*.msg").Length);
        }

        [Fact]
        public void ASavedProfileLoadsBackEqual()
        {
            ExportProfile profile = Profile(ExportFormat.PDFsingle, "/tmp/out");
            profile.Name = "Weekly";
            profile.IncludeMailHeader = true;
            profile.ActionForExistingFiles = ActionForExistedFiles.AddSuffix;
            profile.CompressOutput.CompressMethod = CompressZipMethod.PerEmail;
            profile.PredefinedFolders = new System.Collections.Generic.List<FolderItem>();
            profile.ExportHistory.FileName = Path.GetTempFileName();

            ExportProfile loaded = SavedAndLoaded(profile);

            Assert.Equal(Xml(profile), Xml(loaded));
        }

        private static string Xml(ExportProfile profile)
        {
            StringWriter sw = new StringWriter();
            using (XmlWriter wr = XmlWriter.Create(sw, new XmlWriterSettings { ConformanceLevel = ConformanceLevel.Fragment }))
                profile.Save(wr);
            // An empty element reads back as empty text.
            return System.Text.RegularExpressions.Regex.Replace(sw.ToString(), @"<(\w+) />", "<$1></$1>");
        }
    }
}
