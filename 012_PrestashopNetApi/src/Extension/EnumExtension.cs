using System;

namespace Prestashop.Net.Api.Extension
{
	public static class EnumExtension
	{
		/// <summary>
		/// Returns the first EnumStringValue on the member, or null when it has none. A value with
		/// no declared member name, such as a cast number, makes GetField return null, and the next
		/// step then throws.
		/// </summary>
		public static string GetStringValue(this Enum value)
		{
			// Get the type
			Type type = value.GetType();

			string stringValue = null;
			// Get fieldinfo for this type
			var fieldInfo = type.GetField(value.ToString());
			// Get the stringvalue attributes
			var attribs = fieldInfo.GetCustomAttributes(typeof(EnumStringValue), false) as EnumStringValue[];


			if (attribs.Length > 0)
			{
				// Return the first if there was a match.
				stringValue = attribs[0].Value;
			}

			return stringValue;
		}
	}
}
