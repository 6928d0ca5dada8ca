using System;

namespace MessageCenter.Utils
{
	/// <summary>Stops the whole export run.</summary>
	public class CancelExportException : Exception
	{
	}

	/// <summary>Skips the current message; the run goes on with the next one.</summary>
	public class CancelExportMessageException : Exception
	{
	}

	/// <summary>A fatal error of the add-in, for example a refused licence activation.</summary>
	public class ErrorException : Exception
	{
		public ErrorException(string message) : base(message)
		{
		}
	}
}
