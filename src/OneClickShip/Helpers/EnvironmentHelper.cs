/*
 * Works out where the application keeps its data and reads its command line. The common data
 * directory comes from the DataPath setting when that is set, and otherwise from the machine-wide
 * application data folder. The log folder and log file name are built on that directory.
 * Command-line switches are parsed into a dictionary keyed by the lowercased switch.
 */
using log4net;
using CalraNor.Models;
using OneClickShip.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using CalraNor.Helpers;
using CalraNor.Utils;
using CalraNor.Logging;

namespace OneClickShip.Helpers
{
    class EnvironmentHelper
    {
        private static EnvironmentHelper instance;
        /// <summary>
        /// The instance is created on first access and reused after that.
        /// </summary>
        public static EnvironmentHelper Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new EnvironmentHelper();
                }

                return instance;
            }
        }
        public static string GetCommonDataDir()
        {
            // A blank or whitespace-only DataPath counts as unset.
            if (string.IsNullOrWhiteSpace(Properties.Settings.Default.DataPath))
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DraraLix", "OneClickShip");
            }
            else
            {
                return Properties.Settings.Default.DataPath;
            }
        }

        public static string GetApplicationFolder(Defs.ApplicationFolders folder)
        {
            string foldername = string.Empty;
            // Only Logs is handled here; every other folder throws.
            if (folder == Defs.ApplicationFolders.Logs)
            {
                foldername = Path.Combine(GetCommonDataDir(), "Logs");
            }
            else
            {
                throw new NotImplementedException("GetApplicationFolder::" + folder.ToString());
            }

            return foldername;
        }

        public static string GetDefaultLogFilename()
        {
            string filename = GetApplicationFolder(Defs.ApplicationFolders.Logs);
            string r = Path.Combine(filename, "log.txt");
            return r;
        }

        public static string GetApplicationPath()
        {
            // The first command-line argument holds the program path, so its directory is the
            // application folder.
            return Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]);
        }

        public static string GetProfileFolder()
        {
            return GetCommonDataDir();
        }

        public static string GetTempDirectory()
        {
            // Each call makes a new, uniquely named folder under the user temp path and creates it
            // on disk; nothing here removes it.
            string path = Path.GetRandomFileName();
            path = Path.Combine(Path.GetTempPath(), path);
            Directory.CreateDirectory(path);
            return path;
        }

        static string GetCommonDataFile(string filename)
        {
            var r = Path.Combine(GetCommonDataDir(), filename);
            return r;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetCommandLineDictionary()
        {
            var arrdict = new System.Collections.Generic.Dictionary<string, string>();
            string[] args = Environment.GetCommandLineArgs();
            {
                if (args == null)
                {
                    return null;
                }
            }

            // When only the program name was passed there are no switches, so null is returned
            // instead of an empty dictionary.
            if (args.Length == 1)
            {
                return null;
            }

            int currentarg = 1;
            while (currentarg < args.Length)
            {
                // Tokens that neither start with a slash nor follow a switch are skipped. Example:
                // app.exe /File a b /Q gives "/file" = "a b" and "/q" = "".
                if (args[currentarg].StartsWith("/"))
                {
                    string key = args[currentarg].ToLower();
                    var data = new System.Text.StringBuilder();
                    currentarg += 1;

                    while ((currentarg < args.Length) && !args[currentarg].StartsWith("/"))
                    {
                        // Each value word is followed by a space; the Trim below removes the last
                        // one.
                        data.Append(args[currentarg] + " ");
                        currentarg += 1;
                    }

                    data.Replace('÷', 'ö');

                    // A switch given twice makes Dictionary.Add throw ArgumentException.
                    arrdict.Add(key, data.ToString().Trim());
                }
                else
                {
                    currentarg += 1;
                }
            }

            return arrdict;
        }

    }
}
