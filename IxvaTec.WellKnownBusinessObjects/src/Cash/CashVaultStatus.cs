using System.ComponentModel;
using System.Runtime.Serialization;
using Fenteren.Shared;

namespace IxvaTec.WellKnownBusinessObjects.Cash
{
    /// <summary>
    /// Код состояния кассы кассового дня.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum CashVaultStatus
    {
        /// <summary>
        /// Закрыта (день не открыт).
        /// </summary>
        [EnumMember]
        NotOpened = 0,

        /// <summary>
        /// Открыта для работы.
        /// </summary>
        [EnumMember]
        Opened = 1,

        /// <summary>
        /// Закрыта (день закрыт).
        /// </summary>
        [EnumMember]
        Closed = 2
    }
}
