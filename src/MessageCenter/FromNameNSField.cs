/*
 * Yields the mail's sender display name as Redemption reports it.
 */
using Redemption;

namespace MessageCenter
{
	public class FromNameNSField : NSField
	{
		public FromNameNSField()
			: base("Имя отправителя", "3-512", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			return mail.SenderName;
		}
	}
}
