/*
 * Builds an in-memory tree of a mail folder and all its subfolders from Redemption folder objects.
 * The constructor reads the folder's id and name, then builds a child DirectoryModel for each
 * subfolder, which recurses down the whole hierarchy and links each child back through Parent.
 * Each subfolder and collection object fetched during the walk is released once its part of the
 * tree is built. AllChildrenChecked, also exposed as WithSubfolders, walks the finished tree.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Resources;

using MessageCenter.Utils;

using Microsoft.Office.Interop.Outlook;

namespace MessageCenter.Classes
{
    public class DirectoryModel : DirectorySelectionModel
    {
        private string _id;
        private string _name;
        private List<DirectorySelectionModel> _children;
        private DirectorySelectionModel _parent;
        /// <summary>
        /// Stays at mail if the constructor fails before it reads DefaultItemType.
        /// </summary>
        private OlItemType _type = OlItemType.olMailItem;
        private bool _checked;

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
            get { return _children; }
            set { _children = value; }
        }

        public DirectorySelectionModel Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        public OlItemType Type
        {
            get => _type;
            set => _type = value;
        }

        public bool Checked
        {
            get => _checked;
            set => _checked = value;
        }

        public bool WithSubfolders => AllChildrenChecked;

        public bool AllChildrenChecked
        {
            get
            {
                // A leaf counts as fully checked, so a folder with no subfolders reports true
                // whatever its own state.
                if (Children == null || Children.Count <= 0)
                    return true;

                // Depth-first: any unchecked descendant at any level makes the result false. For
                // example, in A→B→C with only C unchecked, A gives false.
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

        public DirectoryModel(Redemption.RDOFolder folder, DirectorySelectionModel parent)
        {
            using (var log = new Log(StringTable.StringAt674()))
            {
                Redemption.RDOFolders folders = null;
                Redemption.RDOFolder f = null;
                try
                {
                    Id = folder.EntryID;
                    Name = folder.Name;
                    // folder.Folders is read once, kept and released below.
                    folders = folder.Folders;
                    Children = new List<DirectorySelectionModel>(folders.Count);
                    // Indexes run from 1 to Count inclusive, so the collection is read as 1-based.
                    for (int i = 1; i <= folders.Count; i++)
                    {
                        try
                        {
                            f = folders[i];
                            // The child reads everything it needs from f inside its constructor,
                            // so f can be released right after this line.
                            Children.Add(new DirectoryModel(f, this));
                        }
                        catch (System.Exception ex)
                        {
                            // A failing subfolder is logged and skipped, and its siblings are
                            // still added.
                            log.Warning(StringTable.StringAt675(), ex);
                        }
                        finally
                        {
                            if (f != null)
                                MessageCenter.Utils.ComObject.Release(f);
                            f = null;
                        }
                    }

                    // If reading the folder list throws, the outer catch skips these two lines,
                    // which leaves Parent null and Type at its initial mail value.
                    Parent = parent;
                    Type = (OlItemType)folder.DefaultItemType;
                }
                catch (System.Exception ex)
                {
                    log.Warning(StringTable.StringAt675(), ex);
                }
                finally
                {
                    if (folders != null)
                        MessageCenter.Utils.ComObject.Release(folders);
                    folders = null;
                }
            }
        }
    }
}
