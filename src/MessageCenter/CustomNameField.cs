/*
 * A name field whose output is whatever Text holds when Generate runs, so changing Text changes
 * later results; Generate and Value return null if Text was never set.
 */
using Redemption;

namespace MessageCenter
{
	#region Поля, содержащие конкретное значение
	public class CustomNameField : NSField
	{
		string text;

		public CustomNameField()
			: base("Пользовательский текст", string.Empty, false)
		{ }

		public string Text
		{
			get { return text; }
			set { text = value; }
		}

		public override string Generate(RDOMail mail)
		{
			return Text;
		}

		public override string ToString()
		{
			return "Пользовательский текст: " +
				(string.IsNullOrEmpty(Text) ? string.Empty : "\"" + Text + "\"");
		}

		public string Value()
		{
			return Text;
		}
	}

#endregion

}
