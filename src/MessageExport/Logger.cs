using System.IO;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using MessageCenter.Utils;

namespace MessageExport
{
	/// <summary>
	/// The add-in's log file: a log4net file appender under Folders.GetDataFolder(), set up in
	/// code on first use. Log and Tracer write through it.
	/// </summary>
	public static class Logger
	{
		private static readonly FileAppender appender = Configure();

		/// <summary>The file the log goes to (attached to crash and support mails).</summary>
		public static string GetCurrentLogFilePath()
		{
			return appender.File;
		}

		internal static ILog GetLog(string name)
		{
			return LogManager.GetLogger(typeof(Logger).Assembly, name);
		}

		private static FileAppender Configure()
		{
			PatternLayout layout = new PatternLayout("%date %-5level %logger - %message%newline");
			layout.ActivateOptions();
			FileAppender fileAppender = new FileAppender
			{
				File = Path.Combine(Folders.GetDataFolder(), "MessageCenter.log"),
				AppendToFile = true,
				LockingModel = new FileAppender.MinimalLock(),
				Layout = layout,
			};
			fileAppender.ActivateOptions();
			BasicConfigurator.Configure(LogManager.GetRepository(typeof(Logger).Assembly), fileAppender);
			return fileAppender;
		}
	}
}
