/*
 * Base for objects that read a tree of XML elements. Load passes an element node to DoLoad, then
 * asks DoCreateElement for an object per child element and loads each non-null one recursively.
 * Save only calls DoSave.
 */
using System.Xml;

namespace MessageCenter
{
    public abstract class XmlStreamer
    {
        public virtual void Load(XmlNode node)
        {
            if (XmlNodeType.Element == node.NodeType)
                DoLoad(node as XmlElement);
            foreach (XmlNode child in node.ChildNodes)
            {
                if (XmlNodeType.Element != child.NodeType) continue;
                var xmlStreamer = DoCreateElement(child.Name);
                // An element for which no object is created is skipped along with its whole
                // subtree.
                xmlStreamer?.Load(child);
            }
        }

        public virtual void Save(XmlWriter wr)
        {
            DoSave(wr);
        }

        protected virtual XmlStreamer DoCreateElement(string name)
        {
            return null;
        }

        protected virtual void DoLoad(XmlElement node)
        {
        }

        protected virtual void DoSave(XmlWriter wr)
        {
        }
    }
}
