/*
 * Attribute holding a mapping's source type, property name, title, description and category; its
 * constructor can copy the display texts from attributes on the source type and property, and
 * non-blank explicit arguments then override them.
 */
using System;

namespace BELNOLIO.ADK.Attributes
{
    /// <summary>
    /// Base class for Attribute to be included
    /// </summary>
    class MappableFieldAttribute : Attribute
    {
        public Type InheritedFrom { get; set; }
        public string InheritedPropertyName { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Category { get; set; }

        public MappableFieldAttribute(Type source=null, string prop=null, string category=null, string title = null, string description = null)
        {
            InheritedFrom = source;
            InheritedPropertyName = prop;
            Category = category;
            // Lookup runs only when both a source type and a non-blank property name are given;
            // the category comes from the type's CategoryAttribute, not the property's.
            if (source != null && !string.IsNullOrWhiteSpace(prop))
            {
                var cts = source.GetCustomAttributes(typeof(System.ComponentModel.CategoryAttribute), true);
                if (cts != null && cts.Length > 0) 
                {
                    Category = ((System.ComponentModel.CategoryAttribute)cts[0]).Category;
                }
                // prop must name a public property of source; otherwise p is null and the next
                // line throws.
                var p = source.GetProperty(prop);
                var ats = p.GetCustomAttributes(typeof(System.ComponentModel.DataAnnotations.DisplayAttribute), true);
                if (ats != null && ats.Length>0) {
                    Title = ((System.ComponentModel.DataAnnotations.DisplayAttribute)ats[0]).Name;
                }
                var dts = p.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), true);
                if (dts != null && dts.Length>0)
                {
                    Description = ((System.ComponentModel.DescriptionAttribute)dts[0]).Description;
                }
            }
            // Non-blank arguments win over looked-up values, e.g. a title of "Total" replaces the
            // DisplayAttribute name.
            if (!string.IsNullOrWhiteSpace(title))
            {
                Title = title;
            }
            if (!string.IsNullOrWhiteSpace(description))
            {
                Description = description;
            }
            // Reapplied here because the type's CategoryAttribute may have replaced the value set
            // above.
            if (!string.IsNullOrWhiteSpace(category))
            {
                Category = category;
            }

        }



    }
}
