// Shared test fixture: the stand-in Visma company.
//
//   using (var visma = new StandIn())          // or IClassFixture<StandIn>; new StandIn(loginActivated: true)
//   {
//       visma.CommonFiles, visma.CompanyPath    // the folders to connect with (AdkUtils.ConnectAdk, SettingsModel)
//       visma.Query("select ... where DOKNR = ?", 1001)   // a direct SQL look at the company database
//   }
//
// Each instance builds stubs/Company into a new temp folder (company.sql and common.sql through sqlite3),
// the same layout as scripts/company.sh: <Root>/Gemensamma (common files), <Root>/Foretag/Standin (the
// company), <Root>/Program; and writes the registry key (HKLM App Paths\SpcsAdm.exe) pointing there.
// Open orders: 1001, 1002, 1003; 1004 is delivered; 1005 is an offer. With loginActivated the company asks
// for a login: User/Password sign in. Dispose closes the integration kit and deletes the folder.
using System;
using System.Data;
using System.Data.Odbc;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace OneClickShip.Tests
{
    public sealed class StandIn : IDisposable
    {
        public const string User = "LAGER";
        public const string Password = "lager1";
        public const string CompanyName = "Stand-in Lager AB";

        private const string ProgramKey = "Software\\Microsoft\\Windows\\CurrentVersion\\App Paths\\SpcsAdm.exe";

        public string Root { get; }
        public string CommonFiles { get; }
        public string CompaniesFolder { get; }
        public string CompanyPath { get; }
        public string ProgramFolder { get; }

        /// <summary>ODBC connection string of the company database.</summary>
        public string CompanyConnectionString => $"Driver=SQLite3;Database={Path.Combine(CompanyPath, "company.db")}";

        public StandIn() : this(false)
        {
        }

        public StandIn(bool loginActivated)
        {
            string source = SourceFolder();
            Root = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            CommonFiles = Path.Combine(Root, "Gemensamma");
            CompaniesFolder = Path.Combine(Root, "Foretag");
            CompanyPath = Path.Combine(CompaniesFolder, "Standin");
            ProgramFolder = Path.Combine(Root, "Program");
            Directory.CreateDirectory(CommonFiles);
            Directory.CreateDirectory(CompanyPath);
            Directory.CreateDirectory(ProgramFolder);

            var admIni = File.ReadAllLines(Path.Combine(source, "SPCSAdm.ini"))
                .Select(l => l.StartsWith("Path=") ? "Path=" + CompanyPath : l);
            File.WriteAllLines(Path.Combine(CommonFiles, "SPCSAdm.ini"), admIni);
            Sqlite(Path.Combine(CommonFiles, "common.db"), Path.Combine(source, "common.sql"));

            var ftgIni = File.ReadAllLines(Path.Combine(source, "Ftg.ini"))
                .Select(l => l.StartsWith("LoginActivated=") ? "LoginActivated=" + (loginActivated ? "1" : "0") : l);
            File.WriteAllLines(Path.Combine(CompanyPath, "Ftg.ini"), ftgIni);
            Sqlite(Path.Combine(CompanyPath, "company.db"), Path.Combine(source, "company.sql"));

            WriteRegistry();
        }

        /// <summary>Points HKLM App Paths\SpcsAdm.exe at this stand-in (done by the constructor).</summary>
        public void WriteRegistry()
        {
            using (var key = Registry.LocalMachine.CreateSubKey(ProgramKey))
            {
                key.SetValue("CommonFiles", CommonFiles);
                key.SetValue("CommonApp", CommonFiles);
                key.SetValue("AdkDll", CommonFiles);
                key.SetValue("AdmIni", Path.Combine(CommonFiles, "SPCSAdm.ini"));
                key.SetValue("DefaultCompanyPath", CompaniesFolder);
                key.SetValue("Path", ProgramFolder);
                key.SetValue("InstallType", "Standalone");
                key.SetValue("XSQL", "1");
                key.SetValue("Share", "0");
            }
        }

        /// <summary>Runs a select on the company database; values fill the ? placeholders in order.</summary>
        public DataTable Query(string sql, params object[] values)
        {
            using (var connection = new OdbcConnection(CompanyConnectionString))
            using (var command = new OdbcCommand(sql, connection))
            {
                foreach (var v in values)
                {
                    command.Parameters.Add(new OdbcParameter { Value = v ?? DBNull.Value });
                }
                var table = new DataTable();
                new OdbcDataAdapter(command).Fill(table);
                return table;
            }
        }

        public void Dispose()
        {
            try
            {
                AdkNet4Wrapper.Api.AdkClose();
                OdbcConnection.ReleaseObjectPool();
                Directory.Delete(Root, true);
            }
            catch (IOException)
            {
            }
        }

        private static void Sqlite(string database, string script)
        {
            var start = new ProcessStartInfo("sqlite3", $"\"{database}\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardError = true,
            };
            using (var p = Process.Start(start))
            {
                p.StandardInput.Write(File.ReadAllText(script));
                p.StandardInput.Close();
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                {
                    throw new InvalidOperationException($"sqlite3 {script}: {error}");
                }
            }
        }

        /// <summary>stubs/Company of this checkout: from this file's place in the tree, or up from the working folder.</summary>
        private static string SourceFolder([CallerFilePath] string thisFile = "")
        {
            foreach (var start in new[] { Path.GetDirectoryName(thisFile), Directory.GetCurrentDirectory(), AppDomain.CurrentDomain.BaseDirectory })
            {
                for (var dir = start; !string.IsNullOrEmpty(dir); dir = Path.GetDirectoryName(dir))
                {
                    string candidate = Path.Combine(dir, "stubs", "Company");
                    if (File.Exists(Path.Combine(candidate, "company.sql")))
                    {
                        return candidate;
                    }
                }
            }
            throw new DirectoryNotFoundException("stubs/Company not found");
        }
    }
}
