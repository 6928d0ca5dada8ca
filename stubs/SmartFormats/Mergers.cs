// Stand-in for the maker's converter library Encryptomatic.SmartFormats.Mergers: HTML clean-up and
// reading helpers, and the HTML to MHT converter (MimeKit writes the multipart/related file).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Encryptomatic.Toys;
using MimeKit;

namespace Encryptomatic.SmartFormats.Mergers
{
    public class MergerHtml
    {
        private static readonly Regex Vml = new Regex(
            @"<!--\[if gte vml 1\]>.*?<!\[endif\]-->|<v:(\w+)\b[^>]*(?<!/)>.*?</v:\1\s*>|</?[vo]:\w+[^>]*>|\s+xmlns:[vo]\s*=\s*(""[^""]*""|'[^']*'|[^\s>]+)",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly Regex Charset = new Regex(@"<meta\b[^>]*charset\s*=\s*[""']?([\w.:-]+)", RegexOptions.IgnoreCase);

        /// <summary>Removes Word/Outlook VML: v: and o: elements, VML conditional blocks and namespace declarations.</summary>
        public string HtmlStripVml(string html)
        {
            return html == null ? null : Vml.Replace(html, "");
        }

        public string LoadToStringUsingFileStream(string path)
        {
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream, true))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>The charset a meta tag declares, or null.</summary>
        public Encoding DetectHtmlStringEncoding(string html)
        {
            Match match = Charset.Match(html);
            try
            {
                return match.Success ? Encoding.GetEncoding(match.Groups[1].Value) : null;
            }
            catch (ArgumentException)
            {
                return null;
            }
        }
    }

    /// <summary>HTML file plus the local files it references, as one MHTML (multipart/related) document.</summary>
    internal class HtmlToMhtConverter : IConverter
    {
        private static readonly Regex Reference = new Regex(@"\b(?:src|background|href)\s*=\s*[""']([^""']+)[""']", RegexOptions.IgnoreCase);

        public PropertyStorage Properties { get; } = new PropertyStorage();

        public IConvData Convert(IConvData data)
        {
            string file = ((ConvData)data).File;
            string html = new MergerHtml().LoadToStringUsingFileStream(file);
            var root = new TextPart("html");
            root.SetText("utf-8", html);
            var related = new MultipartRelated { Root = root };
            var added = new HashSet<string>();
            foreach (Match match in Reference.Matches(html))
            {
                // An attribute value may hold character references (&#47; etc.), as HTML allows.
                string reference = System.Net.WebUtility.HtmlDecode(match.Groups[1].Value);
                Uri uri;
                if (!Uri.TryCreate(reference, UriKind.Relative, out uri) || !added.Add(reference))
                {
                    continue;
                }
                string local = Path.Combine(Path.GetDirectoryName(file), Uri.UnescapeDataString(reference).Replace('/', Path.DirectorySeparatorChar));
                if (File.Exists(local))
                {
                    related.Add(new MimePart(MimeTypes.GetMimeType(local))
                    {
                        Content = new MimeContent(new MemoryStream(File.ReadAllBytes(local))),
                        ContentTransferEncoding = ContentEncoding.Base64,
                        ContentLocation = uri
                    });
                }
            }
            var message = new MimeMessage { Body = related };
            var output = new MemoryStream();
            message.WriteTo(output);
            return new ConvData { Bytes = output.ToArray(), Source = data.Source };
        }
    }
}
