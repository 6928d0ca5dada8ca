/*
 * Holds the output-folder settings of an export: how the folder tree is generated, which
 * output-folder option is chosen, a predefined folder path, and a naming schema built from a
 * shared list of name fields. The constructor fills the shared field list on first use and hands
 * it to a new WizardNamingSchema. DoLoad reads child elements of an XML node back into these
 * settings. DoSave writes them as four elements in a fixed order, and the naming schema loads and
 * saves its own content inside its element.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using MessageCenter.Utils;
using System.Xml;

namespace MessageCenter
{

  public class OutputFolder : XmlStreamer
  {
    /// <summary>
    /// Static, so every instance shares it; Ensure fills it and each constructor passes it to that
    /// instance's WizardNamingSchema.
    /// </summary>
    private static List<NSField> outputFoldersFields = new List<NSField>();

    private GenerateFolderTreeSelect generateFolderTree;
    private WizardNamingSchema wizardNamingSchema;
    private OutputFolderSelect outputFolderSelected;
    private string predefinedFolder;

    public OutputFolder()
    {
      // Runs before the schema is built, so the schema receives the filled list rather than an
      // empty one.
      Ensure();
      wizardNamingSchema = new WizardNamingSchema(outputFoldersFields);
    }

    private static void Ensure()
    {
      // Locking the list makes the count check and the 30 adds one step, so two threads
      // constructing at once cannot both see a count of zero and add every field twice.
      lock (outputFoldersFields)
      {
        // Only the first call fills the list; later calls find 30 entries and do nothing.
        if (outputFoldersFields.Count == 0)
        {
          outputFoldersFields.Add(new CustomNameField());
          outputFoldersFields.Add(new FromNameNSField());
          outputFoldersFields.Add(new FromEmailNameNSField());
          outputFoldersFields.Add(new ToNSField());
          outputFoldersFields.Add(new SubjectNSField());
          outputFoldersFields.Add(new SendYearNSField());
          outputFoldersFields.Add(new SendMonthNSField());
          outputFoldersFields.Add(new SendDayNSField());
          outputFoldersFields.Add(new SendDateNSField());
          outputFoldersFields.Add(new SendHourNSField());
          outputFoldersFields.Add(new SendMinuteNSField());
          outputFoldersFields.Add(new SendSecondNSField());
          outputFoldersFields.Add(new SendTimeNSField());
          outputFoldersFields.Add(new ReceiveYearNSField());
          outputFoldersFields.Add(new ReceiveMonthNSField());
          outputFoldersFields.Add(new ReceiveDayNSField());
          outputFoldersFields.Add(new ReceiveDateNSField());
          outputFoldersFields.Add(new ReceiveHourNSField());
          outputFoldersFields.Add(new ReceiveMinuteNSField());
          outputFoldersFields.Add(new ReceiveSecondNSField());
          outputFoldersFields.Add(new ReceiveTimeNSField());
          outputFoldersFields.Add(new ImportanceNSField());
          outputFoldersFields.Add(new ExportYearNSField());
          outputFoldersFields.Add(new ExportMonthNSField());
          outputFoldersFields.Add(new ExportDayNSField());
          outputFoldersFields.Add(new ExportDateNSField());
          outputFoldersFields.Add(new ExportHourNSField());
          outputFoldersFields.Add(new ExportMinuteNSField());
          outputFoldersFields.Add(new ExportSecondNSField());
          outputFoldersFields.Add(new ExportTimeNSField());
        }
      }
    }

    public WizardNamingSchema WizardNamingSchema
    {
      [ExcludeFromCodeCoverage]
      get
      {
        return wizardNamingSchema;
      }
    }

    public string PredefinedFolder
    {
      [ExcludeFromCodeCoverage]
      get
      {
        return predefinedFolder;
      }
      [ExcludeFromCodeCoverage]
      set
      {
        predefinedFolder = value;
      }
    }

    public OutputFolderSelect OutputFolderSelected
    {
      [ExcludeFromCodeCoverage]
      get
      {
        return outputFolderSelected;
      }
      [ExcludeFromCodeCoverage]
      set
      {
        outputFolderSelected = value;
      }
    }

    public GenerateFolderTreeSelect GenerateFolderTree
    {
      [ExcludeFromCodeCoverage]
      get
      {
        return generateFolderTree;
      }
      [ExcludeFromCodeCoverage]
      set
      {
        generateFolderTree = value;
      }
    }

    [ExcludeFromCodeCoverage]
    protected override XmlStreamer DoCreateElement(string name)
    {
      // Only the name "WizardNamingSchema" yields an element, and any other name returns null;
      // this schema holds just the two sender fields, not the shared list of 30.
      XmlStreamer ret = null;

      if (name == "WizardNamingSchema")
      {
        ret = new WizardNamingSchema(
          new List<NSField>(new NSField[] {
            new FromNameNSField(),
            new FromEmailNameNSField()}
          )
        );
      }

      return ret;
    }

    [ExcludeFromCodeCoverage]
    protected override void DoLoad(XmlElement node)
    {
      // Elements are matched by name in any order; unknown names are ignored, and a missing
      // element leaves its current value unchanged.
      foreach (XmlElement child in node.ChildNodes)
      {
        switch (child.Name)
        {
          case "GenerateFolderTree":
            // The two exact spellings are matched directly; any other text goes to Enum.Parse
            // ignoring case, so "smartformat" still gives SmartFormat, while text naming no member
            // throws.
            if (child.InnerText == "SmartFormat")
              generateFolderTree = GenerateFolderTreeSelect.SmartFormat;
            else if (child.InnerText == "UseTemplate")
              generateFolderTree = GenerateFolderTreeSelect.UseTemplate;
            else
              generateFolderTree = (GenerateFolderTreeSelect)System.Enum.Parse(typeof(GenerateFolderTreeSelect), child.InnerText, true);
            break;
          case "WizardNamingSchema":
            // Loads into the schema the constructor built, keeping its shared field list, rather
            // than replacing it.
            this.WizardNamingSchema.Load(child);
            break;
          case "OutputFolderSelected":
            // Parsed ignoring case, as written by DoSave; text naming no member throws.
            OutputFolderSelected = (OutputFolderSelect)System.Enum.Parse(typeof(OutputFolderSelect), child.InnerText, true);
            break;
          case "PredefinedFolder":
            PredefinedFolder = child.InnerText;
            break;
        }
      }
    }

    [ExcludeFromCodeCoverage]
    protected override void DoSave(XmlWriter wr)
    {
      wr.WriteStartElement("GenerateFolderTree");
      // Writes the member name, which DoLoad matches or parses back to the same value.
      wr.WriteString(System.Enum.GetName(typeof(GenerateFolderTreeSelect), GenerateFolderTree));
      wr.WriteEndElement();

      wr.WriteStartElement("WizardNamingSchema");
      this.WizardNamingSchema.Save(wr);
      wr.WriteEndElement();

      wr.WriteStartElement("OutputFolderSelected");
      wr.WriteString(System.Enum.GetName(typeof(OutputFolderSelect), OutputFolderSelected));
      wr.WriteEndElement();

      wr.WriteStartElement("PredefinedFolder");
      // An unset path produces an empty element, which DoLoad reads back as an empty string.
      wr.WriteString(PredefinedFolder);
      wr.WriteEndElement();
    }
  }
}
