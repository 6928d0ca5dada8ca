// Stand-in helper shared by the Outlook and Redemption stand-ins (compiled into both, internal to each):
// the mailbox on disk. A mailbox is a folder: its top folders are stores, their sub-folders are folders,
// each .eml file a message. An entry ID is the hex of the item's path relative to the mailbox root, so both
// stand-ins give the same IDs for the same items.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using MimeKit;

namespace StandIn
{
    /// <summary>A user property of a message, kept in its X-UserProp- header (both stand-ins).</summary>
    internal class HeaderProperty
    {
        protected readonly MimeMessage message;
        protected readonly string header;

        public HeaderProperty(MimeMessage message, string name)
        {
            this.message = message;
            header = Mailbox.UserPropertyHeader + name;
        }

        public object Value
        {
            get { return message.Headers[header]; }
            set { message.Headers[header] = value == null ? "" : value.ToString(); }
        }
    }

    internal static class Mailbox
    {
        public const string UserPropertyHeader = "X-UserProp-";

        public static string EntryId(string root, string path)
        {
            string relative = path.Substring(root.Length).TrimStart('/', '\\').Replace('\\', '/');
            return BitConverter.ToString(Encoding.UTF8.GetBytes(relative)).Replace("-", "");
        }

        public static string PathOf(string root, string entryId)
        {
            try
            {
                byte[] bytes = new byte[entryId.Length / 2];
                for (int i = 0; i < bytes.Length; i++)
                    bytes[i] = Convert.ToByte(entryId.Substring(2 * i, 2), 16);
                string path = Path.Combine(root, Encoding.UTF8.GetString(bytes));
                if (bytes.Length > 0 && (File.Exists(path) || Directory.Exists(path)))
                    return path;
            }
            catch (Exception) { }
            throw new COMException("MAPI_E_NOT_FOUND: " + entryId, unchecked((int)0x8004010F));
        }

        public static string[] SubFolders(string dir)
        {
            return Directory.GetDirectories(dir).OrderBy(d => d, StringComparer.Ordinal).ToArray();
        }

        public static string[] Messages(string dir)
        {
            return Directory.GetFiles(dir, "*.eml").OrderBy(f => f, StringComparer.Ordinal).ToArray();
        }

        // A default folder ("Inbox", "Drafts", "Sent Items") of the first store, made when missing.
        public static string DefaultFolder(string root, string name)
        {
            string[] stores = SubFolders(root);
            string store = stores.Length > 0 ? stores[0] : Path.Combine(root, "Mailbox");
            return Directory.CreateDirectory(Path.Combine(store, name)).FullName;
        }

        public static string NewFile(string folder)
        {
            return Path.Combine(folder, Guid.NewGuid().ToString("N") + ".eml");
        }

        // The first plain and HTML body parts; every other leaf part is an attachment.
        public static void Split(MimeMessage message, out string text, out string html, List<MimeEntity> attachments)
        {
            text = html = null;
            foreach (MimeEntity entity in message.BodyParts)
            {
                TextPart part = entity as TextPart;
                if (part != null && !part.IsAttachment && part.IsPlain && text == null)
                    text = part.Text;
                else if (part != null && !part.IsAttachment && part.IsHtml && html == null)
                    html = part.Text;
                else
                    attachments.Add(entity);
            }
        }

        // Sets the message body from its parts: inline parts with a content id go beside the HTML body.
        public static void Build(MimeMessage message, string text, string html, IEnumerable<MimeEntity> attachments)
        {
            BodyBuilder builder = new BodyBuilder { TextBody = text, HtmlBody = html };
            foreach (MimeEntity entity in attachments)
            {
                if (html != null && entity.ContentId != null && !entity.IsAttachment)
                    builder.LinkedResources.Add(entity);
                else
                    builder.Attachments.Add(entity);
            }
            message.Body = builder.ToMessageBody();
        }

        public static MimePart FilePart(string file, string displayName)
        {
            string name = displayName ?? Path.GetFileName(file);
            return new MimePart(MimeTypes.GetMimeType(name))
            {
                Content = new MimeContent(new MemoryStream(File.ReadAllBytes(file))),
                ContentDisposition = new ContentDisposition(ContentDisposition.Attachment),
                ContentTransferEncoding = ContentEncoding.Base64,
                FileName = name
            };
        }

        public static string FileName(MimeEntity entity)
        {
            string name = entity.ContentDisposition?.FileName ?? entity.ContentType.Name;
            if (!string.IsNullOrEmpty(name))
                return name;
            MessagePart message = entity as MessagePart;
            if (message != null)
            {
                string subject = string.IsNullOrEmpty(message.Message.Subject) ? "message" : message.Message.Subject;
                return string.Concat(subject.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c)) + ".msg";
            }
            string extension;
            return "attachment" + (MimeTypes.TryGetExtension(entity.ContentType.MimeType, out extension) ? extension : ".dat");
        }

        // The bytes of an attachment as a file: decoded content, or the attached message as MIME.
        public static byte[] Content(MimeEntity entity)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                MessagePart message = entity as MessagePart;
                if (message != null)
                    message.Message.WriteTo(stream);
                else
                    ((MimePart)entity).Content.DecodeTo(stream);
                return stream.ToArray();
            }
        }

        public static string TextToHtml(string text)
        {
            return "<html><body>" + new MimeKit.Text.TextToHtml { OutputHtmlFragment = true }.Convert(text) + "</body></html>";
        }

        public static string HtmlToText(string html)
        {
            string text = Regex.Replace(html, @"<(head|style|script)\b.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<br\s*/?>|</p\s*>|</div\s*>|</tr\s*>|</h[1-6]\s*>|</li\s*>", "\r\n", RegexOptions.IgnoreCase);
            return WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", "")).Trim();
        }

        public static string Addresses(InternetAddressList list)
        {
            return string.Join("; ", list.Mailboxes.Select(m => string.IsNullOrEmpty(m.Name) ? m.Address : m.Name));
        }

        public static string Names(InternetAddressList list)
        {
            return string.Join("; ", list.Mailboxes.Select(m => string.IsNullOrEmpty(m.Name) ? m.Address : m.Name + " <" + m.Address + ">"));
        }

        public static string Date(DateTime date)
        {
            return date.ToString("dddd, MMMM d, yyyy h:mm tt", CultureInfo.InvariantCulture);
        }

        // The header lines an export shows: From, Sent, To, Cc, Subject, Attachments (empty ones left out).
        public static List<string[]> HeaderLines(MimeMessage message, IEnumerable<MimeEntity> attachments)
        {
            List<string[]> lines = new List<string[]>
            {
                new[] { "From", Names(message.From) },
                new[] { "Sent", message.Headers.Contains("X-Unsent") || message.Date == DateTimeOffset.MinValue ? "" : Date(message.Date.LocalDateTime) },
                new[] { "To", Names(message.To) },
                new[] { "Cc", Names(message.Cc) },
                new[] { "Subject", message.Subject ?? "" },
                new[] { "Attachments", string.Join("; ", attachments.Where(a => a.IsAttachment || a.ContentId == null).Select(FileName)) }
            };
            return lines.Where(l => l[1].Length > 0).ToList();
        }

        // An HTML page (UTF-8) of the message: a table of the header lines after <body>, then the body.
        // cid: references are kept.
        public static string HtmlPage(string html, List<string[]> header)
        {
            StringBuilder table = new StringBuilder("<table>\r\n");
            foreach (string[] line in header)
                table.Append("<tr><th align=\"left\">" + WebUtility.HtmlEncode(line[0]) + ":</th><td>" + WebUtility.HtmlEncode(line[1]) + "</td></tr>\r\n");
            table.Append("</table>\r\n<hr>\r\n");
            if (!Regex.IsMatch(html, @"<body\b", RegexOptions.IgnoreCase))
                html = "<html><body>" + html + "</body></html>";
            html = Regex.Replace(html, @"<meta[^>]*charset[^>]*>", "", RegexOptions.IgnoreCase);
            html = new Regex(@"<body\b[^>]*>", RegexOptions.IgnoreCase).Replace(html, m => m.Value + "\r\n" + table, 1);
            string meta = "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">";
            Match head = Regex.Match(html, @"<head\b[^>]*>", RegexOptions.IgnoreCase);
            if (!head.Success)
            {
                head = Regex.Match(html, @"<html\b[^>]*>", RegexOptions.IgnoreCase);
                meta = "<head>" + meta + "</head>";
            }
            return html.Insert(head.Success ? head.Index + head.Length : 0, meta);
        }
    }
}
