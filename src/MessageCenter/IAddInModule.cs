namespace MessageCenter
{
	/// <summary>
	/// The add-in as MailExporter sees it: the folder browser it prompts for an output folder
	/// with.
	/// </summary>
	public interface IAddInModule
	{
		FolderBrowserSt FolderBrowserSt { get; }
	}
}
