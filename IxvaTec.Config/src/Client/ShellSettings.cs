/*
 * Defines the ShellSettings configuration section and its nested child elements, which map
 * attributes to typed properties backed by the System.Configuration value store with declared
 * defaults. The section is fetched from the application configuration once, during static
 * initialisation. Instance returns that section or, when it is absent, a freshly built fallback
 * that assigns only default security settings. Callers read settings as Instance followed by one
 * of the element properties BackOffice, BusinessLogic, CashInTransit, Cryptography,
 * EncashReception, Enquiries, Hardware or Security. Customer is derived from the encrypted
 * personalization attribute and cached per instance.
 */
using System;
using System.Configuration;

using IxvaTec.Shared.Configuration;
using IxvaTec.Shared.Security;
using IxvaTec.WellKnownBusinessObjects;
using IxvaTec.WellKnownBusinessObjects.CIT;
using IxvaTec.WellKnownBusinessObjects.Core;

namespace IxvaTec.Config.Client
{
    public partial class ShellSettings : ConfigurationSection
    {
        /// <summary>
        /// Экземпляр ShellSettings, выделенный шеллом для своих целей
        /// </summary>
        private static readonly ShellSettings Settings = ConfigurationManager.GetSection("ShellSettings") as ShellSettings;

        /// <summary>
        /// Stays null until Customer is first read, then holds the decoded value.
        /// </summary>
        private Customers? _customer;

        #region BackOffice

        public partial class BackOfficeSettings : ConfigurationElement
        {
            /// <summary>
            /// All three BackOffice flags default to false when the file omits them.
            /// </summary>
            [ConfigurationProperty(@"groupClientReceiptCashOrderDefaultCurrency", DefaultValue = false, IsRequired = false)]
            public bool GroupClientReceiptCashOrderDefaultCurrency
            {
                get { return (bool)this["groupClientReceiptCashOrderDefaultCurrency"]; }
                set { this["groupClientReceiptCashOrderDefaultCurrency"] = value; }
            }

            [ConfigurationProperty(@"groupClientReceiptCashOrderForeignCurrency", DefaultValue = false, IsRequired = false)]
            public bool GroupClientReceiptCashOrderForeignCurrency
            {
                get { return (bool)this["groupClientReceiptCashOrderForeignCurrency"]; }
                set { this["groupClientReceiptCashOrderForeignCurrency"] = value; }
            }

            [ConfigurationProperty(@"keepFilterForAllTransactionListViews", DefaultValue = false, IsRequired = false)]
            public bool KeepFilterForAllTransactionListViews
            {
                get { return (bool)this["keepFilterForAllTransactionListViews"]; }
                set { this["keepFilterForAllTransactionListViews"] = value; }
            }
        }

        /// <summary>
        /// The element name in the attribute must match the child element in the configuration
        /// file. The getter uses as, so a stored value of another type comes back as null.
        /// </summary>
        [ConfigurationProperty(@"BackOffice")]
        public BackOfficeSettings BackOffice
        {
            get { return this["BackOffice"] as BackOfficeSettings; }
            set { this["BackOffice"] = value; }
        }
        #endregion

        #region BusinessLogic
        public partial class BusinessLogicSettings : ConfigurationElement
        {
            public BusinessLogicSettings()
            { }

            /// <summary>
            /// Centralized is the zero-valued member and also the DefaultValue that
            /// DefaultContractCreationMode declares.
            /// </summary>
            public enum ContractCreationMode { Centralized, Decentralized }
        }

        [ConfigurationProperty(@"BusinessLogic")]
        public BusinessLogicSettings BusinessLogic
        {
            get { return this["BusinessLogic"] as BusinessLogicSettings; }
            set { this["BusinessLogic"] = value; }
        }
        #endregion

        #region CIT
        [ConfigurationProperty(@"CashInTransit")]
        public CashInTransitSettings CashInTransit
        {
            get { return this["CashInTransit"] as CashInTransitSettings; }
            set { this["CashInTransit"] = value; }
        }

        public partial class CashInTransitSettings : ConfigurationElement
        {
        }
        #endregion

        #region Cryptography
        public partial class CryptographySettings : ConfigurationElement, ICryptographySettings
        {
            /// <summary>
            /// Required, with a default of false; the ProviderName setter reads this flag.
            /// </summary>
            [ConfigurationProperty(@"enabled", IsRequired = true, DefaultValue = false)]
            public bool IsEnabled
            {
                get { return (bool)this[@"enabled"]; }
                set { this[@"enabled"] = value; }
            }

            [ConfigurationProperty(@"providerName", IsRequired = true)]
            public string ProviderName
            {
                get { return (string)this[@"providerName"]; }
                // Throws only when the new name is blank while IsEnabled is already true. Enabling
                // first and then assigning a blank name throws, but assigning a blank name first
                // and enabling afterwards does not, because nothing re-runs this check when
                // IsEnabled changes.
                set { 
                    if(string.IsNullOrWhiteSpace(value) && IsEnabled) throw new ConfigurationErrorsException("providerName in Cryptography settings must be set");
                    this[@"providerName"] = value; 
                }
            }

            /// <summary>
            /// Both provider integers default to -1 when absent and are passed through unchecked.
            /// </summary>
            [ConfigurationProperty(@"providerType", IsRequired = true, DefaultValue = -1)]
            public int ProviderType
            {
                get { return (int)this[@"providerType"]; }
                set { this[@"providerType"] = value; }
            }

            [ConfigurationProperty(@"hashAlgorytmId", IsRequired = true, DefaultValue = -1)]
            public int HashAlgorytmId
            {
                get { return (int)this[@"hashAlgorytmId"]; }
                set { this[@"hashAlgorytmId"] = value; }
            }
            
            /// <summary>
            /// Defaults to 0, and the TextEncoding getter treats any value of 0 or below as unset.
            /// </summary>
            [ConfigurationProperty(@"textEncodingCodepage", IsRequired = false, DefaultValue = 0)]
            public int TextEncodingCodepage
            {
                get { return (int)this[@"textEncodingCodepage"]; }
                set { this[@"textEncodingCodepage"] = value; }
            }

            [ConfigurationProperty(@"textEncodingName", IsRequired = false)]
            public string TextEncodingName
            {
                get { return (string)this[@"textEncodingName"]; }
                set { this[@"textEncodingName"] = value; }
            }

            public System.Text.Encoding TextEncoding
            {
                get
                {
                    // Resolves in order: a non-blank name, then a positive codepage, and otherwise
                    // Encoding.Default. GetEncoding throws for an unknown name or an unsupported
                    // codepage, so bad values show up when this getter is read.
                    if (!string.IsNullOrWhiteSpace(TextEncodingName))
                        return System.Text.Encoding.GetEncoding(TextEncodingName);
                    if (TextEncodingCodepage > 0)
                        return System.Text.Encoding.GetEncoding(TextEncodingCodepage);

                    return System.Text.Encoding.Default;
                }
                set
                {
                    // A non-null encoding stores both its codepage and its name.
                    if (value != null)
                    {
                        TextEncodingCodepage = value.CodePage;
                        // WebName is the name GetEncoding accepts, and the getter tries the name
                        // before the codepage.
                        TextEncodingName = value.WebName;
                    }
                    else
                    {
                        // Null clears the setting. The -1 codepage and the empty name both fail
                        // the getter's tests, so later reads return Encoding.Default.
                        TextEncodingCodepage = -1;
                        TextEncodingName = string.Empty;
                    }
                }
            }
        }

        [ConfigurationProperty(@"Cryptography", IsRequired = false)]
        public CryptographySettings Cryptography
        {
            get { return this[@"Cryptography"] as CryptographySettings; }
            set { this[@"Cryptography"] = value; }
        }
        #endregion

        #region ShellSettings
        public static ShellSettings Instance
        {
            // When the section is missing, Default builds a new object on every access, so values
            // assigned through Instance in that case are not kept between reads.
            get { return Settings ?? Default; }
        }

        /// <summary>
        /// Проверяет существование экземпляра Settings.
        /// </summary>
        /// <value>Если TRUE - существует; если FALSE - не существует и значит используются значения, поумолчанию, 
        /// определённые в Default.
        /// </value>
        /// <remarks>
        /// Это сделано для того, чтобы иметь возможность проверить - определёны ли настройки Билинга или же мы
        /// используем настройки, поумолчанию.
        /// </remarks>
        public static bool IsExists
        {
            get { return Settings != null; }
        }

        /// <summary>
        /// Настройки, поумолчанию...
        /// Используются, если в конфигурационном файле приложения, например Shell.exe.config, нет секции ShellSettings.
        /// </summary>
        /// <returns>По умолчанию, назначается SecuritySettings, cпец настройки для встроенной системы безопасности.</returns>
        internal static ShellSettings Default
        {
            get
            {
                // Only Security is assigned; every other property keeps whatever a freshly
                // constructed section holds.
                return new ShellSettings
                {
                    Security = SecuritySettings.Default,
                };
            }
        }

        public enum ApplicationReleaseMode { Debug, Test, Production };

        /// <summary>
        /// Required, with an empty default; it holds the encrypted text that Customer decodes.
        /// </summary>
        [ConfigurationProperty(@"personalization", DefaultValue = "", IsRequired = true)]
        public string PersonalizationString
        {
            get { return (string) this["personalization"]; }
            set { this["personalization"] = value; }
        }

        #region Security

        public partial class SecuritySettings : ConfigurationElement
        {
            /// <summary>
            /// The OperationCheckerType accessors use this key, and it must equal the name in that
            /// property's ConfigurationProperty attribute.
            /// </summary>
            public const string CheckerTypeKey = "operationCheckerType";

            internal static SecuritySettings Default
            {
                get
                {
                    // Uses the same checker type as the attribute default, so the fallback
                    // settings and a file that omits the attribute agree.
                    return new SecuritySettings
                    {
                        OperationCheckerType = CheckerTypes.LoadOperationOnDemand,
                    };
                }
            }

            [ConfigurationProperty(@"operationCheckerType", DefaultValue = CheckerTypes.LoadOperationOnDemand, IsRequired = false)]
            public CheckerTypes OperationCheckerType
            {
                get
                {
                    // A type test replaces a direct unbox, so a null or non-CheckerTypes value
                    // returns LoadOperationOnDemand instead of throwing.
                    var value = this[CheckerTypeKey];
                    return value is CheckerTypes ? (CheckerTypes)value : CheckerTypes.LoadOperationOnDemand;
                }
                set { this[CheckerTypeKey] = value; }
            }

            [ConfigurationProperty(@"allowAllPermissionsToAdmin", DefaultValue = false)]
            public bool AllowAllPermissionsToAdmin
            {
                get { return (bool)this[@"allowAllPermissionsToAdmin"]; }
                set { this[@"allowAllPermissionsToAdmin"] = value; }
            }

            /// <summary>
            /// Required, with default(SecurityModes), the enum's zero-valued member, as its
            /// default.
            /// </summary>
            [ConfigurationProperty(@"securityMode", DefaultValue = default(SecurityModes), IsRequired = true)]
            public SecurityModes SecurityMode
            {
                get { return (SecurityModes)this[@"securityMode"]; }
                set { this[@"securityMode"] = value; }
            }

            [ConfigurationProperty(@"allowCreateStaffInNotCashCenter", DefaultValue = false)]
            public bool AllowCreateStaffInNotCashCenter
            {
                get { return (bool)this[@"allowCreateStaffInNotCashCenter"]; }
                set { this[@"allowCreateStaffInNotCashCenter"] = value; }
            }

            /// <summary>
            /// Defaults to 0; no range check is applied here.
            /// </summary>
            [ConfigurationProperty(@"pinLength", DefaultValue = 0)]
            public int PinLength
            {
                get { return (int)this[@"pinLength"]; }
                set { this[@"pinLength"] = value; }
            }

            public enum CheckerTypes
            {
                /// <summary>
                /// LoadAllOperationsOnDemand is the zero value, yet the attribute default and
                /// SecuritySettings.Default both pick LoadOperationOnDemand.
                /// </summary>
                LoadAllOperationsOnDemand,
                LoadOperationOnDemand,
            }
        }

        /// <summary>
        /// Required, and falls back to Debug when omitted.
        /// </summary>
        [ConfigurationProperty(@"releaseMode", DefaultValue = ApplicationReleaseMode.Debug, IsRequired = true)]
        public ApplicationReleaseMode ReleaseMode
        {
            get { return (ApplicationReleaseMode)this["releaseMode"]; }
            set { this["releaseMode"] = value; }
        }

        [ConfigurationProperty(@"releaseNotesLink", DefaultValue = "", IsRequired = false)]
        public string ReleaseNotesLink
        {
            get { return (string) this[@"releaseNotesLink"]; }
            set { this[@"releaseNotesLink"] = value; }
        }
        public Customers Customer
        {
            get
            {
                // Decodes the personalization text through CustomersHelper on the first read, and
                // later reads return the cached value.
                if (_customer == null)
                {
                    _customer = CustomersHelper.ExtractFromEncryptedString(PersonalizationString);
                }
                return _customer.Value;
            }

            set
            {
                // Encrypts the enum member's name and stores the result as the personalization
                // text that the getter decodes.
                var encryptString = IxvaTec.Shared.Security.Cryptography.Encrypt(value.ToString());
                PersonalizationString = encryptString;
            }
        }

        #endregion

        [ConfigurationProperty(@"EncashReception")]
        public EncashReceptionSettings EncashReception
        {
            get { return this[@"EncashReception"] as EncashReceptionSettings; }
            set { this[@"EncashReception"] = value; }
        }

        [ConfigurationProperty(@"Enquiries")]
        public EnquiriesSettings Enquiries
        {
            get { return this[@"Enquiries"] as EnquiriesSettings; }
            set { this[@"Enquiries"] = value; }
        }

        [ConfigurationProperty(@"Hardware")]
        public HardwareSettings Hardware
        {
            get { return this[@"Hardware"] as HardwareSettings; }
            set { this[@"Hardware"] = value; }
        }

        [ConfigurationProperty(@"Security")]
        public SecuritySettings Security
        {
            get { return this["Security"] as SecuritySettings; }
            set { this["Security"] = value; }
        }
        #endregion

        #region Hardware
        public partial class HardwareSettings : ConfigurationElement
        {
            /// <summary>
            /// Required, with the text default "V3"; it is stored and returned as plain text
            /// without validation.
            /// </summary>
            [ConfigurationProperty(@"defaultMagikVersion", DefaultValue = "V3", IsRequired = true)]
            public string DefaultMagikVersion
            {
                get { return (string)this[@"defaultMagikVersion"]; }
                set { this[@"defaultMagikVersion"] = value; }
            }

            /// <summary>
            /// Defaults to true when omitted, unlike most flags in this section.
            /// </summary>
            [ConfigurationProperty(@"autoCommitChange", DefaultValue = true, IsRequired = false)]
            public bool AutoCommitChange
            {
                get { return (bool)this[@"autoCommitChange"]; }
                set { this[@"autoCommitChange"] = value; }
            }
        }
        #endregion

        #region EncashReception
        public partial class EncashReceptionSettings : ConfigurationElement
        {
            [ConfigurationProperty(@"autoConfirmPosting", DefaultValue = false, IsRequired = false)]
            public bool AutoConfirmPosting
            {
                get { return (bool)this[@"autoConfirmPosting"]; }
                set { this[@"autoConfirmPosting"] = value; }
            }

            /// <summary>
            /// Required, with a default of 4; no range check is applied here.
            /// </summary>
            [ConfigurationProperty(@"checkEncashAccountByDigits", DefaultValue = 4, IsRequired = true)]
            public int CheckEncashAccountByDigits
            {
                get { return (int)this[@"checkEncashAccountByDigits"]; }
                set { this[@"checkEncashAccountByDigits"] = value; }
            }

            [ConfigurationProperty(@"autoDetectOperatingTime", DefaultValue = false, IsRequired = false)]
            public bool AutoDetectOperatingTime
            {
                get { return (bool)this[@"autoDetectOperatingTime"]; }
                set { this[@"autoDetectOperatingTime"] = value; }
            }

            /// <summary>
            /// The getter unboxes a TimeSpan; the default 18:00:00 corresponds to 18 hours.
            /// </summary>
            [ConfigurationProperty(@"afterOperatingTimeBegin", DefaultValue = "18:00:00", IsRequired = false)]
            public TimeSpan AfterOperatingTimeBegin
            {
                get { return (TimeSpan)this[@"afterOperatingTimeBegin"]; }
                set { this[@"afterOperatingTimeBegin"] = value; }
            }

            /// <summary>
            /// Both reopen delays default to 0 and are returned as stored.
            /// </summary>
            [ConfigurationProperty("acceptedRouteDelayReopen", DefaultValue = 0, IsRequired = false)]
            public int AcceptedRouteDelayReopen
            {
                get { return (int)this["acceptedRouteDelayReopen"]; }
                set { this["acceptedRouteDelayReopen"] = value; }
            }

            [ConfigurationProperty("postedRouteDelayReopen", DefaultValue = 0, IsRequired = false)]
            public int PostedRouteDelayReopen
            {
                get { return (int)this["postedRouteDelayReopen"]; }
                set { this["postedRouteDelayReopen"] = value; }
            }
        }
        #endregion

        #region Enquiries
        /// <summary>
        /// Класс настроек запросов на денежные средства.
        /// </summary>
        public partial class EnquiriesSettings : ConfigurationElement
        {
            /// <summary>
            /// Kept as a plain string rather than an enum, so any text is accepted here.
            /// </summary>
            [ConfigurationProperty(@"defaultAtmEnquiryCreationMode", DefaultValue = "Nominals", IsRequired = true)]
            public string DefaultAtmEnquiryCreationMode
            {
                get { return (string)this[@"defaultAtmEnquiryCreationMode"]; }
                set { this[@"defaultAtmEnquiryCreationMode"] = value; }
            }

            /// <summary>
            /// Defaults to 5 and is returned unchecked.
            /// </summary>
            [ConfigurationProperty(@"atmReserveMaxNominalsCount", DefaultValue = 5, IsRequired = false)]
            public int AtmReserveMaxNominalsCount
            {
                get { return (int)this[@"atmReserveMaxNominalsCount"]; }
                set { this[@"atmReserveMaxNominalsCount"] = value; }
            }

            [ConfigurationProperty(@"atmMandatoryDenomination", DefaultValue = false, IsRequired = false)]
            public bool AtmMandatoryDenomination
            {
                get { return (bool)this[@"atmMandatoryDenomination"]; }
                set { this[@"atmMandatoryDenomination"] = value; }
            }
        }
        #endregion
    }
}
