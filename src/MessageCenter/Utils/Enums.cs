using System.ComponentModel;

namespace MessageCenter.Utils
{
	// The export profile stores these by member name, so the names are the contract.

	/// <summary>
	/// The export formats. Each description is the caption the progress dialog shows and parses
	/// back (EnumHelper), so every description is unique.
	/// </summary>
	public enum ExportFormat
	{
		[Description("Outlook message (MSG)")] MSG,
		[Description("Outlook template")] OUTLOOKTEMPLATE,
		[Description("Outlook folder")] OUTLOOK,
		[Description("PDF (one per message)")] PDF,
		[Description("PDF (one file for all messages)")] PDFsingle,
		[Description("PDF/A")] PDFA,
		[Description("HTML")] HTML,
		[Description("HTM")] HTM,
		[Description("HTML (selected parts)")] SELECTIVE_HTML,
		[Description("MHT")] MHT,
		[Description("MHTML")] MHTML,
		[Description("Word 2007 HTML")] Word2007Html,
		[Description("Word document (DOC)")] Doc,
		[Description("Rich text (RTF)")] RTF,
		[Description("Plain text (TXT)")] TXT,
		[Description("CSV (message list)")] CSV,
		[Description("CSV (custom fields)")] CUSTOMCSV,
		[Description("Delimited text")] DELIMITEDTEXT,
		[Description("DAT")] DAT,
		[Description("MBOX")] MBOX,
		[Description("iCalendar (ICS)")] ICS,
		[Description("vCard (VCF)")] VCF,
		[Description("JPEG image")] JPG,
		[Description("GIF image")] GIF,
		[Description("TIFF image")] TIFF,
		[Description("PowerPoint")] POWERPOINT,
		[Description("From template")] FROMTEMPLATE,
		[Description("Printer")] PRINTER,
		[Description("Paper")] PAPER,
		[Description("Automatic")] AUTO,
	}

	/// <summary>
	/// How attachments are exported. The code names some modes twice; a second name of the same
	/// mode has the same value.
	/// </summary>
	public enum ExportAttachmentsMode
	{
		Nothing,
		None = Nothing,
		/// <summary>Into a folder named after the message file, beside it (on SharePoint too, as SeparateFolder).</summary>
		Subfolder,
		SeparatedFromEmail = Subfolder,
		FOLDER = Subfolder,
		SeparateFolder = Subfolder,
		/// <summary>Into the message's own destination folder.</summary>
		SubfolderPerMessage,
		/// <summary>PDF only: embedded as file attachments of the PDF.</summary>
		EmbedInPDF,
		Links = EmbedInPDF,
		/// <summary>PDF only: converted and added as pages.</summary>
		IncludeAsPdfPages,
		FollowingBody = IncludeAsPdfPages,
	}

	public enum CompressZipMethod
	{
		None = 0,
		/// <summary>All messages into one predefined archive.</summary>
		Global,
		PredefinedFile = Global,
		/// <summary>One archive per message.</summary>
		PerEmail,
		IndividualFile = PerEmail,
		/// <summary>PerEmail under its SharePoint name: the per-message archive is what SharePoint receives.</summary>
		ToZipBySaveFormat = PerEmail,
		/// <summary>Global as the finalize step names it: the combined output file also goes into the predefined archive.</summary>
		Files2Zip = Global,
		/// <summary>PerEmail with the generated folder tree: each message's archive lands in its tree folder.</summary>
		Folder2Zip = PerEmail,
	}

	public enum ActionForExistedFiles
	{
		Prompt,
		Replace,
		AddSuffix,
		AppendTimeStamp,
	}

	public enum ExportNameSelect
	{
		Wizard,
		Advansed,
	}

	public enum ExportNameEmptySelection
	{
		NotAvailable,
		Prompt,
	}

	public enum OutputFolderSelect
	{
		Prompt,
		Predefined,
	}

	public enum GenerateFolderTreeSelect
	{
		SmartFormat,
		UseTemplate,
	}

	public enum ZipCompressLevel
	{
		Optimal,
		NoCompression,
	}

	public enum ExportTarget
	{
		Folder,
	}

	/// <summary>
	/// Outlook versions in release order; callers compare them (below OL2007 is Outlook 2003 or
	/// older).
	/// </summary>
	public enum OlVersion
	{
		OL2000,
		OL2002,
		OL2003,
		OL2007,
		OL2010,
		OL2013,
	}
}
