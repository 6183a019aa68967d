/*
 * Maps a field id to its display name: blank input gives an empty string, a known Id gives its
 * Name (or the Id when Name is null), and anything else comes back unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using OneClickShipLib.Models;

namespace OneClickShipLib.Settings.UI
{
    internal class TableDic
    {
        /// <summary>
        /// Rebuilt on every access; duplicate Ids keep the first field.
        /// </summary>
        private static Dictionary<string, TableField> dic =>
            TableMaps.Fields.SelectMany(q => q.Value)
                .GroupBy(q => q.Id)
            .Select(q => q.First())
            .ToDictionary(d => d.Id);

        public static string GetName(string str)
        {
            if (string.IsNullOrWhiteSpace(str))
            { return ""; }

            if (dic.TryGetValue(str, out TableField t))
            {
                return t.Name??t.Id;
            }

            return str;
        }
    }
}
