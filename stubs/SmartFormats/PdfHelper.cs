// Stand-in for the maker's converter library Encryptomatic.SmartFormats: PdfHelper turns an attachment
// into PDF pages and merges them into a message's PDF, embeds files and counts embedded files, with
// PDFsharp for the PDF work, chromium for HTML, text, RTF (RtfPipe) and e-mail (MimeKit) attachments.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Encryptomatic.SmartFormats.Converters;
using Encryptomatic.Toys;
using MimeKit;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Annotations;
using PdfSharp.Pdf.IO;
using Redemption;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Encryptomatic.SmartFormats
{
    /// <summary>A breadcrumb: an attachment's name under the document it was attached to.</summary>
    public class BrCumbElem
    {
        public BrCumbElem(string name, BrCumbElem parent)
        {
            Name = name ?? "";
            Parent = parent;
        }

        public string Name { get; private set; }
        public BrCumbElem Parent { get; private set; }

        internal string[] Path()
        {
            var names = new List<string>();
            for (BrCumbElem e = this; e != null; e = e.Parent)
            {
                names.Insert(0, e.Name);
            }
            return names.ToArray();
        }
    }

    public class PdfHelper
    {
        private readonly string tempFolder;

        public PdfHelper(string tempFolder)
        {
            this.tempFolder = tempFolder;
        }

        /// <summary>The PDF with each file attached as an embedded file, named by its archive path or file name.</summary>
        public IConvData EmbedAttachmentList(IConvData pdf, List<AttachmentInfo> files)
        {
            var data = (ConvData)pdf;
            if (data.Pdf == null)
            {
                return null;
            }
            PdfDocument doc = PdfFile.Open(data.Pdf, PdfDocumentOpenMode.Modify);
            var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (AttachmentInfo file in files)
            {
                string name = file.IsFromArchive && !string.IsNullOrEmpty(file.RelativePath) ? file.RelativePath : Path.GetFileName(file.Path);
                string unique = name;
                for (int i = 2; !names.Add(unique); i++)
                {
                    unique = Path.GetFileNameWithoutExtension(name) + " (" + i + ")" + Path.GetExtension(name);
                }
                doc.AddEmbeddedFile(unique, new MemoryStream(File.ReadAllBytes(file.Path)));
            }
            return data.With(PdfFile.ToBytes(doc));
        }

        public int EmbeddedFilesCount(string pdfPath)
        {
            PdfDocument doc = PdfReader.Open(pdfPath, PdfDocumentOpenMode.Import);
            PdfDictionary names = doc.Internals.Catalog.Elements.GetDictionary("/Names");
            PdfDictionary files = names == null ? null : names.Elements.GetDictionary("/EmbeddedFiles");
            return files == null ? 0 : CountNames(files);
        }

        private static int CountNames(PdfDictionary node)
        {
            PdfArray pairs = node.Elements.GetArray("/Names");
            PdfArray kids = node.Elements.GetArray("/Kids");
            int count = pairs == null ? 0 : pairs.Elements.Count / 2;
            for (int i = 0; kids != null && i < kids.Elements.Count; i++)
            {
                count += CountNames(kids.Elements.GetDictionary(i));
            }
            return count;
        }

        /// <summary>
        /// Converts the attachment to PDF pages and merges them into the target: after its pages, or,
        /// with beforeBody, after the pages merged in front so far. Returns new data, or null when the
        /// attachment cannot be turned into pages. A nested mail (.eml, or a .msg in MIME form) is read
        /// with MimeKit; its own attachments are not merged.
        /// </summary>
        public IConvData IncludeAttachment(string targetFileName, IConvData target, IConvData attachment, bool beforeBody,
            bool includeMailHeader, PropertyStorage properties, Outlook._Application outlook, RDOSession session,
            Action<string, RDOMail, List<string>, bool, bool> exportToHtml,
            Func<string, RDOMail, List<AttachmentInfo>> saveAttachments,
            Func<IConvData, string, List<AttachmentInfo>, RDOMail, IConvData> includeAttachments, RDOMail mail)
        {
            var into = (ConvData)target;
            var att = (ConvData)attachment;
            try
            {
                byte[] pages = att.Pdf ?? ToPdf(att.File, includeMailHeader);
                return pages == null ? null : PdfFile.Merge(into, pages, att, beforeBody);
            }
            catch
            {
                return null;
            }
        }

        private byte[] ToPdf(string file, bool includeMailHeader)
        {
            string scratch = Path.Combine(tempFolder, Guid.NewGuid().ToString("N"));
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".htm":
                case ".html":
                    return Chromium.HtmlToPdf(file, scratch);
                case ".txt":
                case ".log":
                case ".csv":
                    return HtmlToPdf("<pre>" + WebUtility.HtmlEncode(File.ReadAllText(file)) + "</pre>", scratch);
                case ".rtf":
                    return HtmlToPdf(RtfPipe.Rtf.ToHtml(File.ReadAllText(file, Encoding.Default), null), scratch);
                case ".eml":
                case ".msg":
                    return IsCompoundFile(file) ? null : HtmlToPdf(MailToHtml(file, includeMailHeader), scratch);
                case ".png":
                case ".jpg":
                case ".jpeg":
                case ".bmp":
                case ".gif":
                case ".tif":
                case ".tiff":
                    return ImageToPdf(file);
                default:
                    return null;
            }
        }

        private static byte[] HtmlToPdf(string html, string scratch)
        {
            Directory.CreateDirectory(scratch);
            string file = Path.Combine(scratch, "attachment.html");
            File.WriteAllText(file, "<!DOCTYPE html><html><head><meta charset=\"utf-8\"></head><body>" + html + "</body></html>", Encoding.UTF8);
            return Chromium.HtmlToPdf(file, scratch);
        }

        private static bool IsCompoundFile(string file)
        {
            var head = new byte[4];
            using (FileStream s = File.OpenRead(file))
            {
                s.Read(head, 0, 4);
            }
            return head[0] == 0xD0 && head[1] == 0xCF && head[2] == 0x11 && head[3] == 0xE0;
        }

        private static string MailToHtml(string file, bool includeMailHeader)
        {
            MimeMessage message = MimeMessage.Load(file);
            string body = message.HtmlBody ?? "<pre>" + WebUtility.HtmlEncode(message.TextBody ?? "") + "</pre>";
            if (!includeMailHeader)
            {
                return body;
            }
            var header = new StringBuilder("<table>");
            foreach (var field in new[] { new[] { "From", message.From.ToString() }, new[] { "Sent", message.Date.ToString("f") },
                new[] { "To", message.To.ToString() }, new[] { "Cc", message.Cc.ToString() }, new[] { "Subject", message.Subject } })
            {
                header.Append("<tr><td><b>" + field[0] + ":</b></td><td>" + WebUtility.HtmlEncode(field[1] ?? "") + "</td></tr>");
            }
            return header.Append("</table><hr>").Append(body).ToString();
        }

        /// <summary>One page per image (per page of a TIFF), the size of the image.</summary>
        private static byte[] ImageToPdf(string file)
        {
            var doc = new PdfDocument();
            using (Image image = Image.FromFile(file))
            {
                bool paged = image.FrameDimensionsList.Contains(FrameDimension.Page.Guid);
                int count = paged ? image.GetFrameCount(FrameDimension.Page) : 1;
                for (int i = 0; i < count; i++)
                {
                    if (paged)
                    {
                        image.SelectActiveFrame(FrameDimension.Page, i);
                    }
                    var png = new MemoryStream();
                    image.Save(png, ImageFormat.Png);
                    png.Position = 0;
                    XImage x = XImage.FromStream(png);
                    PdfPage page = doc.AddPage();
                    page.Width = XUnit.FromPoint(x.PointWidth);
                    page.Height = XUnit.FromPoint(x.PointHeight);
                    using (XGraphics g = XGraphics.FromPdfPage(page))
                    {
                        g.DrawImage(x, 0, 0, x.PointWidth, x.PointHeight);
                    }
                }
            }
            return PdfFile.ToBytes(doc);
        }
    }

    /// <summary>The PDFsharp work shared by the converters, PdfHelper and the accumulator.</summary>
    internal static class PdfFile
    {
        internal static PdfDocument Open(byte[] pdf, PdfDocumentOpenMode mode)
        {
            return PdfReader.Open(new MemoryStream(pdf), mode);
        }

        internal static byte[] ToBytes(PdfDocument doc)
        {
            var stream = new MemoryStream();
            doc.Save(stream, false);
            return stream.ToArray();
        }

        internal static void StripLinks(PdfPage page)
        {
            foreach (PdfAnnotation link in page.Annotations.Cast<PdfAnnotation>().Where(a => a.Elements.GetName("/Subtype") == "/Link").ToList())
            {
                page.Annotations.Remove(link);
            }
        }

        /// <summary>
        /// New data holding the target's pages with the attachment's pages inserted, its bookmarks
        /// moved along, and a bookmark for the attachment's breadcrumb (its parents point at the start).
        /// </summary>
        internal static ConvData Merge(ConvData target, byte[] pages, ConvData attachment, bool front)
        {
            PdfDocument doc = target.Pdf == null ? new PdfDocument() : Open(target.Pdf, PdfDocumentOpenMode.Modify);
            PdfDocument source = Open(pages, PdfDocumentOpenMode.Import);
            int at = front ? target.Front : doc.PageCount;
            int count = source.PageCount;
            for (int i = 0; i < count; i++)
            {
                PdfPage page = doc.InsertPage(at + i, source.Pages[i]);
                if (attachment.RemoveLinks)
                {
                    StripLinks(page);
                }
            }
            ConvData result = target.With(ToBytes(doc));
            result.Front = target.Front + (front ? count : 0);
            result.Marks = target.Marks.Select(m => new Mark(m.Path, m.Page >= at ? m.Page + count : m.Page)).ToList();
            if (attachment.BrCumbElem != null && count > 0)
            {
                string[] path = attachment.BrCumbElem.Path();
                for (int n = 1; n < path.Length; n++)
                {
                    if (!result.Marks.Any(m => m.Path.SequenceEqual(path.Take(n))))
                    {
                        result.Marks.Add(new Mark(path.Take(n).ToArray(), 0));
                    }
                }
                result.Marks.Add(new Mark(path, at));
            }
            result.Marks.AddRange(attachment.Marks.Select(m => new Mark(m.Path, m.Page + at)));
            return result;
        }

        /// <summary>Writes the bookmarks as nested outlines, each title path once.</summary>
        internal static void AddOutlines(PdfDocument doc, List<Mark> marks)
        {
            foreach (Mark mark in marks)
            {
                PdfOutlineCollection level = doc.Outlines;
                foreach (string title in mark.Path)
                {
                    PdfOutline outline = level.FirstOrDefault(o => o.Title == title) ?? level.Add(title, doc.Pages[mark.Page], true);
                    level = outline.Outlines;
                }
            }
        }
    }
}
