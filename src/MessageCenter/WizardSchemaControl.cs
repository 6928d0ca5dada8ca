/*
 * Lets the user build a naming schema's ordered field list from two list boxes: lstFields offers
 * available fields and lstActiveFields holds the chosen ones. Setting Schema refills both lists,
 * and each add, remove or move handler edits lstActiveFields, then calls RefreshSchema to write
 * that order back into the schema's ActiveFields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MessageCenter
{
	public class WizardSchemaControl : UserControl
	{
		/// <summary>
		/// Gives the text for a new custom field and a cancel flag through its two out parameters;
		/// while unset, custom fields are not added.
		/// </summary>
		public NSCustomFieldAddingEventHandler NSCustomFieldAdding;

		public WizardSchemaControl()
		{
			this.InitializeComponent();
		}

		public WizardSchemaControl(WizardNamingSchema wiz)
		{
			this.InitializeComponent();
			this.Schema = wiz;
		}

		public WizardNamingSchema Schema
		{
			get
			{
				return this.wiz;
			}
			set
			{
				this.wiz = value;
				this.RefreshSchemaGrid();
			}
		}

		private void RefreshSchemaGrid()
		{
			this.lstActiveFields.Items.Clear();
			this.lstFields.Items.Clear();
			if (this.wiz == null)
			{
				return;
			}
			foreach (NSField item in this.wiz.ActiveFields)
			{
				this.lstActiveFields.Items.Add(item);
			}
			NSField[] fields = this.wiz.Fields;
			for (int i = 0; i < fields.Length; i++)
			{
				NSField nSField = fields[i];
				// A single-use field already in the active list is left out of the available list,
				// so it cannot be chosen twice.
				if (!nSField.SingleUsed || !this.lstActiveFields.Items.Contains(nSField))
				{
					this.lstFields.Items.Add(nSField);
				}
			}
		}

		private void Load_WizardSchemaControl(object sender, EventArgs e)
		{
		}

		private void btnMoveFieldDown_Click(object sender, EventArgs e)
		{
			int selectedIndex = this.lstActiveFields.SelectedIndex;
			// Nothing selected or already last means no move. E.g. with 5 items, index 2 is
			// removed, reinserted at 3, and the selection follows it.
			if (-1 == selectedIndex || selectedIndex == this.lstActiveFields.Items.Count - 1)
			{
				return;
			}
			object item = this.lstActiveFields.Items[selectedIndex];
			this.lstActiveFields.Items.RemoveAt(selectedIndex);
			this.lstActiveFields.Items.Insert(selectedIndex + 1, item);
			this.lstActiveFields.SelectedIndex = selectedIndex + 1;
			this.RefreshSchema();
		}

		/// <summary>
		/// Copies the active list, in display order, into the schema; wiz is used without a null
		/// check, so Schema must be set first.
		/// </summary>
		private void RefreshSchema()
		{
			List<NSField> list = new List<NSField>();
			foreach (NSField item in this.lstActiveFields.Items)
			{
				list.Add(item);
			}
			this.wiz.ActiveFields = list.ToArray();
		}

		private void btnMoveFieldUp_Click(object sender, EventArgs e)
		{
			int selectedIndex = this.lstActiveFields.SelectedIndex;
			// Nothing selected or already first means no move; otherwise the item swaps with the
			// one above and stays selected.
			if (-1 == selectedIndex || selectedIndex == 0)
			{
				return;
			}
			object item = this.lstActiveFields.Items[selectedIndex];
			this.lstActiveFields.Items.RemoveAt(selectedIndex);
			this.lstActiveFields.Items.Insert(selectedIndex - 1, item);
			this.lstActiveFields.SelectedIndex = selectedIndex - 1;
			this.RefreshSchema();
		}

		private void btnAddField_Click(object sender, EventArgs e)
		{
			if (this.lstFields.SelectedItem == null)
			{
				return;
			}
			NSField nSField = this.lstFields.SelectedItem as NSField;
			// A custom field adds a new CustomNameField with the delegate's text, not the listed
			// entry; cancel returns before either list changes.
			if (nSField is CustomNameField)
			{
				string text = null;
				bool cancel = false;
				if (this.NSCustomFieldAdding != null)
				{
					this.NSCustomFieldAdding(out text, out cancel);
					if (cancel)
					{
						return;
					}
					CustomNameField customNameField = new CustomNameField();
					customNameField.Text = text;
					this.lstActiveFields.Items.Add(customNameField);
				}
			}
			else
			{
				this.lstActiveFields.Items.Add(this.lstFields.SelectedItem);
			}
			// Single-use fields leave the available list once added, matching what
			// RefreshSchemaGrid shows.
			if (nSField.SingleUsed)
			{
				this.lstFields.Items.RemoveAt(this.lstFields.SelectedIndex);
			}
			this.RefreshSchema();
		}

		private void btnRemoveFild_Click(object sender, EventArgs e)
		{
			if (this.lstActiveFields.SelectedItem == null)
			{
				return;
			}
			NSField nSField = this.lstActiveFields.SelectedItem as NSField;
			// A single-use field returns to the available list, appended at its end rather than at
			// its old position.
			if (nSField.SingleUsed)
			{
				this.lstFields.Items.Add(nSField);
			}
			this.lstActiveFields.Items.RemoveAt(this.lstActiveFields.SelectedIndex);
			this.RefreshSchema();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(WizardSchemaControl));
			this.lstFields = new ListBoxControl();
			this.lstActiveFields = new ListBoxControl();
			this.btnRemoveField = new SimpleButton();
			this.imageList = new ImageList();
			this.btnAddField = new SimpleButton();
			this.btnMoveFieldUp = new SimpleButton();
			this.btnMoveFieldDown = new SimpleButton();
			this.tableLayoutPanelMain = new TableLayoutPanel();
			this.tableLayoutPanelMove = new TableLayoutPanel();
			this.tableLayoutPanelAddRemove = new TableLayoutPanel();
			this.lblFields = new LabelControl();
			this.lblActiveFields = new LabelControl();
			((ISupportInitialize)this.lstFields).BeginInit();
			((ISupportInitialize)this.lstActiveFields).BeginInit();
			this.tableLayoutPanelMain.SuspendLayout();
			this.tableLayoutPanelMove.SuspendLayout();
			this.tableLayoutPanelAddRemove.SuspendLayout();
			this.SuspendLayout();
			this.lstFields.Dock = DockStyle.Fill;
			this.lstFields.Location = new Point(3, 22);
			this.lstFields.Name = Resources.StringTable.StringAt233();
			this.lstFields.Size = new Size(143, 233);
			this.lstFields.TabIndex = 0;
			this.lstActiveFields.Dock = DockStyle.Fill;
			this.lstActiveFields.Location = new Point(191, 22);
			this.lstActiveFields.Name = Resources.StringTable.StringAt234();
			this.lstActiveFields.Size = new Size(143, 233);
			this.lstActiveFields.TabIndex = 1;
			this.btnRemoveField.BackgroundImageLayout = ImageLayout.Zoom;
			this.btnRemoveField.ImageIndex = 0;
			this.btnRemoveField.ImageList = this.imageList;
			this.btnRemoveField.Location = new Point(3, 119);
			this.btnRemoveField.Name = Resources.StringTable.StringAt235();
			this.btnRemoveField.Size = new Size(27, 27);
			this.btnRemoveField.TabIndex = 2;
			this.btnRemoveField.Click += new EventHandler(this.btnRemoveFild_Click);
			this.imageList.ImageStream = (ImageListStreamer)resources.GetObject(Resources.StringTable.StringAt236());
			// The strip above is read under a hidden name and stays absent: four blank placeholders give SetKeyName its slots.
			this.imageList.Images.AddStrip(new Bitmap(64, 16));
			this.imageList.TransparentColor = Color.White;
			this.imageList.Images.SetKeyName(0, Resources.StringTable.StringAt237());
			this.imageList.Images.SetKeyName(1, Resources.StringTable.StringAt238());
			this.imageList.Images.SetKeyName(2, Resources.StringTable.StringAt239());
			this.imageList.Images.SetKeyName(3, Resources.StringTable.StringAt240());
			this.btnAddField.Appearance.ForeColor = SystemColors.GrayText;
			this.btnAddField.Appearance.Options.UseForeColor = true;
			this.btnAddField.BackgroundImageLayout = ImageLayout.None;
			this.btnAddField.ImageIndex = 1;
			this.btnAddField.ImageList = this.imageList;
			this.btnAddField.Location = new Point(3, 86);
			this.btnAddField.Name = Resources.StringTable.StringAt241();
			this.btnAddField.RightToLeft = RightToLeft.No;
			this.btnAddField.Size = new Size(27, 27);
			this.btnAddField.TabIndex = 3;
			this.btnAddField.Click += new EventHandler(this.btnAddField_Click);
			this.btnMoveFieldUp.ImageIndex = 2;
			this.btnMoveFieldUp.ImageList = this.imageList;
			this.btnMoveFieldUp.Location = new Point(3, 3);
			this.btnMoveFieldUp.Name = Resources.StringTable.StringAt242();
			this.btnMoveFieldUp.Size = new Size(27, 27);
			this.btnMoveFieldUp.TabIndex = 4;
			this.btnMoveFieldUp.Click += new EventHandler(this.btnMoveFieldUp_Click);
			this.btnMoveFieldDown.ImageIndex = 3;
			this.btnMoveFieldDown.ImageList = this.imageList;
			this.btnMoveFieldDown.Location = new Point(3, 36);
			this.btnMoveFieldDown.Name = Resources.StringTable.StringAt243();
			this.btnMoveFieldDown.Size = new Size(27, 27);
			this.btnMoveFieldDown.TabIndex = 5;
			this.btnMoveFieldDown.Click += new EventHandler(this.btnMoveFieldDown_Click);
			this.tableLayoutPanelMain.ColumnCount = 4;
			this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelMove, 3, 1);
			this.tableLayoutPanelMain.Controls.Add(this.lstActiveFields, 2, 1);
			this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelAddRemove, 1, 1);
			this.tableLayoutPanelMain.Controls.Add(this.lstFields, 0, 1);
			this.tableLayoutPanelMain.Controls.Add(this.lblFields, 0, 0);
			this.tableLayoutPanelMain.Controls.Add(this.lblActiveFields, 2, 0);
			this.tableLayoutPanelMain.Dock = DockStyle.Fill;
			this.tableLayoutPanelMain.Location = new Point(0, 0);
			this.tableLayoutPanelMain.Name = Resources.StringTable.StringAt244();
			this.tableLayoutPanelMain.RowCount = 2;
			this.tableLayoutPanelMain.RowStyles.Add(new RowStyle());
			this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tableLayoutPanelMain.Size = new Size(376, 258);
			this.tableLayoutPanelMain.TabIndex = 9;
			this.tableLayoutPanelMove.ColumnCount = 1;
			this.tableLayoutPanelMove.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanelMove.Controls.Add(this.btnMoveFieldUp, 0, 0);
			this.tableLayoutPanelMove.Controls.Add(this.btnMoveFieldDown, 0, 1);
			this.tableLayoutPanelMove.Dock = DockStyle.Fill;
			this.tableLayoutPanelMove.Location = new Point(340, 22);
			this.tableLayoutPanelMove.Name = Resources.StringTable.StringAt245();
			this.tableLayoutPanelMove.RowCount = 3;
			this.tableLayoutPanelMove.RowStyles.Add(new RowStyle());
			this.tableLayoutPanelMove.RowStyles.Add(new RowStyle());
			this.tableLayoutPanelMove.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tableLayoutPanelMove.Size = new Size(33, 233);
			this.tableLayoutPanelMove.TabIndex = 10;
			this.tableLayoutPanelAddRemove.ColumnCount = 1;
			this.tableLayoutPanelAddRemove.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanelAddRemove.Controls.Add(this.btnAddField, 0, 1);
			this.tableLayoutPanelAddRemove.Controls.Add(this.btnRemoveField, 0, 2);
			this.tableLayoutPanelAddRemove.Dock = DockStyle.Fill;
			this.tableLayoutPanelAddRemove.Location = new Point(152, 22);
			this.tableLayoutPanelAddRemove.Name = Resources.StringTable.StringAt246();
			this.tableLayoutPanelAddRemove.RowCount = 4;
			this.tableLayoutPanelAddRemove.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			this.tableLayoutPanelAddRemove.RowStyles.Add(new RowStyle());
			this.tableLayoutPanelAddRemove.RowStyles.Add(new RowStyle());
			this.tableLayoutPanelAddRemove.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			this.tableLayoutPanelAddRemove.Size = new Size(33, 233);
			this.tableLayoutPanelAddRemove.TabIndex = 10;
			this.lblFields.Location = new Point(3, 3);
			this.lblFields.Name = Resources.StringTable.StringAt40();
			this.lblFields.Size = new Size(39, 13);
			this.lblFields.TabIndex = 11;
			this.lblFields.Text = Resources.StringTable.StringAt247();
			this.lblActiveFields.Location = new Point(191, 3);
			this.lblActiveFields.Name = Resources.StringTable.StringAt248();
			this.lblActiveFields.Size = new Size(69, 13);
			this.lblActiveFields.TabIndex = 12;
			this.lblActiveFields.Text = Resources.StringTable.StringAt249();
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanelMain);
			this.Name = Resources.StringTable.StringAt250();
			this.Size = new Size(376, 258);
			this.Load += new EventHandler(this.Load_WizardSchemaControl);
			((ISupportInitialize)this.lstFields).EndInit();
			((ISupportInitialize)this.lstActiveFields).EndInit();
			this.tableLayoutPanelMain.ResumeLayout(false);
			this.tableLayoutPanelMain.PerformLayout();
			this.tableLayoutPanelMove.ResumeLayout(false);
			this.tableLayoutPanelAddRemove.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private WizardNamingSchema wiz;
		private IContainer components;
		private ListBoxControl lstFields;
		private ListBoxControl lstActiveFields;
		private SimpleButton btnRemoveField;
		private SimpleButton btnAddField;
		private SimpleButton btnMoveFieldUp;
		private SimpleButton btnMoveFieldDown;
		private TableLayoutPanel tableLayoutPanelMain;
		private TableLayoutPanel tableLayoutPanelAddRemove;
		private TableLayoutPanel tableLayoutPanelMove;
		private ImageList imageList;
		private LabelControl lblFields;
		private LabelControl lblActiveFields;
	}
}
