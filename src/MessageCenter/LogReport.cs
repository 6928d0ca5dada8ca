/*
 * Collects log lines in a bounded in-memory buffer and info lines in an unbounded list, and also
 * writes both to a UTF-8 file when a path is given. The file is deleted at construction, so each
 * instance starts it afresh. ToString joins the info and buffered lines, and SendByEmail mails
 * that text with a chosen file attached through the shared Redemption session.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Text;

using Redemption;

namespace MessageCenter
{
	public class LogReport
	{
		/// <summary>
		/// Holds at most the size given to the constructor; the oldest line drops out first.
		/// </summary>
		List<string> m_memory;
		List<string> m_info = new List<string>();

		readonly string m_logPath;

		public LogReport(int size, string logPath)
		{
			m_logPath = logPath;
			if (!string.IsNullOrEmpty(m_logPath)	// Если задан путь
				&& File.Exists(m_logPath))			// И существует файл
			{
				File.Delete(m_logPath);				// То удаляем старый файл
			}

			// The requested capacity is the bound that AddLevel checks. Once the list is full,
			// AddLevel removes a line before adding one, so the list never grows past this bound.
			m_memory = new List<string>(size);
		}

		public string Text
		{
			get
			{
				string s = string.Empty;
				foreach (string item in m_memory)
				{
					s += item + Environment.NewLine;
				}

				return s;
			}
		}

		public string Info
		{
			get
			{
				string s = string.Empty;
				foreach (string item in m_info)
				{
					s += item + Environment.NewLine;
				}

				return s;
			}
		}

		public override string ToString()
		{
			return Info + Environment.NewLine + Text;
		}

		void AddLevel(string level, string message)
		{
			// Example with size 3: after three lines, the fourth removes the first, leaving lines
			// two to four.
			if (m_memory.Count == m_memory.Capacity)
			{
				m_memory.RemoveAt(0);
			}

			// Each line holds the local time, then the level and the message, e.g. time; WARNING:
			// text.
			string msg = DateTime.Now.ToString() + "; " + level + ": " + message;
			m_memory.Add(msg);
			if (!string.IsNullOrEmpty(m_logPath)	// Если задан путь
				)
			{
				File.AppendAllText(m_logPath, msg + Environment.NewLine, System.Text.Encoding.UTF8);
			}
		}

		public void AddInfo(string msg)
		{
			m_info.Add(msg);
			if (!string.IsNullOrEmpty(m_logPath))	// Если задан путь
			{
				File.AppendAllText(m_logPath, msg + Environment.NewLine, System.Text.Encoding.UTF8);
			}
		}

		public void AddInfoLevel(string msg)
		{
			AddLevel("INFORMATION", msg);
		}

		public void AddWarningLevel(string msg)
		{
			AddLevel("WARNING", msg);
		}

		public void AddErrorLevel(string msg)
		{
			AddLevel("ERROR", msg);
		}

		public void FillSystemInfo()
		{
			PropertyInfo[] properties = typeof(Environment).GetProperties();
			for (int i = 0; i < properties.Length; i++)
			{
				try
				{
					// Environment's properties are static, so the target passed to GetValue is
					// ignored; any property that throws is recorded as omitted instead of stopping
					// the loop.
					object value = properties[i].GetValue(Environment.CurrentDirectory, null);
					m_info.Add(properties[i].Name + ": " + (value != null ? value.ToString() : null));
				}
				catch
				{
					m_info.Add(properties[i].Name + ": " + "{PropertyOmitted}");
				}
			}

			PropertyInfo[] properties2 = typeof(SystemInformation).GetProperties();
			for (int i = 0; i < properties2.Length; i++)
			{
				try
				{
					object value = properties2[i].GetValue(SystemInformation.PowerStatus, null);
					m_info.Add(properties2[i].Name + ": " + (value != null ? value.ToString() : null));
				}
				catch
				{
					m_info.Add(properties2[i].Name + ": " + "{PropertyOmitted}");
				}
			}
		}

		public bool SendByEmail(string subject, string address, string attachmentLogFile)
		{
			if (Session.Instance.RDOSession == null)
			{
				return false;
			}

			try
			{
				// The draft is created and saved before the attachment is added, then sent; any
				// failure is reported as a warning and yields false.
				RDOMail m = Session.Instance.RDOSession.GetDefaultFolder(rdoDefaultFolders.olFolderDrafts).Items
					.Add("IPM.Note");
				m.Subject = subject;
				m.To = address;
				m.Body = this.ToString();
				m.Save();

				m.Attachments.Add(attachmentLogFile, Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue,
					Type.Missing, Type.Missing);

				m.Send();

				return true;

			}
			catch (Exception ex)
			{
				Session.Instance.RaiseWarning("Ошибка отправки лога " + ex.ToString());
				return false;
			}
		}

	}
}
