/*
 * Fields that put parts of a mail's received time into a generated name. Each yields text only
 * when the mail's Sent flag is set, and returns empty otherwise. Each also returns empty when
 * reading the mail throws, so these fields never raise an exception to their caller.
 */
using System;
using Redemption;

namespace MessageCenter
{
	#region Время, дата получения

	public class ReceiveTimeNSField : NSField
	{
		public ReceiveTimeNSField()
			: base("Время получения", "hh_mm_ss", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			try
			{
				string value = string.Empty;
				// Hour, minute and second are two-digit values joined with dashes, e.g. 09:30:05
				// gives 09-30-05.
				if (mail.Sent)
				{
					value += mail.ReceivedTime.Hour.ToString("00");
					value += "-";
					value += mail.ReceivedTime.Minute.ToString("00");
					value += "-";
					value += mail.ReceivedTime.Second.ToString("00");
				}
				return value;
			}
			catch
			{
				// Any exception while reading the mail is swallowed and treated like an unsent
				// mail.
				return string.Empty;
			}
		}
	}

	public class ReceiveDateNSField : NSField
	{
		public ReceiveDateNSField()
			: base("Дата получения", "dd.MM.yyyy", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			try
			{
				string value = string.Empty;
				if (mail.Sent)
				{
					// A two-digit day and month and a four-digit year, separated by dots.
					value += mail.ReceivedTime.ToString("dd.MM.yyyy");
				}
				return value;
			}
			catch
			{
				return string.Empty;
			}
		}
	}

	public class ReceiveHourNSField : NSField
	{
		public ReceiveHourNSField()
			: base("Час получения", "00", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			try
			{
				string value = string.Empty;
				if (mail.Sent)
				{
					// A 24-hour value padded to two digits, so 7 in the morning gives 07.
					value += mail.ReceivedTime.Hour.ToString("00");
				}
				return value;
			}
			catch
			{
				return string.Empty;
			}
		}
	}

	public class ReceiveMinuteNSField : NSField
	{
		public ReceiveMinuteNSField()
			: base("Минуты получения", "00", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			try
			{
				string value = string.Empty;
				if (mail.Sent)
				{
					// The minute, 0 to 59, padded to two digits, so 5 gives 05.
					value += mail.ReceivedTime.Minute.ToString("00");
				}
				return value;
			}
			catch
			{
				return string.Empty;
			}
		}
	}

	public class ReceiveSecondNSField : NSField
	{
		public ReceiveSecondNSField()
			: base("Секунды получения", "00", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			try
			{
				string value = string.Empty;
				if (mail.Sent)
				{
					// The second, 0 to 59, padded to two digits, so 0 gives 00.
					value += mail.ReceivedTime.Second.ToString("00");
				}
				return value;
			}
			catch
			{
				return string.Empty;
			}
		}
	}

	public class ReceiveYearNSField : NSField
	{
		public ReceiveYearNSField()
			: base("Год получения", "yyyy", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			try
			{
				string value = string.Empty;
				if (mail.Sent)
				{
					// The 0000 format pads the year to four digits.
					value += mail.ReceivedTime.Year.ToString("0000");
				}
				return value;
			}
			catch
			{
				return string.Empty;
			}
		}
	}

	public class ReceiveMonthNSField : NSField
	{
		public ReceiveMonthNSField()
			: base("Месяц получения", "00", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			try
			{
				string value = string.Empty;
				if (mail.Sent)
				{
					// The month number, 1 to 12, padded, so March gives 03.
					value += mail.ReceivedTime.Month.ToString("00");
				}
				return value;
			}
			catch
			{
				return string.Empty;
			}
		}
	}

	public class ReceiveDayNSField : NSField
	{
		public ReceiveDayNSField()
			: base("День получения", "00", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			try
			{
				string value = string.Empty;
				if (mail.Sent)
				{
					// The day of the month, 1 to 31, padded, so 3 gives 03.
					value += mail.ReceivedTime.Day.ToString("00");
				}
				return value;
			}
			catch
			{
				return string.Empty;
			}
		}
	}

	#endregion
}
