/*
 * Shows a folder picker and returns the chosen path together with the dialog result. Each instance
 * keeps one dialog, and every ShowDialog call resets its root to My Computer and sets the
 * description before showing it.
 */
using System;
using System.Windows.Forms;

namespace MessageCenter
{
	public class FolderBrowserSt
	{
		private FolderBrowserDialog folderBrowser;
		public FolderBrowserSt()
		{
			this.folderBrowser = new FolderBrowserDialog();
		}
		public FolderBrowseDialogResult ShowDialog(IWin32Window owner, string description)
		{
			this.folderBrowser.RootFolder = System.Environment.SpecialFolder.MyComputer;
			this.folderBrowser.Description = description;
			// SelectedPath is returned whatever the result, so callers must check DialogResult;
			// after a cancel it holds whatever the reused dialog last had.
			DialogResult ret = this.folderBrowser.ShowDialog(owner);
			return new FolderBrowseDialogResult(this.folderBrowser.SelectedPath, ret);
		}
	}
	public class FolderBrowseDialogResult
	{
		private string selectedPath;

		private DialogResult dialogResult;

		public string SelectedPath
		{
			get { return this.selectedPath; }
			set { this.selectedPath = value; }
		}

		public DialogResult DialogResult
		{
			get { return this.dialogResult; }
			set { this.dialogResult = value; }
		}
		public FolderBrowseDialogResult(string selectedPath, DialogResult dialogResult)
		{
			this.SelectedPath = selectedPath;
			this.DialogResult = dialogResult;
		}
	}
}
