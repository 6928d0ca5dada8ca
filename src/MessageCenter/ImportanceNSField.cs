/*
 * Yields the mail's Importance value in its ToString form, for use in names.
 */
using Redemption;

namespace MessageCenter
{
	public class ImportanceNSField : NSField
	{
		public ImportanceNSField()
			: base("Важность письма", "s", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			return mail.Importance.ToString();
		}
	}
}
