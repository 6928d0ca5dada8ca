namespace MessageCenter.Classes.Export.ExportSettings
{
	/// <summary>Log and exception messages of the exporters.</summary>
	public static class BasicStrings
	{
		public const string ME_EXPORT_THROW_NEW_EXCEPTION = "Export failed.";
		public const string ME_EXPORT_CONVERSION_FAILED = "Conversion failed.";
		public const string ME_EXPORT_MHT_CONVERTER_NOT_FOUND = "No HTML to MHT converter found.";
		public const string ME_EXPORT_HTML_TO_MHT_CONVERSION_FAILED = "HTML to MHT conversion failed; exporting as RFC 822 instead.";
		public const string ME_EXPORT_HTML_FAILED_1_TRYING_2 = "HTML export failed; trying another way.";
		public const string ME_EXPORT_HTML_ITEM_FROM_ID_FAILED_TO_EXPORTIT = "Could not export the item as HTML: ";
		public const string ME_EXPORT_HTML_SAWAS_HTML_FAILED = "Saving as HTML failed: ";
	}
}
