/*
 * Starts the application. It first sets up rendering, the settings data path, the assembly locator
 * and encryption, then picks a mode from the command line: "/setup" and "/uninstall" run the setup
 * controller and swallow any error, and any other start opens the main window. With PipeMode 1, a
 * normal start hands its arguments to an already running instance over a per-user named pipe and
 * exits, or becomes that instance and starts the pipe server. It then starts logging, loads the
 * Unifaun code lists and the UI and library settings in that order, logs any load failure and
 * still opens MainForm.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BELNOLIO.Adk;
using BELNOLIO.WebUpdating;
using CalraNor.Helpers;
using CalraNor.Logging;
using CalraNor.Logging.Appenders;
using CalraNor.Utils;
using log4net;
using Microsoft.Win32;
using OneClickShip.Controllers;
using OneClickShip.Helpers;
using OneClickShip.Models;
using OneClickShipLib;
using OneClickShipLib.Settings;
using OneClickShipLib.Unifaun;

namespace OneClickShip
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before any window is created; SetCompatibleTextRenderingDefault
            // throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            OneClickShipLib.Settings.SettingsModel.DataPath = FilesystemHelper.GetApplicationFolder(Defs.ApplicationFolders.Config);
            // HardWiredAdkDllPath yields an empty string when no usable directory is configured.
            AssemblyLocator.Init(HardWiredAdkDllPath(), "", AdkRegInfo.GetProgramPath()); // Initialize AssemblyLocator-dll

            Encryption.Init("ENCRYPTION_KEY_PLACEHOLDER");

            OneClickShip.Controllers.ApplicationController.Init();
            // The check is an exact, case-sensitive match against each argument, including the
            // executable path at index 0.
            if (Environment.GetCommandLineArgs().Contains("/setup"))
            {
                try
                {
                    // Logging setup is inside the try, so a logging failure is swallowed too.
                    LogController.Init();
                    SetupController.Setup();
                }
                catch (Exception)
                {
                    // Just ignore it.
                }
            }
            else if (Environment.GetCommandLineArgs().Contains("/uninstall"))
            {
                try
                {
                    LogController.Init();
                    SetupController.Uninstall();
                }
                catch (Exception)
                {
                    // Just ignore it.
                }
            }
            else
            {
                // Check if we should be first pipe instance (create pipe) or second (check if pipe exits and send args).
                switch (OneClickShip.Properties.Settings.Default.PipeMode)
                {
                    // PipeMode comes from the application configuration, with 0 as its default, so
                    // pipes are used only when it is set to 1.
                    case 1:
                        {
                            // The user name is part of the pipe name, so each Windows user gets a
                            // separate single instance.
                            PipeHelper.PipeName = "OneClickShip" + Environment.UserName;
                            // True means a running instance took the arguments; this process then
                            // ends before logging is set up or any window is shown.
                            if (PipeHelper.SendToPipe(Environment.GetCommandLineArgs()))
                            {
                                // We are second.
                                Application.Exit();
                                return;
                            }
                            // We are first.
                            LogController.Init();
                            // The flag is set before Init so the pipe server starts in its
                            // listening mode.
                            PipeHelper.StartNewPipes = true;
                            PipeHelper.Instance.Init(); // Start peaks server
                        }
                        break;
                    default: // Ignore pipes.
                        {
                            LogController.Init();
                        }
                        break;
                }
                // Both branches have initialized LogController by now, so the file appender can be
                // renamed.
                LogController.ChangeLogFileName("LogFileAppender", FilesystemHelper.GetDefaultLogFilename());
                StartLog();
                // These paths must be set before UISettings.Load further down reads them.
                UISettings.ConfigFile = Defs.GetApplicationFile(Defs.ApplicationFiles.UIConfig);
                UISettings.LicenseFile = Defs.GetApplicationFile(Defs.ApplicationFiles.License);

                // Load Excel document used within unifaun-orders.
                string kodListorFilename = Path.Combine(FilesystemHelper.GetExecutingFolder(), @"Unifaun\kodlistor.xlsx");
                try
                {
                    // A failure is logged and startup goes on without the code list.
                    KodlistorHelper.Instance = KodlistorHelper.Load(kodListorFilename);
                }
                catch (Exception ex)
                {
                    LogController.Instance.ItemError($"Failed to load {kodListorFilename} {ex.Message}", ex);
                }

                // Load unifaun service-codes.
                kodListorFilename = Defs.GetApplicationFile(Defs.ApplicationFiles.ImportPartnersServicesFile); // From lib as a 'static' class do not have AppDomain to return pathes...
                // Swaps the file name for a sibling file in the same folder; Replace changes every
                // occurrence of that text, so this works only while the name appears once in the
                // path.
                kodListorFilename = kodListorFilename.Replace(Path.GetFileName(kodListorFilename), "currentkollislag.xml");
                    try
                {
                    KodlistorHelper.LoadCurrentPackageCodes(kodListorFilename);
                }
                catch (Exception ex)
                {
                    LogController.Instance.ItemError($"Failed to load {kodListorFilename} {ex.Message}", ex);
                }

                // Attached before SettingsModel.Load so the handler is already in place for that
                // load.
                SettingsModel.AfterLoadSettings += SettingsModel_AfterLoadSettings;
                try
                {
                    // Loaded before the library settings because CascadeToLib copies its values
                    // out of UISettings.Instance.
                    UISettings.Load(); // Pre-load ui-settings file.
                }
                catch (Exception ex)
                {
                    LogController.Instance.ItemError("Failed to load ui-settings: " + ex.Message);
                }
                try
                {
                    // The AfterLoadSettings handler rethrows, so its failures end up here too; the
                    // user is told to correct the login settings and restart, and the main window
                    // still opens.
                    SettingsModel.Load(); // Load my-settings file.
                }
                catch (Exception ex)
                {
                    LogController.Instance.ItemError("Failed to load settings: " + ex.Message);
                    MessageBox.Show("Kan inte logga in i Visma administration." + Environment.NewLine + "Justera inloggningsinställningar via meny Arkiv/Visma/Ändra och därefter starta om OneClickShip!", "Uppstart", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Blocks until the main form closes, which ends the process.
                Application.Run(new MainForm());
            }
        }

        /// <summary>
        /// Locate file containing adkdll physically.
        /// </summary>
        /// <returns></returns>
        private static string HardWiredAdkDllPath()
        {
            string retV = string.Empty;
            string hardWired = Path.Combine(AssemblyInfo.ExeDirectory, "AdkDll.config");
            if (File.Exists(hardWired))
            {
                retV = File.ReadAllText(hardWired);
                // The file content is not trimmed, so a trailing line break is part of the path
                // checked; content that is blank is returned unchanged.
                if (!string.IsNullOrWhiteSpace(retV) && !Directory.Exists(retV))
                {
                   retV = string.Empty;
                }
            }
            return retV;
        }

        /// <summary>
        /// Builds the table mappings and template, pushes UI settings into the library, then sets
        /// the default SQL helper; errors are logged and rethrown to the Load caller.
        /// </summary>
        public static void SettingsModel_AfterLoadSettings(object sender, EventArgs e)
        {
            try
            {
                OneClickShipLib.Models.TableMaps.Build(); // View\AddressView\Visma settings -> fieldmappings gets updated.
                OneClickShipLib.Models.Template.Build(); // Derive all tables and it's records from ADK 8.
                CascadeToLib();
                BELNOLIO.Adk.AdkUtils.InitDefaultSQLHelper(SettingsModel.CompanyPath, SettingsModel.CompanySqlAuthMode, SettingsModel.CompanySqlUsername, SettingsModel.CompanySQLPassword);
            }
            catch (Exception ex)
            {
                LogController.Instance.ItemError("Misslyckades att ladda inställningarna: " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Cascade data to lib for repetitive access/usage.
        /// </summary>
        public static void CascadeToLib()
        {
            // Copies the UI settings into the static SettingsModel, so later library code reads
            // them from there.
            SettingsModel.CompanyPath = UISettings.Instance.CompanyPath;
            SettingsModel.CommonFiles = UISettings.Instance.CommonFiles;
            SettingsModel.CompanyUsername = UISettings.Instance.CompanyUsername;
            SettingsModel.CompanyPassword = UISettings.Instance.CompanyPassword;
            SettingsModel.CompanySQLPassword = UISettings.Instance.CompanySQLPassword;
            SettingsModel.CompanySqlUsername = UISettings.Instance.CompanySQLUsername;
            SettingsModel.CompanySqlAuthMode = UISettings.Instance.CompanySQLAuthMode; // SQL server authentication mode

            // The helpers are initialized with the values copied just above, so this must follow
            // the assignments.
            BELNOLIO.Adk.AdkUtils.InitCommonFilesHelper(SettingsModel.CommonFiles, SettingsModel.CompanyPath, SettingsModel.CompanySqlAuthMode, SettingsModel.CompanySqlUsername, SettingsModel.CompanySQLPassword);

            BELNOLIO.Adk.AdkUtils.InitDefaultSQLHelper(SettingsModel.CompanyPath, SettingsModel.CompanySqlAuthMode, SettingsModel.CompanySqlUsername, SettingsModel.CompanySQLPassword);
        }

        /// <summary>
        /// Register logging events.
        /// </summary>
        private static void StartLog()
        {
            // log4net writes only the levels its configuration enables, so the banner lines that
            // appear show which levels are active.
            LogController.Log.Info("--- --- --- --- ---");
            LogController.Log.Info($"Application Log:");
            LogController.Log.Info("Log::Info enabled");
            LogController.Log.Warn("Log::Warn enabled");
            LogController.Log.Error("Log::Error enabled");
            LogController.Log.Fatal("Log::Fatal enabled");
            LogController.Log.Debug("Log::Debug enabled");
            LogController.Log.Info("--- --- --- --- ---");
        }
    }
}
