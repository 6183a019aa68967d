/*
 * Builds a SELECT statement for an AdkModel subclass from its attributes:
 * AdminDBTableNameAttribute on the type gives the table, and each property's AdminDBNameAttribute
 * gives a column aliased to the property name. Optional extra columns, a join and a condition are
 * spliced in, and invoice, order and offer types get a fixed doktyp filter.
 */
using BELNOLIO.Adk.Attributes;
using BELNOLIO.Adk.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace BELNOLIO.Helpers.ODBC
{
    public static class ODBCHelperExtension
    {
        /// <summary>
        /// For a type on table T with property Name mapped to column nm, cond "x = ?" yields
        /// "select nm AS [Name] from T where 1=1  and x = ? ". cond and join are appended as given
        /// and must be valid SQL text.
        /// </summary>
        public static string ToSQL(this Type t, string cond = null, Tuple<string, string>[] projection = null, string join = null, bool projectionly = false)
        {
            // IsSubclassOf is false for AdkModel itself, so only derived types pass.
            if (!t.IsSubclassOf(typeof(AdkModel)))
            {
                throw new NotSupportedException("The class must inherit from AdkModel");
            }
            var props = t.GetProperties(BindingFlags.Instance | BindingFlags.Public);
            var proj = t.Projection(projection, projectionly);
            var tbl = t.TableName();
            if (tbl == null)
            {
                throw new MissingFieldException(string.Format("Tablename is not mapped for type {0}", t));
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("select ");
            sb.Append(String.Join(", ", proj) + " ");
            sb.Append("from " + tbl);
            if (!string.IsNullOrEmpty(join))
            {
                sb.Append(" " + join + " ");
            }
            // The always-true 1=1 lets every later filter start with " and " whether or not cond
            // is given.
            sb.Append(" where 1=1 ");
            if (cond != null)
            {
                sb.Append(" and " + cond + " ");
            }
            // Each branch compares the exact type, so a subclass of Invoice, Order or Offer gets
            // no doktyp filter.
            if (t == typeof(Invoice))
            {
                //Use this to verify that we are handling an invoice
                sb.Append(" and doktyp = 'F'");
            }
            else if (t == typeof(Order))
            {
                //Use this to verify that we are handling an sales order
                sb.Append(" and doktyp = 'O'");
            }
            else if (t == typeof(Offer))
            {
                //Use this to verify that we are handling a sales offer
                sb.Append(" and doktyp = 'OF'");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Each extra tuple becomes Item1 AS [Item2]. With projectiononly the attribute columns are
        /// skipped and only the extras are returned; otherwise a type with no column attributes
        /// throws.
        /// </summary>
        internal static string[] Projection(this Type t, Tuple<string, string>[] extra = null, bool projectiononly = false)
        {
            List<string> fields = new List<string>();
            if (projectiononly)
            {
                if (extra != null)
                {
                    fields.AddRange(extra.Select(x => x.Item1 + " AS [" + x.Item2 + "]"));
                }
                return fields.ToArray();
            }
            else
            {
                fields = GetAdminDBNameAttribute(t).Select(x => x.Value + " AS [" + x.Key + "]").ToList();
                if (fields.Count == 0)
                {
                    throw new NotImplementedException("The model does not have any dbname attributes");
                }
                if (extra != null)
                {
                    fields.AddRange(extra.Select(x => x.Item1 + " AS [" + x.Item2 + "]"));
                }
                return fields.ToArray();
            }
        }

        internal static string TableName(this Type t)
        {
            return GetTableName(t);
        }

        /// <summary>
        /// Keyed by property name, so a property carrying two AdminDBNameAttribute instances makes
        /// Add throw ArgumentException; column order follows GetProperties.
        /// </summary>
        private static Dictionary<string, string> GetAdminDBNameAttribute(Type t)
        {
            var l = new Dictionary<string, string>();
            var properties = t.GetProperties();
            foreach (var p in properties)
            {
                var attrs = p.GetCustomAttributes(true);
                foreach (var attr in attrs)
                {
                    AdminDBNameAttribute a = attr as AdminDBNameAttribute;
                    if (a != null)
                    {
                        var myPropertyName = p.Name;
                        var aDBName = a.DbName;
                        l.Add(myPropertyName, aDBName);
                    }
                }
            }
            return l;
        }

        /// <summary>
        /// Returns the first AdminDBTableNameAttribute found, or null, which ToSQL turns into
        /// MissingFieldException.
        /// </summary>
        private static string GetTableName(Type t)
        {
            var attrs = t.GetCustomAttributes(true);
            foreach (var attr in attrs)
            {
                AdminDBTableNameAttribute a = attr as AdminDBTableNameAttribute;
                if (a != null)
                {
                    return a.TableName;
                }
            }
            return null;
        }
    }
}
