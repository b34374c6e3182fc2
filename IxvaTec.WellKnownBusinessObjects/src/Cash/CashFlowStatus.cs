using System.ComponentModel;
using System.Runtime.Serialization;
using Fenteren.Shared;

namespace IxvaTec.WellKnownBusinessObjects.Cash
{
    /// <summary>
    /// Состояние потока наличности.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum CashFlowStatus
    {
        /// <summary>
        /// Не подтвержден.
        /// </summary>
        [EnumMember]
        NotConfirmed = 0,

        /// <summary>
        /// Подтвержден.
        /// </summary>
        [EnumMember]
        Confirmed = 1,

        /// <summary>
        /// Отменен.
        /// </summary>
        [EnumMember]
        Cancelled = 2
    }
}
