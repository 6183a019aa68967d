/*
 * Wraps one OdbcConnection: the constructor creates and by default opens it, and three GetAsTable
 * overloads run a query, fill a new DataTable, and log then rethrow any failure. The object-array
 * overload turns plain values into positional parameters; both parameter overloads fall back to
 * the plain query when given none. Dispose releases the connection and clears the field.
 */
using log4net;
using System;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Reflection;

namespace BELNOLIO.Helpers.ODBC
{
    /// <summary>
    /// Wrapper around OdbcConnection to simplify work with Admin company database
    /// </summary>
    public class ODBCHelper : IDisposable
    {
        /// <summary>
        /// Owned by this helper and released in Dispose; after that Connection returns null.
        /// </summary>
        private OdbcConnection thesqlconnection;
        public static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// With connect false the connection stays closed; Adapter.Fill then opens and closes it
        /// around each query by itself.
        /// </summary>
        public ODBCHelper(string connectionstring, bool connect = true)
        {
            thesqlconnection = new OdbcConnection(connectionstring);
            if (connect)
            {
                Connect();
            }
        }

        public OdbcConnection Connection
        {
            get { return thesqlconnection; }
        }

        /// <summary>
        /// The nested argument is not read. Clearing the field makes a second call do nothing.
        /// </summary>
        public void Dispose(bool nested)
        {
            if (thesqlconnection != null)
            {
                thesqlconnection.Dispose();
            }
            thesqlconnection = null;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        private void Connect(string constring = null)
        {
            thesqlconnection.Open();
        }

        /// <summary>
        /// ODBC parameters are positional. The values must be in the same order as the ?
        /// placeholders in the query. Each parameter's type is taken from its value.
        /// </summary>
        public DataTable GetAsTable(string query, params object[] p)
        {
            // A null or empty array goes to the unparameterized overload, so a query with ?
            // placeholders then runs without values.
            if (p == null || p.Count() == 0) { return GetAsTable(query); }

            using (OdbcCommand cmd = new OdbcCommand(query, Connection))
            {
                using (OdbcDataAdapter Adapter = new OdbcDataAdapter(cmd))
                {
                    DataTable tbl = new DataTable("Name");
                    // A new parameter object is built for each call. An OdbcParameter cannot
                    // belong to two commands at once.
                    OdbcParameter[] pp = p.Select(q => new OdbcParameter() { Value = q }).ToArray();
                    cmd.Parameters.AddRange(pp);
                    try
                    {
                        // Fill leaves an already-open connection open and returns a closed one to
                        // closed afterwards.
                        Adapter.Fill(tbl);
                        return tbl;
                    }
                    catch (Exception ex)
                    {
                        // The failing query text is logged with the exception, the unreturned
                        // table is disposed, and throw; rethrows with the original stack trace.
                        logger.Error("Misslyckades\r\n " + query, ex);
                        tbl.Dispose();
                        throw;
                    }
                }
            }
        }

        public DataTable GetAsTable(string query, OdbcParameter[] p)
        {
            // Same fallback as the object-array overload; here the caller builds the parameters
            // and sets their types.
            if (p == null || p.Count() == 0) { return GetAsTable(query); }
            using (OdbcCommand cmd = new OdbcCommand(query, Connection))
            {
                using (OdbcDataAdapter Adapter = new OdbcDataAdapter(cmd))
                {
                    DataTable tbl = new DataTable("Name");
                    cmd.Parameters.AddRange(p);
                    try
                    {
                        Adapter.Fill(tbl);
                        return tbl;
                    }
                    catch (Exception ex)
                    {
                        logger.Error("Misslyckades\r\n " + query, ex);
                        tbl.Dispose();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the query as written, with no parameters attached.
        /// </summary>
        public DataTable GetAsTable(string query)
        {

            using (OdbcCommand cmd = new OdbcCommand(query, Connection))
            {
                using (OdbcDataAdapter Adapter = new OdbcDataAdapter(cmd))
                {
                    DataTable tbl = new DataTable("Name");
                    try
                    {
                        Adapter.Fill(tbl);
                        return tbl;
                    }
                    catch (Exception ex)
                    {
                        logger.Error("Misslyckades\r\n " + query, ex);
                        tbl.Dispose();
                        throw;
                    }
                }
            }
        }
    }
}
