using System;

namespace MessageCenter.Utils
{
	/// <summary>
	/// Error handler of a retry loop: returning means "try again", throwing a Cancel* exception
	/// stops the loop.
	/// </summary>
	public delegate void ExceptionHandlerDelegate(string message, Exception ex);

	/// <summary>
	/// Error handler for one message, with the same retry contract as ExceptionHandlerDelegate.
	/// </summary>
	public delegate void ExceptionHandlerDelegateEx(Redemption.RDOMail mail, Exception ex);
}
