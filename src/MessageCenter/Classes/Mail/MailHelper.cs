/*
 * Static helpers for mail items: resolving a recipient's address, opening a new draft with files
 * attached, and copying a message and its body into the drafts folder. Intermediate COM objects
 * are released once they have been used.
 */
namespace MessageCenter.Classes.Mail
{
	using System;
	using System.IO;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	using MessageCenter.Classes.Export;

	using Microsoft.Office.Interop.Outlook;

	using Redemption;

	using Resources;

	public class MailHelper
	{
		public static string GetRecipientAddress(IRDOAddressEntry addressEntry)
		{
			if (addressEntry == null)
			{
				return string.Empty;
			}

			// For entries of the type matched here, the address comes from a MAPI property read on
			// the entry, falling back to the display name if the read throws. Other types return
			// Address as it is.
			if (string.Equals(addressEntry.Type, StringTable.StringAt306(), StringComparison.OrdinalIgnoreCase))
			{
				string address = string.Empty;

				try
				{
					// The 'as string' cast gives null when the property value is not a string.
					address = Session.Instance.MapiUtils.HrGetOneProp(addressEntry.MAPIOBJECT, 0x39FE001E) as string;
				}
				catch
				{
					address = addressEntry.Name;
				}

				return address;
			}

			return addressEntry.Address;
		}

		public static void CreateShowMessageUsingItemsAdd(Microsoft.Office.Interop.Outlook.Application Application, string[] attachments)
		{
			Microsoft.Office.Interop.Outlook.NameSpace oNS = null;
			Microsoft.Office.Interop.Outlook.MAPIFolder oDrafts = null;
			Microsoft.Office.Interop.Outlook.Items oItems = null;
			Microsoft.Office.Interop.Outlook.MailItem oEmail = null;
			Microsoft.Office.Interop.Outlook.Attachments oAttachments = null;

			try
			{
				// Open the default Folder's Items collection
				oNS = Application.GetNamespace(StringTable.StringAt388());
				oDrafts = oNS.GetDefaultFolder(OlDefaultFolders.olFolderDrafts);
				oItems = oDrafts.Items;

				// Create a new Mail Item
				oEmail = oItems.Add(OlItemType.olMailItem) as Microsoft.Office.Interop.Outlook.MailItem;

				// Position passed to Attachments.Add: 1, 2, 3 for the files in order. Each
				// returned attachment is released at once.
				int k = 1;
				oAttachments = oEmail.Attachments;
				foreach (string attachment in attachments)
				{
					MessageCenter.Utils.ComObject.Release(oAttachments.Add(attachment, OlAttachmentType.olByValue, k, Path.GetFileName(attachment)));
					k++;
				}

				oEmail.Save();
				oEmail.Display(false);

			}
			catch (System.Exception ex)
			{
				// Any failure is shown to the user instead of being thrown, and the finally block
				// still runs.
				MessageBox.Show(ex.Message);
			}
			finally
			{
				// Objects are released in the reverse of the order they were obtained.
				if (oAttachments != null) MessageCenter.Utils.ComObject.Release(oAttachments);
				if (oEmail != null) MessageCenter.Utils.ComObject.Release(oEmail);
				if (oItems != null) MessageCenter.Utils.ComObject.Release(oItems);
				if (oDrafts != null) MessageCenter.Utils.ComObject.Release(oDrafts);
				if (oNS != null) MessageCenter.Utils.ComObject.Release(oNS);
			}
		}

		/// <summary>
		/// The new draft is returned to the caller, who then owns it. The items and folder objects
		/// are released at once because only the new item is kept.
		/// </summary>
		public static RDOMail CopyMailWithBody(RDOMail mail)
		{
			RDOFolder drafts = Session.Instance.RDOSession.GetDefaultFolder(rdoDefaultFolders.olFolderDrafts);
			RDOItems items = drafts.Items;
			RDOMail newMail = items.Add(StringTable.StringAt137());
			MessageCenter.Utils.ComObject.Release(items);
			MessageCenter.Utils.ComObject.Release(drafts);

			// Copy the properties of original e-mail
			mail.CopyTo(newMail);

			// Copy the body of the original e-mail
			int originalBodyFormat = mail.BodyFormat;
			newMail.Body = mail.Body;
			newMail.HTMLBody = mail.HTMLBody;
			newMail.RTFBody = mail.RTFBody;
			newMail.Sent = mail.Sent;
			newMail.BodyFormat = originalBodyFormat;

			return newMail;
		}
	}
}
