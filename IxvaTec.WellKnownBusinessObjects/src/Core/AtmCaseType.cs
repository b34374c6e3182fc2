using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    /// <summary>
    ///  Тип кассет.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(PersonalizableEnumConverter))]
    public enum AtmCaseType
    {
        /// <summary>
        ///  Выдачи.
        /// </summary>
        [EnumMember]
        Output = 0,

        /// <summary>
        ///  Приема.
        /// </summary>
        [EnumMember]
        Deposit = 1,

        /// <summary>
        ///  Брак.
        /// </summary>
        [EnumMember]
        Reject = 2,

        /// <summary>
        ///  Брак приема.
        /// </summary>
        [EnumMember]
        RejectDeposit = 3
    }
}
