using System;
using System.IO;
using MessageCenter.Utils;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MessageCenter.Tests
{
    /// <summary>
    /// One connected add-in per test run over a fresh copy of the test mailbox. Connecting ends at
    /// the converter library's licence ErrorException after the session is set up; the tests run
    /// behind it.
    /// </summary>
    public class AddInFixture
    {
        public string MailboxRoot { get; }
        public Outlook.Application Application { get; }
        public AddInModule AddIn { get; } = new AddInModule();
        public ErrorException LicenceError { get; }
        /// <summary>Errors logged while the host keeps the crash dialog closed.</summary>
        public System.Collections.Generic.List<string> Errors { get; } = new System.Collections.Generic.List<string>();

        public AddInFixture()
        {
            MailboxRoot = Path.Combine(Path.GetTempPath(), "mc-tests-" + Guid.NewGuid().ToString("N"));
            CopyTree(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mailbox"), MailboxRoot);
            Application = new Outlook.Application(MailboxRoot);
            LicenceError = Assert.Throws<ErrorException>(() => AddIn.OnConnection(Application));
            // As a host does: errors reach its handlers instead of the crash dialog.
            Session.Instance.LogError += (s, e) => { Errors.Add(e.Message); e.Pass = false; };
            Session.Instance.LogWarning += (s, e) => Errors.Add(e.Message);
        }

        public Outlook.MAPIFolder Inbox
        {
            get { return Application.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox); }
        }

        /// <summary>Selects the inbox's messages whose subject contains one of the given parts.</summary>
        public void Select(params string[] nameParts)
        {
            Outlook.Explorer explorer = Application.ActiveExplorer();
            explorer.ClearSelection();
            foreach (Outlook.MailItem item in Inbox.Items)
                foreach (string part in nameParts)
                    if (Session.Instance.RDOSession.GetMessageFromID(item.EntryID).Subject.Contains(part))
                        explorer.AddToSelection(item);
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mc-out-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        private static void CopyTree(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (string d in Directory.GetDirectories(from)) CopyTree(d, Path.Combine(to, Path.GetFileName(d)));
        }
    }

    [CollectionDefinition("AddIn")]
    public class AddInCollection : ICollectionFixture<AddInFixture> { }
}
