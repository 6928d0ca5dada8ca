using System;
using System.Text.RegularExpressions;

namespace MessageCenter.Classes.Export.Exporters
{
    /// <summary>
    /// The basic exporter object, built to contain common methods and data used while
    /// exporting. Extenders: <see cref="BasicFormatExporter"/> etc.
    /// </summary>
    public class BasicExporter
    {
        protected const string ME_DEFAULT_HTML_EXTENSION = ".htm";
        protected const string ME_DEFAULT_MHTML_EXTENSION = ".mht";
        protected const string ME_DEFAULT_EML_EXTENSION = ".eml";
        protected const string ME_IMAGE_EXTENSION = ".jpg";
        protected const string ME_HTML_EXTENSION = ".htm";
        protected const string ME_PARAMETER_HTML_TO_MHT_MERGER_NAME = "HTMLDataConverter";
        protected const string ME_PARAMETER_HTML_TO_MHT_CONVERTER_NAME = "mht";
        protected const string NEW_LINE = "\r\n";
        protected const string HTML_CLOSING_TAG_BODY_END = "</body>";
        /// <summary>The Exchange address type, whose SMTP address is read from the sender's fields.</summary>
        protected const string EXCHANGE_EMAIL_TYPE = "EX";
        protected const string MAIL_ATTACHMENT_CID_PREFIX = "cid:";
        protected const string HTML_CONTENT_TYPE_PATTERN = @"<meta[^>]*charset\s*=\s*[""']?(?<charset>[\w-]+)";
        protected const string CONTENT_TYPE_VALUE_GROUP_NAME = "charset";
        /// <summary>CSS id selectors at the start of a line become class selectors.</summary>
        protected const string CSS_ID_PATTERN = @"^(\s*)#([\w-]+)(\s*\{)";
        protected const string CSS_CLASS_PATTERN = "$1.$2$3";
        protected const string HEADER_MARKER_LINE = "<!-- message header -->\r\n";
        protected const string HEADER_SENDER_LABEL = "<b>From:</b> ";
        protected const string HEADER_TO_LABEL = "<b>To:</b> ";
        protected const string HEADER_SENT_LABEL = "<b>Sent:</b> ";
        protected const string HEADER_SUBJECT_LABEL = "<b>Subject:</b> ";
        protected const string HEADER_ATTACHMENT_LABEL = "<b>Attachments:</b> ";
        protected const string HEADER_END_CONTENT_LINE = "<br>";
        protected const string HEADER_SENDER_SEPARATOR = "; ";
        protected const string HEADER_DATE_TIME_SEPARATOR = " ";
        protected const string SENDER_EMAIL_SEPARATOR_OPEN = " &lt;";
        protected const string SENDER_EMAIL_SEPARATOR_CLOSE = "&gt;";
        protected const string HEADER_ATTACHMENT_FILENAME_FORMAT = "{0} ({1} KB)";

        /// <summary>
        /// Allows manipulating the mail body. At the moment it's used
        /// to strip the URLs out of the mail body, for cases when
        /// security requests it.
        /// </summary>
        public string ProcessBody(string body, bool removeLinks)
        {
            // A null body passed with removeLinks set makes Regex.Replace throw; with removeLinks
            // off, the body is returned unchanged, null included.
            if (removeLinks)
                body = Regex.Replace(body,
                    @"(?i)\b((?:https?://|www\d{0,3}[.]|[a-z0-9.\-]+[.][a-z]{2,4}/)(?:[^\s()<>]+|\(([^\s()<>]+|(\([^\s()<>]+\)))*\))+(?:\(([^\s()<>]+|(\([^\s()<>]+\)))*\)|[^\s`!()\[\]{};:\'.,<>?«»“”‘’]))",
                    string.Empty);

            return body;
        }
    }
}
