using System.Configuration;
using IxvaTec.WellKnownBusinessObjects;

namespace IxvaTec.Config.Server
{
    /// <summary>
    /// Настройки серверного хоста; секция HostSettings
    /// </summary>
    public class HostSettings : ConfigurationSectionBase<HostSettings>
    {
        private Customers? _customer;

        /// <summary>
        /// Есть ли секция HostSettings в конфигурационном файле приложения
        /// </summary>
        public static bool IsExists => Settings != null;

        [ConfigurationProperty(@"personalization", DefaultValue = "", IsRequired = true)]
        public string PersonalizationString
        {
            get { return (string)this["personalization"]; }
            set { this["personalization"] = value; }
        }

        /// <summary>
        /// Заказчик из зашифрованной строки персонализации, как в ShellSettings.Customer
        /// </summary>
        public Customers Customer
        {
            get
            {
                if (_customer == null)
                    _customer = CustomersHelper.ExtractFromEncryptedString(PersonalizationString);
                return _customer.Value;
            }
        }

        public override void InitializeDefaultValues()
        {
        }

        /// <summary> Настройка подключения к БД </summary>
        public class DataBaseConnectionSettings : ConfigurationElement
        {
        }
    }
}
