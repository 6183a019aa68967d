namespace BELNOLIO.License.Properties {
    
    /// <summary>
    /// Settings of the licence classes, read from the program's config file
    /// (applicationSettings section "BELNOLIO.License.Properties.Settings").
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Base address of the maker's licence server; registrations are posted to license/register under it.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://download.example/")]
        public string LicenseServerURI {
            get {
                return ((string)(this["LicenseServerURI"]));
            }
        }
    }
}
