using System.Configuration;
using IxvaTec.Shared.Security;
using WellKnownBusinessObjects = IxvaTec.WellKnownBusinessObjects;

namespace IxvaTec.Config.Portal
{
    public class PortalSettings : ConfigurationSection
    {
        public static PortalSettings Instance => Settings;
        /// <summary>
        /// False when the section is missing or is not a PortalSettings; Instance is then null.
        /// </summary>
        public static bool IsExists => Settings != null;
        [ConfigurationProperty("personalization", DefaultValue = "", IsRequired = true)]
        public string PersonalizationString
        {
            get { return (string)this["personalization"]; }
            set { this["personalization"] = value; }
        }
        /// <summary>
        /// Holds the decrypted customer after the first read, so the string is decrypted once per
        /// instance.
        /// </summary>
        private WellKnownBusinessObjects.Customers? _customer;
        public WellKnownBusinessObjects.Customers Customer
        {
            get
            {
                if (_customer == null)
                {
                    _customer = CustomersHelper.ExtractFromEncryptedString(PersonalizationString);
                }
                return _customer.Value;
            }
            set
            {
                // Encrypts the enum member's name as given by ToString, not its numeric value.
                var personalizationString = Cryptography.Encrypt(value.ToString());
                PersonalizationString = personalizationString;


            }
        }

        /// <summary>
        /// The as cast gives null rather than an exception when the section is absent or of another
        /// type. It runs once, when the type is first used.
        /// </summary>
        private static readonly PortalSettings Settings = ConfigurationManager.GetSection("PortalSettings") as PortalSettings;
    }
}
