using MessageCenter.Utils;
using System;
using System.Xml;
using Resources;

namespace MessageCenter
{
    public class CompressOutput : XmlStreamer
    {
        #region Parameters

        /// <summary>
        /// If this flag is 'false', and output file exists, new file
        /// with modified name would be created
        /// </summary>
        public bool OverwriteExistedFiles
        {
            get { return m_RewriteFiles; }
            set { m_RewriteFiles = value; }
        }

        public bool AskForOverwrite
        {
            get { return m_AskForOverwrite; }
            set { m_AskForOverwrite = value; }
        }

        /// <summary>
        /// Parameter used to
        /// create new archive
        /// or to add zip file to already existing
        /// </summary>
        public CompressZipMethod CompressMethod
        {
            get { return m_CompressMethod; }
            set { m_CompressMethod = value; }
        }

        public ZipCompressLevel Level
        {
            get { return m_compresslevel; }
            set { m_compresslevel = value; }
        }

        public string Password
        {
            get { return m_password; }
            set { m_password = value; }
        }

        /// <summary>
        /// Parameter used to determine output file name, 
        /// if we create one temporary zip file as cpmpressed result output
        /// </summary>
        public ExportNameEmptySelection IfNameExists
        {
            get { return m_EmptyResultNameSelect; }
            set { m_EmptyResultNameSelect = value; }
        }

        public bool IsProtected
        {
            get { return m_IsProtected; }
            set { m_IsProtected = value; }
        }

        public string PredeffindeIndexIfExists
        {
            get { return m_PredefndIndexIfExists; }
            set { m_PredefndIndexIfExists = value; }
        }

        public string PredefinedFileName
        {
            get { return m_PredefinedFileName; }
            set { m_PredefinedFileName = value; }
        }
        #endregion

        // Fields

        private CompressZipMethod m_CompressMethod;
        private bool m_IsProtected;
        private bool m_RewriteFiles;
        private bool m_AskForOverwrite;
        private ZipCompressLevel m_compresslevel = ZipCompressLevel.Optimal;
        private string m_password;
        private ExportNameEmptySelection m_EmptyResultNameSelect = ExportNameEmptySelection.NotAvailable;
        /// <summary>
        /// Parameter used to
        /// determine output file name, 
        /// if we create one temporary zip file as cpmpressed result output 
        /// Stores string which index are/were used when 
        /// original temp zip file name has been created
        /// </summary>
        private string m_PredefndIndexIfExists;
        private string m_PredefinedFileName;


        /// <summary>
        /// Only a child with the compress element name creates a nested CompressOutput. Any other
        /// name yields null.
        /// </summary>
        protected override XmlStreamer DoCreateElement(string name)
        {
            XmlStreamer node = null;
            if (name == StringTable.StringAt577())
                node = new CompressOutput();
            return node;
        }

        protected override void DoLoad(XmlElement node)
        {
            // Element names are compared exactly. Enum values are parsed without regard to case,
            // and any unknown enum text or a bad boolean throws out of the load.
            foreach (XmlElement curel in node.ChildNodes)
            {
                string name = curel.Name;
                if (name == StringTable.StringAt578())
                    Level = (ZipCompressLevel) Enum.Parse(typeof (ZipCompressLevel), curel.InnerText, true);
                else if (name == StringTable.StringAt579())
                    IfNameExists = (ExportNameEmptySelection) Enum.Parse(typeof (ExportNameEmptySelection), curel.InnerText, true);
                else if (name == StringTable.StringAt580())
                    CompressMethod = (CompressZipMethod) Enum.Parse(typeof (CompressZipMethod), curel.InnerText, true);
                else if (name == StringTable.StringAt581())
                    IsProtected = Convert.ToBoolean(curel.InnerText);
                else if (name == StringTable.StringAt582())
                    OverwriteExistedFiles = Convert.ToBoolean(curel.InnerText);
                else if (name == StringTable.StringAt583())
                    AskForOverwrite = Convert.ToBoolean(curel.InnerText);
                else if (name == StringTable.StringAt584())
                    Password = curel.InnerText;
                else if (name == StringTable.StringAt585())
                    PredeffindeIndexIfExists = curel.InnerText;
                else if (name == StringTable.StringAt586())
                    PredefinedFileName = curel.InnerText;
            }
        }

        protected override void DoSave(XmlWriter wr)
        {
            wr.WriteStartElement(StringTable.StringAt578());
            wr.WriteString(Enum.GetName(typeof(ZipCompressLevel), Level));
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt579());
            wr.WriteString(Enum.GetName(typeof(ExportNameEmptySelection), IfNameExists));
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt580());
            wr.WriteString(Enum.GetName(typeof(CompressZipMethod), CompressMethod));
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt581());
            wr.WriteString(IsProtected.ToString());
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt582());
            wr.WriteString(OverwriteExistedFiles.ToString());
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt583());
            wr.WriteString(AskForOverwrite.ToString());
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt584());
            // The password is written as given. A null value writes nothing between the tags, and
            // on load it comes back as an empty string, not null.
            wr.WriteString(Password);
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt585());
            wr.WriteString(PredeffindeIndexIfExists);
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt586());
            wr.WriteString(PredefinedFileName);
            wr.WriteEndElement();
        }
    }
}
