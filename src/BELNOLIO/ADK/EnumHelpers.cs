/*
 * Turns enum values into display text. GetDescription returns a member's [Description] text or,
 * without one, the member name. ToList pairs every value of an enum type with that text.
 * EnumOldDescriptionAttribute is declared here, but neither helper reads it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace BELNOLIO.Adk
{
    [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class EnumOldDescriptionAttribute : Attribute
    {
        private string description;

        public EnumOldDescriptionAttribute(String description)
        {
            this.description = description;
        }

        public String Description
        {
            get { return description; }
        }
    }

    static public class EnumHelper
    {
        /// <summary>
        /// The member is found by the name ToString returns. For a value matching no declared
        /// member, for example (SomeEnum)99, that name is "99", GetField returns null, and reading
        /// its attributes then throws.
        /// </summary>
        static public string GetDescription(Enum value)
        {
            if (value == null)
                throw new ArgumentNullException("value");
            string description = value.ToString();
            FieldInfo fieldInfo = value.GetType().GetField(description);

            DescriptionAttribute[] attributes =
               (DescriptionAttribute[])fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (attributes != null && attributes.Length > 0)
            {
                description = attributes[0].Description;
            }

            return description;
        }

        /// <summary>
        /// Entries follow the order of Enum.GetValues, each paired with GetDescription's text. A
        /// Type that is not an enum makes Enum.GetValues throw ArgumentException.
        /// </summary>
        static public IList ToList(Type type)
        {
            if (type == null)
                throw new ArgumentNullException("type");

            List<KeyValuePair<Enum, string>> list = new List<KeyValuePair<Enum, string>>();

            foreach (Enum value in Enum.GetValues(type))
            {
                list.Add(new KeyValuePair<Enum, string>(value, GetDescription(value)));
            }

            return list;
        }
    }
}
