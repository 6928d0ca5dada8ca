using System.Windows.Forms;
using MessageCenter.Classes.Windows;

namespace MessageCenter.Utils
{
	/// <summary>
	/// What the error reporting of the progress dialog needs: the owner window and where a
	/// report goes (the same subject and address as the session's crash report).
	/// </summary>
	public static class Context
	{
		public static IWin32Window MainForm
		{
			get { return WindowWrapper.GetOutlookMainWindowHandle(); }
		}

		public static string ErrorReportSubject
		{
			get { return Resources.StringTable.StringAt181(); }
		}

		public static string ErrorSupportEmails
		{
			get { return Resources.StringTable.StringAt182(); }
		}
	}
}
