using System.Configuration;
using System.Linq;
using IxvaTec.Config.ConfigurationElements;
using IxvaTec.Shared.DataAccess;

namespace IxvaTec.Config.Server.AtmLockCodes
{
    /// <summary>
    /// Настройки проверок комбинаций ключей
    /// </summary>
    public class AtmLockCodesSettings : ConfigurationSectionBase<AtmLockCodesSettings>, obviRex.Config.IAtmLockCodesSettings
    {
        /// <summary>
        /// Включена ли проверка просроченных комбинаций
        /// </summary>
        [ConfigurationProperty("enabled", IsRequired = false, DefaultValue = false)]
        public bool Enabled
        {
            // Off unless the attribute says otherwise.
            get { return (bool)this["enabled"]; }
            set { this["enabled"] = value; }
        }

        /// <summary>
        /// Количество дней, по истечении которых комбинация устанавливается в аппарат без возможности выбора
        /// </summary>
        [ConfigurationProperty("criticalExpirationDays", IsRequired = false, DefaultValue = 92)]
        [IntegerValidator(MinValue = 0, MaxValue = int.MaxValue)]
        public int CriticalExpirationDays
        {
            get { return (int)this["criticalExpirationDays"]; }
            set { this["criticalExpirationDays"] = value; }
        }

        /// <summary>
        /// Количество дней, после которых комбинация считается просроченной
        /// </summary>
        [ConfigurationProperty("expirationDays", IsRequired = false, DefaultValue = 78)]
        [IntegerValidator(MinValue = 0, MaxValue = int.MaxValue)]
        public int ExpirationDays
        {
            get { return (int)this["expirationDays"]; }
            set { this["expirationDays"] = value; }
        }
        
        /// <summary>
        /// Транспортная комбинация (можно вводить вместо всех других)
        /// </summary>
        [ConfigurationProperty("transportCode", IsRequired = true, DefaultValue = "000000")]
        [RegexStringValidator(@"[0-9]{6}")]
        public string TransportCode
        {
            get { return (string)this["transportCode"]; }
            set { this["transportCode"] = value; }
        }

        /// <summary>
        /// Количество последовательных уникальных (разных) комбинаций ключей от кассового аппарата
        /// до получения пользователем сообщения об устаревании комбинации некоторого ключа.
        /// </summary>
        [ConfigurationProperty("sequentialUniqueLockCodesCount", IsRequired = false, DefaultValue = 5)]
        [IntegerValidator(MinValue = 0, MaxValue = 30)]
        public int SequentialUniqueLockCodesCount
        {
            get { return (int)this["sequentialUniqueLockCodesCount"]; }
            set { this["sequentialUniqueLockCodesCount"] = value; }
        }

        /// <summary>
        /// Only a lower bound of zero; the default is 5 days.
        /// </summary>
        [ConfigurationProperty("beforeCollectorDismissedForExpirationCheckDays", IsRequired = false, DefaultValue = 5)]
        [IntegerValidator(MinValue = 0)]
        public int BeforeCollectorDismissedForExpirationCheckDays
        {
            get { return (int)this["beforeCollectorDismissedForExpirationCheckDays"]; }
            set { this["beforeCollectorDismissedForExpirationCheckDays"] = value; }
        }

        /// <summary>
        /// Перечень кодов единиц инкассации на которые распространяются настройки
        /// </summary>
        public uint[] UnitCodes
        {
            get
            {
                // Null when the units element or its list is absent, so callers must handle null
                // as well as an empty array.
                return UnitsCollection?.Units?.Select(n => n.Code).ToArray();
            }
        }

        /// <summary>
        /// Коллекция кодов единиц инкассации
        /// </summary>
        [ConfigurationProperty("units", IsRequired = false)]
        public UnitsCollectionSettings UnitsCollection
        {
            get { return (UnitsCollectionSettings)this["units"]; }
            set { this["units"] = value; }
        }

        /// <summary>
        /// Nothing extra to initialize; all defaults come from the property attributes.
        /// </summary>
        public override void InitializeDefaultValues()
        {
        }
    }
}
