using System.IO;
using System.Linq;
using MessageCenter.Utils;
using UglyToad.PdfPig;
using Xunit;

namespace MessageCenter.Tests
{
    /// <summary>The PDF and image branches of MailExporter, through the add-in over the test mailbox.</summary>
    [Collection("AddIn")]
    public class PdfAndImageTests
    {
        private readonly AddInFixture fx;

        public PdfAndImageTests(AddInFixture fx) { this.fx = fx; }

        private string[] Export(ExportFormat format, string pattern, ExportAttachmentsMode attachments = ExportAttachmentsMode.Nothing, params string[] subjects)
        {
            string output = AddInFixture.NewFolder();
            ExportProfile profile = StartTests.Profile(format, output);
            profile.ExportAttachments = attachments;
            fx.Select(subjects.Length > 0 ? subjects : new[] { "Plain text", "Notes attached" });
            fx.AddIn.ExportSelection(fx.Application, StartTests.SavedAndLoaded(profile));
            return Directory.GetFiles(output, pattern).OrderBy(f => f).ToArray();
        }

        private static string Text(string pdf)
        {
            using (PdfDocument doc = PdfDocument.Open(pdf))
                return string.Join(" ", doc.GetPages().Select(p => string.Join(" ", p.GetWords().Select(w => w.Text))));
        }

        [Fact]
        public void PdfWritesOneFileWithSubjectAndBodyPerMessage()
        {
            string[] pdfs = Export(ExportFormat.PDF, "*.pdf");

            Assert.Equal(2, pdfs.Length);
            Assert.Single(pdfs, f => Text(f).Contains("Plain text message") && Text(f).Contains("this is a plain text body."));
            Assert.Single(pdfs, f => Text(f).Contains("Notes attached") && Text(f).Contains("The notes are attached."));
        }

        [Fact]
        public void PdfAddsAnAttachmentAsPagesAfterTheBody()
        {
            string text = Text(Assert.Single(Export(ExportFormat.PDF, "*.pdf", ExportAttachmentsMode.IncludeAsPdfPages, "Notes attached")));

            Assert.True(text.IndexOf("The notes are attached.") < text.IndexOf("Meeting notes: ship on Friday."), text);
        }

        [Fact]
        public void PdfSingleWritesOneFileHoldingEveryMessage()
        {
            string text = Text(Assert.Single(Export(ExportFormat.PDFsingle, "*.pdf")));

            Assert.Contains("this is a plain text body.", text);
            Assert.Contains("The notes are attached.", text);
        }

        [Fact]
        public void PdfSingleKeepsTheFirstNameForEveryMessage()
        {
            // The first name leaves the path at 259 characters at most; a name grown per message would not.
            string root = AddInFixture.NewFolder();
            string output = Path.Combine(root, new string('d', 237 - root.Length - 1));
            Directory.CreateDirectory(output);
            ExportProfile profile = StartTests.Profile(ExportFormat.PDFsingle, output);
            profile.ExportName.WizardNamingSchema.ActiveFields = new NSField[] { new SubjectNSField() };
            fx.Select("Plain text", "Notes attached", "HTML with");

            fx.AddIn.ExportSelection(fx.Application, profile);

            Assert.Single(Directory.GetFiles(output, "*.pdf"));
        }

        [Theory]
        [InlineData(ExportFormat.JPG, "*.jpg")]
        [InlineData(ExportFormat.GIF, "*.gif")]
        [InlineData(ExportFormat.TIFF, "*.tif*")]
        public void ImageFormatsWriteAPagePicturePerMessage(ExportFormat format, string pattern)
        {
            string[] images = Export(format, pattern);

            Assert.Equal(2, images.Length);
            foreach (string file in images)
                using (var image = System.Drawing.Image.FromFile(file))
                    Assert.Equal(new System.Drawing.Size(800, 600), image.Size);
        }
    }
}
