/*
 * Yields the subject cut to its first 50 characters; a null subject is returned as null.
 */
using Redemption;

namespace MessageCenter
{
	public class SubjectNSField : NSField
	{
		public SubjectNSField()
			: base("Тема письма", "20-512", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			if (mail.Subject == null)
			{
				return mail.Subject;
			}

			return (mail.Subject.Length > 50) ? mail.Subject.Substring(0, 50) : mail.Subject;
		}
	}
}
