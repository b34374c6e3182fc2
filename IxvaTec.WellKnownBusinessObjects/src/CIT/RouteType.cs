using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.CIT
{
    /// <summary>
    /// Тип маршрута по периодичности повторения.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum RouteType
    {
        /// <summary>
        /// Стандартный.
        /// </summary>
        [EnumMember]
        Standard = 0,

        /// <summary>
        /// Исключительный.
        /// </summary>
        [EnumMember]
        Exceptional = 1,

        /// <summary>
        /// Праздничный.
        /// </summary>
        [EnumMember]
        Holiday = 2
    }
}
