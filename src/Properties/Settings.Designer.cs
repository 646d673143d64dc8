namespace MeterView_LL.Properties
{
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CommLogFlag
        {
            get
            {
                return ((bool)(this["CommLogFlag"]));
            }
            set
            {
                this["CommLogFlag"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int MonitorTime
        {
            get
            {
                return ((int)(this["MonitorTime"]));
            }
            set
            {
                this["MonitorTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3200")]
        public int FmwrRev_GTE_3200 {
            get {
                return ((int)(this["FmwrRev_GTE_3200"]));
            }
            set {
                this["FmwrRev_GTE_3200"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3100")]
        public int FmwrRev_GTE_3100 {
            get {
                return ((int)(this["FmwrRev_GTE_3100"]));
            }
            set {
                this["FmwrRev_GTE_3100"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3200")]
        public int FmwrRev_GTE_3200x {
            get {
                return ((int)(this["FmwrRev_GTE_3200x"]));
            }
            set {
                this["FmwrRev_GTE_3200x"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1400")]
        public int FmwrRev_GTE_1400 {
            get {
                return ((int)(this["FmwrRev_GTE_1400"]));
            }
            set {
                this["FmwrRev_GTE_1400"] = value;
            }
        }
    }
}
