/*
 * Turns a mail into a raster image. The shared HtmlExporter exports the mail as HTML into a
 * temporary folder, and the page is rendered to a metafile handle at 800 by 600. The handle's
 * image is then saved to the target file in the requested format, and the temporary folder is
 * deleted.
 */
using MessageCenter.Classes.Export.ExportSettings;
using MessageCenter.Utils;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;

namespace MessageCenter.Classes.Export.Exporters
{
    public class ImageExporter : BasicExporter
    {
        HtmlExporter htmlExporter;

        public ImageExporter(HtmlExporter htmlExporter)
        {
            this.htmlExporter = htmlExporter;
        }

        public void ExportToImage(string filename, ImageFormat format, Redemption.RDOMail mail, List<string> mailbody, bool includeMailHeader, bool removeLinks)
        {
            using (MessageCenter.Utils.Log logger = new MessageCenter.Utils.Log(Resources.StringTable.StringAt717()))
            {
                string htmlFilename = Path.Combine(MessageCenter.Utils.Folders.GetTemp(), Path.GetFileNameWithoutExtension(filename) + ME_DEFAULT_HTML_EXTENSION);
                htmlFilename = ExportPathHelper.ModifyHTMLPath(htmlFilename);
                // Every occurrence of ME_IMAGE_EXTENSION anywhere in the path, not only at its
                // end, is replaced with ME_HTML_EXTENSION.
                htmlFilename = htmlFilename.Replace(ME_IMAGE_EXTENSION, ME_HTML_EXTENSION);
                Directory.CreateDirectory(Path.GetDirectoryName(htmlFilename));
                htmlExporter.ExportToHTML(htmlFilename, mail, mailbody, includeMailHeader, removeLinks);
                long handle;

                try
                {
                    int errorCode, err2;
                    Encryptomatic.SmartFormats.MetafileHelper.ConvertToEMF(
                        new Uri(htmlFilename).ToString(), null, out handle, 800, 600, out errorCode, out err2);
                }
                catch (Exception ex)
                {
                    // Cancellation exceptions pass through unchanged; any other rendering failure
                    // is logged and turned into CancelExportException.
                    if (ex is CancelExportException || ex is CancelExportMessageException)
                    {
                        throw ex;
                    }
                    logger.Warning(BasicStrings.ME_EXPORT_THROW_NEW_EXCEPTION, ex);
                    throw new CancelExportException();
                }

                // Mono cannot save a Metafile as a raster image; the helper gives the page's image.
                using (System.Drawing.Image image = Encryptomatic.SmartFormats.MetafileHelper.ToImage(handle))
                {
                    image.Save(filename, format);
                }
                // Removes the folder holding the temporary HTML together with anything exported
                // beside it.
                MessageCenter.Utils.Folders.Delete(Path.GetDirectoryName(htmlFilename), true);               
            }
        }
    }
}
