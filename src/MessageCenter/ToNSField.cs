/*
 * Yields the mail's To text as Redemption reports it.
 */
using Redemption;

namespace MessageCenter
{
	public class ToNSField : NSField
	{
		public ToNSField()
			: base("Кому (получатели)", "5-80", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			return mail.To;
		}
	}
}
