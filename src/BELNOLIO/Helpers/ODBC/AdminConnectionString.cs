using System;
using System.IO;
using BELNOLIO.Adk;
using BeltaVex.Adk;

namespace BELNOLIO.ODBC
{
    /// <summary>
    /// ODBC connection strings to a company's database and to the common-files database. Each is named
    /// by the [DataSource] section of its ini file (Ftg.ini in the company folder, SPCSAdm.ini in the
    /// common files): DBInstance (the SQL server), Database, and Driver. A driver for a database file
    /// (such as SQLite3) takes the file, relative to the ini file's folder; a server driver takes the
    /// instance and signs in as the mode says.
    /// </summary>
    public static class AdminConnectionString
    {
        public const string CommonFilesIni = "SPCSAdm.ini";

        private const string DefaultDriver = "SQL Server";

        public static string FromPath(string companypath, IntegrationSqlAuthModes mode = IntegrationSqlAuthModes.Default, string forcedUser = null, string forcedPassword = null)
        {
            var ini = FtgIni.Read(FtgIni.GetFtgIniFile(companypath));
            if (ini == null)
            {
                throw new Exception($"Kan inte läsa {FtgIni.FileName} i företagsmappen {companypath}");
            }
            return Build(ini, companypath, null, mode, forcedUser, forcedPassword);
        }

        /// <summary>
        /// The common-files database; a server that SPCSAdm.ini does not name is the company's.
        /// </summary>
        public static string FromCommonFilesPath(string commonfiles, string ftg, IntegrationSqlAuthModes mode = IntegrationSqlAuthModes.Default, string forcedUser = null, string forcedPassword = null)
        {
            var ini = FtgIni.Read(Path.Combine(commonfiles ?? string.Empty, CommonFilesIni));
            if (ini == null)
            {
                throw new Exception($"Kan inte läsa {CommonFilesIni} i gemensamma filer {commonfiles}");
            }
            var company = FtgIni.Read(FtgIni.GetFtgIniFile(ftg));
            return Build(ini, commonfiles, company?.GetSetting("DataSource", "DBInstance"), mode, forcedUser, forcedPassword);
        }

        private static string Build(IniParser ini, string folder, string fallbackInstance, IntegrationSqlAuthModes mode, string user, string password)
        {
            string driver = ini.GetSetting("DataSource", "Driver");
            string database = ini.GetSetting("DataSource", "Database");
            string instance = ini.GetSetting("DataSource", "DBInstance");
            if (string.IsNullOrWhiteSpace(database))
            {
                throw new Exception($"Ingen databas angiven under [DataSource] i {folder}");
            }
            if (!string.IsNullOrWhiteSpace(driver) && !driver.Equals(DefaultDriver, StringComparison.OrdinalIgnoreCase))
            {
                string file = Path.IsPathRooted(database) ? database : Path.Combine(folder, database);
                return $"Driver={driver};Database={file}";
            }
            if (string.IsNullOrWhiteSpace(instance))
            {
                instance = fallbackInstance;
            }
            string cs = $"Driver={{{DefaultDriver}}};Server={instance};Database={database};";
            if (mode == IntegrationSqlAuthModes.SqlServer)
            {
                return cs + $"Uid={user};Pwd={password};";
            }
            return cs + "Trusted_Connection=Yes;";
        }
    }
}
