/*
 * Log event data that adds an error report attachment string, set at construction and changeable
 * later, to the base message.
 */
namespace MessageCenter
{
	public class ErrorLogEventArgs : LogEventArgs
	{
		private string errorReportAttachment;

		public string ErrorReportAttachment
		{
			get
			{
				return this.errorReportAttachment;
			}
			set
			{
				this.errorReportAttachment = value;
			}
		}

		public ErrorLogEventArgs(string msg, string errorReportAttachment) : base(msg)
		{
			this.errorReportAttachment = errorReportAttachment;
		}
	}
}
