using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.CIT
{
    /// <summary>
    /// Группа времени.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum TimeGroup
    {
        /// <summary>
        /// Не определена.
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// Утро.
        /// </summary>
        [EnumMember]
        Morning = 1,

        /// <summary>
        /// День.
        /// </summary>
        [EnumMember]
        Afternoon = 2,

        /// <summary>
        /// Вечер.
        /// </summary>
        [EnumMember]
        Evening = 3,

        /// <summary>
        /// Ночь.
        /// </summary>
        [EnumMember]
        Night = 4
    }
}
