/*
 * Event data with a fixed log message and a Pass flag that starts true and handlers may change.
 */
using System;

namespace MessageCenter
{
	public class LogEventArgs : EventArgs
	{
		private string msg;
		private bool pass;

		public LogEventArgs(string msg)
		{
			this.pass = true;
			this.msg = msg;
		}

		public string Message
		{
			get
			{
				return this.msg;
			}
		}

		public bool Pass
		{
			get
			{
				return this.pass;
			}
			set
			{
				this.pass = value;
			}
		}
	}
}
