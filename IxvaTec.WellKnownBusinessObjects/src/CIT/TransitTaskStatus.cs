using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.CIT
{
    /// <summary>
    /// Состояние задания маршрута.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum TransitTaskStatus
    {
        /// <summary>
        /// Задание создано.
        /// </summary>
        [EnumMember]
        New = 0,

        /// <summary>
        /// Задание спланировано.
        /// </summary>
        [EnumMember]
        Planning = 1,

        /// <summary>
        /// Задание обрабатывается.
        /// </summary>
        [EnumMember]
        InProcess = 2,

        /// <summary>
        /// Остановлено.
        /// </summary>
        [EnumMember]
        Hold = 3,

        /// <summary>
        /// Завершено.
        /// </summary>
        [EnumMember]
        Completed = 4,

        /// <summary>
        /// Завершено с отклонениями.
        /// </summary>
        [EnumMember]
        Uncompleted = 5,

        /// <summary>
        /// Отменено.
        /// </summary>
        [EnumMember]
        Cancelled = 6
    }
}
