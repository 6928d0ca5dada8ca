// Stand-in for DevExpress.XtraEditors.Controls (DevExpress WinForms): the items of a CheckedListBoxControl,
// whose check state is the list box's own check state once the item is added.
using System.Collections;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItem
    {
        private CheckState checkState;

        internal CheckedListBoxControl Owner;

        public object Value { get; set; }

        public string Description { get; set; }

        public bool Enabled { get; set; }

        public CheckState CheckState
        {
            get { return Owner != null ? Owner.GetItemCheckState(Owner.BaseItems.IndexOf(this)) : checkState; }
            set
            {
                if (Owner != null)
                    Owner.SetItemCheckState(Owner.BaseItems.IndexOf(this), value);
                else
                    checkState = value;
            }
        }

        public override string ToString()
        {
            return Description;
        }
    }

    public class CheckedListBoxItemCollection : IEnumerable
    {
        private readonly CheckedListBoxControl owner;

        internal CheckedListBoxItemCollection(CheckedListBoxControl owner)
        {
            this.owner = owner;
        }

        public void Add(CheckedListBoxItem item)
        {
            owner.BaseItems.Add(item, item.CheckState);
            item.Owner = owner;
        }

        public void Clear()
        {
            foreach (CheckedListBoxItem item in owner.BaseItems)
            {
                CheckState state = item.CheckState;
                item.Owner = null;
                item.CheckState = state;
            }
            owner.BaseItems.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return owner.BaseItems.GetEnumerator();
        }
    }
}
