// Stand-in for the maker's converter library (Encryptomatic.SmartFormats.Converters and its older
// Zaltenor.* names): the attachment record the exporters pass around, and the licence activation.
using System.Collections.Generic;
using System.Linq;

namespace Encryptomatic.SmartFormats.Converters
{
    /// <summary>A saved attachment file; RelativePath is its path inside an archive it came from.</summary>
    public class AttachmentInfo
    {
        public AttachmentInfo(string path, string relativePath, bool isFromArchive)
        {
            Path = path;
            RelativePath = relativePath;
            IsFromArchive = isFromArchive;
        }

        public string Path { get; private set; }
        public string RelativePath { get; private set; }
        public bool IsFromArchive { get; private set; }

        /// <summary>The same attachments with the .msg files moved to the end, otherwise in order.</summary>
        public static List<AttachmentInfo> MoveMsgAttachmentsToEnd(List<AttachmentInfo> list)
        {
            return list.Where(a => !IsMsg(a)).Concat(list.Where(IsMsg)).ToList();
        }

        private static bool IsMsg(AttachmentInfo a)
        {
            return System.IO.Path.GetExtension(a.Path).ToLowerInvariant() == ".msg";
        }
    }
}

namespace Zaltenor.SmartFormats.Converters
{
    /// <summary>The older name of the same record, for the files that import the Zaltenor namespace.</summary>
    public class AttachmentInfo : Encryptomatic.SmartFormats.Converters.AttachmentInfo
    {
        public AttachmentInfo(string path, string relativePath, bool isFromArchive)
            : base(path, relativePath, isFromArchive) { }
    }
}

namespace Zaltenor.SmartFormats
{
    public static class Factory
    {
        /// <summary>The library's licence activation. No licence can be had here: every key is refused.</summary>
        public static bool Activate(string licenceKey)
        {
            return false;
        }
    }
}
