using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using BELNOLIO.Adk.Attributes;
using log4net;

namespace BelnolioAdkLib.Helpers
{
    /// <summary>
    /// Builds SQL select items for a class whose properties carry ConnectedField(model, property), and
    /// maps result rows back onto such a class. A property's column is the AdminDBName of the model
    /// property it names, in the table of that property's AdminDBTableName, or else of the model's.
    /// Each item is selected as [TABLE_COLUMN], for example "[KUND].[NAMN] as [KUND_NAMN]", so
    /// columns of the same name in joined tables stay apart.
    /// </summary>
    public static class SQLFieldsHelper
    {
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly ConcurrentDictionary<Type, List<FieldMap>> maps = new ConcurrentDictionary<Type, List<FieldMap>>();

        private sealed class FieldMap
        {
            public PropertyInfo Target;
            public string Table;
            public string Column;
            public string Alias;
            /// <summary>
            /// False for a model property that is not a column of its table (an auto-property, not
            /// read through the kit, such as a customer's note). The caller selects such a value
            /// itself under the alias.
            /// </summary>
            public bool Selected;
        }

        /// <summary>
        /// Reads the ConnectedField properties of a type once. A ConnectedField to a type without a
        /// table (such as typeof(int)) or to a property without AdminDBName is left out.
        /// </summary>
        public static void BuildReflectionTypes(Type type)
        {
            maps.GetOrAdd(type, Build);
        }

        /// <summary>
        /// The select items of a type, each column once, in property order.
        /// </summary>
        public static List<string> GetSQLFields(Type type)
        {
            return maps.GetOrAdd(type, Build)
                .Where(m => m.Selected)
                .Select(m => $"[{m.Table}].[{m.Column}] as [{m.Alias}]")
                .Distinct()
                .ToList();
        }

        /// <summary>
        /// Sets each ConnectedField property of target from the row's column of its alias. A column
        /// that the row lacks or that is NULL leaves the property as it is; text is trimmed at the end,
        /// as the database pads fixed-width text.
        /// </summary>
        public static void MapTableRowTo(DataRow row, object target)
        {
            if (row == null || target == null)
            {
                return;
            }
            foreach (var m in maps.GetOrAdd(target.GetType(), Build))
            {
                if (!row.Table.Columns.Contains(m.Alias) || !m.Target.CanWrite)
                {
                    continue;
                }
                object value = row[m.Alias];
                if (value == null || value == DBNull.Value)
                {
                    continue;
                }
                try
                {
                    m.Target.SetValue(target, ConvertTo(value, m.Target.PropertyType));
                }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                {
                    logger.Warn($"{target.GetType().Name}.{m.Target.Name}: kan inte läsa '{value}' från {m.Alias}", ex);
                }
            }
        }

        private static List<FieldMap> Build(Type type)
        {
            var list = new List<FieldMap>();
            foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var connected = p.GetCustomAttribute<ConnectedFieldAttribute>(true);
                if (connected?.Child == null || string.IsNullOrWhiteSpace(connected.Nm))
                {
                    continue;
                }
                var source = connected.Child.GetProperty(connected.Nm, BindingFlags.Public | BindingFlags.Instance);
                string column = source?.GetCustomAttribute<AdminDBNameAttribute>(true)?.DbName;
                string table = source?.GetCustomAttribute<AdminDBTableNameAttribute>(true)?.TableName
                    ?? connected.Child.GetCustomAttribute<AdminDBTableNameAttribute>(true)?.TableName;
                if (string.IsNullOrWhiteSpace(column) || string.IsNullOrWhiteSpace(table))
                {
                    continue;
                }
                var getter = source.GetGetMethod();
                list.Add(new FieldMap
                {
                    Target = p,
                    Table = table,
                    Column = column,
                    Alias = $"{table}_{column}",
                    Selected = getter != null && !getter.IsDefined(typeof(CompilerGeneratedAttribute), false),
                });
            }
            return list;
        }

        private static object ConvertTo(object value, Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t == typeof(string))
            {
                if (value is DateTime date)
                {
                    return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                }
                return Convert.ToString(value, CultureInfo.InvariantCulture).TrimEnd();
            }
            if (t == typeof(bool))
            {
                if (value is string s)
                {
                    s = s.Trim();
                    return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("Y", StringComparison.OrdinalIgnoreCase);
                }
                return Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0.0;
            }
            if (t == typeof(DateTime))
            {
                return value is DateTime d ? d : DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            }
            if (t.IsEnum)
            {
                return Enum.ToObject(t, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            if (value is string text && (t == typeof(long) || t == typeof(int)))
            {
                // Numbers kept as text, such as "1001.0".
                return Convert.ChangeType(double.Parse(text, NumberStyles.Any, CultureInfo.InvariantCulture), t, CultureInfo.InvariantCulture);
            }
            if (value is double dbl && (t == typeof(long) || t == typeof(int)))
            {
                return Convert.ChangeType(Math.Round(dbl), t, CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }
    }
}
