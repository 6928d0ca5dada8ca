using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MessageCenter.Classes.Export;
using MessageCenter.GUI;
using MessageCenter.Utils;
using Xunit;

namespace MessageCenter.Tests
{
    /// <summary>
    /// The export profile's options, each through MailExporter (the add-in's export command) on
    /// the test mailbox, reading back what the run wrote. This file: file names, existing files,
    /// output folder and folder tree. OptionsTests.Output.cs: attachments, compression, history,
    /// long paths and the after-export actions.
    /// </summary>
    [Collection("AddIn")]
    public partial class OptionsTests : IDisposable
    {
        private readonly AddInFixture fx;
        private readonly List<string> copies = new List<string>();

        public OptionsTests(AddInFixture fx) { this.fx = fx; }

        public void Dispose()
        {
            copies.ForEach(File.Delete);
        }

        // "Notes attached" (file-attachment.eml) was sent on 5 June 2024 at 12:00 UTC.
        private static readonly DateTime NotesSent = new DateTimeOffset(2024, 6, 5, 12, 0, 0, TimeSpan.Zero).LocalDateTime;

        private static ExportProfile Profile(ExportFormat format = ExportFormat.TXT)
        {
            return StartTests.Profile(format, AddInFixture.NewFolder());
        }

        /// <summary>Exports the inbox messages whose subjects contain the parts; returns the output folder.</summary>
        private string Export(ExportProfile profile, params string[] subjects)
        {
            fx.Select(subjects);
            fx.AddIn.ExportSelection(fx.Application, profile);
            return profile.OutputFolder.PredefinedFolder;
        }

        /// <summary>The files below folder, relative to it, sorted.</summary>
        private static string[] Files(string folder)
        {
            return Directory.GetFiles(folder, "*", SearchOption.AllDirectories)
                .Select(f => f.Substring(folder.Length + 1)).OrderBy(f => f, StringComparer.Ordinal).ToArray();
        }

        private static T Field<T>(BaseNamingSchema schema) where T : NSField
        {
            return schema.Fields.OfType<T>().First();
        }

        private static NSField Text(string text)
        {
            return new CustomNameField { Text = text };
        }

        /// <summary>Closes the next modal forms of type T from the message loop they run in.</summary>
        private static void CloseWhenShown<T>(Action<T> close, int times = 1) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.DialogResult == DialogResult.None);
                if (form == null) return;
                if (--times == 0) timer.Dispose();
                close(form);
            };
            timer.Start();
        }

        [Fact]
        public void WizardNameJoinsEveryFieldOfTheMessage()
        {
            ExportProfile profile = Profile();
            WizardNamingSchema wizard = profile.ExportName.WizardNamingSchema;
            Func<string, NSField> sep = s => new ConstNSField(s);
            wizard.ActiveFields = new NSField[]
            {
                Field<FromNameNSField>(wizard), sep("_"), Field<FromEmailNameNSField>(wizard), sep("_"),
                Field<ToNSField>(wizard), sep("_"), Field<SubjectNSField>(wizard), sep("_"),
                Field<SendYearNSField>(wizard), Field<SendMonthNSField>(wizard), Field<SendDayNSField>(wizard),
                Field<SendHourNSField>(wizard), Field<SendMinuteNSField>(wizard), Field<SendSecondNSField>(wizard), sep("_"),
                Field<SendTimeNSField>(wizard), sep("_"), Field<SendDateNSField>(wizard), sep("_"),
                Field<ReceiveYearNSField>(wizard), Field<ReceiveMonthNSField>(wizard), Field<ReceiveDayNSField>(wizard),
                Field<ReceiveHourNSField>(wizard), Field<ReceiveMinuteNSField>(wizard), Field<ReceiveSecondNSField>(wizard), sep("_"),
                Field<ReceiveTimeNSField>(wizard), sep("_"), Field<ReceiveDateNSField>(wizard), sep("_"),
                Field<ImportanceNSField>(wizard), sep("_"), Field<ExportAttachmentsCountNSField>(wizard), sep("_"),
                Field<ExportYearNSField>(wizard), Field<ExportMonthNSField>(wizard), Field<ExportDayNSField>(wizard), sep("_"),
                Field<ExportDateNSField>(wizard), sep("_"),
                Field<ExportHourNSField>(wizard), Field<ExportMinuteNSField>(wizard), Field<ExportSecondNSField>(wizard), sep("_"),
                Field<ExportTimeNSField>(wizard),
            };

            string name = Assert.Single(Files(Export(profile, "Notes attached")));

            DateTime today = DateTime.Today;
            string sent = NotesSent.ToString("yyyyMMddHHmmss") + "_" + NotesSent.ToString("HH-mm-ss") + "_"
                          + NotesSent.ToString("dd.MM.yyyy");
            string expected = "Carol Example_carol@example.com_Alice Example_Notes attached_" + sent + "_" + sent
                              + "_1_1-Att_" + today.ToString("yyyyMMdd") + "_"
                              + today.ToString("dd.MM.yyyy") + "_";
            Assert.StartsWith(expected, name);
            Assert.Matches(@"^\d{6}_\d\d-\d\d-\d\d\.txt$", name.Substring(expected.Length));
        }

        [Fact]
        public void WizardCountsMessagesWithAutoincrementAfterCustomText()
        {
            ExportProfile profile = Profile();
            WizardNamingSchema wizard = profile.ExportName.WizardNamingSchema;
            wizard.ActiveFields = new[] { Text("Doc"), new ConstNSField("-"), Field<AutoincrementNSField>(wizard) };

            Assert.Equal(new[] { "Doc-0.txt", "Doc-1.txt" }, Files(Export(profile, "Notes attached", "Plain text")));
        }

        [Fact]
        public void AdvancedNameTakesTheFieldOfItsMaskAndKeepsTheTextAfterIt()
        {
            var expressions = new Dictionary<string, string>
            {
                { "20-512 kept", "Notes attached kept" },
                { "3-512", "Carol Example" },
                { "10-512", "carol@example.com" },
                { "5-80", "Alice Example" },
                { "yyyy-report", "2024-report" },
                { "00", NotesSent.ToString("MM") },
                { "hh_mm_ss", NotesSent.ToString("HH-mm-ss") },
                { "dd.MM.yyyy", NotesSent.ToString("dd.MM.yyyy") },
                { "000", "1-Att" },
                { "%20-512 by %3-512", "Notes attached by Carol Example" },
            };
            foreach (var pair in expressions)
            {
                ExportProfile profile = Profile();
                profile.ExportName.ExportNameSelection = ExportNameSelect.Advansed;
                profile.ExportName.AdvancedNamingSchema.Expression = pair.Key;

                Assert.Equal(pair.Value + ".txt", Assert.Single(Files(Export(profile, "Notes attached"))));
            }
        }

        [Fact]
        public void AnEmptyNameTakesTheProfilesFallback()
        {
            ExportProfile profile = Profile();
            profile.ExportName.ForEmptyDefinedIndex = "fallback";

            Assert.Equal(new[] { "fallback.txt" }, Files(Export(profile, "Notes attached")));
        }

        [Fact]
        public void WithoutAFallbackEachMessageStillGetsItsOwnFileInTheOutputFolder()
        {
            ExportProfile profile = Profile();
            profile.ActionForExistingFiles = ActionForExistedFiles.AddSuffix;

            string output = Export(profile, "Notes attached", "Plain text");

            Assert.Equal(2, Directory.GetFiles(output, "*.txt").Length);
        }

        [Fact]
        public void AnEmptyNameIsAskedForWhenTheProfileSaysPrompt()
        {
            ExportProfile profile = Profile();
            profile.ExportName.ExportNameEmptySelection = ExportNameEmptySelection.Prompt;
            CloseWhenShown<GetFileNameDialog>(dialog =>
            {
                dialog.FileName = "typed";
                dialog.DialogResult = DialogResult.OK;
            });

            Assert.Equal(new[] { "typed.txt" }, Files(Export(profile, "Notes attached")));
        }

        [Theory]
        [InlineData(ActionForExistedFiles.Replace, DialogResult.None, 1)]
        [InlineData(ActionForExistedFiles.AddSuffix, DialogResult.None, 2)]
        [InlineData(ActionForExistedFiles.AppendTimeStamp, DialogResult.None, 2)]
        [InlineData(ActionForExistedFiles.Prompt, DialogResult.Yes, 1)]
        [InlineData(ActionForExistedFiles.Prompt, DialogResult.No, 2)]
        [InlineData(ActionForExistedFiles.Prompt, DialogResult.Cancel, 1)]
        public void AnExistingFileIsHandledAsTheProfileSays(ActionForExistedFiles action, DialogResult answer, int files)
        {
            ExportProfile profile = Profile();
            profile.ExportName.ForEmptyDefinedIndex = "same";
            profile.ActionForExistingFiles = action;
            string output = Export(profile, "Notes attached");
            string first = Path.Combine(output, "same.txt");
            File.WriteAllText(first, "kept");
            int asked = 0;
            XtraMessageBox.Handler = (text, caption, buttons, icon) => { asked++; return answer; };
            try
            {
                Export(profile, "Notes attached");
            }
            finally
            {
                XtraMessageBox.Handler = null;
            }

            Assert.Equal(action == ActionForExistedFiles.Prompt ? 1 : 0, asked);
            Assert.Equal(files, Directory.GetFiles(output).Length);
            bool overwritten = action == ActionForExistedFiles.Replace || answer == DialogResult.Yes;
            Assert.Equal(overwritten, File.ReadAllText(first) != "kept");
            if (action == ActionForExistedFiles.AppendTimeStamp)
                Assert.Contains(Files(output), f => f.Contains(DateTime.Now.ToString("yyyyMMdd")));
        }

        [Fact]
        public void AddSuffixTakesTheFirstFreeSuffix()
        {
            string file = Path.Combine(AddInFixture.NewFolder(), "a.txt");
            File.WriteAllText(file, "");
            string first = ExportProfileHelper.GetFileName(file, ActionForExistedFiles.AddSuffix);
            File.WriteAllText(first, "");

            string second = ExportProfileHelper.GetFileName(file, ActionForExistedFiles.AddSuffix);

            Assert.NotEqual(first, second);
            Assert.False(File.Exists(second));
            Assert.Equal(Path.GetDirectoryName(file), Path.GetDirectoryName(second));
            Assert.StartsWith("a", Path.GetFileName(second));
            Assert.EndsWith(".txt", second);
        }

        [Fact]
        public void ZippedOutputKeepsTheNameWithoutCheckingForAnExistingFile()
        {
            string file = Path.GetTempFileName();

            Assert.Equal(file, ExportProfileHelper.GetFileName(file, ActionForExistedFiles.AddSuffix, CompressZipMethod.PerEmail));
        }

        [Fact]
        public void FileAndPathNamesLoseTheirIllegalCharacters()
        {
            char bad = Path.GetInvalidFileNameChars().First(c => c != '\0');

            Assert.Equal("Q1_Q2", ExportProfileHelper.RemoveFileNameIlegalChars("Q1" + bad + "Q2", '_'));
            Assert.DoesNotContain(bad, ExportProfileHelper.RemoveFileNameIlegalChars("Q1" + bad + "Q2"));
            Assert.Equal("a_b", ExportProfileHelper.RemovePathNameIlegalChars("a\0b", '_'));
            Assert.Equal("ab_d", ZipArchive.ValidateName("ab:de", new[] { ':' }, '_', 4));
            Assert.Equal("abde", ExportProfileHelper.ValidateName("ab:de", new[] { ':' }, null));
        }

        [Fact]
        public void ASubjectWithASlashStaysOneFileName()
        {
            string subject = AddMessage("file-attachment.eml", "Q1/Q2 figures");
            ExportProfile profile = Profile();
            profile.ExportName.WizardNamingSchema.ActiveFields =
                new[] { Field<SubjectNSField>(profile.ExportName.WizardNamingSchema) };

            string name = Assert.Single(Files(Export(profile, subject)));

            Assert.DoesNotContain("/", name);
            Assert.StartsWith("Q1", name);
            Assert.EndsWith("Q2 figures.txt", name);
        }

        [Fact]
        public void APromptedOutputFolderComesFromTheAddInsFolderBrowser()
        {
            ExportProfile profile = Profile();
            string chosen = profile.OutputFolder.PredefinedFolder;
            profile.OutputFolder.OutputFolderSelected = OutputFolderSelect.Prompt;
            profile.OutputFolder.PredefinedFolder = null;
            FolderBrowserDialog browser = (FolderBrowserDialog)typeof(FolderBrowserSt)
                .GetField("folderBrowser", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .GetValue(fx.AddIn.FolderBrowserSt);
            browser.SelectedPath = chosen;
            CloseWhenShown<Form>(form => form.DialogResult = DialogResult.OK);

            Export(profile, "Notes attached");

            Assert.Single(Files(chosen));
        }

        [Fact]
        public void TheFolderTreeTemplateMakesOneLevelPerField()
        {
            ExportProfile profile = Profile();
            profile.ExportName.ForEmptyDefinedIndex = "message";
            profile.OutputFolder.GenerateFolderTree = GenerateFolderTreeSelect.UseTemplate;
            WizardNamingSchema template = profile.OutputFolder.WizardNamingSchema;
            template.ActiveFields = new NSField[] { Field<FromNameNSField>(template), Field<SendYearNSField>(template), Field<SendMonthNSField>(template) };

            string[] files = Files(Export(profile, "Notes attached", "Plain text"));

            Assert.Equal(new[] { Path.Combine("Bob Example", "2024", "06", "message.txt"), Path.Combine("Carol Example", "2024", "06", "message.txt") }, files);
        }

        [Fact]
        public void APathBeginningWithASeparatorIsRooted()
        {
            Assert.True(DelimonExtensions.IsPathRooted(Path.DirectorySeparatorChar + "Exports"));
        }

        [Fact]
        public void ARetriedFolderTreeIsBuiltFromItsFirstPartAgain()
        {
            string[] parts = { "Exports", "a|b" };
            // The handler mends the part before the retry, as a user does before "Retry".
            var generator = new FolderTreeGenerator((message, ex) => parts[1] = "ab");

            Assert.Equal(Path.Combine("Exports", "ab"), generator.MakeFolderTree(parts, true));
        }

        [Fact]
        public void WithoutAHandlerAFolderTreeThatCannotBeBuiltFails()
        {
            var run = System.Threading.Tasks.Task.Run(() => Record.Exception(() => new FolderTreeGenerator().MakeFolderTree(new[] { "a|b" }, true)));

            Assert.True(run.Wait(10000));
            Assert.IsType<ArgumentException>(run.Result);
        }

        /// <summary>
        /// Puts a copy of a test message with a new subject into the inbox (for options that change
        /// or remove the source message); returns the subject.
        /// </summary>
        private string AddMessage(string file, string subject)
        {
            string inbox = Path.Combine(fx.MailboxRoot, "Mailbox", "Inbox");
            MimeKit.MimeMessage message = MimeKit.MimeMessage.Load(Path.Combine(inbox, file));
            message.Subject = subject;
            copies.Add(Path.Combine(inbox, "copy-" + Guid.NewGuid().ToString("N") + ".eml"));
            message.WriteTo(copies.Last());
            return subject;
        }
    }
}
