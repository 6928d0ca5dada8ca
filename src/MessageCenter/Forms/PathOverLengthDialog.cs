/*
 * Shows a message built from a looked-up format string and the exceedsFor count, and returns the
 * button's result: _btnOk closes with Cancel and _btnYes closes with OK.
 */
using System;
using System.Windows.Forms;

namespace MessageCenter.Forms
{
    public partial class PathOverLengthDialog : Form
    {

        public PathOverLengthDialog()
        {
            InitializeComponent();
        }

        public DialogResult ShowDialog(IWin32Window owner, int exceedsFor)
        {
            messageLabel.Text = string.Format(global::App.Hashing.Resources2.LookupString(), exceedsFor);
            return ShowDialog(owner);
        }

        private void _btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void _btnYes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
