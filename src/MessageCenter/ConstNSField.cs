/*
 * A name field that always yields the fixed text given at construction, whatever mail is passed.
 */
using Redemption;

namespace MessageCenter
{
	public class ConstNSField : NSField
	{
		string m_text;
		public ConstNSField(string text)
			: base("Постоянный текст", string.Empty, false)
		{
			m_text = text;
		}

		public override string Generate(RDOMail mail)
		{
			return m_text;
		}

		public override string ToString()
		{
			return "Постоянный текст: \"" + m_text + "\"";
		}

		public string Value()
		{
			return m_text;
		}
	}

}
