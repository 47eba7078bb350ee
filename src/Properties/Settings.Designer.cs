using System.Configuration;

namespace Net2ExpoClient.Properties
{
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        public Settings()
        {
            // Mono saves a value that was read but never set as empty. Setting each loaded value
            // again before a save keeps it.
            SettingsSaving += (sender, e) =>
            {
                foreach (SettingsPropertyValue value in PropertyValues)
                {
                    value.PropertyValue = value.PropertyValue;
                }
            };
        }

        [UserScopedSetting, DefaultSettingValue("Calibri")]
        public string FontName { get { return (string)this["FontName"]; } set { this["FontName"] = value; } }

        [UserScopedSetting, DefaultSettingValue("12")]
        public float FontSize { get { return (float)this["FontSize"]; } set { this["FontSize"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int FontStyle { get { return (int)this["FontStyle"]; } set { this["FontStyle"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int Mode { get { return (int)this["Mode"]; } set { this["Mode"] = value; } }

        [UserScopedSetting, DefaultSettingValue("localhost")]
        public string ServerAddress { get { return (string)this["ServerAddress"]; } set { this["ServerAddress"] = value; } }

        [UserScopedSetting, DefaultSettingValue("8443")]
        public int ServerPort { get { return (int)this["ServerPort"]; } set { this["ServerPort"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ServerSecret { get { return (string)this["ServerSecret"]; } set { this["ServerSecret"] = value; } }

        [UserScopedSetting, DefaultSettingValue("5000")]
        public int ServerTimeout { get { return (int)this["ServerTimeout"]; } set { this["ServerTimeout"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Language { get { return (string)this["Language"]; } set { this["Language"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool IsFullScreen { get { return (bool)this["IsFullScreen"]; } set { this["IsFullScreen"] = value; } }

        [UserScopedSetting, DefaultSettingValue("-1")]
        public int WindowWidth { get { return (int)this["WindowWidth"]; } set { this["WindowWidth"] = value; } }

        [UserScopedSetting, DefaultSettingValue("-1")]
        public int WindowHeight { get { return (int)this["WindowHeight"]; } set { this["WindowHeight"] = value; } }

        [UserScopedSetting, DefaultSettingValue("-1")]
        public int WindowTop { get { return (int)this["WindowTop"]; } set { this["WindowTop"] = value; } }

        [UserScopedSetting, DefaultSettingValue("-1")]
        public int WindowLeft { get { return (int)this["WindowLeft"]; } set { this["WindowLeft"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int ParameterWidth { get { return (int)this["ParameterWidth"]; } set { this["ParameterWidth"] = value; } }
    }
}
