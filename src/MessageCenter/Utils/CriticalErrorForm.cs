using System.Drawing;
using System.Windows.Forms;

namespace MessageCenter.Utils
{
	/// <summary>
	/// Shows an error's message and stack trace; OK closes it, and the check box says whether
	/// the error is to be sent to support.
	/// </summary>
	public class CriticalErrorForm : Form
	{
		private readonly CheckBox sendCheckBox = new CheckBox();

		public CriticalErrorForm(IWin32Window owner, string message, string stackTrace)
		{
			Owner = owner as Form;
			Label messageLabel = new Label { Text = message, Location = new Point(7, 7), Size = new Size(537, 40) };
			TextBox traceBox = new TextBox
			{
				Text = stackTrace, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both,
				Location = new Point(7, 50), Size = new Size(537, 186)
			};
			sendCheckBox.Text = "Send report to support";
			sendCheckBox.Checked = true;
			sendCheckBox.AutoSize = true;
			sendCheckBox.Location = new Point(7, 246);
			Button okButton = new Button { Text = "&OK", DialogResult = DialogResult.OK, Location = new Point(469, 242) };

			Controls.AddRange(new Control[] { messageLabel, traceBox, sendCheckBox, okButton });
			AcceptButton = okButton;
			ClientSize = new Size(550, 271);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
		}

		public bool NeedToSend
		{
			get { return sendCheckBox.Checked; }
		}
	}
}
