using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.CIT
{
    /// <summary>
    /// Состояние периода графика работ
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum WorkSchedulePeriodStatus
    {
        /// <summary>
        /// Период открыт.
        /// </summary>
        [EnumMember]
        Opened = 0,

        /// <summary>
        /// Период переоткрыт.
        /// </summary>
        [EnumMember]
        Reopened = 10,

        /// <summary>
        /// Период закрыт.
        /// </summary>
        [EnumMember]
        Closed = 20
    }
}
