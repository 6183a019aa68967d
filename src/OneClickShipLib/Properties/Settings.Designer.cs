namespace OneClickShipLib.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://api.unifaun.com/rs-extapi/v1/")]
        public string UnifaunBaseURI {
            get {
                return ((string)(this["UnifaunBaseURI"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SerializeJSON {
            get {
                return ((bool)(this["SerializeJSON"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DryRun {
            get {
                return ((bool)(this["DryRun"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int WarningsAreFailure {
            get {
                return ((int)(this["WarningsAreFailure"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int ErrorsAreFailure {
            get {
                return ((int)(this["ErrorsAreFailure"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DataPath {
            get {
                return ((string)(this["DataPath"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("select OOF.DOKNR, OOF.DOKTYP, OOF.LOKALANM from OOF where doktyp=\'O\' and ( OOF.EJ" +
            "_KLAR is null or  OOF.EJ_KLAR = 0 ) and  ( OOF.orderlev is null or  OOF.orderlev" +
            " = 0 ) and ( OOF.MAKUL IS NULL or OOF.MAKUL = 0 ) and ( OOF.KOPPL_DOK2 is null o" +
            "r OOF.KOPPL_DOK2 = 0)")]
        public string DOCUMENTLIST_ORDER_QUERY {
            get {
                return ((string)(this["DOCUMENTLIST_ORDER_QUERY"]));
            }
        }
    }
}
