/*
 * Loads and saves export profiles through the XmlStreamer walk. Save wraps root's output in an
 * element named with the same string that DoCreateElement turns into an ExportProfile on Load.
 */
using System.Collections.Generic;
using System.Xml;
using Resources;

namespace MessageCenter
{
    public class XmlConfig : XmlStreamer
    {
        public XmlConfig()
        {
        }

        /// <summary>The export profiles that Load read, in file order.</summary>
        public List<ExportProfile> Profiles { get; } = new List<ExportProfile>();

        public void Load(string path)
        {
            var xd = new XmlDocument();
            xd.Load(path);
            base.Load(xd);
        }

        public void Save(string path, XmlStreamer root)
        {
            var xd = new XmlDocument();
            using (XmlWriter wr = xd.CreateNavigator().AppendChild())
            {
                wr.WriteStartElement(StringTable.StringAt671());
                root.Save(wr);
                wr.WriteEndElement();
            }
            xd.Save(path);
        }

        protected override XmlStreamer DoCreateElement(string name)
        {
            XmlStreamer result = null;
            // The walk starts at the document, whose only element child is its root, so each Load
            // adds at most one profile. Profiles is never cleared between loads.
            if (StringTable.StringAt671() == name)
            {
                result = new ExportProfile();
                Profiles.Add((ExportProfile)result);
            }
            return result;
        }
    }
}
