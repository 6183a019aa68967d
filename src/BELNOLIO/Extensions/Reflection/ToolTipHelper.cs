/*
 * Returns the DescriptionAttribute text of a type's named property, or null when no such property
 * exists.
 */
using System;
using System.Reflection;
using System.ComponentModel;

namespace BELNOLIO.Extensions.Reflection
{
	public static class ToolTipHelper
	{
		public static string GetDescription(this Type t, string prop)
		{
			try			
			{
				return (t
						.GetProperty(prop)
						?.GetCustomAttributes(typeof(DescriptionAttribute), true)[0] as DescriptionAttribute)?.Description;
			}
			catch
			{
				// A property without that attribute throws at [0] on the empty array, so the
				// caller gets an empty string.
				return string.Empty;
			}
		}
	}
}
