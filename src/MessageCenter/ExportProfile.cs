/*
 * Holds one export configuration and moves it to and from XML through the XmlStreamer base. The
 * configuration covers target, format, attachment mode, the policy for existing files, history and
 * naming sub-objects, shell-command and flag settings, scheduler fields and a per-format
 * PropertyStorage. DoSave writes each setting as a child element, and DoLoad reads the children
 * back in whatever order they appear. The Load override then reconciles FormatProperties with the
 * loaded format. The ExportFormat setter resets or seeds FormatProperties whenever the format
 * changes, and DoLoad goes through that setter, so the element order in the stored XML affects the
 * result. Clone reuses the same save-then-load path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using MessageCenter.Utils;
using Encryptomatic.SmartFormats;
using Encryptomatic.Toys;
using App.Hashing;
using Resources;

namespace MessageCenter
{
    /// <summary>
    /// Sealed profile type. XmlStreamer supplies Load and Save, this class fills in
    /// DoCreateElement, DoLoad and DoSave, and ICloneable is met by the XML round trip in Clone.
    /// </summary>
    public sealed class ExportProfile : XmlStreamer, ICloneable
    {
        /// <summary>
        /// Builds a deep copy by serialising this profile to a string with Save and loading that
        /// text into a new instance. The copy shares no mutable objects with the source, because
        /// every nested object, FormatProperties included, is rebuilt from text.
        /// </summary>
        public object Clone()
        {
            StringBuilder sb = new StringBuilder();
            // The StringWriter and XmlTextWriter are disposed before sb is read, so everything
            // written is flushed into the builder first.
            using (StringWriter writer = new StringWriter(sb))
            {
                using (XmlTextWriter textWriter = new XmlTextWriter(writer))
                {
                    this.Save(textWriter);
                }
            }
            
            // XmlDocument.CreateNode takes a node-type string, a name and a namespace URI. The
            // saved text is then parsed as this node's InnerXml, so Load receives it as the
            // content of one fresh node.
            XmlNode node = new XmlDocument().CreateNode(StringTable.StringAt603(), StringTable.StringAt604(), StringTable.StringAt27());
            node.InnerXml = sb.ToString();
            // The copy starts from constructor defaults, and only what DoSave wrote is applied on
            // top. With SchedulerEnabled false and SchedulerHours 5 on the source, the scheduler
            // block isn't written, so the clone has SchedulerHours 8. DoLoad also resolves the
            // history file path again, so a path that doesn't exist on disk becomes a new random
            // name in the clone.
            ExportProfile cloned = new ExportProfile();
            // Load runs the same format normalisation as a profile read from disk, so the clone's
            // FormatProperties end up matching its ExportFormat.
            cloned.Load(node);
            return cloned;
        }

        /// <summary>
        /// -1 is the starting value, and DoLoad also stores -1 when the order element's text isn't
        /// an integer.
        /// </summary>
        private int _orderNo = -1;

        private string _name = StringTable.StringAt27();
        private bool _displayDialogBeforeExport = false;
        private bool _turnOnHistory = false;
        private bool _markExported = false;
        private bool _removeLinks = false;
        private bool _quickExport = true;
        private bool _includeMailHeader = true;
        /// <summary>
        /// New profiles default to a time-stamp policy for existing output files, MSG format, no
        /// attachment export and quick export on.
        /// </summary>
        private ActionForExistedFiles _actionForExistedFiles = ActionForExistedFiles.AppendTimeStamp;
        /// <summary>
        /// No initializer, so this holds the enum's zero value until a setter or DoLoad assigns it.
        /// </summary>
        private ExportTarget _exportTarget;
        private ExportAttachmentsMode _exportAttachments = ExportAttachmentsMode.Nothing;
        private ExportFormat _exportFormat = ExportFormat.MSG;
        private ExportName _exportName = new ExportName();
        /// <summary>
        /// Left null by the field initializers; both constructors assign a fresh ExportHistory.
        /// DoLoad writes ExportHistory.FileName, so any new constructor must assign this too.
        /// </summary>
        private ExportHistory _history;
        /// <summary>
        /// These child objects are created up front because DoLoad calls Load on the existing
        /// instances rather than creating new ones.
        /// </summary>
        private CompressOutput _compressOutput = new CompressOutput();
        private OutputFolder _outputFolder = new OutputFolder();

        /// <summary>
        /// Default constructor, used by Clone. The name comes from the StringAt27 table entry until
        /// DoLoad or the Name setter replaces it.
        /// </summary>
        public ExportProfile()
        {
            ExportHistory = new ExportHistory();
        }

        /// <summary>
        /// Same as the default constructor, except the given name replaces the string-table
        /// default.
        /// </summary>
        public ExportProfile(string name)
        {
            ExportHistory = new ExportHistory();
            _name = name;
        }

        public ExportName ExportName
        {
            get { return _exportName; }
            set { _exportName = value; }
        }

        public ExportHistory ExportHistory
        {
            get { return _history; }
            set { _history = value; }
        }

        public CompressOutput CompressOutput
        {
            get { return _compressOutput; }
            set { _compressOutput = value; }
        }

        public bool IsForQuickExport
        {
            get { return _quickExport; }
            set { _quickExport = value; }
        }

        public bool IncludeMailHeader
        {
            get { return _includeMailHeader; }
            set { _includeMailHeader = value; }
        }

        public bool RemoveLinks
        {
            get { return _removeLinks; }
            set { _removeLinks = value; }
        }

        public OutputFolder OutputFolder
        {
            get { return _outputFolder; }
            set { _outputFolder = value; }
        }

        /// <summary>
        /// Resets props to the default property set for the OUTLOOK format: three choice properties
        /// and one boolean. The storage is cleared and refilled in place, never reassigned. Callers
        /// therefore pass FormatProperties through a local, and the profile's own storage ends up
        /// changed.
        /// </summary>
        public static void FillDefaultCSVProperties(ref PropertyStorage props)
        {
            // Clearing first means keys from a previous format never survive alongside the
            // defaults.
            props.Clear();

            // A choice property whose selected index is 0, so the first entry of its option list
            // is the initial value.
            props.Add(
                StringTable.StringAt607(),
                new Property(0,
                new string[] { StringTable.StringAt608(), StringTable.StringAt609(), StringTable.StringAt610() },
                StringTable.StringAt27()));

            props.Add(
                StringTable.StringAt611(),
                new Property(0,
                new string[] { StringTable.StringAt612(), StringTable.StringAt613() },
                StringTable.StringAt27()));

            props.Add(
                StringTable.StringAt614(),
                new Property(0,
                new string[] { StringTable.StringAt160(), StringTable.StringAt70(), StringTable.StringAt615() },
                StringTable.StringAt27()));

            // Boolean property that starts as false.
            props.Add(
                StringTable.StringAt616(),
                new Property(false, StringTable.StringAt617()));
        }

        public bool DisplayDialogBeforeExport
        {
            get { return _displayDialogBeforeExport; }
            set { _displayDialogBeforeExport = value; }
        }

        /// <summary>
        /// Breadcrumbs default to on; the manual attachment selection flag defaults to off.
        /// </summary>
        private bool _breadCrumbs = true;
        private bool _manuallySelectAttachments;
        /// <summary>
        /// Per-format settings. The ExportFormat setter, Load and DoLoad all replace or rewrite it,
        /// so any reference taken earlier may no longer be the profile's storage after a format
        /// change.
        /// </summary>
        private PropertyStorage _formatProperties = new PropertyStorage();

        public PropertyStorage FormatProperties
        {
            get { return _formatProperties; }
            set { _formatProperties = value; }
        }

        private bool _manuallySelectAttachmentsAllByDefault;

        public bool ManuallySelectAttachmentsAllByDefault
        {
            get { return _manuallySelectAttachmentsAllByDefault; }
            set { _manuallySelectAttachmentsAllByDefault = value; }
        }
        /// <summary>
        /// Both attachment selection strings start from string-table entries and are written and
        /// read back verbatim by DoSave and DoLoad.
        /// </summary>
        private string _attachmentsAlwaysSelected = StringTable.StringAt605();

        public string ManuallySelectAttachmentsAlwaysSelected
        {
            get { return _attachmentsAlwaysSelected; }
            set { _attachmentsAlwaysSelected = value; }
        }
        private string _attachmentsNeverSelected = StringTable.StringAt606();

        public string ManuallySelectAttachmentsNeverSelected
        {
            get { return _attachmentsNeverSelected; }
            set { _attachmentsNeverSelected = value; }
        }
        
        public bool ManuallySelectAttachments
        {
            get { return _manuallySelectAttachments; }
            set { _manuallySelectAttachments = value; }
        }

        public bool IncludeBreadcrumbs
        {
            get { return _breadCrumbs; }
            set { _breadCrumbs = value; }
        }

        public ExportTarget ExportTarget
        {
            get { return _exportTarget; }
            set { _exportTarget = value; }
        }

        /// <summary>
        /// Maps the current format to its extension string from the string table. Pairs of formats
        /// share one entry: OUTLOOK with DELIMITEDTEXT, and PDF with PDFsingle. Any format not
        /// listed, such as POWERPOINT or CUSTOMCSV, yields an empty string, so callers must allow
        /// for an empty extension.
        /// </summary>
        public string ExportExtension
        {
            get
            {
                if (_exportFormat == ExportFormat.OUTLOOK || _exportFormat == ExportFormat.DELIMITEDTEXT)
                {
                    return StringTable.StringAt281();
                }
                else if (_exportFormat == ExportFormat.OUTLOOKTEMPLATE)
                {
                    return StringTable.StringAt279();
                }
                else if (_exportFormat == ExportFormat.GIF)
                {
                    return StringTable.StringAt127();
                }
                else if (_exportFormat == ExportFormat.HTML)
                {
                    return StringTable.StringAt106();
                }
                else if (_exportFormat == ExportFormat.JPG)
                {
                    return StringTable.StringAt124();
                }
                else if (_exportFormat == ExportFormat.MHT)
                {
                    return StringTable.StringAt108();
                }
                else if (_exportFormat == ExportFormat.MSG)
                {
                    return StringTable.StringAt277();
                }
                else if (_exportFormat == ExportFormat.TIFF)
                {
                    return StringTable.StringAt128();
                }
                else if (_exportFormat == ExportFormat.AUTO)
                {
                    return StringTable.StringAt618();
                }
                else if (_exportFormat == ExportFormat.PDF || _exportFormat == ExportFormat.PDFsingle)
                {
                    return StringTable.StringAt54();
                }
                else if (_exportFormat == ExportFormat.TXT)
                {
                    return StringTable.StringAt280();
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Setting the format also reshapes FormatProperties and can change ExportAttachments.
        /// Assigning the current value does nothing at all, so the setter can't be used to re-seed
        /// defaults for the format already set.
        /// </summary>
        public ExportFormat ExportFormat
        {
            get { return _exportFormat; }
            set
            {
                if (value != _exportFormat)
                {
                    // Switching only between PDF and PDFsingle skips all resetting, so PDF
                    // settings and attachment mode carry over between the two. Only _exportFormat
                    // changes.
                    if (!(_exportFormat == ExportFormat.PDF && value == ExportFormat.PDFsingle) &&
                        !(_exportFormat == ExportFormat.PDFsingle && value == ExportFormat.PDF))
                    {
                        // Leaving a PDF format while attachments are in Links or FollowingBody
                        // mode resets the mode to Nothing and empties the properties. For example,
                        // PDF with Links switched to HTML ends with Nothing and an empty storage.
                        // HTML matches none of the branches below, so the storage stays empty.
                        if ((_exportFormat == ExportFormat.PDF ||
                            _exportFormat == ExportFormat.PDFsingle) &&
                            (ExportAttachments == ExportAttachmentsMode.Links ||
                            ExportAttachments == ExportAttachmentsMode.FollowingBody))
                        {
                            ExportAttachments = ExportAttachmentsMode.Nothing;
                            FormatProperties.Clear();
                        }

                        // Entering a PDF format replaces the storage with the factory defaults for
                        // the StringAt619 key. The Clear before it empties the old storage object,
                        // which affects anyone still holding a reference to it.
                        if (value == ExportFormat.PDF || value == ExportFormat.PDFsingle)
                        {
                            FormatProperties.Clear();
                            FormatProperties = Factory.DefaultProperties(
                                StringTable.StringAt619());
                            
                            // While attachments follow the body, an extra boolean entry is added,
                            // starting as true here. Load adds the same key starting as false.
                            if (ExportAttachments == ExportAttachmentsMode.FollowingBody &&
                                !FormatProperties.ContainsKey(StringTable.StringAt289()))
                            {
                                FormatProperties.Add(
                                    StringTable.StringAt289(),
                                    new Property(true, Localizer.AttsBeforeBody));
                            }
                        }
                        else if (value == ExportFormat.OUTLOOK)
                        {
                            // FillDefaultCSVProperties works in place, so the local alias still
                            // refills the profile's own storage.
                            PropertyStorage propStorage = FormatProperties;
                            FillDefaultCSVProperties(ref propStorage);
                        }
                        else if (value == ExportFormat.MSG)
                        {
                            // MSG gets a single boolean property, true by default, labelled with
                            // Localizer.ExportMetadataProperties.
                            FormatProperties.Clear();
                            FormatProperties.Add(
                                StringTable.StringAt278(),
                                new Property(
                                    true,
                                    Localizer.ExportMetadataProperties));
                        }
                        else if (value == ExportFormat.POWERPOINT)
                        {
                            // POWERPOINT builds a choice property over the installed printers,
                            // with the default printer preselected. It runs native calls every
                            // time this format is set, including during DoLoad.
                            string[] printerNames = NativeMethods.GetInstalledPrinters();
                            StringBuilder defaultPrinterName = new StringBuilder(1024);
                            // Buffer size in characters passed by reference to GetDefaultPrinter,
                            // matching the 1024 capacity of the StringBuilder.
                            int nSize = 1024;
                            bool getRes = NativeMethods.GetDefaultPrinter(
                            defaultPrinterName, ref nSize);

                            int selectedPrinter = 0;
                            if (getRes && printerNames != null)
                            {
                                // Array.IndexOf returns -1 when the default printer isn't in the
                                // list, and Math.Max turns that into 0. With printers [A, B, C]
                                // and default B, the index is 1; with default D, it is 0.
                                selectedPrinter = Math.Max(0, Array.IndexOf(printerNames, defaultPrinterName.ToString()));
                            }

                            FormatProperties.Clear();
                            // With no printers found, the storage is left empty and no printer
                            // property exists.
                            if (printerNames != null && printerNames.Length > 0)
                            {
                                FormatProperties.Add(
                                StringTable.StringAt147(),
                                new Property(
                                selectedPrinter,
                                    printerNames, StringTable.StringAt620()));
                            }
                        }
                    }

                    // Assigned last, so every check above compares against the old format.
                    _exportFormat = value;
                }
            }
        }

        /// <summary>
        /// A plain field setter with no side effects. The interplay with the format lives only in
        /// the ExportFormat setter and Load.
        /// </summary>
        public ExportAttachmentsMode ExportAttachments
        {
            get { return _exportAttachments; }
            set { _exportAttachments = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public bool TurnOnHistory
        {
            get { return _turnOnHistory; }
            set { _turnOnHistory = value; }
        }

        public bool MarkExported
        {
            get { return _markExported; }
            set { _markExported = value; }
        }

        public ActionForExistedFiles ActionForExistingFiles
        {
            get { return _actionForExistedFiles; }
            set { _actionForExistedFiles = value; }
        }

        /// <summary>
        /// Reconciles stored user properties with a reference set by key only. Keys not in
        /// validProps are dropped, missing keys are added as clones of the reference entries, and
        /// keys present in both keep the user's value. For example, valid {a, b} and user {b, c}
        /// become {b (user's), a (default)}.
        /// </summary>
        private static void ValidateFormatProperties(
            PropertyStorage validProps,
            PropertyStorage userProps)
        {
            // Keys are collected first so that nothing is removed from userProps while its Keys
            // are being enumerated.
            List<string> keysToDelete = new List<string>();

            foreach (string key in userProps.Keys)
            {
                if (!validProps.ContainsKey(key))
                {
                    keysToDelete.Add(key);
                }
            }

            foreach (string keyToDelete in keysToDelete)
            {
                userProps.Remove(keyToDelete);
            }

            foreach (KeyValuePair<string, Property> validPair in validProps)
            {
                if (!userProps.ContainsKey(validPair.Key))
                {
                    // Each added default is cloned so the user storage never shares Property
                    // instances with the reference set.
                    userProps.Add(validPair.Key, (Property)validPair.Value.Clone());
                }
            }
        }

        /// <summary>
        /// Loads through the base implementation, then makes FormatProperties consistent with the
        /// loaded format. The repair is needed because DoLoad applies the format before the
        /// attachment mode, and stored properties may be missing, extra or from an older layout.
        /// </summary>
        public override void Load(XmlNode node)
        {
            base.Load(node);

            // PDF formats with no stored properties get fresh factory defaults. Otherwise the
            // stored set is trimmed and completed against those defaults.
            if (_exportFormat == ExportFormat.PDF || _exportFormat == ExportFormat.PDFsingle)
            {
                if (FormatProperties.Count == 0)
                {
                    FormatProperties = Factory.DefaultProperties(
                        StringTable.StringAt619());

                    // DoLoad sets ExportAttachments after ExportFormat, so the format setter ran
                    // while the mode was still the default. This is the point where a
                    // FollowingBody mode gets its extra PDF entry, starting as false.
                    if (ExportAttachments == ExportAttachmentsMode.FollowingBody)
                    {
                        FormatProperties.Add(
                            StringTable.StringAt289(),
                            new Property(false, Localizer.AttsBeforeBody));
                    }
                }
                else
                {
                    // Validation removes the extra FollowingBody key, because the factory defaults
                    // don't contain it, so the entry is added back below when the mode calls for
                    // it.
                    ValidateFormatProperties(
                        Factory.DefaultProperties(
                            StringTable.StringAt619()), FormatProperties);

                    if (ExportAttachments == ExportAttachmentsMode.FollowingBody &&
                        !FormatProperties.Keys.Contains(StringTable.StringAt289()))
                    {
                        FormatProperties.Add(
                            StringTable.StringAt289(),
                            new Property(false, Localizer.AttsBeforeBody));
                    }
                }
            }
            else if (_exportFormat == ExportFormat.MSG)
            {
                // An MSG profile with stored properties keeps them untouched; only an empty
                // storage gets the single default entry.
                if (FormatProperties.Count == 0)
                {
                    FormatProperties.Add(
                    StringTable.StringAt278(),
                    new Property(
                        true,
                        Localizer.ExportMetadataProperties));
                }
            }
            else if (_exportFormat == ExportFormat.CUSTOMCSV)
            {
                // CUSTOMCSV is converted on load: the format becomes OUTLOOK, the CSV defaults are
                // written into the existing storage, and the first choice property is set to the
                // StringAt609 entry, the second option of its list. Any stored CUSTOMCSV
                // properties are discarded by the refill.
                _exportFormat = ExportFormat.OUTLOOK;
                PropertyStorage propStorage = FormatProperties;
                FillDefaultCSVProperties(ref propStorage);

                propStorage.SetPropertyValue(
                    StringTable.StringAt607(),
                    StringTable.StringAt609());
            }
            else if (_exportFormat == ExportFormat.OUTLOOK)
            {
                // An OUTLOOK profile with no stored properties gets the CSV defaults. A non-empty
                // one is reconciled against a freshly built default set, keeping the stored values
                // for known keys.
                if (FormatProperties.Count == 0)
                {
                    PropertyStorage propStorage = FormatProperties;
                    FillDefaultCSVProperties(ref propStorage);
                }
                else
                {
                    PropertyStorage validProps = new PropertyStorage();
                    FillDefaultCSVProperties(ref validProps);
                    ValidateFormatProperties(validProps, FormatProperties);
                }
            }
        }

        /// <summary>
        /// Returns a new child streamer for three element names and null for any other name.
        /// </summary>
        protected override XmlStreamer DoCreateElement(string name)
        {
            XmlStreamer result = null;

            if (name == StringTable.StringAt621())
            {
                result = new OutputFolder();
            }
            else if (name == StringTable.StringAt577())
            {
                result = new CompressOutput();
            }
            else if (name == StringTable.StringAt622())
            {
                result = new ExportName();
            }

            return result;
        }

        /// <summary>
        /// Reads each child element of the node into the matching property by comparing the element
        /// name with string-table entries. Unknown names are ignored. A FormatException drops just
        /// that element, so the property keeps its previous value; any other exception is logged as
        /// a warning and loading moves on to the next element.
        /// </summary>
        protected override void DoLoad(XmlElement node)
        {
            using (Log log = new Log(StringTable.StringAt623()))
            {
                // Records whether the SharePointUseWinLogon element has been seen yet; the finally
                // block below uses it.
                bool shpWinLogWasRead = false;

                foreach (XmlElement e in node.ChildNodes)
                {
                    try
                    {
                        string elementName = e.Name;

                        // Elements are matched in any order, but order still matters for the
                        // ExportFormat setter. DoSave writes the format before FormatProperties,
                        // so the stored properties are read after the setter has reset the
                        // storage.
                        if (elementName == StringTable.StringAt604())
                        {
                            Name = e.InnerText;
                        }
                        else if (elementName == StringTable.StringAt624())
                        {
                            int orderNo;
                            // Order text that isn't an integer gives -1 rather than an exception:
                            // "3" gives 3, and "x" gives -1.
                            if (int.TryParse(e.InnerText, out orderNo))
                            {
                                OrderNo = orderNo;
                            }
                            else
                            {
                                OrderNo = -1;
                            }
                        }
                        else if (elementName == StringTable.StringAt625())
                        {
                            // Convert.ToBoolean accepts "True" or "False" in any case; any other
                            // text throws FormatException, so the element is skipped.
                            DisplayDialogBeforeExport = Convert.ToBoolean(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt626())
                        {
                            IsForQuickExport = Convert.ToBoolean(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt627())
                        {
                            // Enum.Parse ignores case here, so "msg" matches MSG. An unknown name
                            // throws ArgumentException, which the general catch logs.
                            this.ExportTarget = (ExportTarget)Enum.Parse(typeof(ExportTarget), e.InnerText, true);
                        }
                        else if (elementName == StringTable.StringAt628())
                        {
                            // Empty text leaves PredefinedFolders unchanged, which is null on a
                            // new instance.
                            if (!string.IsNullOrEmpty(e.InnerText))
                            {
                                // The CDATA text written by DoSave is put back into a stream so
                                // XmlSerializer can deserialise the list of FolderItem.
                                MemoryStream mstream = new MemoryStream();
                                StreamWriter swriter = new StreamWriter(mstream);
                                swriter.Write(e.InnerText);
                                swriter.Flush();
                                mstream.Position = 0;
                                XmlReader xreader = XmlReader.Create(mstream);
                                XmlSerializer newserializer = new XmlSerializer(typeof(List<FolderItem>));
                                this.PredefinedFolders = newserializer.Deserialize(xreader) as List<FolderItem>;
                            }
                        }
                        else if (elementName == StringTable.StringAt629())
                        {
                            // Goes through the ExportFormat setter, so properties are reset or
                            // seeded here, and the POWERPOINT case queries printers.
                            this.ExportFormat = (ExportFormat)Enum.Parse(typeof(ExportFormat), e.InnerText, true);
                        }
                        else if (elementName == StringTable.StringAt630())
                        {
                            // Read after the format in saved files, so the format setter above saw
                            // the previous attachment mode; Load fixes the FollowingBody case
                            // afterwards.
                            this.ExportAttachments = (ExportAttachmentsMode)Enum.Parse(typeof(ExportAttachmentsMode), e.InnerText, true);
                        }
                        else if (elementName == StringTable.StringAt631())
                        {
                            this.ActionForExistingFiles = (ActionForExistedFiles)Enum.Parse(typeof(ActionForExistedFiles), e.InnerText, true);
                        }
                        else if (elementName == StringTable.StringAt632())
                        {
                            TurnOnHistory = Convert.ToBoolean(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt633())
                        {
                            IncludeMailHeader = Convert.ToBoolean(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt634())
                        {
                            RemoveLinks = Convert.ToBoolean(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt635())
                        {
                            MarkExported = Convert.ToBoolean(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt636())
                        {
                            // The stored history path is kept only if it differs from the
                            // StringAt27 entry and the file exists. Otherwise a new random file
                            // name under Folders.GetDataFolder() is assigned, so a vanished file
                            // is replaced rather than recreated at the old path.
                            if (e.InnerText != StringTable.StringAt27() &&
                                File.Exists(e.InnerText))
                            {
                                this.ExportHistory.FileName = e.InnerText;
                            }
                            else
                            {
                                this.ExportHistory.FileName = Path.Combine(
                                    Folders.GetDataFolder(),
                                    Path.GetRandomFileName());
                            }
                        }
                        else if (elementName == StringTable.StringAt637())
                        {
                            // Nested settings are loaded into the existing child objects created
                            // by the field initializers.
                            this.ExportName.Load(e);
                        }
                        else if (elementName == StringTable.StringAt638())
                        {
                            this.CompressOutput.Load(e);
                        }
                        else if (elementName == StringTable.StringAt639())
                        {
                            this.OutputFolder.Load(e);
                        }
                        else if (elementName == StringTable.StringAt640())
                        {
                            IsOnAfterExportEach = Convert.ToBoolean(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt641())
                        {
                            OnAfterExportEachShellCommand = e.InnerText;
                        }
                        else if (elementName == StringTable.StringAt642())
                        {
                            IsOnAfterExportEachAsk = Convert.ToBoolean(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt643())
                        {
                            KeepExportedMsgAttributes = Convert.ToBoolean(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt644())
                        {
                            IsOnAfterExportAll = Convert.ToBoolean(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt645())
                        {
                            IsOpenDestinationFolder = Convert.ToBoolean(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt646())
                        {
                            IsOnAfterExportAllAsk = Convert.ToBoolean(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt647())
                        {
                            OnAfterExportAllShellCommand = e.InnerText;
                        }
                        else if (elementName == StringTable.StringAt648())
                        {
                            IsOnAfterExportEachPrint = Convert.ToBoolean(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt649())
                        {
                            IsOnAfterExportAllRemoveSrcMsg = Convert.ToBoolean(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt650())
                        {
                            DoExportToSharePoint = Convert.ToBoolean(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt651())
                        {
                            SharePointURL = e.InnerText;
                        }
                        else if (elementName == StringTable.StringAt652())
                        {
                            // Marks the flag as read so the finally block stops overriding it.
                            SharePointUseWinLogon = Convert.ToBoolean(e.InnerText);
                            shpWinLogWasRead = true;
                        }
                        else if (elementName == StringTable.StringAt653())
                        {
                            SharePointLogin = e.InnerText;
                        }
                        else if (elementName == StringTable.StringAt654())
                        {
                            SharePointPassword = e.InnerText;
                        }
                        else if (elementName == StringTable.StringAt655())
                        {
                            // The element's outer XML is reparsed so PropertyStorage.ReadXml gets
                            // a reader positioned on the element itself.
                            XmlTextReader propertyReader = new XmlTextReader(e.OuterXml, XmlNodeType.Document, null);

                            // If the element can't be found in its own outer XML, FormatProperties
                            // is left as the format setter prepared it.
                            if (propertyReader.ReadToDescendant(StringTable.StringAt655()))
                            {
                                FormatProperties.ReadXml(propertyReader);
                            }
                        }
                        else if (elementName == StringTable.StringAt656())
                        {
                            ManuallySelectAttachments = Convert.ToBoolean(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt657())
                        {
                            ManuallySelectAttachmentsAllByDefault = Convert.ToBoolean(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt658())
                        {
                            ManuallySelectAttachmentsAlwaysSelected = e.InnerText;
                        }
                        else if (elementName == StringTable.StringAt659())
                        {
                            ManuallySelectAttachmentsNeverSelected = e.InnerText;
                        }
                        else if (elementName == StringTable.StringAt660())
                        {
                            IncludeBreadcrumbs = Convert.ToBoolean(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt661())
                        {
                            SchedulerEnabled = Convert.ToBoolean(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt662())
                        {
                            SchedulerRepeat = Convert.ToBoolean(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt663())
                        {
                            SchedulerLastExeEnabled = Convert.ToBoolean(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt664())
                        {
                            // Convert.ToInt32 throws FormatException on non-numeric text, so the
                            // element is skipped silently. Out-of-range text throws
                            // OverflowException, which gets logged.
                            SchedulerHours = Convert.ToInt32(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt665())
                        {
                            SchedulerMinutes = Convert.ToInt32(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt666())
                        {
                            SchedulerSeconds = Convert.ToInt32(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt667())
                        {
                            // Convert.ToDateTime parses with the current culture.
                            SchedulerFirstExe = Convert.ToDateTime(e.InnerText);
                        }
                        else if (elementName == StringTable.StringAt668())
                        {
                            SchedulerLastExe = Convert.ToDateTime(e.InnerText);
                        }
                    }
                    catch (FormatException)
                    {
                        // Ignore
                        continue;
                    }
                    catch (Exception exc)
                    {
                        // Warns with the exception and continues, so one bad element never stops
                        // the remaining ones from loading.
                        log.Warning(StringTable.StringAt669(), exc);
                        continue;
                    }
                    finally
                    {
                        // Runs after every child element. Until the SharePointUseWinLogon element
                        // appears, enabling DoExportToSharePoint forces that flag to false. A
                        // document that enables export but lacks the element therefore ends with
                        // false, even though the field defaults to true.
                        if (!shpWinLogWasRead && DoExportToSharePoint)
                        {
                            SharePointUseWinLogon = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes each setting as a child element in a fixed order, using the same string-table
        /// names that DoLoad matches. The order is significant on reload: ExportFormat comes before
        /// ExportAttachments and FormatProperties, and DoExportToSharePoint comes before
        /// SharePointUseWinLogon.
        /// </summary>
        protected override void DoSave(XmlWriter wr)
        {
            wr.WriteStartElement(StringTable.StringAt604());
            wr.WriteString(this.Name);
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt625());
            wr.WriteString(this.DisplayDialogBeforeExport.ToString());
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt626());
            wr.WriteString(this.IsForQuickExport.ToString());
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt627());
            // Enums are written by name, which DoLoad's case-insensitive Enum.Parse reads back.
            wr.WriteString(Enum.GetName(typeof(ExportTarget), this.ExportTarget));
            wr.WriteEndElement();

            // The folder list is serialised to text by XmlSerializer and stored as CDATA, so its
            // markup survives inside this document as plain text.
            MemoryStream mstream = new MemoryStream();
            XmlSerializer serializer = new XmlSerializer(typeof(List<FolderItem>));
            serializer.Serialize(mstream, this.PredefinedFolders);
            mstream.Position = 0;
            StreamReader sreader = new StreamReader(mstream);
            string pfoldersOut = sreader.ReadToEnd();
            sreader.Close();
            mstream.Close();

            wr.WriteStartElement(StringTable.StringAt628());
            wr.WriteCData(pfoldersOut);
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt629());
            wr.WriteString(Enum.GetName(typeof(ExportFormat), this.ExportFormat));
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt630());
            wr.WriteString(Enum.GetName(typeof(ExportAttachmentsMode), this.ExportAttachments));
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt631());
            wr.WriteString(Enum.GetName(typeof(ActionForExistedFiles), this.ActionForExistingFiles));
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt632());
            wr.WriteString(this.TurnOnHistory.ToString());
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt633());
            wr.WriteString(this.IncludeMailHeader.ToString());
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt634());
            wr.WriteString(this.RemoveLinks.ToString());
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt635());
            wr.WriteString(this.MarkExported.ToString());
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt636());
            // Only the history file path is stored; DoLoad replaces it with a new random path when
            // that file no longer exists.
            wr.WriteString(this.ExportHistory.FileName);
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt637());
            // Each nested object writes its own content inside the wrapper element opened here.
            this.ExportName.Save(wr);
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt638());
            this.CompressOutput.Save(wr);
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt639());
            this.OutputFolder.Save(wr);
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt640());
            wr.WriteString(IsOnAfterExportEach.ToString());
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt641());
            wr.WriteString(OnAfterExportEachShellCommand);
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt642());
            wr.WriteString(IsOnAfterExportEachAsk.ToString());
            wr.WriteEndElement();

            // OrderNo is written among the other settings; DoLoad matches it by name, so its
            // position doesn't matter.
            wr.WriteStartElement(StringTable.StringAt624());
            wr.WriteString(OrderNo.ToString());
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt643());
            wr.WriteString(KeepExportedMsgAttributes.ToString());
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt644());
            wr.WriteString(IsOnAfterExportAll.ToString());
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt645());
            wr.WriteString(IsOpenDestinationFolder.ToString());
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt646());
            wr.WriteString(IsOnAfterExportAllAsk.ToString());
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt647());
            wr.WriteString(OnAfterExportAllShellCommand);
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt648());
            wr.WriteString(IsOnAfterExportEachPrint.ToString());
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt649());
            wr.WriteString(IsOnAfterExportAllRemoveSrcMsg.ToString());
            wr.WriteEndElement();


            wr.WriteStartElement(StringTable.StringAt650());
            wr.WriteString(DoExportToSharePoint.ToString());
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt651());
            wr.WriteString(SharePointURL);
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt653());
            wr.WriteString(SharePointLogin);
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt654());
            wr.WriteString(SharePointPassword);
            wr.WriteEndElement();

            // Written after DoExportToSharePoint, so on reload the finally block's override is
            // replaced once this element is read.
            wr.WriteStartElement(StringTable.StringAt652());
            wr.WriteString(SharePointUseWinLogon.ToString());
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt656());
            wr.WriteString(ManuallySelectAttachments.ToString());
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt657());
            wr.WriteString(ManuallySelectAttachmentsAllByDefault.ToString());
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt658());
            wr.WriteString(ManuallySelectAttachmentsAlwaysSelected);
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt659());
            wr.WriteString(ManuallySelectAttachmentsNeverSelected);
            wr.WriteEndElement();

            wr.WriteStartElement(StringTable.StringAt660());
            wr.WriteString(IncludeBreadcrumbs.ToString());
            wr.WriteEndElement();

            // FormatProperties comes late in the output, after ExportFormat, so on reload ReadXml
            // works on the storage the format setter has just prepared.
            wr.WriteStartElement(StringTable.StringAt655());
            this.FormatProperties.WriteXml(wr);
            wr.WriteEndElement();


            // Scheduler settings are written only when enabled. A disabled profile reloads with
            // the constructor defaults: hours 8, repeat on, first run at load time, last run one
            // year after it.
            if (this.SchedulerEnabled)
            {
                wr.WriteStartElement(StringTable.StringAt661());
                wr.WriteString(this.SchedulerEnabled.ToString());
                wr.WriteEndElement();

                wr.WriteStartElement(StringTable.StringAt662());
                wr.WriteString(this.SchedulerRepeat.ToString());
                wr.WriteEndElement();

                wr.WriteStartElement(StringTable.StringAt663());
                wr.WriteString(this.SchedulerLastExeEnabled.ToString());
                wr.WriteEndElement();

                wr.WriteStartElement(StringTable.StringAt664());
                wr.WriteString(this.SchedulerHours.ToString());
                wr.WriteEndElement();

                wr.WriteStartElement(StringTable.StringAt665());
                wr.WriteString(this.SchedulerMinutes.ToString());
                wr.WriteEndElement();

                wr.WriteStartElement(StringTable.StringAt666());
                wr.WriteString(this.SchedulerSeconds.ToString());
                wr.WriteEndElement();

                wr.WriteStartElement(StringTable.StringAt667());
                // Both times are converted to UTC and formatted with the StringAt670 pattern
                // before writing.
                wr.WriteString(this.SchedulerFirstExe.ToUniversalTime().ToString(StringTable.StringAt670()));
                wr.WriteEndElement();

                wr.WriteStartElement(StringTable.StringAt668());
                wr.WriteString(this.SchedulerLastExe.ToUniversalTime().ToString(StringTable.StringAt670()));
                wr.WriteEndElement();
            }
        }

        /// <summary>
        /// Fields behind the post-export, remote export and scheduler properties. Only the
        /// initialised ones have non-default starting values.
        /// </summary>
        private bool _isOnAfterExportEach;
        private string _onAfterExportEachShellCommand;
        private bool _isOpenDestinationFolder;
        private string _onAfterExportAllShellCommand;
        private bool _isOnAfterExportAll;
        private bool _isOnAfterExportAllAsk;
        private bool _isOnAfterExportEachAsk;
        private bool _isOnAfterExportEachPrint;
        private bool _isOnAfterExportAllRemoveSrcMsg;
        private bool _keepExportedMsgAttributes;
        private bool _doExportToSharePoint;
        private string _sharePointURL;
        private string _sharePointLogin;
        private string _sharePointPassword;
        /// <summary>
        /// Starts true. DoLoad forces it to false when DoExportToSharePoint is enabled and the
        /// matching element is absent.
        /// </summary>
        private bool _sharePointUseWinLogon = true;
        private bool _schdActivate;
        /// <summary>
        /// Both dates are taken from the clock when the object is constructed, so each new
        /// instance, including a clone, gets its own values.
        /// </summary>
        private DateTime _schdFirstExe = DateTime.Now;
        private bool _schdRepeat = true;
        /// <summary>
        /// Default scheduled time is 8:00:00, since minutes and seconds start at 0.
        /// </summary>
        private int _schdTimeHours = 8;
        private int _schdTimeMinutes;
        private int _schdTimeSeconds;
        private bool _schdLastExeEnabled;
        /// <summary>
        /// Last-run date defaults to one year after construction.
        /// </summary>
        private DateTime _schdLastExe = DateTime.Now.AddYears(1);

        public bool IsOnAfterExportEach
        {
            get { return _isOnAfterExportEach; }
            set { _isOnAfterExportEach = value; }
        }

        public string OnAfterExportEachShellCommand
        {
            get { return _onAfterExportEachShellCommand; }
            set { _onAfterExportEachShellCommand = value; }
        }

        public bool IsOpenDestinationFolder
        {
            get { return _isOpenDestinationFolder; }
            set { _isOpenDestinationFolder = value; }
        }


        public string OnAfterExportAllShellCommand
        {
            get { return _onAfterExportAllShellCommand; }
            set { _onAfterExportAllShellCommand = value; }
        }

        public bool IsOnAfterExportAll
        {
            get { return _isOnAfterExportAll; }
            set { _isOnAfterExportAll = value; }
        }

        public bool IsOnAfterExportAllAsk
        {
            get { return _isOnAfterExportAllAsk; }
            set { _isOnAfterExportAllAsk = value; }
        }

        public bool IsOnAfterExportEachAsk
        {
            get { return _isOnAfterExportEachAsk; }
            set { _isOnAfterExportEachAsk = value; }
        }

        public bool IsOnAfterExportEachPrint
        {
            get { return _isOnAfterExportEachPrint; }
            set { _isOnAfterExportEachPrint = value; }
        }
        public bool IsOnAfterExportAllRemoveSrcMsg
        {
            get { return _isOnAfterExportAllRemoveSrcMsg; }
            set { _isOnAfterExportAllRemoveSrcMsg = value; }
        }

        public bool KeepExportedMsgAttributes
        {
            get { return _keepExportedMsgAttributes; }
            set { _keepExportedMsgAttributes = value; }
        }

        /// <summary>
        /// DoLoad checks this after every element to decide whether SharePointUseWinLogon must be
        /// forced to false.
        /// </summary>
        public bool DoExportToSharePoint
        {
            get { return _doExportToSharePoint; }
            set { _doExportToSharePoint = value; }
        }
        public string SharePointURL
        {
            get { return _sharePointURL; }
            set { _sharePointURL = value; }
        }
        public string SharePointLogin
        {
            get { return _sharePointLogin; }
            set { _sharePointLogin = value; }
        }
        public string SharePointPassword
        {
            get { return _sharePointPassword; }
            set { _sharePointPassword = value; }
        }
        public bool SharePointUseWinLogon
        {
            get { return _sharePointUseWinLogon; }
            set { _sharePointUseWinLogon = value; }
        }

        public bool SchedulerEnabled
        {
            get { return _schdActivate; }
            set { _schdActivate = value; }
        }

        public DateTime SchedulerFirstExe
        {
            get { return _schdFirstExe; }
            set { _schdFirstExe = value; }
        }

        public bool SchedulerRepeat
        {
            get { return _schdRepeat; }
            set { _schdRepeat = value; }
        }

        public int SchedulerHours
        {
            get { return _schdTimeHours; }
            set { _schdTimeHours = value; }
        }

        public int SchedulerMinutes
        {
            get { return _schdTimeMinutes; }
            set { _schdTimeMinutes = value; }
        }

        public int SchedulerSeconds
        {
            get { return _schdTimeSeconds; }
            set { _schdTimeSeconds = value; }
        }

        public bool SchedulerLastExeEnabled
        {
            get { return _schdLastExeEnabled; }
            set { _schdLastExeEnabled = value; }
        }

        public DateTime SchedulerLastExe
        {
            get { return _schdLastExe; }
            set { _schdLastExe = value; }
        }

        /// <summary>
        /// Null until DoLoad deserialises a non-empty folder list or a caller assigns one.
        /// </summary>
        public List<FolderItem> PredefinedFolders { get; set; }

        /// <summary>
        /// Read and written by DoLoad and DoSave, and -1 when the stored text isn't an integer.
        /// </summary>
        public int OrderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }
    }
}
