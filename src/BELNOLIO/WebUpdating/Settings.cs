namespace BELNOLIO.WebUpdating.Properties {
    
    /// <summary>
    /// Settings of the web updating classes, read from the program's config file
    /// (applicationSettings section "BELNOLIO.WebUpdating.Properties.Settings").
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Base address of the maker's update server (the host the program's download addresses name).
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://download.example/")]
        public string UpdateServerURI {
            get {
                return ((string)(this["UpdateServerURI"]));
            }
        }
    }
}
