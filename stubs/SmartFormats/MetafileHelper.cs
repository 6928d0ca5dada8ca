// Stand-in for the maker's converter library Encryptomatic.SmartFormats: MetafileHelper renders an HTML
// page (Debian's chromium headless, screenshot) into an enhanced metafile holding the page as a bitmap.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using Encryptomatic.Toys;

namespace Encryptomatic.SmartFormats
{
    public static class MetafileHelper
    {
        // The page behind each handle, and the Metafile it came from: under Mono the handle is that
        // object's own, so it must stay alive until the handle is released.
        private static readonly Dictionary<long, KeyValuePair<Metafile, byte[]>> rendered = new Dictionary<long, KeyValuePair<Metafile, byte[]>>();

        /// <summary>
        /// Renders the page at width x height and returns an enhanced metafile handle (HENHMETAFILE);
        /// whoever wraps it in a Metafile with deleteEmf owns it. Throws when rendering fails.
        /// </summary>
        public static void ConvertToEMF(string url, object browser, out long hEmf, int width, int height, out int error, out int error2)
        {
            string scratch = TempFolder.CreateFolder();
            string png = Path.Combine(scratch, "page.png");
            try
            {
                Chromium.Run(scratch, url, png, "--hide-scrollbars --window-size=" + width + "," + height + " --screenshot=\"" + png + "\"");
                byte[] bytes = File.ReadAllBytes(png);
                Metafile metafile;
                using (var page = new Bitmap(new MemoryStream(bytes)))
                {
                    metafile = new Metafile(new MemoryStream(Emf(page)));
                }
                hEmf = metafile.GetHenhmetafile().ToInt64();
                lock (rendered)
                {
                    rendered[hEmf] = new KeyValuePair<Metafile, byte[]>(metafile, bytes);
                }
                error = error2 = 0;
            }
            finally
            {
                try { Directory.Delete(scratch, true); } catch { }
            }
        }

        /// <summary>
        /// The page behind a handle from ConvertToEMF as a raster image, and the handle released; any
        /// other handle as its Metafile. Mono's GDI+ can neither save nor play a metafile's bitmap.
        /// </summary>
        public static Image ToImage(long hEmf)
        {
            KeyValuePair<Metafile, byte[]> page;
            lock (rendered)
            {
                if (!rendered.TryGetValue(hEmf, out page))
                {
                    return new Metafile(new IntPtr(hEmf), true);
                }
                rendered.Remove(hEmf);
            }
            new Metafile(new IntPtr(hEmf), true).Dispose();
            page.Key.Dispose();
            return new Bitmap(new MemoryStream(page.Value));
        }

        /// <summary>An EMF file: header, the bitmap as one STRETCHDIBITS record (24-bit DIB), end of file.</summary>
        private static byte[] Emf(Bitmap page)
        {
            int w = page.Width, h = page.Height, stride = (w * 3 + 3) & ~3, bits = stride * h;
            var stream = new MemoryStream();
            var o = new BinaryWriter(stream);
            // EMR_HEADER: bounds (pixels), frame (0.01 mm at 96 dpi), signature, version, size, records,
            // handles, description, palette, reference device (pixels, mm), pixel format, OpenGL, micrometres.
            o.Write(1); o.Write(108); o.Write(0); o.Write(0); o.Write(w - 1); o.Write(h - 1);
            o.Write(0); o.Write(0); o.Write(w * 2540 / 96); o.Write(h * 2540 / 96);
            o.Write(0x464D4520); o.Write(0x10000); o.Write(108 + 120 + bits + 20); o.Write(3); o.Write((short)1); o.Write((short)0);
            o.Write(0); o.Write(0); o.Write(0); o.Write(1024); o.Write(768); o.Write(271); o.Write(203);
            o.Write(0); o.Write(0); o.Write(0); o.Write(270933); o.Write(203200);
            // EMR_STRETCHDIBITS: bounds, destination, source, offsets of BITMAPINFOHEADER and bits, DIB_RGB_COLORS, SRCCOPY.
            o.Write(81); o.Write(120 + bits); o.Write(0); o.Write(0); o.Write(w - 1); o.Write(h - 1);
            o.Write(0); o.Write(0); o.Write(0); o.Write(0); o.Write(w); o.Write(h);
            o.Write(80); o.Write(40); o.Write(120); o.Write(bits); o.Write(0); o.Write(0x00CC0020); o.Write(w); o.Write(h);
            o.Write(40); o.Write(w); o.Write(h); o.Write((short)1); o.Write((short)24); o.Write(0); o.Write(bits); o.Write(3780); o.Write(3780); o.Write(0); o.Write(0);
            using (var rgb = page.Clone(new Rectangle(0, 0, w, h), PixelFormat.Format24bppRgb))
            {
                BitmapData data = rgb.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                var row = new byte[stride];
                for (int y = h - 1; y >= 0; y--)
                {
                    Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, w * 3);
                    o.Write(row);
                }
                rgb.UnlockBits(data);
            }
            // EMR_EOF: no palette.
            o.Write(14); o.Write(20); o.Write(0); o.Write(16); o.Write(20);
            return stream.ToArray();
        }
    }
}
