/*
 * Builds file-name parts for exported mail from an ordered list of active naming fields and keeps
 * that list in XML. DoLoad reads field names, constants and custom text back into the list. DoSave
 * writes each active field inside a wrapper element with one of three kinds of child, which is the
 * same two-level shape DoLoad walks.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Redemption;

namespace MessageCenter
{
	public class WizardNamingSchema : BaseNamingSchema
	{
		private List<NSField> fields = new List<NSField>();

		public WizardNamingSchema(List<NSField> allfields) : base(allfields) { }

		/// <summary>
		/// The getter returns a copy and the setter copies the given array, so neither side shares
		/// the internal list.
		/// </summary>
		public NSField[] ActiveFields
		{
			get { return fields.ToArray(); }
			set { fields = new List<NSField>(value); }
		}

		public override void ResetState()
		{
			for (int i = 0; i < fields.Count; i ++)
			{
				fields[i].ResetState();
			}
		}

		/// <summary>
		/// Output follows the order of the active fields. Null or empty results are skipped before
		/// illegal file-name characters are removed, so a value made only of such characters is
		/// still added.
		/// </summary>
		public override string[] GenerateNameFields(RDOMail mail)
		{
			List<string> final = new List<string>();

			for (int i = 0; i < fields.Count; i ++)
			{
				string fn = fields[i].Generate(mail);
				if (!String.IsNullOrEmpty(fn))
				{
					fn = ExportProfileHelper.RemoveFileNameIlegalChars(fn);
					final.Add(fn);
				}
			}

			return final.ToArray();
		}

		/// <summary>
		/// Appends to the existing list without clearing it, so a second load appends again. Only
		/// grandchildren of node are read, and foreach casts each of them to XmlElement.
		/// </summary>
		protected override void DoLoad(XmlElement node)
		{
			XmlNodeList children = node.ChildNodes;
			for (int index = 0; index < children.Count; index++)
			{
				foreach (XmlElement level3 in children.Item(index))
				{
					string elementName = level3.Name;
					if (elementName == Resources.StringTable.StringAt604())
					{
						// Every base field whose Name equals the text is added, so several matches
						// add several fields.
						foreach (NSField field in Fields)
						{
							if (field.Name == level3.InnerText)
							{
								fields.Add(field);
							}
						}
						// Three marker texts expand into month, separator, day, separator, year,
						// with StringAt200 as both separators. This happens in addition to any
						// name match above.
						if(Resources.StringTable.StringAt766()==level3.InnerText)
						{
							fields.Add(new ReceiveMonthNSField());
							fields.Add(new ConstNSField(Resources.StringTable.StringAt200()));
							fields.Add(new ReceiveDayNSField());
							fields.Add(new ConstNSField(Resources.StringTable.StringAt200()));
							fields.Add(new ReceiveYearNSField());
						}
						else if(Resources.StringTable.StringAt767()==level3.InnerText)
						{
							fields.Add(new SendMonthNSField());
							fields.Add(new ConstNSField(Resources.StringTable.StringAt200()));
							fields.Add(new SendDayNSField());
							fields.Add(new ConstNSField(Resources.StringTable.StringAt200()));
							fields.Add(new SendYearNSField());
						}
						else if(Resources.StringTable.StringAt768()==level3.InnerText)
						{
							fields.Add(new ExportMonthNSField());
							fields.Add(new ConstNSField(Resources.StringTable.StringAt200()));
							fields.Add(new ExportDayNSField());
							fields.Add(new ConstNSField(Resources.StringTable.StringAt200()));
							fields.Add(new ExportYearNSField());
						}
					}
					else if (elementName == Resources.StringTable.StringAt764())
					{
						fields.Add(new ConstNSField(level3.InnerText));
					}
					else if (elementName == Resources.StringTable.StringAt765())
					{
						var cnf = new CustomNameField();
						cnf.Text = level3.InnerText;
						fields.Add(cnf);
					}
				}
			}

		}

		protected override void DoSave(XmlWriter wr)
		{
			foreach (var field in fields)
			{
				wr.WriteStartElement(Resources.StringTable.StringAt762());
				
				// Const and custom fields store their text; any other field stores only its Name,
				// which DoLoad matches against the base Fields. Fields expanded from a date marker
				// are saved as five separate entries, not as the marker.
				if (field is ConstNSField)
				{
					var constNsField = (ConstNSField)field;
					wr.WriteStartElement(Resources.StringTable.StringAt764());
					wr.WriteString(constNsField.Value());
					wr.WriteEndElement();
				}
				else if (field is CustomNameField)
				{
					var customNameField = (CustomNameField)field;
					wr.WriteStartElement(Resources.StringTable.StringAt765());
					wr.WriteString(customNameField.Text);
					wr.WriteEndElement();
				}
				else
				{
					wr.WriteStartElement(Resources.StringTable.StringAt604());
					wr.WriteString(field.Name);
					wr.WriteEndElement();
				}
				wr.WriteEndElement();
			}
		}
	}
}
