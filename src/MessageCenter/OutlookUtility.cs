/*
 * Reads, sets and removes named text user properties on mail items, with overloads for the Outlook
 * object model and for Redemption. Each method fetches the property collection, finds the property
 * by name and acts on it. It then releases both COM objects in finally, whether or not an error
 * occurred. Errors are logged through log4net and swallowed, so callers see null or no change
 * instead of an exception.
 */
using System;
using Microsoft.Office.Interop.Outlook;
using Redemption;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using log4net;

namespace MessageCenter
{
	public static class MEUserProperties
	{
		public static readonly string ME_PROCESSED_PROPERTY_NAME = "ME_Processed";
		public static readonly string ME_PROCESSED_PROPERTY_VALUE = "ME_FALSE";
	}

	public class OutlookUtility
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(OutlookUtility));

		/// <summary>
		/// If the property's Value is null, ToString throws inside try, and the catch turns that
		/// into a logged error and a null result.
		/// </summary>
		public static string GetUserProperty(MailItem mailItem, string propName)
		{
			UserProperties userProperties = null;
			UserProperty userProperty = null;
			try
			{
				userProperties = mailItem.UserProperties;
				userProperty = userProperties.Find(propName);
				// Returns null when no property has that name; otherwise it returns the value's
				// text form.
				return userProperty == null ? null : userProperty.Value.ToString();
			}
			catch (System.Exception ex)
			{
				log.Error(ex.Message, ex);
				return null;
			}
			finally
			{
				// The single property is released before the collection that produced it.
				if (userProperty != null)
				{
					MessageCenter.Utils.ComObject.Release(userProperty);
				}
				if (userProperties != null)
				{
					MessageCenter.Utils.ComObject.Release(userProperties);
				}
			}
		}

		// Redemption version
		public static string GetUserProperty(RDOMail mailItem, string propName)
		{
			RDOUserProperties userProperties = null;
			RDOUserProperty userProperty = null;
			try
			{
				userProperties = mailItem.UserProperties;
				userProperty = userProperties.Find(propName);
				// The Redemption counterpart of the method above, with the same null results and
				// the same release order.
				return userProperty == null ? null : userProperty.Value.ToString();
			}
			catch (System.Exception ex)
			{
				log.Error(ex.Message, ex);
				return null;
			}
			finally
			{
				if (userProperty != null)
				{
					MessageCenter.Utils.ComObject.Release(userProperty);
				}
				if (userProperties != null)
				{
					MessageCenter.Utils.ComObject.Release(userProperties);
				}
			}
		}

		/// <summary>
		/// Errors leave the property as it was and are only logged.
		/// </summary>
		public static void SetUserProperty(MailItem mi, string propertyName, string value)
		{
			UserProperties userProperties = null;
			UserProperty userProperty = null;
			try
			{
				userProperties = mi.UserProperties;
				// An existing property is overwritten; otherwise a text property is added with the
				// third argument false and then given the value.
				userProperty = userProperties.Find(propertyName);
				if (userProperty != null)
					userProperty.Value = value;
				else
				{
					userProperty = userProperties.Add(propertyName, OlUserPropertyType.olText, false, Type.Missing);
					userProperty.Value = value;
				}
			}
			catch (System.Exception ex)
			{
				log.Error(ex.Message, ex);
			}
			finally
			{
				if (userProperty != null)
				{
					MessageCenter.Utils.ComObject.Release(userProperty);
				}
				if (userProperties != null)
				{
					MessageCenter.Utils.ComObject.Release(userProperties);
				}
			}
		}

		public static void RemoveUserProperty(MailItem mi, string propertyName)
		{
			UserProperties userProperties = null;
			UserProperty userProperty = null;
			try
			{
				userProperties = mi.UserProperties;
				userProperty = userProperties.Find(propertyName);
				// A missing property is not an error; nothing is deleted.
				if (userProperty != null)
					userProperty.Delete();
			}
			catch (System.Exception ex)
			{
				log.Error(ex.Message, ex);
			}
			finally
			{
				if (userProperty != null)
				{
					MessageCenter.Utils.ComObject.Release(userProperty);
				}
				if (userProperties != null)
				{
					MessageCenter.Utils.ComObject.Release(userProperties);
				}
			}
		}

		public static void SetUserProperty(RDOMail mi, string propertyName, string value)
		{
			RDOUserProperties userProperties = null;
			RDOUserProperty userProperty = null;
			try
			{
				userProperties = mi.UserProperties;
				// The same steps as the Outlook overload, using Redemption's types and
				// rdoUserPropertyType.olText.
				userProperty = userProperties.Find(propertyName);
				if (userProperty != null)
					userProperty.Value = value;
				else
				{
					userProperty = userProperties.Add(propertyName, rdoUserPropertyType.olText, false, Type.Missing);
					userProperty.Value = value;
				}
			}
			catch (System.Exception ex)
			{
				log.Error(ex.Message, ex);
			}
			finally
			{
				if (userProperty != null)
				{
					MessageCenter.Utils.ComObject.Release(userProperty);
				}
				if (userProperties != null)
				{
					MessageCenter.Utils.ComObject.Release(userProperties);
				}
			}
		}
	}
}
