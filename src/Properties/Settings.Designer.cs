namespace NorvoBex.Properties
{
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("")]
        public string SERIAL_PORT
        {
            get { return (string)this["SERIAL_PORT"]; }
            set { this["SERIAL_PORT"] = value; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("")]
        public string SERIAL_BAUD
        {
            get { return (string)this["SERIAL_BAUD"]; }
            set { this["SERIAL_BAUD"] = value; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("127.0.0.1")]
        public string LAN_IP
        {
            get { return (string)this["LAN_IP"]; }
            set { this["LAN_IP"] = value; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("")]
        public string LAN_PORT
        {
            get { return (string)this["LAN_PORT"]; }
            set { this["LAN_PORT"] = value; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("")]
        public string MODE
        {
            get { return (string)this["MODE"]; }
            set { this["MODE"] = value; }
        }
    }
}
