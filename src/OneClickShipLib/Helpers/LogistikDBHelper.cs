/*
 * Reads one order's parcel rows from an ODBC database whose connection string comes from the
 * program's config file, and maps each row to an OCSKolliItem. GetConnection creates a single
 * connection on first use, keeps it in a field and reopens it whenever it is not open. Successive
 * calls share that connection until Dispose closes it and clears the field; a later call then
 * builds a new one.
 */
using OneClickShipSvc;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Odbc;

namespace OneClickShipLib.Helpers
{
    /// <summary>
    /// Reads an order's parcels from the external logistics database (CreateKolliMode
    /// FromExternalDBLogistik), reached through the ODBC connection string named "LogistikDB" in
    /// the program's config file.
    /// </summary>
    public class LogistikDBHelper : IDisposable
    {
        public const string ConnectionStringName = "LogistikDB";

        private OdbcConnection connection;

        /// <summary>
        /// One row of the table KOLLI per parcel: ORDERNR, ANTAL, KOLLISLAG, VIKT, VOLYM, LANGD,
        /// BREDD, HOJD, INNEHALL. Throws when no connection string is configured.
        /// </summary>
        public IEnumerable<OCSKolliItem> GetKolliItemsForOrderExternDB(string orderno)
        {
            var items = new List<OCSKolliItem>();
            using (var cmd = GetConnection().CreateCommand())
            {
                // ODBC parameters are positional: the ? is filled by the first added parameter,
                // whatever name it is given.
                cmd.CommandText = "select ANTAL, KOLLISLAG, VIKT, VOLYM, LANGD, BREDD, HOJD, INNEHALL from KOLLI where ORDERNR = ?";
                cmd.Parameters.AddWithValue("ORDERNR", orderno);
                using (var reader = cmd.ExecuteReader())
                {
                    // The reader's column ordinals 0 to 7 follow the order of the select list, so
                    // changing one means changing the other.
                    while (reader.Read())
                    {
                        // Missing values stay null, except weight and volume, which become 0. For
                        // example, a row with VIKT and LANGD null gives Weight 0 and Length null.
                        items.Add(new OCSKolliItem()
                        {
                            Quantity = reader.IsDBNull(0) ? (int?)null : Convert.ToInt32(reader.GetValue(0)),
                            PackageCode = reader.IsDBNull(1) ? null : Convert.ToString(reader.GetValue(1)),
                            Weight = reader.IsDBNull(2) ? 0 : Convert.ToDouble(reader.GetValue(2)),
                            Volume = reader.IsDBNull(3) ? 0 : Convert.ToDouble(reader.GetValue(3)),
                            Length = reader.IsDBNull(4) ? (double?)null : Convert.ToDouble(reader.GetValue(4)),
                            Width = reader.IsDBNull(5) ? (double?)null : Convert.ToDouble(reader.GetValue(5)),
                            Height = reader.IsDBNull(6) ? (double?)null : Convert.ToDouble(reader.GetValue(6)),
                            ContentText = reader.IsDBNull(7) ? null : Convert.ToString(reader.GetValue(7)),
                        });
                    }
                }
            }
            return items;
        }

        private OdbcConnection GetConnection()
        {
            if (connection == null)
            {
                var setting = ConfigurationManager.ConnectionStrings[ConnectionStringName];
                // A whitespace-only string counts as missing. The exception therefore comes from
                // the first query, not from constructing the helper.
                if (setting == null || string.IsNullOrWhiteSpace(setting.ConnectionString))
                {
                    throw new InvalidOperationException("Ingen anslutning till logistikdatabasen (connectionStrings/" + ConnectionStringName + ") är angiven.");
                }
                connection = new OdbcConnection(setting.ConnectionString);
            }
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }
            return connection;
        }

        public void Dispose()
        {
            // Clearing the field makes a second Dispose do nothing and lets a later query open a
            // fresh connection.
            connection?.Dispose();
            connection = null;
        }
    }
}
