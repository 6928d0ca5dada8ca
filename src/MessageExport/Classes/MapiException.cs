using System;

namespace MessageExport.Classes
{
	/// <summary>A message could not be opened or decrypted; the cause is the inner exception.</summary>
	public class MapiException : Exception
	{
		public MapiException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
