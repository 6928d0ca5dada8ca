using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MessageCenter.Forms;
using MessageCenter.GUI;
using MessageCenter.Utils;
using MimeKit;
using Xunit;

namespace MessageCenter.Tests
{
    /// <summary>The progress dialog, its errors and retry, the error and crash dialogs, and the log report.</summary>
    [Collection("AddIn")]
    public class ProgressTests : IDisposable
    {
        private readonly AddInFixture fx;
        private Timer timer;

        public ProgressTests(AddInFixture fx) { this.fx = fx; }

        public void Dispose()
        {
            timer?.Dispose();
            // The dialog is static and shared: close it (two steps when it lists errors).
            while (ProgressDialog.Instance != null)
                ProgressDialog.Terminate();
        }

        private static T Member<T>(object owner, string name)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
            FieldInfo field = owner.GetType().GetField(name, flags);
            return (T)(field != null ? field.GetValue(owner) : owner.GetType().GetProperty(name, flags).GetValue(owner));
        }

        /// <summary>Acts from a timer on each form of type T that shows, as a user would on a modal dialog.</summary>
        private void WhenShown<T>(Action<T> act) where T : Form
        {
            var seen = new System.Collections.Generic.HashSet<Form>();
            timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (T form in Application.OpenForms.OfType<T>().Where(f => f.Visible && seen.Add(f)).ToList())
                    act(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Exports the selection once to learn its file name, then puts a directory in the file's
        /// place, so that writing it fails. Returns that path.
        /// </summary>
        private string BlockedTarget(ExportProfile profile, string output)
        {
            fx.AddIn.ExportSelection(fx.Application, profile);
            string target = Directory.GetFiles(output).Single();
            File.Delete(target);
            Directory.CreateDirectory(target);
            return target;
        }

        private string FailedDelimitedExport(out string target)
        {
            string output = AddInFixture.NewFolder();
            fx.Select("Plain text");
            target = BlockedTarget(StartTests.Profile(ExportFormat.DELIMITEDTEXT, output), output);
            fx.AddIn.ExportSelection(fx.Application, StartTests.Profile(ExportFormat.DELIMITEDTEXT, output));
            return output;
        }

        private MimeMessage LastSent()
        {
            string sent = Path.Combine(fx.MailboxRoot, "Mailbox", "Sent Items");
            return MimeMessage.Load(new DirectoryInfo(sent).GetFiles("*.eml").OrderBy(f => f.LastWriteTimeUtc).Last().FullName);
        }

        private int SentCount()
        {
            string sent = Path.Combine(fx.MailboxRoot, "Mailbox", "Sent Items");
            return Directory.Exists(sent) ? Directory.GetFiles(sent, "*.eml").Length : 0;
        }

        [Fact]
        public void AFailedMessageIsListedWithItsErrorAndRetryExportsItOnceItCan()
        {
            FailedDelimitedExport(out string target);

            // The run is over; the dialog stays open in its Close mode with the failed message listed.
            Assert.Equal("Close", Member<Button>(ProgressDialog.Instance, "_stopButton").Text);
            DataGridViewRow row = Assert.Single(Member<DataGridView>(ProgressDialog.Instance, "_dataGridView").Rows.Cast<DataGridViewRow>());
            Assert.Equal("Plain text message", row.Cells[0].Value);
            Assert.Contains("bob@example.com", (string)row.Cells[1].Value);
            Assert.Contains(target, (string)row.Cells[2].Value);

            Directory.Delete(target);
            Member<Button>(ProgressDialog.Instance, "_retryButton").PerformClick();

            Assert.True(File.Exists(target));
            Assert.Null(ProgressDialog.Instance);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TheExportMenusReExportTheFailedMessageInTheChosenFormat(bool contextMenu)
        {
            string output = FailedDelimitedExport(out _);
            ProgressDialog dialog = ProgressDialog.Instance;

            ToolStripItemCollection items = contextMenu
                ? Member<ToolStripMenuItem>(dialog, "_toolStripMenuItem3").DropDownItems
                : Member<ContextMenuStrip>(Member<DropDownButton>(dialog, "_exportButton").DropDownControl, "Menu").Items;
            items.Cast<ToolStripItem>().Single(i => i.Text == "Outlook message (MSG)").PerformClick();

            Assert.Equal(ExportFormat.MSG, ProgressDialog.ExportFormat);
            Assert.Single(Directory.GetFiles(output, "*.msg"));
        }

        [Fact]
        public void AFinishedOrClosedRunReleasesItsDialog()
        {
            ProgressDialog finished = null;
            ProcessEventHandler keep = (s, e) => finished = finished ?? ProgressDialog.Instance;
            fx.Select("Plain text", "Notes attached");
            Session.Instance.ProcessLoop += keep;
            try
            {
                fx.AddIn.ExportSelection(fx.Application, StartTests.Profile(ExportFormat.DELIMITEDTEXT, AddInFixture.NewFolder()));
            }
            finally
            {
                Session.Instance.ProcessLoop -= keep;
            }
            FailedDelimitedExport(out _);
            ProgressDialog failed = ProgressDialog.Instance;
            Member<Button>(failed, "_stopButton").PerformClick();

            Assert.True(finished.IsDisposed);
            Assert.True(failed.IsDisposed);
        }

        [Fact]
        public void TheErrorMenuItemsDoNothingOnceRetriesEmptiedTheList()
        {
            FailedDelimitedExport(out string target);
            ProgressDialog dialog = ProgressDialog.Instance;
            Directory.Delete(target);
            Member<ToolStripMenuItem>(dialog, "MarkAsSpamSurelyToolStripMenuItem1").PerformClick();
            Assert.Equal(0, ProgressDialog.ErrorsCount);

            int sent = SentCount();
            Member<ToolStripMenuItem>(dialog, "ShowErrorMenuItem").PerformClick();
            Member<ToolStripMenuItem>(dialog, "manualErrorSend_ToSupport_To").PerformClick();
            Assert.Equal(sent, SentCount());
        }

        [Fact]
        public void StopCancelsTheRestOfTheRun()
        {
            string output = AddInFixture.NewFolder();
            // In inbox order: "Notes attached", "HTML with ...", "Plain text message", "Archive attached".
            fx.Select("Plain text", "Notes attached", "HTML with", "Archive attached");
            // The user presses Stop while the first message is under way.
            ProcessEventHandler stop = (s, e) => Member<Button>(ProgressDialog.Instance, "_stopButton").PerformClick();
            Session.Instance.ProcessLoop += stop;
            try
            {
                fx.AddIn.ExportSelection(fx.Application, StartTests.Profile(ExportFormat.DELIMITEDTEXT, output));
            }
            finally
            {
                Session.Instance.ProcessLoop -= stop;
            }

            string rows = File.ReadAllText(Directory.GetFiles(output).Single());
            Assert.Contains("Notes attached", rows);
            Assert.DoesNotContain("HTML with", rows);
            Assert.DoesNotContain("Archive attached", rows);
            Assert.Null(ProgressDialog.Instance);
        }

        [Theory]
        [InlineData("_btnIgnore", true)]
        [InlineData("_btnIgnoreAll", true)]
        [InlineData("_btnAbort", false)]
        public void TheErrorDialogSkipsTheMessageOrCancelsTheRun(string button, bool goesOn)
        {
            string output = AddInFixture.NewFolder();
            fx.Select("Notes attached");
            BlockedTarget(StartTests.Profile(ExportFormat.MSG, output), output);
            // "Notes attached" comes first in the inbox; it fails and the error dialog asks.
            fx.Select("Notes attached", "Plain text");
            WhenShown<ErrorDialog>(d => Member<Button>(d, button).PerformClick());
            var steps = new System.Collections.Generic.List<string>();
            ProcessEventHandler record = (s, e) => steps.Add(e.StepDesc);
            Session.Instance.ProcessLoop += record;
            try
            {
                fx.AddIn.ExportSelection(fx.Application, StartTests.Profile(ExportFormat.MSG, output));
            }
            finally
            {
                Session.Instance.ProcessLoop -= record;
                // "Ignore all" sticks for the process; later tests get the dialog again.
                typeof(ErrorDialog).GetField("ignoreAll", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            }

            // The step after each message names it: the Ignores go on to the second one, Abort ends the run.
            Assert.Equal(goesOn, steps.Contains("Plain text message"));
            Assert.Equal(0, ProgressDialog.ErrorsCount);
        }

        [Fact]
        public void IgnoreSkipsAMessageWhoseWorkingCopyCannotBeMade()
        {
            string output = AddInFixture.NewFolder();
            // The working copy of the message is made in Drafts: a file in its place stops that.
            string drafts = Directory.CreateDirectory(Path.Combine(fx.MailboxRoot, "Mailbox", "Drafts")).FullName;
            Directory.Move(drafts, drafts + ".away");
            File.WriteAllText(drafts, "");
            fx.Select("Notes attached");
            WhenShown<ErrorDialog>(d => Member<Button>(d, "_btnIgnore").PerformClick());
            try
            {
                fx.AddIn.ExportSelection(fx.Application, StartTests.Profile(ExportFormat.MSG, output));
            }
            finally
            {
                File.Delete(drafts);
                Directory.Move(drafts + ".away", drafts);
            }

            Assert.Equal(0, ProgressDialog.ErrorsCount);
        }

        [Fact]
        public void AnErrorShowsTheCrashDialogWhichSendsTheReport()
        {
            string shown = null;
            int sent = SentCount();
            WhenShown<CrashLogDialog>(d =>
            {
                shown = Member<RichTextBox>(d, "richText").Text;
                Member<Button>(d, "button1").PerformClick();
            });
            // The fixture's host takes the error in its LogError handler and keeps the dialog closed.
            new Log("ProgressTests").Error("host keeps it", null);
            Assert.Null(shown);
            // Unlike the fixture's host, this one lets the crash dialog show.
            ErrorLogEventHandler pass = (s, e) => e.Pass = true;
            Session.Instance.LogError += pass;
            try
            {
                new Log("ProgressTests").Error("export broke", new IOException("disk gone"));
            }
            finally
            {
                Session.Instance.LogError -= pass;
            }

            Assert.Contains("disk gone", shown);
            // "Send report" was left checked.
            Assert.Equal(sent + 1, SentCount());
        }

        [Fact]
        public void SendLogLeavesAMailWithTheLogFileAttached()
        {
            string log = MessageExport.Logger.GetCurrentLogFilePath();
            MessageBoxIcon? icon = null;
            var before = XtraMessageBox.Handler;
            XtraMessageBox.Handler = (text, caption, buttons, i) => { icon = i; return DialogResult.OK; };
            try
            {
                Session.Instance.SendLog(log);
            }
            finally
            {
                XtraMessageBox.Handler = before;
            }

            Assert.Equal(MessageBoxIcon.Information, icon);
            MimeMessage mail = LastSent();
            MimePart attachment = Assert.Single(mail.Attachments.OfType<MimePart>());
            Assert.Equal(Path.GetFileName(log), attachment.FileName);
            Assert.Contains("MachineName: " + Environment.MachineName, mail.TextBody);
        }
    }
}
