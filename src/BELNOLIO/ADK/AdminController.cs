/*
 * Keeps one shared ADK connection and its SQL helpers behind a singleton that is created on first
 * use. The static ConnectToAdk overloads store the company folder, common-files folder and
 * credentials in static properties. They then open the ADK link through AdkUtils, call InitSQL,
 * which reads those same properties, and finally give the singleton a DataModelManager built for
 * the company folder. The instance ConnectToAdk wraps this and records the AdkUtils in db only on
 * success. ConnectedToAdk, DisconnectFromAdk and Dispose all key off that field.
 * ExecSqlAndReturnTable runs an ODBC query through AdkUtils.GetSQLHelper and returns the rows as a
 * DataTable.
 */
using BELNOLIO.Helpers.ODBC;
using log4net;
using System;
using System.Data;
using System.Data.Odbc;
using System.Reflection;

namespace BELNOLIO.Adk
{

    public class AdminController : IDisposable
    {
        /// <summary>
        /// Set at the end of Dispose(bool), so a second Dispose returns at once.
        /// </summary>
        private bool _is_disposed;
        /// <summary>
        /// Filled by the first read of Instance and returned by every later read.
        /// </summary>
        private static AdminController _me;

        /// <summary>
        /// Only the instance ConnectToAdk assigns this, and only after connecting succeeded; the
        /// static overloads never touch it.
        /// </summary>
        private AdkUtils db;

        /// <summary>
        /// One logger for the type, shared by the static and instance members.
        /// </summary>
        public static readonly ILog _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Starts as a default manager from the constructor and is replaced with a company-specific
        /// one each time the full static ConnectToAdk succeeds.
        /// </summary>
        public ExtendedDataModelManager DataModelManager { get; private set; }

        /// <summary>
        /// These settings are static, so one set serves the whole process. The full ConnectToAdk
        /// overload overwrites them before connecting, while the one-argument overload and InitSQL
        /// only read them.
        /// </summary>
        public static string CompanyPath { get; set; }
        public static string CommonFiles { get; set; }
        public static string CompanyUsername { get; set; }
        public static string CompanyPassword { get; set; }
        public static string SqlUserName { get; set; }
        public static string SqlPassword { get; set; }
        public static IntegrationSqlAuthModes CompanySQLAuthMode { get; set; }


        /// <summary>
        /// Builds a manager with no company folder; a later successful connect swaps in one tied to
        /// CompanyPath.
        /// </summary>
        public AdminController()
        {
            DataModelManager = new ExtendedDataModelManager();
            this.DataModelManager = new ExtendedDataModelManager();
        }

        /// <summary>
        /// Lazily creates the single shared controller; the static ConnectToAdk sets
        /// DataModelManager on this object, so a connect also creates it if needed.
        /// </summary>
        public static AdminController Instance
        {
            get
            {
                if (_me == null)
                {
                    _me = new AdminController();
                }
                return _me;
            }
        }

        /// <summary>
        /// Reflects only the db field, so a connection made through a static ConnectToAdk call with
        /// a caller-owned AdkUtils leaves this false.
        /// </summary>
        public bool ConnectedToAdk
        {
            get { return db != null; }
        }

        #region ADK Connection    		

        /// <summary>
        /// Reconnects with whatever static settings were last stored, so they must already be set,
        /// either by an earlier full call or by assigning the properties. Errors are logged and
        /// rethrown with their stack intact.
        /// </summary>
        public static void ConnectToAdk(AdkUtils adkDb)
        {
            try
            {
                ConnectToAdk(adkDb, CommonFiles, CompanyPath, CompanyUsername, CompanyPassword, SqlUserName, SqlPassword, CompanySQLAuthMode);
            }
            catch (Exception ex)
            {
                _logger.Error(string.Format("ConnectToAdk(): {0}", ex.Message), ex);
                throw;
            }
        }

        /// <summary>
        /// The parameters are copied into the static properties first, because InitSQL reads them
        /// rather than taking arguments. If ConnectAdk throws, the properties already hold the new
        /// values, but the SQL helpers and DataModelManager keep their old state. A failure reached
        /// through the instance ConnectToAdk is logged here, again by the one-argument overload and
        /// once more by the instance method.
        /// </summary>
        public static void ConnectToAdk(AdkUtils adkDb, String commonFilesFolder, string companyFolder, string adminUsername,
            string adminPassword, String sqlUserName, String sqlPassword, IntegrationSqlAuthModes sqlMode)
        {
            try
            {
                _logger.Info(string.Format("Ansluter till Visma Integration via: {0:s}", companyFolder));
                CommonFiles = commonFilesFolder;
                CompanyPath = companyFolder;
                CompanyUsername = adminUsername;
                CompanyPassword = adminPassword;
                SqlUserName = sqlUserName;
                SqlPassword = sqlPassword;
                CompanySQLAuthMode = sqlMode;

                adkDb.ConnectAdk(CommonFiles, CompanyPath, CompanyUsername, CompanyPassword);

                InitSQL();

                // Runs last, after the ADK and SQL sides are both up, so a failure earlier leaves
                // the previous manager in place.
                Instance.DataModelManager = new ExtendedDataModelManager(CompanyPath);
            }
            catch (Exception ex)
            {
                _logger.Error(string.Format("ConnectToAdk(): {0}", ex.Message), ex);
                throw;
            }
        }

        /// <summary>
        /// Disconnects and then disposes the given object. If DisconnectAdk throws, Dispose is
        /// skipped and the exception goes to the caller.
        /// </summary>
        public static void DisconnectFromAdk(AdkUtils adkDb)
        {
            try
            {
                _logger.Info("Kopplar från Visma Integration");
                adkDb.DisconnectAdk();
                adkDb.Dispose();
            }
            catch (Exception ex)
            {
                _logger.Error(string.Format("DisconnectAdk(): {0}", ex.Message), ex);
                throw;
            }
        }

        /// <summary>
        /// Does nothing when db is already set, so repeated calls connect only once.
        /// </summary>
        public void ConnectToAdk()
        {
            try
            {
                if (ConnectedToAdk)
                {
                    return;
                }
                // The field is set only after connecting succeeds, so a failed attempt leaves
                // ConnectedToAdk false and later calls try again.
                AdkUtils adkDb = new AdkUtils(null);

                // Uses the one-argument static overload, which takes all settings from the static
                // properties.
                ConnectToAdk(adkDb);
                db = adkDb;
            }
            catch (Exception ex)
            {
                _logger.Error(string.Format("ConnectToAdk(): {0}", ex.Message), ex);
                throw;
            }
        }

        /// <summary>
        /// Must run after the static properties are set, since both helper initialisers read
        /// CompanyPath, CommonFiles, the SQL credentials and the auth mode from them.
        /// </summary>
        public static void InitSQL()
        {
            _logger.Debug($"Initierar anslutning via SQL");
            AdkUtils.InitDefaultSQLHelper(CompanyPath, CompanySQLAuthMode, SqlUserName, SqlPassword);
            AdkUtils.InitCommonFilesHelper(CommonFiles, CompanyPath, CompanySQLAuthMode, SqlUserName, SqlPassword);
        }

        /// <summary>
        /// db is cleared only after a clean disconnect. If disconnecting throws, the rethrow skips
        /// the reset, and ConnectedToAdk stays true.
        /// </summary>
        public void DisconnectFromAdk()
        {
            try
            {
                if (ConnectedToAdk)
                {
                    DisconnectFromAdk(db);
                }
            }
            catch (Exception ex)
            {
                _logger.Error(string.Format("DisconnectFromAdk(): {0}", ex.Message), ex);
                throw;
            }
            db = null;
        }

        #endregion

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// The disposing flag is not consulted. Because _is_disposed is set only after the
        /// disconnect, a throwing disconnect leaves the object undisposed, and a later Dispose
        /// tries again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_is_disposed)
            {
                return;
            }

            if (this.ConnectedToAdk)
            {
                this.DisconnectFromAdk();
            }

            _is_disposed = true;

        }

        /// <summary>
        /// Calls the out overload and disposes the adapter afterwards. The DataTable already holds
        /// the rows Fill copied, so it stays usable. If the query fails before the adapter exists,
        /// adapter remains null and nothing is disposed.
        /// </summary>
        public static DataTable ExecSqlAndReturnTable(string aSql, OdbcParameter[] aParams)
        {
            OdbcDataAdapter adapter = null;
            try
            {
                return AdminController.ExecSqlAndReturnTable(aSql, aParams, out adapter);
            }
            finally
            {
                if (adapter != null)
                    adapter.Dispose();
            }
        }

        /// <summary>
        /// The caller owns the returned adapter and must dispose it. The helper's connection and
        /// the command are disposed when the using blocks end, before the method returns.
        /// </summary>
        public static DataTable ExecSqlAndReturnTable(string aSql, OdbcParameter[] aParams, out OdbcDataAdapter adapter)
        {
            try
            {
                using (ODBCHelper sql = AdkUtils.GetSQLHelper(true))
                using (OdbcCommand cmd = new OdbcCommand(aSql, sql.Connection))
                {
                    // Add parameters if any
                    if (aParams != null)
                    {
                        // Each given parameter object is added to this command's collection in
                        // array order; a null array means the SQL has no parameters.
                        foreach (OdbcParameter param in aParams)
                        {
                            cmd.Parameters.Add(param);
                        }
                    }

                    adapter = new OdbcDataAdapter(cmd);

                    // The table is always named "Data", whatever the query returns.
                    DataTable t = new DataTable("Data");

                    // Fill reads every row of the result into t.
                    adapter.Fill(t);

                    return t;
                }
            }
            catch (Exception ex)
            {
                // The message includes the SQL text. The new exception carries only this message,
                // not the original as inner exception, so the original type and stack survive only
                // in the log.
                string aText = string.Format("ExecSqlAndReturnTable({0}): {1}", aSql, ex.Message);
                _logger.Error(aText, ex);
                throw new Exception(aText);
            }
        }


    }

}
