/*
 * Appends one row for a mail item or a contact to a delimited text export file, first writing a
 * header line when the caller passes writeHeader. The encoding, delimiter, multi-line option and
 * contact layout are read again from the profile's format properties on each call, and an option
 * that fails to read falls back to its default. The ref flags writeHeader and firstTime are
 * carried by the caller across calls: firstTime is true after a contact header and false after a
 * mail header, and a later row of the other kind is dropped. A temp folder is created on each call
 * and deleted after the row is appended.
 */
using Encryptomatic.Toys;
using MessageCenter;
using MessageCenter.Classes.Export;
using MessageCenter.Classes.Export.Exporters;
using MessageCenter.Utils;
using Redemption;
using Resources;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace App.Hashing
{
    internal class TextExporter : BasicExporter
    {
        public void AppendExport(string exportFile, PropertyStorage properties, ExportProfile ep, RDOMail m, ref bool writeHeader, ref bool firstTime, bool includeData)
        {

            // The temp path takes the export file's name with an .html extension, so an exportFile
            // of out.csv gives out.html under the temp folder before ModifyHTMLPath adjusts it;
            // only its directory is used below.
            string file = Path.Combine(
                   Folders.GetTemp(), Path.GetFileNameWithoutExtension(exportFile) + ".html");
            file = ExportPathHelper.ModifyHTMLPath(file);
            // The temp folder is created here and deleted again after the row is written.
            Directory.CreateDirectory(Path.GetDirectoryName(file));


            // Each option below has its own try, so a missing or unreadable property resets only
            // that one option to its default and does not stop the export.
            Encoding encoding;
            try
            {
                // ToLower makes the match ignore letter case, so UTF-8 and utf-8 both select
                // UTF-8; a null value throws here and lands in the catch, which gives the default
                // encoding.
                string encString = ep.FormatProperties.GetPropertyValue(StringTable.StringAt607()).ToLower();
                if (encString == "unicode")
                {
                    // Encoding.Unicode is UTF-16 little-endian.
                    encoding = Encoding.Unicode;
                }
                else if (encString == "utf-8")
                {
                    encoding = Encoding.UTF8;
                }
                else
                {
                    encoding = Encoding.Default;
                }
            }
            catch
            {
                encoding = Encoding.Default;
            }

            // The pipe is kept when the property is empty, null or unreadable.
            string delimiter = "|";
            try
            {
                string delimString = ep.FormatProperties.GetPropertyValue(StringTable.StringAt614());
                if (!string.IsNullOrEmpty(delimString))
                {
                    // This one string-table value is a marker rather than a delimiter: it asks for
                    // the current culture's list separator, for example a comma under en-US. Any
                    // other non-empty value is used literally, even when it is longer than one
                    // character.
                    if (delimString == StringTable.StringAt615())
                    {
                        delimiter = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ListSeparator;
                    }
                    else
                    {
                        delimiter = delimString;
                    }
                }
            }
            catch
            {
                // Ignore.
            }

            // bool.TryParse accepts only true or false, in any letter case and with surrounding
            // spaces; any other text, null included, leaves the option off.
            bool convertMultiSelectToMultiLine = false;
            try
            {
                if (!bool.TryParse(ep.FormatProperties.GetPropertyValue(StringTable.StringAt616()),
                    out convertMultiSelectToMultiLine))
                    convertMultiSelectToMultiLine = false;
            }
            catch
            {
                // Ignore.
            }
            // When the option is on, it overrides both settings read above: the delimiter becomes
            // the list separator and the encoding UTF-8, whatever the profile says.
            if (convertMultiSelectToMultiLine)
            {
                delimiter = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ListSeparator;
                encoding = Encoding.UTF8;
            }

            // Items whose message class equals this string-table entry take the contact path;
            // every other item, whatever its class, is written as a mail row.
            if (m.MessageClass == StringTable.StringAt677())
            {
                RDOContactItem c = (RDOContactItem)m;
                if (c != null)
                {
                    bool export_full = false;
                    try
                    {
                        // The full layout is chosen only when the property equals this exact
                        // entry; any other value, or a failed read, keeps the shorter default
                        // layout.
                        if (ep.FormatProperties.GetPropertyValue(
                            StringTable.StringAt611()) == StringTable.StringAt613())
                        {
                            export_full = true;
                        }
                    }
                    catch
                    {
                        // Ignore.
                    }

                    // Writing a contact header sets firstTime, so later contact calls without
                    // writeHeader still append rows. While firstTime is false, meaning no contact
                    // header is in effect, the contact is skipped and nothing is written.
                    if (writeHeader)
                    {
                        firstTime = true;
                        // The same export_full value picks both this header and the row layout
                        // below, so the header's columns match the row.
                        if (export_full)
                        {
                            File.AppendAllText(exportFile,
                                StringTable.StringAt681() + Environment.NewLine,
                                encoding);
                        }
                        else
                        {
                            File.AppendAllText(exportFile,
                                StringTable.StringAt682() + Environment.NewLine,
                                encoding);
                        }
                    }
                    else if (!firstTime)
                    {
                        return;
                    }

                    string line;
                    // The default layout follows a fixed field order: name parts, company, three
                    // address blocks, telephone numbers, then other details ending with the web
                    // page. Fields are joined by string-table separators, with different entries
                    // at some group boundaries. With includeData false every field is empty but
                    // every separator is still written, so the row keeps its column count. The
                    // gender column depends on the item either way: an unspecified gender leaves
                    // it empty and unquoted, and any other value gives a quoted field, which is
                    // empty quotes when includeData is false.
                    if (!export_full)
                    {
                        line = "\"" +
                             (includeData ? c.Title : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.FirstName : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.MiddleName : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.LastName : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.Suffix : string.Empty) + StringTable.StringAt684()

                             + (includeData ? c.CompanyName : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.Department : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.JobTitle : string.Empty) + StringTable.StringAt684()

                             + (includeData ? c.BusinessAddressStreet : string.Empty) + StringTable.StringAt685()
                             + (includeData ? c.BusinessAddressCity : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.BusinessAddressState : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.BusinessAddressPostalCode : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.BusinessAddressCountry : string.Empty) + StringTable.StringAt684()

                             + (includeData ? c.HomeAddressStreet : string.Empty) + StringTable.StringAt685()
                             + (includeData ? c.HomeAddressCity : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.HomeAddressState : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.HomeAddressPostalCode : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.HomeAddressCountry : string.Empty) + StringTable.StringAt684()

                             + (includeData ? c.OtherAddressStreet : string.Empty) + StringTable.StringAt685()
                             + (includeData ? c.OtherAddressCity : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.OtherAddressState : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.OtherAddressPostalCode : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.OtherAddressCountry : string.Empty) + StringTable.StringAt684()

                             + (includeData ? c.AssistantTelephoneNumber : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.BusinessFaxNumber : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.BusinessTelephoneNumber : string.Empty) + StringTable.StringAt686()
                             + (includeData ? c.CallbackTelephoneNumber : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.CarTelephoneNumber : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.CompanyMainTelephoneNumber : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.HomeFaxNumber : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.HomeTelephoneNumber : string.Empty) + StringTable.StringAt686()
                             + (includeData ? c.ISDNNumber : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.MobileTelephoneNumber : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.OtherFaxNumber : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.OtherTelephoneNumber : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.PagerNumber : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.PrimaryTelephoneNumber : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.RadioTelephoneNumber : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.TTYTDDTelephoneNumber : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.TelexNumber : string.Empty) + StringTable.StringAt684()

                             + (includeData ? c.Account.ToString() : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.Anniversary.ToString() : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.AssistantName : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.BillingInformation : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.Birthday.ToString() : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.BusinessAddressPostOfficeBox : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.Categories : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.Children : string.Empty) + StringTable.StringAt686()
                             + (includeData ? c.Email1Address : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.Email1AddressType : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.Email1DisplayName : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.Email2Address : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.Email2AddressType : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.Email2DisplayName : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.Email3Address : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.Email3AddressType : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.Email3DisplayName : string.Empty) + StringTable.StringAt687()
                             + (c.Gender != rdoGender.olUnspecified
                                    ? "\"" + (includeData ? c.Gender.ToString() : string.Empty) + "\""
                                    : string.Empty) + StringTable.StringAt688()

                             + (includeData ? c.GovernmentIDNumber : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.Hobby : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.HomeAddressPostOfficeBox : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.Initials : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.InternetFreeBusyAddress : string.Empty) + StringTable.StringAt686()
                             + (includeData ? c.Language : string.Empty) + StringTable.StringAt686()
                             + (includeData ? c.ManagerName : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.Mileage : string.Empty) + StringTable.StringAt686()
                             + (includeData ? c.OfficeLocation : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.OrganizationalIDNumber : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.OtherAddressPostOfficeBox : string.Empty) + StringTable.StringAt685()
                             + (includeData ? c.Profession : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.ReferredBy : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.Sensitivity.ToString() : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.Spouse : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.User1 : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.User2 : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.User3 : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.User4 : string.Empty) + StringTable.StringAt684()
                             + (includeData ? c.WebPage : string.Empty) + "\"";
                    }
                    else
                    {
                        // The full layout writes the Yomi first and last names twice: once joined
                        // by a space in one column, and once in separate columns. With includeData
                        // false, the joined column therefore holds a single space instead of
                        // nothing. Subject, the first two e-mail addresses and the web page close
                        // the row.
                        line = "\"" +
                           (includeData ? c.FullName : string.Empty) + StringTable.StringAt684()
                           + (includeData ? c.FirstName : string.Empty) + StringTable.StringAt684()
                           + (includeData ? c.MiddleName : string.Empty) + StringTable.StringAt684()
                           + (includeData ? c.LastName : string.Empty) + StringTable.StringAt684()
                           + (includeData ? c.YomiFirstName : string.Empty) + " " +
                                    (includeData ? c.YomiLastName : string.Empty) + StringTable.StringAt684()
                           + (includeData ? c.YomiFirstName : string.Empty) + StringTable.StringAt686()
                           + (includeData ? c.YomiLastName : string.Empty) + StringTable.StringAt686()
                           + (includeData ? c.Suffix : string.Empty) + StringTable.StringAt684()
                           + (includeData ? c.Initials : string.Empty) + StringTable.StringAt684()
                           + (includeData ? c.NickName : string.Empty) + StringTable.StringAt685()
                           + (includeData ? c.Birthday.ToString() : string.Empty) + StringTable.StringAt687()
                           + (c.Gender != rdoGender.olUnspecified
                                  ? "\"" + (includeData ? c.Gender.ToString() : string.Empty) + "\""
                                  : string.Empty) + StringTable.StringAt689()
                           + (includeData ? c.BillingInformation : string.Empty) + StringTable.StringAt686()
                           + (includeData ? c.Mileage : string.Empty) + StringTable.StringAt684()
                           + (includeData ? c.Profession : string.Empty) + StringTable.StringAt684()
                           + (includeData ? c.Hobby : string.Empty) + StringTable.StringAt684()
                           + (includeData ? c.Sensitivity.ToString() : string.Empty) + StringTable.StringAt686()
                           + (includeData ? c.Subject : string.Empty) + StringTable.StringAt690()
                           + (includeData ? c.Email1Address : string.Empty) + StringTable.StringAt686()
                           + (includeData ? c.Email2Address : string.Empty) + StringTable.StringAt686()
                           + (includeData ? c.WebPage : string.Empty) + "\"";
                    }

                    // The row uses the same encoding as the header. File.AppendAllText opens and
                    // closes the export file on each call and creates it if it does not exist.
                    File.AppendAllText(exportFile, line + Environment.NewLine,
                        encoding);
                    // The recursive delete removes the whole temp directory made at the start of
                    // the call, including anything else inside it.
                    Folders.Delete(Path.GetDirectoryName(file), true);
                }
            }
            else
            {
                // The CC and BCC columns are written for every mail, empty where it has none, so
                // each row keeps to the header's columns.
                if (writeHeader)
                {
                    // The header names seven columns joined by the chosen delimiter and, unlike
                    // the rows, is not quoted. The row fields built below follow this order:
                    // sender, subject, sent time, To, CC, BCC and body.
                    string head = StringTable.StringAt500() + delimiter + StringTable.StringAt498() + delimiter
                        + StringTable.StringAt691() + delimiter + StringTable.StringAt518() + delimiter;
                    head += StringTable.StringAt692() + delimiter;
                    head += StringTable.StringAt693() + delimiter;

                    head += StringTable.StringAt694() + Environment.NewLine;
                    File.AppendAllText(exportFile, head, encoding);
                    // Clearing firstTime marks that a mail header is in effect, so a later contact
                    // call without writeHeader returns without writing.
                    firstTime = false;
                }
                else if (firstTime)
                {
                    // When firstTime is still true, a contact header is in effect, so the mail is
                    // dropped instead of being written under contact columns.
                    return;
                }

                // ProcessBody strips URL matches from the plain-text body only when the profile's
                // RemoveLinks is set; otherwise the body passes through unchanged.
                string body = ProcessBody(m.Body, ep.RemoveLinks);
                if (body == null)
                    body = string.Empty;
                // Doubling quotes keeps the body inside its quoted field, so He said "hi" becomes
                // He said ""hi"". Line breaks are kept, so one row can span several physical lines
                // of the file.
                body = body.Replace("\"", "\"\"");

                string sender = string.Empty;
                // A null sender address leaves the column empty, even when a sender name exists.
                if (m.SenderEmailAddress != null)
                {
                    // For any address type other than this entry, the stored address is used as it
                    // is, giving Name <address>.
                    if (m.SenderEmailType != StringTable.StringAt306())
                    {
                        sender = m.SenderName + " <" + m.SenderEmailAddress + ">";
                    }
                    else
                    {
                        try
                        {
                            // For this type, the address is read from the Sender's Fields at the
                            // numeric key shown. If the value there is not a string, the result is
                            // null and the column reads Name <>. Any exception, such as a null
                            // Sender, falls back to the name alone.
                            string smtpAddress = m.Sender.Fields[0x39FE001E] as string;
                            sender = m.SenderName + " <" + smtpAddress + ">";
                        }
                        catch
                        {
                            // try regular one.
                            sender = m.SenderName;
                        }
                    }
                }

                string sentOn;

                // Unsent items leave the column empty. Sent ones use a year-month-day, 24-hour
                // layout that sorts correctly as text.
                if (m.Sent)
                {
                    sentOn = m.SentOn.ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    sentOn = string.Empty;
                }

                // Trimming applies only with the multi-line option; without it, the body is
                // written at full length.
                if (convertMultiSelectToMultiLine)
                {
                    // Because of a max column problem when adding a CSV file to Excel, we will trim the body at a maximum.
                    // Typically Excel 2010 is limited to 32,767 characters.
                    int maxColumnChars;
                    // The body is cut to fit one spreadsheet cell: 11499 characters when OlVersion
                    // is below OL2007, otherwise 32759; a body of exactly the limit is left at that
                    // length.
                    if (Session.Instance.OlVersion < OlVersion.OL2007)
                    {
                        // Outlook 2010 and lower leave extra space.
                        maxColumnChars = 11499;
                    }
                    else
                    {
                        // Outlook 2013 and greater fix that issue.
                        maxColumnChars = 32759;
                    }

                    // The limit counts characters after quote doubling, so a body with many quotes
                    // is cut earlier in its original text. For example, a 40000-character body
                    // under OL2007 or later keeps its first 32759 characters.
                    if (body.Length >= maxColumnChars)
                        body = body.Remove(maxColumnChars);
                }

                // Sender, Subject, To, CC and BCC get their quotes doubled like the body, so each
                // stays inside its quoted field.
                string row = "\"" + (includeData ? EscapeQuotes(sender) : string.Empty) + "\"" + delimiter + "\"" +
                              (includeData ? EscapeQuotes(m.Subject) : string.Empty) + "\""
                              + delimiter + "\"" + (includeData ? sentOn : string.Empty) + "\"" + delimiter
                              + "\"" + (includeData ? EscapeQuotes(m.To) : string.Empty) + "\"" + delimiter + "\"";
                // CC and BCC go through EscapeQuotes like To, so a null list becomes an empty
                // quoted field.
                row += (includeData ? EscapeQuotes(m.CC) : string.Empty) + "\"" + delimiter + "\"";
                row += (includeData ? EscapeQuotes(m.BCC) : string.Empty) + "\"" + delimiter + "\"";

                // The body is the last field, closed by its quote and Environment.NewLine; nothing
                // follows it on the row.
                row += body + "\"" + Environment.NewLine;

                File.AppendAllText(exportFile, row,
                    encoding);

                Folders.Delete(Path.GetDirectoryName(file), true);
            }
        }

        /// <summary>
        /// Doubles every quote so that a value can sit inside a quoted field. Null gives an empty
        /// string, so a missing Subject, To, CC or BCC becomes an empty field instead of an
        /// exception.
        /// </summary>
        private static string EscapeQuotes(string value)
        {
            return value == null ? string.Empty : value.Replace("\"", "\"\"");
        }
    }
}
