/*
 * Works out names and folders for an export. GetExportName builds a file name from the profile's
 * advanced or wizard naming schema. If that gives nothing, it either prompts the user or uses the
 * profile's defined value, then a fixed default. GetOutputFolder returns the target folder:
 * prompted or predefined without global compression, or the directory of the global archive's file
 * name. ResetState clears the wizard schema's state, and ModifyHTMLPath returns its input
 * unchanged.
 */
using System.Collections.Generic;
using Redemption;
using System.IO;
using MessageCenter.GUI;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Management;
using System.Linq;
using Resources;

namespace MessageCenter.Classes.Export
{
	public class ExportPathHelper
	{
		/// <summary>
		/// Must be assigned before GetOutputFolder runs in prompt mode; it is called with the main
		/// window as owner.
		/// </summary>
		public PromptForFolderDelegate PromptForFolder;

		public void ResetState(MessageCenter.ExportProfile profile)
		{
			profile.ExportName.WizardNamingSchema.ResetState();
		}

		public string GetExportName(RDOMail mail, MessageCenter.ExportProfile profile)
		{
			using (MessageCenter.Utils.Log log = new MessageCenter.Utils.Log(StringTable.StringAt408()))
			{
				string exportName = StringTable.StringAt27();

				//get output file name
				if (profile.ExportName.ExportNameSelection == Utils.ExportNameSelect.Advansed)
				{
					exportName = profile.ExportName.AdvancedNamingSchema.GenerateName(mail);
				}
				else if (MessageCenter.Utils.ExportNameSelect.Wizard == profile.ExportName.ExportNameSelection)
				{
					exportName = profile.ExportName.WizardNamingSchema.GenerateName(mail);
				}

				// An empty name covers both a schema that produced nothing and a selection mode
				// matching neither branch.
				if (string.IsNullOrEmpty(exportName))
				{
					if (profile.ExportName.ExportNameEmptySelection == MessageCenter.Utils.ExportNameEmptySelection.Prompt)
					{
						//Propmpt name
						using (MessageCenter.GUI.GetFileNameDialog fileNameDialog = new MessageCenter.GUI.GetFileNameDialog())
						{
							if (mail.Subject == null)
							{
								fileNameDialog.Text = StringTable.StringAt409();
							}
							else
							{
								fileNameDialog.Text = StringTable.StringAt410() + mail.Subject + StringTable.StringAt411();
	       					}
							if (DialogResult.OK == fileNameDialog.ShowDialog())
							{
								exportName = fileNameDialog.FileName;
							}
							else
							{
								// Ignore throws CancelExportMessageException; any other non-OK
								// result throws CancelExportException.
								if (DialogResult.Ignore == fileNameDialog.DialogResult)
								{
									throw new MessageCenter.Utils.CancelExportMessageException();
								}
								else
								{
									throw new MessageCenter.Utils.CancelExportException();
								}
							}
						}
					}
					else
					{
						exportName = profile.ExportName.ForEmptyDefinedIndex;
					}

					// An empty name from the prompt or an empty defined value falls back to the
					// fixed default from the string table.
					if (string.IsNullOrEmpty(exportName))
					{
						exportName = StringTable.StringAt412();
					}
				}

				log.Info(StringTable.StringAt413() + exportName);

				return exportName;

			}
		}

		public string[] GetOutputFolder(MessageCenter.ExportProfile profile)
		{
			using (MessageCenter.Utils.Log log = new MessageCenter.Utils.Log(StringTable.StringAt414()))
			{
				List<string> outputFolders = new List<string>();

				// The array holds at most one folder. It is empty when the selection mode is
				// neither prompt nor predefined.
				if (profile.CompressOutput.CompressMethod != MessageCenter.Utils.CompressZipMethod.Global)
				{

					if (profile.OutputFolder.OutputFolderSelected == Utils.OutputFolderSelect.Prompt)
					{
						FolderBrowseDialogResult result = PromptForFolder(MessageCenter.Classes.Windows.WindowWrapper.GetOutlookMainWindowHandle(), StringTable.StringAt415());


						if (result.DialogResult == DialogResult.OK)
						{
							outputFolders.Add(result.SelectedPath);
						}
						else
						{
							log.Info(StringTable.StringAt416());
							throw new MessageCenter.Utils.CancelExportException();
						}
					}

					else if (MessageCenter.Utils.OutputFolderSelect.Predefined == profile.OutputFolder.OutputFolderSelected)
					{
						outputFolders.Add(profile.OutputFolder.PredefinedFolder);
					}
				}
				else
				{
					// For global compression the folder comes from the archive path. A root path,
					// where GetDirectoryName returns null, is used as it stands.
					if (Path.GetDirectoryName(profile.CompressOutput.PredefinedFileName) != null)
					{
						outputFolders.Add(Path.GetDirectoryName(profile.CompressOutput.PredefinedFileName));
					}
					else
					{
						outputFolders.Add(profile.CompressOutput.PredefinedFileName);
					}
				}

				return outputFolders.ToArray<string>();
			}
		}
        public static string ModifyHTMLPath(string htmlfilename)
        {
            return htmlfilename;
        }


	}
}
