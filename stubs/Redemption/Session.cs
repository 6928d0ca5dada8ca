// Stand-in for the Redemption library: the session, stores and folders over the mailbox folder on disk
// (top folders are stores, their sub-folders folders); entry IDs come from Mailbox.cs, shared with the
// Outlook stand-in.
using System;
using System.IO;
using StandIn;

namespace Redemption
{
    internal class MailboxSession : RDOSession
    {
        private object mapiObject;

        internal string Root { get; private set; }

        // Takes the Outlook stand-in's NameSpace.MAPIOBJECT (the mailbox root) or a mailbox path.
        public object MAPIOBJECT
        {
            get { return mapiObject; }
            set
            {
                mapiObject = value;
                Root = value == null ? null : Path.GetFullPath(value.ToString()).TrimEnd('/', '\\');
            }
        }

        public string OutlookVersion { get { return "16.0.0.0"; } }

        public RDOStores Stores { get { return new FolderList(this, Root); } }

        public RDOFolder GetDefaultFolder(rdoDefaultFolders FolderType)
        {
            return new MailboxFolder(this, Mailbox.DefaultFolder(Root, FolderType == rdoDefaultFolders.olFolderInbox ? "Inbox" : "Drafts"));
        }

        public RDOFolder GetFolderFromID(string EntryIDFolder, object EntryIDStore, object Flags)
        {
            return new MailboxFolder(this, Mailbox.PathOf(Root, EntryIDFolder));
        }

        public RDOMail GetMessageFromID(string EntryIDMessage, object EntryIDStore, object Flags)
        {
            return Mail.Open(this, Mailbox.PathOf(Root, EntryIDMessage));
        }

        public void Logoff() { MAPIOBJECT = null; }
    }

    internal class MailboxUtils : MAPIUtils
    {
        public string Version { get { return typeof(MailboxUtils).Assembly.GetName().Version.ToString(); } }

        // MAPIProp is an address entry's MAPIOBJECT: the entry itself.
        public object HrGetOneProp(object MAPIProp, int PropTag) { return ((RDOAddressEntry)MAPIProp).Fields[PropTag]; }

        public void Cleanup() { }
    }

    // The sub-folders of a directory, 1-based: the stores of the mailbox root, or the folders of a folder.
    internal class FolderList : RDOStores, RDOFolders
    {
        private readonly MailboxSession session;
        private readonly string dir;

        public FolderList(MailboxSession session, string dir) { this.session = session; this.dir = dir; }

        public int Count { get { return Mailbox.SubFolders(dir).Length; } }

        private MailboxFolder Get(object index) { return new MailboxFolder(session, Mailbox.SubFolders(dir)[Convert.ToInt32(index) - 1]); }

        RDOStore RDOStores.this[object Index] { get { return Get(Index); } }
        RDOFolder RDOFolders.this[object Index] { get { return Get(Index); } }
    }

    // A directory: a store (its own root folder) or a folder, and the folder's items.
    internal class MailboxFolder : RDOStore, RDOFolder, RDOItems
    {
        private readonly MailboxSession session;
        private readonly string dir;

        public MailboxFolder(MailboxSession session, string dir) { this.session = session; this.dir = dir; }

        public string EntryID { get { return Mailbox.EntryId(session.Root, dir); } }
        public string Name { get { return Path.GetFileName(dir); } }
        public RDOFolder IPMRootFolder { get { return this; } }
        public RDOFolders Folders { get { return new FolderList(session, dir); } }
        public int DefaultItemType { get { return 0; } }
        public RDOItems Items { get { return this; } }

        // A new unsaved item of the given message class in this folder.
        public RDOMail Add(object Type)
        {
            return Mail.Create(session, dir, Type as string ?? "IPM.Note");
        }
    }
}
