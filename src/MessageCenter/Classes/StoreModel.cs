/*
 * Models one message store as the root of the folder-selection tree. The constructor takes the
 * store's IPM root folder and builds a DirectoryModel subtree for each of that folder's direct
 * subfolders. The root folder itself gets no model. As in DirectoryModel, the COM objects fetched
 * here are released once the tree is built, and AllChildrenChecked (returned by WithSubfolders)
 * walks the result.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Resources;

using MessageCenter.Utils;

using Microsoft.Office.Interop.Outlook;

namespace MessageCenter.Classes
{
    public class StoreModel : DirectorySelectionModel
    {
        private string _id;

        private string _name;
        private List<DirectorySelectionModel> _dirs;
        private bool _checked;
        /// <summary>
        /// The constructor does not set this, so Type keeps the enum default unless a caller
        /// assigns it.
        /// </summary>
        private OlItemType _type;

        public bool WithSubfolders => AllChildrenChecked;

        public bool AllChildrenChecked
        {
            get
            {
                // A store with no folders counts as fully checked.
                if (Children == null || Children.Count <= 0)
                    return true;

                // This is the same depth-first check as in DirectoryModel: an unchecked folder
                // anywhere below the store makes the result false.
                foreach (DirectoryModel child in Children)
                {
                    if (!child.Checked)
                        return false;
                    if (!child.AllChildrenChecked)
                        return false;
                }

                return true;
            }
        }

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public List<DirectorySelectionModel> Children
        {
            get { return _dirs; }
            set { _dirs = value; }
        }

        public bool Checked
        {
            get => _checked;
            set => _checked = value;
        }

        public StoreModel(Redemption.RDOStore store)
        {
            using (var log = new Log(StringTable.StringAt672()))
            {
                Redemption.RDOFolder root = null, folder = null;
                Redemption.RDOFolders folders = null;
                try
                {
                    Id = store.EntryID;
                    Name = store.Name;
                    // Children are taken from the IPM root rather than from the store, so the root
                    // folder itself never appears in the tree.
                    root = store.IPMRootFolder;
                    folders = root.Folders;
                    Children = new List<DirectorySelectionModel>(folders.Count);
                    for (int i = 1; i <= folders.Count; i++)
                    {
                        try
                        {
                            folder = folders[i];
                            // Passing this makes the store the Parent of each top-level directory.
                            Children.Add(new DirectoryModel(folder, this));
                        }
                        catch (System.Exception ex)
                        {
                            // A subfolder that fails to load is logged and left out, and the loop
                            // continues.
                            log.Warning(StringTable.StringAt673(), ex);
                        }
                        finally
                        {
                            if (folder != null)
                                MessageCenter.Utils.ComObject.Release(folder);
                            folder = null;
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    log.Warning(StringTable.StringAt673(), ex);
                }
                finally
                {
                    // root and folders are separate COM objects, so each is released on its own. A
                    // failure before either one is fetched leaves it null, and its release is
                    // skipped.
                    if (root != null)
                    {
                        MessageCenter.Utils.ComObject.Release(root);
                        root = null;
                    }

                    if (folders != null)
                    {
                        MessageCenter.Utils.ComObject.Release(folders);
                        folders = null;
                    }
                }
            }
        }

        public OlItemType Type
        {
            get => _type;
            set => _type = value;
        }
    }
}
