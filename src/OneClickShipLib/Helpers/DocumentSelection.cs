using System;
using System.Collections.Generic;
using System.Data;

namespace OneClickShipLib.Helpers
{
    /// <summary>
    /// One row of the open-order query: document number, type and local remark.
    /// </summary>
    public class DocumentSelection
    {
        public long DocNo { get; set; }
        public string DocType { get; set; }

        /// <summary>
        /// Never null: an empty remark in Visma gives an empty string.
        /// </summary>
        public string Remark { get; set; } = string.Empty;

        /// <summary>
        /// Reads the columns DOKNR, DOKTYP and LOKALANM of every row, in row order.
        /// </summary>
        public static IEnumerable<DocumentSelection> CreateFrom(DataTable table)
        {
            var list = new List<DocumentSelection>();
            foreach (DataRow row in table.Rows)
            {
                list.Add(new DocumentSelection()
                {
                    DocNo = Convert.ToInt64(row["DOKNR"]),
                    DocType = row["DOKTYP"] == DBNull.Value ? null : Convert.ToString(row["DOKTYP"]),
                    Remark = row["LOKALANM"] == DBNull.Value ? string.Empty : Convert.ToString(row["LOKALANM"]),
                });
            }
            return list;
        }
    }
}
