/*
 * Records how a field maps to a serialized name and to a property of a source type. It also fills
 * Title, Description and Category from that property's DisplayAttribute and DescriptionAttribute
 * and from the source type's CategoryAttribute. All lookups run once in the constructor, so the
 * values are fixed when the attribute instance is created.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace OneClickShipLib.Attributes
{
    class MappableFieldAttribute : Attribute
    {
        public string SerializableName { get; set; }
        public Type InheritedFrom { get; set; }
        public string InheritedPropertyName { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Category { get; set; }

        /// <summary>
        /// dbSourceField must name a public property of dbSourceTable, otherwise GetProperty returns null
        /// and this throws. Values from dbSourceTable are used first; non-blank title, description or category
        /// arguments then override them.
        /// </summary>
        public MappableFieldAttribute(string TableName = null, Type dbSourceTable = null, string dbSourceField = null, string category = null, string title = null, string description = null)
        {
            SerializableName = TableName;
            InheritedFrom = dbSourceTable;
            InheritedPropertyName = dbSourceField;
            // Category is set before the lookups so it survives when the source type has no
            // CategoryAttribute. It is applied again at the end, so a non-blank argument wins over
            // the type's attribute.
            Category = category;

            // The lookups need both a source type and a non-blank field name. Otherwise Title and
            // Description stay null and Category is just the argument.
            if (dbSourceTable != null && !string.IsNullOrWhiteSpace(dbSourceField))
            {
                // The category is read from the source type, not from the property, and the true
                // flag also searches base classes. Only the first match is used.
                object[] attributes = dbSourceTable.GetCustomAttributes(typeof(CategoryAttribute), true);
                if (attributes != null && attributes.Length > 0)
                    Category = ((CategoryAttribute)attributes[0]).Category;

                attributes = dbSourceTable.GetProperty(dbSourceField).GetCustomAttributes(typeof(DisplayAttribute), true);
                if (attributes != null && attributes.Length > 0)
                    Title = ((DisplayAttribute)attributes[0]).Name;

                attributes = dbSourceTable.GetProperty(dbSourceField).GetCustomAttributes(typeof(DescriptionAttribute), true);
                if (attributes != null && attributes.Length > 0)
                    Description = ((DescriptionAttribute)attributes[0]).Description;
            }

            if (!string.IsNullOrWhiteSpace(title)) Title = title;
            if (!string.IsNullOrWhiteSpace(description)) Description = description;
            if (!string.IsNullOrWhiteSpace(category)) Category = category;

        }
    }
}
