using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Cash
{
    /// <summary>
    /// Тип источника потоков наличности.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum CashFlowSourceType
    {
        /// <summary>
        /// Другое.
        /// </summary>
        [EnumMember]
        Other = 0,

        /// <summary>
        /// Обработка потоков наличности по РЦ.
        /// </summary>
        [EnumMember]
        RecCenter = 1,

        /// <summary>
        /// Обработка потоков наличности по кассе кассового дня.
        /// </summary>
        [EnumMember]
        CashVault = 2
    }
}
