/*
 * Fields that put parts of a mail's sent time into a generated name, each yielding empty text when
 * the Sent flag is not set. Unlike the received-time fields these have no try, so an exception
 * from reading the mail reaches the caller.
 */
using Redemption;

namespace MessageCenter
{
	#region Время, дата отправки

	public class SendTimeNSField : NSField
	{
		public SendTimeNSField()
			: base("Время отправки", "hh_mm_ss", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			string value = string.Empty;
			// Parts are two-digit 24-hour values joined with dashes, e.g. 18:02:40 gives 18-02-40.
			if (mail.Sent)
			{
				value += mail.SentOn.Hour.ToString("00");
				value += "-";
				value += mail.SentOn.Minute.ToString("00");
				value += "-";
				value += mail.SentOn.Second.ToString("00");
			}
			return value;
		}
	}

	public class SendDateNSField : NSField
	{
		public SendDateNSField()
			: base("Дата отправки", "dd.MM.yyyy", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			string value = string.Empty;
			if (mail.Sent)
			{
				// A two-digit day and month and a four-digit year, joined by dots.
				value += mail.SentOn.ToString("dd.MM.yyyy");
			}
			return value;
		}
	}

	public class SendHourNSField : NSField
	{
		public SendHourNSField()
			: base("Час отправки", "00", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			string value = string.Empty;
			if (mail.Sent)
			{
				// Padded to two digits, so 9 gives 09.
				value += mail.SentOn.Hour.ToString("00");
			}
			return value;
		}
	}

	public class SendMinuteNSField : NSField
	{
		public SendMinuteNSField()
			: base("Минуты отправки", "00", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			string value = string.Empty;
			if (mail.Sent)
			{
				value += mail.SentOn.Minute.ToString("00");
			}
			return value;
		}
	}

	public class SendSecondNSField : NSField
	{
		public SendSecondNSField()
			: base("Секунды отправки", "00", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			string value = string.Empty;
			if (mail.Sent)
			{
				// The seconds, 0 to 59, padded, so 0 gives 00.
				value += mail.SentOn.Second.ToString("00");
			}
			return value;
		}
	}

	public class SendYearNSField : NSField
	{
		public SendYearNSField()
			: base("Год отправки", "yyyy", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			string value = string.Empty;
			if (mail.Sent)
			{
				// The 0000 format pads the year to four digits.
				value += mail.SentOn.Year.ToString("0000");
			}
			return value;
		}
	}

	public class SendMonthNSField : NSField
	{
		public SendMonthNSField()
			: base("Месяц отправки", "00", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			string value = string.Empty;
			if (mail.Sent)
			{
				// The month, 1 to 12, padded, so 11 stays 11 and 2 gives 02.
				value += mail.SentOn.Month.ToString("00");
			}
			return value;
		}
	}

	public class SendDayNSField : NSField
	{
		public SendDayNSField()
			: base("День отправки", "00", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			string value = string.Empty;
			if (mail.Sent)
			{
				// The day of the month, padded to two digits, so 4 gives 04.
				value += mail.SentOn.Day.ToString("00");
			}
			return value;
		}
	}
	#endregion
}
