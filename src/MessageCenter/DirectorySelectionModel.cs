using System.Collections.Generic;

namespace MessageCenter
{
	/// <summary>
	/// A store or folder in the folder-selection tree (StoreModel, DirectoryModel).
	/// </summary>
	public interface DirectorySelectionModel
	{
		string Id { get; }

		string Name { get; }

		bool Checked { get; set; }

		/// <summary>True when there are no children or every descendant is checked.</summary>
		bool AllChildrenChecked { get; }

		List<DirectorySelectionModel> Children { get; }
	}
}
