/*
 * Exposes the BusinessLogic element's attributes, several of which hold delimited text that
 * read-only properties parse into lists or dictionaries. Simple flags and enums unbox straight
 * from the configuration store with their declared defaults. The parsed views are the lock-code
 * show times, ATM kind rows, process-type flags and account formats. They are cached in private
 * fields after a successful parse, and later reads return that same object, so a caller that
 * mutates it changes what everyone sees. A parse failure throws out of the getter without filling
 * the cache, so the next read parses again. AtmKindConfigReader turns one "kind=flag=flag" segment
 * into typed values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.Linq;
using IxvaTec.WellKnownBusinessObjects;
using IxvaTec.WellKnownBusinessObjects.Core;

namespace IxvaTec.Config.Client
{
    public partial class ShellSettings
    {
        public partial class BusinessLogicSettings
        {
            /// <summary>
            /// Caches for the parsed views below; null means the matching getter has not yet
            /// completed a parse.
            /// </summary>
            private List<AtmKindConfigReader> _atmKindConfig;
            private Dictionary<BusinessProcessType, bool> _puchWithNumberProcessTypes;
            private List<AccountFormat> _acccountFormats;
            private List<TimeSpan> _atmLockCodesShowTimes;

            /// <summary>
            /// Режим обработки atm-сейфов.
            /// </summary>
            [ConfigurationProperty(@"atmProcessingMode", DefaultValue = AtmProcessingMode.Case, IsRequired = false)]
            public AtmProcessingMode AtmProcessingMode
            {
                get { return (AtmProcessingMode)this[@"atmProcessingMode"]; }
                set { this[@"atmProcessingMode"] = value; }
            }

            /// <summary>
            /// Признак разрешения добавлять значения и валюту при добавлении ATM в инкассацию
            /// </summary>
            [ConfigurationProperty(@"allowCurrencyInAtmCashIn", DefaultValue = false, IsRequired = false)]
            public bool AllowCurrencyInAtmCashIn
            {
                get { return (bool)this[@"allowCurrencyInAtmCashIn"]; }
                set { this[@"allowCurrencyInAtmCashIn"] = value; }
            }

            /// <summary>
            /// Признак разрешения нагенерировать значения и валюту при добавлении АТМ в выдачу.
            /// </summary>
            [ConfigurationProperty(@"allowValues", DefaultValue = false, IsRequired = false)]
            public bool AllowValues
            {
                get { return (bool)this[@"allowValues"]; }
                set { this[@"allowValues"] = value; }
            }

            /// <summary>
            /// Признак разрешения добавлять валюту при добавлении АТМ в выдачу.
            /// </summary>
            [ConfigurationProperty(@"allowCurrencyInAtm", DefaultValue = false, IsRequired = false)]
            public bool AllowCurrencyInAtm
            {
                get { return (bool)this[@"allowCurrencyInAtm"]; }
                set { this[@"allowCurrencyInAtm"] = value; }
            }

            /// <summary>
            /// Значение соблюдения модулярности сейфа при создании инкассации или выдачи.
            /// </summary>
            [ConfigurationProperty(@"observeAtmModularity", DefaultValue = false, IsRequired = false)]
            public bool ObserveAtmModularity
            {
                get { return (bool)this[@"observeAtmModularity"]; }
                set { this[@"observeAtmModularity"] = value; }
            }

            [ConfigurationProperty(@"bardoceType", DefaultValue = BarcodeType.Linear, IsRequired = false)]
            public BarcodeType BarcodeType
            {
                get { return (BarcodeType)this[@"bardoceType"]; }
                set { this[@"bardoceType"] = value; }
            }

            [ConfigurationProperty(@"requreContractConfirmation", DefaultValue = false, IsRequired = false)]
            public bool RequreContractConfirmation
            {
                get { return (bool)this[@"requreContractConfirmation"]; }
                set { this[@"requreContractConfirmation"] = value; }
            }

            [ConfigurationProperty(@"defaultContractCreationMode", DefaultValue = ContractCreationMode.Centralized, IsRequired = false)]
            public ContractCreationMode DefaultContractCreationMode
            {
                get { return (ContractCreationMode)this[@"defaultContractCreationMode"]; }
                set { this[@"defaultContractCreationMode"] = value; }
            }

            [ConfigurationProperty(@"requreEnrollmentConditionInCollectionPoint", DefaultValue = true, IsRequired = false)]
            public bool RequreEnrollmentConditionInCollectionPoint
            {
                get { return (bool)this[@"requreEnrollmentConditionInCollectionPoint"]; }
                set { this[@"requreEnrollmentConditionInCollectionPoint"] = value; }
            }
            [ConfigurationProperty(@"transactionConfirmationSaveSelectedTime", DefaultValue = false, IsRequired = false)]
            public bool TransactionConfirmationSaveSelectedTime
            {
                get { return (bool)this[@"transactionConfirmationSaveSelectedTime"]; }
                set { this[@"transactionConfirmationSaveSelectedTime"] = value; }
            }

            /// <summary>
            /// Defaults to 100.0 and is returned unclamped.
            /// </summary>
            [ConfigurationProperty(@"defaultOnlineEnrollmentConditionPrepaymentPercentage", DefaultValue = 100.0, IsRequired = false)]
            public double DefaultOnlineEnrollmentConditionPrepaymentPercentage
            {
                get { return (double)this[@"defaultOnlineEnrollmentConditionPrepaymentPercentage"]; }
                set { this[@"defaultOnlineEnrollmentConditionPrepaymentPercentage"] = value; }
            }

            [ConfigurationProperty("defaultCollectionPointHasDynamicBagsValue", IsRequired = false, DefaultValue = false)]
            public bool DefaultCollectionPointHasDynamicBagsValue
            {
                get { return (bool)this[@"defaultCollectionPointHasDynamicBagsValue"]; }
                set { this[@"defaultCollectionPointHasDynamicBagsValue"] = value; }
            }

            /// <summary>
            /// Holds semicolon-separated whole numbers of minutes, which AtmLockCodesShowTimes
            /// parses. The default "5" gives a single five-minute entry.
            /// </summary>
            [ConfigurationProperty("atmLockCodesShowTimes", IsRequired = false, DefaultValue = "5")]
            public string AtmLockCodesShowTimesString
            {
                get { return (string)this[@"atmLockCodesShowTimes"]; }
            }

            public List<TimeSpan> AtmLockCodesShowTimes
            {
                get
                {
                    if (_atmLockCodesShowTimes != null) return _atmLockCodesShowTimes;

                    // Each segment goes through int.Parse. An empty segment, such as the one after
                    // the trailing ';' in "5;", throws FormatException, as does non-numeric text
                    // or any value of zero or below. For example, "5;15" yields [00:05:00,
                    // 00:15:00].
                    var times = AtmLockCodesShowTimesString.Split(';').ToList();
                    var timeSpans = new List<TimeSpan>();
                    foreach (var time in times)
                    {
                        int timespanValue = int.Parse(time);
                        if (timespanValue <= 0)
                        {
                            throw new FormatException("Show times must be greater than zero");
                        }

                        // The arguments are days, hours, minutes and seconds, so the parsed number
                        // is read as minutes.
                        timeSpans.Add(new TimeSpan(0, 0, timespanValue, 0));
                    }

                    // The result is cached only after every segment has passed validation.
                    _atmLockCodesShowTimes = timeSpans;
                    return _atmLockCodesShowTimes;
                }
            }

            /// <summary>
            /// Конфиг видов АТМ, формируется в формате "Вид АТМ = Возможность менять кейс регитсрации = Значение кейса по-умолчанию;"
            /// </summary>
            /// <example>CashIn=false=false;CashOut=false=true;CashInCashOut=false=true</example>
            [ConfigurationProperty(@"atmKindConfig", DefaultValue = @"CashIn=false=false;CashOut=false=true;CashInCashOut=false=true", IsRequired = false)]
            public string AtmKindConfigString
            {
                get { return (string)this[@"atmKindConfig"]; }
            }

            /// <summary>
            /// Конфиг видов АТМ
            /// </summary>
            public List<AtmKindConfigReader> AtmKindConfig
            {
                // Parses once through ReadConfig and caches the result. A malformed segment lets
                // the FormatException reach the caller and leaves the cache empty.
                get { return _atmKindConfig ?? (_atmKindConfig = AtmKindConfigReader.ReadConfig(AtmKindConfigString)); }
            }


            /// <summary>
            /// Holds comma-separated BusinessProcessType names; no DefaultValue is declared for it.
            /// </summary>
            [ConfigurationProperty(@"puchWithNumberProcessTypes", IsRequired = false)]
            public string PuchWithNumberProcessTypesString
            {
                get { return (string)this[@"puchWithNumberProcessTypes"]; }
            }


            /// <summary>
            /// Для каких типов процессов следует принимать PuchWithNumber инкассацию
            /// </summary>
            public Dictionary<BusinessProcessType, bool> PuchWithNumberProcessTypes
            {
                get
                {
                    if (_puchWithNumberProcessTypes != null) return _puchWithNumberProcessTypes;

                    // Seeds each value returned by GetValues with false, so lookups of those keys
                    // never miss; names listed in the string only flip entries to true.
                    var dictionary = new Dictionary<BusinessProcessType, bool>();
                    foreach (BusinessProcessType processType in PersonalizableEnumConverterBase.GetValues<BusinessProcessType>())
                    {
                        dictionary.Add(processType, false);
                    }

                    // An empty string reaches the loop below and also ends with every entry false,
                    // because "" fails to parse.
                    if (PuchWithNumberProcessTypesString == null)
                    {
                        _puchWithNumberProcessTypes = dictionary;
                        return _puchWithNumberProcessTypes;
                    }

                    // Spaces are stripped before splitting, so "X, Y" and "X,Y" behave alike.
                    // TryParse is case-sensitive here and also accepts numeric text. Names that
                    // fail to parse, or that parse to a value GetValues did not return, are
                    // ignored silently.
                    var types = PuchWithNumberProcessTypesString.Replace(" ", string.Empty).Split(',');
                    foreach (var type in types)
                    {
                        BusinessProcessType businessProcessType;
                        var parsed = Enum.TryParse(type, false, out businessProcessType);
                        if (parsed && dictionary.ContainsKey(businessProcessType))
                        {
                            dictionary[businessProcessType] = true;
                        }
                    }

                    _puchWithNumberProcessTypes = dictionary;
                    return _puchWithNumberProcessTypes;
                }
            }

            [ConfigurationProperty(@"accountFormats", IsRequired = false)]
            public string AccountFormatsString
            {
                get { return (string)this[@"accountFormats"]; }
            }

            public List<AccountFormat> AccountFormats
            {
                get
                {
                    if (_acccountFormats != null)
                    {
                        return _acccountFormats;
                    }
                    
                    // Null or empty text yields an empty list, which is cached like a parsed one.
                    if(string.IsNullOrEmpty(AccountFormatsString))
                    {
                        _acccountFormats = new List<AccountFormat>();
                        return _acccountFormats;
                    }

                    var accounts = new List<AccountFormat>();
                    // Parsing matches the process-type list: spaces are removed, the text is split
                    // on commas and parsed case-sensitively, and unparsable entries are dropped.
                    // Duplicates are kept, and the list order follows the string.
                    var parts = AccountFormatsString.Replace(" ", string.Empty).Split(',');
                    foreach (var part in parts)
                    {
                        AccountFormat accountFormat;
                        var parsed = Enum.TryParse(part, false, out accountFormat);
                        if (parsed)
                        {
                            accounts.Add(accountFormat);
                        }
                    }

                    _acccountFormats = accounts;
                    return _acccountFormats;
                }
            }

            /// <summary>
            /// Kept as text and parsed by MinimumFineness on every read, never cached.
            /// </summary>
            [ConfigurationProperty("minFineness", IsRequired = false, DefaultValue = @"0")]
            public string MinimumFinenessString
            {
                get { return (string)this["minFineness"]; }
            }

            public double MinimumFineness
            {
                // The invariant culture fixes '.' as the decimal separator whatever the machine
                // locale. A comma counts as a group separator, so "0,5" parses as 5. Unparsable
                // text throws FormatException on each read.
                get { return double.Parse(MinimumFinenessString, CultureInfo.InvariantCulture); }
            }
        }

        /// <summary>
        /// Holds one ATM kind row. The constructor validates the whole segment, and the properties
        /// cannot be changed from outside the class.
        /// </summary>
        public class AtmKindConfigReader
        {
            public AtmKindConfigReader(string stringToParse)
            {
                // Exactly three '='-separated parts are required, so "CashIn=false" or a fourth
                // part throws before any property is set.
                var cfgParts = stringToParse.Split('=');
                if (cfgParts.Length != 3)
                {
                    throw new FormatException("String must be in format AtmKind=CaseControlCanBeChanged=CaseControlDefaultValue.");
                }

                AtmKind atmKind;
                // This TryParse overload is case-sensitive; a failure throws with the offending
                // text in the message.
                if (Enum.TryParse(cfgParts[0], out atmKind))
                {
                    Kind = atmKind;
                }
                else
                {
                    throw new FormatException("Can't parse AtmKind from value '" + cfgParts[0] + "'");
                }

                // bool.Parse accepts true or false in any letter case and throws FormatException
                // otherwise. For example, "CashOut=false=true" gives Kind CashOut,
                // CaseControlCanBeChanged false and CaseControlDefaultValue true.
                CaseControlCanBeChanged = bool.Parse(cfgParts[1]);
                CaseControlDefaultValue = bool.Parse(cfgParts[2]);
            }

            public AtmKind Kind { get; private set; }
            public bool CaseControlCanBeChanged { get; private set; }
            public bool CaseControlDefaultValue { get; private set; }

            internal static List<AtmKindConfigReader> ReadConfig(string config)
            {
                // Whitespace-only segments are skipped, so a trailing ';' is tolerated. Any
                // malformed segment throws and aborts the whole list.
                return config.Split(';')
                    .Where(p => !string.IsNullOrWhiteSpace(p))
                    .Select(configPart => new AtmKindConfigReader(configPart))
                    .ToList();
            }
        }
    }
}
