/*
 * Pairs a mail item with the exception raised while handling it and turns both into display text:
 * Subject comes straight from the mail, From builds a sender label with fallbacks, and Details is
 * the exception message.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MessageCenter.Utils;
using Encryptomatic.Forms;
using Encryptomatic.SmartFormats;
using Encryptomatic.SmartFormats.Mergers;
using Encryptomatic.Toys;
using Resources;
using Message = Redemption.RDOMail;

namespace MessageCenter
{
	public class ErrorDetails
	{
		private Redemption.RDOMail		mail;
		private Exception		exception;

		public ErrorDetails(Redemption.RDOMail mail, Exception ex)
		{
			this.mail = mail;
			this.exception = ex;
		}

		public Redemption.RDOMail Mail
		{
			get
			{
				return this.mail;
			}
		}

		public string Subject
		{
			get
			{
				return this.mail.Subject;
			}
		}

		/// <summary>
		/// Tries the sender name first, then the sender address, and joins both between two
		/// string-table pieces when both are non-empty. If the result is still empty, it uses the
		/// text after the last dot of the message class, so "IPM.Note" gives "Note". Any exception
		/// is traced as a warning, and whatever was built up to that point is returned.
		/// </summary>
		public string From
		{
			get
			{
				string from = string.Empty;
				try
				{
					from = this.mail.SenderName;
					string address = this.mail.SenderEmailAddress;
					if (from == string.Empty)
					{
						from = address;
					}
					else if (address != string.Empty)
					{
						from = from + StringTable.StringAt47() + address + StringTable.StringAt48();
					}
					if (from == string.Empty)
					{
						string messageClass = this.mail.MessageClass;
						from = messageClass.Substring(messageClass.LastIndexOf('.') + 1);
					}
				}
				catch (Exception ex)
				{
					Tracer.TraceException(ex, false, ErrorLevel.Warning);
				}
				return from;
			}
		}

		public Exception Exception
		{
			get
			{
				return this.exception;
			}
		}

		public string Details
		{
			get
			{
				return this.exception.Message;
			}
		}
	}
}
