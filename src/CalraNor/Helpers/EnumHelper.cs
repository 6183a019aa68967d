using System;
using System.Collections.Generic;

namespace CalraNor.Helpers
{
    /// <summary>
    /// Enum values as display text: the DescriptionAttribute text, or the member name without
    /// one (GenericEnumConverter's rule).
    /// </summary>
    public static class EnumHelper
    {
        public static string GetDescription(Enum value)
        {
            return (string)new GenericEnumConverter(value.GetType()).ConvertTo(null, null, value, typeof(string));
        }

        /// <summary>
        /// Value as int and its description, in the order Enum.GetValues gives.
        /// </summary>
        public static IEnumerable<KeyValuePair<int, string>> ToKeyValuePair(Type enumType)
        {
            var list = new List<KeyValuePair<int, string>>();
            foreach (Enum value in Enum.GetValues(enumType))
            {
                list.Add(new KeyValuePair<int, string>(Convert.ToInt32(value), GetDescription(value)));
            }
            return list;
        }
    }
}
