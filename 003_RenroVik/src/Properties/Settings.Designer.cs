// The user settings the panels read and save (units, folders, sending to the server, saved login).
namespace RenroVik.Properties
{
    using System.Configuration;

    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        // Mono's settings provider writes every setting not assigned in this run as an empty value (read
        // back as "" after a restart), so each one is assigned its own value before saving.
        public override void Save()
        {
            foreach (SettingsProperty p in Properties) this[p.Name] = this[p.Name];
            base.Save();
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string SaveDirectory { get => (string)this["SaveDirectory"]; set => this["SaveDirectory"] = value; }

        [UserScopedSetting, DefaultSettingValue("")]
        public string PDFDirectory { get => (string)this["PDFDirectory"]; set => this["PDFDirectory"] = value; }

        [UserScopedSetting, DefaultSettingValue("")]
        public string CSVDirectory { get => (string)this["CSVDirectory"]; set => this["CSVDirectory"] = value; }

        [UserScopedSetting, DefaultSettingValue("mA*s")]
        public string EnergyUnits { get => (string)this["EnergyUnits"]; set => this["EnergyUnits"] = value; }

        [UserScopedSetting, DefaultSettingValue("C")]
        public string TemperatureUnits { get => (string)this["TemperatureUnits"]; set => this["TemperatureUnits"] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool SendDataToServer { get => (bool)this["SendDataToServer"]; set => this["SendDataToServer"] = value; }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Username { get => (string)this["Username"]; set => this["Username"] = value; }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Password { get => (string)this["Password"]; set => this["Password"] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool SaveCredentials { get => (bool)this["SaveCredentials"]; set => this["SaveCredentials"] = value; }
    }
}
