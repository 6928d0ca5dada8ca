namespace MessageCenter.Utils
{
	public static class SimpleMapi
	{
		/// <summary>
		/// Sends the session's log report with the file attached, through the session's mail
		/// store (LogReport.SendByEmail). False when it could not be sent.
		/// </summary>
		public static bool Send(string attachmentFile, string subject, string recipients)
		{
			return Session.Instance.LogReport.SendByEmail(subject, recipients, attachmentFile);
		}
	}
}
