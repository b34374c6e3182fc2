using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    /// <summary>
    /// Тип контрагента.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum PartyType
    {
        /// <summary>
        /// Контрагент.
        /// </summary>
        [EnumMember]
        Party = 0,

        /// <summary>
        /// УО Банка.
        /// </summary>
        [EnumMember]
        Unit = 1,

        /// <summary>
        /// Клиент.
        /// </summary>
        [EnumMember]
        Client = 2,

        /// <summary>
        /// Банк.
        /// </summary>
        [EnumMember]
        Bank = 3
    }
}
