namespace MessageCenter.Forms
{
	using System.ComponentModel;
	using System.Windows.Forms;

	using Resources;

	public partial class PrinterPrompt : Form
	{
		// Required designer variable.
		private IContainer components;

		public PrinterPrompt()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			printerSelect = new ComboBox();
			buttonOk = new Button();
			buttonCancel = new Button();
			selectDefault = new Button();
			labelPrompt = new Label();
			SuspendLayout();
			// 
			// printerSelect
			// 
			printerSelect.DropDownStyle = ComboBoxStyle.DropDownList;
			printerSelect.FormattingEnabled = true;
			printerSelect.Location = new System.Drawing.Point(12, 73);
			printerSelect.Name = StringTable.StringAt380();
			printerSelect.Size = new System.Drawing.Size(360, 21);
			printerSelect.TabIndex = 0;
			// 
			// buttonOk
			// 
			buttonOk.Location = new System.Drawing.Point(155, 100);
			buttonOk.Name = StringTable.StringAt357();
			buttonOk.Size = new System.Drawing.Size(75, 23);
			buttonOk.TabIndex = 1;
			buttonOk.Text = StringTable.StringAt358();
			buttonOk.UseVisualStyleBackColor = true;
			// 
			// buttonCancel
			// 
			buttonCancel.Location = new System.Drawing.Point(236, 100);
			buttonCancel.Name = StringTable.StringAt359();
			buttonCancel.Size = new System.Drawing.Size(75, 23);
			buttonCancel.TabIndex = 2;
			buttonCancel.Text = StringTable.StringAt360();
			buttonCancel.UseVisualStyleBackColor = true;
			// 
			// selectDefault
			// 
			selectDefault.Location = new System.Drawing.Point(374, 71);
			selectDefault.Name = StringTable.StringAt381();
			selectDefault.Size = new System.Drawing.Size(75, 23);
			selectDefault.TabIndex = 3;
			selectDefault.Text = StringTable.StringAt382();
			selectDefault.UseVisualStyleBackColor = true;
			// 
			// labelPrompt
			// 
			labelPrompt.Location = new System.Drawing.Point(12, 9);
			labelPrompt.Name = StringTable.StringAt383();
			labelPrompt.Size = new System.Drawing.Size(437, 59);
			labelPrompt.TabIndex = 4;
			// 
			// PrinterPromt
			// 
			AcceptButton = buttonOk;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = buttonCancel;
			ClientSize = new System.Drawing.Size(461, 135);
			ControlBox = false;
			Controls.Add(labelPrompt);
			Controls.Add(selectDefault);
			Controls.Add(buttonCancel);
			Controls.Add(buttonOk);
			Controls.Add(printerSelect);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = StringTable.StringAt384();
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = StringTable.StringAt385();
			ResumeLayout(false);
		}

		#endregion

		private ComboBox printerSelect;
		private Button buttonOk;
		private Button buttonCancel;
		private Button selectDefault;
		private Label labelPrompt;
	}
}
