/*
 * Builds a static catalogue of mappable fields for each model class, keyed by MappableTables
 * value. Build walks a fixed list of table-to-type pairs and reflects over each type's public
 * properties. It keeps only properties that carry MappableFieldAttribute and turns each into a
 * TableField whose Id is the attribute's SerializableName. Name and Description come first from
 * the standard DisplayAttribute and DescriptionAttribute, then from MappableFieldAttribute, then
 * from fallback text. Fields stays null until Build runs, and each call replaces it with a fresh
 * dictionary.
 */
using OneClickShipLib.Attributes;
using OneClickShipLib.Extensions;
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace OneClickShipLib.Models
{
    public class TableMaps
    {
        /// <summary>
        /// The logger is named after TableMaps, found by reflecting on the declaring type of the
        /// current method.
        /// </summary>
        public readonly static log4net.ILog logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Gets and sets the list of fields in different tables.
        /// </summary>
        public static Dictionary<MappableTables, List<TableField>> Fields { get; set; }

        /// <summary>
        /// Builds the fields of all mappable models
        /// </summary>
        public static void Build()
        {
            try
            {
                // A new dictionary on each call lets a repeated Build start clean instead of
                // hitting duplicate keys in Add; code still holding the old dictionary keeps
                // seeing it.
                Fields = new Dictionary<MappableTables, List<TableField>>();
                // Several table keys share the Contact type, so they get equal but separately
                // built field lists. Each key may appear only once in this list, or Fields.Add
                // throws.
                var targetClasses = new List<Tuple<MappableTables, Type>>()
                    {
                        new Tuple<MappableTables, Type>(MappableTables.Order, typeof(OrderHuvud)),
                        new Tuple<MappableTables, Type>(MappableTables.OrderRow, typeof(OrderRowData)),
                        new Tuple<MappableTables, Type>(MappableTables.Company, typeof(CompanyData)),
                        new Tuple<MappableTables, Type>(MappableTables.Customer, typeof(Customer)),
                        new Tuple<MappableTables, Type>(MappableTables.Dispatcher, typeof(DispatcherData)),
                        new Tuple<MappableTables, Type>(MappableTables.CalculatedDeliveryAddress, typeof(GuessedAddress)),
                        new Tuple<MappableTables, Type>(MappableTables.ChosenDeliveryAddress, typeof(ExtraDeliveryAddress)),
                        new Tuple<MappableTables, Type>(MappableTables.OrderYourReference, typeof(Contact)),
                        new Tuple<MappableTables, Type>(MappableTables.CustomerYourReference, typeof(Contact)),
                        new Tuple<MappableTables, Type>(MappableTables.OrderContact, typeof(Contact)),
                        new Tuple<MappableTables, Type>(MappableTables.OrderContactDispatchNote, typeof(Contact)),
                        new Tuple<MappableTables, Type>(MappableTables.OrderContactExtraDoc, typeof(Contact)),
                        new Tuple<MappableTables, Type>(MappableTables.InvoiceContact, typeof(Contact)),
                        new Tuple<MappableTables, Type>(MappableTables.InvoiceContactExtraDoc, typeof(Contact))
                                };
                foreach(var item in targetClasses)
                {
                    Fields.Add(item.Item1, new List<TableField>());
                    var tabList = Fields[item.Item1];

                    // Without binding flags, GetProperties returns public properties, including
                    // inherited ones.
                    PropertyInfo[] properties = item.Item2.GetProperties();
                    foreach (var prop in properties)
                    {
                        string serName = GetFieldId(prop);
                        // A null Id marks a property with no MappableFieldAttribute, and that
                        // property is skipped.
                        if (serName != null)
                        {
                            var newField = new TableField { Id = serName, Name = "", Description = "" };
                            tabList.Add(newField);
                            // The name falls back when neither attribute supplies a title or the
                            // supplied title is null.
                            string title = GetDisplay(prop);
                            if (title != null)
                            {
                                newField.Name = title;
                            }
                            else
                            {
                                // For example, a property with SerializableName "weight" and no
                                // title gets the Name "N/A (weight)".
                                newField.Name = $"N/A ({serName})";
                            }

                            string description = GetDescription(prop);
                            // A missing description and a null description both become "N/A".
                            if (description == null)
                            {
                                newField.Description = "N/A";
                            }
                            else
                            {
                                newField.Description = description;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged as fatal and then rethrown with its stack intact, which
                // leaves Fields partly filled.
                logger.Fatal("Failed to load config", ex);
                throw;
            }
        }

        private static string GetDisplay(PropertyInfo p)
        {
            // DisplayAttribute takes precedence over MappableFieldAttribute, even when its Name is
            // null.
            var displayAtt = Attribute.GetCustomAttribute(p, typeof(DisplayAttribute), true);
            if (displayAtt != null)
                return (displayAtt as DisplayAttribute).Name;
            // Only the first MappableFieldAttribute found is read.
            object[] attrs = p.GetCustomAttributes(typeof(MappableFieldAttribute), true);
            if (attrs.Length == 0) // There should be only one such attribute
                return null;
            return ((MappableFieldAttribute)attrs[0]).Title;
        }

        private static string GetDescription(PropertyInfo p)
        {
            // DescriptionAttribute takes precedence in the same way as DisplayAttribute does in
            // GetDisplay.
            var descAtt = Attribute.GetCustomAttribute(p, typeof(DescriptionAttribute), true);
            if (descAtt != null)
                return (descAtt as DescriptionAttribute).Description;
            object[] attrs = p.GetCustomAttributes(typeof(MappableFieldAttribute), true);
            if (attrs.Length == 0) // There should be only one such attribute
                return null;
            return ((MappableFieldAttribute)attrs[0]).Description;
        }

        internal static string GetFieldId(PropertyInfo p)
        {
            object[] attrs = p.GetCustomAttributes(typeof(MappableFieldAttribute), true);
            if (attrs.Length == 0) // There should be only one such attribute
                return null;
            // The SerializableName becomes the TableField Id that Build stores.
            return ((MappableFieldAttribute)attrs[0]).SerializableName;
        }

        internal static string GetFieldName(Type t, string prop)
        {
            // This expects t to have a public property named prop that carries
            // MappableFieldAttribute; if the property or the attribute is missing, the call throws
            // instead of returning null as GetFieldId does.
            return (Attribute.GetCustomAttribute(t.GetProperty(prop), typeof(MappableFieldAttribute), true) as MappableFieldAttribute).SerializableName;
        }
    }

}
