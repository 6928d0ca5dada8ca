using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MessageCenter.Forms;
using MessageCenter.GUI;
using Xunit;

namespace MessageCenter.Tests
{
    [Collection("AddIn")]
    public class FormsTests
    {
        private readonly AddInFixture fx;

        public FormsTests(AddInFixture fx)
        {
            this.fx = fx;
            XtraMessageBox.Handler = (text, caption, buttons, icon) => DialogResult.Cancel;
        }

        /// <summary>Shows a form without blocking, lets it paint, then closes it.</summary>
        internal static void ShowAndClose(Form form)
        {
            form.Show();
            Application.DoEvents();
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void EveryFormOfTheFirstCommitOpens()
        {
            var forms = new List<Func<Form>>
            {
                () => new ErrorDialog(),
                () => (Form)Activator.CreateInstance(typeof(CrashLogDialog), true),
                () => new GetFileNameDialog(),
                () => new ManuallySelectAttachmentsForm(),
                () => new OutlookDirectorySelectionDialog(new List<FolderItem>(), new List<DirectorySelectionModel>()),
                () => new PathOverLengthDialog(),
                () => new PrinterPrompt(),
                () => new ProgressDialog(),
                () => { var f = new Form(); f.Controls.Add(new WizardSchemaControl()); return f; },
            };
            foreach (Func<Form> open in forms)
                ShowAndClose(open());
        }

        [Fact]
        public void TheProgressDialogShowsAnErrorRowInItsGrid()
        {
            Redemption.RDOMail mail = Session.Instance.RDOSession.GetMessageFromID(((Microsoft.Office.Interop.Outlook.MailItem)fx.Inbox.Items[1]).EntryID);
            ErrorDetails error = new ErrorDetails(mail, new InvalidOperationException("disk full"));
            ProgressDialog.AddError(error);
            ProgressDialog dialog = ProgressDialog._self;
            dialog.Show();
            Application.DoEvents();

            DataGridView grid = Controls(dialog).OfType<DataGridView>().Single();
            string[] cells = grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue as string).ToArray();
            // With errors the first call only turns Stop into Close; the second closes.
            ProgressDialog.Terminate();
            ProgressDialog.Terminate();

            Assert.Equal(new[] { mail.Subject, error.From, "disk full" }, cells);
            Assert.Contains(mail.SenderName, cells[1]);
        }

        internal static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Controls(c)) yield return d;
            }
        }
    }
}
