namespace Net2ExpoClient.Properties
{
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("Calibri")]
        public string FontName
        {
            get { return ((string)(this["FontName"])); }
            set { this["FontName"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("12")]
        public float FontSize
        {
            get { return ((float)(this["FontSize"])); }
            set { this["FontSize"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("0")]
        public int FontStyle
        {
            get { return ((int)(this["FontStyle"])); }
            set { this["FontStyle"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("0")]
        public int Mode
        {
            get { return ((int)(this["Mode"])); }
            set { this["Mode"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("localhost")]
        public string ServerAddress
        {
            get { return ((string)(this["ServerAddress"])); }
            set { this["ServerAddress"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("8443")]
        public int ServerPort
        {
            get { return ((int)(this["ServerPort"])); }
            set { this["ServerPort"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("")]
        public string ServerSecret
        {
            get { return ((string)(this["ServerSecret"])); }
            set { this["ServerSecret"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("5000")]
        public int ServerTimeout
        {
            get { return ((int)(this["ServerTimeout"])); }
            set { this["ServerTimeout"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("")]
        public string Language
        {
            get { return ((string)(this["Language"])); }
            set { this["Language"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsFullScreen
        {
            get { return ((bool)(this["IsFullScreen"])); }
            set { this["IsFullScreen"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("-1")]
        public int WindowWidth
        {
            get { return ((int)(this["WindowWidth"])); }
            set { this["WindowWidth"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("-1")]
        public int WindowHeight
        {
            get { return ((int)(this["WindowHeight"])); }
            set { this["WindowHeight"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("-1")]
        public int WindowTop
        {
            get { return ((int)(this["WindowTop"])); }
            set { this["WindowTop"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("-1")]
        public int WindowLeft
        {
            get { return ((int)(this["WindowLeft"])); }
            set { this["WindowLeft"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("0")]
        public int ParameterWidth
        {
            get { return ((int)(this["ParameterWidth"])); }
            set { this["ParameterWidth"] = value; }
        }
    }
}
