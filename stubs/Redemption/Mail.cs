// Stand-in for the Redemption library: messages (RDOMail, RDOEncryptedMessage, RDOContactItem), their
// attachments, recipients and user properties, read from and written to the mailbox's .eml files with
// MimeKit. SaveAs writes .msg (MsgKit), MIME, HTML (cid: references kept), text and vCard files.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using MimeKit;
using MimeKit.Cryptography;
using MimeKit.Utils;
using StandIn;

namespace Redemption
{
    internal class Mail : RDOMail, RDOUserProperties
    {
        // Outlook's date for "none".
        protected static readonly DateTime None = new DateTime(4501, 1, 1);

        protected MailboxSession session;
        protected string folder, path;
        protected MimeMessage message;
        private string text, html, rtf;
        private int bodyFormat;
        private List<MimeEntity> parts;

        internal static Mail Open(MailboxSession session, string path)
        {
            return Make(session, MimeMessage.Load(path), Path.GetDirectoryName(path), path);
        }

        internal static Mail Create(MailboxSession session, string folder, string messageClass)
        {
            MimeMessage message = new MimeMessage();
            message.Headers.Add("X-Unsent", "1");
            message.Headers.Add("X-Message-Class", messageClass);
            return Make(session, message, folder, null);
        }

        // The object's type follows the message class, as with Redemption.
        internal static Mail Make(MailboxSession session, MimeMessage message, string folder, string path)
        {
            string messageClass = ClassOf(message);
            Mail mail = messageClass.StartsWith("IPM.Note.SMIME", StringComparison.OrdinalIgnoreCase) ? new EncryptedMail()
                : messageClass.Equals("IPM.Contact", StringComparison.OrdinalIgnoreCase) ? new ContactMail() : new Mail();
            mail.session = session;
            mail.folder = folder;
            mail.path = path;
            mail.Load(message);
            return mail;
        }

        private void Load(MimeMessage loaded)
        {
            message = loaded;
            parts = new List<MimeEntity>();
            Mailbox.Split(message, out text, out html, parts);
        }

        private static string ClassOf(MimeMessage m)
        {
            string messageClass = m.Headers["X-Message-Class"];
            if (!string.IsNullOrEmpty(messageClass))
                return messageClass;
            if (m.Body is MultipartSigned)
                return "IPM.Note.SMIME.MultipartSigned";
            return m.Body is ApplicationPkcs7Mime ? "IPM.Note.SMIME" : "IPM.Note";
        }

        public string EntryID { get { return path == null ? null : Mailbox.EntryId(session.Root, path); } }
        public string MessageClass { get { return ClassOf(message); } }

        public string Subject
        {
            get { return message.Subject ?? ""; }
            set { message.Subject = value ?? ""; }
        }

        public RDOAddressEntry Sender
        {
            get
            {
                MailboxAddress from = message.From.Mailboxes.FirstOrDefault();
                return from == null ? null : new AddressEntry(from);
            }
        }

        public string SenderName { get { return Sender?.Name ?? ""; } }
        public string SenderEmailAddress { get { return Sender?.Address ?? ""; } }
        public string SenderEmailType { get { return Sender?.Type ?? ""; } }

        public string To
        {
            get { return Mailbox.Addresses(message.To); }
            set
            {
                message.To.Clear();
                if (!string.IsNullOrEmpty(value))
                    message.To.AddRange(InternetAddressList.Parse(value.Replace(';', ',')));
            }
        }

        public string CC { get { return Mailbox.Addresses(message.Cc); } }
        public string BCC { get { return Mailbox.Addresses(message.Bcc); } }
        public RDORecipients Recipients { get { return new RecipientList(message); } }

        // An unsent message carries "X-Unsent: 1", as .eml drafts do.
        public bool Sent
        {
            get { return !message.Headers.Contains("X-Unsent"); }
            set
            {
                if (value)
                    message.Headers.Remove("X-Unsent");
                else
                    message.Headers["X-Unsent"] = "1";
            }
        }

        public DateTime SentOn { get { return !Sent || message.Date == DateTimeOffset.MinValue ? None : message.Date.LocalDateTime; } }

        // The date of the last hop (the first Received header), else the sent date.
        public DateTime ReceivedTime
        {
            get
            {
                string received = message.Headers["Received"];
                DateTimeOffset date;
                return received != null && DateUtils.TryParse(received.Substring(received.LastIndexOf(';') + 1), out date)
                    ? date.LocalDateTime : SentOn;
            }
        }

        // Outlook writes categories to the Keywords header.
        public string Categories
        {
            get { return message.Headers["Keywords"] ?? ""; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    message.Headers.Remove("Keywords");
                else
                    message.Headers["Keywords"] = value;
            }
        }

        public int Importance { get { return (int)message.Importance; } }

        // The bodies are made from each other when missing, so none is ever null.
        public string Body
        {
            get { return text ?? (html != null ? Mailbox.HtmlToText(html) : ""); }
            set { text = value; }
        }

        public string HTMLBody
        {
            get { return html ?? Mailbox.TextToHtml(Body); }
            set { html = value; }
        }

        public string RTFBody
        {
            get { return rtf ?? TextToRtf(Body); }
            set { rtf = value; }
        }

        public int BodyFormat
        {
            get { return bodyFormat != 0 ? bodyFormat : html != null ? 2 : rtf != null ? 3 : 1; }
            set { bodyFormat = value; }
        }

        // Every file the stand-in writes is UTF-8.
        public int InternetCodepage { get { return 65001; } }

        public RDOAttachments Attachments { get { return new AttachmentList(parts); } }
        public RDOUserProperties UserProperties { get { return this; } }
        public RDOFields Fields { get { return new FieldMap(id => id == 0x0065 ? SenderEmailAddress : null); } }

        public void SaveAs(string Path, object Type)
        {
            switch ((rdoSaveAsType)Convert.ToInt32(Type))
            {
                case rdoSaveAsType.olMSG:
                    WriteMsg(ToMime(), Path);
                    break;
                case rdoSaveAsType.olRFC822:
                    ToMime().WriteTo(Path);
                    break;
                case rdoSaveAsType.olHTML:
                    File.WriteAllText(Path, Mailbox.HtmlPage(HTMLBody, Mailbox.HeaderLines(message, parts)));
                    break;
                case rdoSaveAsType.olTXT:
                    File.WriteAllText(Path, PlainText());
                    break;
                case rdoSaveAsType.olVCard:
                    File.WriteAllText(Path, VCard());
                    break;
                default:
                    throw new COMException("SaveAs type " + Type + " is not supported.");
            }
        }

        public void Save()
        {
            path = path ?? Mailbox.NewFile(folder);
            ToMime().WriteTo(path);
        }

        // There is no transport: a sent message lands in the "Sent Items" folder of the mailbox.
        public void Send()
        {
            Sent = true;
            message.Date = DateTimeOffset.Now;
            Delete(null);
            folder = Mailbox.DefaultFolder(session.Root, "Sent Items");
            Save();
        }

        // The printer stand-in: the printed text is spooled as a file into <temp>/printer.
        public void PrintOut()
        {
            string spool = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "printer")).FullName;
            File.WriteAllText(Path.Combine(spool, Guid.NewGuid().ToString("N") + ".txt"), PlainText());
        }

        public void Delete(object DeleteFlags)
        {
            if (path != null)
                File.Delete(path);
            path = null;
        }

        // Copies every property into the (unsaved) item.
        public object CopyTo(object DestFolderOrItem)
        {
            Mail copy = (Mail)DestFolderOrItem;
            copy.Load(Clone());
            copy.rtf = rtf;
            copy.bodyFormat = bodyFormat;
            return copy;
        }

        public RDOUserProperty Find(string Name)
        {
            return message.Headers.Contains(Mailbox.UserPropertyHeader + Name) ? new UserProperty(message, Name) : null;
        }

        public RDOUserProperty Add(string Name, rdoUserPropertyType Type, object AddToFolderFields, object DisplayFormat)
        {
            message.Headers[Mailbox.UserPropertyHeader + Name] = "";
            return new UserProperty(message, Name);
        }

        protected virtual MimeMessage ToMime()
        {
            Mailbox.Build(message, text, html, parts);
            return message;
        }

        protected MimeMessage Clone()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                ToMime().WriteTo(stream);
                stream.Position = 0;
                return MimeMessage.Load(stream);
            }
        }

        internal static void WriteMsg(MimeMessage mime, string path)
        {
            using (MemoryStream eml = new MemoryStream())
            using (FileStream msg = File.Create(path))
            {
                mime.WriteTo(eml);
                eml.Position = 0;
                MsgKit.Converter.ConvertEmlToMsg(eml, msg);
            }
        }

        // The header lines, a blank line, then the plain body.
        private string PlainText()
        {
            StringBuilder s = new StringBuilder();
            foreach (string[] line in Mailbox.HeaderLines(message, parts))
                s.Append(line[0] + ":\t" + line[1] + "\r\n");
            return s.Append("\r\n").Append(Body).ToString();
        }

        // The contact's vCard part, or a card of the subject.
        protected string VCard()
        {
            MimeEntity card = parts.FirstOrDefault(p => p.ContentType.IsMimeType("text", "vcard") || p.ContentType.IsMimeType("text", "x-vcard"));
            return card != null ? Encoding.UTF8.GetString(Mailbox.Content(card)) : "BEGIN:VCARD\r\nVERSION:3.0\r\nFN:" + Subject + "\r\nEND:VCARD\r\n";
        }

        private static string TextToRtf(string text)
        {
            StringBuilder rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Calibri;}}\f0 ");
            foreach (char c in text.Replace("\r\n", "\n"))
                rtf.Append(c == '\n' ? "\\par\r\n" : c == '\\' || c == '{' || c == '}' ? "\\" + c : c > 127 ? "\\u" + (short)c + "?" : c.ToString());
            return rtf.Append('}').ToString();
        }
    }

    internal class EncryptedMail : Mail, RDOEncryptedMessage
    {
        public rdoEncryptionKind EncryptionKind { get { return rdoEncryptionKind.ekSMIME; } }

        // A signed message gives its signed content; decrypting needs a certificate the stand-in lacks.
        public RDOMail GetDecryptedMessage()
        {
            if (!(message.Body is MultipartSigned))
                throw new COMException("No certificate to decrypt the message.", unchecked((int)0x80004005));
            MimeMessage content = Clone();
            content.Headers.Remove("X-Message-Class");
            content.Body = ((MultipartSigned)content.Body)[0];
            return Make(session, content, folder, null);
        }

        // An S/MIME body is written as it is.
        protected override MimeMessage ToMime() { return message; }
    }

    // A contact: an item of class IPM.Contact whose properties are read from its vCard part.
    internal class ContactMail : Mail, RDOContactItem
    {
        // vCard property[;types][:component][#occurrence] for each contact property.
        private static readonly Dictionary<string, string> Map = new Dictionary<string, string>
        {
            { "FullName", "FN" }, { "LastName", "N:0" }, { "FirstName", "N:1" }, { "MiddleName", "N:2" }, { "Title", "N:3" },
            { "Suffix", "N:4" }, { "NickName", "NICKNAME" }, { "CompanyName", "ORG:0" }, { "Department", "ORG:1" },
            { "JobTitle", "TITLE" }, { "Profession", "ROLE" }, { "WebPage", "URL" }, { "Birthday", "BDAY" },
            { "Anniversary", "ANNIVERSARY" }, { "Gender", "GENDER" },
            { "Email1Address", "EMAIL#1" }, { "Email2Address", "EMAIL#2" }, { "Email3Address", "EMAIL#3" },
            { "BusinessTelephoneNumber", "TEL;WORK,VOICE" }, { "BusinessFaxNumber", "TEL;WORK,FAX" },
            { "HomeTelephoneNumber", "TEL;HOME,VOICE" }, { "HomeFaxNumber", "TEL;HOME,FAX" }, { "MobileTelephoneNumber", "TEL;CELL" },
            { "PagerNumber", "TEL;PAGER" }, { "CarTelephoneNumber", "TEL;CAR" }, { "ISDNNumber", "TEL;ISDN" },
            { "PrimaryTelephoneNumber", "TEL;PREF" },
            { "BusinessAddressPostOfficeBox", "ADR;WORK:0" }, { "BusinessAddressStreet", "ADR;WORK:2" }, { "BusinessAddressCity", "ADR;WORK:3" },
            { "BusinessAddressState", "ADR;WORK:4" }, { "BusinessAddressPostalCode", "ADR;WORK:5" }, { "BusinessAddressCountry", "ADR;WORK:6" },
            { "HomeAddressPostOfficeBox", "ADR;HOME:0" }, { "HomeAddressStreet", "ADR;HOME:2" }, { "HomeAddressCity", "ADR;HOME:3" },
            { "HomeAddressState", "ADR;HOME:4" }, { "HomeAddressPostalCode", "ADR;HOME:5" }, { "HomeAddressCountry", "ADR;HOME:6" },
            { "OtherAddressPostOfficeBox", "ADR;OTHER:0" }, { "OtherAddressStreet", "ADR;OTHER:2" }, { "OtherAddressCity", "ADR;OTHER:3" },
            { "OtherAddressState", "ADR;OTHER:4" }, { "OtherAddressPostalCode", "ADR;OTHER:5" }, { "OtherAddressCountry", "ADR;OTHER:6" },
        };

        // The value of a contact property in the vCard; "" when the card has none.
        private string Card([CallerMemberName] string property = null)
        {
            string key;
            if (!Map.TryGetValue(property, out key))
                return "";
            Match spec = Regex.Match(key, @"^([A-Z]+)(?:;([A-Z,]+))?(?::(\d))?(?:#(\d))?$");
            string[] types = spec.Groups[2].Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            int occurrence = spec.Groups[4].Success ? int.Parse(spec.Groups[4].Value) : 1;
            foreach (string line in Regex.Replace(VCard(), @"\r?\n[ \t]", "").Split('\n'))
            {
                int colon = line.IndexOf(':');
                if (colon < 0)
                    continue;
                string[] names = line.Substring(0, colon).ToUpperInvariant().Replace("TYPE=", "").Split(';', ',');
                if (names[0] != spec.Groups[1].Value || !types.All(names.Contains) || --occurrence > 0)
                    continue;
                string value = line.Substring(colon + 1).TrimEnd('\r');
                if (spec.Groups[3].Success)
                {
                    string[] components = value.Split(';');
                    int index = int.Parse(spec.Groups[3].Value);
                    value = index < components.Length ? components[index] : "";
                }
                return value.Replace("\\n", "\r\n").Replace("\\,", ",").Replace("\\;", ";");
            }
            return "";
        }

        private DateTime CardDate(string property)
        {
            DateTime date;
            return DateTime.TryParseExact(Card(property), new[] { "yyyy-MM-dd", "yyyyMMdd" }, null, System.Globalization.DateTimeStyles.None, out date) ? date : None;
        }

        private string EmailType(string address) { return address.Length > 0 ? "SMTP" : ""; }
        private string EmailName(string address) { return address.Length > 0 ? FullName + " (" + address + ")" : ""; }

        public string Title { get { return Card(); } }
        public string FirstName { get { return Card(); } }
        public string MiddleName { get { return Card(); } }
        public string LastName { get { return Card(); } }
        public string Suffix { get { return Card(); } }
        public string FullName { get { return Card(); } }
        public string NickName { get { return Card(); } }
        public string Initials { get { return Card(); } }
        public string YomiFirstName { get { return Card(); } }
        public string YomiLastName { get { return Card(); } }
        public string CompanyName { get { return Card(); } }
        public string Department { get { return Card(); } }
        public string JobTitle { get { return Card(); } }
        public string OfficeLocation { get { return Card(); } }
        public string Profession { get { return Card(); } }
        public string ManagerName { get { return Card(); } }
        public string AssistantName { get { return Card(); } }
        public string BusinessAddressStreet { get { return Card(); } }
        public string BusinessAddressCity { get { return Card(); } }
        public string BusinessAddressState { get { return Card(); } }
        public string BusinessAddressPostalCode { get { return Card(); } }
        public string BusinessAddressCountry { get { return Card(); } }
        public string BusinessAddressPostOfficeBox { get { return Card(); } }
        public string HomeAddressStreet { get { return Card(); } }
        public string HomeAddressCity { get { return Card(); } }
        public string HomeAddressState { get { return Card(); } }
        public string HomeAddressPostalCode { get { return Card(); } }
        public string HomeAddressCountry { get { return Card(); } }
        public string HomeAddressPostOfficeBox { get { return Card(); } }
        public string OtherAddressStreet { get { return Card(); } }
        public string OtherAddressCity { get { return Card(); } }
        public string OtherAddressState { get { return Card(); } }
        public string OtherAddressPostalCode { get { return Card(); } }
        public string OtherAddressCountry { get { return Card(); } }
        public string OtherAddressPostOfficeBox { get { return Card(); } }
        public string AssistantTelephoneNumber { get { return Card(); } }
        public string BusinessFaxNumber { get { return Card(); } }
        public string BusinessTelephoneNumber { get { return Card(); } }
        public string CallbackTelephoneNumber { get { return Card(); } }
        public string CarTelephoneNumber { get { return Card(); } }
        public string CompanyMainTelephoneNumber { get { return Card(); } }
        public string HomeFaxNumber { get { return Card(); } }
        public string HomeTelephoneNumber { get { return Card(); } }
        public string ISDNNumber { get { return Card(); } }
        public string MobileTelephoneNumber { get { return Card(); } }
        public string OtherFaxNumber { get { return Card(); } }
        public string OtherTelephoneNumber { get { return Card(); } }
        public string PagerNumber { get { return Card(); } }
        public string PrimaryTelephoneNumber { get { return Card(); } }
        public string RadioTelephoneNumber { get { return Card(); } }
        public string TTYTDDTelephoneNumber { get { return Card(); } }
        public string TelexNumber { get { return Card(); } }
        public string Email1Address { get { return Card(); } }
        public string Email1AddressType { get { return EmailType(Email1Address); } }
        public string Email1DisplayName { get { return EmailName(Email1Address); } }
        public string Email2Address { get { return Card(); } }
        public string Email2AddressType { get { return EmailType(Email2Address); } }
        public string Email2DisplayName { get { return EmailName(Email2Address); } }
        public string Email3Address { get { return Card(); } }
        public string Email3AddressType { get { return EmailType(Email3Address); } }
        public string Email3DisplayName { get { return EmailName(Email3Address); } }
        public string Account { get { return Card(); } }
        public string BillingInformation { get { return Card(); } }
        public string Children { get { return Card(); } }
        public string GovernmentIDNumber { get { return Card(); } }
        public string Hobby { get { return Card(); } }
        public string InternetFreeBusyAddress { get { return Card(); } }
        public string Language { get { return Card(); } }
        public string Mileage { get { return Card(); } }
        public string OrganizationalIDNumber { get { return Card(); } }
        public string ReferredBy { get { return Card(); } }
        public string Spouse { get { return Card(); } }
        public string User1 { get { return Card(); } }
        public string User2 { get { return Card(); } }
        public string User3 { get { return Card(); } }
        public string User4 { get { return Card(); } }
        public string WebPage { get { return Card(); } }
        public DateTime Anniversary { get { return CardDate("Anniversary"); } }
        public DateTime Birthday { get { return CardDate("Birthday"); } }

        public rdoGender Gender
        {
            get
            {
                string gender = Card();
                return gender.StartsWith("M") ? rdoGender.olMale : gender.StartsWith("F") ? rdoGender.olFemale : rdoGender.olUnspecified;
            }
        }

        // The Sensitivity header: Personal 1, Private 2, Company-Confidential 3, else normal (0).
        public int Sensitivity
        {
            get { return Array.IndexOf(new[] { "personal", "private", "company-confidential" }, (message.Headers["Sensitivity"] ?? "").Trim().ToLowerInvariant()) + 1; }
        }
    }

    internal class AttachmentList : RDOAttachments
    {
        private readonly List<MimeEntity> parts;

        public AttachmentList(List<MimeEntity> parts) { this.parts = parts; }

        public int Count { get { return parts.Count; } }
        RDOAttachment RDOAttachments.this[object Index] { get { return Item(Index); } }
        public RDOAttachment Item(object Index) { return new MailAttachment(parts[Convert.ToInt32(Index) - 1]); }

        public RDOAttachment Add(object Source, object Type, object Position, object DisplayName)
        {
            MimePart part = Mailbox.FilePart((string)Source, DisplayName as string);
            parts.Add(part);
            return new MailAttachment(part);
        }

        public IEnumerator GetEnumerator() { return parts.Select(p => new MailAttachment(p)).GetEnumerator(); }
    }

    internal class MailAttachment : RDOAttachment
    {
        private readonly MimeEntity part;

        public MailAttachment(MimeEntity part) { this.part = part; }

        public rdoAttachmentType Type { get { return part is MessagePart ? rdoAttachmentType.olEmbeddeditem : rdoAttachmentType.olByValue; } }
        public string MimeTag { get { return part.ContentType.MimeType; } }
        public string FileName { get { return Mailbox.FileName(part); } }
        public string DisplayName { get { return FileName; } }
        public string ContentLocation { get { return part.ContentLocation?.ToString(); } }
        public int Position { get { return -1; } }
        public int FileSize { get { return Mailbox.Content(part).Length; } }
        public bool Hidden { get { return part.ContentId != null && !part.IsAttachment; } }
        public RDOFields Fields { get { return new FieldMap(id => id == 0x3712 ? part.ContentId : null); } }

        // An attached message is written as .msg, or as MIME when the file name ends with .eml.
        public void SaveAsFile(string Path)
        {
            MessagePart attached = part as MessagePart;
            if (attached != null && !Path.EndsWith(".eml", StringComparison.OrdinalIgnoreCase))
                Mail.WriteMsg(attached.Message, Path);
            else
                File.WriteAllBytes(Path, Mailbox.Content(part));
        }
    }

    internal class RecipientList : RDORecipients
    {
        private readonly List<Recipient> list = new List<Recipient>();

        public RecipientList(MimeMessage message)
        {
            list.AddRange(message.To.Mailboxes.Select(m => new Recipient((int)rdoRecipientType.olTo, m)));
            list.AddRange(message.Cc.Mailboxes.Select(m => new Recipient((int)rdoRecipientType.olCC, m)));
            list.AddRange(message.Bcc.Mailboxes.Select(m => new Recipient((int)rdoRecipientType.olBCC, m)));
        }

        public int Count { get { return list.Count; } }
        public RDORecipient this[object Index] { get { return list[Convert.ToInt32(Index) - 1]; } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    internal class Recipient : RDORecipient
    {
        private readonly AddressEntry entry;

        public Recipient(int type, MailboxAddress address)
        {
            Type = type;
            entry = new AddressEntry(address);
        }

        public int Type { get; private set; }
        public string Name { get { return entry.Name; } }
        public string Address { get { return entry.Address; } }
        public RDOAddressEntry AddressEntry { get { return entry; } }
    }

    internal class AddressEntry : RDOAddressEntry
    {
        private readonly MailboxAddress address;

        public AddressEntry(MailboxAddress address) { this.address = address; }

        public string Type { get { return "SMTP"; } }
        public string Name { get { return string.IsNullOrEmpty(address.Name) ? address.Address : address.Name; } }
        public string Address { get { return address.Address; } }
        public object MAPIOBJECT { get { return this; } }
        public RDOFields Fields { get { return new FieldMap(id => id == 0x39FE ? Address : null); } }
    }

    internal class UserProperty : HeaderProperty, RDOUserProperty
    {
        public UserProperty(MimeMessage message, string name) : base(message, name) { }
    }

    // A property tag's ID (its upper 16 bits) picks the property, so string8 and unicode tags read alike.
    internal class FieldMap : RDOFields
    {
        private readonly Func<int, object> get;

        public FieldMap(Func<int, object> get) { this.get = get; }

        public object this[object PropTag] { get { return get((Convert.ToInt32(PropTag) >> 16) & 0xFFFF); } }
    }
}
