/*
 * Holds the user-interface settings as one shared instance that is read from and written to an XML
 * config file. Load reads the file named by ConfigFile into Instance, or returns fresh defaults
 * when the file is absent. Save writes Instance back through a temporary file. The constructor
 * sets ConfigFile and fills the list of SQL authentication choices. The Visma settings control
 * binds to Instance, so Instance should be loaded before that control is made.
 */
using CalraNor.Helpers;
using log4net;
using OneClickShip.UserControls;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using CalraNor.Utils;
using CalraNor.Models;
using BELNOLIO.Adk;
using BELNOLIO.License;

namespace OneClickShip.Models
{
    public class UISettings : CommonSettings
    {
        public static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// ConfigFile, LicenseFile and UIMode are static, so XmlSerializer neither writes nor reads
        /// them.
        /// </summary>
        public static string ConfigFile = "";
        public static string LicenseFile = "";
        public static UIModes UIMode { get; internal set; } = UIModes.Normal;

        public enum UIModes 
        { 
            Simple, 
            Normal, 
            Complex, 
            VAClickToShip 
        }

        public static VASettingsControl CreateVismaControl(AdkMenuItem[] menuItems)
        {
            return new VASettingsControl() { 
                Tag="Visma inställningar",
                bindingsource = { DataSource = Instance },
                AdkMenuItems = menuItems
            };
        }

        /// <summary>
        /// This runs for every new instance, including the one XmlSerializer makes when reading a
        /// file, so each construction resets the static ConfigFile to the standard config path.
        /// </summary>
        public UISettings()
        {
            ConfigFile = Defs.GetApplicationFile(Defs.ApplicationFiles.UIConfig);
            // Each value of IntegrationSqlAuthModes is added as an int and name pair.
            foreach (KeyValuePair<int, string> kv in CalraNor.Helpers.EnumHelper.ToKeyValuePair(typeof(IntegrationSqlAuthModes)))
            {
                this.CompanySQLAuthModes.Add(kv);
            }
        }

        internal static UISettings Instance { get; set; }

        public void Save(string filename)
        {
            try
            {
                // Writing to a temporary file first means a serialization failure leaves the
                // existing config untouched; only after success is the old file deleted and
                // replaced.
                using (var r = new FileResource())
                {
                    SerializeToXML(this, r.Filename);
                    if (File.Exists(filename))
                    {
                        File.Delete(filename);
                    }
                    File.Move(r.Filename, filename);
                }
                
                // Access is ensured on the final path, after the move.
                FilePrivileges.EnsureUserAccess(filename);
            }
            catch (Exception ex)
            {
                logger.Error(string.Format("Failed to write config file {0}", filename), ex);
                throw;
            }
        }

        internal static UISettings DeserializeFromXML(string filename)
        {
            XmlSerializer mySerializer = new XmlSerializer(typeof(UISettings));

            using (TextReader reader = new StreamReader(filename))
            {
                return (UISettings)mySerializer.Deserialize(reader);
            }
        }

        internal static BELNOLIOLicence GetLicense()
        {
            return new BELNOLIOLicence(LicenseFile) { App = { appname = "OneClickShip", users = "1", version = "1.0" } };
        }

        internal static UISettings Load()
        {
            try
            {
                // This sets the shared Instance as a side effect, which Save and the Visma control
                // rely on.
                UISettings.Instance = UISettings.Load(ConfigFile);
                return UISettings.Instance;
            }
            catch (Exception ex)
            {
                logger.Error("Failed to load ui settings", ex);
                throw;
            }
        }

        internal static UISettings Load(string filename)
        {
            // When the file exists, this fresh default object is discarded and the deserialized
            // one is returned instead.
            var itm = new UISettings();
            if (File.Exists(filename))
            {
                return DeserializeFromXML(filename);
            }
            return itm;
        }

        internal static void Save()
        {
            try
            {
                string f = ConfigFile;
                Instance.Save(f);
            }
            catch (Exception ex)
            {
                logger.Fatal("Failed to save config file to " + ConfigFile, ex);
                throw;
            }
        }

        internal static void SerializeToXML(UISettings items, string filename)
        {
            XmlSerializer mySerializer = new XmlSerializer(typeof(UISettings));
            using (TextWriter writer = new StreamWriter(filename))
            {
                mySerializer.Serialize(writer, items);
            }
        }

        /// <summary>
        /// The enum view is kept out of the XML. It casts to and from CompanySQLAuthModeAsInt and
        /// raises change notification under this property's name.
        /// </summary>
        [XmlIgnore]
        public IntegrationSqlAuthModes CompanySQLAuthMode
        {
            get
            {
                return (IntegrationSqlAuthModes)this.CompanySQLAuthModeAsInt;
            }
            set
            {
                this.CompanySQLAuthModeAsInt = (int)value;
                base.FirePropertyChanged("CompanySQLAuthMode");
            }
        }
    }
}
