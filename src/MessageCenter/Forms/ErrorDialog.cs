/*
 * Shows an error text with Abort, Retry, Ignore and Ignore All buttons and returns which one was
 * pressed. Once Ignore All has been chosen in any instance, every later Show returns IgnoreAll at
 * once without opening a dialog.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Resources;

namespace MessageCenter.Forms
{
    public class ErrorDialog : XtraForm
    {
        /// <summary>
        /// Because this is static, it holds for all instances for the rest of the process. Nothing
        /// here resets it.
        /// </summary>
        private static bool ignoreAll;
        public ErrorDialogResult result;
        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private SimpleButton _btnAbort;
        private SimpleButton _btnRetry;
        private SimpleButton _btnIgnore;
        private SimpleButton _btnIgnoreAll;
        private TextBox txtError;

        public ErrorDialog()
        {
            InitializeComponent();
        }

        public ErrorDialogResult Show(string title, string text)
        {
            if (ignoreAll)
                return ErrorDialogResult.IgnoreAll;
            Text = title;
            txtError.Text = text;
            ShowDialog();
            // If the window is closed without a button, result keeps its last value, which for a
            // new dialog is the enum default Abort.
            return result;
        }

        private void _btnAbort_Click(object sender, EventArgs e)
        {
            result = ErrorDialogResult.Abort;
            Close();
        }

        private void _btnRetry_Click(object sender, EventArgs e)
        {
            result = ErrorDialogResult.Retry;
            Close();
        }

        private void _btnIgnore_Click(object sender, EventArgs e)
        {
            result = ErrorDialogResult.Ignore;
            Close();
        }

        private void _btnIgnoreAll_Click(object sender, EventArgs e)
        {
            result = ErrorDialogResult.IgnoreAll;
            ignoreAll = true;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            flowLayoutPanel1 = new FlowLayoutPanel();
            _btnAbort = new SimpleButton();
            _btnRetry = new SimpleButton();
            _btnIgnore = new SimpleButton();
            _btnIgnoreAll = new SimpleButton();
            txtError = new TextBox();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            flowLayoutPanel1.Controls.Add(_btnAbort);
            flowLayoutPanel1.Controls.Add(_btnRetry);
            flowLayoutPanel1.Controls.Add(_btnIgnore);
            flowLayoutPanel1.Controls.Add(_btnIgnoreAll);
            flowLayoutPanel1.Dock = DockStyle.Bottom;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 218);
            flowLayoutPanel1.Name = StringTable.StringAt338();
            flowLayoutPanel1.Size = new System.Drawing.Size(666, 43);
            flowLayoutPanel1.TabIndex = 0;
            _btnAbort.Dock = DockStyle.Fill;
            _btnAbort.Location = new System.Drawing.Point(170, 10);
            _btnAbort.Margin = new Padding(170, 10, 3, 3);
            _btnAbort.Name = StringTable.StringAt339();
            _btnAbort.Size = new System.Drawing.Size(75, 23);
            _btnAbort.TabIndex = 0;
            _btnAbort.Text = StringTable.StringAt340();
            _btnAbort.Click += _btnAbort_Click;
            _btnRetry.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            _btnRetry.Location = new System.Drawing.Point(251, 10);
            _btnRetry.Margin = new Padding(3, 10, 3, 3);
            _btnRetry.Name = StringTable.StringAt341();
            _btnRetry.Size = new System.Drawing.Size(75, 23);
            _btnRetry.TabIndex = 1;
            _btnRetry.Text = StringTable.StringAt342();
            _btnRetry.Click += _btnRetry_Click;
            _btnIgnore.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            _btnIgnore.Location = new System.Drawing.Point(332, 10);
            _btnIgnore.Margin = new Padding(3, 10, 3, 3);
            _btnIgnore.Name = StringTable.StringAt343();
            _btnIgnore.Size = new System.Drawing.Size(75, 23);
            _btnIgnore.TabIndex = 2;
            _btnIgnore.Text = StringTable.StringAt344();
            _btnIgnore.Click += _btnIgnore_Click;
            _btnIgnoreAll.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            _btnIgnoreAll.Location = new System.Drawing.Point(413, 10);
            _btnIgnoreAll.Margin = new Padding(3, 10, 3, 3);
            _btnIgnoreAll.Name = StringTable.StringAt345();
            _btnIgnoreAll.Size = new System.Drawing.Size(75, 23);
            _btnIgnoreAll.TabIndex = 3;
            _btnIgnoreAll.Text = StringTable.StringAt346();
            _btnIgnoreAll.Click += _btnIgnoreAll_Click;
            txtError.BackColor = System.Drawing.SystemColors.Control;
            txtError.Dock = DockStyle.Fill;
            txtError.Location = new System.Drawing.Point(0, 0);
            txtError.Multiline = true;
            txtError.Name = StringTable.StringAt347();
            txtError.ScrollBars = ScrollBars.Both;
            txtError.Size = new System.Drawing.Size(666, 218);
            txtError.TabIndex = 1;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(666, 261);
            Controls.Add(txtError);
            Controls.Add(flowLayoutPanel1);
            Name = StringTable.StringAt348();
            StartPosition = FormStartPosition.CenterParent;
            Text = StringTable.StringAt348();
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        public enum ErrorDialogResult
        {
            Abort,
            Retry,
            Ignore,
            IgnoreAll,
            /// <summary>
            /// None shares Abort's value 0, so callers cannot tell the two apart.
            /// </summary>
            None = Abort
        }
    }
}
