using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.CIT
{
    /// <summary>
    /// Состояние реализации маршрута.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum TransitRouteStatus
    {
        /// <summary>
        /// Реализация маршрута создана.
        /// </summary>
        [EnumMember]
        New = 0,

        /// <summary>
        /// Реализация маршрута начата.
        /// </summary>
        [EnumMember]
        Started = 10,

        /// <summary>
        /// Реализация маршрута в процессе.
        /// </summary>
        [EnumMember]
        InTransit = 20,

        /// <summary>
        /// Реализация маршрута приостановлена.
        /// </summary>
        [EnumMember]
        Paused = 25,

        /// <summary>
        /// Перевозка по маршруту выполнена.
        /// </summary>
        [EnumMember]
        TransitCompleted = 30,

        /// <summary>
        /// Реализация маршрута завершена.
        /// </summary>
        [EnumMember]
        Finished = 50,

        /// <summary>
        /// Реализация маршрута отменена.
        /// </summary>
        [EnumMember]
        Cancelled = 100
    }
}
