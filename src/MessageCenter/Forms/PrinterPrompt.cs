namespace MessageCenter.Forms
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// The part of the printer prompt that its designer half needs: the list holds the installed
	/// printers, and OK returns the one chosen.
	/// </summary>
	public partial class PrinterPrompt
	{
		/// <summary>The printer chosen in the list, or null when none is.</summary>
		public string PrinterName
		{
			get { return printerSelect.SelectedItem as string; }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			printerSelect.Items.AddRange(Printes.GetInstalledPrinters());
			buttonOk.DialogResult = DialogResult.OK;
		}
	}
}
