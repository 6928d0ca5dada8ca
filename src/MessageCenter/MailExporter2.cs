/*
 * Returns false for any message ids and profile without using them.
 */
using System.Windows.Forms;

using Redemption;

namespace MessageCenter
{
	public class MailExporter2
	{
		public bool ExportMessages(string[] mids, ExportProfile profile)
		{
			return false;
		}
	}
}
