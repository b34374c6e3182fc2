using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    /// <summary>
    /// Вид банкомата.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(PersonalizableEnumConverter))]
    public enum AtmKind
    {
        /// <summary>
        /// Внесения / Прием (или Рецеркулятор).
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia, Customers.Cyvemex)]
        CashIn = 0,

        /// <summary>
        /// Выдачи (или Диспенсер).
        /// </summary>
        [EnumMember]
        CashOut = 1,

        /// <summary>
        /// Внесения / Выдачи (Самообслуживания) (или Кассира прием и выдача).
        /// </summary>
        [EnumMember]
        CashInCashOut = 2
    }
}
