/*
 * Yields the sender's address, falling back to two property reads by tag when the address is
 * missing or the sender type is EX. Read errors are ignored, and the result may be empty or null.
 */
using Redemption;

namespace MessageCenter
{
	public class FromEmailNameNSField : NSField
	{
		public FromEmailNameNSField()
			: base("Емейл отправителя", "10-512", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			string email = string.Empty;
			if (mail.SenderEmailType != "EX")
				email = mail.SenderEmailAddress;

			if (string.IsNullOrEmpty(email))
			{
				try { email = mail.Sender.Fields[0x39FE001E] as string; }
				catch { }
			}

			if (string.IsNullOrEmpty(email))
			{
				try { email = mail.Fields[0x0065001F] as string; }
				catch { }
			}
			return email;
		}
	}
}
