using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    /// <summary>
    /// Вид периода расчета договора.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum ContractCalculationPeriod
    {
        /// <summary>
        /// Операционный месяц.
        /// </summary>
        [EnumMember]
        BankingMonth = 0,

        /// <summary>
        /// Календарный месяц.
        /// </summary>
        [EnumMember]
        CalendarMonth = 1,

        /// <summary>
        /// Индивидуальный.
        /// </summary>
        [EnumMember]
        Individual = 2
    }
}
