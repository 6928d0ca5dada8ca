using System.Windows.Forms;

namespace MessageCenter.Classes.Export
{
	/// <summary>Asks the user for a folder (FolderBrowserSt.ShowDialog).</summary>
	public delegate FolderBrowseDialogResult PromptForFolderDelegate(IWin32Window owner, string description);
}
