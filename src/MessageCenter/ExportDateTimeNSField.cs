/*
 * Fields that stamp the moment of export into a generated name. Each reads the local clock when
 * Generate runs and ignores the mail, except the attachment count, which reads only the mail. Each
 * field reads the clock separately, so fields combined in one name may straddle a second or a day
 * boundary.
 */
using System;
using Redemption;

namespace MessageCenter
{
	#region Время, дата сохранения
	public class ExportDateNSField : NSField
	{
		public ExportDateNSField()
			: base("Дата экспорта", "dd.MM.yyyy", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			// Formats the local date as a two-digit day, a two-digit month and a four-digit year,
			// joined by dots.
			return DateTime.Today.ToString("dd.MM.yyyy");
		}
	}

	public class ExportTimeNSField : NSField
	{
		public ExportTimeNSField()
			: base("Время экспорта", "hh_mm_ss", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			string value = string.Empty;
			// Now is read once, so hour, minute and second come from one moment; they are 24-hour
			// values joined with dashes, e.g. 14:05:09 gives 14-05-09.
			DateTime now = DateTime.Now;
			value += now.Hour.ToString("00");
			value += "-";
			value += now.Minute.ToString("00");
			value += "-";
			value += now.Second.ToString("00");

			return value;
		}
	}

	public class ExportHourNSField : NSField
	{
		public ExportHourNSField()
			: base("Час экспорта", "00", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			string value = string.Empty;
			// A two-digit 24-hour value, so 7 gives 07.
			value += DateTime.Now.Hour.ToString("00");

			return value;
		}
	}

	public class ExportMinuteNSField : NSField
	{
		public ExportMinuteNSField()
			: base("Минуты экспорта", "00", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			string value = string.Empty;
			value += DateTime.Now.Minute.ToString("00");

			return value;
		}
	}

	public class ExportSecondNSField : NSField
	{
		public ExportSecondNSField()
			: base("Секунды экспорта", "00", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			string value = string.Empty;
			value += DateTime.Now.Second.ToString("00");

			return value;
		}
	}

	public class ExportYearNSField : NSField
	{
		public ExportYearNSField()
			: base("Год экспорта", "yyyy", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			string value = string.Empty;
			value += DateTime.Now.Year.ToString("0000");

			return value;
		}
	}

	public class ExportMonthNSField : NSField
	{
		public ExportMonthNSField()
			: base("Месяц экспорта", "00", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			string value = string.Empty;
			value += DateTime.Now.Month.ToString("00");

			return value;
		}
	}

	public class ExportDayNSField : NSField
	{
		public ExportDayNSField()
			: base("День экспорта", "00", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			string value = string.Empty;
			value += DateTime.Now.Day.ToString("00");

			return value;
		}
	}

	public class ExportAttachmentsCountNSField : NSField
	{
		public ExportAttachmentsCountNSField()
			: base("Количество вложений", "000", true)
		{ }

		public override string Generate(RDOMail mail)
		{
			string value = string.Empty;
			// With no attachments the result is empty; with three it is 3-Att.
			if (mail.Attachments.Count > 0)
			{
				value += mail.Attachments.Count + "-Att";
			}
			return value;
		}
	}

	#endregion
}
