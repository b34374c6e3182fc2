using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.CIT
{
    /// <summary>
    /// Тип подзадачи в задании инкассации и перевозки валютных ценностей.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum TransitSubtaskType
    {
        /// <summary>
        /// Не определен.
        /// </summary>
        [EnumMember(Value = "N")]
        None = 0,

        /// <summary>
        /// Сменить коды доступа.
        /// </summary>
        [EnumMember(Value = "ALCC")]
        AtmLockCodeChange = 10,

        /// <summary>
        /// Задать код перевозки.
        /// </summary>
        [EnumMember(Value = "ATCS")]
        AtmTransportCodeSet = 20
    }
}
