using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using MessageCenter.Forms;
using MessageCenter.Utils;
using Redemption;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace MessageCenter.Tests
{
    [Collection("AddIn")]
    public class RemainingPartsTests
    {
        private readonly AddInFixture fx;

        public RemainingPartsTests(AddInFixture fx)
        {
            this.fx = fx;
            XtraMessageBox.Handler = (text, caption, buttons, icon) => DialogResult.Cancel;
        }

        /// <summary>Runs act on the first open form of type T once a modal loop shows it.</summary>
        private static Timer OnDialog<T>(Action<T> act, string typeName = null) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => typeName == null || f.GetType().Name == typeName);
                if (form == null || !form.Visible) return;
                timer.Stop();
                act(form);
            };
            timer.Start();
            return timer;
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static string Xml(XmlStreamer streamer)
        {
            StringWriter sw = new StringWriter();
            using (XmlWriter wr = XmlWriter.Create(sw, new XmlWriterSettings { ConformanceLevel = ConformanceLevel.Fragment }))
                streamer.Save(wr);
            return System.Text.RegularExpressions.Regex.Replace(sw.ToString(), @"<(\w+) />", "<$1></$1>");
        }

        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode d in Nodes(n.Nodes)) yield return d;
            }
        }

        [Fact]
        public void PickedFoldersComeBackAsFolderItemsAndLiveInTheProfile()
        {
            // A second store after the default one (stores sort by name).
            string store = Path.Combine(fx.MailboxRoot, "Projects");
            Directory.CreateDirectory(Path.Combine(store, "2019", "Q1"));
            Directory.CreateDirectory(Path.Combine(store, "2020"));
            List<FolderItem> picked;
            try
            {
                // The user checks "2019" with the space key; its subfolder follows.
                using (OnDialog<OutlookDirectorySelectionDialog>(dialog =>
                {
                    TreeView tree = Field<TreeView>(dialog, "treeView1");
                    tree.SelectedNode = Nodes(tree.Nodes).Single(n => n.Text == "2019");
                    typeof(TreeView).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(tree, new object[] { new KeyEventArgs(Keys.Space) });
                    dialog.AcceptButton.PerformClick();
                }))
                {
                    picked = Session.Instance.PickFolders(new List<FolderItem>());

                    FolderItem item = Assert.Single(picked);
                    Assert.Equal("2019", item.Name);
                    Assert.True(item.WithSubfolders);
                    Assert.Equal(Session.Instance.RDOSession.Stores[2].IPMRootFolder.Folders[1].EntryID, item.EID);

                    ExportProfile profile = StartTests.SavedAndLoaded(new ExportProfile { PredefinedFolders = picked });
                    Assert.Equal(new[] { "2019/" + item.EID + "/True" },
                        profile.PredefinedFolders.Select(f => f.Name + "/" + f.EID + "/" + f.WithSubfolders));
                }

                // Reopened with the saved list, the dialog shows it checked and OK gives it back.
                using (OnDialog<OutlookDirectorySelectionDialog>(dialog => dialog.AcceptButton.PerformClick()))
                {
                    List<FolderItem> again = Session.Instance.PickFolders(new List<FolderItem> { new FolderItem("2019", picked[0].EID, true) });
                    Assert.Equal(new[] { "2019/True" }, again.Select(f => f.Name + "/" + f.WithSubfolders));
                }
            }
            finally
            {
                Directory.Delete(store, true);
            }
        }

        [Fact]
        public void AClonedProfileKeepsEverySetting()
        {
            ExportProfile profile = StartTests.Profile(ExportFormat.PDF, "/tmp/out");
            profile.Name = "Monthly";
            profile.OrderNo = 3;
            profile.DisplayDialogBeforeExport = true;
            profile.IsForQuickExport = false;
            profile.TurnOnHistory = true;
            profile.MarkExported = true;
            profile.RemoveLinks = true;
            profile.IncludeMailHeader = false;
            profile.IncludeBreadcrumbs = false;
            profile.ActionForExistingFiles = ActionForExistedFiles.AddSuffix;
            profile.ExportAttachments = ExportAttachmentsMode.Links;
            profile.CompressOutput.CompressMethod = CompressZipMethod.PerEmail;
            profile.PredefinedFolders = new List<FolderItem> { new FolderItem("Inbox", "AB12", true) };
            profile.ExportHistory.FileName = Path.GetTempFileName();
            profile.IsOnAfterExportEach = true;
            profile.OnAfterExportEachShellCommand = "echo each";
            profile.IsOnAfterExportAll = true;
            profile.OnAfterExportAllShellCommand = "echo all";
            profile.IsOpenDestinationFolder = true;
            profile.KeepExportedMsgAttributes = true;
            profile.DoExportToSharePoint = true;
            profile.SharePointURL = "http://127.0.0.1:1/docs";
            profile.SharePointLogin = "user";
            profile.SharePointPassword = "secret";
            profile.SharePointUseWinLogon = false;
            profile.ManuallySelectAttachments = true;
            profile.ManuallySelectAttachmentsAlwaysSelected = "pdf";
            profile.ManuallySelectAttachmentsNeverSelected = "exe";
            profile.SchedulerEnabled = true;
            profile.SchedulerHours = 6;
            profile.SchedulerMinutes = 30;
            profile.SchedulerFirstExe = new DateTime(2024, 5, 1, 6, 30, 0, DateTimeKind.Utc).ToLocalTime();
            profile.SchedulerLastExe = new DateTime(2024, 6, 1, 6, 30, 0, DateTimeKind.Utc).ToLocalTime();
            profile.ExportName.ExportNameSelection = ExportNameSelect.Advansed;
            profile.ExportName.ShortenFileNameAutomatically = true;
            profile.ExportName.WizardNamingSchema.ActiveFields = new NSField[] { new SubjectNSField(), new ConstNSField("_") };

            ExportProfile clone = (ExportProfile)profile.Clone();

            Assert.Equal(Xml(profile), Xml(clone));
            Assert.Equal(Xml(profile), Xml(StartTests.SavedAndLoaded(profile)));
        }

        [Fact]
        public void AProfileLockOpensOnlyWithItsPassword()
        {
            // An older version kept the password hash in the registry; loading moves it into the lock.
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("s3cret"));
            Reg.GetRegistryKey(Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree).SetValue(Session.COMMON_PASSWORD_KEY, hash);
            ProfileLocking locking = new ProfileLocking();

            Assert.True(locking.CompatibilityLoad());
            Assert.Null(Reg.GetRegistryKey(Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree).GetValue(Session.COMMON_PASSWORD_KEY));
            Assert.False(locking.UnlockProfiles("guess"));
            Assert.True(locking.UnlockProfiles("s3cret"));
            Assert.False(locking.isLocked);

            // Locked again, the hash travels in the profile XML.
            Assert.True(locking.LockProfiles("n3w"));
            Assert.False(locking.LockProfiles("other"));
            // The hash is salted: the same password locked twice is saved differently.
            ProfileLocking same = new ProfileLocking();
            same.LockProfiles("n3w");
            Assert.NotEqual(Xml(same), Xml(locking));
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<Lock>" + Xml(locking) + "</Lock>");
            ProfileLocking loaded = new ProfileLocking();
            loaded.Load(doc.DocumentElement);
            Assert.False(loaded.UnlockProfiles("s3cret"));
            Assert.True(loaded.UnlockProfiles("n3w"));
        }

        [Fact]
        public void TheNamingEditorSetsTheFieldsThatNameExportedFiles()
        {
            string output = AddInFixture.NewFolder();
            ExportProfile profile = StartTests.Profile(ExportFormat.MSG, output);
            WizardNamingSchema schema = profile.ExportName.WizardNamingSchema;
            WizardSchemaControl editor = new WizardSchemaControl(schema);
            editor.NSCustomFieldAdding = (out string text, out bool cancel) => { text = "Report"; cancel = false; };
            Form form = new Form();
            form.Controls.Add(editor);
            form.Show();
            ListBox fields = Field<ListBox>(editor, "lstFields"), active = Field<ListBox>(editor, "lstActiveFields");
            Action<string> press = name => Field<Button>(editor, name).PerformClick();
            Action<Func<NSField, bool>> add = pick =>
            {
                fields.SelectedItem = fields.Items.Cast<NSField>().First(pick);
                press("btnAddField");
            };

            add(f => f is SubjectNSField);
            add(f => f is ConstNSField && ((ConstNSField)f).Value() == "_");
            add(f => f is CustomNameField);
            add(f => f is FromNameNSField);
            active.SelectedIndex = 3;
            press("btnRemoveField");                         // From goes back to the available list
            active.SelectedIndex = 2;
            press("btnMoveFieldUp");
            press("btnMoveFieldUp");                         // Report, Subject, _
            active.SelectedIndex = 1;
            press("btnMoveFieldDown");                       // Report, _, Subject
            form.Close();

            Assert.Equal(new[] { "Report", "_", null }, schema.ActiveFields.Select(f => (f as CustomNameField)?.Text ?? (f as ConstNSField)?.Value()));
            Assert.DoesNotContain(fields.Items.Cast<NSField>(), f => f is SubjectNSField);
            Assert.Contains(fields.Items.Cast<NSField>(), f => f is FromNameNSField);
            fx.Select("Plain text");
            fx.AddIn.ExportSelection(fx.Application, profile);
            RDOMail mail = Session.Instance.RDOSession.GetMessageFromID(((Outlook.MailItem)fx.Application.ActiveExplorer().Selection[1]).EntryID);
            string name = NormalizeNaming.NormalizationFileNameFromArray(schema.GenerateNameFields(mail));
            Assert.Equal("Report_Plain text message", name);
            Assert.Equal(new[] { name + ".msg" }, Directory.GetFiles(output).Select(Path.GetFileName));
        }
    
        [Fact]
        public void ThePrinterPromptListsTheInstalledPrintersAndReturnsTheChoice()
        {
            string[] installed = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>().ToArray();
            string[] listed = null;
            using (OnDialog<PrinterPrompt>(prompt =>
            {
                ComboBox list = Field<ComboBox>(prompt, "printerSelect");
                listed = list.Items.Cast<string>().ToArray();
                list.SelectedIndex = list.Items.Count - 1;
                prompt.AcceptButton.PerformClick();
            }))
            using (PrinterPrompt dialog = new PrinterPrompt())
            {
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                Assert.Equal(installed, listed);
                Assert.Equal(installed.LastOrDefault(), dialog.PrinterName);
            }
        }

        [Fact]
        public void PrintingStopsAtAPrinterThatIsNotInstalled()
        {
            // The profile's printer is checked before anything prints (the export through it is in FormatTests).
            ExportProfile profile = StartTests.Profile(ExportFormat.PRINTER, AddInFixture.NewFolder());
            profile.FormatProperties.Add("PrinterName", new Encryptomatic.Toys.Property("Office Laser"));
            profile.FormatProperties.Add("Printer", new Encryptomatic.Toys.Property("Office Laser"));
            // Both twins refuse the printer at the installed-printers check, before WMI and winspool.
            foreach (string type in new[] { "App.Hashing.NativeMethods", "MessageCenter.Printes" })
            {
                object[] args = { profile, null, null };
                MethodInfo check = typeof(Session).Assembly.GetType(type).GetMethods().First(m => m.Name == "ValidatePrinter" || m.Name == "BeforePrintMessages");
                Assert.False((bool)check.Invoke(null, args));
                Assert.Null(args[1]);
                Assert.Contains("Office Laser", (string)args[2]);
            }
        }

        [Fact]
        public void AnArchiveShortcutIsExportedAsItIsWithoutAVaultLicence()
        {
            RDOMail shortcut = Session.Instance.RDOSession.GetDefaultFolder(rdoDefaultFolders.olFolderDrafts).Items.Add("IPM.Note.EnterpriseVault.Shortcut");
            shortcut.Subject = "Archived report";
            shortcut.Body = "Shortcut to the archived original.";
            shortcut.Save();
            string output = AddInFixture.NewFolder();
            try
            {
                Assert.True(MessageCenter.EnterpriseVault.VaultManager.Instance.IsArchived(shortcut.MessageClass));
                Assert.False(MessageCenter.License.LicManager.VaultEnabled);
                fx.Application.ActiveExplorer().ClearSelection();
                fx.Application.ActiveExplorer().AddToSelection(fx.Application.Session.GetItemFromID(shortcut.EntryID));

                fx.AddIn.ExportSelection(fx.Application, StartTests.Profile(ExportFormat.MSG, output));

                using (var msg = new MsgReader.Outlook.Storage.Message(Assert.Single(Directory.GetFiles(output))))
                    Assert.Equal("Shortcut to the archived original.", msg.BodyText.Trim());
                // Not extracted, so not deleted either.
                Assert.Equal("Archived report", Session.Instance.RDOSession.GetMessageFromID(shortcut.EntryID).Subject);
            }
            finally
            {
                shortcut.Delete();
            }
        }

        [Fact]
        public void ExportHelpersKeepTheSourceMessageAsItWas()
        {
            // HtmlExporter's sequence around SaveAs: the processed mark is taken off and put back.
            Outlook.MailItem item = (Outlook.MailItem)fx.Inbox.Items[1];
            string name = MEUserProperties.ME_PROCESSED_PROPERTY_NAME;
            OutlookUtility.SetUserProperty(item, name, MEUserProperties.ME_PROCESSED_PROPERTY_VALUE);
            string userData = OutlookUtility.GetUserProperty(item, name);
            OutlookUtility.RemoveUserProperty(item, name);
            Assert.Null(item.UserProperties.Find(name));
            OutlookUtility.SetUserProperty(item, name, userData);
            Assert.Equal(MEUserProperties.ME_PROCESSED_PROPERTY_VALUE, OutlookUtility.GetUserProperty(item, name));

            // A text export without header writes the body of MailHelper.CopyMailWithBody's copy.
            string output = AddInFixture.NewFolder();
            ExportProfile profile = StartTests.Profile(ExportFormat.TXT, output);
            profile.IncludeMailHeader = false;
            fx.Select("Plain text");
            RDOMail mail = Session.Instance.RDOSession.GetMessageFromID(((Outlook.MailItem)fx.Application.ActiveExplorer().Selection[1]).EntryID);
            string drafts = Path.Combine(fx.MailboxRoot, "Mailbox", "Drafts");
            int draftCount = Directory.Exists(drafts) ? Directory.GetFiles(drafts).Length : 0;

            fx.AddIn.ExportSelection(fx.Application, profile);

            Assert.Equal(mail.Body, File.ReadAllText(Assert.Single(Directory.GetFiles(output))));
            Assert.Equal(draftCount, Directory.Exists(drafts) ? Directory.GetFiles(drafts).Length : 0);
        }
    }
}
