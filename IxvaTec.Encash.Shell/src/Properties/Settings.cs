/*
 * Typed wrapper over ApplicationSettingsBase in which each property reads or writes the setting of
 * its own name through the indexer. When the configuration holds no value, the string in
 * DefaultSettingValue is used. User-scoped values (connection string, report, barcode and printer
 * choices, and the flags allowing the user to change them) have setters and are kept per user once
 * saved. Application-scoped values have getters only. All code shares one synchronized instance,
 * reached through Default.
 */
namespace IxvaTec.Encash.Shell.Properties
{
    using System.Configuration;
    using IxvaTec.Config.Server;

    /// <summary>
    /// Program settings. Defaults stand in app.config; user-scoped values are saved per user.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that access from several threads is serialized. Every
        /// caller shares this object, so a value set anywhere is seen everywhere.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Path of the database file, chosen on the first start.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string ConnectionString
        {
            get { return (string)this["ConnectionString"]; }
            set { this["ConnectionString"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public short ReportSetting
        {
            // The default string "0" is converted to the property type, so the stored value is a
            // short and this unboxing cast matches it.
            get { return (short)this["ReportSetting"]; }
            set { this["ReportSetting"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public short BarCodeType
        {
            get { return (short)this["BarCodeType"]; }
            set { this["BarCodeType"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool CurRatesInBarCode
        {
            get { return (bool)this["CurRatesInBarCode"]; }
            set { this["CurRatesInBarCode"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool AllowUserChangeBarCodeType
        {
            get { return (bool)this["AllowUserChangeBarCodeType"]; }
            set { this["AllowUserChangeBarCodeType"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public short PrinterType
        {
            get { return (short)this["PrinterType"]; }
            set { this["PrinterType"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool AllowUserChangePrinterType
        {
            get { return (bool)this["AllowUserChangePrinterType"]; }
            set { this["AllowUserChangePrinterType"] = value; }
        }

        /// <summary>
        /// Application-scoped, so there is no setter; changing it means editing the application's
        /// config file.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("False")]
        public bool ExportNHMappings
        {
            get { return (bool)this["ExportNHMappings"]; }
        }

        /// <summary>
        /// Update creates the schema of a new database and brings an old one up to date.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("Update")]
        public DatabaseGenerationType DatabaseGenerationType
        {
            // The default "Update" is converted to the enum by member name, so text in the config
            // must match a DatabaseGenerationType member.
            get { return (DatabaseGenerationType)this["DatabaseGenerationType"]; }
        }

        [ApplicationScopedSetting, DefaultSettingValue("UA")]
        public string IBANPrefix
        {
            get { return (string)this["IBANPrefix"]; }
        }

        [ApplicationScopedSetting, DefaultSettingValue("True")]
        public bool AllowDefaultCurrencyInCurrencyBag
        {
            get { return (bool)this["AllowDefaultCurrencyInCurrencyBag"]; }
        }

        [ApplicationScopedSetting, DefaultSettingValue("True")]
        public bool IsBagsModeEnabled
        {
            get { return (bool)this["IsBagsModeEnabled"]; }
        }

        [ApplicationScopedSetting, DefaultSettingValue("True")]
        public bool IsSealPackageModeEnabled
        {
            get { return (bool)this["IsSealPackageModeEnabled"]; }
        }

        /// <summary>
        /// Bag barcode format: "C0" or "C2".
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("C0")]
        public string BarCodeMode
        {
            get { return (string)this["BarCodeMode"]; }
        }
    }
}
