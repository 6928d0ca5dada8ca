// Stand-in for the maker's converter library Encryptomatic.SmartFormats: converters from the exported
// HTML to PDF (Debian's chromium run headless) and to MHT (MimeKit), the converted data, and the
// accumulator that builds one PDF across the messages of a run (PDFsharp).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Encryptomatic.SmartFormats.Mergers;
using Encryptomatic.Toys;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Encryptomatic.SmartFormats
{
    public interface IConvData : IDisposable
    {
        string Source { get; set; }
        bool RemoveLinks { get; set; }
        BrCumbElem BrCumbElem { get; set; }
        bool MergeFailure { get; }
        int MergeErrorCode { get; }
        void Save(string path);
    }

    public interface IConverter
    {
        PropertyStorage Properties { get; }
        IConvData Convert(IConvData data);
    }

    public interface IAccumulator : IDisposable
    {
        /// <summary>When set, the next appended block goes before the block appended last.</summary>
        bool Reverse { get; set; }
        void Append(IConvData data);
        void Save(string path);
    }

    public static class BasicConstants
    {
        /// <summary>Format property: whether merged attachment pages go before the body pages.</summary>
        public const string Prop_EmbedAttach = "EmbedAttach";
    }

    public class Factory
    {
        public Factory(bool useCache = true, object owner = null) { }

        /// <summary>Converters from HTML ("HTMLDataConverter") to "pdf" or "mht"; null for any other pair.</summary>
        public IConverter GetConverter(string from, string to)
        {
            if (!from.StartsWith("HTML", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            switch (to.ToLowerInvariant())
            {
                case "pdf": return new HtmlToPdfConverter();
                case "mht":
                case "mhtml": return new HtmlToMhtConverter();
                default: return null;
            }
        }

        public static IAccumulator GetAccumulator(string format)
        {
            return format.ToLowerInvariant() == "pdf" ? new PdfAccumulator() : null;
        }

        /// <summary>An empty PDF that attachments are merged into; it gets pages on the first merge.</summary>
        public static IConvData CreateNewPDFData(PropertyStorage properties)
        {
            return new ConvData();
        }

        /// <summary>The library's default properties of a format: the PDF converter's one flag, off (the code asks for PDF only).</summary>
        public static PropertyStorage DefaultProperties(string format)
        {
            var properties = new PropertyStorage();
            properties.Add(BasicConstants.Prop_EmbedAttach, new Property(false, "Attachment pages before body"));
            return properties;
        }
    }

    /// <summary>
    /// Converted data. A PDF is held as bytes without its breadcrumb bookmarks, which are written on
    /// Save; any other file is kept by path until a converter or PdfHelper reads it.
    /// </summary>
    public class ConvData : IConvData
    {
        internal string File;
        internal byte[] Pdf;
        internal byte[] Bytes;
        internal int Front;
        internal List<Mark> Marks = new List<Mark>();

        public string Source { get; set; }
        public bool RemoveLinks { get; set; }
        public BrCumbElem BrCumbElem { get; set; }
        public bool MergeFailure { get; internal set; }
        public int MergeErrorCode { get; internal set; }

        public static IConvData CreateFromFile(string path)
        {
            var data = new ConvData { File = path, Source = path };
            if (Path.GetExtension(path).ToLowerInvariant() == ".pdf")
            {
                data.Pdf = System.IO.File.ReadAllBytes(path);
            }
            return data;
        }

        public void Save(string path)
        {
            if (Pdf != null && Marks.Count > 0)
            {
                PdfDocument doc = PdfFile.Open(Pdf, PdfDocumentOpenMode.Modify);
                PdfFile.AddOutlines(doc, Marks);
                doc.Save(path);
            }
            else if (Pdf != null || Bytes != null)
            {
                System.IO.File.WriteAllBytes(path, Pdf ?? Bytes);
            }
            else if (File != null)
            {
                System.IO.File.Copy(File, path, true);
            }
            else
            {
                throw new InvalidOperationException("The document has no pages.");
            }
        }

        /// <summary>A copy with other PDF bytes, keeping the bookmarks and settings.</summary>
        internal ConvData With(byte[] pdf)
        {
            return new ConvData { Pdf = pdf, Source = Source, RemoveLinks = RemoveLinks, BrCumbElem = BrCumbElem, Front = Front, Marks = new List<Mark>(Marks) };
        }

        public void Dispose()
        {
            Pdf = null;
            Bytes = null;
            Marks = new List<Mark>();
        }
    }

    /// <summary>A breadcrumb bookmark: the path of titles and the page it points to.</summary>
    internal class Mark
    {
        internal string[] Path;
        internal int Page;

        internal Mark(string[] path, int page)
        {
            Path = path;
            Page = page;
        }
    }

    internal class HtmlToPdfConverter : IConverter
    {
        public PropertyStorage Properties { get; } = new PropertyStorage();

        public IConvData Convert(IConvData data)
        {
            var source = (ConvData)data;
            string scratch = Properties.GetPropertyValue("cachefolder") ?? TempFolder.CreateFolder();
            PdfDocument doc = PdfFile.Open(Chromium.HtmlToPdf(source.File, scratch), PdfDocumentOpenMode.Modify);
            doc.Info.Title = Properties.GetPropertyValue("title") ?? "";
            doc.Info.Subject = Properties.GetPropertyValue("subject") ?? "";
            if (source.RemoveLinks)
            {
                foreach (PdfPage page in doc.Pages)
                {
                    PdfFile.StripLinks(page);
                }
            }
            return new ConvData { Pdf = PdfFile.ToBytes(doc), Source = source.Source, RemoveLinks = source.RemoveLinks };
        }
    }

    internal class PdfAccumulator : IAccumulator
    {
        private readonly List<ConvData> blocks = new List<ConvData>();

        public bool Reverse { get; set; }

        public void Append(IConvData data)
        {
            var d = (ConvData)data;
            var block = new ConvData { Pdf = d.Pdf, Marks = new List<Mark>(d.Marks) };
            if (Reverse && blocks.Count > 0)
            {
                blocks.Insert(blocks.Count - 1, block);
            }
            else
            {
                blocks.Add(block);
            }
            Reverse = false;
        }

        public void Save(string path)
        {
            var doc = new PdfDocument();
            var marks = new List<Mark>();
            foreach (ConvData block in blocks.Where(b => b.Pdf != null))
            {
                int at = doc.PageCount;
                foreach (PdfPage page in PdfFile.Open(block.Pdf, PdfDocumentOpenMode.Import).Pages)
                {
                    doc.AddPage(page);
                }
                marks.AddRange(block.Marks.Select(m => new Mark(m.Path, m.Page + at)));
            }
            PdfFile.AddOutlines(doc, marks);
            doc.Save(path);
        }

        public void Dispose()
        {
            blocks.Clear();
        }
    }

    /// <summary>Runs Debian's chromium headless, with no network services and a fresh profile.</summary>
    internal static class Chromium
    {
        /// <summary>Prints the HTML file to PDF inside scratch, returns the PDF and deletes scratch.</summary>
        internal static byte[] HtmlToPdf(string htmlFile, string scratch)
        {
            string pdf = Path.Combine(scratch, Guid.NewGuid().ToString("N") + ".pdf");
            try
            {
                Run(scratch, new Uri(htmlFile).AbsoluteUri, pdf, "--no-pdf-header-footer --print-to-pdf=\"" + pdf + "\"");
                return System.IO.File.ReadAllBytes(pdf);
            }
            finally
            {
                try { Directory.Delete(scratch, true); } catch { }
            }
        }

        internal static void Run(string scratch, string url, string output, string arguments)
        {
            Directory.CreateDirectory(scratch);
            var start = new ProcessStartInfo("chromium",
                "--headless --no-sandbox --disable-gpu --no-first-run --disable-background-networking " +
                "--disable-component-update --disable-sync --disable-quic --user-data-dir=\"" +
                Path.Combine(scratch, "profile-" + Guid.NewGuid().ToString("N")) + "\" " + arguments + " \"" + url + "\"")
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (Process process = Process.Start(start))
            {
                var stdout = process.StandardOutput.ReadToEndAsync();
                var stderr = process.StandardError.ReadToEndAsync();
                if (!process.WaitForExit(120000))
                {
                    process.Kill();
                    throw new TimeoutException("chromium did not finish rendering " + url);
                }
                if (!System.IO.File.Exists(output))
                {
                    throw new IOException("chromium did not render " + url + ": " + (stderr.Wait(5000) ? stderr.Result : ""));
                }
            }
        }
    }
}
