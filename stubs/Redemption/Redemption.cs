// Stand-in for the Redemption library (Outlook Redemption's RDO objects): the loader, interfaces and enums
// the add-in calls. The work is done over the mailbox folder on disk that the Outlook stand-in hands over
// through MAPIOBJECT (Session.cs: session, stores, folders; Mail.cs: messages).
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Redemption
{
    public enum rdoSaveAsType { olTXT = 0, olMSG = 3, olHTML = 5, olVCard = 6, olRFC822 = 1024 }
    public enum rdoAttachmentType { olByValue = 1, olEmbeddeditem = 5, olOLE = 6 }
    public enum rdoDefaultFolders { olFolderInbox = 6, olFolderDrafts = 16 }
    public enum rdoEncryptionKind { ekSMIME = 1, ekUnknown = 3 }
    public enum rdoRecipientType { olTo = 1, olCC = 2, olBCC = 3 }
    public enum rdoGender { olUnspecified = 0, olFemale = 1, olMale = 2 }
    public enum rdoUserPropertyType { olText = 1 }

    public static class RedemptionLoader
    {
        public static RDOSession new_RDOSession() { return new MailboxSession(); }
        public static MAPIUtils new_MAPIUtils() { return new MailboxUtils(); }
    }

    public interface MAPIUtils
    {
        string Version { get; }
        object HrGetOneProp(object MAPIProp, int PropTag);
        void Cleanup();
    }

    public interface IRDOSession
    {
        RDOMail GetMessageFromID(string EntryIDMessage, [Optional] object EntryIDStore, [Optional] object Flags);
    }

    public interface RDOSession : IRDOSession
    {
        object MAPIOBJECT { get; set; }
        string OutlookVersion { get; }
        RDOStores Stores { get; }
        RDOFolder GetDefaultFolder(rdoDefaultFolders FolderType);
        RDOFolder GetFolderFromID(string EntryIDFolder, [Optional] object EntryIDStore, [Optional] object Flags);
        void Logoff();
    }

    public interface RDOStores { int Count { get; } RDOStore this[object Index] { get; } }

    public interface RDOStore { string EntryID { get; } string Name { get; } RDOFolder IPMRootFolder { get; } }

    public interface RDOFolders { int Count { get; } RDOFolder this[object Index] { get; } }

    public interface RDOFolder
    {
        string EntryID { get; }
        string Name { get; }
        RDOFolders Folders { get; }
        int DefaultItemType { get; }
        RDOItems Items { get; }
    }

    public interface RDOItems { RDOMail Add([Optional] object Type); }

    // The indexer of Fields[tag]: a parameterized property in Redemption.
    public interface RDOFields { object this[object PropTag] { get; } }

    public interface RDOMail
    {
        string EntryID { get; }
        string MessageClass { get; }
        string Subject { get; set; }
        string SenderName { get; }
        string SenderEmailAddress { get; }
        string SenderEmailType { get; }
        RDOAddressEntry Sender { get; }
        string To { get; set; }
        string CC { get; }
        string BCC { get; }
        RDORecipients Recipients { get; }
        bool Sent { get; set; }
        DateTime SentOn { get; }
        DateTime ReceivedTime { get; }
        string Categories { get; set; }
        int Importance { get; }
        string Body { get; set; }
        string HTMLBody { get; set; }
        string RTFBody { get; set; }
        int BodyFormat { get; set; }
        int InternetCodepage { get; }
        RDOAttachments Attachments { get; }
        RDOUserProperties UserProperties { get; }
        RDOFields Fields { get; }
        void SaveAs(string Path, [Optional] object Type);
        void Save();
        void Send();
        void PrintOut();
        void Delete([Optional] object DeleteFlags);
        object CopyTo(object DestFolderOrItem);
    }

    public interface RDOEncryptedMessage : RDOMail
    {
        rdoEncryptionKind EncryptionKind { get; }
        RDOMail GetDecryptedMessage();
    }

    public interface RDOContactItem : RDOMail
    {
        string Title { get; } string FirstName { get; } string MiddleName { get; } string LastName { get; } string Suffix { get; }
        string FullName { get; } string NickName { get; } string Initials { get; } string YomiFirstName { get; } string YomiLastName { get; }
        string CompanyName { get; } string Department { get; } string JobTitle { get; } string OfficeLocation { get; }
        string Profession { get; } string ManagerName { get; } string AssistantName { get; }
        string BusinessAddressStreet { get; } string BusinessAddressCity { get; } string BusinessAddressState { get; }
        string BusinessAddressPostalCode { get; } string BusinessAddressCountry { get; } string BusinessAddressPostOfficeBox { get; }
        string HomeAddressStreet { get; } string HomeAddressCity { get; } string HomeAddressState { get; }
        string HomeAddressPostalCode { get; } string HomeAddressCountry { get; } string HomeAddressPostOfficeBox { get; }
        string OtherAddressStreet { get; } string OtherAddressCity { get; } string OtherAddressState { get; }
        string OtherAddressPostalCode { get; } string OtherAddressCountry { get; } string OtherAddressPostOfficeBox { get; }
        string AssistantTelephoneNumber { get; } string BusinessFaxNumber { get; } string BusinessTelephoneNumber { get; }
        string CallbackTelephoneNumber { get; } string CarTelephoneNumber { get; } string CompanyMainTelephoneNumber { get; }
        string HomeFaxNumber { get; } string HomeTelephoneNumber { get; } string ISDNNumber { get; } string MobileTelephoneNumber { get; }
        string OtherFaxNumber { get; } string OtherTelephoneNumber { get; } string PagerNumber { get; } string PrimaryTelephoneNumber { get; }
        string RadioTelephoneNumber { get; } string TTYTDDTelephoneNumber { get; } string TelexNumber { get; }
        string Email1Address { get; } string Email1AddressType { get; } string Email1DisplayName { get; }
        string Email2Address { get; } string Email2AddressType { get; } string Email2DisplayName { get; }
        string Email3Address { get; } string Email3AddressType { get; } string Email3DisplayName { get; }
        string Account { get; } string BillingInformation { get; } string Children { get; } string GovernmentIDNumber { get; }
        string Hobby { get; } string InternetFreeBusyAddress { get; } string Language { get; } string Mileage { get; }
        string OrganizationalIDNumber { get; } string ReferredBy { get; } string Spouse { get; }
        string User1 { get; } string User2 { get; } string User3 { get; } string User4 { get; } string WebPage { get; }
        DateTime Anniversary { get; }
        DateTime Birthday { get; }
        rdoGender Gender { get; }
        int Sensitivity { get; }
    }

    public interface RDOAttachments : IEnumerable
    {
        int Count { get; }
        [IndexerName("Items")]
        RDOAttachment this[object Index] { get; }
        RDOAttachment Item(object Index);
        RDOAttachment Add(object Source, [Optional] object Type, [Optional] object Position, [Optional] object DisplayName);
    }

    public interface RDOAttachment
    {
        rdoAttachmentType Type { get; }
        string MimeTag { get; }
        string FileName { get; }
        string DisplayName { get; }
        string ContentLocation { get; }
        int Position { get; }
        int FileSize { get; }
        bool Hidden { get; }
        RDOFields Fields { get; }
        void SaveAsFile(string Path);
    }

    public interface RDORecipients : IEnumerable { int Count { get; } RDORecipient this[object Index] { get; } }

    public interface RDORecipient
    {
        int Type { get; }
        string Name { get; }
        string Address { get; }
        RDOAddressEntry AddressEntry { get; }
    }

    public interface IRDOAddressEntry
    {
        string Type { get; }
        string Name { get; }
        string Address { get; }
        object MAPIOBJECT { get; }
    }

    public interface RDOAddressEntry : IRDOAddressEntry { RDOFields Fields { get; } }

    public interface RDOUserProperties
    {
        RDOUserProperty Find(string Name);
        RDOUserProperty Add(string Name, rdoUserPropertyType Type, [Optional] object AddToFolderFields, [Optional] object DisplayFormat);
    }

    public interface RDOUserProperty { object Value { get; set; } }
}
