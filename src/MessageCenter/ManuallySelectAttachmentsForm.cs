/*
 * Lets the user tick which attachments to export. InitWithAttachmentList must run before the form
 * is shown: it fills the checked list and stores the profile's default rules, which
 * IsCheckedByDefault applies per extension both there and on Reset. After OK, SelectedAttachments
 * returns the checked items, and IgnoreNextManualSelection reports the check box at the top.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Redemption;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using MessageCenter.Utils;
using Encryptomatic.Toys;
using Encryptomatic.Forms;
using DevExpress.XtraEditors.Controls;
using System.IO;


namespace MessageCenter
{
	public partial class ManuallySelectAttachmentsForm : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Lowercased extensions without the leading dot, filled by InitWithAttachmentList;
		/// IsCheckedByDefault reads them, so it must not run before that call.
		/// </summary>
		private string[]		extsIgnore;
		/// <summary>
		/// Lowercased extensions that start checked when selectAllByDefault is false; the list is
		/// ignored otherwise.
		/// </summary>
		private string[]		extsSelect;
		/// <summary>
		/// Copied from the profile in InitWithAttachmentList; it picks which of the two lists
		/// IsCheckedByDefault consults.
		/// </summary>
		private bool			selectAllByDefault = false;
		
		public ManuallySelectAttachmentsForm()
		{
			InitializeComponent();
		}

		public bool IgnoreNextManualSelection
		{
			get
			{
				return this.chckNextTime.Checked;
			}
		}

		public List<RDOAttachment> SelectedAttachments
		{
			get
			{
				List<RDOAttachment> ret = new List<RDOAttachment>();
				foreach (CheckedListBoxItem item in this.chklstAtt.Items)
				{
					if (item.CheckState == CheckState.Checked)
					{
						// Each item's Value is the RDOAttachment it was built from; the form keeps
						// these references and does not release them.
						ret.Add((RDOAttachment)item.Value);
					}
				}
				return ret;
			}
		}

		/// <summary>
		/// Starts from the mode default and flips it when the extension is in that mode's list.
		/// With selectAllByDefault false and extsSelect holding pdf, "PDF" gives true and "doc"
		/// gives false. With it true, only extsIgnore counts, so a listed extension gives false.
		/// </summary>
		private bool IsCheckedByDefault(string ext)
		{
			bool ret = this.selectAllByDefault;
			List<string> exts = new List<string>(this.selectAllByDefault ? this.extsIgnore : this.extsSelect);
			if (exts.Contains(ext.ToLower()))
			{
				ret = !ret;
			}
			return ret;
		}
		/// <summary>
		/// Lowercases first so the comparison in IsCheckedByDefault is case-insensitive. For example,
		/// "PDF, doc;+zip" gives pdf, doc and zip; an empty string gives an empty array. A null
		/// string would throw.
		/// </summary>
		private string[] SplitString(string filetype)
		{
			char[] seps = new char[] { ' ', '\t', ',', ';', '+' };
			return filetype.ToLower().Split(seps, StringSplitOptions.RemoveEmptyEntries);
		}

		public void InitWithAttachmentList(List<RDOAttachment> attList, ExportProfile profile)
		{
			// Clearing first means a second call replaces the list instead of appending to it.
			this.chklstAtt.Items.Clear();
			this.selectAllByDefault = profile.ManuallySelectAttachmentsAllByDefault;
			this.extsIgnore = this.SplitString(profile.ManuallySelectAttachmentsNeverSelected);
			this.extsSelect = this.SplitString(profile.ManuallySelectAttachmentsAlwaysSelected);

			this.chklstAtt.SuspendLayout();
			foreach (RDOAttachment att in attList)
			{
				DevExpress.XtraEditors.Controls.CheckedListBoxItem item = new DevExpress.XtraEditors.Controls.CheckedListBoxItem();
				item.Value = att;
				item.Description = att.FileName;
				item.Enabled = true;
				string ext = Path.GetExtension(att.FileName);
				// The leading dot is dropped, so "a.PDF" gives "PDF". A name without an extension
				// gives an empty string, which matches no list entry because SplitString drops
				// empty entries, so such a file takes the default.
				ext = string.IsNullOrEmpty(ext) ? string.Empty : ext.Remove(0, 1);
				bool ifCheck = this.IsCheckedByDefault(ext);
				item.CheckState = ifCheck ? CheckState.Checked : CheckState.Unchecked;
				this.chklstAtt.Items.Add(item);
			}
			this.chklstAtt.ResumeLayout();
		}

		private void ManuallySelectAttachmentsForm_Load(object sender, System.EventArgs e)
		{
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult on a modal form closes it with that result.
			this.DialogResult = DialogResult.OK;
		}

		private void btnSelectAll_Click(object sender, System.EventArgs e)
		{
			foreach (CheckedListBoxItem item in this.chklstAtt.Items)
			{
				item.CheckState = CheckState.Checked;
			}
		}

		private void btnSelectNone_Click(object sender, System.EventArgs e)
		{
			foreach (CheckedListBoxItem item in this.chklstAtt.Items)
			{
				item.CheckState = CheckState.Unchecked;
			}
		}

		private void btnReset_Click(object sender, System.EventArgs e)
		{
			foreach (CheckedListBoxItem item in this.chklstAtt.Items)
			{
			                        // Recomputes the default from the item text, which holds the
			                        // attachment file name, using the same rule as
			                        // InitWithAttachmentList.
			                        string ext = Path.GetExtension(item.Description);
			                        ext = string.IsNullOrEmpty(ext) ? string.Empty : ext.Remove(0, 1);
			                        bool ifCheck = this.IsCheckedByDefault(ext);
				item.CheckState = ifCheck ? CheckState.Checked : CheckState.Unchecked;
			}
		}

		private void ManuallySelectAttachmentsForm_FormClosed(object sender, FormClosedEventArgs e)
		{
		}
	}
}
