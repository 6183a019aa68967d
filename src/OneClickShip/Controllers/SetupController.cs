/*
 * Applies installation-time settings and manages the integration menu. Setup reads setup.xml and
 * rewrites the application config with a dated backup. It then reloads every settings store,
 * overlays the values from setup.xml, saves them and installs the menu entries built by
 * ApplicationController.Init. LoadAppConfig must precede SaveAppConfig, because SaveAppConfig
 * writes the document that LoadAppConfig read. Uninstall removes the same menu entries.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using CalraNor.Logging;
using CalraNor.Models;
using CalraNor.Utils;

namespace OneClickShip.Controllers
{
    public class SetupController
    {
        public string AppConfigFilename { get; set; }

        private XDocument appconfigxmldata = null;

        /// <summary>
        /// Method to setup the application from installation (ignored by commandline)
        /// </summary>
        public static void Setup()
        {
            // Any exception below is logged as fatal and swallowed, so a failed setup does not
            // stop the caller.
            try
            {
                ///Get the values from the setup file
                string path = Path.Combine(Directory.GetCurrentDirectory(), "setup.xml");

                // setup.xml is looked up in the current working directory, while the app config
                // comes from the executable's folder. A missing setup.xml only logs an error.
                if (!File.Exists(path))
                {
                    LogController.Log.Error("SetupValues file does not exist: " + path);
                    return;
                }
                else
                {
                    LogController.Log.Info(" -- Setting up application from installation -- ");
                    LogController.Log.Info("    Using file:" + path);
                }

                var setupSettings = SetupController.LoadSetupConfig(path);

                //Update the xml files
                SetupController controller = new SetupController()
                {
                    AppConfigFilename = Path.Combine(Helpers.FilesystemHelper.GetExecutingFolder(), GetAppConfigName())
                };

                // The config is loaded and saved back with no changes in between, which creates
                // the dated backup and rewrites the file.
                controller.LoadAppConfig();

                //Save back
                controller.SaveAppConfig();

                //After updating, reload all settings in assemblies
                Properties.Settings.Default.Reload();
                // Settings are reloaded from disk before the setup.xml values are applied, so the
                // overrides land on freshly loaded values and are then saved.
                Models.UISettings.Load();
                OneClickShipLib.Settings.SettingsModel.Load();

                try
                {
                    // Failures of this step are ignored and setup continues.
                    global::OneClickShip.Program.CascadeToLib();
                }
                catch { }

                controller.SetupVisma(setupSettings.VismaSetupConfig);
                controller.SetupOCS(setupSettings.OCSSetupConfig);

                //Save all
                Models.UISettings.Save();
                OneClickShipLib.Settings.SettingsModel.Save();

                // Reads the list filled by ApplicationController.Init; if Init has not run, the
                // list is empty and nothing is installed.
                InstallAdkMenu(ApplicationController.AdkMenuItems.ToArray(), false);
            }
            catch (Exception ex)
            {
                LogController.Log.Fatal("Setup", ex);
            }
        }

        public static void Uninstall()
        {
            InstallAdkMenu(ApplicationController.AdkMenuItems.ToArray(), true);
        }

        private static void InstallAdkMenu(AdkMenuItem[] menuItems, bool removeItems)
        {
            try
            {
                // An exception from one entry stops the loop, so later entries are not processed;
                // the error is logged, not thrown.
                if (menuItems == null || !menuItems.Any())
                    return;

                foreach (var k in menuItems)
                    BELNOLIO.Adk.AdkUtils.InstallVismaIntegrationKey(k.AppName, k.SubMenu, k.ExePath, k.Params, k.Title, k.ModuleId, k.MenuItemId, removeItems);
            }
            catch (Exception ex)
            {
                string errstr = "Det inträffade ett fel när Integration-menyn skulle uppdateras: " + ex.Message;
                LogController.Instance.ItemError(errstr, ex);
            }
        }

        public static string GetAppConfigName()
        {
            // Takes the file name of the executing assembly from its CodeBase URI; for an assembly
            // App.exe the result is App.exe.config.
            var tmpUri = new Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            return Path.GetFileName(tmpUri.LocalPath) + ".config";
        }

        /// <summary>
        /// Holds both parts of setup.xml; both stay null until LoadSetupConfig fills them.
        /// </summary>
        internal class SetupModel
        {
            public SetupModel()
            {
                this.VismaSetupConfig = null;
                this.OCSSetupConfig = null;
            }
            public VismaSetupConfig VismaSetupConfig { get; set; }
            
            public OneClickShipLib.Settings.SettingsModel OCSSetupConfig { get; set; }
        }

        internal static SetupModel LoadSetupConfig(string filename)
        {
            try
            {
                SetupModel model = new SetupModel();
                // The same document feeds both parsers. Any failure is logged at debug level and
                // rethrown, to be caught by Setup.
                var doc = XDocument.Load(filename);
                model.VismaSetupConfig = VismaSetupConfig.CreateFrom(doc);
                model.OCSSetupConfig = OneClickShipLib.Settings.SettingsModel.CreateFrom(doc);
                return model;
            }
            catch (Exception ex)
            {
                LogController.Log.Debug("LoadSetupConfig", ex);
                throw;
            }
        }

        private void SaveAppConfig()
        {
            using (var filerecource = new FileResource())
            {
                // The document is first written to the FileResource's file, so a failing write
                // throws before the current config is moved.
                appconfigxmldata.Save(filerecource.Filename);

                // The backup name appends the current date in yyyyMMdd form and then .old to the
                // full config path. An existing backup from the same day is deleted first; if that
                // delete fails, File.Move below throws.
                string newname = AppConfigFilename + DateTime.Now.ToString("yyyyMMdd") + ".old";
                if (File.Exists(newname))
                {
                    try
                    {
                        File.Delete(newname);
                    }
                    catch (Exception e)
                    {
                        LogController.Log.Debug(string.Format("Failed to rename file {0} to .old", newname), e);
                    }
                }
                File.Move(AppConfigFilename, newname);
                FilePrivileges.EnsureUserAccess(newname);

                appconfigxmldata.Save(AppConfigFilename);
                FilePrivileges.EnsureUserAccess(AppConfigFilename);
            }
        }
        /// <summary>
        /// Must run before SaveAppConfig, which writes the document loaded here; a load failure is
        /// logged and rethrown.
        /// </summary>
        private void LoadAppConfig()
        {
            try
            {
                appconfigxmldata = XDocument.Load(AppConfigFilename);
            }
            catch (Exception e)
            {
                LogController.Log.Debug(string.Format("Failed to load {0}, please replace it, or re-install", AppConfigFilename), e);
                throw;
            }
        }

        /// <summary>
        /// Copies each value from setup.xml only when it is non-empty, so blank entries leave the
        /// current UI settings unchanged.
        /// </summary>
        private void SetupVisma(CalraNor.Models.VismaSetupConfig vismaSetupConfig)
        {
            if (!string.IsNullOrEmpty(vismaSetupConfig.CompanyPath))
            {
                Models.UISettings.Instance.CompanyPath = vismaSetupConfig.CompanyPath;
            }

            if (!string.IsNullOrEmpty(vismaSetupConfig.VismaAdminInstallDir))
            {
                Models.UISettings.Instance.ProgramPath = vismaSetupConfig.VismaAdminInstallDir;
            }

            if (!string.IsNullOrEmpty(vismaSetupConfig.VismaAdminCommonFilesDir))
            {
                Models.UISettings.Instance.CommonFiles = vismaSetupConfig.VismaAdminCommonFilesDir;
            }

            if (!string.IsNullOrEmpty(vismaSetupConfig.CompanyUsername))
            {
                Models.UISettings.Instance.CompanyUsername = vismaSetupConfig.CompanyUsername;
            }

            if (!string.IsNullOrEmpty(vismaSetupConfig.CompanyPassword))
            {
                Models.UISettings.Instance.CompanyPassword = vismaSetupConfig.CompanyPassword;
            }

            if (!string.IsNullOrEmpty(vismaSetupConfig.CompanySQLAuthMode))
            {
                int tmp = 0;
                // A value that is not an integer leaves tmp at 0, so "2" gives mode 2 and "abc"
                // gives mode 0.
                int.TryParse(vismaSetupConfig.CompanySQLAuthMode, out tmp);
                Models.UISettings.Instance.CompanySQLAuthMode = (BELNOLIO.Adk.IntegrationSqlAuthModes)tmp;
            }

            if (!string.IsNullOrEmpty(vismaSetupConfig.CompanySQLUsername))
            {
                Models.UISettings.Instance.CompanySQLUsername = vismaSetupConfig.CompanySQLUsername;
            }

            if (!string.IsNullOrEmpty(vismaSetupConfig.CompanySQLPassword))
            {
                Models.UISettings.Instance.CompanySQLPassword = vismaSetupConfig.CompanySQLPassword;
            }
        }

        private void SetupOCS(OneClickShipLib.Settings.SettingsModel ocsSettings)
        {
            // The key is copied only if it has non-whitespace content; no other setting is taken
            // from the setup file here.
            if (!string.IsNullOrWhiteSpace(ocsSettings.TAApiKey))
            {
                OneClickShipLib.Settings.SettingsModel.Instance.TAApiKey = ocsSettings.TAApiKey;
            }
        }
    }
}
