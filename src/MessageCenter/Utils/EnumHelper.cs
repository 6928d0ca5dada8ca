using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace MessageCenter.Utils
{
	/// <summary>
	/// Maps enum members to their [Description] texts and back (the member name when there is
	/// none).
	/// </summary>
	public static class EnumHelper
	{
		/// <summary>The descriptions in declaration order.</summary>
		public static IEnumerable<string> ToDescriptionList(Type enumType)
		{
			return enumType.GetFields(BindingFlags.Public | BindingFlags.Static).Select(GetDescription);
		}

		/// <summary>
		/// The member whose description is the text; ArgumentException when none is.
		/// </summary>
		public static object ParseDescription(Type enumType, string description)
		{
			foreach (FieldInfo field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				if (GetDescription(field) == description)
				{
					return field.GetValue(null);
				}
			}
			throw new ArgumentException(description, nameof(description));
		}

		private static string GetDescription(FieldInfo field)
		{
			DescriptionAttribute attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
			return attribute != null ? attribute.Description : field.Name;
		}
	}
}
