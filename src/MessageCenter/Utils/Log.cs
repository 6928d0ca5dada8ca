using System;
using log4net;

namespace MessageCenter.Utils
{
	/// <summary>
	/// Scoped logger: every message goes to the log file (MessageExport.Logger) and is raised
	/// through the static events, which Session turns into its log report. Only Error raises
	/// LogErrorEvent.
	/// </summary>
	public sealed class Log : IDisposable
	{
		public static event Action<string> LogInformationEvent;

		public static event Action<string> LogWarningEvent;

		public static event Action<string> LogErrorEvent;

		private readonly string scope;
		private readonly bool traceScope;
		private readonly ILog file;

		public Log(string scope) : this(scope, true)
		{
		}

		/// <summary>
		/// With traceScope the log file also gets a line when the scope is entered and when it is
		/// disposed.
		/// </summary>
		public Log(string scope, bool traceScope)
		{
			this.scope = scope;
			this.traceScope = traceScope;
			this.file = MessageExport.Logger.GetLog(scope);
			if (traceScope)
			{
				file.Debug("enter");
			}
		}

		public void Info(string text)
		{
			Info(text, null);
		}

		public void Info(string text, Exception ex)
		{
			file.Info(text, ex);
			LogInformationEvent?.Invoke(Format(text, ex));
		}

		public void Warning(string text)
		{
			Warning(text, null);
		}

		public void Warning(string text, Exception ex)
		{
			file.Warn(text, ex);
			LogWarningEvent?.Invoke(Format(text, ex));
		}

		public void Error(string text, Exception ex)
		{
			file.Error(text, ex);
			LogErrorEvent?.Invoke(Format(text, ex));
		}

		public void Dispose()
		{
			if (traceScope)
			{
				file.Debug("leave");
			}
		}

		private string Format(string text, Exception ex)
		{
			string message = scope + ": " + text;
			return ex == null ? message : message + Environment.NewLine + ex;
		}
	}
}
