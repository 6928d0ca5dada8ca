using System;
using log4net;

namespace MessageCenter.Utils
{
	public enum ErrorLevel
	{
		Info,
		Warning,
		Error,
	}

	/// <summary>
	/// Writes diagnostic lines to the log file only (the Session log report does not see them).
	/// </summary>
	public static class Tracer
	{
		private static readonly ILog file = MessageExport.Logger.GetLog("Tracer");

		/// <summary>The file the trace goes to, which the support mail attaches.</summary>
		public static string Log
		{
			get { return MessageExport.Logger.GetCurrentLogFilePath(); }
		}

		public static void TraceLine(string line)
		{
			file.Info(line);
		}

		/// <summary>
		/// Writes the exception at the given level (every caller passes show as false).
		/// </summary>
		public static void TraceException(Exception ex, bool show, ErrorLevel level)
		{
			if (level == ErrorLevel.Error)
			{
				file.Error(ex.Message, ex);
			}
			else if (level == ErrorLevel.Warning)
			{
				file.Warn(ex.Message, ex);
			}
			else
			{
				file.Info(ex.Message, ex);
			}
		}
	}
}
