using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    /// <summary>
    /// Тип модуля банкомата.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(PersonalizableEnumConverter))]
    public enum AtmModuleType
    {
        /// <summary>
        /// Выдачи.
        /// </summary>
        [EnumMember]
        Output = 1,

        /// <summary>
        /// Приема.
        /// </summary>
        [EnumMember]
        Deposit = 2
    }
}
