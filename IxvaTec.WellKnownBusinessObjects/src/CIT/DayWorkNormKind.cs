using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.CIT
{
    /// <summary>
    /// Вид нормы рабочего дня для дня недели.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum DayWorkNormKind
    {
        /// <summary>
        /// Не задан.
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// Понедельник.
        /// </summary>
        [EnumMember]
        Monday = 10,

        /// <summary>
        /// Вторник.
        /// </summary>
        [EnumMember]
        Tuesday = 20,

        /// <summary>
        /// Среда.
        /// </summary>
        [EnumMember]
        Wednesday = 30,

        /// <summary>
        /// Четверг.
        /// </summary>
        [EnumMember]
        Thursday = 40,

        /// <summary>
        /// Пятница.
        /// </summary>
        [EnumMember]
        Friday = 50,

        /// <summary>
        /// Суббота.
        /// </summary>
        [EnumMember]
        Saturday = 60,

        /// <summary>
        /// Воскресенье.
        /// </summary>
        [EnumMember]
        Sunday = 70,

        /// <summary>
        /// Предпраздничный день.
        /// </summary>
        [EnumMember]
        PreHoliday = 80
    }
}
