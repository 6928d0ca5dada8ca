// Stand-in for the mail client's object model (Microsoft.Office.Interop.Outlook): a host program over a
// mailbox folder on disk (see Mailbox.cs), with the members the add-in calls and what a host needs to
// select messages: new Application(mailboxRoot), ActiveExplorer().AddToSelection(item) / Selection.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using MimeKit;
using StandIn;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlSaveAsType { olHTML = 5 }
    public enum OlItemType { olMailItem = 0 }
    public enum OlDefaultFolders { olFolderInbox = 6, olFolderDrafts = 16 }
    public enum OlAttachmentType { olByValue = 1 }
    public enum OlBodyFormat { olFormatPlain = 1, olFormatHTML = 2, olFormatRichText = 3 }
    public enum OlUserPropertyType { olText = 1 }

    public interface _Application
    {
        NameSpace Session { get; }
        NameSpace GetNamespace(string Type);
        Explorer ActiveExplorer();
    }

    public interface NameSpace
    {
        object MAPIOBJECT { get; }
        object GetItemFromID(string EntryIDItem, [Optional] object EntryIDStore);
        MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType);
    }

    public interface MAPIFolder { Items Items { get; } }

    public interface Items : IEnumerable
    {
        int Count { get; }
        object this[object Index] { get; }
        object Add([Optional] object Type);
    }

    public interface Explorer
    {
        Selection Selection { get; }
        void AddToSelection(object Item);
        void ClearSelection();
    }

    public interface Selection : IEnumerable
    {
        int Count { get; }
        object this[object Index] { get; }
    }

    public interface MailItem
    {
        string EntryID { get; }
        string HTMLBody { get; }
        Attachments Attachments { get; }
        UserProperties UserProperties { get; }
        void SaveAs(string Path, [Optional] object Type);
        void Save();
        void Display([Optional] object Modal);
    }

    public interface DocumentItem { string Body { get; } Attachments Attachments { get; } void SaveAs(string Path, [Optional] object Type); }
    public interface AppointmentItem { string Body { get; } Attachments Attachments { get; } void SaveAs(string Path, [Optional] object Type); }
    public interface ContactItem { string Body { get; } Attachments Attachments { get; } void SaveAs(string Path, [Optional] object Type); }
    public interface TaskItem { string Body { get; } Attachments Attachments { get; } void SaveAs(string Path, [Optional] object Type); }
    public interface JournalItem { string Body { get; } Attachments Attachments { get; } void SaveAs(string Path, [Optional] object Type); }
    public interface NoteItem { string Body { get; } void SaveAs(string Path, [Optional] object Type); }

    public interface Attachments : IEnumerable
    {
        Attachment Add(object Source, [Optional] object Type, [Optional] object Position, [Optional] object DisplayName);
    }

    public interface Attachment
    {
        string FileName { get; }
        PropertyAccessor PropertyAccessor { get; }
        void SaveAsFile(string Path);
    }

    public interface PropertyAccessor { string GetProperty(string SchemaName); }

    public interface UserProperties
    {
        UserProperty Find(string Name, [Optional] object Custom);
        UserProperty Add(string Name, OlUserPropertyType Type, [Optional] object AddToFolderFields, [Optional] object DisplayFormat);
    }

    public interface UserProperty
    {
        object Value { get; set; }
        void Delete();
    }

    public interface Inspector { string Caption { get; } }

    /// <summary>The mail client over the mailbox folder <c>mailboxRoot</c>.</summary>
    public class Application : _Application
    {
        private readonly OutlookSession session;
        private readonly OutlookExplorer explorer = new OutlookExplorer();

        public Application(string mailboxRoot)
        {
            session = new OutlookSession(Path.GetFullPath(mailboxRoot).TrimEnd('/', '\\'));
        }

        public NameSpace Session { get { return session; } }
        public NameSpace GetNamespace(string Type) { return session; }
        public Explorer ActiveExplorer() { return explorer; }
    }

    internal class OutlookSession : NameSpace
    {
        private readonly string root;

        public OutlookSession(string root) { this.root = root; }

        // What Redemption's RDOSession.MAPIOBJECT takes: the mailbox root.
        public object MAPIOBJECT { get { return new DirectoryInfo(root); } }

        public object GetItemFromID(string EntryIDItem, object EntryIDStore)
        {
            return new OutlookMail(root, Mailbox.PathOf(root, EntryIDItem), null);
        }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            return new OutlookFolder(root, Mailbox.DefaultFolder(root, FolderType == OlDefaultFolders.olFolderInbox ? "Inbox" : "Drafts"));
        }
    }

    internal class OutlookFolder : MAPIFolder, Items
    {
        private readonly string root, dir;

        public OutlookFolder(string root, string dir) { this.root = root; this.dir = dir; }

        public Items Items { get { return this; } }
        public int Count { get { return Mailbox.Messages(dir).Length; } }
        public object this[object Index] { get { return new OutlookMail(root, Mailbox.Messages(dir)[System.Convert.ToInt32(Index) - 1], null); } }
        public object Add(object Type) { return new OutlookMail(root, null, dir); }

        public IEnumerator GetEnumerator()
        {
            return Mailbox.Messages(dir).Select(f => new OutlookMail(root, f, null)).GetEnumerator();
        }
    }

    internal class OutlookExplorer : Explorer, Selection
    {
        private readonly List<object> items = new List<object>();

        public Selection Selection { get { return this; } }
        public void AddToSelection(object Item) { items.Add(Item); }
        public void ClearSelection() { items.Clear(); }
        public int Count { get { return items.Count; } }
        public object this[object Index] { get { return items[System.Convert.ToInt32(Index) - 1]; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    internal class OutlookMail : MailItem, Attachments, UserProperties
    {
        private readonly string root, folder;
        private string path;
        private readonly MimeMessage message;
        private readonly string text, html;
        private readonly List<MimeEntity> parts = new List<MimeEntity>();

        // An item of the file at path, or a new unsent one in folder when path is null.
        public OutlookMail(string root, string path, string folder)
        {
            this.root = root;
            this.path = path;
            this.folder = folder;
            message = path != null ? MimeMessage.Load(path) : new MimeMessage();
            if (path == null)
                message.Headers.Add("X-Unsent", "1");
            Mailbox.Split(message, out text, out html, parts);
        }

        public string EntryID { get { return path == null ? null : Mailbox.EntryId(root, path); } }
        public string HTMLBody { get { return html ?? Mailbox.TextToHtml(text ?? ""); } }
        public Attachments Attachments { get { return this; } }
        public UserProperties UserProperties { get { return this; } }

        public void SaveAs(string Path, object Type)
        {
            File.WriteAllText(Path, Mailbox.HtmlPage(HTMLBody, Mailbox.HeaderLines(message, parts)));
        }

        public void Save()
        {
            path = path ?? Mailbox.NewFile(folder);
            Mailbox.Build(message, text, html, parts);
            message.WriteTo(path);
        }

        // The host has no windows: the item is not shown.
        public void Display(object Modal) { }

        public Attachment Add(object Source, object Type, object Position, object DisplayName)
        {
            MimePart part = Mailbox.FilePart((string)Source, DisplayName as string);
            parts.Add(part);
            return new OutlookAttachment(part);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return parts.Select(p => new OutlookAttachment(p)).GetEnumerator();
        }

        public UserProperty Find(string Name, object Custom)
        {
            return message.Headers.Contains(Mailbox.UserPropertyHeader + Name) ? new OutlookUserProperty(message, Name) : null;
        }

        public UserProperty Add(string Name, OlUserPropertyType Type, object AddToFolderFields, object DisplayFormat)
        {
            message.Headers[Mailbox.UserPropertyHeader + Name] = "";
            return new OutlookUserProperty(message, Name);
        }
    }

    internal class OutlookAttachment : Attachment, PropertyAccessor
    {
        private readonly MimeEntity part;

        public OutlookAttachment(MimeEntity part) { this.part = part; }

        public string FileName { get { return Mailbox.FileName(part); } }
        public PropertyAccessor PropertyAccessor { get { return this; } }
        public void SaveAsFile(string Path) { File.WriteAllBytes(Path, Mailbox.Content(part)); }

        // Only the content id (PR_ATTACH_CONTENT_ID) is known; a missing property throws, as in Outlook.
        public string GetProperty(string SchemaName)
        {
            if (part.ContentId != null && SchemaName.ToLowerInvariant().Contains("/proptag/0x3712"))
                return part.ContentId;
            throw new COMException("The property \"" + SchemaName + "\" is unknown or cannot be found.", unchecked((int)0x8004010F));
        }
    }

    internal class OutlookUserProperty : HeaderProperty, UserProperty
    {
        public OutlookUserProperty(MimeMessage message, string name) : base(message, name) { }

        public void Delete() { message.Headers.Remove(header); }
    }
}
