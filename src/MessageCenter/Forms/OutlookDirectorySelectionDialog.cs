/*
 * Lets the user tick stores and mail folders in a tree built from StoreModel and DirectoryModel
 * objects, pre-checked from a saved FolderItem list. The constructor fills the tree once, and each
 * node's Tag holds its model. The user's checks are written straight into those models, which
 * callers read back through Stores. A check on any node is pushed down to every descendant node
 * and model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Resources;

using MessageCenter.Classes;

using Microsoft.Office.Interop.Outlook;

namespace MessageCenter.Forms
{
    public partial class OutlookDirectorySelectionDialog : Form
    {
        private List<DirectorySelectionModel> _store;
        private List<FolderItem> _selectedFolders;

        public OutlookDirectorySelectionDialog(List<FolderItem> selectedFolders, List<DirectorySelectionModel> model)
        {
            InitializeComponent();
            _store = model;
            _selectedFolders = selectedFolders;
            _fill();
        }

        public List<DirectorySelectionModel> Stores => _store;

        private void _fill()
        {
            foreach (var store in _store)
            {
                var s = (StoreModel)store;

                var stNode = treeView1.Nodes.Add(s.Id, s.Name);

                stNode.Tag = s;
                stNode.SelectedImageIndex = stNode.ImageIndex;

                // Children are added before the saved state is applied, so that
                // _copyCheckToChildren reaches them.
                foreach (DirectoryModel dir in s.Children)
                    _addToDatatree(stNode, dir);

                var savedFolder = _selectedFolders.SingleOrDefault(q => q.EID == s.Id);
                if (savedFolder != null)
                {
                    stNode.StateImageIndex = 1;
                    // Setting Checked from code raises AfterCheck with Action Unknown, which
                    // _cvChecked ignores, so the model flag is set by hand on the next line.
                    stNode.Checked = true;
                    s.Checked = true;
                    if (savedFolder.WithSubfolders)
                        _copyCheckToChildren(stNode);
                }
            }
        }

        private int _getIconIndex(string s)
        {
            // Checks run in order and the first match wins. The name is lower-cased before
            // comparing, and anything unmatched gets 8, the tree's default image index.
            if (s.ToLower() == StringTable.StringAt349())
                return 0;
            if (s.ToLower() == StringTable.StringAt350())
                return 1;
            if (s.ToLower() == StringTable.StringAt351())
                return 2;
            if (s.ToLower() == StringTable.StringAt352())
                return 3;
            if (s.ToLower().StartsWith(StringTable.StringAt353()))
                return 4;
            if (s.ToLower() == StringTable.StringAt354())
                return 5;
            if (s.ToLower().StartsWith(StringTable.StringAt355()))
                return 6;
            if (s.ToLower() == StringTable.StringAt356())
                return 7;
            return 8;
        }

        private void _addToDatatree(TreeNode tn, DirectoryModel m)
        {
            // Non-mail folders are skipped together with all their subfolders, including any mail
            // folders below them.
            if (m.Type == OlItemType.olMailItem)
            {
                var node = tn.Nodes.Add(m.Id, m.Name);
                node.Tag = m;
                node.SelectedImageIndex = node.ImageIndex = _getIconIndex(m.Name);
                foreach (DirectoryModel dir in m.Children)
                    _addToDatatree(node, dir);

                // Keeps one entry per EID, so SingleOrDefault below does not throw on duplicates.
                _selectedFolders = _selectedFolders.DistinctBy(q => q.EID).ToList();

                var savedFolder = _selectedFolders.SingleOrDefault(q => q.EID == m.Id);
                if (savedFolder != null)
                {
                    node.Checked = true;
                    m.Checked = true;
                    // A parent saved with subfolders overwrites its children's own saved state,
                    // which the recursion above applied.
                    if (savedFolder.WithSubfolders)
                        _copyCheckToChildren(node);
                }
            }
        }

        private void _cvChecked(object sender, TreeViewEventArgs e)
        {
            // Only user actions are handled. Programmatic changes, including those from
            // _copyCheckToChildren, arrive as Unknown and return here, which keeps them from
            // recursing through this handler.
            if (e.Action == TreeViewAction.Unknown)
                return;
            (e.Node.Tag as DirectorySelectionModel).Checked = e.Node.Checked;
            _copyCheckToChildren(e.Node);
        }

        private void _copyCheckToChildren(TreeNode tn)
        {
            if (tn.Nodes == null)
                return;
            if (!(tn.Nodes.Count > 0))
                return;

            foreach (TreeNode n in tn.Nodes)
            {
                n.Checked = tn.Checked;
                (n.Tag as DirectorySelectionModel).Checked = tn.Checked;
                _copyCheckToChildren(n);
            }
        }

        private void _btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void _btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
