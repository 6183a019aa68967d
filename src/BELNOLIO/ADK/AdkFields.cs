using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using BELNOLIO.Adk.Attributes;
using BELNOLIO.Adk.Models;

namespace BELNOLIO.Adk
{
    /// <summary>
    /// Field names per table, as the field mapping lists them. Index i of a table's list names ADK field
    /// i of that table, taken from the model that reads the table (its properties over AsX(i)).
    /// </summary>
    public static class AdkFields
    {
        private static string[][] availableFields;

        private static readonly Dictionary<AdkTables, Type> Models = new Dictionary<AdkTables, Type>
        {
            { AdkTables.Customer, typeof(Customer) },
            { AdkTables.Supplier, typeof(Supplier) },
            { AdkTables.Article, typeof(Article) },
            { AdkTables.Order, typeof(Order) },
            { AdkTables.Orderrows, typeof(OrderRow) },
            { AdkTables.Invoice, typeof(Invoice) },
            { AdkTables.Offer, typeof(Offer) },
            { AdkTables.Contact, typeof(Contact) },
            { AdkTables.PurchasePrice, typeof(PurchasePrice) },
            { AdkTables.Seller, typeof(Seller) },
            { AdkTables.Prm, typeof(Prm) },
            { AdkTables.Prm2, typeof(Prm2) },
            { AdkTables.DeliveryAddress, typeof(DeliveryAddress) },
            { AdkTables.Dispatcher, typeof(Dispatcher) },
            { AdkTables.Package, typeof(PackageModel) },
            { AdkTables.TermsOfDelivery, typeof(TermsOfDelivery) },
        };

        /// <summary>
        /// One list per table number up to the highest mapped table; a field a model does not name
        /// stays empty.
        /// </summary>
        public static string[][] GetAvailableFields()
        {
            if (availableFields != null)
            {
                return availableFields;
            }
            var all = new string[Models.Keys.Max(k => (int)k) + 1][];
            for (int t = 0; t < all.Length; t++)
            {
                all[t] = Models.TryGetValue((AdkTables)t, out var model) ? FieldNames(model) : new string[0];
            }
            availableFields = all;
            return all;
        }

        /// <summary>
        /// Reads the field index of each property from the constant in its getter's AsX(i) call.
        /// </summary>
        private static string[] FieldNames(Type model)
        {
            var names = new SortedDictionary<int, string>();
            foreach (var p in model.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var getter = p.GetGetMethod();
                if (getter == null || p.GetCustomAttribute<AdminDBNameAttribute>() == null)
                {
                    continue;
                }
                int index = FieldIndexOf(getter);
                if (index < 0 || names.ContainsKey(index))
                {
                    continue;
                }
                var display = p.GetCustomAttribute<DisplayAttribute>();
                names[index] = display?.Name ?? p.Name;
            }
            var result = new string[names.Count == 0 ? 0 : names.Keys.Max() + 1];
            foreach (var kv in names)
            {
                result[kv.Key] = kv.Value;
            }
            return result;
        }

        private static int FieldIndexOf(MethodInfo getter)
        {
            var il = getter.GetMethodBody()?.GetILAsByteArray();
            if (il == null)
            {
                return -1;
            }
            // ldarg.0 followed by an ldc.i4 form is the field index argument.
            for (int i = 0; i + 1 < il.Length; i++)
            {
                if (il[i] != 0x02)
                {
                    continue;
                }
                byte op = il[i + 1];
                if (op >= 0x16 && op <= 0x1E)
                {
                    return op - 0x16;
                }
                if (op == 0x1F && i + 2 < il.Length)
                {
                    return il[i + 2];
                }
                if (op == 0x20 && i + 5 < il.Length)
                {
                    return BitConverter.ToInt32(il, i + 2);
                }
            }
            return -1;
        }
    }

    /// <summary>
    /// A field number of a table, as GenericMapClass keeps it; the value is the ADK field index.
    /// </summary>
    public enum MappableFieldsOrder
    {
        Field0 = 0,
    }
}
