//------------------------------------------------------------------------------
// Connection settings of the kiosk. User-scoped values are saved per user by
// Settings.Default.Save(); their defaults come from PriceChecker.exe.config, else the attributes below.
//------------------------------------------------------------------------------

namespace PriceChecker.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.0.0")]
    [global::System.Configuration.SettingsProvider(typeof(global::DrataLio.Properties.SettingsFileProvider))]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LOCAL")]
        public string Connection
        {
            get { return ((string)(this["Connection"])); }
            set { this["Connection"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Server
        {
            get { return ((string)(this["Server"])); }
            set { this["Server"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DrataLio")]
        public string Database
        {
            get { return ((string)(this["Database"])); }
            set { this["Database"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SQL")]
        public string Mode
        {
            get { return ((string)(this["Mode"])); }
            set { this["Mode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ServerUserName
        {
            get { return ((string)(this["ServerUserName"])); }
            set { this["ServerUserName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ServerPassword
        {
            get { return ((string)(this["ServerPassword"])); }
            set { this["ServerPassword"] = value; }
        }
    }
}
