/*
 * Holds SQL Server connection settings, builds a connection string from them, saves and loads them
 * as XML, tests the connection and lists databases. Setters for Query, Servername, Database,
 * ConnectionTimeout and UseTrustedConnection raise PropertyChanged, while Username and Password do
 * not. SaveSettings writes a one-element List<SqlSettings>, and LoadFromFile returns its first
 * element as a new object rather than filling this one. Test goes through Connect and Disconnect,
 * which share the thesqlconnection field.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using System.Text;

namespace BELNOLIO.Adk
{
    public class SqlSettings
    {
        /// <summary>
        /// Raised by FirePropertyChanged from five of the property setters.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public enum ExportFormats
        {
            XML,
            CSV,
        }



        private List<string> queries;
        private string username = string.Empty;
        private string passwordencrypted = string.Empty;
        private string passwordplain = string.Empty;
        private bool useTrustedConnection = false;
        private string hostname = string.Empty;
        private string servername = string.Empty;
        private string database = string.Empty;
        /// <summary>
        /// Written into the connection string as "connection timeout", which SqlClient reads in
        /// seconds.
        /// </summary>
        private int connectionTimeout = 30;
        /// <summary>
        /// Holds the tokens "$profile" and "$date". The static readonly fields they come from are
        /// set before any instance is created.
        /// </summary>
        private string[] filenamevariables = new String[] { VarProfile, VarDate };
        private string query = string.Empty;
        private SqlConnection thesqlconnection;
        private ExportFormats exportformat;
        public static readonly string DefaultTableName = "Row";
        private static readonly string VarProfile = "$profile";
        private static readonly string VarDate = "$date";


        public SqlSettings()
        {
            this.queries = new List<string>();
        }

        public string Query
        {
            get { return query; }
            set { query = value; FirePropertyChanged("Query"); }
        }

        public string Servername
        {
            get { return servername; }
            set { servername = value; FirePropertyChanged("Servername"); }
        }

        public string Database
        {
            get { return database; }
            set { database = value; FirePropertyChanged("Database"); }
        }

        public string Username
        {
            get { return username; }
            set { username = value; }
        }

        /// <summary>
        /// Reads and writes passwordplain; neither this setter nor Username's raises
        /// PropertyChanged.
        /// </summary>
        public string Password
        {
            get { return passwordplain; }
            set { passwordplain = value; }
        }

        public int ConnectionTimeout
        {
            get { return connectionTimeout; }
            set { connectionTimeout = value; FirePropertyChanged("ConnectionTimeout"); }
        }

        /// <summary>
        /// If set to true, we will use the SSPI protocol for windows authorization.
        /// In this case "username" and "password" will not be used.
        /// </summary>
        public bool UseTrustedConnection
        {
            get { return useTrustedConnection; }
            set { useTrustedConnection = value; FirePropertyChanged("UseTrustedConnection"); }
        }

        /// <summary>
        /// Wraps this object in a list so the file has the shape LoadFromFile expects. StreamWriter
        /// replaces any existing file.
        /// </summary>
        public void SaveSettings(String filename)
        {
            List<SqlSettings> vSqlSettings = new List<SqlSettings>();
            vSqlSettings.Add(this);

            XmlSerializer serializer = new XmlSerializer(typeof(List<SqlSettings>));

            using (TextWriter writer = new StreamWriter(filename))
            {
                serializer.Serialize(writer, vSqlSettings);
                writer.Close();
            }
        }



        /// <summary>
        /// Returns the first saved entry typed as object, so callers must cast. An empty list gives
        /// null, and a missing file throws from StreamReader.
        /// </summary>
        public object LoadFromFile(string filename)
        {
            XmlSerializer xreader = new XmlSerializer(typeof(List<SqlSettings>));

            using (TextReader reader = new StreamReader(filename))
            {
                var objects = (List<SqlSettings>)xreader.Deserialize(reader);

                if (objects != null && objects.Count > 0)
                {
                    return objects[0];
                }
            }

            return null;
        }



        /// <summary>
        /// Returns true only when opening succeeds; a failed open surfaces as the exception rather
        /// than false. The finally block closes the connection either way, and Close is allowed on
        /// a connection that never opened.
        /// </summary>
        public bool Test()
        {
            try
            {
                Connect();
            }
            finally
            {
                Disconnect();
            }
            return true;
        }

        /// <summary>
        /// Returns null when the schema has no rows, otherwise the values of the "database_name"
        /// column. ToString turns DBNull into an empty string, so the null check passes for every
        /// row.
        /// </summary>
        public string[] GetDataBases()
        {
            // Open a connection to the server only
            using (SqlConnection conn = new SqlConnection(CreateConnectionString()))
            {
                conn.Open();
                DataTable dbTable = conn.GetSchema("Databases");
                if (dbTable.Rows.Count == 0)
                {
                    return null;
                }

                // get databases from schema
                List<String> dbs = new List<String>();
                for (int i = 0; i < dbTable.Rows.Count; i++)
                {
                    var db_name = dbTable.Rows[i]["database_name"].ToString();
                    if (db_name != null)
                    {
                        dbs.Add(db_name);
                    }
                }

                return dbs.ToArray();
            }
        }

        /// <summary>
        /// With servername "srv", database "db", user "u", password "p" and timeout 30, this yields
        /// "server=srv;user id=u;password=p;database=db;Trusted_Connection=No;connection
        /// timeout=30". With trusted connection on, the user and password parts are left out and
        /// the flag reads SSPI.
        /// </summary>
        public string CreateConnectionString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format("server={0:s}", this.servername));
            if (!useTrustedConnection)
            {
                sb.Append(string.Format(";user id={0:s}", this.username));
                sb.Append(string.Format(";password={0:s}", this.passwordplain));
            }
            sb.Append(string.Format(";database={0:s}", this.database));
            sb.Append(string.Format(";Trusted_Connection={0:s}", this.useTrustedConnection ? "SSPI" : "No"));
            sb.Append(string.Format(";connection timeout={0:d}", this.connectionTimeout));
            return sb.ToString();
        }

        /// <summary>
        /// Raises the event only when at least one handler is attached.
        /// </summary>
        protected void FirePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void SaveDataTableAsCSV(DataTable table, string filename)
        {
        }

        /// <summary>
        /// Save the table
        /// </summary>
        private void SaveDataTableAsXML(DataTable table, string filename)
        {
            // WriteXml(string) writes the table's rows to the file, without the schema.
            table.WriteXml(filename);
        }

        /// <summary>
        /// The incoming ext value is ignored. The result depends only on exportformat, which
        /// defaults to XML, the enum's zero value, unless assigned.
        /// </summary>
        private string GetExtensionForExportFormat(string ext)
        {
            switch (this.exportformat)
            {
                case ExportFormats.XML:
                    ext = "xml";
                    break;
                case ExportFormats.CSV:
                    ext = "csv";
                    break;
                default:
                    throw new Exception("Invalid export format:" + this.exportformat.ToString());
            }
            return ext;
        }

        /// <summary>
        /// Builds a new connection object on each call and keeps it in thesqlconnection, where
        /// Disconnect later finds it.
        /// </summary>
        private void Connect()
        {
            string strconn = CreateConnectionString();
            this.thesqlconnection = new SqlConnection(strconn);
            this.thesqlconnection.Open();
        }

        /// <summary>
        /// Closes the stored connection but keeps the reference; closing an already closed
        /// SqlConnection does not throw.
        /// </summary>
        private void Disconnect()
        {
            if (this.thesqlconnection != null)
            {
                this.thesqlconnection.Close();
            }
        }



    }
}
