// Stand-in for the maker's helper library Encryptomatic.Toys: format property storage (kept in the
// export profile's XML), the texts of its default properties and a temp-folder helper.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Encryptomatic.Toys
{
    /// <summary>A format property: a text, a yes/no flag or a choice among texts.</summary>
    public class Property : ICloneable
    {
        internal enum Kind { Text, Flag, Choice }

        internal Kind Type;
        internal string Value;
        internal string[] Choices = new string[0];
        internal string Description;

        public Property(string value)
        {
            Type = Kind.Text;
            Value = value;
        }

        public Property(bool value, string description)
        {
            Type = Kind.Flag;
            Value = value.ToString();
            Description = description;
        }

        public Property(int selectedIndex, string[] choices, string description)
        {
            Type = Kind.Choice;
            Choices = choices;
            Value = choices[selectedIndex];
            Description = description;
        }

        private Property() { }

        public object Clone()
        {
            return new Property { Type = Type, Value = Value, Choices = (string[])Choices.Clone(), Description = Description };
        }

        internal void Write(XmlWriter w, string key)
        {
            w.WriteStartElement("Property");
            w.WriteAttributeString("Key", key);
            w.WriteAttributeString("Type", Type.ToString());
            w.WriteAttributeString("Value", Value ?? "");
            w.WriteAttributeString("Description", Description ?? "");
            foreach (string choice in Choices)
            {
                w.WriteElementString("Choice", choice);
            }
            w.WriteEndElement();
        }

        internal static Property Read(XmlElement e)
        {
            var choices = new List<string>();
            foreach (XmlElement c in e.GetElementsByTagName("Choice"))
            {
                choices.Add(c.InnerText);
            }
            return new Property
            {
                Type = (Kind)Enum.Parse(typeof(Kind), e.GetAttribute("Type")),
                Value = e.GetAttribute("Value"),
                Description = e.GetAttribute("Description"),
                Choices = choices.ToArray()
            };
        }
    }

    /// <summary>Named format properties; Add replaces a property of the same name.</summary>
    public class PropertyStorage : IEnumerable<KeyValuePair<string, Property>>
    {
        private readonly Dictionary<string, Property> items = new Dictionary<string, Property>();

        public int Count { get { return items.Count; } }

        public ICollection<string> Keys { get { return items.Keys; } }

        public void Add(string key, Property property) { items[key] = property; }

        public void Add(PropertyStorage other)
        {
            foreach (var pair in other)
            {
                items[pair.Key] = pair.Value;
            }
        }

        public void Clear() { items.Clear(); }

        public bool ContainsKey(string key) { return items.ContainsKey(key); }

        public bool Remove(string key) { return items.Remove(key); }

        /// <summary>"True"/"False" for a flag, the selected text for a choice; null when missing.</summary>
        public string GetPropertyValue(string key)
        {
            Property p;
            return items.TryGetValue(key, out p) ? p.Value : null;
        }

        public void SetPropertyValue(string key, string value)
        {
            items[key].Value = value;
        }

        /// <summary>Reads the properties inside the element the reader stands on.</summary>
        public void ReadXml(XmlReader reader)
        {
            var doc = new XmlDocument();
            doc.Load(reader.ReadSubtree());
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                var e = node as XmlElement;
                if (e != null && e.Name == "Property")
                {
                    items[e.GetAttribute("Key")] = Property.Read(e);
                }
            }
        }

        /// <summary>Writes the properties inside the element the caller opened.</summary>
        public void WriteXml(XmlWriter writer)
        {
            foreach (var pair in items)
            {
                pair.Value.Write(writer, pair.Key);
            }
        }

        public IEnumerator<KeyValuePair<string, Property>> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Descriptions of the library's properties.</summary>
    public static class Localizer
    {
        public static string AttsBeforeBody { get { return "Attachments before body"; } }
        public static string ExportMetadataProperties { get { return "Export metadata properties"; } }
    }

    public static class TempFolder
    {
        /// <summary>Creates a new empty folder under the system temp folder and returns its path.</summary>
        public static string CreateFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "SmartFormats", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }
    }
}

// The code imports these namespaces without using a type of them here; a namespace reaches another
// assembly only through a type in it.
namespace Encryptomatic.Forms { internal static class Namespace { } }
namespace Zaltenor.Toys { internal static class Namespace { } }
namespace Zaltenor.Forms { internal static class Namespace { } }
